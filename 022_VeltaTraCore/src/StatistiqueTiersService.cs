/*
 * Reads third-party statistics by index, by title or as a list, converting each result with
 * StatistiqueTiersMapper. StatistiqueTiersByIndice, StatistiqueTiersByIntitule, StatistiquesTiers
 * and GetByIntituleV2 only forward to GetByIndice, GetByIntitule and GetList. Only those three
 * touch the manager.
 */
namespace VeltaTra.Core
{
    using Helpers;
    using System.Collections.Generic;
    using VeltaTra.Core.Mappers;
    using VeltaTra.Core.Services;
    using VeltaTra.Model.DataContract;
    using VeltaTra.ServiceContracts.ServiceContract;

    /// <summary>
    /// WCF service over the third-party statistics (short index, title); read-only, through
    /// CommonManager.StatistiqueTiersManager.
    /// </summary>
    public class StatistiqueTiersService : WSServiceBase, IStatistiqueTiersService
    {
        public StatistiqueTiers GetByIndice(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager => StatistiqueTiersMapper.Instance.Map(manager.CommonManager.StatistiqueTiersManager.GetByIndice(indice)));
        }

        public StatistiqueTiers StatistiqueTiersByIndice(short indice)
        {
            return GetByIndice(indice);
        }

        public StatistiqueTiers GetByIntitule(string intitule)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null or blank title is rejected inside the manager callback, before the
                // manager's GetByName runs.
                EnsureNotNullOrWhiteSpace(intitule, "intitule");
                return StatistiqueTiersMapper.Instance.Map(manager.CommonManager.StatistiqueTiersManager.GetByName(intitule));
            });
        }

        public StatistiqueTiers GetByIntituleV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads the "intitule" key from the decoded data. GetByIntitule then does the
                // blank check.
                string intitule = JSonHelper.GetObject<string>(JSonHelper.GetJObjectFrom64(data, false), "intitule");
                return GetByIntitule(intitule);
            });
        }

        public StatistiqueTiers StatistiqueTiersByIntitule(string intitule)
        {
            return GetByIntitule(intitule);
        }

        public List<StatistiqueTiers> GetList()
        {
            // The manager's list is handed to the mapper as returned, with no ToList first.
            return ExecuteWithSageManagerInTryCatch(manager => StatistiqueTiersMapper.Instance.Map(manager.CommonManager.StatistiqueTiersManager.GetList()));
        }

        public List<StatistiqueTiers> StatistiquesTiers()
        {
            return GetList();
        }
    }
}
