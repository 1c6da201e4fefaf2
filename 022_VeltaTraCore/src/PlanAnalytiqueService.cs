/*
 * Reads analytic plans from the Maestria PlanAnalytiqueManager by index, by name or as a full
 * list, and converts them to data-contract objects with PlanAnalytiqueMapper. Methods that query
 * the manager run inside ExecuteWithSageManagerInTryCatch. PlanAnalytiquesById,
 * PlanAnalytiquesName, GetByNameV2 and PlanAnalytiques wrap ExecuteFuncInTryCatch, turn their
 * input into the typed argument, and hand off to GetByIndice, GetByName or GetList.
 */
using System.Collections.Generic;
using System.Linq;
using DMPlanAnlytique = Veldevo.SageFramework.DataModel.PlanAnalytique;

using WsModel = VeltaTra.Model.DataContract;
using VeltaTra.Core.Mappers;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Core.Services;
using VeltaTra.Core.Helpers;
namespace VeltaTra.Core
{
    public class PlanAnalytiqueService : WSServiceBase, IPlanAnalytiqueService
    {
        public WsModel.PlanAnalytique GetByIndice(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // No range check is made on indice before the lookup.
                var result = PlanAnalytiqueMapper.Instance.Map(manager.Maestria.PlanAnalytiqueManager.GetByIndice(indice));
                return result;
            });
        }

        public WsModel.PlanAnalytique PlanAnalytiquesById(string id)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // For example, "2" looks up index 2, while "x" or a value above 32767 fails
                // short.TryParse and is reported through ThrowInvalidArgumentException with the
                // name id.
                short exerciceId = 0;
                if (!short.TryParse(id, out exerciceId))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(id) });

                var result = GetByIndice(exerciceId);
                return result;
            });
        }

        public WsModel.PlanAnalytique GetByName(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // GetByNameV2 and PlanAnalytiquesName both hand off here, so a null or whitespace
                // name from either one is refused before the manager is queried.
                EnsureNotNullOrWhiteSpace(name, nameof(name));
                var result = PlanAnalytiqueMapper.Instance.Map(manager.Maestria.PlanAnalytiqueManager.GetByName(name));
                return result;
            });
        }

        public WsModel.PlanAnalytique GetByNameV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Only the name property is read from the payload, and its check happens in
                // GetByName.
                var json = JSonHelper.GetJObjectFrom64(data);
                var name = JSonHelper.GetObject<string>(json, "name");

                var result = GetByName(name);
                return result;
            });
        }


        public WsModel.PlanAnalytique PlanAnalytiquesName(string name)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var result = GetByName(name);
                return result;
            });
        }

        public List<WsModel.PlanAnalytique> GetList()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // ToList fetches every plan before mapping, and no filter or paging is applied.
                var result = PlanAnalytiqueMapper.Instance.Map(manager.Maestria.PlanAnalytiqueManager.GetList().ToList());
                return result;
            });
        }

        public List<WsModel.PlanAnalytique> PlanAnalytiques()
        {
            return ExecuteFuncInTryCatch(() => 
            {
                var result = GetList();
                return result;
            });
        }
    }
}
