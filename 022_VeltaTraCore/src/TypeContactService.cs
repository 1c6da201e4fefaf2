/*
 * Serves TypeContact lookups by short index, by name and as a full list from
 * CommonManager.TypeContactManager, and converts the results with ContactTiersMapper.
 * TypesContact, GetByNameV2 and TypesContactName only parse, decode or forward their input to
 * GetByIndice or GetByName, and Types forwards to GetList.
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

    public class TypeContactService : WSServiceBase, ITypeContactService
    {
        /// <summary>get the contact type having the requested primary key</summary>
        public TypeContact GetByIndice(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager => ContactTiersMapper.Instance.Map(manager.CommonManager.TypeContactManager.GetByIndice(indice)));
        }

        public TypeContact TypesContact(string indice)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                short Parsed;
                // short.TryParse limits indice to -32768..32767, so "7" gives 7, while "40000"
                // fails just like "abc" and goes to ThrowArgumentException naming indice.
                if (!short.TryParse(indice, out Parsed)) ExceptionHelper.Instance.ThrowArgumentException("indice");
                return GetByIndice(Parsed);
            });
        }

        /// <summary>get the contact type having the requested name</summary>
        public TypeContact GetByName(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Validation sits inside the lambda, before TypeContactManager is queried.
                EnsureNotNullOrWhiteSpace(name, "name");
                return ContactTiersMapper.Instance.Map(manager.CommonManager.TypeContactManager.GetByName(name));
            });
        }

        public TypeContact GetByNameV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads the string "name" property of the object that GetJObjectFrom64 builds from
                // data, then reuses GetByName and its check.
                string name = JSonHelper.GetObject<string>(JSonHelper.GetJObjectFrom64(data, false), "name");
                return GetByName(name);
            });
        }

        public TypeContact TypesContactName(string name)
        {
            return GetByName(name);
        }

        /// <summary>get the list of the contact types</summary>
        public List<TypeContact> GetList()
        {
            // ToList materializes the manager's sequence before ContactTiersMapper maps it.
            return ExecuteWithSageManagerInTryCatch(manager => ContactTiersMapper.Instance.Map(manager.CommonManager.TypeContactManager.GetList().ToList()));
        }

        public List<TypeContact> Types()
        {
            return GetList();
        }
    }
}
