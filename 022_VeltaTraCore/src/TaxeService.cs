/*
 * Exposes tax and tax-exemption-mention lookups as a service. Each method wraps its work in the
 * WSServiceBase helpers, queries the TaxeManager or MentionExonerationTaxeManager of a per-call
 * SageManager and maps the framework objects to data contracts. The V2 methods take one base64
 * string holding a JSON object, extract the named fields and forward them to the typed methods,
 * while the string-id variants parse the id first. Nested calls pass errors through both the inner
 * and the outer wrapper.
 */
using System.Collections.Generic;
using System.Linq;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using Model = Veldevo.SageFramework.DataModel;

namespace VeltaTra.Core
{
	public class TaxeService : WSServiceBase, ITaxeService
    {
        public Taxe GetByCode(string code)
        {
            return ExecuteWithSageManagerInTryCatch(delegate (Veldevo.SageFramework.Common.ISageManager manager) {
                // Validation runs after the manager is obtained, so a blank code still opens and
                // disposes of one.
                EnsureNotNullOrWhiteSpace(code, "code");

                return TaxeMapper.Instance.Map(manager.Maestria.TaxeManager.GetByCode(code));
            });
        }

        public Taxe GetByCodeV2(string data)
        {
            return ExecuteFuncInTryCatch(delegate () {
                // The payload is decoded to a JSON object and only its 'code' field is read; the
                // value then goes through the blank check in GetByCode.
                var code = JSonHelper.GetObject<string>(JSonHelper.GetJObjectFrom64(data, false), "code");
                return GetByCode(code);
            });
        }

        public Taxe GetById(int id)
        {
            return ExecuteWithSageManagerInTryCatch(delegate (Veldevo.SageFramework.Common.ISageManager manager) {
                return TaxeMapper.Instance.Map(manager.Maestria.TaxeManager.GetById(id));
            });
        }

        public Taxe TaxesById(string id)
        {
            return ExecuteFuncInTryCatch(delegate () {
                int parsedId = 0;
                // For example, '42' becomes 42; null, an empty string or 'abc' fails TryParse and
                // raises the invalid-argument error for 'id'.
                if (!int.TryParse(id, out parsedId))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "id" });
                }
                return GetById(parsedId);
            });
        }

        public Taxe TaxesByCode(string code)
        {
            return ExecuteFuncInTryCatch(delegate () {
                // Adds a second wrapper around GetByCode, where the code is validated.
                return GetByCode(code);
            });
        }

        public List<Taxe> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(delegate (Veldevo.SageFramework.Common.ISageManager manager) {
                // CommonMapper turns the contract criteria and orders into framework types; ToList
                // runs the query inside the manager's using block, before the manager is disposed.
                // Page values are passed through unchanged.
                return TaxeMapper.Instance.Map(manager.Maestria.TaxeManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        public List<Taxe> GetListV2(string data)
        {
            return ExecuteFuncInTryCatch(delegate () {
                // The four fields criteria, orders, pageNumber and rowsPerPage are read from one
                // JSON object and forwarded to GetList.
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");

                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        public List<Taxe> Taxes(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(delegate () {
                // Paging only: criteria and orders stay null and reach GetList's mappers as null.
                return GetList(pageNumber: pageNumber, rowsPerPage: rowsPerPage);
            });
        }

        public List<MentionExonerationTaxe> GetMentionExonerationTaxeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(delegate (Veldevo.SageFramework.Common.ISageManager manager) {
                return MentionExonerationTaxeMapper.Instance.Map(manager.Maestria.MentionExonerationTaxeManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        public List<MentionExonerationTaxe> GetMentionExonerationTaxeListV2(string data)
        {
            return ExecuteFuncInTryCatch(delegate () {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");

                return GetMentionExonerationTaxeList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        public MentionExonerationTaxe GetMentionExonerationTaxeById(int id)
        {
            return ExecuteWithSageManagerInTryCatch(delegate (Veldevo.SageFramework.Common.ISageManager manager) {
                return MentionExonerationTaxeMapper.Instance.Map(manager.Maestria.MentionExonerationTaxeManager.GetById(id));
            });
        }

        public List<MentionExonerationTaxe> MentionExonerationTaxeList(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(delegate (Veldevo.SageFramework.Common.ISageManager manager) {
                // Unlike GetMentionExonerationTaxeList, null criteria and orders go straight to
                // the manager without passing through CommonMapper.
                return MentionExonerationTaxeMapper.Instance.Map(manager.Maestria.MentionExonerationTaxeManager.GetList(null, null, pageNumber, rowsPerPage).ToList());
            });
        }

        public MentionExonerationTaxe MentionExonerationTaxeById(string id)
        {
            return ExecuteFuncInTryCatch(delegate () {
                int parsedId = 0;
                if (!int.TryParse(id, out parsedId))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "id" });
                }
                // Same parse rule as TaxesById, then the lookup runs in its own manager scope
                // inside this wrapper.
                return GetMentionExonerationTaxeById(parsedId);
            });
        }

        public TaxeService()
        {
        }
    }
}
