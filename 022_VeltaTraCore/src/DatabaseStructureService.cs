/*
 * Returns the boolean from DatabaseStructureManager.HaveGescomInstalled, run through the base
 * class's manager helper.
 */
using Veldevo.SageFramework.Common;
using VeltaTra.Core.Services;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
    public class DatabaseStructureService: WSServiceBase, IDatabaseStructureService
    {
        public bool HaveGescomInstalled()
        {
            return ExecuteWithSageManagerInTryCatch(manager => manager.CommonManager.DatabaseStructureManager.HaveGescomInstalled());
        }
    }
}
