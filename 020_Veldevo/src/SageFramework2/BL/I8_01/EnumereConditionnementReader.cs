/*
 * Reads the packaging enumeration rows stored in F_ENUMCOND and returns them as
 * EnumereConditionnement objects, filtered by the packaging id they belong to.
 * GetEnumereConditionnementByIdConditionnement hands an equality criterion on IdConditionnement to
 * GetByCriteria, which is inherited from AbstractMapper. The overrides give the base mapper its
 * pieces: CompleteStandardFieldDico pairs property names with column names, GetNewRepository
 * creates the repository over the inherited Context, and MapToBusinessObject converts each row.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I8_01;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I8_01
{
    internal class EnumereConditionnementReader : AbstractMapper<EnumereConditionnement, F_ENUMCOND, F_ENUMCONDRepository>,
        IEnumereConditionnementReader
    {
        #region Constructors

        public EnumereConditionnementReader(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion

        #region IEnumereConditionnementReader

        /// <summary>
        /// Never returns null. A zero or negative id skips the query and yields an empty list, and
        /// a null result from GetByCriteria is also turned into []. For example, id 0 gives an
        /// empty list without calling GetByCriteria.
        /// </summary>
        public List<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            List<EnumereConditionnement> result = null;

            if (idConditionnement > 0)
            {
                var criteria = new CriteriaComparison(nameof(EnumereConditionnement.IdConditionnement),
                    ComparisonOperator.Equals, idConditionnement);
                result = GetByCriteria(criteria);
            }

            return result ?? [];
        }

        #endregion

        #region Méthodes en override

        /// <summary>
        /// Keys are EnumereConditionnement property names and values are F_ENUMCOND columns, so
        /// IdConditionnement pairs with EC_Champ and Intitule with EC_Enumere. Add throws on a
        /// repeated key. DateCreation and UtilisateurCreateur get fixed values in
        /// MapToBusinessObject and have no entry here.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(EnumereConditionnement.Createur), nameof(F_ENUMCOND.cbCreateur));
            dicoToComplete.Add(nameof(EnumereConditionnement.DateModification), nameof(F_ENUMCOND.cbModification));
            dicoToComplete.Add(nameof(EnumereConditionnement.IdConditionnement), nameof(F_ENUMCOND.EC_Champ));
            dicoToComplete.Add(nameof(EnumereConditionnement.Intitule), nameof(F_ENUMCOND.EC_Enumere));
            dicoToComplete.Add(nameof(EnumereConditionnement.Quantite), nameof(F_ENUMCOND.EC_Quantite));
            dicoToComplete.Add(nameof(EnumereConditionnement.CodeEDI), nameof(F_ENUMCOND.EC_EdiCode));
        }

        protected override F_ENUMCOND CreateAndInitializeNewDbInstanceForInsert() => throw new NotImplementedException();

        protected override F_ENUMCOND GetDbObjectWithoutFreeFieldsForUpdate(EnumereConditionnement blObject) =>
            throw new NotImplementedException();

        /// <summary>
        /// No free fields are declared for F_ENUMCOND, and null is returned rather than an empty
        /// list.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList() => null;

        protected override F_ENUMCONDRepository GetNewRepository() => new(Context);

        protected override void ManageCreationData(F_ENUMCOND dbObject, Guid? guidCreateur) =>
            throw new NotImplementedException();

        /// <summary>
        /// Null columns become defaults: a missing modification date becomes DateTime.MinValue, a
        /// missing id or quantity becomes 0, a missing label or EDI code an empty string.
        /// </summary>
        protected override EnumereConditionnement MapToBusinessObject(F_ENUMCOND dbObject) =>
            new()
            {
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? DateTime.MinValue,
                IdConditionnement = dbObject.EC_Champ.GetValueOrDefault(),
                Intitule = dbObject.EC_Enumere ?? string.Empty,
                Quantite = dbObject.EC_Quantite.GetValueOrDefault(),
                CodeEDI = dbObject.EC_EdiCode ?? string.Empty,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
            };

        protected override void MapToDbObject(EnumereConditionnement blObject, F_ENUMCOND dbObject,
            bool useSageProcess = true) => throw new NotImplementedException();

        #endregion
    }
}
