/*
 * Reads F_ENUMCOND rows and turns each into an EnumereConditionnement. GetList converts the
 * caller's Criteria and Order lists into repository parameters through Mapper, tagged with
 * EntityType.EnumereConditionnement. It passes the paging values through unchanged, then maps each
 * returned row with Map. Values the row does not supply are filled with fixed defaults held in the
 * two date fields.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class EnumereConditionnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Used for DateCreation on every mapped item, because the row is never read for a creation
        /// date.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Replaces a null cbModification, so DateModification is never left unset.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public EnumereConditionnementHelper(ISageManager manager) : base(manager) { }

        internal IList<EnumereConditionnement> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<EnumereConditionnement>();
            var repository = GetNewF_ENUMCONDRepository();

            // Null criteria and orders are handed to Mapper as they are.
            var criteriaParams = Mapper.MapCritereParam(criteria, EntityType.EnumereConditionnement);
            var orderParams = Mapper.MapOrderParam(orders, EntityType.EnumereConditionnement);

            repository.GetByCriteria(criteriaParams, orderParams, pageNumber, rowsPerPage).ForEach(o =>
            {
                // Map gives null for a null row, so a null entry from the repository would appear
                // as null in the list.
                data.Add(Map(o));
            });

            return data;
        }

        private EnumereConditionnement Map(Dal.I7_70.Dto.F_ENUMCOND fEnumCond)
        {
            if (fEnumCond == null)
                return null;

            // Null EC_Champ and EC_Quantite become their type's default (0 for numbers), and a
            // null EC_Enumere becomes an empty string. CodeEDI and UtilisateurCreateur are set to
            // constants, not read from the row.
            return new EnumereConditionnement
            {
                Createur = fEnumCond.cbCreateur,
                DateModification = fEnumCond.cbModification ?? DefaultCbModificationDateValue,
                IdConditionnement = fEnumCond.EC_Champ.GetValueOrDefault(),
                Intitule = fEnumCond.EC_Enumere ?? string.Empty,
                Quantite = fEnumCond.EC_Quantite.GetValueOrDefault(),
                CodeEDI = string.Empty,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
            };
        }

        /// <summary>
        /// A new repository is built on each call, sharing the base class Context.
        /// </summary>
        private Dal.I7_70.Repository.F_ENUMCONDRepository GetNewF_ENUMCONDRepository() => new Dal.I7_70.Repository.F_ENUMCONDRepository(Context);
    }
}
