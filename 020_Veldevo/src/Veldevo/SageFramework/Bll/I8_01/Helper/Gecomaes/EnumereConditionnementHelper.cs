/*
 * Reads F_ENUMCOND records and turns each one into an EnumereConditionnement. GetList maps
 * optional criteria and orders for the EnumereConditionnement entity type and queries a new
 * repository built on the inherited Context. It then maps every returned row, filling null columns
 * with defaults.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    class EnumereConditionnementHelper : AbstractSageManagerable
    {
        public EnumereConditionnementHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Both fields hold the SqlSmallDateTime minimum. The first fills DateCreation, and the
        /// second stands in for a null cbModification.
        /// </summary>
        readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Every parameter is optional: null criteria, null orders and page values of 0 are passed
        /// to Mapper and the repository unchanged, so their meaning depends on those callers.
        /// </summary>
        internal IList<EnumereConditionnement> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var enumereConditionnementCollection = new List<EnumereConditionnement>();

            var repository = GetNewF_ENUMCONDRepository();
            var criteriaTarget = Mapper.MapCritereParam(criteria, EntityType.EnumereConditionnement);
            var ordersTarget = Mapper.MapOrderParam(orders, EntityType.EnumereConditionnement);

            repository.GetByCriteria(criteriaTarget, ordersTarget, pageNumber, rowsPerPage).ForEach(o => { enumereConditionnementCollection.Add(Map(o)); });

            return enumereConditionnementCollection;
        }

        private EnumereConditionnement Map(F_ENUMCOND fEnumCond)
        {
            // A null record maps to null, so the list from GetList can hold null entries if the
            // repository yields any.
            if (fEnumCond == null)
            {
                return null;
            }

            // Createur is copied without a fallback, unlike the other text fields, so it can stay
            // null. EC_Champ becomes IdConditionnement, with 0 when it is null.
            var enumereConditionnement = new EnumereConditionnement
            {
                Createur = fEnumCond.cbCreateur,
                DateModification = fEnumCond.cbModification ?? DefaultCbModificationDateValue,
                IdConditionnement = fEnumCond.EC_Champ ?? default(int),
                Intitule = fEnumCond.EC_Enumere ?? string.Empty,
                Quantite = fEnumCond.EC_Quantite ?? default(decimal),
                CodeEDI = fEnumCond.EC_EdiCode ?? string.Empty,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return enumereConditionnement;
        }

        #region GetNewRepository

        private F_ENUMCONDRepository GetNewF_ENUMCONDRepository()
        {
            return new F_ENUMCONDRepository(Context);
        }

        #endregion
    }
}
