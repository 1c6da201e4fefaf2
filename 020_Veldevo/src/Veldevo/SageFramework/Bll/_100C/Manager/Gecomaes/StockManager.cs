/*
 * Reads depots, storage locations, article and range-level stock, stock per location, and lot or
 * serial records from tables named with Context.SchemaPrefix, and turns the rows into business
 * objects through StockHelper. The five list methods share one pattern: they translate generic
 * Criteria and Order values through Mapper for a given EntityType, call GetAll when the translated
 * criteria is null and GetByCriteria otherwise, then map each row. The single-item lookups build
 * CriteriaComparison and CriteriaLogical trees on raw column names, take the first row, and return
 * null when there is none. Every call creates new repository and helper instances from Context and
 * Manager, so calls keep no state between them. GetCombinaisonLotSerie builds on
 * GetListLotSerieDisponible to spread a requested quantity across lots, earliest expiry first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Bll._100C.Helper.Gecomaes;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Bll._100C.Manager.Gecomaes
{
    /// <summary>
    /// Exposes the stock reads behind IStockManager; the manager passed in goes to the base
    /// constructor, and Context and Manager, which every method below uses, are not declared in
    /// this class.
    /// </summary>
    internal class StockManager : AbstractSageManagerable, IStockManager
    {
        public StockManager(ISageManager manager) : base(manager)
        { }


        /// <summary>
        /// Finds the storage location that counts as the default for one article variant in one
        /// depot, or null when the query returns no row. Ranges default to 0, which is how articles
        /// without ranges are matched, because the query turns missing range numbers into 0.
        /// </summary>
        public Emplacement GetEmplacementParDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            // The query builds every article and range pairing for every depot (the comma join
            // with F_DEPOT), then picks the main location in order of priority. First is the
            // range-level stock's DP_NoPrincipal when it is non-zero, then the article-level
            // stock's DP_NoPrincipal when it is non-zero, then the depot's DP_NoDefaut. For
            // example, range main 0, article main 12 and depot default 3 gives 12. The chosen
            // number is joined to F_DEPOTEMPL on both depot and location.
            var requestText = @"
           SELECT
	            DEMPL.*
            FROM 
	        (
		        SELECT
			        DAD.Ar_Ref as RefArticle,
			        DAD.AG_No1 as IdGamme1,
			        DAD.AG_No2 as IdGamme2,
			        DAD.DE_No as IdDepot,
			        CASE WHEN ISNULL(GST.DP_NoPrincipal,0)!=0 
				        THEN GST.DP_NoPrincipal
				        ELSE
					        CASE WHEN ISNULL(AST.DP_NoPrincipal,0)!=0
						        THEN AST.DP_NoPrincipal
						        ELSE DAD.DP_NoDefaut
					        END
			        END as IdEmplacementPrincipal
		        FROM
		        (
			        SELECT 
				        a.AR_ref as AR_Ref,
				        ISNULL(GAMMES.AG_No1,0) AS AG_NO1,
				        ISNULL(GAMMES.AG_No2,0) AS AG_NO2,
				        DEPOT.DE_No AS DE_No,
				        DEPOT.DP_NoDefaut AS DP_NoDefaut
			        FROM
				        " + Context.SchemaPrefix + @"F_ARTICLE a WITH (NOLOCK)
				        LEFT JOIN 
				        (
					        SELECT 
						        FARTGAMME1.AR_ref AS REFARTICLE,
						        ISNULL(FARTGAMME1.AG_No,0) as AG_No1,
						        ISNULL(FARTGAMME2.AG_No,0) as AG_No2
					        FROM 
					        (
						        SELECT 
							        AR_Ref,
							        AG_No
						        FROM " + Context.SchemaPrefix + @"F_ARTGAMME WITH (NOLOCK)
						        WHERE AG_Type = 0
					        ) AS FARTGAMME1
					        LEFT JOIN 
					        (
						        SELECT 
							        AR_Ref,
							        AG_No
						        FROM " + Context.SchemaPrefix + @"F_ARTGAMME WITH (NOLOCK)
						        WHERE AG_Type = 1
					        ) AS FARTGAMME2 ON FARTGAMME1.AR_Ref = FARTGAMME2.AR_Ref
				        ) GAMMES on a.AR_Ref=GAMMES.REFARTICLE,
				        " + Context.SchemaPrefix + @"F_DEPOT DEPOT WITH (NOLOCK)
		        ) DAD
		        LEFT JOIN " + Context.SchemaPrefix + @"F_ARTSTOCK AST WITH (NOLOCK) ON AST.AR_Ref = DAD.AR_Ref AND AST.DE_No = DAD.DE_No
		        LEFT JOIN " + Context.SchemaPrefix + @"F_GAMSTOCK GST WITH (NOLOCK) ON GST.AR_Ref = DAD.AR_Ref AND GST.DE_No = DAD.DE_No AND GST.AG_No1 = DAD.AG_No1 AND GST.AG_NO2 = DAD.AG_No2 
	        ) DECLINAISONARTICLEDEPOT 
            JOIN " + Context.SchemaPrefix + @"F_DEPOTEMPL DEMPL WITH (NOLOCK) on DEMPL.DE_No = DECLINAISONARTICLEDEPOT.IdDepot AND DECLINAISONARTICLEDEPOT.IdEmplacementPrincipal=DEMPL.DP_No
			WHERE 
				DECLINAISONARTICLEDEPOT.RefArticle = @RefArticle AND
				DECLINAISONARTICLEDEPOT.IdGamme1 = @IdGamme1 AND
				DECLINAISONARTICLEDEPOT.IdGamme2 = @IdGamme2 AND
				IdDepot=@IdDepot";

            var genericRepositorySage = GetNewGenericRepository();

            // The four values go in as SQL parameters; only the schema prefix is concatenated into
            // the text.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("RefArticle",refArticle),
                new SqlParameter("IdGamme1",idGamme1),
                new SqlParameter("IdGamme2",idGamme2),
                new SqlParameter("IdDepot",idDepot)
            };

            var dataTable = genericRepositorySage.GetData(requestText, parameters);

            // No result, whether null or an empty table, ends the lookup with null instead of
            // throwing.
            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                return null;
            }

            // Only the first row is read. The query selects DEMPL.* alone, so the row has the
            // shape the F_DEPOTEMPL repository expects.
            F_DEPOTEMPL depotEmplOM = new F_DEPOTEMPLRepository(Context).GetObjectFromDataRow(dataTable.Rows[0]);
            return GetNewStockHelper().Map(depotEmplOM);
        }


        #region DEPOT
        /// <summary>
        /// Retourne la liste des dépots
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur chaque emplacement
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public IList<Depot> GetListDepot(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The helper and repository are built once and reused for every row of this call.
            var result = new List<Depot>();
            var helper = GetNewStockHelper();
            var repository = GetNewF_DEPOTRepository();
            // Mapper translates the caller's generic criteria and orders into the depot table's
            // terms. A null translation sends the call down the GetAll branch, so no filter is
            // applied.
            var criteriaDepot = Mapper.MapCritereParam(criteria, EntityType.Depot);
            var ordersDepot = Mapper.MapOrderParam(orders, EntityType.Depot);

            if (criteriaDepot == null)
            {
                // Paging arguments pass through unchanged in both branches. Each row is mapped and
                // appended in the order the repository returns.
                repository.GetAll(ordersDepot, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(criteriaDepot, ordersDepot, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            return result;
        }
        /// <summary>
        /// Retourne le dépots du dépot dont l'identifiant est spcifié en paramètre
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur chaque emplacement
        /// </summary>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        public Depot GetDepot(int idDepot)
        {
            // Filters on the generic name "Id", which goes through Mapper inside GetListDepot.
            // This differs from the single-item lookups below, which use raw column names. Returns
            // null when no depot matches.
            return GetListDepot(new CriteriaComparison("Id", ComparisonOperator.Equals, idDepot)).FirstOrDefault();
        }
        #endregion

        #region STOCKS

        #region ARTICLE

        /// <summary>
        /// Retourne la liste des stocks
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur chaque StockDepot
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public IList<StockDepot> GetListStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same GetAll/GetByCriteria pattern as GetListDepot, applied to the article-level
            // stock table with EntityType.Stock.
            var result = new List<StockDepot>();
            var helper = GetNewStockHelper();
            var repository = GetNewF_ARTSTOCKRepository();
            var criteriaStock = Mapper.MapCritereParam(criteria, EntityType.Stock);
            var ordersStock = Mapper.MapOrderParam(orders, EntityType.Stock);

            if (criteriaStock == null)
            {
                repository.GetAll(ordersStock, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(criteriaStock, ordersStock, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            return result;
        }

        #endregion

        #region GAMME

        /// <summary>
        /// Retourne la liste des stocks de gamme
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur chaque StockDepot
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public IList<StockDepot> GetListStockGamme(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same pattern on the range-level stock table, using EntityType.StockGamme for
            // translation.
            var result = new List<StockDepot>();
            var helper = GetNewStockHelper();
            var repository = GetNewF_GAMSTOCKRepository();
            var criteriaStock = Mapper.MapCritereParam(criteria, EntityType.StockGamme);
            var ordersStock = Mapper.MapOrderParam(orders, EntityType.StockGamme);

            if (criteriaStock == null)
            {
                repository.GetAll(ordersStock, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(criteriaStock, ordersStock, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            return result;
        }

        #endregion

        #endregion

        #region STOCK

        #region ARTICLE

        /// <summary>
        /// Retourne le stock de l'article spécifié pour le dépot spécifié
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur le StockDepot
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        public StockDepot GetStockByRefArticle(string refArticle, int idDepot)
        {
            // Raw column names are used here because the criteria go straight to the repository
            // without passing through Mapper.
            var criteriaRefArticle = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var criteriaIdDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new []{ criteriaRefArticle, criteriaIdDepot });
            // Several matching rows are possible only if the table holds duplicates for one
            // article and depot. Only the first is kept, and null is returned when none is found.
            var o = new F_ARTSTOCKRepository(Context).GetByCriteria(criteria).FirstOrDefault();
            if (o == null)
            {
                return null;
            }
            return GetNewStockHelper().Map(o);
        }

        #endregion

        #region GAMME

        /// <summary>
        /// Retourne le stock de l'article spécifié pour le dépot spécifié et les gammes spécifiées
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur le StockDepot
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public StockDepot GetStockByRefArticleGamme(string refArticle, int idDepot, int idGamme1, int idGamme2)
        {
            // All four keys must match; an article without ranges would need idGamme1 and idGamme2
            // set to whatever values the table stores for it.
            var criteriaRefArticle = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var criteriaIdDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var criteriaIdGamme1 = new CriteriaComparison("AG_No1", ComparisonOperator.Equals, idGamme1);
            var criteriaIdGamme2 = new CriteriaComparison("AG_No2", ComparisonOperator.Equals, idGamme2);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, 
                new[] 
                { 
                    criteriaRefArticle,
                    criteriaIdDepot,
                    criteriaIdGamme1,
                    criteriaIdGamme2
                });
            // First match or null, the same as the article-level lookup.
            var o = new F_GAMSTOCKRepository(Context).GetByCriteria(criteria).FirstOrDefault();
            if (o == null)
            {
                return null;
            }
            return GetNewStockHelper().Map(o);
        }

        #endregion

        #endregion

        #region STOCK / EMPLACEMENT

        #region ARTICLE

        /// <summary>
        /// Retourne le stock/emplacement de l'article pour le dépot spécifié
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public IList<StockEmplacement> GetListStockEmplacement(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            // A first range of 0 means the article is treated as having no range, and idGamme2 is
            // then ignored. For example, (ref, 3, 0, 5) reads article-level location stock for
            // depot 3 and never uses 5.
            if (idGamme1 == 0)
            {
                return GetStockEmplacementByRefArticlePrivate(refArticle, idDepot);
            }
            return GetStockEmplacementByRefArticleGammesPrivate(refArticle, idDepot, idGamme1, idGamme2);
        }

        #endregion

        #region GAMME

        /// <summary>
        /// Retourne les combinaisons possible de lots/séries ssi l'article possède un canevas Lot/Série
        /// et que la quantité en stock est supérieure ou égale à la quantité requise
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="quantite"></param>
        /// <returns></returns>
        public IList<LotSerie> GetCombinaisonLotSerie(string refArticle, int idDepot, decimal quantite)
        {
            // On récupère les lots dispos ayant un stock>0 pour l'article triés par date de péruption
            List<LotSerie> listEnregistrement = GetListLotSerieDisponible(refArticle, idDepot, 0).OrderBy(o => o.DatePeremption).ToList();

            // Running total of the quantity already assigned to lots; the loop stops as soon as it
            // reaches the requested amount.
            var cumulQuantite = 0M;
            List<LotSerie> lotAUtiliser = new List<LotSerie>();
            // The available lots are taken with depot 0, so they come from every depot. OrderBy is
            // a stable sort, so lots with the same expiry keep the repository's serial-number and
            // Cbmarq order.
            for (int i = 0; i < listEnregistrement.Count; i++)
            {
                // Checked at the start of each pass, so a requested quantity of 0 or less returns
                // an empty list at once without throwing.
                if (cumulQuantite >= quantite)
                {
                    break;
                }

                var currentLot = listEnregistrement[i];
                // Net available stock is the remaining quantity minus the reserved quantity; lots
                // with nothing left after reservations are skipped.
                var currentQuantite = currentLot.QuantiteRestante - currentLot.QuantiteReserve;
                if (currentQuantite > 0)
                {
                    var stock = 0M;
                    var qteRestantDemande = quantite - cumulQuantite;
                    // Takes the whole lot when it cannot cover the rest of the demand, otherwise
                    // only the missing part. Example: demand 8, lot A has 6 net and lot B has 5,
                    // so A gives 6, B gives 2, and the total reaches 8.
                    if (qteRestantDemande > currentQuantite)
                    {
                        stock = currentQuantite;
                    }
                    else
                    {
                        stock = qteRestantDemande;
                    }

                    // A copy is returned rather than the lot itself. Setting Quantite after Add
                    // still changes the listed entry, because the list holds the same reference.
                    var reservationLotNoConverti = CloneForReturn(currentLot);
                    lotAUtiliser.Add(reservationLotNoConverti);
                    reservationLotNoConverti.Quantite = stock;

                    cumulQuantite += stock;
                }
            }


            // Thrown when every lot together cannot cover the demand. In the example above, a
            // demand of 20 against 6 + 5 = 11 ends here, and no partial list is returned.
            if (cumulQuantite < quantite)
            {
                throw new ArgumentException(string.Format("Il n'existe pas suffisament de stock dans les lots disponibles de '{0}' pour générer une combinaison de lots couvrant {1} articles !"
                    ,refArticle,quantite));
            }

            return lotAUtiliser;
        }

        /// <summary>
        /// Retourne le stock/emplacement de l'article pour le dépot spécifié et l'emplacement spécifié
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idEmplacement"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public StockEmplacement GetStockEmplacement(string refArticle, int idDepot, int idEmplacement, int idGamme1 = 0, int idGamme2 = 0)
        {
            // Same range rule as GetListStockEmplacement, with the location number added as a
            // filter. The first match is returned, or null when the list is empty.
            if (idGamme1 == 0)
            {
                return GetStockEmplacementByRefArticlePrivate(refArticle, idDepot, idEmplacement).FirstOrDefault();
            }
            return GetStockEmplacementByRefArticleGammesPrivate(refArticle, idDepot, idGamme1, idGamme2, idEmplacement).FirstOrDefault();
        }
        #endregion

        #endregion

        #region EMPLACEMENT

        #region LOT

        #region LOT
        /// <summary>
        /// Retourne la liste des lots/séries
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public IList<LotSerie> GetListLotSerie(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same GetAll/GetByCriteria pattern on the lot/serial table, using
            // EntityType.LotSerie.
            var result = new List<LotSerie>();
            var helper = GetNewStockHelper();
            var repository = GetNewF_LOTSERIERepository();
            var criteriaLotSerie = Mapper.MapCritereParam(criteria, EntityType.LotSerie);
            var ordersLotSerie = Mapper.MapOrderParam(orders, EntityType.LotSerie);

            if (criteriaLotSerie == null)
            {
                repository.GetAll(ordersLotSerie, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(criteriaLotSerie, ordersLotSerie, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            return result;
        }
        #endregion

        #region DISPOSITION

        /// <summary>
        /// Retourne la liste des lots disponibles pour un article donné ayant une qteDispo mini
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot">0 pour tous les dépôts</param>
        /// <returns></returns>
        public IList<LotSerie> GetListLotSerieDisponible(string refArticle, int idDepot = 0, decimal qteDispo = 0)
        {
            // Builds the filters on raw columns. The article must match, the lot must not be
            // flagged as exhausted, and LS_QteRestant must be strictly above qteDispo.
            var result = new List<LotSerie>();
            var criteriaRefArticle = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var criteriaLotNonEpuise = new CriteriaComparison("LS_LotEpuise", ComparisonOperator.Equals, 0);
            var criteriaQteRestanteInferieurToZero = new CriteriaComparison("LS_QteRestant", ComparisonOperator.GreaterThan, qteDispo);
            List<Criteria> listCriteria = new List<Criteria>() { criteriaRefArticle, criteriaLotNonEpuise, criteriaQteRestanteInferieurToZero };
            // Any idDepot of 0 or less adds no depot filter, so lots from all depots are returned.
            if (idDepot > 0)
            {
                var criteriaDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
                listCriteria.Add(criteriaDepot);
            }
            // Earliest expiry first, then serial number, then Cbmarq. This gives a fixed order
            // when several lots share an expiry date.
            var listOrder = new List<Order>()
            {
                new Order("LS_Peremption", OrderType.Asc)
                ,new Order("LS_NoSerie", OrderType.Asc)
                ,new Order("Cbmarq", OrderType.Asc)
            };
            var helper = GetNewStockHelper();
            var repository = GetNewF_LOTSERIERepository();
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, listCriteria);
            foreach (var line in repository.GetByCriteria(criteria, listOrder))
            {
                // Reservations are subtracted only after the query, so qteDispo is compared with
                // the remaining quantity before reservations. For example, a lot with
                // LS_QteRestant 5 and LS_QteRes 5 passes the SQL filter but is dropped here.
                var qteRestant = line.LS_QteRestant - line.LS_QteRes;
                if (qteRestant > 0)
                {
                    result.Add(helper.Map(line));
                }
            }
            return result;
        }

        #endregion


        #endregion

        #region EMPLACEMENT

        /// <summary>
        /// Retourne la liste des emplacement
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur chaque emplacement
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public IList<Emplacement> GetListEmplacement(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same GetAll/GetByCriteria pattern on the location table, using
            // EntityType.Emplacement.
            var result = new List<Emplacement>();
            var helper = GetNewStockHelper();
            var repository = GetNewF_DEPOTEMPLRepository();
            var criteriaEmplacement = Mapper.MapCritereParam(criteria, EntityType.Emplacement);
            var ordersEmplacement = Mapper.MapOrderParam(orders, EntityType.Emplacement);

            if (criteriaEmplacement == null)
            {
                repository.GetAll(ordersEmplacement, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(criteriaEmplacement, ordersEmplacement, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            return result;
        }

        /// <summary>
        /// Retourne la liste des emplacements pour un depot
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur chaque emplacement
        /// </summary>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        public IList<Emplacement> GetListEmplacementByDepot(int idDepot)
        {
            var result = new List<Emplacement>();
            // Filters on the raw depot column with no paging or ordering. A depot with no
            // locations yields an empty list.
            var criteria = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var helper = GetNewStockHelper();
            GetNewF_DEPOTEMPLRepository().GetByCriteria(criteria)
                .ForEach(o => result.Add(helper.Map(o)));
            return result;
        }

        /// <summary>
        /// Retourne l'emplacement dont l'identifiant est passé en paramètre pour le dépot spécifié
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur l'emplacement
        /// </summary>
        /// <param name="idDepot"></param>
        /// <param name="idEmplacement"></param>
        /// <returns></returns>
        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            // Both depot and location number must match, since a location number is looked up
            // within its depot. Returns null when there is no row.
            var criteriaDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var criteriaEmplacement = new CriteriaComparison("DP_No", ComparisonOperator.Equals, idEmplacement);
            var criteria = new CriteriaLogical(LogicalOperator.And, new List<Criteria>() { criteriaDepot, criteriaEmplacement });
            var helper = GetNewStockHelper();
            var o = GetNewF_DEPOTEMPLRepository().GetByCriteria(criteria)
                .FirstOrDefault();
            if (o == null)
            {
                return null;
            }
            return helper.Map(o);
        }

        #endregion

        #endregion

        #region PRIVATE METHODS

        #region GAMME

        /// <summary>
        /// Retourne le stock/localisation de l'article spécifié pour le dépot spécifié et les gammes spécifiées
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur le StockDepot
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <param name="idEmplacement"></param>
        /// <returns></returns>
        private IList<StockEmplacement> GetStockEmplacementByRefArticleGammesPrivate(string refArticle, int idDepot, int idGamme1, int idGamme2, int? idEmplacement= null)
        {
            // Reads range-level stock per location. A null idEmplacement leaves out the location
            // filter, and then every location of that variant in the depot is returned.
            IList<StockEmplacement> result = new List<StockEmplacement>();
            var criteriaRefArticle = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var criteriaIdDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var criteriaIdGamme1 = new CriteriaComparison("AG_No1", ComparisonOperator.Equals, idGamme1);
            var criteriaIdGamme2 = new CriteriaComparison("AG_No2", ComparisonOperator.Equals, idGamme2);
            var listCriteria = new List<Criteria>() {
                criteriaRefArticle,
                criteriaIdDepot,
                criteriaIdGamme1,
                criteriaIdGamme2
            };
            if (idEmplacement != null)
            {
                var criteriaIdEmplacement = new CriteriaComparison("DP_No", ComparisonOperator.Equals, idEmplacement);
                listCriteria.Add(criteriaIdEmplacement);
            }
            var repository = GetNewF_GAMSTOCKEMPLRepository();
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, listCriteria);
            var dataRows = repository.GetByCriteria(criteria);
            // A null from the repository gives an empty list, so callers can rely on a non-null
            // result.
            if (dataRows == null)
            {
                return result;
            }
            var helper = GetNewStockHelper();
            dataRows.ForEach(o => result.Add(helper.Map(o)));

            return result;
        }

        #endregion

        #region ARTICLE
        /// <summary>
        /// Retourne le stock/localisation de l'article pour le dépot spécifié
        /// 
        /// [MAES]
        /// Injecte la référence article et l'id de dépôt sur le StockDepot
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idEmplacement"></param>
        /// <returns></returns>
        private IList<StockEmplacement> GetStockEmplacementByRefArticlePrivate(string refArticle, int idDepot, int? idEmplacement= null)
        {
            // Article-level version of the method above, with the same optional location filter
            // and the same empty-list handling when the repository returns null.
            IList<StockEmplacement> result = new List<StockEmplacement>();
            var criteriaRefArticle = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var criteriaIdDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var listCriteria = new List<Criteria>() {
                criteriaRefArticle,
                criteriaIdDepot
            };
            if (idEmplacement != null)
            {
                var criteriaIdEmplacement = new CriteriaComparison("DP_No", ComparisonOperator.Equals, idEmplacement);
                listCriteria.Add(criteriaIdEmplacement);
            }
            var repository = GetNewF_ARTSTOCKEMPLRepository();
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, listCriteria);
            var dataRows = repository.GetByCriteria(criteria);
            if (dataRows == null)
            {
                return result;
            }
            var helper = GetNewStockHelper();
            dataRows.ForEach(o => result.Add(helper.Map(o)));

            return result;
        }

        #endregion

        /// <summary>
        /// Copies the identifying and descriptive fields of a lot. It resets the remaining and
        /// reserved quantities to 0 and the exhausted flag to false. The copied Quantite is
        /// overwritten by GetCombinaisonLotSerie with the amount assigned to the lot.
        /// </summary>
        private LotSerie CloneForReturn(LotSerie lot)
        {
            return new LotSerie()
            {
                Complement = lot.Complement
                , DateFabrication = lot.DateFabrication
                , DatePeremption = lot.DatePeremption
                , EstEpuise = false
                , IdDepot = lot.IdDepot
                , NumLotSerie = lot.NumLotSerie
                , Quantite = lot.Quantite
                , QuantiteReserve = 0
                , QuantiteRestante = 0
                , RefArticle = lot.RefArticle
                , TypeMouvement = lot.TypeMouvement
                , Createur = lot.Createur
                , DateModification = lot.DateModification
                , DateCreation = lot.DateCreation
                , UtilisateurCreateur = lot.UtilisateurCreateur
            };
        }

        #region HELPER

        /// <summary>
        /// A new helper bound to the shared Manager is created on each call; none is cached on the
        /// instance.
        /// </summary>
        private StockHelper GetNewStockHelper()
        {
            return new StockHelper(Manager);
        }

        #endregion

        #region REPOSITORY

        /// <summary>
        /// Generic repository used to run the raw SQL in GetEmplacementParDefaut and return a
        /// DataTable.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        /// <summary>
        /// These factories each return a new repository bound to Context, so no repository instance
        /// is shared across calls.
        /// </summary>
        private F_DEPOTEMPLRepository GetNewF_DEPOTEMPLRepository()
        {
            return new F_DEPOTEMPLRepository(Context);
        }

        private F_ARTSTOCKEMPLRepository GetNewF_ARTSTOCKEMPLRepository()
        {
            return new F_ARTSTOCKEMPLRepository(Context);
        }

        private F_GAMSTOCKEMPLRepository GetNewF_GAMSTOCKEMPLRepository()
        {
            return new F_GAMSTOCKEMPLRepository(Context);
        }

        private F_LOTSERIERepository GetNewF_LOTSERIERepository()
        {
            return new F_LOTSERIERepository(Context);
        }

        private F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository()
        {
            return new F_GAMSTOCKRepository(Context);
        }


        private F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository()
        {
            return new F_ARTSTOCKRepository(Context);
        }

        private F_DEPOTRepository GetNewF_DEPOTRepository()
        {
            return new F_DEPOTRepository(Context);
        }
        #endregion

        #endregion

    }
}
