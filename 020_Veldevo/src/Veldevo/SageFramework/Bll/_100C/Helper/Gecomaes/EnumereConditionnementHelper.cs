/*
 * Reads packaging enumeration rows from the F_ENUMCOND table and turns them into
 * EnumereConditionnement objects. GetList has Mapper translate the generic criteria and orders
 * into table-specific ones. It passes them, with the paging values, to a repository built on the
 * manager's Context, then maps each returned row. Nullable columns are replaced by defaults during
 * mapping.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.DataModel;
using Gecomaes = Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal class EnumereConditionnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Fixed value given to DateCreation of every mapped item, since Map reads no creation date
        /// from the row.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public EnumereConditionnementHelper(ISageManager manager)
            : base(manager)
        {
        }

        internal IList<EnumereConditionnement> GetList(
            Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<EnumereConditionnement>();
            var repos = this.GetNewF_ENUMCONDRepository();

            var mappedCriteria = Mapper.MapCritereParam(criteria, EntityType.EnumereConditionnement);
            var mappedOrders = Mapper.MapOrderParam(orders, EntityType.EnumereConditionnement);

            repos.GetByCriteria(mappedCriteria, mappedOrders, pageNumber, rowsPerPage).ForEach(o => data.Add(Map(o)));

            return data;
        }

        private EnumereConditionnement Map(F_ENUMCOND fEnumCond)
        {
            // A null row maps to null, so a null entry from the repository would become a null
            // entry in GetList's result.
            if (fEnumCond == null) return null;

            // Null numeric columns become 0 and a null Intitule or CodeEDI becomes an empty
            // string. A null cbModification becomes DefaultCbModificationDateValue, while Createur
            // is copied as it is and may stay null.
            var enumereConditionnement = new EnumereConditionnement
            {
                Createur = fEnumCond.cbCreateur,
                DateModification = fEnumCond.cbModification ?? DefaultCbModificationDateValue,
                IdConditionnement = fEnumCond.EC_Champ.GetValueOrDefault(),
                Intitule = fEnumCond.EC_Enumere ?? string.Empty,
                Quantite = fEnumCond.EC_Quantite.GetValueOrDefault(),
                CodeEDI = fEnumCond.EC_EdiCode ?? string.Empty,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return enumereConditionnement;
        }

        private F_ENUMCONDRepository GetNewF_ENUMCONDRepository()
        {
            return new F_ENUMCONDRepository(this.Context);
        }

    }
}
