/*
 * Reads periodicity entries from PeriodiciteManager, either by index or as a full list, and maps
 * them with PeriodiciteMapper. The string-based PeriodiciteIndice and the parameterless
 * Periodicites only parse or delegate, then call the typed methods.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.ServiceContracts.ServiceContract;
using wsm = VeltaTra.Model.DataContract;

namespace VeltaTra.Core
{
    public class PeriodiciteService : WSServiceBase, IPeriodiciteService
    {
        public wsm.Periodicite GetByIndice(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Indices below 1, including 0 and negatives, are refused before the manager is
                // queried.
                if (indice < 1)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(indice));

                return PeriodiciteMapper.Instance.Map(manager.CommonManager.PeriodiciteManager.GetByIndice(indice));
            });
        }

        public wsm.Periodicite PeriodiciteIndice(string indice)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                short ind = 0;
                // Int16.TryParse fails for non-numbers and for values outside -32768 to 32767,
                // such as "40000". "0" parses but is then refused by GetByIndice's lower bound.
                if (!Int16.TryParse(indice, out ind))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(indice) });

                return GetByIndice(ind);
            });
        }

        public List<wsm.Periodicite> GetList()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
                    PeriodiciteMapper.Instance
                        .Map(manager.CommonManager.PeriodiciteManager.GetList())
                    );
        }

        public List<wsm.Periodicite> Periodicites()
        {
            return GetList();
        }
    }
}
