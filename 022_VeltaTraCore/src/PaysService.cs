/*
 * Returns the configured countries. The lambda gets a manager from
 * ExecuteWithSageManagerInTryCatch and reads CommonManager.PaysManager.GetList, and PaysMapper
 * converts the materialized list. PaysList is a second entry point that gives the same result.
 */
namespace VeltaTra.Core
{
    using System.Collections.Generic;
    using System.Linq;
    using VeltaTra.Core.Mappers;
    using VeltaTra.Core.Services;
    using VeltaTra.Model.DataContract;
    using VeltaTra.ServiceContracts.ServiceContract;
    using DSageManager = global::Veldevo.SageFramework.Common.ISageManager;

    public class PaysService : WSServiceBase, IPaysService
    {
        /// <summary>Get the complete list of the configured countries.</summary>
        /// <returns>The list of configured countries.</returns>
        public List<Pays> GetList()
        {
            return ExecuteWithSageManagerInTryCatch(manager => PaysMapper.Instance.Map(manager.CommonManager.PaysManager.GetList().ToList()));
        }

        public List<Pays> PaysList()
        {
            return GetList();
        }
    }
}
