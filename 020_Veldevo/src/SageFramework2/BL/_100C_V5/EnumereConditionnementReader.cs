/*
 * Reads the enumerated packaging entries stored as F_ENUMCOND rows for one packaging id and maps
 * them to EnumereConditionnement objects. The shared mapper base receives three things from this
 * class: the property-to-column dictionary, a repository built on the current Context, and the
 * row-to-object mapping. The query itself goes through GetByCriteria, using a criterion on the
 * business property name.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V5
{
    internal class EnumereConditionnementReader : AbstractMapper<EnumereConditionnement, F_ENUMCOND, F_ENUMCONDRepository>, IEnumereConditionnementReader
    {
        #region Constructor

        public EnumereConditionnementReader(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion

        #region IEnumereConditionnementReader Implementation

        /// <summary>
        /// The result is an empty list rather than null in two cases. Ids of zero or below skip the
        /// query entirely, and a null result from GetByCriteria is replaced as well.
        /// </summary>
        public List<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            List<EnumereConditionnement> items = null;

            if (idConditionnement > 0)
            {
                // IdConditionnement is the key paired with the EC_Champ column in
                // CompleteStandardFieldDico. For example, id 3 asks for entries whose
                // IdConditionnement equals 3.
                Criteria criteria = new CriteriaComparison("IdConditionnement", ComparisonOperator.Equals, idConditionnement);
                items = GetByCriteria(criteria);
            }

            return items ?? new List<EnumereConditionnement>();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Keys are EnumereConditionnement property names; values are the F_ENUMCOND columns that
        /// MapToBusinessObject reads them from.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("IdConditionnement", "EC_Champ");
            dicoToComplete.Add("Intitule", "EC_Enumere");
            dicoToComplete.Add("Quantite", "EC_Quantite");
            dicoToComplete.Add("CodeEDI", "EC_EdiCode");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
        }

        protected override F_ENUMCOND CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotImplementedException();
        }

        protected override F_ENUMCOND GetDbObjectWithoutFreeFieldsForUpdate(EnumereConditionnement blObject)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// No free-field list is supplied for this table.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_ENUMCONDRepository GetNewRepository()
        {
            return new F_ENUMCONDRepository(Context);
        }

        protected override void ManageCreationData(F_ENUMCOND dbObject, Guid? guidCreateur)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// DateCreation falls back to the base's MinDateValue when cbCreation is null. The
        /// creator's name is resolved from cbCreationUser through the base helper rather than
        /// copied from the row.
        /// </summary>
        protected override EnumereConditionnement MapToBusinessObject(F_ENUMCOND dbObject)
        {
            // CodeEDI is read from EC_EdiCode, empty when null; null
            // quantity or modification date become default values.
            return new EnumereConditionnement
            {
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification.GetValueOrDefault(),
                IdConditionnement = dbObject.EC_Champ.GetValueOrDefault(),
                Intitule = dbObject.EC_Enumere ?? string.Empty,
                Quantite = dbObject.EC_Quantite.GetValueOrDefault(),
                CodeEDI = dbObject.EC_EdiCode ?? string.Empty,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };
        }

        protected override void MapToDbObject(EnumereConditionnement blObject, F_ENUMCOND dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
