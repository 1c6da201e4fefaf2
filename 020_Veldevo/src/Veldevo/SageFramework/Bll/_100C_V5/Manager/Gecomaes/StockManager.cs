using Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes
{
    /// <summary>
    /// Classe permettant la gestion des stocks
    /// </summary>
    class StockManager : AbstractSageManagerable, IStockManager
    {

        /// <summary>
        /// Constructeur par defaut de la classe
        /// </summary>
        /// <param name="manager"></param>
        public StockManager(ISageManager manager) : base(manager) { }

        #region Méthodes publiques

        #region Récupération de la liste des emplacements depuis un depot

        /// <summary>
        /// Methode permettant de retourner l'emplacement par defaut d'un depot d'un article
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        public Emplacement GetEmplacementParDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            // The main location is chosen in order: the variant stock row first, then the item
            // stock row, then the depot's default location. A value of zero or null at one level
            // moves on to the next level.
            var sql = $@"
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
				        {Context.SchemaPrefix}F_ARTICLE a WITH (NOLOCK)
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
						        FROM {Context.SchemaPrefix}F_ARTGAMME WITH (NOLOCK)
						        WHERE AG_Type = 0
					        ) AS FARTGAMME1
					        LEFT JOIN 
					        (
						        SELECT 
							        AR_Ref,
							        AG_No
						        FROM {Context.SchemaPrefix}F_ARTGAMME WITH (NOLOCK)
						        WHERE AG_Type = 1
					        ) AS FARTGAMME2 ON FARTGAMME1.AR_Ref = FARTGAMME2.AR_Ref
				        ) GAMMES on a.AR_Ref=GAMMES.REFARTICLE,
				        {Context.SchemaPrefix}F_DEPOT DEPOT WITH (NOLOCK)
		        ) DAD
		        LEFT JOIN {Context.SchemaPrefix}F_ARTSTOCK AST WITH (NOLOCK) ON AST.AR_Ref = DAD.AR_Ref AND AST.DE_No = DAD.DE_No
		        LEFT JOIN {Context.SchemaPrefix}F_GAMSTOCK GST WITH (NOLOCK) ON GST.AR_Ref = DAD.AR_Ref AND GST.DE_No = DAD.DE_No AND GST.AG_No1 = DAD.AG_No1 AND GST.AG_NO2 = DAD.AG_No2 
	        ) DECLINAISONARTICLEDEPOT 
            JOIN {Context.SchemaPrefix}F_DEPOTEMPL DEMPL WITH (NOLOCK) on DEMPL.DE_No = DECLINAISONARTICLEDEPOT.IdDepot AND DECLINAISONARTICLEDEPOT.IdEmplacementPrincipal=DEMPL.DP_No
			WHERE 
				DECLINAISONARTICLEDEPOT.RefArticle = @RefArticle AND
				DECLINAISONARTICLEDEPOT.IdGamme1 = @IdGamme1 AND
				DECLINAISONARTICLEDEPOT.IdGamme2 = @IdGamme2 AND
				IdDepot=@IdDepot";
                        var wrapper = GetNewGenericRepository();
            // The values are passed as parameters. Only the schema prefix is inserted directly
            // into the SQL text.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("RefArticle",refArticle),
                new SqlParameter("IdGamme1",idGamme1),
                new SqlParameter("IdGamme2",idGamme2),
                new SqlParameter("IdDepot",idDepot)
            };

            // Several rows can match, for example when duplicate variant rows exist. Only the
            // first row is used, without a defined order.
            var res = wrapper.GetData(sql, parameters);
            if (res == null || res.Rows.Count == 0)
                return null;

            var emplacement_dto = GetNewF_DEPOTEMPLRepository().GetObjectFromDataRow(res.Rows[0]);
            return GetNewStockHelper().Map(emplacement_dto);
        }

        #endregion

        #region Récupération liste des dépôts

        /// <summary>
        /// Methode permettant de retourner la liste des dépots existants
        /// GET /api/sage/stock/depots
        /// GET /api/sage/stock/depots/111
        /// GET /api/sage/stock/depots?nom=TOTO
        /// </summary>
        /// <param name="criteria">représente l'ensemble des critères de recherche définit par l'utilisateur</param>
        /// <param name="orders">représente l'ensemble des données de tri définit par l'utilisateur</param>
        /// <param name="pageNumber">Représente le numéro de la page ou la liste des résultats est constitué</param>
        /// <param name="rowsPerPage">Représente le nombre de résultats réponse à la requête</param>
        /// <returns>une collection d'objet de la classe Depot définit par le client dans la requête</returns>
        public IList<Depot> GetListDepot(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            var results = new List<Depot>();
            //on récupère les différentes handles
            var helper = GetNewStockHelper();
            var repository = GetNewF_DEPOTRepository();


            // A null result from the criteria mapping means no filter, and every depot is read
            // with paging applied. Page and row count of zero are passed through unchanged to the
            // repository.
            var criteria_dto = Mapper.MapCritereParam(criteria, EntityType.Depot);

            var order_dto = Mapper.MapOrderParam(orders, EntityType.Depot);

            //on procède à la récupération des dépôts
            if (criteria_dto != null)
            {
                //on récupère les differentes éléments de la base de données à l'aide des parametres de pagination
                var dtos = repository.GetByCriteria(criteria: criteria_dto, orders: order_dto, pageNumber: pageNumber, rowsPerPage: rowsPerPage);
                dtos.ForEach((o) =>
                {
                    //on fait le mapping entre les données de la base de données et l'entité retournée par le service
                    results.Add(helper.Map(o));
                });
            }
            else
            {
                //on récupère les differentes éléments de la base de données à l'aide des parametres de pagination
                var dtos = repository.GetAll(orders: order_dto, pageNumber: pageNumber, rowsPerPage: rowsPerPage);
                dtos.ForEach((o) =>
                {
                    //on fait le mapping entre les données de la base de données et l'entité retournée par le service
                    results.Add(helper.Map(o));
                });
            }
            return results;
        }

        /// <summary>
        /// Methode permettant de retourner le dépot correspondant à l'id du dépôt
        /// </summary>
        /// <param name="idDepot">représente l'identifiant du dépôt recherché</param>
        /// <returns>une instance de la classe Depot dont l'id est specifié</returns>
        public Depot GetDepot(int idDepot)
        {
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idDepot);
            // This goes through the criteria mapping on the public Id field, so the mapping must
            // translate Id to the depot key. An unknown id gives null.
            return GetListDepot(criteria).FirstOrDefault();
        }

        #endregion

        #region recherche des stock

        /// <summary>
        /// Methode permettant de retourner la liste des articles quantifiés et géré en stock et appartenant à un dépot
        /// GET /api/sage/stock
        /// GET /api/sage/stock/111
        /// GET /api/sage/stock?prix>20

        /// </summary>
        /// <param name="criteria">représente l'ensemble des critères de recherche définit par l'utilisateur</param>
        /// <param name="orders">représente l'ensemble des données de tri définit par l'utilisateur</param>
        /// <param name="pageNumber">Représente le numéro de la page ou la liste des résultats est constitué</param>
        /// <param name="rowsPerPage">Représente le nombre de résultats réponse à la requête</param>
        /// <returns>une collection d'objet de la classe StockDepot définit par le client dans la requête</returns>
        public IList<StockDepot> GetListStock(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            var results = new List<StockDepot>();
            //on récupère les différentes handles
            var helper = GetNewStockHelper();
            var repository = GetNewF_ARTSTOCKRepository();


            // The criteria are mapped against the Stock entity. The field names used by the caller
            // therefore follow the public model, not the table columns.
            var criteria_dto = Mapper.MapCritereParam(criteria, EntityType.Stock);

            var order_dto = Mapper.MapOrderParam(orders, EntityType.Stock);

            //on procède à la récupération des stocks
            if (criteria_dto != null)
            {
                //on récupère les differentes éléments de la base de données à l'aide des parametres de pagination
                var dtos = repository.GetByCriteria(criteria: criteria_dto, orders: order_dto, pageNumber: pageNumber, rowsPerPage: rowsPerPage);
                dtos.ForEach((o) =>
                {
                    //on fait le mapping entre les données de la base de données et l'entité retournée par le service
                    results.Add(helper.Map(o));
                });
            }
            else
            {
                //on récupère les differentes éléments de la base de données à l'aide des parametres de pagination
                var dtos = repository.GetAll(orders: order_dto, pageNumber: pageNumber, rowsPerPage: rowsPerPage);

                dtos.ForEach((o) =>
                {
                    //on fait le mapping entre les données de la base de données et l'entité retournée par le service
                    results.Add(helper.Map(o));
                });
            }
            return results;
        }
           
        /// <summary>
        /// Methode permettant de retourner la liste e l'ensemble des stocks quantifiés à l'aide de décilnaisons et géré en stock et appartenant à un dépot
        /// GET /api/sage/stocks/detail
        /// GET /api/sage/stocks/detail/111
        /// GET /api/sage/stocks/detail?prix=20

        /// </summary>
        /// <param name="criteria">représente l'ensemble des critères de recherche définit par l'utilisateur</param>
        /// <param name="orders">représente l'ensemble des données de tri définit par l'utilisateur</param>
        /// <param name="pageNumber">Représente le numéro de la page ou la liste des résultats est constitué</param>
        /// <param name="rowsPerPage">Représente le nombre de résultats réponse à la requête</param>
        /// <returns>une collection d'objet de la classe StockDepot définit par le client dans la requête</returns>
        public IList<StockDepot> GetListStockGamme(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            var results = new List<StockDepot>();
            //on récupère les différentes handles
            var helper = GetNewStockHelper();
            var repository = GetNewF_GAMSTOCKRepository();


            // The variant stock table is read here, so the same Criteria fields are mapped through
            // StockGamme.
            var criteria_dto = Mapper.MapCritereParam(criteria, EntityType.StockGamme);

            var order_dto = Mapper.MapOrderParam(orders, EntityType.StockGamme);

            //on procède à la récupération des stocks
            if (criteria_dto != null)
            {
                //on récupère les differentes éléments de la base de données à l'aide des parametres de pagination
                var dtos = repository.GetByCriteria(criteria: criteria_dto, orders: order_dto, pageNumber: pageNumber, rowsPerPage: rowsPerPage);
                dtos.ForEach((o) =>
                {
                    //on fait le mapping entre les données de la base de données et l'entité retournée par le service
                    results.Add(helper.Map(o));
                });
            }
            else
            {
                //on récupère les differentes éléments de la base de données à l'aide des parametres de pagination
                var dtos = repository.GetAll(orders: order_dto, pageNumber: pageNumber, rowsPerPage: rowsPerPage);
                dtos.ForEach((o) =>
                {
                    //on fait le mapping entre les données de la base de données et l'entité retournée par le service
                    results.Add(helper.Map(o));
                });
            }
            return results;
        }

        public StockDepot GetStockByRefArticle(string refArticle, int idDepot)
        {
            var critere_ref = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var critere_depot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);

            //recherche du stock
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critere_ref, critere_depot });

            // Without an order, FirstOrDefault picks any matching row. It is unique only if item
            // and depot identify one stock row.
            var stock_dto = GetNewF_ARTSTOCKRepository().GetByCriteria(criteria: criteria).FirstOrDefault();

            if (stock_dto == null) return null;

            //on mappe l'objet avant de le retourner
            return GetNewStockHelper().Map(stock_dto);
        }

        /// <summary>
        /// Gamme numbers are compared exactly. Zero only matches rows stored with zero.
        /// </summary>
        public StockDepot GetStockByRefArticleGamme(string refArticle, int idDepot,int idGamme1, int idGamme2)
        {

            var critere_ref = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var critere_depot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var critere_gamme1 = new CriteriaComparison("AG_No1", ComparisonOperator.Equals, idGamme1);
            var critere_gamme2 = new CriteriaComparison("AG_No2", ComparisonOperator.Equals, idGamme2);



            //recherche du stock
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critere_ref, critere_depot, critere_gamme1, critere_gamme2 });

            var stock_dto = GetNewF_GAMSTOCKRepository().GetByCriteria(criteria: criteria).FirstOrDefault();

            if (stock_dto == null) return null;

            //on mappe l'objet avant de le retourner
            return GetNewStockHelper().Map(stock_dto);
        }

        #endregion
               
        #region StockEmplacemnet

        /// <summary>
        /// Methode permettant de retourner la liste des stocks par emplacement
        /// </summary>
        /// <param name="refArticle">représente la réference de l'article</param>
        /// <param name="idDepot">représente l'identifiant du dépot</param>
        /// <returns>une collection d'objet de la classe StockEmplacement </returns>
        public IList<StockEmplacement> GetListStockEmplacement(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0)
        {
            // Gamme1 equal to zero is treated as an item without variants and is read from the
            // item-level location stock. Otherwise the variant-level table is used, and idGamme2
            // may be zero there.
            if (idGamme1 == 0)
                return GetStockEmplacementByRefArticlePrivate(refArticle, idDepot);
            else
                return GetStockEmplacementByRefArticleGammesPrivate(refArticle, idDepot, idGamme1, idGamme2);
        }

        public StockEmplacement GetStockEmplacement(string refArticle, int idDepot, int idEmplacement,int idGamme1=0,int idGamme2=0)
        {
            // Passing idEmplacement narrows the search to a single location. The first match is
            // returned, or null when there is none.
            if (idGamme1 == 0)
                return GetStockEmplacementByRefArticlePrivate(refArticle, idDepot, idEmplacement).FirstOrDefault();
            else
                return GetStockEmplacementByRefArticleGammesPrivate(refArticle, idDepot, idGamme1, idGamme2, idEmplacement).FirstOrDefault();
        }

        #endregion
        #region LotSerie

        /// <summary>
        /// Methode permettant de retourner la liste des lots et numéros de série
        /// </summary>
        /// <param name="criteria">représente l'ensemble des critères de recherche définit par l'utilisateur</param>
        /// <param name="orders">représente l'ensemble des données de tri définit par l'utilisateur</param>
        /// <param name="pageNumber">Représente le numéro de la page ou la liste des résultats est constitué</param>
        /// <param name="rowsPerPage">Représente le nombre de résultats réponse à la requête</param>
        /// <returns>une collection d'objet de la classe LotSerie définit par le client dans la requête</returns>
        public IList<LotSerie> GetListLotSerie(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            var results = new List<LotSerie>();
            //on récupère les différentes handles
            var helper = GetNewStockHelper();
            var repository = GetNewF_LOTSERIERepository();


            // This uses the same null-means-all rule as the other list methods.
            var criteria_dto = Mapper.MapCritereParam(criteria, EntityType.LotSerie);

            var order_dto = Mapper.MapOrderParam(orders, EntityType.LotSerie);

            //on procède à la récupération des lots
            if (criteria_dto != null)
            {
                //on récupère les differentes éléments de la base de données à l'aide des parametres de pagination
                var dtos = repository.GetByCriteria(criteria: criteria_dto, orders: order_dto, pageNumber: pageNumber, rowsPerPage: rowsPerPage);
                dtos.ForEach((o) =>
                {
                    //on fait le mapping entre les données de la base de données et l'entité retournée par le service
                    results.Add(helper.Map(o));
                });
            }
            else
            {
                //on récupère les differentes éléments de la base de données à l'aide des parametres de pagination
                var dtos = repository.GetAll(orders: order_dto, pageNumber: pageNumber, rowsPerPage: rowsPerPage);
                dtos.ForEach((o) =>
                {
                    //on fait le mapping entre les données de la base de données et l'entité retournée par le service
                    results.Add(helper.Map(o));
                });
            }
            return results;
        }

        /// <summary>
        /// Methode permettant de retourner la liste des lots dispo pour un article
        /// </summary>
        public IList<LotSerie> GetListLotSerieDisponible(string refArticle, int idDepot=0, decimal qteDispo=0)
        {
            var results = new List<LotSerie>();

            var criteria_Art = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var criteria_epuise = new CriteriaComparison("LS_LotEpuise", ComparisonOperator.Equals, 0);
            // This filters on the raw remaining quantity only. Reserved quantities are subtracted
            // further down, so a batch can pass this filter and still be dropped afterwards.
            var criteria_qte = new CriteriaComparison("LS_QteRestant", ComparisonOperator.GreaterThan, qteDispo);

            //recherche
            var checks = new List<Criteria>() { criteria_Art, criteria_epuise, criteria_qte };
            // A depot of zero or less means every depot, so batches from all depots are mixed in
            // the result.
            if (idDepot > 0)
            {
                var critere_depot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
                checks.Add(critere_depot);
            }

            // The ordering by expiry, then serial number, then Cbmarq gives a stable order when
            // several batches share an expiry date.
            var orders = new List<Order>() { new Order("LS_Peremption"), new Order("LS_NoSerie"), new Order("Cbmarq") };

            //on récupère les différentes handles
            var helper = GetNewStockHelper();
            var repository = GetNewF_LOTSERIERepository();

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, checks);
            var dtos = repository.GetByCriteria(criteria: criteria, orders: orders);

            foreach (var lot in dtos)
            {
                // If either quantity is null, the difference is null and the comparison with zero
                // is false, so the batch is dropped.
                decimal? qte_restante = lot.LS_QteRestant - lot.LS_QteRes;
                if (qte_restante > 0)
                    results.Add(helper.Map(lot));
            }

            return results;
        }

        /// <summary>
        /// Methode permettant de constituer la liste des lots pour couvrir la quantité passée en paramètre
        /// </summary>
        /// <param name="refArticle">représente la réference de l'article dont on cherche à récupérer les lots</param>
        /// <param name="idDepot">représente l'identifiant du dépot</param>
        /// <param name="quantite">représente la quantité dont on veut la combinaison</param>
        /// <returns>une collection d'objet de la classe LotSerie cocernant la recherche</returns>
        public IList<LotSerie> GetCombinaisonLotSerie(string refArticle, int idDepot, decimal quantite)
        {
            //on récupère les lots disponible pour l'article pour le dépot spécifié
            var lots = GetListLotSerieDisponible(refArticle, idDepot).OrderBy(o => o.DatePeremption).ToList();

            var results = new List<LotSerie>();
            decimal quantite_recupere = 0;
            //on passe en revu les lots afin de trier les lots a prendre
            for (int i = 0; i < lots.Count && quantite_recupere < quantite; i++)
            {
                var current_stock = lots[i];
                // Available quantity is the remaining quantity minus the reserved quantity. A
                // batch with nothing left to give is skipped and adds nothing to the result.
                decimal current_stock_dispo = current_stock.QuantiteRestante - current_stock.QuantiteReserve;

                //si le lot est dispo
                if (current_stock_dispo > 0)
                {
                    decimal quantite_take = 0;
                    // The remaining need never goes below zero inside the loop, because the loop
                    // condition requires quantite_recupere to be smaller than quantite.
                    decimal quantite_restante = quantite - quantite_recupere;

                    //si le besoin restant dépasse le disponible du lot, on prend tout le disponible du lot
                    if (quantite_restante > current_stock_dispo)
                        quantite_take = current_stock_dispo;
                    //sinon on prend juste la quantité necessaire
                    else
                        quantite_take = quantite_restante;

                    //on ajoute le lot a la collection
                    var lot = CloneForReturn(current_stock);
                    results.Add(lot);

                    //on spécifie la quantité issue du lot a retirer du stock
                    lot.Quantite = quantite_take;

                    //on augmente la quantite recupére
                    quantite_recupere += quantite_take;
                }
            }

            //on vérifie que l'on a bien couvert la quantité que l'on veux utiliser dans notre document
            if (quantite_recupere < quantite)
                throw new ArgumentException($"Il n'existe pas suffisament de stock dans les lots disponibles de '{refArticle}' pour générer une combinaison de lots couvrant {quantite} articles !");

            return results;
        }

        #endregion

        #region Emplacement

        /// <summary>
        /// Methode permettant de retourner la liste des emplacements 
        /// GET /api/sage/emplacements
        /// GET /api/sage/emplacements/111
        /// GET /api/sage/emplacements?nom=TOTO

        /// </summary>
        /// <param name="criteria">représente l'ensemble des critères de recherche définit par l'utilisateur</param>
        /// <param name="orders">représente l'ensemble des données de tri définit par l'utilisateur</param>
        /// <param name="pageNumber">Représente le numéro de la page ou la liste des résultats est constitué</param>
        /// <param name="rowsPerPage">Représente le nombre de résultats réponse à la requête</param>
        /// <returns>une collection d'objet de la classe Emplacement définit par le client dans la requête</returns>
        public IList<Emplacement> GetListEmplacement(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            var results = new List<Emplacement>();
            //on récupère les différentes handles
            var helper = GetNewStockHelper();
            var repository = GetNewF_DEPOTEMPLRepository();


            // This uses the same null-means-all rule; the location criteria map through the
            // Emplacement entity.
            var criteria_dto = Mapper.MapCritereParam(criteria, EntityType.Emplacement);

            var order_dto = Mapper.MapOrderParam(orders, EntityType.Emplacement);

            //on procède à la récupération des emplacements
            if (criteria_dto != null)
            {
                //on récupère les differentes éléments de la base de données à l'aide des parametres de pagination
                var dtos = repository.GetByCriteria(criteria: criteria_dto, orders: order_dto, pageNumber: pageNumber, rowsPerPage: rowsPerPage);
                dtos.ForEach((o) =>
                {
                    //on fait le mapping entre les données de la base de données et l'entité retournée par le service
                    results.Add(helper.Map(o));
                });
            }
            else
            {
                //on récupère les differentes éléments de la base de données à l'aide des parametres de pagination
                var dtos = repository.GetAll(orders: order_dto, pageNumber: pageNumber, rowsPerPage: rowsPerPage);
                dtos.ForEach((o) =>
                {
                    //on fait le mapping entre les données de la base de données et l'entité retournée par le service
                    results.Add(helper.Map(o));
                });
            }
            return results;
        }

        /// <summary>
        /// Methode permettant de récupérer la liste des emplacements d'un depôt
        /// </summary>
        /// <param name="idDepot">représente l'identifiant du dépôt</param>
        /// <returns>une collection d'objet de la classe Emplacement </returns>
        public IList<Emplacement> GetListEmplacementByDepot(int idDepot)
        { 
            var results = new List<Emplacement>();

            //création du critère 
            var criteria = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);

            //on récupère les différentes handles
            var helper = GetNewStockHelper();
            var repository = GetNewF_DEPOTEMPLRepository();
            //recherche
            repository.GetByCriteria(criteria: criteria).ForEach((o) =>
            {
                results.Add(helper.Map(o));
            });

            return results;
        }

        /// <summary>
        /// Methode permettant de récupérer un emplacement à partir de
        /// GET /api/sage/depot/{idDepot}/emplacement/{idEmplacement} :
        /// </summary>
        /// <param name="idDepot">représente l'identifiant du dépot</param>
        /// <param name="idEmplacement">représente l'identifiant de l'emplacement</param>
        /// <returns></returns>
        public Emplacement GetEmplacement(int idDepot, int idEmplacement)
        {
            var critere_depot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var critere_emplacement = new CriteriaComparison("DP_No", ComparisonOperator.Equals, idEmplacement);

            //recherche de l'emplacement
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critere_depot, critere_emplacement });

            var helper = GetNewStockHelper();
            // Both depot and location number are required, because a location number alone is
            // looked up within the depot.
            var emplacement_dto = GetNewF_DEPOTEMPLRepository().GetByCriteria(criteria: criteria).FirstOrDefault();

            if (emplacement_dto == null) return null;

            //on mappe l'objet avant de le retourner
            return helper.Map(emplacement_dto);

        }


        #endregion

        #endregion

        #region Méthodes privées
        /// <summary>
        /// Methode permettant de retourner et de récupérer la liste des articles pour un depot et un emplacement donné
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        private IList<StockEmplacement> GetStockEmplacementByRefArticleGammesPrivate(string refArticle, int idDepot,int idGamme1,int idGamme2, int? idEmplacement = null)
        {
            IList<StockEmplacement> results = new List<StockEmplacement>();

            var critere_article = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var critere_depot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);
            var critere_gamme1 = new CriteriaComparison("AG_No1", ComparisonOperator.Equals, idGamme1);
            var critere_gamme2 = new CriteriaComparison("AG_No2", ComparisonOperator.Equals, idGamme2);

            var checks = new List<Criteria>() { critere_article,critere_depot, critere_gamme1, critere_gamme2 };
            // A null location means every location of the depot. Zero is still a real filter on
            // DP_No.
            if (idEmplacement != null)
            {
                var critere_Emplacement = new CriteriaComparison("DP_No", ComparisonOperator.Equals, idEmplacement);
                checks.Add(critere_Emplacement);
            }

            //on récupère les différentes handles
            var repository = GetNewF_GAMSTOCKEMPLRepository();
            //recherche
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, checks);
         
            //récupération de la liste des articles dans le dépot
            List<F_GAMSTOCKEMPL> list_stock_articles_dto = repository.GetByCriteria(criteria);
            // A null repository result is turned into an empty list, so callers never receive
            // null.
            if (list_stock_articles_dto == null) return results;

            var helper = GetNewStockHelper();

            list_stock_articles_dto.ForEach((o) =>
            {
                results.Add(helper.Map(o));
            });

            return results;
        }


        /// <summary>
        /// Methode permettant de retourner et de récupérer la liste des articles pour un depot et un emplacement donné
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        private IList<StockEmplacement> GetStockEmplacementByRefArticlePrivate(string refArticle, int idDepot,int? idEmplacement=null)
        {
            IList<StockEmplacement> results = new List<StockEmplacement>();

            var critere_article = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            var critere_depot = new CriteriaComparison("DE_No", ComparisonOperator.Equals, idDepot);


            var checks = new List<Criteria>() { critere_article,critere_depot};
            if (idEmplacement != null)
            {
                var critere_Emplacement = new CriteriaComparison("DP_No", ComparisonOperator.Equals, idEmplacement);
                checks.Add(critere_Emplacement);
            }

            //on récupère les différentes handles
            var repository = GetNewF_ARTSTOCKEMPLRepository();
            //recherche
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, checks);
         
            //récupération de la liste des articles dans le dépot
            List<F_ARTSTOCKEMPL> list_stock_articles_dto = repository.GetByCriteria(criteria);
            // As with the variant version, a null result becomes an empty list.
            if (list_stock_articles_dto == null) return results;

            var helper = GetNewStockHelper();

            list_stock_articles_dto.ForEach((o) =>
            {
                results.Add(helper.Map(o));
            });

            return results;
        }


        /// <summary>
        /// Méthode permettant de cloner un lot pour mettre des quantité à 0 car utile pour fonction retour de lot
        /// </summary>
        /// <param name="lot"></param>
        private LotSerie CloneForReturn(LotSerie lot)
        {
            // EstEpuise is forced to false and the stock counters are set to zero. Quantite is
            // copied only to be overwritten by the caller in GetCombinaisonLotSerie.
            var res = new LotSerie()
            {
                Complement = lot.Complement,
                DateFabrication = lot.DateFabrication,
                DatePeremption = lot.DatePeremption,
                EstEpuise = false,
                IdDepot = lot.IdDepot,
                NumLotSerie = lot.NumLotSerie,
                Quantite = lot.Quantite,
                QuantiteReserve = 0,
                QuantiteRestante = 0,
                RefArticle = lot.RefArticle,
                TypeMouvement = lot.TypeMouvement,
                Createur = lot.Createur,
                DateModification = lot.DateModification,
                DateCreation = lot.DateCreation,
                UtilisateurCreateur = lot.UtilisateurCreateur
            };
            return res;
        } 
        #endregion

        #region Handles
        /// <summary>
        /// <see cref="StockHelper"/>
        /// </summary>
        /// <returns></returns>
        private Helper.Gecomaes.StockHelper GetNewStockHelper() { return new Helper.Gecomaes.StockHelper(Manager); }
        /// <summary>
        /// <see cref="GenericRepository"/>
        /// </summary>
        /// <returns></returns>
        private IGenericRepositoryV1 GetNewGenericRepository() { return new GenericRepository(Context); }
        /// <summary>
        /// <see cref="F_DEPOTEMPLRepository"/>
        /// </summary>
        /// <returns></returns>
        private F_DEPOTEMPLRepository GetNewF_DEPOTEMPLRepository() { return new F_DEPOTEMPLRepository(Context); }
        /// <summary>
        /// <see cref="F_ARTSTOCKEMPLRepository"/>
        /// </summary>
        /// <returns></returns>
        private F_ARTSTOCKEMPLRepository GetNewF_ARTSTOCKEMPLRepository() { return new F_ARTSTOCKEMPLRepository(Context); }
        /// <summary>
        /// <see cref="F_GAMSTOCKEMPLRepository"/>
        /// </summary>
        /// <returns></returns>
        private F_GAMSTOCKEMPLRepository GetNewF_GAMSTOCKEMPLRepository() { return new F_GAMSTOCKEMPLRepository(Context); }
        /// <summary>
        /// <see cref="F_LOTSERIERepository"/>
        /// </summary>
        /// <returns></returns>
        private F_LOTSERIERepository GetNewF_LOTSERIERepository() { return new F_LOTSERIERepository(Context); }
        /// <summary>
        /// <see cref="F_GAMSTOCKRepository"/>
        /// </summary>
        /// <returns></returns>
        private F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository() { return new F_GAMSTOCKRepository(Context); }
        /// <summary>
        /// <see cref="F_ARTSTOCKRepository"/>
        /// </summary>
        /// <returns></returns>
        private F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository() { return new F_ARTSTOCKRepository(Context); }
        /// <summary>
        /// <see cref="F_DEPOTRepository"/>
        /// </summary>
        /// <returns></returns>
        private F_DEPOTRepository GetNewF_DEPOTRepository() { return new F_DEPOTRepository(Context); }
        #endregion

    }
}
