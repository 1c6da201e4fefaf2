/*
 * Maps the statistics enumeration rows of F_ENUMSTAT to Statistique business objects and back.
 * Reads go through GetList, which forwards criteria, ordering and paging unchanged to the
 * inherited GetByCriteria. GetByIndice and GetByName are single-result shortcuts over it,
 * filtering on N_Statistique and ES_Intitule. The AbstractMapper overrides give the column
 * dictionary, the update lookup by N_Statistique and the field copies, and creation data is
 * stamped in ManageCreationData.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    class StatistiqueMapper : AbstractMapper<Statistique, F_ENUMSTAT, F_ENUMSTATRepository>, IStatistiqueMapper
    {
        #region Constructeur

        public StatistiqueMapper(IHelperHolder helperHolder)
                   : base(helperHolder, null)
        {
        }

        #endregion Constructeur

        #region Méthodes Publiques

        /// <summary>
        /// Returns the first Statistique whose N_Statistique equals indice, or null when none
        /// matches.
        /// </summary>
        public Statistique GetByIndice(int indice)
        {
            return GetList(new CriteriaComparison("N_Statistique", ComparisonOperator.Equals, indice)).FirstOrDefault();
        }

        public Statistique GetByName(string name)
        {
            // The name is handed to a Like comparison exactly as given, with no wildcards added
            // here.
            return GetList(new CriteriaComparison("ES_Intitule", ComparisonOperator.Like, name)).FirstOrDefault();
        }

        public List<Statistique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        #endregion Méthodes Publiques

        #region Méthodes Protégées

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "N_Statistique");
            dicoToComplete.Add("Intitule", "ES_Intitule");
            dicoToComplete.Add("Createur", "cbCreateur"); 
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("DateCreation", "cbCreation");
        }

        /// <summary>
        /// Matches on N_Statistique only. No match returns null, and several matches keep the first
        /// returned.
        /// </summary>
        protected override F_ENUMSTAT GetDbObjectWithoutFreeFieldsForUpdate(Statistique blObject)
        {
            return GetNewRepository()
                   .GetByWhere(
                    "N_Statistique = @nStatistique",
                    new List<System.Data.SqlClient.SqlParameter>
                    {
                         new System.Data.SqlClient.SqlParameter("@nStatistique", blObject.Id)

                    }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
            
        }

        /// <summary>
        /// Starts from a row with every property at its default. The creator and creation columns
        /// are set in ManageCreationData, and N_Statistique, ES_Intitule and cbModification are
        /// copied in MapToDbObject.
        /// </summary>
        protected override F_ENUMSTAT CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_ENUMSTAT
            {
              

            };
        }

        protected override F_ENUMSTATRepository GetNewRepository()
        {
            return new F_ENUMSTATRepository(Context);
        }

        protected override Statistique MapToBusinessObject(F_ENUMSTAT dbObject)
        {
            // A null row, or a row with a null or empty ES_Intitule, yields null instead of a
            // Statistique, so results from this mapping can be null. N_Statistique.Value throws
            // InvalidOperationException when that column is null.
            if (dbObject == null)
                return null;

            if (string.IsNullOrEmpty(dbObject.ES_Intitule))
                return null;

            return new Statistique()
            {
                Id = dbObject.N_Statistique.Value,
                Intitule = dbObject.ES_Intitule,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                Createur = dbObject.cbCreateur
            };
        }

        protected override void MapToDbObject(Statistique blObject, F_ENUMSTAT dbObject, bool useSageProcess = true)
        {
            dbObject.N_Statistique = blObject.Id;
            dbObject.ES_Intitule = blObject.Intitule;
            // A DateModification left at DateTime.MinValue is stored as ModificationMinDateValue,
            // and any other date is stored unchanged. For example, a newly built Statistique
            // writes ModificationMinDateValue, while one read from a row writes back the
            // cbModification it was loaded with.
            dbObject.cbModification = blObject.DateModification == DateTime.MinValue ? ModificationMinDateValue : blObject.DateModification;
        }

   
        /// <summary>
        /// Sets the creator, the creation time and the creating user's guid together. A null guid
        /// leaves cbCreationUser null.
        /// </summary>
        protected override void ManageCreationData(F_ENUMSTAT dbObject, Guid? guidCreateur)
        {
            
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation =  DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }
        #endregion Méthodes Protégées
    }
}
