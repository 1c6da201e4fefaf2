/*
 * Exposes stock lookups as service methods: depots, emplacements, lot/serial lists, stock per
 * depot, per gamme and per emplacement. Most lookups come in up to three forms. The typed form
 * hands a lambda to ExecuteWithSageManagerInTryCatch, reads through manager.Gecomaes.StockManager
 * and converts the result with StockMapper; list queries first translate Criteria and Order
 * through CommonMapper. The V2 form takes one base64 string, decodes it to a JObject with
 * JSonHelper and reads named fields. The string form parses its arguments with Int32 or Decimal
 * TryParse and passes the names of failed arguments to ExceptionHelper. Both of these forms then
 * call the typed form, so each lookup ends in the same StockManager call.
 */
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
    /// <summary>
    /// The class declares no fields of its own. The string and V2 overloads run inside their own
    /// ExecuteFuncInTryCatch and then call a typed overload that opens its own
    /// ExecuteWithSageManagerInTryCatch, so those paths pass through two nested wrappers.
    /// </summary>
    public class StockService : WSServiceBase, IStockService
    {
        #region Méthodes Publiques

        /// <summary>
        /// Fetches one depot by numeric id and maps it to the contract type; the id is forwarded as
        /// given, with no range check in this layer.
        /// </summary>
        public Depot GetDepot(Int32 idDepot)
        {
            return ExecuteWithSageManagerInTryCatch<Model.DataContract.Depot>(manager =>
            {
                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetDepot(idDepot));
            });
        }

        public Depot DepotsById(string id)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                int idDepot;
                // If id is not an integer (for example "12a", an empty string or null), TryParse
                // leaves idDepot at 0 and the invalid-argument helper is called with the name "id"
                // before GetDepot is reached.
                if (!Int32.TryParse(id, out idDepot))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<String> { "id" });
                }

                return GetDepot(idDepot);
            });
        }

        public Emplacement GetEmplacement(Int32 idDepot, Int32 idEmplacement)
        {
            return ExecuteWithSageManagerInTryCatch<Model.DataContract.Emplacement>(manager =>
            {
                // Same pattern as GetDepot, but the StockManager lookup needs both the depot id
                // and the emplacement id.
                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement));
            });
        }

        public Emplacement EmplacementsDepotById(string idDepot, string idEmplacement)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                // emplacementId needs a starting value because the || short-circuits: when idDepot
                // fails to parse, the second TryParse never runs, and the compiler would otherwise
                // treat emplacementId as unassigned.
                int emplacementId = 0;
                int depotId;
                if (!Int32.TryParse(idDepot, out depotId) || !Int32.TryParse(idEmplacement, out emplacementId))
                {
                    // Both names are reported whichever of the two strings failed to parse.
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<String> { "idDepot", "idEmplacement" });
                }

                return GetEmplacement(depotId, emplacementId);
            });
        }

        /// <summary>
        /// idGamme1 and idGamme2 default to 0 for callers that give no gamme. refArticle is checked
        /// inside the lambda, so the check runs under the same wrapper, just before the
        /// StockManager call.
        /// </summary>
        public Model.DataContract.Emplacement GetEmplacementParDefaut(String refArticle, Int32 idDepot, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            return ExecuteWithSageManagerInTryCatch<Model.DataContract.Emplacement>(manager =>
            {
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));

                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2));
            });
        }

        public Model.DataContract.Emplacement GetEmplacementParDefautV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The single-item V2 methods pass false as the second argument here, while the
                // list V2 methods pass true. Each field is then read by name, e.g. from base64 of
                // {"refArticle":"A1","idDepot":3,"idGamme1":0,"idGamme2":0}.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, false);

                string refArticle = JSonHelper.GetObject<string>(currentJObject, "refArticle");
                int idDepot = JSonHelper.GetObject<int>(currentJObject, "idDepot");
                int idGamme1 = JSonHelper.GetObject<int>(currentJObject, "idGamme1");
                int idGamme2 = JSonHelper.GetObject<int>(currentJObject, "idGamme2");

                return GetEmplacementParDefaut(refArticle, idDepot, idGamme1, idGamme2);
            });
        }
        
        public Model.DataContract.Emplacement EmplacementDefaut(String refArticle, String idDepot, String idGamme1 = "0", String idGamme2 = "0")
        {
            return ExecuteFuncInTryCatch(() => 
            {
                int depot, gamme1, gamme2;
                // The gammes are preset to 0 for the same short-circuit reason: if idDepot fails,
                // the later TryParse calls never assign them. The "0" parameter defaults parse to
                // 0, matching the int overload defaults.
                gamme1 = gamme2 = 0;

                if (!Int32.TryParse(idDepot, out depot) || !Int32.TryParse(idGamme1, out gamme1) || !Int32.TryParse(idGamme2, out gamme2))
                {
                    // The reported names are depot, gamme1 and gamme2, not the parameter names,
                    // and all three are listed whichever one failed.
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<String> { "depot", "gamme1", "gamme2" });
                }

                return GetEmplacementParDefaut(refArticle, depot, gamme1, gamme2);
            });
        }

        public List<Model.DataContract.Depot> GetListDepot(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch<List<Model.DataContract.Depot>>(manager =>
            {
                // Criteria and orders go through CommonMapper before reaching StockManager. The
                // returned sequence is materialized with ToList before StockMapper converts it,
                // and pageNumber and rowsPerPage are forwarded unchanged.
                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetListDepot(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        public List<Model.DataContract.Depot> GetListDepotV2(string data)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                // The list V2 methods read criteria and orders as typed objects from the JSON, so
                // those parts of the payload must match the shape of the Criteria and Order
                // contracts.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, true);

                Criteria criteria = JSonHelper.GetObject<Criteria>(currentJObject, "criteria");
                List<Order> orders = JSonHelper.GetObject<List<Order>>(currentJObject, "orders");
                int pageNumber = JSonHelper.GetObject<int>(currentJObject, "pageNumber");
                int rowsPerPage = JSonHelper.GetObject<int>(currentJObject, "rowsPerPage");

                return GetListDepot(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        public List<Model.DataContract.Depot> Depots(Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                // Passes null criteria and orders, so the result depends only on the paging
                // values; with both left at 0 this is the same call as GetListDepot().
                return GetListDepot(null, null, pageNumber, rowsPerPage);
            });
        }
        
        public List<Model.DataContract.Emplacement> GetListEmplacement(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch<List<Model.DataContract.Emplacement>>(manager =>
            {
                // Same mapping and paging flow as GetListDepot, applied to emplacements.
                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetListEmplacement(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        public List<Model.DataContract.Emplacement> GetListEmplacementV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Decoded and read exactly like GetListDepotV2; only the target typed method
                // differs.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, true);

                Criteria criteria = JSonHelper.GetObject<Criteria>(currentJObject, "criteria");
                List<Order> orders = JSonHelper.GetObject<List<Order>>(currentJObject, "orders");
                int pageNumber = JSonHelper.GetObject<int>(currentJObject, "pageNumber");
                int rowsPerPage = JSonHelper.GetObject<int>(currentJObject, "rowsPerPage");

                return GetListEmplacement(criteria, orders, pageNumber, rowsPerPage);
            });
        }
        
        public List<Model.DataContract.Emplacement> Emplacements(Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                // Unfiltered, unordered emplacement list; only paging is passed through.
                return GetListEmplacement(null, null, pageNumber, rowsPerPage);
            });
        }

        public List<Model.DataContract.Emplacement> GetListEmplacementByDepot(int idDepot)
        {
            return ExecuteWithSageManagerInTryCatch<List<Model.DataContract.Emplacement>>(manager =>
            {
                // Takes just a depot id, with no criteria or paging, and maps the whole returned
                // sequence.
                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetListEmplacementByDepot(idDepot).ToList());
            });
        }

        public List<Model.DataContract.Emplacement> EmplacementsDepot(string idDepot)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                int depotId = 0;
                // A non-numeric idDepot leaves depotId at 0 and is reported under the name
                // "idDepot".
                if (!Int32.TryParse(idDepot, out depotId))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<String> { "idDepot" });
                }

                return GetListEmplacementByDepot(depotId);
            });

        }

        public List<Model.DataContract.LotSerie> GetListLotSerie(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch<List<Model.DataContract.LotSerie>>(manager =>
            {
                // Same criteria, order and paging flow as the other list methods, returning
                // LotSerie contracts.
                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetListLotSerie(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        public List<Model.DataContract.LotSerie> GetListLotSerieV2(string data)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                // Reads the same four fields as the other list V2 methods.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, true);

                Criteria criteria = JSonHelper.GetObject<Criteria>(currentJObject, "criteria");
                List<Order> orders = JSonHelper.GetObject<List<Order>>(currentJObject, "orders");
                int pageNumber = JSonHelper.GetObject<int>(currentJObject, "pageNumber");
                int rowsPerPage = JSonHelper.GetObject<int>(currentJObject, "rowsPerPage");

                return GetListLotSerie(criteria, orders, pageNumber, rowsPerPage);
            });
        }
        
        public List<Model.DataContract.LotSerie> GetListLotSerieDisponible(String refArticle, Int32 idDepot = 0)
        {
            return ExecuteWithSageManagerInTryCatch<List<Model.DataContract.LotSerie>>(manager =>
            {
                // idDepot defaults to 0 when the caller gives no depot.
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));

                // The third StockManager argument is fixed at Decimal.Zero here, so neither this
                // method nor its wrappers can pass another value for it.
                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetListLotSerieDisponible(refArticle, idDepot, Decimal.Zero).ToList());
            });
        }

        public List<Model.DataContract.LotSerie> GetListLotSerieDisponibleV2(string data)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                // Only refArticle and idDepot are read; no other payload field reaches
                // StockManager on this path.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, false);

                string refArticle = JSonHelper.GetObject<string>(currentJObject, "refArticle");
                int idDepot = JSonHelper.GetObject<int>(currentJObject, "idDepot");

                return GetListLotSerieDisponible(refArticle, idDepot);
            });
        }
        
        public List<Model.DataContract.LotSerie> ListLotSerieDisponible(String refArticle, String idDepot = "0")
        {
            return ExecuteFuncInTryCatch(() => 
            {
                int depotId = 0;
                // The string default "0" parses to 0, matching the int overload's default. A bad
                // value is reported as "depot", not "idDepot".
                if (!Int32.TryParse(idDepot, out depotId))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<String> { "depot" });
                }

                return GetListLotSerieDisponible(refArticle, depotId);
            });
        }

        public List<Model.DataContract.LotSerie> LotSeriesArticle(String refArticle)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                // Uses depot 0, the same value ListLotSerieDisponible gets when its idDepot is
                // left at the default.
                return GetListLotSerieDisponible(refArticle, 0); 
            });
        }

        public List<Model.DataContract.LotSerie> GetCombinaisonLotSerie(String refArticle, Int32 idDepot, Decimal quantite)
        {
            return ExecuteWithSageManagerInTryCatch<List<Model.DataContract.LotSerie>>(manager =>
            {
                // The requested quantity travels as a decimal straight to StockManager, and
                // refArticle is passed as given.
                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetCombinaisonLotSerie(refArticle, idDepot, quantite).ToList());
            });
        }

        public List<Model.DataContract.LotSerie> CombinaisonLotSeries(string refArticle, string idDepot, string quantite)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Failures are collected into a list instead of chained with ||. Both TryParse
                // calls therefore always run, depot and qty are always assigned, and a request
                // with both values bad reports both names.
                List<String> exceptionList = new List<String>();

                int depot;
                if (!Int32.TryParse(idDepot, out depot))
                {
                    exceptionList.Add("depot");
                }

                decimal qty;
                // NumberStyles.Number with AllowThousands removed accepts surrounding white space,
                // a sign and a decimal separator, but rejects group separators, using the current
                // culture. Under en-US "12.5" gives 12.5 and "1,200" fails; under fr-FR "12,5"
                // gives 12.5.
                if (!Decimal.TryParse(quantite, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out qty))
                {
                    exceptionList.Add("quantite");
                }

                if (exceptionList.Count > 0)
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(exceptionList);
                }

                return GetCombinaisonLotSerie(refArticle, depot, qty);
            });
        }
        
        public List<Model.DataContract.StockDepot> GetListStock(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch<List<Model.DataContract.StockDepot>>(manager =>
            {
                // Same mapping and paging flow as the other list methods, returning StockDepot
                // contracts.
                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetListStock(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        public List<Model.DataContract.StockDepot> GetListStockV2(string data)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                // Reads criteria, orders, pageNumber and rowsPerPage, as the other list V2 methods
                // do.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, true);

                Criteria criteria = JSonHelper.GetObject<Criteria>(currentJObject, "criteria");
                List<Order> orders = JSonHelper.GetObject<List<Order>>(currentJObject, "orders");
                int pageNumber = JSonHelper.GetObject<int>(currentJObject, "pageNumber");
                int rowsPerPage = JSonHelper.GetObject<int>(currentJObject, "rowsPerPage");
                
                return GetListStock(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        public List<Model.DataContract.StockDepot> StockDepots(Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                // Unfiltered stock list with only paging applied.
                return GetListStock(null, null, pageNumber, rowsPerPage);
            });
        }

        public List<StockEmplacement> GetListStockEmplacement(String refArticle, Int32 idDepot, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            return ExecuteWithSageManagerInTryCatch<List<Model.DataContract.StockEmplacement>>(manager =>
            {
                // refArticle is checked before the StockManager call; the depot and both gammes
                // are forwarded as given, with gammes defaulting to 0.
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));

                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2).ToList());
            });
        }

        public List<StockEmplacement> GetListStockEmplacementV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads refArticle, idDepot and both gammes by name from the decoded object before
                // delegating.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, false);

                string refArticle = JSonHelper.GetObject<string>(currentJObject, "refArticle");
                int idDepot = JSonHelper.GetObject<int>(currentJObject, "idDepot");
                int idGamme1 = JSonHelper.GetObject<int>(currentJObject, "idGamme1");
                int idGamme2 = JSonHelper.GetObject<int>(currentJObject, "idGamme2");

                return GetListStockEmplacement(refArticle, idDepot, idGamme1, idGamme2);
            });
        }
        
        public List<StockEmplacement> StockEmplacements(String refArticle, String idDepot, String idGamme1 = "0", String idGamme2 = "0")
        {
            return ExecuteFuncInTryCatch(() => 
            {
                int gamme1, gamme2, depot;
                gamme1 = gamme2 = 0;

                // Each gamme string is parsed only when it is not null, so a null gamme stays 0,
                // while an empty string still fails TryParse and is reported. The depot is always
                // parsed. Example: idDepot "x", idGamme1 null, idGamme2 "abc" yields the names
                // idGamme2 and depot, in that order.
                List<String> depotIdGammeinNacList = new List<String>();
                if (idGamme1 != null)
                {
                    if (!Int32.TryParse(idGamme1, out gamme1))
                    {
                        depotIdGammeinNacList.Add("idGamme1");
                    }
                }
                if (idGamme2 != null)
                {
                    if (!Int32.TryParse(idGamme2, out gamme2))
                    {
                        depotIdGammeinNacList.Add("idGamme2");
                    }
                }

                if (!Int32.TryParse(idDepot, out depot))
                {
                    depotIdGammeinNacList.Add("depot");
                }

                if (depotIdGammeinNacList.Count > 0)
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(depotIdGammeinNacList);
                }

                // gamme1 and gamme2 are still 0 here for any gamme passed as null.
                return GetListStockEmplacement(refArticle, depot, gamme1, gamme2); 
            });
        }

        public List<StockDepot> GetListStockGamme(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch<List<Model.DataContract.StockDepot>>(manager =>
            {
                // Returns StockDepot items like GetListStock, but through
                // StockManager.GetListStockGamme; criteria, orders and paging are mapped the same
                // way.
                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetListStockGamme(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        public List<StockDepot> GetListStockGammeV2(string data)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                // Same payload layout as GetListStockV2.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, true);

                Criteria criteria = JSonHelper.GetObject<Criteria>(currentJObject, "criteria");
                List<Order> orders = JSonHelper.GetObject<List<Order>>(currentJObject, "orders");
                int pageNumber = JSonHelper.GetObject<int>(currentJObject, "pageNumber");
                int rowsPerPage = JSonHelper.GetObject<int>(currentJObject, "rowsPerPage");

                return GetListStockGamme(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        public StockDepot GetStockByRefArticle(String refArticle, Int32 idDepot)
        {
            return ExecuteWithSageManagerInTryCatch<StockDepot>(manager =>
            {
                // The depot id is not validated here; only refArticle is checked before the
                // lookup.
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));

                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetStockByRefArticle(refArticle, idDepot));
            });
        }

        public StockDepot GetStockByRefArticleV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads only refArticle and idDepot from the decoded object.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, false);

                string refArticle = JSonHelper.GetObject<string>(currentJObject, "refArticle");
                int idDepot = JSonHelper.GetObject<int>(currentJObject, "idDepot");

                return GetStockByRefArticle(refArticle, idDepot);
            });
        }

        public StockDepot StockDepotArticle(String refArticle, String idDepot)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                int depot;
                // A non-numeric idDepot leaves depot at 0 and is reported as "idDepot".
                if (!Int32.TryParse(idDepot, out depot))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<String> { "idDepot" });
                }

                return GetStockByRefArticle(refArticle, depot);
            });
        }

        public StockDepot GetStockByRefArticleGamme(String refArticle, Int32 idDepot, Int32 idGamme1, Int32 idGamme2)
        {
            return ExecuteWithSageManagerInTryCatch<StockDepot>(manager =>
            {
                // Same as GetStockByRefArticle, with both gamme ids forwarded; they have no
                // defaults in this overload.
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));

                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetStockByRefArticleGamme(refArticle, idDepot, idGamme1, idGamme2));
            });
        }

        public StockDepot GetStockByRefArticleGammeV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // All four fields are read from the payload and passed on in order.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, false);

                string refArticle = JSonHelper.GetObject<string>(currentJObject, "refArticle");
                int idDepot = JSonHelper.GetObject<int>(currentJObject, "idDepot");
                int idGamme1 = JSonHelper.GetObject<int>(currentJObject, "idGamme1");
                int idGamme2 = JSonHelper.GetObject<int>(currentJObject, "idGamme2");

                return GetStockByRefArticleGamme(refArticle, idDepot, idGamme1, idGamme2);
            });
        }

        public StockDepot StockDepotGamme(String refArticle, String idDepot, String idGamme1, String idGamme2)
        {
            return ExecuteFuncInTryCatch(() => 
            {
                int gamme1, gamme2, depot;
                // The gammes are preset because the || chain may stop before their TryParse calls.
                // None of the three strings has a default here, so callers must supply each one.
                gamme1 = gamme2 = 0;
                if (!Int32.TryParse(idDepot, out depot) || !Int32.TryParse(idGamme1, out gamme1) || !Int32.TryParse(idGamme2, out gamme2))
                {
                    // All three names are reported together, whichever parse failed.
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<String> { "idDepot", "idGamme1", "idGamme2" });
                }

                return GetStockByRefArticleGamme(refArticle, depot, gamme1, gamme2);
            });
        }

        public StockEmplacement GetStockEmplacement(String refArticle, Int32 idDepot, Int32 idEmplacement, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            return ExecuteWithSageManagerInTryCatch<StockEmplacement>(manager =>
            {
                // idEmplacement is required, while the gammes default to 0; refArticle is checked
                // before StockManager is queried.
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));

                return StockMapper.Instance.Map(manager.Gecomaes.StockManager.GetStockEmplacement(refArticle, idDepot, idEmplacement, idGamme1, idGamme2));
            });
        }

        public StockEmplacement GetStockEmplacementV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads five named fields, including idEmplacement, before delegating.
                JObject currentJObject = JSonHelper.GetJObjectFrom64(data, false);

                string refArticle = JSonHelper.GetObject<string>(currentJObject, "refArticle");
                int idDepot = JSonHelper.GetObject<int>(currentJObject, "idDepot");
                int idEmplacement = JSonHelper.GetObject<int>(currentJObject, "idEmplacement");
                int idGamme1 = JSonHelper.GetObject<int>(currentJObject, "idGamme1");
                int idGamme2 = JSonHelper.GetObject<int>(currentJObject, "idGamme2");

                return GetStockEmplacement(refArticle, idDepot, idEmplacement, idGamme1, idGamme2);
            });
        }

        public StockEmplacement StockEmplacementById(String refArticle, String idDepot, String idEmplacement, String idGamme1 = "0", String idGamme2 = "0")
        {
            return ExecuteFuncInTryCatch(() => 
            {
                int gamme1, gamme2, depot, emplacement;
                // depot is assigned by the first TryParse, which always runs; emplacement and the
                // gammes are preset because the || chain can stop before reaching their TryParse
                // calls.
                gamme1 = gamme2 = 0;
                emplacement = 0;
                if (!Int32.TryParse(idDepot, out depot) || !Int32.TryParse(idEmplacement, out emplacement) || !Int32.TryParse(idGamme1, out gamme1) || !Int32.TryParse(idGamme2, out gamme2))
                {
                    // The four names are reported together, whichever of the parses failed.
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<String> { "depot", "id", "gamme1", "gamme2" });
                }

                return GetStockEmplacement(refArticle, depot, emplacement, gamme1, gamme2);
            });
        }
        #endregion
    }
}
