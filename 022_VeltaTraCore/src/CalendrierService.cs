/*
 * Serves calendar records from manager.CommonManager.CalendrierManager and maps them with
 * CalendrierMapper. The typed methods run their query inside the base class's manager helper. The
 * string-based entry points, GetListV2 and Get, decode or parse their input first and then call a
 * typed method, so those calls pass through two wrappers.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.ServiceContracts.ServiceContract;
using sfm = Veldevo.SageFramework.DataModel;
using wsm = VeltaTra.Model.DataContract;

namespace VeltaTra.Core
{
    internal class CalendrierService : WSServiceBase, ICalendrierService
    {
        /// <summary>
        /// Passes null for both criteria and orders, so only the two page values reach the
        /// manager's GetList.
        /// </summary>
        public List<wsm.Calendrier> Calendriers(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager => CalendrierMapper.Instance
                    .Map(manager.CommonManager.CalendrierManager.GetList(null, null, pageNumber, rowsPerPage)));
        }

        public List<wsm.Calendrier> GetList(wsm.Criteria criteria = null, List<wsm.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
                CalendrierMapper.Instance
                    .Map(manager.CommonManager.CalendrierManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage)));
        }

        public List<wsm.Calendrier> GetListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // JSonHelper reads the data string into a JObject. The keys "criteria", "orders",
                // "pageNumber" and "rowsPerPage" are then pulled out and handed to GetList.
                Newtonsoft.Json.Linq.JObject jObject = JSonHelper.GetJObjectFrom64(data);

                wsm.Criteria criteria = JSonHelper.GetObject<wsm.Criteria>(jObject, "criteria");
                List<wsm.Order> orders = JSonHelper.GetObject<List<wsm.Order>>(jObject, "orders");
                int pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                int rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        public wsm.Calendrier GetCalendrier(int idCalendrier)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
                 CalendrierMapper.Instance.Map(manager.CommonManager.CalendrierManager.GetById(idCalendrier)));
        }

        public wsm.Calendrier Get(string idCalendrier)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // A non-numeric id such as "12a" goes to the invalid-argument helper before any
                // lookup, while "12" becomes 12 and is fetched by GetCalendrier.
                if (!int.TryParse(idCalendrier, out int idCal))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(idCalendrier) });

                return GetCalendrier(idCal);
            });
        }
    }
}
