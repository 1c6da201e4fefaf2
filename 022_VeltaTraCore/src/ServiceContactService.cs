/*
 * Answers contact-service lookups by index, by name or as a full list, each result converted by
 * ServiceContactMapper. The V2 and Services* methods are alternate entry points: they parse or
 * pass on their input, then call GetByIndice, GetByName or GetList.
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

    /// <summary>
    /// WCF service over the contact services (short index, name); read-only, through
    /// CommonManager.ServiceContactManager.
    /// </summary>
    public class ServiceContactService : WSServiceBase, IServiceContactService
    {
        public ServiceContact GetByIndice(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager => ServiceContactMapper.Instance.Map(manager.CommonManager.ServiceContactManager.GetByIndice(indice)));
        }

        public ServiceContact ServicesContactIndice(string indice)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                short parsed;
                // TryParse fails on non-numeric text or on values outside -32768..32767 (for
                // example "40000"), and the exception helper is called before GetByIndice is
                // reached.
                if (!short.TryParse(indice, out parsed)) ExceptionHelper.Instance.ThrowArgumentException("indice");
                return GetByIndice(parsed);
            });
        }

        public ServiceContact GetByName(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Checked inside the manager callback, so a null or blank name is rejected before
                // the lookup by name runs.
                EnsureNotNullOrWhiteSpace(name, "name");
                return ServiceContactMapper.Instance.Map(manager.CommonManager.ServiceContactManager.GetByName(name));
            });
        }

        public ServiceContact GetByNameV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // data is decoded by GetJObjectFrom64 and its "name" key is read. GetByName then
                // applies the blank-name check.
                string name = JSonHelper.GetObject<string>(JSonHelper.GetJObjectFrom64(data, false), "name");
                return GetByName(name);
            });
        }

        public ServiceContact ServicesContactName(string name)
        {
            return GetByName(name);
        }

        public List<ServiceContact> GetList()
        {
            return ExecuteWithSageManagerInTryCatch(manager => ServiceContactMapper.Instance.Map(manager.CommonManager.ServiceContactManager.GetList().ToList()));
        }

        public List<ServiceContact> ServicesContact()
        {
            return GetList();
        }
    }
}
