/*
 * Reads stock data from the Sage tables for the business layer: depots, storage locations,
 * per-depot stock for articles and for gamme combinations, stock per location, and lot/serial
 * records. Most list methods follow one path: Mapper translates model-level criteria and orders
 * for an entity type, a repository built on the shared Context runs the query, and a StockHelper
 * built on Manager maps each DTO to a DataModel object. Single-record lookups instead build
 * column-level criteria themselves and query the repository directly. The default location comes
 * from one hand-written SQL query. Lot allocation chains two methods: it reads the available lots,
 * then splits them by expiry date to cover a requested quantity.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    /// <summary>
    /// Context, which supplies the repositories and the schema prefix, and Manager, which the
    /// helpers use, both come from the base class that the constructor initialises.
    /// </summary>
    internal class StockManager : AbstractSageManagerable, IStockManager
    {
        public StockManager(ISageManager manager) : base(manager) { }

        #region public

        #region Emplacement

        /// <summary>
        /// Returns the default storage location of an article variant in a depot, or null when the
        /// query finds none. The gamme defaults of 0 match articles without gammes, because the
        /// query turns missing gamme numbers into 0.
        /// </summary>
        public Emplacement GetEmplacementParDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {           
            // The comma join crosses every article, once for each of its gamme pairs (type 0 and
            // type 1, with missing values as 0), with every depot. The principal location is the
            // gamme stock's DP_NoPrincipal if non-zero, else the article stock's, else the depot's
            // DP_NoDefaut: gamme 0, article 12 and depot 5 give 12. That number is then joined to
            // F_DEPOTEMPL in the same depot. Context.SchemaPrefix is put before each table name.
            var sql = @"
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
				        "+ Context.SchemaPrefix + @"F_ARTICLE a WITH (NOLOCK)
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
						        FROM "+ Context.SchemaPrefix + @"F_ARTGAMME WITH (NOLOCK)
						        WHERE AG_Type = 0
					        ) AS FARTGAMME1
					        LEFT JOIN 
					        (
						        SELECT 
							        AR_Ref,
							        AG_No
						        FROM "+ Context.SchemaPrefix + @"F_ARTGAMME WITH (NOLOCK)
						        WHERE AG_Type = 1
					        ) AS FARTGAMME2 ON FARTGAMME1.AR_Ref = FARTGAMME2.AR_Ref
				        ) GAMMES on a.AR_Ref=GAMMES.REFARTICLE,
				        "+ Context.SchemaPrefix + @"F_DEPOT DEPOT WITH (NOLOCK)
		        ) DAD
		        LEFT JOIN "+ Context.SchemaPrefix + @"F_ARTSTOCK AST WITH (NOLOCK) ON AST.AR_Ref = DAD.AR_Ref AND AST.DE_No = DAD.DE_No
		        LEFT JOIN "+ Context.SchemaPrefix + @"F_GAMSTOCK GST WITH (NOLOCK) ON GST.AR_Ref = DAD.AR_Ref AND GST.DE_No = DAD.DE_No AND GST.AG_No1 = DAD.AG_No1 AND GST.AG_NO2 = DAD.AG_No2 
	        ) DECLINAISONARTICLEDEPOT 
            JOIN "+ Context.SchemaPrefix + @"F_DEPOTEMPL DEMPL WITH (NOLOCK) on DEMPL.DE_No = DECLINAISONARTICLEDEPOT.IdDepot AND DECLINAISONARTICLEDEPOT.IdEmplacementPrincipal=DEMPL.DP_No
			WHERE 
				DECLINAISONARTICLEDEPOT.RefArticle = @RefArticle AND
				DECLINAISONARTICLEDEPOT.IdGamme1 = @IdGamme1 AND
				DECLINAISONARTICLEDEPOT.IdGamme2 = @IdGamme2 AND
				IdDepot=@IdDepot";

            // Parameter names match the @ placeholders, and only these four values vary between
            // calls.
            var param = new List<SqlParameter>
            {
                new SqlParameter("RefArticle", refArticle),
                new SqlParameter("IdGamme1", idGamme1),
                new SqlParameter("IdGamme2", idGamme2),
                new SqlParameter("IdDepot", idDepot),
            };

            // The generic repository runs the raw text and returns a table, or null.
            var repo = GetNewGenericRepository();
            var dt = repo.GetData(sql, param);
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            
            // Only the first row is used, and the F_DEPOTEMPL repository can read it because the
            // outer query selects only DEMPL columns.
            var emplacement =  GetNewF_DEPOTEMPLRepository().GetObjectFromDataRow(dt.Rows[0]);
            return this.GetNewStockHelper().Map(emplacement);
        }
        #endregion

        #region Depot
        /// <summary>
        /// Mapper translates the model-level criteria and orders for the Depot entity. When the
        /// translated criteria are null, GetAll reads the table; otherwise GetByCriteria applies
        /// them. Orders and paging values go through unchanged in both branches.
        /// </summary>
        public IList<Depot> GetListDepot(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<Depot>();
            var helper = GetNewStockHelper();

            var repo = GetNewF_DEPOTRepository();
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.Depot);
            var newOrders = Mapper.MapOrderParam(orders, EntityType.Depot);

            if (newCriteria == null)
                repo.GetAll(orders: newOrders,
                    pageNumber: pageNumber,
                    rowsPerPage: rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            else
                repo.GetByCriteria(criteria: newCriteria,
                    orders: newOrders,
                    pageNumber: pageNumber,
                    rowsPerPage: rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            return data;
        }

        public Depot GetDepot(int idDepot)
        {
            // Uses the model name Id, which goes through Mapper, and returns null when no depot
            // matches.
            return GetListDepot(new CriteriaComparison("Id", ComparisonOperator.Equals, idDepot)).FirstOrDefault();
        }
        #endregion
        #region Stock
        /// <summary>
        /// Same pattern as GetListDepot, over article-level stock mapped as the Stock entity.
        /// </summary>
        public IList<StockDepot> GetListStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<StockDepot>();
            var helper = GetNewStockHelper();

            var repo = GetNewF_ARTSTOCKRepository();
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.Stock);
            var newOrders = Mapper.MapOrderParam(orders, EntityType.Stock);

            if (newCriteria == null)
                repo.GetAll(orders: newOrders,
                    pageNumber: pageNumber,
                    rowsPerPage: rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            else
                repo.GetByCriteria(criteria: newCriteria,
                    orders: newOrders,
                    pageNumber: pageNumber,
                    rowsPerPage: rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            return data;
        }

        /// <summary>
        /// Same pattern over stock per gamme combination; the results share the StockDepot model
        /// with article stock.
        /// </summary>
        public IList<StockDepot> GetListStockGamme(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<StockDepot>();
            var helper = GetNewStockHelper();

            var repo = GetNewF_GAMSTOCKRepository();
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.StockGamme);
            var newOrders = Mapper.MapOrderParam(orders, EntityType.StockGamme);

            if (newCriteria == null)
                repo.GetAll(orders: newOrders,
                    pageNumber: pageNumber,
                    rowsPerPage: rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            else
                repo.GetByCriteria(criteria: newCriteria,
                    orders: newOrders,
                    pageNumber: pageNumber,
                    rowsPerPage: rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            return data;
        }
        

        /// <summary>
        /// Unlike the list methods, these criteria use table column names and go straight to the
        /// repository without Mapper. Returns the first matching row mapped, or null when the
        /// article has no stock record in that depot.
        /// </summary>
        public StockDepot GetStockByRefArticle(string refArticle, int idDepot)
        {
            var critArt = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var critDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);

            var crit = new CriteriaLogical(LogicalOperator.And, critArt, critDepot);

            var stock = GetNewF_ARTSTOCKRepository().GetByCriteria(crit).FirstOrDefault();
            if (stock == null)
            {
                return null;
            }
            return GetNewStockHelper().Map(stock);
        }

        /// <summary>
        /// Gamme-level counterpart: all four columns must match, otherwise the result is null.
        /// </summary>
        public StockDepot GetStockByRefArticleGamme(string refArticle, int idDepot, int idGamme1, int idGamme2)
        {
            var critArt = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var critDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var critGamme1 = new CriteriaComparison("AG_No1", ComparisonOperator.Equals, idGamme1);
            var critGamme2 = new CriteriaComparison("AG_No2", ComparisonOperator.Equals, idGamme2);

            var crit = new CriteriaLogical(LogicalOperator.And, critArt, critDepot, critGamme1, critGamme2);

            var stock = GetNewF_GAMSTOCKRepository().GetByCriteria(crit).FirstOrDefault();
            if (stock == null)
            {
                return null;
            }
            return GetNewStockHelper().Map(stock);
        }
        #endregion
        #region Emplacement

        /// <summary>
        /// idGamme1 alone picks the table. With 0, the method reads article-level location stock
        /// and ignores idGamme2. With any other value, it reads gamme-level location stock with
        /// both gamme numbers. Every location of the depot is returned.
        /// </summary>
        public IList<StockEmplacement> GetListStockEmplacement(string refArticle, int idDepot, int idGamme1=0 , int idGamme2=0)
        {           
            
            if (idGamme1 == 0)
            {
                // stock art
                return GetStockEmplacementByRefArticlePrivate(refArticle, idDepot);
            }
            // stock gamme
            return GetStockEmplacementByRefArticleGammesPrivate(refArticle, idDepot, idGamme1, idGamme2);
        }

        /// <summary>
        /// Same choice on idGamme1 as GetListStockEmplacement, narrowed to one location, and
        /// returns the first match or null.
        /// </summary>
        public Veldevo.SageFramework.DataModel.StockEmplacement GetStockEmplacement(string refArticle, int idDepot, int idEmplacement, int idGamme1 = 0, int idGamme2 = 0)
        {
            if (idGamme1 == 0)
            {
                // stock art
                return GetStockEmplacementByRefArticlePrivate(refArticle, idDepot, idEmplacement).FirstOrDefault();
            }
            // stock gamme
            return GetStockEmplacementByRefArticleGammesPrivate(refArticle, idDepot, idGamme1, idGamme2, idEmplacement).FirstOrDefault();
        }
        #endregion
        #region Lot serie

        /// <summary>
        /// Same pattern as GetListDepot over the lot/serial table for the LotSerie entity.
        /// </summary>
        public IList<LotSerie> GetListLotSerie(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<LotSerie>();
            var helper = GetNewStockHelper();
            var repo = GetNewF_LOTSERIERepository();
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.LotSerie);
            var newOrders = Mapper.MapOrderParam(orders, EntityType.LotSerie);

            if (newCriteria == null)
                repo.GetAll(orders: newOrders,
                    pageNumber: pageNumber,
                    rowsPerPage: rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            else
                repo.GetByCriteria(criteria: newCriteria,
                    orders: newOrders,
                    pageNumber: pageNumber,
                    rowsPerPage: rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            return data;
        }

        /// <summary>
        /// Returns an article's lots that still have free quantity, sorted by expiry date, serial
        /// number and then Cbmarq. An idDepot of 0 or below searches every depot.
        /// </summary>
        public IList<LotSerie> GetListLotSerieDisponible(string refArticle, int idDepot=0, decimal qteDispo = 0)
        {        
            var data = new List<LotSerie>();

            // Criteres
            var critArticle = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            // Only lots not flagged as exhausted are kept.
            var critNonEpuise = new CriteriaComparison("LS_LotEpuise", ComparisonOperator.Equals, 0);
            // qteDispo is a strict lower bound on the remaining quantity, so the default 0 drops
            // lots with nothing remaining. Reserved quantity is handled after the query.
            var critDispo = new CriteriaComparison("LS_QteRestant", ComparisonOperator.GreaterThan, qteDispo);
            var cols = new List<Criteria>() { critArticle, critNonEpuise, critDispo };
            if (idDepot > 0)
            {
                var critDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
                cols.Add(critDepot);
            }

            // Ordres de tri
            var orders = new List<Order>(){
                new Order("LS_Peremption", OrderType.Asc),
                new Order("LS_NoSerie", OrderType.Asc),
                new Order("Cbmarq", OrderType.Asc)
            };

            var helper = GetNewStockHelper();
            var repo = GetNewF_LOTSERIERepository();
            var crit = new CriteriaLogical(LogicalOperator.And, cols);

            foreach (var l in repo.GetByCriteria(crit, orders))
            {
                // The reserved part is subtracted in memory: 10 remaining with 10 reserved gives 0
                // and is skipped, while 10 with 4 reserved gives 6 and is kept.
                var restant = l.LS_QteRestant - l.LS_QteRes;
                if (restant > 0)
                {
                    data.Add(helper.Map(l));
                }
            }
            return data;
        }

        /// <summary>
        /// Génère une combinaison des lots SERIES disponibles pour satisfaire la quantite demandée.
        /// La combinaison respecte l'ordre des dates de péremption (les premiers expirant en premier)
        /// </summary>
        /// <param name="refArticle">Ref Article du lot serie concerné</param>
        /// <param name="idDepot">id depot concerné</param>
        /// <param name="quantite">la quantite à sélectionner</param>
        /// <returns></returns>
        public IList<LotSerie> GetCombinaisonLotSerie(string refArticle, int idDepot, decimal quantite)
        {
            // le resultat
            var lotSeries = GetListLotSerieDisponible(refArticle, idDepot)
                .OrderBy(o => o.DatePeremption)
                .ToList();

            // The lots were read for the given depot and re-sorted by DatePeremption. OrderBy is
            // stable, so lots with equal dates keep the serial-number and Cbmarq order from the
            // query.
            var res = new List<LotSerie>();
            decimal resultat = decimal.Zero;
            // The loop stops once the total reaches quantite, and each lot gives the smaller of
            // its free stock and what is still missing. Free stocks of 3 and 5 for a request of 6:
            // the first lot gives 3, the second gives 3 of its 5, and the list ends with two
            // entries.
            for (int i = 0; i < lotSeries.Count && resultat < quantite; i++)
            {
                var lot = lotSeries[i];

                var stockRestant = lot.QuantiteRestante - lot.QuantiteReserve;
                // Lots without free stock add nothing and are not returned.
                if (stockRestant <= decimal.Zero)
                {
                    continue;
                }

                decimal qteUtilisee = decimal.Zero;
                var qteManquante = quantite - resultat;
                if (qteManquante > stockRestant)
                {
                    qteUtilisee = stockRestant;
                }
                else
                {
                    qteUtilisee = qteManquante;
                }
                // Each entry is a copy, so the queried lots stay unchanged. Quantite is set after
                // cloning because CloneForReturn copies the lot's own Quantite.
                var l = CloneForReturn(lot);
                res.Add(l);
                l.Quantite = qteUtilisee;
                resultat += qteUtilisee;
            }

            // A quantite of 0 or less never enters the loop and returns an empty list. If all free
            // stock together is below quantite, nothing is returned and ArgumentException is
            // thrown.
            if (resultat < quantite)
            {
                throw new ArgumentException(
                    $"Il n'existe pas suffisament de stock dans les lots disponibles de '{refArticle}' pour générer une combinaison de lots couvrant {quantite} articles !");
            }
            return res;
        }        
        #endregion
        #region Emplacement

        /// <summary>
        /// Same pattern as GetListDepot for the Emplacement entity.
        /// </summary>
        public IList<Emplacement> GetListEmplacement(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<Emplacement>();
            var helper = GetNewStockHelper();

            var repo = GetNewF_DEPOTEMPLRepository();
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.Emplacement);
            var newOrders = Mapper.MapOrderParam(orders, EntityType.Emplacement);

            if (newCriteria == null)
                repo.GetAll(orders: newOrders,
                    pageNumber: pageNumber,
                    rowsPerPage: rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            else
                repo.GetByCriteria(criteria: newCriteria,
                    orders: newOrders,
                    pageNumber: pageNumber,
                    rowsPerPage: rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            return data;
        }

        /// <summary>
        /// Lists the locations of one depot, filtered on the DE_No column directly without Mapper.
        /// </summary>
        public IList<Emplacement> GetListEmplacementByDepot(int idDepot)
        {
            var data = new List<Emplacement>();
            var crit = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);

            var helper = GetNewStockHelper();
            GetNewF_DEPOTEMPLRepository().GetByCriteria(crit).ForEach(o => data.Add(helper.Map(o)));
            return data;
        }

        /// <summary>
        /// The location number is matched together with its depot, and the method returns null when
        /// that pair does not exist.
        /// </summary>
        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            var critDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var critEmpla = new CriteriaComparison("DP_No", ComparisonOperator.Equals, idEmplacement);
            var crit = new CriteriaLogical(LogicalOperator.And, critDepot, critEmpla);

            var helper = GetNewStockHelper();
            var dto = GetNewF_DEPOTEMPLRepository().GetByCriteria(crit).FirstOrDefault();
            if (dto == null)
            {
                return null;
            }
            return helper.Map(dto);
        }
        #endregion

        #endregion

        #region private

        /// <summary>
        /// Reads location stock for one gamme combination in a depot. A null idEmplacement adds no
        /// location filter, so every location comes back. A null repository result gives an empty
        /// list, not null.
        /// </summary>
        private IList<StockEmplacement> GetStockEmplacementByRefArticleGammesPrivate(string refArticle, int idDepot, int idGamme1, int idGamme2, int? idEmplacement = null)
        {
            IList<StockEmplacement> data = new List<StockEmplacement>();

            // Criteres
            var critArticle = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var critDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var critGamme1 = new CriteriaComparison("AG_No1", ComparisonOperator.Equals, idGamme1);
            var critGamme2 = new CriteriaComparison("AG_No2", ComparisonOperator.Equals, idGamme2);
            var cols = new List<Criteria>() { critArticle, critDepot, critGamme1, critGamme2 };
            if (idEmplacement.HasValue)
            {
                var critEmpla = new CriteriaComparison("DP_No", ComparisonOperator.Equals, idEmplacement);
                cols.Add(critEmpla);
            }

            var repo = GetNewF_GAMSTOCKEMPLRepository();
            var crit = new CriteriaLogical(LogicalOperator.And, cols);
            var listeStock = repo.GetByCriteria(crit);

            if (listeStock == null)
            {
                return data;
            }
            var helper = GetNewStockHelper();
            listeStock.ForEach(o => data.Add(helper.Map(o)));
            return data;
        }

        /// <summary>
        /// Article-level counterpart, filtered only on article, depot and the optional location.
        /// </summary>
        private IList<StockEmplacement> GetStockEmplacementByRefArticlePrivate(string refArticle, int idDepot, int? idEmplacement = null)
        {
            IList<StockEmplacement> data = new List<StockEmplacement>();

            var critArt = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var critDepot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);

            var cols = new List<Criteria>() { critArt, critDepot };
            if (idEmplacement.HasValue)
            {
                var critEmpla = new CriteriaComparison("DP_No", ComparisonOperator.Equals, idEmplacement);
                cols.Add(critEmpla);
            }
            var repo = GetNewF_ARTSTOCKEMPLRepository();
            var crit = new CriteriaLogical(LogicalOperator.And, cols);
            var listeStock = repo.GetByCriteria(crit);


            if (listeStock == null)
            {
                return data;
            }
            var helper = GetNewStockHelper();
            listeStock.ForEach(o => data.Add(helper.Map(o)));
            return data;
        }

        /// <summary>
        /// Cloner un objet LotSerie pour le réaffecter à un mouvement de stock.
        /// Les informations supplémentaires dans LotSerie sont remises à zéro.
        /// </summary>
        /// <param name="lot">le lot à cloner</param>
        /// <returns>le clone de l'original</returns>
        private LotSerie CloneForReturn(LotSerie lot)
        {
            // Stock figures are reset (not exhausted, reserved and remaining at 0), while
            // identity, dates and audit fields are copied.
            return new LotSerie
            {
                Complement = lot.Complement,
                DateFabrication = lot.DateFabrication,
                DatePeremption = lot.DatePeremption,
                EstEpuise = false,
                IdDepot = lot.IdDepot,
                NumLotSerie = lot.NumLotSerie,
                Quantite = lot.Quantite,
                QuantiteReserve = decimal.Zero,
                QuantiteRestante = decimal.Zero,
                RefArticle = lot.RefArticle,
                TypeMouvement = lot.TypeMouvement,
                Createur = lot.Createur,
                DateModification = lot.DateModification,
                DateCreation = lot.DateCreation,
                UtilisateurCreateur = lot.UtilisateurCreateur
            };
        }

        /// <summary>
        /// Creates a new helper on the current Manager for each call; it does all DTO-to-model
        /// mapping here.
        /// </summary>
        private StockHelper GetNewStockHelper()
        {
            return new StockHelper(Manager);
        }

        // Dal
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            // Runs raw SQL such as the default-location query.
            return new GenericRepository(Context);
        }

        /// <summary>
        /// Each factory builds a new repository on the shared Context and none is cached, so every
        /// call uses its own instances.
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
    }
}
