/*
 * Reads the enumerated values of third-party statistics from F_ENUMSTAT, either for one statistic
 * index or for several indexes at once, grouped by index. Criteria are written with the property
 * names registered in CompleteStandardFieldDico, chiefly IndiceStatistiqueTiers for the column
 * N_Statistique. Rows become EnumereStatistiqueTiers objects, with a null index read as 0 and a
 * null label read as an empty string. Every write path throws an ApplicationException that names
 * AppVersion.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class EnumereStatistiqueTiersMapper : AbstractMapper<EnumereStatistiqueTiers, F_ENUMSTAT, F_ENUMSTATRepository>, IEnumereStatistiqueTiersMapper
    {
        #region Ctor

        public EnumereStatistiqueTiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Ctor

        #region IEnumereStatistiqueTiersMapper impl

        /// <summary>
        /// Builds an equality criterion on the statistic index and returns the inherited query's
        /// result as it is.
        /// </summary>
        public IEnumerable<EnumereStatistiqueTiers> GetEnumeresDeStatistiqueTiers(short idStatistiqueTiers)
        {
            var criteria = new CriteriaComparison("IndiceStatistiqueTiers", ComparisonOperator.Equals, idStatistiqueTiers);
            return GetByCriteria(criteria);
        }

        /// <summary>
        /// Fetches all values whose index is in ids with a single IN criterion, then groups them in
        /// memory by IndiceStatistiqueTiers. Only indexes that have rows get a key: ids {1, 2} with
        /// rows only for index 1 give a dictionary with one entry, so a missing key means no
        /// values. A null ids throws from Cast.
        /// </summary>
        public Dictionary<short, IEnumerable<EnumereStatistiqueTiers>> GetEnumereGroupByIdStatistique(IEnumerable<short> ids)
        {
            var criteria = new CriteriaIn("IndiceStatistiqueTiers", true, ids.Cast<object>());
            return GetByCriteria(criteria).GroupBy(o => o.IndiceStatistiqueTiers).ToDictionary(g => g.Key, g => g.ToList().Select(o => o));
        }

        #endregion IEnumereStatistiqueTiersMapper impl

        #region AbstractMapper méthodes abstraites

        #region Mapper DataModel -> B100

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Identifiant maps to the row's cbMarq, so a criterion on Identifiant filters on that
            // column.
            dicoToComplete.Add("Identifiant", "cbMarq");
            dicoToComplete.Add("IndiceStatistiqueTiers", "N_Statistique");
            dicoToComplete.Add("Intitule", "ES_Intitule");
        }

        /// <summary>
        /// All four write hooks throw the same ApplicationException, so these rows can only be read
        /// through this mapper.
        /// </summary>
        protected override F_ENUMSTAT CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException($"L'insertion de {nameof(EnumereStatistiqueTiers)} n'est pas supporté dans la version {AppVersion} des VeltaTra !");
        }

        protected override F_ENUMSTAT GetDbObjectWithoutFreeFieldsForUpdate(EnumereStatistiqueTiers blObject)
        {
            throw new ApplicationException($"L'insertion de {nameof(EnumereStatistiqueTiers)} n'est pas supporté dans la version {AppVersion} des VeltaTra !");
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_ENUMSTATRepository GetNewRepository()
        {
            return new F_ENUMSTATRepository(Context);
        }

        protected override void ManageCreationData(F_ENUMSTAT dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException($"L'insertion de {nameof(EnumereStatistiqueTiers)} n'est pas supporté dans la version {AppVersion} des VeltaTra !");
        }

        #endregion Mapper DataModel -> B100

        #region Mapper B100 -> DataModel

        /// <summary>
        /// A null N_Statistique becomes 0 and a null ES_Intitule becomes an empty string, so
        /// Intitule is never null.
        /// </summary>
        protected override EnumereStatistiqueTiers MapToBusinessObject(F_ENUMSTAT dbObject)
        {
            var result = new EnumereStatistiqueTiers
            {
                Identifiant = dbObject.cbMarq,
                IndiceStatistiqueTiers = dbObject.N_Statistique ?? default,
                Intitule = dbObject.ES_Intitule ?? string.Empty,
            };

            return result;
        }

        #endregion Mapper B100 -> DataModel

        #region Mapper DataModel Supplementaires -> B100

        protected override void MapToDbObject(EnumereStatistiqueTiers blObject, F_ENUMSTAT dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException($"L'insertion de {nameof(EnumereStatistiqueTiers)} n'est pas supporté dans la version {AppVersion} des VeltaTra !");
        }

        #endregion Mapper DataModel Supplementaires -> B100

        #endregion AbstractMapper méthodes abstraites
    }
}
