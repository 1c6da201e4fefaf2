/*
 * Reads, lists, inserts and updates analytic accounts through
 * manager.Maestria.CompteAnalytiqueManager, converting between contract and data-model
 * CompteAnalytique with CompteAnalytiqueMapper. A single account is addressed by a short plan id
 * plus an account string, not by a numeric id, and Insert and Update re-read the saved record with
 * that pair. The core methods run inside ExecuteWithSageManagerInTryCatch to obtain the manager.
 * CompteAnalytiquesPlan, CompteAnalytiques and the V2 methods run inside ExecuteFuncInTryCatch and
 * forward to them. V2 methods decode a base64 JSON payload with JSonHelper and read named
 * properties.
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

    public class CompteAnalytiqueService : WSServiceBase, ICompteAnalytiqueService
    {
        public CompteAnalytique GetCompteAnalytique(short IdPlanAnalytique, string compte)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Only the account string is checked; IdPlanAnalytique goes through with any
                // value, 0 included.
                EnsureNotNullOrWhiteSpace(compte, nameof(compte));
                return CompteAnalytiqueMapper.Instance.Map(manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(IdPlanAnalytique, compte));
            });
        }

        public CompteAnalytique GetCompteAnalytiqueV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
                // This key is read as "IdPlanAnalytique" with a capital I, unlike the lower-case
                // keys used for the other properties.
                short IdPlanAnalytique = JSonHelper.GetObject<short>(jObject, "IdPlanAnalytique");
                string compte = JSonHelper.GetObject<string>(jObject, "compte");
                return GetCompteAnalytique(IdPlanAnalytique, compte);
            });
        }

        public CompteAnalytique CompteAnalytiquesPlan(string IdPlanAnalytique, string compte)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The plan id arrives as text and must fit a short: "12" becomes 12, while "abc"
                // or "40000" (above 32767) fail TryParse, leave idAnal at 0 and send the parameter
                // name to ThrowInvalidArgumentException.
                short idAnal = 0;
                if(!short.TryParse(IdPlanAnalytique, out idAnal))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> {nameof(IdPlanAnalytique) });
                }
                // The parsed id and the untouched compte go to GetCompteAnalytique, which applies
                // the blank check on compte.
                return GetCompteAnalytique(idAnal, compte);
            });
        }

        public List<CompteAnalytique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // CommonMapper converts criteria and orders; the manager's result is turned into a
                // list and mapped back to contract objects.
                return CompteAnalytiqueMapper.Instance.Map(manager.Maestria.CompteAnalytiqueManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        public List<CompteAnalytique> GetListV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // This call to GetJObjectFrom64 omits the false argument that the other V2 methods
                // here pass.
                JObject jObject = JSonHelper.GetJObjectFrom64(data);
                Criteria criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                List<Order> orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                int pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                int rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        public List<CompteAnalytique> CompteAnalytiques(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Unfiltered listing with null criteria and orders, using the caller's paging
                // values.
                return GetList(null, null, pageNumber, rowsPerPage);
            });
        }

        public CompteAnalytique Insert(CompteAnalytique compteAnalytique, Guid? guidCreateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (compteAnalytique == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(compteAnalytique));
                }

                Veldevo.SageFramework.DataModel.CompteAnalytique data = CompteAnalytiqueMapper.Instance.Map(compteAnalytique);
                manager.Maestria.CompteAnalytiqueManager.Insert(data, guidCreateur);

                // The saved account is re-read by the mapped object's IdPlanAnalytique and
                // Section, with Section filling the compte argument of GetCompteAnalytique.
                return CompteAnalytiqueMapper.Instance.Map(manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(data.IdPlanAnalytique, data.Section));
            });
        }

        public CompteAnalytique InsertV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
                CompteAnalytique compteAnalytique = JSonHelper.GetObject<CompteAnalytique>(jObject, "compteAnalytique");
                Guid? guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                return Insert(compteAnalytique, guidCreateur);
            });
        }

        public CompteAnalytique Update(CompteAnalytique compteAnalytique)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (compteAnalytique == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(compteAnalytique));
                }

                Veldevo.SageFramework.DataModel.CompteAnalytique data = CompteAnalytiqueMapper.Instance.Map(compteAnalytique);
                // Unlike Insert, no user Guid is passed to the manager's Update.
                manager.Maestria.CompteAnalytiqueManager.Update(data);

                // The account is re-read with the same IdPlanAnalytique and Section pair as in
                // Insert.
                return CompteAnalytiqueMapper.Instance.Map(manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(data.IdPlanAnalytique, data.Section));
            });
        }

        public CompteAnalytique UpdateV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Only the "compteAnalytique" property is read, so any user Guid in the payload
                // goes unused.
                CompteAnalytique compteAnalytique = JSonHelper.GetObject<CompteAnalytique>(JSonHelper.GetJObjectFrom64(data, false), "compteAnalytique");
                return Update(compteAnalytique);
            });
        }
    }
}
