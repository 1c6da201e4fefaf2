/*
 * Serves ModeleReglement lookups by integer index, by name and as a full list. Each result is read
 * from the manager's CommonManager.ModeleReglementManager and converted by ModeleReglementMapper.
 * The string-taking entry points only parse or decode their input and then call GetByIndice or
 * GetByName, so those two hold the actual lookup.
 */
namespace VeltaTra.Core
{
    using Helpers;
    using System.Collections.Generic;
    using System.Linq;
    using VeltaTra.Core.Mappers;
    using VeltaTra.Core.Services;
    using VeltaTra.Model.DataContract;
    using VeltaTra.ServiceContracts.ServiceContract;
    using DSageManager = global::Veldevo.SageFramework.Common.ISageManager;

    public class ModeleReglementService : WSServiceBase, IModeleReglementService
    {
        public ModeleReglement GetByIndice(int indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager => ModeleReglementMapper.Instance.Map(manager.CommonManager.ModeleReglementManager.GetByIndice(indice)));
        }

        public ModeleReglement ModelesReglementIndice(string indice)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                int Parsed;
                // int.TryParse accepts " 12 " or "-3" as 12 and -3, while "abc" or "1.5" fails and
                // goes to ThrowArgumentException naming indice.
                if (!int.TryParse(indice, out Parsed)) ExceptionHelper.Instance.ThrowArgumentException("indice");
                return GetByIndice(Parsed);
            });
        }

        public ModeleReglement GetByName(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The name check runs inside the wrapped call, before the manager is queried.
                EnsureNotNullOrWhiteSpace(name, "name");
                return ModeleReglementMapper.Instance.Map(manager.CommonManager.ModeleReglementManager.GetByName(name));
            });
        }

        public ModeleReglement GetByNameV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads the string "name" property of the JSON object that GetJObjectFrom64 builds
                // from data, and leaves the blank-name check to GetByName.
                string name = JSonHelper.GetObject<string>(JSonHelper.GetJObjectFrom64(data, false), "name");
                return GetByName(name);
            });
        }

        public ModeleReglement ModelesReglementName(string name)
        {
            return GetByName(name);
        }

        /// <summary>Get the list of the reglement models</summary>
        public List<ModeleReglement> GetList()
        {
            // ToList materializes the manager's result so the mapper receives a List.
            return ExecuteWithSageManagerInTryCatch(manager => ModeleReglementMapper.Instance.Map(manager.CommonManager.ModeleReglementManager.GetList().ToList()));
        }

        public List<ModeleReglement> ModelesReglement()
        {
            return GetList();
        }
    }
}
