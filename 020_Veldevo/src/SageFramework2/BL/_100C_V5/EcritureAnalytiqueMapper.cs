/*
 * Maps the analytic lines of an accounting entry between F_ECRITUREA rows and EcritureAnalytique
 * objects, for the accounting application type only. A line's identity is its cbMarq, exposed as
 * Id, and the lines of one entry are found by EC_No through a criteria query. When a new line is
 * written, its EA_Ligne number is computed with a MAX query run through a generic repository. That
 * repository is created lazily, and CompleteCleanProcess discards it so the next use builds a
 * fresh one. These rows have no free fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal;
using SageFramework2.Dal.Commons;
using SageFramework2.Dal._100C_V5;
using SageFramework2.BL.Commons.Mappers;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using System.Data.SqlClient;

namespace SageFramework2.BL._100C_V5
{
    internal class EcritureAnalytiqueMapper : AbstractMapper<EcritureAnalytique, F_ECRITUREA, F_ECRITUREARepository>, IEcritureAnalytiqueMapper
    {
        #region Attributs

        /// <summary>
        /// Cached repository behind GenericRepository. It is null until first use and is set back
        /// to null by CompleteCleanProcess.
        /// </summary>
        private IGenericRepository _genericRepository;

        #endregion Attributs

        #region Private properties

        /// <summary>
        /// Builds the generic repository on first access and then returns the same instance until
        /// the clean process resets the field.
        /// </summary>
        private IGenericRepository GenericRepository
        {
            get
            {
                if (_genericRepository == null)
                {
                    _genericRepository = GetNewGenericRepository();
                }
                return _genericRepository;
            }
        }

        #endregion Private properties

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="helperHolder">Sage helper object</param>
        public EcritureAnalytiqueMapper(IHelperHolder helperHolder)
            : base(helperHolder, new[] { TypeApplicationSage.Comptabilite })
        { }

        #endregion Constructors

        #region "Public methods"

        /// <summary>
        /// IdEcriture resolves to EC_No through the field dictionary, so this returns every
        /// analytic line attached to the given entry number.
        /// </summary>
        public List<EcritureAnalytique> GetEcrituresAnalytiquesByIdEcriture(int id)
        {
            var criteria = new CriteriaComparison("IdEcriture", ComparisonOperator.Equals, id);
            return GetByCriteria(criteria);
        }

        /// <summary>
        /// Forwards to the three-argument overload, always passing false as its last argument.
        /// </summary>
        public int InsertAndGetCbMarq(EcritureAnalytique ecritureAnalytique, Guid? guidCreateur)
        {
            return InsertAndGetCbMarq(ecritureAnalytique, guidCreateur, false);
        }

        #endregion "Public methods"

        #region "Private methods"

        /// <summary>
        /// Id is mapped to cbMarq rather than to a dedicated number column, so any criterion or
        /// update keyed on Id works on cbMarq.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("Id", "cbMarq");
            dicoToComplete.Add("IdEcriture", "EC_No");
            dicoToComplete.Add("IdPlanAnalytique", "N_Analytique");
            dicoToComplete.Add("Montant", "EA_Montant");
            dicoToComplete.Add("Section", "CA_Num");
            dicoToComplete.Add("DateCreation", "cbCreation");
        }

        /// <summary>
        /// EA_Ligne starts at 0 because MapToDbObject treats 0 as the signal to compute a real line
        /// number. CA_Num starts as an empty string instead of null.
        /// </summary>
        protected override F_ECRITUREA CreateAndInitializeNewDbInstanceForInsert()
        {
            var dbObject = new F_ECRITUREA()
            {
                EC_No = 0,
                N_Analytique = 0,
                EA_Ligne = 0,
                CA_Num = string.Empty,
                EA_Montant = 0,
                EA_Quantite = 0
            };

            return dbObject;
        }

        /// <summary>
        /// The row to update is reloaded by cbMarq through a parameterized query. FirstOrDefault
        /// yields null when no row matches.
        /// </summary>
        protected override F_ECRITUREA GetDbObjectWithoutFreeFieldsForUpdate(EcritureAnalytique blObject)
        {
            return GetNewRepository().GetByWhere("cbMarq = @cbMarq",
                                                 new List<SqlParameter>() { new SqlParameter("@cbMarq", blObject.Id) },
                                                 null,
                                                 0,
                                                 0).FirstOrDefault();
        }

        /// <summary>
        /// Returns null rather than an empty list.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // No free fields for Analytics
            return null;
        }

        protected override F_ECRITUREARepository GetNewRepository()
        {
            return new F_ECRITUREARepository(Context);
        }

        protected override void ManageCreationData(F_ECRITUREA dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreationUser = guidCreateur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
        }

        /// <summary>
        /// A null EA_Montant becomes 0, and null audit dates fall back to the shared minimum
        /// values. The creator's name is resolved through the user cache, limited to this mapper's
        /// application types.
        /// </summary>
        protected override EcritureAnalytique MapToBusinessObject(F_ECRITUREA dbObject)
        {
            var ecritureAnalytique = new EcritureAnalytique()
            {
                Id = dbObject.cbMarq,
                IdEcriture = dbObject.EC_No,
                IdPlanAnalytique = dbObject.N_Analytique,
                Montant = dbObject.EA_Montant ?? 0,
                Section = dbObject.CA_Num,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = HelperHolder.UserCacheHelper.GetUserNameByCbCreationUser(dbObject.cbCreationUser, TypeApplicationSageCollection)
            };
            return ecritureAnalytique;
        }

        /// <summary>
        /// Only the entry number, the plan, the line number, the section and the amount are
        /// written. The audit columns are left to ManageCreationData.
        /// </summary>
        protected override void MapToDbObject(EcritureAnalytique blObject, F_ECRITUREA dbObject, bool useSageProcess = true)
        {
            dbObject.EC_No = blObject.IdEcriture;
            dbObject.N_Analytique = blObject.IdPlanAnalytique;
            // The line number is computed only for a new row (placeholder 0), so an existing line
            // keeps its number on update.
            if (dbObject.EA_Ligne == 0)
            {
                dbObject.EA_Ligne = GetEA_Ligne(blObject);
            }
            dbObject.CA_Num = blObject.Section;
            dbObject.EA_Montant = blObject.Montant;
        }

        /// <summary>
        /// Dropping the cached repository forces GenericRepository to create a new one on its next
        /// use.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            _genericRepository = null;
        }

        private short GetEA_Ligne(EcritureAnalytique ecriture)
        {
            short lineMax = (short)((short)GenericRepository.ExecuteScalar($@"SELECT ISNULL(MAX(EA_Ligne),0) FROM {Context.SchemaPrefix}F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @NANALYTIQUE",
                                                                 new List<SqlParameter>()
                                                                     {
                                                                         new SqlParameter("@ECNO", ecriture.IdEcriture),
                                                                         new SqlParameter("@NANALYTIQUE", ecriture.IdPlanAnalytique)
                                                                     }) + 1);
            return lineMax;
        }
        #endregion "Private methods"
    }
}
