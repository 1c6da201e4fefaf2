/*
 * Lists, fetches, inserts, updates and deletes third-party bank records through
 * manager.Maestria.BanqueTiersManager, converting between contract and data-model BanqueTiers with
 * BanqueTiersMapper. The core methods run their bodies inside ExecuteWithSageManagerInTryCatch,
 * which supplies the manager. The shortcut and V2 methods run inside ExecuteFuncInTryCatch and
 * call back into the core methods, so one wrapper runs inside the other. V2 methods take one
 * base64 string, decode it into a JObject with JSonHelper, read named properties and forward them
 * unchanged. Insert and Update return the record re-read from the manager after the write, not the
 * object passed in.
 */
namespace VeltaTra.Core
{
    using Helpers;
    using Mappers;
    using Model.DataContract;
    using Newtonsoft.Json.Linq;
    using Veldevo.SageFramework.Common;
    using ServiceContracts.ServiceContract;
    using Services;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class BanqueTiersService : WSServiceBase, IBanqueTiersService
    {
        /// <summary>
        /// Shortcut that forwards numeroTiers to GetListBanqueTiers, where the blank check and the
        /// manager lookup happen.
        /// </summary>
        public List<BanqueTiers> BanquesTiersByNum(string numeroTiers)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetListBanqueTiers(numeroTiers);
            });
        }

        /// <summary>
        /// Unfiltered, unsorted listing: null criteria and null orders go to GetList with the
        /// caller's paging values, passed on as given, 0 included.
        /// </summary>
        public List<BanqueTiers> BanquesTiers(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetList(null, null, pageNumber, rowsPerPage);
            });
        }

        public bool Delete(int id, bool setFirstBanqueAsBanquePrincipaleSiPrincipaleSupprimee = false, Guid? guidUtilisateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Ids of 0 or below are sent by name to ExceptionHelper's argument exception
                // before any delete is attempted; id 0 or -3 stops here, while id 1 goes on.
                if (id < 1)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));
                }

                // The flag is passed last, after guidUtilisateur, although it is second in this
                // method's parameters; keep the manager's order if either signature changes.
                manager.Maestria.BanqueTiersManager.Delete(id, guidUtilisateur, setFirstBanqueAsBanquePrincipaleSiPrincipaleSupprimee);

                // This line runs only after the manager's Delete returns; an exception thrown
                // there skips it.
                return true;
            });
        }

        public List<BanqueTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // CommonMapper converts criteria and orders to the framework types; the manager's
                // result is materialised with ToList and then mapped back to contract BanqueTiers
                // objects.
                return BanqueTiersMapper.Instance.Map(manager.Maestria.BanqueTiersManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        public List<BanqueTiers> GetListV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // This call to GetJObjectFrom64 omits the false argument that the other V2 methods
                // pass.
                JObject jObject = JSonHelper.GetJObjectFrom64(data);
                Criteria criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                List<Order> orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                // pageNumber and rowsPerPage are read as int, and all four values go to GetList
                // exactly as decoded.
                int pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                int rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        public List<BanqueTiers> GetListBanqueTiers(string numeroTiers)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The blank check runs inside the manager wrapper, so a null, empty or whitespace
                // numeroTiers is reported before the manager is queried.
                EnsureNotNullOrWhiteSpace(numeroTiers, nameof(numeroTiers));
                return BanqueTiersMapper.Instance.Map(manager.Maestria.BanqueTiersManager.GetListBanqueTiers(numeroTiers).ToList());
            });
        }

        public List<BanqueTiers> GetListBanqueTiersV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Only the "numeroTiers" property of the decoded payload is read; any other
                // property is ignored.
                string numeroTiers = JSonHelper.GetObject<string>(JSonHelper.GetJObjectFrom64(data, false), "numeroTiers");
                return GetListBanqueTiers(numeroTiers);
            });
        }

        public BanqueTiers GetById(int id)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Same guard as Delete: the id must be 1 or more before GetBanqueTiers is called.
                if (id < 1)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(id));
                }

                return BanqueTiersMapper.Instance.Map(manager.Maestria.BanqueTiersManager.GetBanqueTiers(id));
            });
        }

        public BanqueTiers Insert(BanqueTiers banqueTiers, Guid? guidCreateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null banqueTiers is reported by name before mapping or inserting.
                if (banqueTiers == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(banqueTiers));
                }

                Veldevo.SageFramework.DataModel.BanqueTiers data = BanqueTiersMapper.Instance.Map(banqueTiers);
                manager.Maestria.BanqueTiersManager.Insert(data, guidCreateur);

                // The result is re-read through GetBanqueTiers using data.Id of the mapped object
                // given to Insert, so callers get the stored record rather than their own input.
                return BanqueTiersMapper.Instance.Map(manager.Maestria.BanqueTiersManager.GetBanqueTiers(data.Id));
            });
        }

        public BanqueTiers InsertV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
                // The payload keys "banqueTiers" and "guidCreateur" must match exactly as written
                // here.
                BanqueTiers banqueTiers = JSonHelper.GetObject<BanqueTiers>(jObject, "banqueTiers");
                Guid? guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                return Insert(banqueTiers, guidCreateur);
            });
        }

        public BanqueTiers Update(BanqueTiers banqueTiers, Guid? guidUtilisateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (banqueTiers == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(banqueTiers));
                }

                Veldevo.SageFramework.DataModel.BanqueTiers data = BanqueTiersMapper.Instance.Map(banqueTiers);
                manager.Maestria.BanqueTiersManager.Update(data, guidUtilisateur);

                // As in Insert, the result is re-fetched by Id after the update.
                return BanqueTiersMapper.Instance.Map(manager.Maestria.BanqueTiersManager.GetBanqueTiers(data.Id));
            });
        }

        public BanqueTiers UpdateV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
                BanqueTiers banqueTiers = JSonHelper.GetObject<BanqueTiers>(jObject, "banqueTiers");
                // guidUtilisateur is read as a nullable Guid and passed straight to Update.
                Guid? guidUtilisateur = JSonHelper.GetObject<Guid?>(jObject, "guidUtilisateur");
                return Update(banqueTiers, guidUtilisateur);
            });
        }
    }
}
