/*
 * Reads conditioning enumeration rows from F_ENUMCOND into EnumereConditionnement objects,
 * filtering them through the base mapper's criteria query. The dictionary translates business
 * property names into column names. Every write hook throws NotSupportedException, so this mapper
 * only reads.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Commons.Mappers.Extensor;
using SageFramework2.BL.Helpers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V5;

namespace SageFramework2.BL._100C_V5
{
    internal class EnumereConditionnementReader : AbstractMapper<EnumereConditionnement, F_ENUMCOND, F_ENUMCONDRepository>, IEnumereConditionnementReader
    {
        #region CONSTRUCTEURS

        public EnumereConditionnementReader(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IEnumereConditionnementReader

        /// <summary>
        /// A zero or negative id skips the query entirely. The method never returns null: it
        /// returns an empty list both in that case and when GetByCriteria yields null.
        /// </summary>
        public List<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            List<EnumereConditionnement> retour = null;

            if (idConditionnement > 0)
            {
                // The criterion names the business property IdConditionnement, which the field
                // dictionary maps to EC_Champ.
                Criteria criteria = new CriteriaComparison("IdConditionnement", ComparisonOperator.Equal, idConditionnement);
                retour = GetByCriteria(criteria);
            }

            return retour ?? new List<EnumereConditionnement>();
        }

        #endregion

        #region AbstractMapper

        /// <summary>
        /// Keys are business property names and values are column names. DateCreation is filled
        /// when reading but has no entry here, unlike in CollaborateurMapper.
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
            throw new NotSupportedException();
        }

        protected override F_ENUMCOND GetDbObjectWithoutFreeFieldsForUpdate(EnumereConditionnement blObject)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null signals that this entity has no free fields to load.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Each call creates a repository on the mapper's shared Context.
        /// </summary>
        protected override F_ENUMCONDRepository GetNewRepository()
        {
            return new F_ENUMCONDRepository(Context);
        }

        protected override void ManageCreationData(F_ENUMCOND dbObject, Guid? guidCreateur)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// CodeEDI is read from EC_EdiCode, empty when null. A null cbModification becomes
        /// default(DateTime), not the minimum date the other mappers use.
        /// </summary>
        protected override EnumereConditionnement MapToBusinessObject(F_ENUMCOND dbObject)
        {
            // A null EC_Champ or EC_Quantite maps to 0, and the creator's name is looked up from
            // the cbCreationUser guid.
            return new EnumereConditionnement
            {
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? default(DateTime),
                IdConditionnement = dbObject.EC_Champ ?? 0,
                Intitule = dbObject.EC_Enumere ?? string.Empty,
                Quantite = dbObject.EC_Quantite ?? 0,
                CodeEDI = dbObject.EC_EdiCode ?? string.Empty,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };
        }

        /// <summary>
        /// Like the other write hooks, mapping back to a row is not supported.
        /// </summary>
        protected override void MapToDbObject(EnumereConditionnement blObject, F_ENUMCOND dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
