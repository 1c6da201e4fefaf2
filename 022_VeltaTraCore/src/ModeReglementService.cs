/*
 * Reads payment modes from the Maestria ModeReglementManager by index, by name or as a full list,
 * and converts them to data-contract objects with ModeReglementMapper. Methods that use the
 * manager run inside ExecuteWithSageManagerInTryCatch. The entry points that take text or a V2
 * payload wrap ExecuteFuncInTryCatch, convert their input, and hand off to GetByIndice, GetByName
 * or GetList.
 */
using System.Collections.Generic;
using System.Linq;
using DMModeReglement = Veldevo.SageFramework.DataModel.ModeReglement;

using WsModel = VeltaTra.Model.DataContract;
using VeltaTra.Core.Mappers;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Core.Services;
using VeltaTra.Core.Helpers;

namespace VeltaTra.Core
{
    public class ModeReglementService : WSServiceBase, IModeReglementService
    {
        /// <summary>
        /// No range check is made on indice before the manager lookup.
        /// </summary>
        public WsModel.ModeReglement GetByIndice(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                var result = ModeReglementMapper.Instance.Map(manager.Maestria.ModeReglementManager.GetByIndice(indice));
                return result;
            });
        }

        public WsModel.ModeReglement GetByName(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // GetByNameV2 and ModeReglementsName both end here, so this one check covers every
                // name path.
                EnsureNotNullOrWhiteSpace(name, nameof(name));
                var result = ModeReglementMapper.Instance.Map(manager.Maestria.ModeReglementManager.GetByName(name));
                return result;
            });
        }

        public WsModel.ModeReglement GetByNameV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The name property pulled from the payload is checked only in GetByName, where a
                // null or blank value is refused.
                var json = JSonHelper.GetJObjectFrom64(data);
                var name = JSonHelper.GetObject<string>(json, "name");

                var result = GetByName(name);
                return result;
            });
        }

        public List<WsModel.ModeReglement> GetList()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // ToList fetches every row before mapping, and no filter or paging is applied.
                var result = ModeReglementMapper.Instance.Map(manager.Maestria.ModeReglementManager.GetList().ToList());
                return result;
            });
        }

        public List<WsModel.ModeReglement> ModeReglements()
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var result = GetList();
                return result;
            });
        }

        /// <summary>
        /// Turns the text id into a short. For example, "3" looks up index 3, while "abc" or
        /// "40000" (above 32767) fails TryParse and is reported through
        /// ThrowInvalidArgumentException with the name id.
        /// </summary>
        public WsModel.ModeReglement ModeReglementsById(string id)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                short exerciceId = 0;
                if (!short.TryParse(id, out exerciceId))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(id) });

                var result = GetByIndice(exerciceId);
                return result;
            });
        }

        public WsModel.ModeReglement ModeReglementsName(string name)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var result = GetByName(name);
                return result;
            });
        }
    }
}
