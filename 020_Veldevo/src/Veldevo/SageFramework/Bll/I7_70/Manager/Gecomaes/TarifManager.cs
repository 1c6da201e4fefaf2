using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    /// <summary>
    /// Définit les paramètres nécessaire à la création des tarifs articles.
    /// </summary>
    internal class TarifManager : AbstractSageManagerable, ITarifManager
    {
        // Constantes ---------------------------------
        // SQL - Fields de DB
        private const string SqlFieldNameRefArticle = "REFARTICLE";
        private const string SqlFieldNameCategorieTarifaire = "CATTARIF";
        private const string SqlFieldNameNumeroTiers = "NUMEROTIERS";

        private const string BusinessFieldNameRefArticle = "RefArticle";
        private const string BusinessFieldNameIdCategorieTarifaire = "IdCategorieTarifaire";
        private const string BusinessFieldNameNumeroTiers = "NumeroTiers";
        private const string BusinessFieldNameIdGamme1 = "IdGamme1";
        private const string BusinessFieldNameIdGamme2 = "IdGamme2";
        private const string BusinessFieldNameNomGamme1 = "Gamme1";
        private const string BusinessFieldNameNomGamme2 = "Gamme2";
        private const string BusinessFieldNameTypeTarification = "TypeTarif";

        // Constructeur --------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="TarifManager"/> class.
        /// </summary>
        /// <param name="manager">The manager.</param>
        public TarifManager(ISageManager manager)
            : base(manager)
        { }

        #region Tarifs Articles

        /// <summary>
        /// Retourne la liste des Tarifs articles selon les champs du critère.
        /// </summary>
        /// <param name="criteria">Les champs du critère.</param>
        /// <param name="orders">Les orders à appliquées.</param>
        /// <param name="pageNumber">Le numéro de page, les enregistrements qui ne se trouvent pas dans cette page ne seront pas retournées.</param>
        /// <param name="rowsPerPage">Le nombre de ligne par page.</param>
        /// <returns>La liste des tarifs articles selon les critères.</returns>
        public IList<TarifArticle> GetListTarifArticles(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // P_CATTARIF is cross-joined with F_ARTICLE, so each article appears once per category
            // with a non-empty label. The left join keeps only category lines of F_ARTCLIENT
            // (CT_Num null). An article without a category line still gets a row priced from the
            // article itself.
            String querySelect = @"
SELECT 
    '' AS GAMME1, 
    '' AS GAMME2, 
    0 AS AG_NO1, 
    0 AS AG_NO2, 
    PRODCART.AR_Ref as REFARTICLE, 
    PRODCART.cbIndice as CATTARIF,
    CASE
		WHEN ISNULL(AC.AC_Coef,0) = 0 THEN ISNULL(PRODCART.Ar_Coef,0)
        ELSE AC.AC_Coef
	END as COEFFICIENT, 
    CASE WHEN ISNULL(AC.AC_PRixVen,0)=0 --ACPrixVente
		THEN
			CASE WHEN (ISNULL(AC.AC_COEF,0) * ISNULL(AR_PRIXACH,0))=0	
				THEN 
					CASE WHEN ISNULL(AR_PRIXVEN,0)=0 --ARPrixVente
						THEN ISNULL(AR_COEF,0) * ISNULL(AR_PRIXACH,0)	--ArCoef * ArPrixAchat
						ELSE ISNULL(AR_PRIXVEN,0)						--AR_PRIXVEN
					END
				ELSE ISNULL(AC.AC_COEF,0) * ISNULL(AR_PRIXACH,0)		--AcCoef * ArPrixAchat
			END
		ELSE ISNULL(AC.AC_PrixVen,0)									--AcPrixVen
	END AS PRIX,
    CASE 
		WHEN AC_PrixTTC IS NULL THEN PRODCART.AR_PrixTTC 
        ELSE AC_PrixTTC 
	END AS PrixTTC, 
    ISNULL(AC_Remise,0) AS REMISE, 
    PRODCART.CT_Intitule as LIBCATTARIF,
    CASE WHEN AC.cbModification IS NULL
		THEN PRODCART.cbModification
		ELSE AC.cbModification
	END AS DateModification,
    AC.AC_Devise as AC_Devise,
    AC.AC_PrixDev as AC_PrixDev
FROM 
	(
		SELECT 
			A.AR_Prixven, 
            A.AR_Ref, 
            CT.cbIndice, 
            A.AR_PrixAch, 
            A.AR_PrixTTC, 
            CT.CT_Intitule, 
            A.AR_Coef,
            A.cbModification 
		FROM 
			" + Context.SchemaPrefix + @"P_CATTARIF  CT WITH (NOLOCK), 
            " + Context.SchemaPrefix + @"F_ARTICLE A WITH (NOLOCK)
		WHERE 
			CT.CT_Intitule!='' -- AND a.AR_Type<>1
	)  AS PRODCART 
    LEFT JOIN " + Context.SchemaPrefix + "F_ARTCLIENT AC WITH (NOLOCK) ON PRODCART.Ar_Ref = AC.AR_ref AND PRODCART.cbIndice = AC.AC_Categorie and AC.CT_Num IS NULL";

            // Criteria and orders come with business names and must be mapped to this query's
            // column aliases before they reach SQL.
            Criteria pCriteria = Mapper.MapCritereParam(criteria, EntityType.TarifArticle);

            List<Order> pOrder;
            if (orders == null || orders.Count == 0)
            {
                // The default sort uses SQL aliases, which are not mapped, unlike caller orders.
                pOrder = new List<Order>
                {
                    new Order(SqlFieldNameRefArticle, OrderType.Asc),
                    new Order(SqlFieldNameCategorieTarifaire, OrderType.Asc)
                };
            }
            else
            {
                pOrder = Mapper.MapOrderParam(orders, EntityType.TarifArticle);
            }

            // pageNumber and rowsPerPage of 0 are passed through unchanged to the repository.
            DataTable dataSet = GetNewGenericRepository().GetData(querySelect, pCriteria, pOrder, pageNumber, rowsPerPage);

            IList<TarifArticle> tarifArticleList = new List<TarifArticle>();

            TarifHelper helper = GetNewTarifHelper();
            foreach (DataRow dataRow in dataSet.Rows)
            {
                tarifArticleList.Add(helper.MapTarifArticle(dataRow));
            }

            return tarifArticleList;
        }

        /// <summary>
        /// Retourne une liste de tarif pour un article spécifique.
        /// </summary> 
        /// <param name="refArticle">La référence article.</param>
        /// <returns>Liste des tarifs pour l'article spécifié.</returns>
        public IList<TarifArticle> GetListTarifArticle(String refArticle)
        {
            Criteria critere = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            return GetListTarifArticles(critere);
        }

        /// <summary>
        /// Retourne les informations d'un tarif article.
        /// </summary>
        /// <param name="refArticle">La référence article du tarif à retourner.</param>
        /// <param name="idCategorieTarifaire">La catégorie tarifaire du tarif à retourner.</param>
        /// <returns>Le tarif article recherché. Null si non trouvé.</returns>
        public TarifArticle GetTarifArticle(String refArticle, Int16 idCategorieTarifaire)
        {
            return GetTarifArticle(refArticle, idCategorieTarifaire, 0, 0);
        }

        /// <summary>
        /// Retourne le tarif articles correspondant aux informations saisies.
        /// </summary>
        /// <param name="refArticle">La référence article du tarif à retourner.</param>
        /// <param name="idCategorieTarifaire">La catégorie tarifaire du tarif à retourner.</param>
        /// <param name="intituleGamme1">L'intitulé de la gamme 1.</param>
        /// <param name="intituleGamme2">L'intitulé de la gamme 2.</param>
        /// <returns></returns>
        public TarifArticle GetTarifArticle(string refArticle, Int16 idCategorieTarifaire, String intituleGamme1, String intituleGamme2 = "")
        {
            // Both labels empty means no gamme, handled by the id overload with zeros.
            if (String.IsNullOrEmpty(intituleGamme1) && String.IsNullOrEmpty(intituleGamme2))
            {
                return GetTarifArticle(refArticle, idCategorieTarifaire, 0, 0);
            }
            else
            {
                Criteria CritereRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                Criteria CritereIdCategorieTarifaire = new CriteriaComparison(BusinessFieldNameIdCategorieTarifaire, ComparisonOperator.Equals, idCategorieTarifaire);
                Criteria CritereNomGamme1 = new CriteriaComparison(BusinessFieldNameNomGamme1, ComparisonOperator.Equals, intituleGamme1);
                Criteria CritereNomGamme2 = new CriteriaComparison(BusinessFieldNameNomGamme2, ComparisonOperator.Equals, intituleGamme2);

                Criteria critere = new CriteriaLogical(LogicalOperator.And, CritereRefArticle, CritereIdCategorieTarifaire, CritereNomGamme1, CritereNomGamme2);
                List<Order> orders = new List<Order>
                {
                    new Order(BusinessFieldNameRefArticle, OrderType.Asc), 
                    new Order(BusinessFieldNameIdCategorieTarifaire, OrderType.Asc)
                };

                IList<TarifArticle> tarifArticleList = GetListTarifArticleGamme(critere, orders);

                if (tarifArticleList == null)
                {
                    return null;
                }
                else
                {
                    // Unlike the id overload, several matches return the first one in article and
                    // category order, not null.
                    return tarifArticleList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Retourne le tarif articles correspondant aux informations saisies.
        /// </summary>
        /// <param name="refArticle">La référence article du tarif à retourner.</param>
        /// <param name="idCategorieTarifaire">La catégorie tarifaire du tarif à retourner.</param>
        /// <param name="idGamme1">L'IdGamme1 article du tarif à retourner. Optionnel</param>
        /// <param name="idGamme2">L'IdGamme2 article du tarif à retourner. Optionnel</param>
        /// <returns>Le tarif article recherché. Null si non trouvé.</returns>
        public TarifArticle GetTarifArticle(string refArticle, Int16 idCategorieTarifaire, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            IList<TarifArticle> tarifArticleList = null;

            Criteria criteria1 = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            Criteria criteria2 = new CriteriaComparison(BusinessFieldNameIdCategorieTarifaire, ComparisonOperator.Equals, idCategorieTarifaire);
            List<Order> orders = new List<Order>
            {
                new Order(BusinessFieldNameRefArticle, OrderType.Asc),
                new Order(BusinessFieldNameIdCategorieTarifaire, OrderType.Asc)
            };
            // With no gamme id, the plain article query is enough. Its rows always carry gamme ids
            // of 0.
            if (idGamme1 == 0 && idGamme2 == 0)
            {
                Criteria critere = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);
                tarifArticleList = GetListTarifArticles(critere, orders);
            }
            else
            {
                List<Criteria> criteriaList = new List<Criteria>
                {
                    criteria1,
                    criteria2
                };

                // IdGamme2 is only filtered when IdGamme1 is set. A call with only idGamme2
                // filters on article and category alone, through the gamme query.
                if (idGamme1 != 0)
                {
                    Criteria criteriaIdGamme1 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
                    criteriaList.Add(criteriaIdGamme1);

                    if (idGamme2 != 0)
                    {
                        Criteria criteriaIdGamme2 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);
                        criteriaList.Add(criteriaIdGamme2);
                    }
                }

                Criteria critere = new CriteriaLogical(LogicalOperator.And, criteriaList);
                tarifArticleList = GetListTarifArticleGamme(critere, orders);
            }

            // Null is returned both when nothing matches and when more than one row matches, so
            // callers cannot tell the two cases apart.
            if (tarifArticleList == null || tarifArticleList.Count != 1)
            {
                // On retourne Null si il y a plusieurs tarifs possibles pour ces informations.
                return null;
            }
            else
            {
                return tarifArticleList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Insère ou met à jour (selon si le tarif existe ou non) un tarif article.
        /// </summary>
        /// <param name="tarif">Les informations du tarif article à insérer/mettre à jour.</param>
        /// <param name="guidCreateur">L'ID de l'utilisateur Sage, pourra être null si le paramètre Param_UserId est à 1 dans le fichier de configuration.</param>
        /// <exception cref="ArgumentNullException">Le tarif est null.</exception>
        /// <exception cref="ArgumentException">Il y a une incohérence dans les informations saisit, ou l'article n'existe pas.</exception>
        public void InsertOrUpdateTarif(TarifArticle tarif, Guid? guidCreateur)
        {
            if (tarif == null) throw new ArgumentNullException();

            // Resolved before validation so the mapping can stamp the creator on the row.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // Validation runs before any read or write, so inconsistent input changes nothing.
            GetNewTarifHelper().CheckInfosTarif(tarif);

            TarifGeneral pTarifGeneral = new TarifGeneral(tarif);
            // Both article and client tariffs go through the same TarifGeneral path. Whether the
            // row is an article or client line comes from the mapped fields.
            InsertOrUpdateTarifGeneral(pTarifGeneral, guidCreateur);
        }

        /// <summary>
        /// Supprime le tarif article passé en paramètre. 
        /// </summary>
        /// <param name="tarif">Les informations du tarif article à supprimer.</param>
        /// <exception cref="ArgumentNullException">Le tarif est null.</exception>
        /// <exception cref="ArgumentException">Il y a une incohérence dans les informations saisit, ou l'article n'existe pas.</exception>
        public void DeleteTarif(TarifArticle tarif)
        {
            if (tarif == null) throw new ArgumentNullException();

            // Deletion only validates the input. It does not check that the tariff exists, and a
            // missing row deletes nothing.
            GetNewTarifHelper().CheckInfosTarif(tarif);

            var tarifArticle = new TarifGeneral(tarif);
            DeleteTarifGeneral(tarifArticle);
        }

        #endregion Tarifs Articles

        #region Tarifs Clients

        /// <summary>
        /// Retourne une liste de tarif client.
        /// </summary>
        /// <param name="criteria">Crière de restriction.</param>
        /// <param name="orders">Orders définissants les tris à appliquer.</param>
        /// <param name="pageNumber">Le numéro de page, les enregistrements qui ne se trouvent pas dans cette page ne seront pas retournées.</param>
        /// <param name="rowsPerPage">Le nombre de ligne par page.</param>
        /// <returns>Liste des tarifs clients selon les critères.</returns>
        public IList<TarifClient> GetListTarifClients(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Only client lines (AC_Categorie = 0) joined to their article. The price precedence
            // is: client sale price, then client coefficient × article purchase price, then
            // article sale price, then article coefficient × purchase price. Example: AC_PrixVen
            // 0, AC_Coef 1.5 and AR_PrixAch 20 give 30.
            String querySelect = @"
	SELECT
	artCLient.AR_REF as REFARTICLE,
	0 as AG_NO1,
	'' as GAMME1,
	0 as AG_NO2,
	'' as GAMME2,
    artClient.CT_NUM as NUMEROTIERS,
	CASE WHEN ISNULL(artClient.AC_PRIXVEN ,0)=0	
		THEN 
			CASE WHEN ISNULL(artClient.AC_COEF ,0) = 0 
				THEN 
					CASE WHEN ISNULL(article.AR_PRIXVEN ,0)=0
						THEN article.AR_COEF * article.AR_PRIXACH
						ELSE article.AR_PRIXVEN
					END
				ELSE artClient.AC_COEF * article.AR_PRIXACH
			END 
		ELSE artClient.AC_PRIXVEN 
	END as PRIX,
	CASE WHEN ISNULL(artCLient.AC_COEF,0)=0
		THEN article.AR_COEF
		ELSE artclient.AC_COEF
	END as COEFFICIENT,
	artclient.AC_PRIXTTC as PRIXTTC,
	artclient.AC_REMISE as REMISE,
	artclient.AC_REFCLIENT as REFCLIENT,
	artClient.CbModification as DateModification,
    artClient.AC_Devise as AC_Devise,
    artClient.AC_PrixDev as AC_PrixDev
FROM
	" + Context.SchemaPrefix + @"F_ARTCLIENT artCLient WITH (NOLOCK)
	INNER JOIN " + Context.SchemaPrefix + @"F_ARTICLE article WITH (NOLOCK) ON 
                        article.AR_REF = artClient.AR_REF 
                        --AND article.AR_TYPE <>1
                        AND artclient.AC_CATEGORIE = 0
";

            List<Order> pOrders;
            if (orders == null || orders.Count == 0)
            {
                // Without orders, rows come out by article and then client.
                pOrders = new List<Order>
                {
                    new Order(SqlFieldNameRefArticle, OrderType.Asc), 
                    new Order(SqlFieldNameNumeroTiers, OrderType.Asc)
                };
            }
            else
            {
                pOrders = Mapper.MapOrderParam(orders, EntityType.TarifClient);
            }

            DataTable dataSet = GetNewGenericRepository().GetData(querySelect, Mapper.MapCritereParam(criteria, EntityType.TarifClient), pOrders, pageNumber, rowsPerPage);

            TarifHelper helper = GetNewTarifHelper();

            IList<TarifClient> tarifCLientList = new List<TarifClient>();
            foreach (DataRow dataRow in dataSet.Rows)
            {
                tarifCLientList.Add(helper.MapTarifArticleClient(dataRow));
            }

            return tarifCLientList;
        }

        /// <summary>
        /// Retourne tous les tarifs d'un client spécifique.
        /// </summary>
        /// <param name="numeroTiers"></param>
        public IList<TarifClient> GetListTarifClient(String numeroTiers)
        {
            Criteria critere = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
            return GetListTarifClients(critere);
        }

        /// <summary>
        /// Retourne le tarif client correspondant aux informations saisies.
        /// </summary>
        /// <param name="refArticle">La référence article du tarif à retourner.</param>
        /// <param name="numeroTiers">Le numéro de tiers du tarif à retourner.</param>
        /// <returns></returns>
        public TarifClient GetTarifClient(String refArticle, String numeroTiers)
        {
            return GetTarifClient(refArticle, numeroTiers, 0, 0);
        }

        /// <summary>
        /// Retourne le tarif client correspondant aux informations saisies.
        /// </summary>
        /// <param name="refArticle">La référence article du tarif à retourner.</param>
        /// <param name="numeroTiers">Le numéro de tiers du tarif à retourner.</param>
        /// <param name="intituleGamme1">L'intitulé de la gamme 1.</param>
        /// <param name="intituleGamme2">L'intitulé de la gamme 2.</param>
        /// <returns>Le tarif client correspondant au numero de tiers et à la référence article.</returns>
        public TarifClient GetTarifClient(String refArticle, String numeroTiers, String intituleGamme1, String intituleGamme2 = "")
        {
            // Both labels empty falls back to the id overload with zeros, that is the plain client
            // query.
            if (String.IsNullOrEmpty(intituleGamme1) && String.IsNullOrEmpty(intituleGamme2))
            {
                return GetTarifClient(refArticle, numeroTiers, 0, 0);
            }
            else
            {
                Criteria CritereRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                Criteria CritereNumeroTiers = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
                Criteria CritereNomGamme1 = new CriteriaComparison(BusinessFieldNameNomGamme1, ComparisonOperator.Equals, intituleGamme1);
                Criteria CritereNomGamme2 = new CriteriaComparison(BusinessFieldNameNomGamme2, ComparisonOperator.Equals, intituleGamme2);

                Criteria critere = new CriteriaLogical(LogicalOperator.And, CritereRefArticle, CritereNumeroTiers, CritereNomGamme1, CritereNomGamme2);
                List<Order> orders = new List<Order>
                {
                    new Order(BusinessFieldNameRefArticle, OrderType.Asc)
                };

                IList<TarifClient> tarifClientList = GetListTarifClientGamme(critere, orders);

                if (tarifClientList == null)
                {
                    return null;
                }
                else
                {
                    return tarifClientList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Retourne le tarif client correspondant aux informations saisies.
        /// </summary>
        /// <param name="refArticle">La référence article du tarif à retourner.</param>
        /// <param name="numeroTiers">Le numéro de tiers du tarif à retourner.</param>
        /// <param name="idGamme1">L'IdGamme1 article du tarif à retourner. Optionnel</param>
        /// <param name="idGamme2">L'IdGamme2 article du tarif à retourner. Optionnel</param>
        /// <returns></returns>
        public TarifClient GetTarifClient(String refArticle, String numeroTiers, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            IList<TarifClient> tarifClientList = null;

            Criteria criteria1 = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
            Criteria criteria2 = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);

            if (idGamme1 == 0 && idGamme2 == 0)
            {
                Criteria critere = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);
                tarifClientList = GetListTarifClients(critere);
            }
            else
            {
                Criteria criteriaIdGamme1 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
                Criteria criteriaIdGamme2 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);

                // Both gamme ids are always filtered here, so a 0 for the second axis only matches
                // combinations without a second axis.
                Criteria critere = new CriteriaLogical(LogicalOperator.And, criteria2, criteria1, criteriaIdGamme1, criteriaIdGamme2);
                tarifClientList = GetListTarifClientGamme(critere);
            }

            // Several matches return the first row, sorted by article.
            if (tarifClientList == null)
            {
                return null;
            }
            else
            {
                return tarifClientList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Retourne une liste de tarif qu'un client aura sur un article donné.
        /// </summary>
        /// <param name="refArticle">La référence article des tarifs à retourner.</param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        public IList<TarifClient> GetTarifClientsByArticle(String refArticle, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            IList<TarifClient> tarifClientList = null;

            Criteria criteria1 = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            // With no gamme id, lines come from the plain client query. Otherwise both ids are
            // filtered on the gamme query.
            if (idGamme1 == 0 && idGamme2 == 0)
            {
                tarifClientList = GetListTarifClients(criteria1);
            }
            else
            {
                Criteria criteriaIdGamme1 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
                Criteria criteriaIdGamme2 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);

                Criteria critere = new CriteriaLogical(LogicalOperator.And, criteria1, criteriaIdGamme1, criteriaIdGamme2);
                tarifClientList = GetListTarifClientGamme(critere);
            }

            return tarifClientList;
        }

        /// <summary>
        /// Insère ou met à jour un tarif client.
        /// </summary>
        /// <param name="tarif">Les informations du tarif à insérer/mettre à jour.</param>
        /// <param name="guidCreateur">L'ID de l'utilisateur Sage, pourra être null si le paramètre Param_UserId est à 1 dans le fichier de configuration.</param>
        /// <exception cref="ArgumentNullException">Le tarif est null.</exception>
        /// <exception cref="ArgumentException">Il y a une incohérence dans les informations saisit, ou l'article/tiers n'existe pas.</exception>
        public void InsertOrUpdateTarif(TarifClient tarif, Guid? guidCreateur)
        {
            if (tarif == null) throw new ArgumentNullException();

            // The creator is resolved first, since the mapping writes it to the row.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            GetNewTarifHelper().CheckInfosTarif(tarif);

            TarifGeneral pTarifGeneral = new TarifGeneral(tarif);
            InsertOrUpdateTarifGeneral(pTarifGeneral, guidCreateur);
        }

        /// <summary>
        /// Supprime un tarif client passé en paramètre.
        /// </summary>
        /// <param name="tarif">Les informations du tarif client à supprimer.</param>
        /// <exception cref="ArgumentNullException">Le tarif est null.</exception>
        /// <exception cref="ArgumentException">Il y a une incohérence dans les informations saisit, ou l'article/tiers n'existe pas.</exception>
        public void DeleteTarif(TarifClient tarif)
        {
            if (tarif == null) throw new ArgumentNullException();

            // Checks the input shape only. Deleting a tariff that does not exist removes no row.
            GetNewTarifHelper().CheckInfosTarif(tarif);

            var tarifClient = new TarifGeneral(tarif);
            DeleteTarifGeneral(tarifClient);
        }

        /// <summary>
        /// Retourne le tarif remise applicable selon la quantité.
        /// </summary>
        /// <param name="idCategorieTarifaire">La catégorie tarifaire du tarif remise à retourner.</param>
        /// <param name="refArticle">La référence article du tarif remise à retourner.</param> 
        /// <param name="quantite">La quantité, doit être positive.</param>
        /// <param name="idGamme1">L'IdGamme1 article du tarif remise à retourner. Optionnel</param>
        /// <param name="idGamme2">L'IdGamme2 article du tarif remise à retourner. Optionnel</param>
        /// <returns>Le tarif remise applicable selon les paramètres passés en entrée.</returns>
        public TarifRemise GetTarifRemiseSurQuantite(Int16 idCategorieTarifaire, String refArticle, Decimal quantite, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            //Retourne null si quantité négative
            if (quantite < 0) return null;

            // Retourne null si pas de tarif trouvé
            TarifArticle tarifArticle = GetTarifArticle(refArticle, idCategorieTarifaire, idGamme1, idGamme2);
            if (tarifArticle == null) return null;

            Remise remiseCategorieTarifaire = GetRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, quantite, TypeTarificationQuantiteMontant.Quantite);

            TarifHelper helper = GetNewTarifHelper();
            if (remiseCategorieTarifaire == null)
            {
                return helper.MapToTarifRemise(tarifArticle);
            }
            else
            {
                // The quantity is passed so the mapping can tell which tier it was computed for.
                return helper.MapToTarifRemise(tarifArticle, remiseCategorieTarifaire, quantite);
            }
        }

        /// <summary>
        /// Retourne le tarif remise applicable selon la quantité.
        /// </summary>
        /// <param name="numeroTiers">Le numéro de tiers du tarif remise à retourner.</param>
        /// <param name="refArticle">La référence article du tarif remise à retourner.</param> 
        /// <param name="quantite">La quantité, doit être positive.</param>
        /// <param name="idGamme1">L'IdGamme1 article du tarif remise à retourner. Optionnel</param>
        /// <param name="idGamme2">L'IdGamme2 article du tarif remise à retourner. Optionnel</param>
        /// <returns>Le tarif remise applicable selon les paramètres passés en entrée.</returns>
        public TarifRemise GetTarifRemiseSurQuantite(String numeroTiers, String refArticle, Decimal quantite, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            //Retourne null si quantité négative
            if (quantite < 0) return null;

            // A client with no line of its own for the article falls back to its price category. A
            // third party that is not a Client gives null.
            TarifClient tarifClient = GetTarifClient(refArticle, numeroTiers, idGamme1, idGamme2);
            if (tarifClient == null)
            {
                // Retourne le tarif remise selon la catégorie tarifaire du client
                Client client = Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                if (client == null) return null;

                // The fallback keeps the same quantity and gamme ids, so category tiers are
                // applied as if the client had no specific price.
                return GetTarifRemiseSurQuantite(client.IdCategorieTarifaire, refArticle, quantite, idGamme1, idGamme2);
            }

            // The tier must match the quantity and be typed Quantite. Zero or several matches
            // leave the tariff without a discount.
            Remise remiseClient = GetRemiseClient(numeroTiers, refArticle, quantite, TypeTarificationQuantiteMontant.Quantite);

            TarifHelper helper = GetNewTarifHelper();
            if (remiseClient == null)
            {
                return helper.MapToTarifRemise(tarifClient);
            }
            else
            {
                return helper.MapToTarifRemise(tarifClient, remiseClient, quantite);
            }
        }

        /// <summary>
        /// Retourne le tarif remise applicable selon la quantité.
        /// </summary>
        /// <param name="idCategorieTarifaire">La catégorie tarifaire du tarif remise à retourner.</param>
        /// <param name="refArticle">La référence article du tarif remise à retourner.</param> 
        /// <param name="quantite">La quantité, doit être positive.</param>
        /// <param name="intituleGamme1">L'intitulé de la gamme 1.</param>
        /// <param name="intituleGamme2">L'intitulé de la gamme 2.</param>
        /// <returns>Le tarif remise applicable selon les paramètres passés en entrée.</returns>
        public TarifRemise GetTarifRemiseSurQuantite(Int16 idCategorieTarifaire, String refArticle, Decimal quantite, String intituleGamme1, String intituleGamme2 = "")
        {
            //Retourne null si quantité négative
            if (quantite < 0) return null;

            // Retourne null si pas de tarif trouvé
            TarifArticle tarifArticle = GetTarifArticle(refArticle, idCategorieTarifaire, intituleGamme1, intituleGamme2);
            if (tarifArticle == null) return null;

            Remise remiseCategorieTarifaire = GetRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, quantite, TypeTarificationQuantiteMontant.Quantite);

            TarifHelper helper = GetNewTarifHelper();
            if (remiseCategorieTarifaire == null)
            {
                return helper.MapToTarifRemise(tarifArticle);
            }
            else
            {
                return helper.MapToTarifRemise(tarifArticle, remiseCategorieTarifaire, quantite);
            }
        }

        /// <summary>
        /// Retourne le tarif remise pour un client applicable selon la quantité.
        /// </summary>
        /// <param name="numeroTiers">Le numéro de tiers du tarif remise à retourner.</param>
        /// <param name="refArticle">La référence article du tarif remise à retourner.</param> 
        /// <param name="quantite">La quantité, doit être positive.</param>
        /// <param name="intituleGamme1">L'intitulé de la gamme 1.</param>
        /// <param name="intituleGamme2">L'intitulé de la gamme 2.</param>
        /// <returns>Le tarif remise applicable selon les paramètres passés en entrée.</returns>
        public TarifRemise GetTarifRemiseSurQuantite(String numeroTiers, String refArticle, Decimal quantite, String intituleGamme1, String intituleGamme2 = "")
        {
            //Retourne null si quantité négative
            if (quantite < 0) return null;

            TarifClient tarifClient = GetTarifClient(refArticle, numeroTiers, intituleGamme1, intituleGamme2);
            if (tarifClient == null)
            {
                // Retourne le tarif remise selon la catégorie tarifaire du client
                Client client = Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                if (client == null) return null;

                return GetTarifRemiseSurQuantite(client.IdCategorieTarifaire, refArticle, quantite, intituleGamme1, intituleGamme2);
            }

            Remise remiseClient = GetRemiseClient(numeroTiers, refArticle, quantite, TypeTarificationQuantiteMontant.Quantite);

            TarifHelper helper = GetNewTarifHelper();
            if (remiseClient == null)
            {
                return helper.MapToTarifRemise(tarifClient);
            }
            else
            {
                return helper.MapToTarifRemise(tarifClient, remiseClient, quantite);
            }
        }

        /// <summary>
        /// Retourne le tarif remise applicable selon le montant.
        /// </summary>
        /// <param name="idCategorieTarifaire">La catégorie tarifaire du tarif remise à retourner.</param>
        /// <param name="refArticle">La référence article du tarif remise à retourner.</param>
        /// <param name="montant">Le montant, doit être positif.</param>
        /// <param name="intituleGamme1">L'intitulé de la gamme 1.</param>
        /// <param name="intituleGamme2">L'intitulé de la gamme 2.</param>
        /// <returns>Le tarif remise applicable selon les paramètres passés en entrée.</returns>
        public TarifRemise GetTarifRemiseSurMontant(Int16 idCategorieTarifaire, String refArticle, decimal montant, String intituleGamme1, String intituleGamme2 = "")
        {
            //Retourne null si montant négatif
            if (montant < 0) return null;
            // A missing gamme label goes to the id overload with zero ids, which also handles the
            // client-to-category fallback that this overload lacks.
            if (string.IsNullOrWhiteSpace(intituleGamme1))
            {
                return GetTarifRemiseSurMontant(idCategorieTarifaire, refArticle, montant);
            }

            TarifArticle tarifArticle = GetTarifArticle(refArticle, idCategorieTarifaire, intituleGamme1, intituleGamme2);
            if (tarifArticle == null) return null;

            Remise remiseCategorieTarifaire = GetRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, montant, TypeTarificationQuantiteMontant.Montant);

            TarifHelper helper = GetNewTarifHelper();
            if (remiseCategorieTarifaire == null)
            {
                return helper.MapToTarifRemise(tarifArticle);
            }
            else
            {
                // For amount discounts the tier's lower bound is passed in place of the amount.
                return helper.MapToTarifRemise(tarifArticle, remiseCategorieTarifaire, remiseCategorieTarifaire.BorneMin);
            }
        }

        /// <summary>
        /// Retourne le tarif remise pour un client applicable selon le montant.
        /// </summary>
        /// <param name="numeroTiers">Le numéro de tiers du tarif remise à retourner.</param>
        /// <param name="refArticle">La référence article du tarif remise à retourner.</param>
        /// <param name="montant">Le montant, doit être positif.</param>
        /// <param name="intituleGamme1">L'intitulé de la gamme 1.</param>
        /// <param name="intituleGamme2">L'intitulé de la gamme 2.</param>
        /// <returns>Le tarif remise applicable selon les paramètres passés en entrée.</returns>
        public TarifRemise GetTarifRemiseSurMontant(String numeroTiers, String refArticle, Decimal montant, String intituleGamme1, String intituleGamme2 = "")
        {
            //Retourne null si montant négatif
            if (montant < 0) return null;
            // Same delegation as the category version. Only the id overload falls back to the
            // category when the client has no line.
            if (string.IsNullOrWhiteSpace(intituleGamme1))
            {
                return GetTarifRemiseSurMontant(numeroTiers, refArticle, montant);
            }

            TarifClient tarifClient = GetTarifClient(refArticle, numeroTiers, intituleGamme1, intituleGamme2);
            // Unlike the quantity and id overloads, a client with no line gets null here, not its
            // category price.
            if (tarifClient == null) return null;

            Remise remiseCLient = GetRemiseClient(numeroTiers, refArticle, montant, TypeTarificationQuantiteMontant.Montant);

            TarifHelper helper = GetNewTarifHelper();
            if (remiseCLient == null)
            {
                return helper.MapToTarifRemise(tarifClient);
            }
            else
            {
                // The tier's lower bound stands in for the amount, as in the category version.
                return helper.MapToTarifRemise(tarifClient, remiseCLient, remiseCLient.BorneMin);
            }
        }

        /// <summary>
        /// Retourne le tarif remise applicable selon le montant.
        /// </summary>
        /// <param name="idCategorieTarifaire">La catégorie tarifaire du tarif remise à retourner.</param>
        /// <param name="refArticle">La référence article du tarif remise à retourner.</param>
        /// <param name="montant">Le montant, doit être positif.</param>
        /// <param name="idGamme1">L'IdGamme1 article du tarif remise à retourner. Optionnel</param>
        /// <param name="idGamme2">L'IdGamme2 article du tarif remise à retourner. Optionnel</param>
        /// <returns>Le tarif remise applicable selon les paramètres passés en entrée.</returns>
        public TarifRemise GetTarifRemiseSurMontant(Int16 idCategorieTarifaire, String refArticle, decimal montant, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            //Retourne null si montant négatif
            if (montant < 0) return null;

            // Retourne null si pas de tarif trouvé
            TarifArticle tarifArticle = GetTarifArticle(refArticle, idCategorieTarifaire, idGamme1, idGamme2);
            if (tarifArticle == null) return null;

            Remise remiseCategorieTarifaire = GetRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, montant, TypeTarificationQuantiteMontant.Montant);

            TarifHelper helper = GetNewTarifHelper();
            if (remiseCategorieTarifaire == null)
            {
                return helper.MapToTarifRemise(tarifArticle);
            }
            else
            {
                return helper.MapToTarifRemise(tarifArticle, remiseCategorieTarifaire, remiseCategorieTarifaire.BorneMin);
            }
        }

        /// <summary>
        /// Retourne le tarif remise pour un client applicable selon le montant.
        /// </summary>
        /// <param name="numeroTiers">Le numéro de tiers du tarif remise à retourner.</param>
        /// <param name="refArticle">La référence article du tarif remise à retourner.</param>
        /// <param name="montant">Le montant, doit être positif.</param>
        /// <param name="idGamme1">L'IdGamme1 article du tarif remise à retourner. Optionnel</param>
        /// <param name="idGamme2">L'IdGamme2 article du tarif remise à retourner. Optionnel</param>
        /// <returns>Le tarif remise applicable selon les paramètres passés en entrée.</returns>
        public TarifRemise GetTarifRemiseSurMontant(String numeroTiers, String refArticle, Decimal montant, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            //Retourne null si montant négatif
            if (montant < 0) return null;

            TarifClient tarifClient = GetTarifClient(refArticle, numeroTiers, idGamme1, idGamme2);
            if (tarifClient == null)
            {
                // Retourne le tarif remise selon la catégorie tarifaire du client
                Client client = Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                if (client == null) return null;

                // A client with no line of its own falls back to its category's amount discounts.
                // A non-Client third party gives null.
                return GetTarifRemiseSurMontant(client.IdCategorieTarifaire, refArticle, montant, idGamme1, idGamme2);
            }

            Remise remiseClient = GetRemiseClient(numeroTiers, refArticle, montant, TypeTarificationQuantiteMontant.Montant);

            TarifHelper helper = GetNewTarifHelper();
            if (remiseClient == null)
            {
                return helper.MapToTarifRemise(tarifClient);
            }
            else
            {
                return helper.MapToTarifRemise(tarifClient, remiseClient, remiseClient.BorneMin);
            }
        }

        /// <summary>
        /// Retourne la remise (quantité/montant) de la catégorie tarifaire pour un article.
        /// </summary>
        /// <param name="idCategorieTarifaire">ID de la catégorie tarifaire</param>
        /// <param name="refArticle">Référence de l'article.</param>
        /// <param name="quantiteMontant">Quantité si typeTarification = Quantite ou Montant si typeTarification = Montant.</param>
        /// <param name="typeTarification">Type de tarification de la remise.</param>
        /// <returns>Retourne la remise (quantité/montant) appliquée pour la catégorie tarifaire/ article.</returns>
        internal Remise GetRemiseCategorieTarifaire(Int16 idCategorieTarifaire, String refArticle, Decimal quantiteMontant, TypeTarificationQuantiteMontant? typeTarification)
        {
            IList<Remise> listeRemise = GetListRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, quantiteMontant, typeTarification);

            // Zero or several matching tiers both give null, so the caller maps the tariff without
            // a discount.
            if (listeRemise == null || listeRemise.Count != 1)
            {
                // On retourne Null si il y a plusieurs remises possibles.
                return null;
            }
            else
            {
                return listeRemise.FirstOrDefault();
            }
        }

        /// <summary>
        /// Retourne les tarifs et remises listés pour un client.
        /// </summary>
        /// <param name="numeroTiers">La référence client.</param>
        /// <param name="refArticle">La référence article. Optionnelle.</param>
        /// <param name="idGamme1">L'IdGamme1 article du tarif remise à retourner. Optionnel</param>
        /// <param name="idGamme2">L'IdGamme2 article du tarif remise à retourner. Optionnel</param>
        /// <returns>Liste des tarifs et remises listés pour un client. Liste vide si aucun tarif trouvé.</returns>
        public IList<TarifRemise> GetListTarifRemiseClient(String numeroTiers, String refArticle, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            // Empty or whitespace arguments add no filter. With both empty, every client line is
            // listed.
            var listCriteria = new List<Criteria>();
            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                Criteria pRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                listCriteria.Add(pRefArticle);
            }
            if (!string.IsNullOrWhiteSpace(numeroTiers))
            {
                Criteria pNumeroTiers = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
                listCriteria.Add(pNumeroTiers);
            }

            var tarifRemiseList = new List<TarifRemise>();
            var tarifClientList = new List<TarifClient>();

            // Cas sans gamme
            if (idGamme1 == 0 && idGamme2 == 0)
            {
                var pCritere = new CriteriaLogical(LogicalOperator.And, listCriteria);
                tarifClientList.AddRange(GetListTarifClients(pCritere).ToList());
            }

            // GetArticle is called even when refArticle is empty. The gamme branch then runs
            // because of the IsNullOrWhiteSpace test, not because of pGamme.
            var pGamme = Manager.Gecomaes.ArticleManager.GetArticle(refArticle) as ArticleGamme;

            // Cas avec gamme
            if (string.IsNullOrWhiteSpace(refArticle) || pGamme != null)
            {
                if (idGamme1 != 0)
                {
                    Criteria criteriaIdGamme1 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
                    listCriteria.Add(criteriaIdGamme1);
                }
                if (idGamme2 != 0)
                {
                    Criteria criteriaIdGamme2 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);
                    listCriteria.Add(criteriaIdGamme2);
                }
                var pCritere = new CriteriaLogical(LogicalOperator.And, listCriteria);
                tarifClientList.AddRange(GetListTarifClientGamme(pCritere));
            }

            if (tarifClientList == null || tarifClientList.Count == 0)
            {
                return tarifRemiseList;
            }
            else
            {
                // Récupère la liste de remises client
                IList<Remise> listeRemise = GetListRemiseClient(numeroTiers, refArticle, 0);

                // Effectue le group join 
                var listeTarifRemise = tarifClientList.GroupJoin(listeRemise, tarifClient => new { tarifClient.IdCategorieTarifaire, tarifClient.RefArticle, tarifClient.NumeroTiers }, remise => new { remise.IdCategorieTarifaire, remise.RefArticle, remise.NumeroTiers }, (tarifClient, remiseTemp) => new { tarifClient, remiseTemp }).SelectMany(p => p.remiseTemp.DefaultIfEmpty(), (p, remise) => new { p.tarifClient, remise });

                var tarifHelper = GetNewTarifHelper();
                foreach (var pTarifRemise in listeTarifRemise)
                {
                    // Si pas de remise client
                    if (pTarifRemise.remise == null)
                    {
                        // Ajoute le tarif uniquement car pas de remise client
                        tarifRemiseList.Add(tarifHelper.MapToTarifRemise(pTarifRemise.tarifClient));
                    }
                    else
                    {
                        // Each tier is mapped at its own lower bound, so every entry shows the
                        // price at the start of its range.
                        tarifRemiseList.Add(tarifHelper.MapToTarifRemise(pTarifRemise.tarifClient, pTarifRemise.remise, pTarifRemise.remise.BorneMin));
                    }
                }

                return tarifRemiseList;
            }
        }

        /// <summary>
        /// Retourne les tarifs et remises listés pour un client.
        /// </summary>
        /// <param name="numeroTiers">La référence client.</param>
        /// <param name="refArticle">La référence article. Optionnelle.</param>
        /// <param name="intituleGamme1">L'intitulé de la gamme 1.</param>
        /// <param name="intituleGamme2">L'intitulé de la gamme 2.</param>
        /// <returns>Liste des tarifs et remises listés pour un client. Liste vide si aucun tarif trouvé.</returns>
        public IList<TarifRemise> GetListTarifRemiseClient(String numeroTiers, String refArticle, String intituleGamme1, String intituleGamme2 = "")
        {
            var listCriteria = new List<Criteria>();
            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                Criteria pRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                listCriteria.Add(pRefArticle);
            }

            if (!string.IsNullOrWhiteSpace(numeroTiers))
            {
                Criteria pNumeroTiers = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
                listCriteria.Add(pNumeroTiers);
            }

            var tarifRemiseList = new List<TarifRemise>();
            var tarifClientList = new List<TarifClient>();

            // Cas sans gamme
            if (string.IsNullOrWhiteSpace(intituleGamme1) && string.IsNullOrWhiteSpace(intituleGamme2))
            {
                var pCritere = new CriteriaLogical(LogicalOperator.And, listCriteria);
                tarifClientList.AddRange(GetListTarifClients(pCritere).ToList());
            }

            var pGamme = Manager.Gecomaes.ArticleManager.GetArticle(refArticle) as ArticleGamme;

            // Cas avec gamme
            if (string.IsNullOrWhiteSpace(refArticle) || pGamme != null)
            {
                if (!string.IsNullOrWhiteSpace(intituleGamme1))
                {
                    Criteria CritereNomGamme1 = new CriteriaComparison(BusinessFieldNameNomGamme1, ComparisonOperator.Equals, intituleGamme1);
                    listCriteria.Add(CritereNomGamme1);
                }
                if (!string.IsNullOrWhiteSpace(intituleGamme2))
                {
                    Criteria CritereNomGamme2 = new CriteriaComparison(BusinessFieldNameNomGamme2, ComparisonOperator.Equals, intituleGamme2);
                    listCriteria.Add(CritereNomGamme2);
                }
                var pCritere = new CriteriaLogical(LogicalOperator.And, listCriteria);
                tarifClientList.AddRange(GetListTarifClientGamme(pCritere));
            }

            if (tarifClientList == null || tarifClientList.Count == 0)
            {
                return tarifRemiseList;
            }
            else
            {
                // Récupère la liste de remises client
                IList<Remise> listeRemise = GetListRemiseClient(numeroTiers, refArticle, 0);

                // Effectue le group join 
                var listeTarifRemise = tarifClientList.GroupJoin(listeRemise, tarifClient => new { tarifClient.IdCategorieTarifaire, tarifClient.RefArticle, tarifClient.NumeroTiers }, remise => new { remise.IdCategorieTarifaire, remise.RefArticle, remise.NumeroTiers }, (tarifClient, remiseTemp) => new { tarifClient, remiseTemp }).SelectMany(p => p.remiseTemp.DefaultIfEmpty(), (p, remise) => new { p.tarifClient, remise });

                var tarifHelper = GetNewTarifHelper();
                foreach (var pTarifRemise in listeTarifRemise)
                {
                    // Si pas de remise client
                    if (pTarifRemise.remise == null)
                    {
                        // Ajoute le tarif uniquement car pas de remise client
                        tarifRemiseList.Add(tarifHelper.MapToTarifRemise(pTarifRemise.tarifClient));
                    }
                    else
                    {
                        tarifRemiseList.Add(tarifHelper.MapToTarifRemise(pTarifRemise.tarifClient, pTarifRemise.remise, pTarifRemise.remise.BorneMin));
                    }
                }

                return tarifRemiseList;
            }
        }
        #endregion Tarifs Clients

        #region Tarifs Catégories

        /// <summary>
        /// Retourne les tarifs et remises listés pour une catégorie.
        /// </summary>
        /// <param name="idCategorieTarifaire"> L'ID de la catégorie tarifaire. Optionnel.</param>
        /// <param name="refArticle">La référence article. Optionnelle.</param>
        /// <param name="idGamme1">L'IdGamme1 article du tarif remise à retourner. Optionnel</param>
        /// <param name="idGamme2">L'IdGamme2 article du tarif remise à retourner. Optionnel</param>
        /// <returns>Liste des tarifs et remises listés pour une catégorie. Liste vide si aucun tarif trouvé.</returns>
        public IList<TarifRemise> GetListTarifRemiseCategorieTarifaire(Int16 idCategorieTarifaire = 0, String refArticle = "", Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            var listCriteria = new List<Criteria>();

            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                Criteria pRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                listCriteria.Add(pRefArticle);
            }

            // Category 0 adds no category filter, so every category is listed.
            if (idCategorieTarifaire != 0)
            {
                Criteria pCategorieTarifaire = new CriteriaComparison(BusinessFieldNameIdCategorieTarifaire, ComparisonOperator.Equals, idCategorieTarifaire);
                listCriteria.Add(pCategorieTarifaire);
            }


            var tarifRemiseList = new List<TarifRemise>();
            var tarifArticleList = new List<TarifArticle>();

            // Cas sans gamme
            Criteria critereLogical = new CriteriaLogical(LogicalOperator.And, listCriteria);

            if (idGamme1 == 0 && idGamme2 == 0)
            {
                tarifArticleList.AddRange(GetListTarifArticles(critereLogical).ToList());
            }

            var pGamme = Manager.Gecomaes.ArticleManager.GetArticle(refArticle) as ArticleGamme;

            // Cas avec gamme
            if (string.IsNullOrWhiteSpace(refArticle) || pGamme != null)
            {
                if (idGamme1 != 0)
                {
                    Criteria criteriaIdGamme1 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
                    listCriteria.Add(criteriaIdGamme1);
                }
                if (idGamme2 != 0)
                {
                    Criteria criteriaIdGamme2 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);
                    listCriteria.Add(criteriaIdGamme2);
                }
                // Rebuilt because listCriteria now holds the gamme filters too.
                critereLogical = new CriteriaLogical(LogicalOperator.And, listCriteria);

                tarifArticleList.AddRange(GetListTarifArticleGamme(critereLogical, null));
            }

            if (tarifArticleList == null || tarifArticleList.Count == 0)
            {
                // On retourne une liste vide si il n'y a pas de tarifs listés pour la catégorie
                return tarifRemiseList;
            }
            else
            {
                // Quantity 0 returns every tier of the category and article, for the join below.
                IList<Remise> listeRemise = GetListRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, 0);

                // Effectue le group join 
                var listeTarifRemise = tarifArticleList.GroupJoin(listeRemise, tarifArticle => new { tarifArticle.IdCategorieTarifaire, tarifArticle.RefArticle }, remise => new { remise.IdCategorieTarifaire, remise.RefArticle }, (tarifArticle, remiseTemp) => new { tarifArticle, remiseTemp }).SelectMany(p => p.remiseTemp.DefaultIfEmpty(), (p, remise) => new { p.tarifArticle, remise });

                var tarifHelper = GetNewTarifHelper();
                foreach (var pTarifRemise in listeTarifRemise)
                {
                    // Si pas de remise
                    if (pTarifRemise.remise == null)
                    {
                        // Ajoute le tarif uniquement car pas de remise
                        tarifRemiseList.Add(tarifHelper.MapToTarifRemise(pTarifRemise.tarifArticle));
                    }
                    else
                    {
                        tarifRemiseList.Add(tarifHelper.MapToTarifRemise(pTarifRemise.tarifArticle, pTarifRemise.remise, pTarifRemise.remise.BorneMin));
                    }
                }

                return tarifRemiseList;
            }
        }

        /// <summary>
        /// Retourne les tarifs et remises listés pour une catégorie.
        /// </summary>
        /// <param name="idCategorieTarifaire"> L'ID de la catégorie tarifaire.</param>
        /// <param name="refArticle">La référence article. Optionnelle.</param>
        /// <param name="intituleGamme1">L'intitulé de la gamme 1.</param>
        /// <param name="intituleGamme2">L'intitulé de la gamme 2.</param>
        /// <returns>Liste des tarifs et remises listés pour une catégorie. Liste vide si aucun tarif trouvé.</returns>
        public IList<TarifRemise> GetListTarifRemiseCategorieTarifaire(Int16 idCategorieTarifaire, String refArticle, String intituleGamme1, String intituleGamme2 = "")
        {
            var listCriteria = new List<Criteria>();

            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                Criteria pRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                listCriteria.Add(pRefArticle);
            }

            if (idCategorieTarifaire != 0)
            {
                Criteria pCategorieTarifaire = new CriteriaComparison(BusinessFieldNameIdCategorieTarifaire, ComparisonOperator.Equals, idCategorieTarifaire);
                listCriteria.Add(pCategorieTarifaire);
            }

            var tarifRemiseList = new List<TarifRemise>();
            var tarifArticleList = new List<TarifArticle>();

            // Cas sans gamme
            Criteria critereLogical = new CriteriaLogical(LogicalOperator.And, listCriteria);

            // Both labels blank means no gamme, so only plain category lines are read.
            if (string.IsNullOrWhiteSpace(intituleGamme1) && string.IsNullOrWhiteSpace(intituleGamme2))
            {
                tarifArticleList.AddRange(GetListTarifArticles(critereLogical).ToList());
            }

            var pGamme = Manager.Gecomaes.ArticleManager.GetArticle(refArticle) as ArticleGamme;

            // Cas avec gamme
            if (string.IsNullOrWhiteSpace(refArticle) || pGamme != null)
            {
                if (!string.IsNullOrWhiteSpace(intituleGamme1))
                {
                    Criteria CritereNomGamme1 = new CriteriaComparison(BusinessFieldNameNomGamme1, ComparisonOperator.Equals, intituleGamme1);
                    listCriteria.Add(CritereNomGamme1);
                }
                if (!string.IsNullOrWhiteSpace(intituleGamme2))
                {
                    Criteria CritereNomGamme2 = new CriteriaComparison(BusinessFieldNameNomGamme2, ComparisonOperator.Equals, intituleGamme2);
                    listCriteria.Add(CritereNomGamme2);
                }

                critereLogical = new CriteriaLogical(LogicalOperator.And, listCriteria);

                tarifArticleList.AddRange(GetListTarifArticleGamme(critereLogical, null));
            }

            if (tarifArticleList == null || tarifArticleList.Count == 0)
            {
                // On retourne une liste vide si il n'y a pas de tarifs listés pour la catégorie
                return tarifRemiseList;
            }
            else
            {
                // All tiers (quantity 0), both types, for the category and article.
                IList<Remise> listeRemise = GetListRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, 0);

                // Effectue le group join 
                var listeTarifRemise = tarifArticleList.GroupJoin(listeRemise, tarifArticle => new { tarifArticle.IdCategorieTarifaire, tarifArticle.RefArticle }, remise => new { remise.IdCategorieTarifaire, remise.RefArticle }, (tarifArticle, remiseTemp) => new { tarifArticle, remiseTemp }).SelectMany(p => p.remiseTemp.DefaultIfEmpty(), (p, remise) => new { p.tarifArticle, remise });

                var tarifHelper = GetNewTarifHelper();
                foreach (var pTarifRemise in listeTarifRemise)
                {
                    // Si pas de remise
                    if (pTarifRemise.remise == null)
                    {
                        // Ajoute le tarif uniquement car pas de remise
                        tarifRemiseList.Add(tarifHelper.MapToTarifRemise(pTarifRemise.tarifArticle));
                    }
                    else
                    {
                        tarifRemiseList.Add(tarifHelper.MapToTarifRemise(pTarifRemise.tarifArticle, pTarifRemise.remise, pTarifRemise.remise.BorneMin));
                    }
                }

                return tarifRemiseList;
            }
        }
        #endregion Tarifs Catégories

        #region Tarifs Fournisseurs

        /// <summary>
        /// Retourne tous les tarifs d'un ou plusieurs fournisseurs selon les critères indiqués.
        /// </summary>
        /// <param name="criteria">Critère de restriction.</param>
        /// <param name="orders">Orders définissants les tris à appliquer.</param>
        /// <param name="pageNumber">Le numéro de page, les enregistrements qui ne se trouvent pas dans cette page ne seront pas retournées.</param>
        /// <param name="rowsPerPage">Le nombre de ligne par page.</param>
        /// <returns>Liste des tarifs fournisseurs correspondant aux critères demandés.</returns>
        public IList<TarifFournisseur> GetListTarifFournisseurs(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Every supplier account (CT_TYPE = 1) is crossed with every article and its gamme
            // combinations. So a row exists even where the supplier has no F_ARTFOURNISS line.
            // PrixAchat takes the supplier gamme price first, then the supplier purchase price,
            // then the article purchase price. The first non-zero one wins.
            String querySelect = @"
                            SELECT
		                        DAF.*,
		                        CASE WHEN ISNULL(TG.TG_Prix,0)<>0
			                        THEN TG.TG_Prix
			                        ELSE
				                        CASE WHEN ISNULL(AF.AF_PrixACh,0)!=0
					                        THEN AF.AF_PrixACh
					                        ELSE A.AR_PrixAch
				                        END
		                        END as PrixAchat
	                        FROM 
	                            (
		                            SELECT
			                            T.CT_Num as IdFournisseur,
			                            DA.*
		                            FROM
			                            (	
				                            SELECT CT_Num
				                            FROM " + Context.SchemaPrefix + @"F_COMPTET WITH (NOLOCK)
				                            WHERE CT_TYPE=1
			                            ) AS T,
			                            (
				                            SELECT
					                            A.AR_Ref AS REFARTICLE,
					                            CASE WHEN GA.AG_NO1 IS NULL 
						                            THEN 0 
						                            ELSE GA.AG_NO1
					                            END AS IDGAMME1,
                                                CASE WHEN GA.GAMME1 IS NULL
                                                    THEN ''
                                                    ELSE GA.GAMME1
                                                END AS GAMME1,
					                            CASE WHEN GA.AG_NO2 IS NULL
						                            THEN 0
						                            ELSE GA.AG_NO2
					                            END AS IDGAMME2,
                                                CASE WHEN GA.GAMME2 IS NULL
                                                    THEN ''
                                                    ELSE GA.GAMME2
                                                END AS GAMME2
				                            FROM 
					                            " + Context.SchemaPrefix + @"F_ARTICLE A WITH (NOLOCK)
					                            LEFT JOIN 
						                            (
							                            SELECT 
								                            fArtGamme1.AR_ref AS REFARTICLE,
								                            ISNULL(fArtGamme1.AG_No,0) as AG_NO1,
								                            ISNULL(fArtGamme1.EG_Enumere,'') as GAMME1,
								                            ISNULL(fArtGamme2.AG_No,0) as AG_NO2,
								                            ISNULL(fArtGamme2.EG_Enumere,'') as GAMME2
							                            FROM 
								                            (
									                            SELECT * 
									                            FROM " + Context.SchemaPrefix + @"F_ARTGAMME WITH (NOLOCK)
									                            WHERE AG_type =0
								                            ) AS fArtGamme1
								                            LEFT JOIN 
								                            (
									                            SELECT *
									                            FROM " + Context.SchemaPrefix + @"F_ARTGAMME WITH (NOLOCK)
									                            WHERE ag_type = 1
								                            ) AS fartGamme2 ON fartGamme1.Ar_ref = fartGamme2.ar_ref
						                            ) GA ON A.AR_Ref = GA.REFARTICLE
			                            ) DA
	                            )DAF
	                            INNER JOIN " + Context.SchemaPrefix + @"F_ARTICLE A WITH (NOLOCK) ON A.AR_Ref = DAF.REFArticle
	                            LEFT JOIN " + Context.SchemaPrefix + @"F_ARTFOURNISS AF WITH (NOLOCK) ON AF.CT_Num = DAF.IdFournisseur AND AF.AR_Ref = DAF.REFARTICLE
	                            LEFT JOIN " + Context.SchemaPrefix + @"F_TARIFGAM TG WITH (NOLOCK) ON TG.AR_Ref=DAF.REFARTICLE AND TG.AG_NO1 = DAF.IDGAMME1 AND TG.AG_NO2 = DAF.IDGAMME2 AND TG_RefCF = DAF.IdFournisseur        
                                ";

            // Sorting uses IdFournisseur, an alias this query exposes through DAF.*.
            EntityType entityType = EntityType.TarifFournisseur;

            List<Order> pOrders;
            if (orders == null || orders.Count == 0)
            {
                pOrders = new List<Order>
                {
                    new Order(BusinessFieldNameRefArticle, OrderType.Asc),
                    new Order("IdFournisseur", OrderType.Asc)
                };
            }
            else
            {
                pOrders = Mapper.MapOrderParam(orders, entityType);
            }

            Criteria pCritere = Mapper.MapCritereParam(criteria, entityType);

            DataTable dataSet = GetNewGenericRepository().GetData(querySelect, pCritere, pOrders, pageNumber, rowsPerPage);

            TarifHelper helper = GetNewTarifHelper();

            IList<TarifFournisseur> tarifCLientList = new List<TarifFournisseur>();
            foreach (DataRow dataRow in dataSet.Rows)
            {
                tarifCLientList.Add(helper.MapTarifArticleFournisseur(dataRow));
            }

            return tarifCLientList;
        }

        /// <summary>
        /// Retourne le tarif d'un fournisseur spécifique.
        /// </summary>
        /// <param name="idFournisseur">L'ID du fournisseur.</param>
        /// <param name="refArticle">La référence de l'article.</param>
        /// <returns>Les tarifs fournisseurs correspondant aux paramètres demandés.</returns>
        public IList<TarifFournisseur> GetListTarifFournisseurs(String idFournisseur, String refArticle)
        {
            // IdFournisseur is a column alias of the supplier query, not a business constant.
            Criteria criteria1 = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idFournisseur);
            Criteria criteria2 = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            Criteria critere = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);
            return GetListTarifFournisseurs(critere);
        }

        /// <summary>
        /// Retourne tous les tarifs d'un fournisseur.
        /// </summary>
        /// <param name="idFournisseur">L'ID du fournisseur.</param>
        /// <param name="pageNumber">Le numéro de page, les enregistrements qui ne se trouvent pas dans cette page ne seront pas retournées.</param>
        /// <param name="rowsPerPage">Le nombre de ligne par page.</param>
        /// <returns>Tous les tarifs fournisseur de l'ID passé en paramètre.</returns>
        public IList<TarifFournisseur> GetListTarifFournisseursByIdFournisseur(String idFournisseur, int pageNumber = 0, int rowsPerPage = 0)
        {
            Criteria critere = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idFournisseur);
            return GetListTarifFournisseurs(critere, null, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Retourne une liste de tarif fournisseurs correspondant à l'article.
        /// </summary>
        /// <param name="refArticle">La référence article.</param>
        /// <returns>Une liste de tarif fournisseurs correspondant à la référence article.</returns>
        public IList<TarifFournisseur> GetListTarifFournisseursByArticle(String refArticle)
        {
            Criteria critere = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            return GetListTarifFournisseurs(critere);
        }

        /// <summary>
        /// Retourne tous les tarifs d'un fournisseur spécifique.
        /// </summary>
        /// <param name="idFournisseur">L'ID du fournisseur.</param>
        /// <param name="refArticle">La référence de l'article.</param>
        /// <param name="idGamme1">L'ID de l'article gamme 1. Optionnel.</param>
        /// <param name="idGamme2">L'ID de l'article gamme 2. Optionnel.</param>
        /// <returns></returns>
        public TarifFournisseur GetTarifFournisseur(String idFournisseur, String refArticle, Int32 idGamme1 = 0, Int32 idGamme2 = 0)
        {
            Criteria criteria1 = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idFournisseur);
            Criteria criteria2 = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            Criteria criteria3 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
            Criteria criteria4 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);
            Criteria critere = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2, criteria3, criteria4);
            // All four keys are always filtered, so a non-gamme article is found only with both
            // ids left at 0.
            return GetListTarifFournisseurs(critere).FirstOrDefault();
        }

        #endregion Tarifs Fournisseurs

        #region Remise Familles Client

        /// <summary>
        /// Retourne une liste de remise famille client selon les paramètres passés en entrée. La liste renvoyé est 
        /// triée par code famille.
        /// </summary>
        /// <param name="criteria">Crière de restriction.</param>
        /// <param name="orders">Orders définissants les tris à appliquer.</param>
        /// <param name="pageNumber">Le numéro de page, les enregistrements qui ne se trouvent pas dans cette page ne seront pas retournées.</param>
        /// <param name="rowsPerPage">Le nombre de ligne par page.</param>
        /// <returns>Liste des remise famille clients correspondant aux paramètres demandés.</returns>
        public IList<RemiseFamilleClient> GetListRemiseFamilleClients(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<RemiseFamilleClient> data = new List<RemiseFamilleClient>();

            RemiseFamilleClientHelper helper = GetNewRemiseFamilleClientHelper();

            F_FAMCLIENTRepository repository = GetNewF_FAMCLIENTRepository();

            var criteriaDal = Mapper.MapCritereParam(criteria, EntityType.RemiseFamilleClient);

            var orderDal = Mapper.MapOrderParam(orders, EntityType.RemiseFamilleClient);

            // A null mapped criterion means no filter: every F_FAMCLIENT row is read, still paged
            // and sorted.
            if (criteriaDal == null)
            {
                repository.GetAll(orderDal, pageNumber, rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(criteriaDal, orderDal, pageNumber, rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            }

            return data;
        }

        /// <summary>
        /// Retourne la liste des remises famille clients pour une famille. La liste renvoyée est 
        /// triée par numéro de tiers.
        /// </summary>
        /// <param name="codeFamille">Le code famille à lister.</param>
        /// <returns>La liste des remises famille client correspondant au code famille passé en paramètre. Retourne une liste vide si aucun
        /// enregistrement ne match la requête.</returns>
        public IList<RemiseFamilleClient> GetListRemiseFamilleClientsParFamille(String codeFamille)
        {
            Criteria critere = new CriteriaComparison("CodeFamille", ComparisonOperator.Equals, codeFamille);
            return GetListRemiseFamilleClients(critere);
        }

        /// <summary>
        /// Retourne la liste des remises famille clients pour un client. La liste renvoyée est 
        /// triée par code famille.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns>La liste des remises famille client correspondant au numéro de tiers passé en paramètre.Retourne une liste vide si aucun
        /// enregistrement ne match la requête.</returns>
        public IList<RemiseFamilleClient> GetListRemiseFamilleClientsParClient(String numeroTiers)
        {
            Criteria critere = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
            return GetListRemiseFamilleClients(critere);
        }

        /// <summary>
        /// Retourne la remise famille client associé à une famille pour un client. 
        /// </summary>
        /// <param name="codeFamille">Le code famille à lister.</param>
        /// <param name="numeroTiers">Le numéro de tiers du client.</param>
        /// <returns>La remise famille client correspondant au couple code famille et numéro de tiers passé en paramètre. Retourne null si aucun
        /// enregistrement ne match la requête.</returns>
        public RemiseFamilleClient GetRemiseFamilleClient(String codeFamille, String numeroTiers)
        {
            Criteria criteria1 = new CriteriaComparison("CodeFamille", ComparisonOperator.Equals, codeFamille);
            Criteria criteria2 = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
            Criteria critere = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);
            // The first match is returned. Code family and third party are expected to identify at
            // most one row.
            return GetListRemiseFamilleClients(critere).FirstOrDefault();
        }

        /// <summary>
        /// Insère une liste de remise famille client en base.
        /// </summary>
        /// <param name="remiseFamilleClientList">La liste des remises famille client. La liste ne peut être null, vide.</param>
        /// <param name="guidCreateur">L'ID de l'utilisateur Sage, pourra être null si le paramètre Param_UserId est à 1 dans le fichier de configuration.</param>
        /// <exception cref="ArgumentNullException">La liste de remises familles client est null ou le numéro de tiers / code famille est null.</exception>
        /// <exception cref="ArgumentException">Il y a une incohérence dans les informations saisit, ou un enregistrement à insérer existe déjà ou l'article/tiers/code famille n'existe pas ou aucune
        /// double assiette n'a été saisie.</exception>
        public void InsertRemiseFamilleClient(List<RemiseFamilleClient> remiseFamilleClientList, Guid? guidCreateur)
        {
            // An empty list is accepted and opens a transaction that writes nothing.
            if (remiseFamilleClientList == null) throw new ArgumentNullException("remiseFamilleClientList");

            guidCreateur = CheckGuidCreateur(guidCreateur);

            RemiseFamilleClientHelper pRemiseFamilleClientHelper = GetNewRemiseFamilleClientHelper();
            F_FAMCLIENTRepository pFFamClientRepository = GetNewF_FAMCLIENTRepository();

            // Every line is checked and inserted inside one transaction, so a failing line rolls
            // back the ones before it. Each family display is refreshed once, after all inserts,
            // thanks to the set of codes.
            ExecuteInTransaction(() =>
            {
                HashSet<String> codeFamilleList = new HashSet<String>();
                foreach (RemiseFamilleClient pRemiseFamilleClient in remiseFamilleClientList)
                {
                    // The check runs inside the transaction, so a duplicate or an unknown family
                    // also cancels the lines already inserted.
                    pRemiseFamilleClientHelper.CheckInfosInsert(pRemiseFamilleClient);

                    F_FAMCLIENT pFamClient = pRemiseFamilleClientHelper.Map(pRemiseFamilleClient, guidCreateur);

                    pFFamClientRepository.Insert(pFamClient);

                    codeFamilleList.Add(pRemiseFamilleClient.CodeFamille);
                }

                foreach (String pCodeFamille in codeFamilleList)
                {
                    Manager.CommonManager.UtilitiesManager.RefreshSageFamilleDisplay(pCodeFamille, OperationType.Insertion);
                }
            }
            );
        }

        /// <summary>
        /// Insère une remise client en base.
        /// </summary>
        /// <param name="remiseFamilleClient">La remise client. Doit être non null.</param>
        /// <param name="guidCreateur">L'ID de l'utilisateur Sage, pourra être null si le paramètre Param_UserId est à 1 dans le fichier de configuration.</param>
        /// <exception cref="ArgumentNullException">La liste de remises familles client est null ou le numéro de tiers / code famille est null.</exception>
        /// <exception cref="ArgumentException">Il y a une incohérence dans les informations saisit, ou un enregistrement à insérer existe déjà ou l'article/tiers/code famille n'existe pas ou aucune
        /// double assiette n'a été saisie.</exception>
        public void InsertRemiseFamilleClient(RemiseFamilleClient remiseFamilleClient, Guid? guidCreateur)
        {
            // Wraps the single remise into a list so it goes through the same transaction and
            // refresh path.
            if (remiseFamilleClient == null) throw new ArgumentNullException();

            InsertRemiseFamilleClient(new List<RemiseFamilleClient>() { remiseFamilleClient }, guidCreateur);
        }

        /// <summary>
        /// Mets à jour une liste de remises familles client en base.
        /// </summary>
        /// <param name="remiseFamilleClientList">La liste de remise familles client. La liste ne peut être null, vide.</param>
        /// <exception cref="ArgumentNullException">La liste de remises familles client est null ou le numéro de tiers / code famille est null.</exception>
        /// <exception cref="ArgumentException">Il y a une incohérence dans les informations saisit, ou l'enregistrement à mettre à jour n'existe pas ou l'article/tiers/code famille n'existe pas ou aucune
        /// double assiette n'a été saisie.</exception>
        public void UpdateRemiseFamilleClient(List<RemiseFamilleClient> remiseFamilleClientList)
        {
            if (remiseFamilleClientList == null) throw new ArgumentNullException("remiseFamilleClientList");

            var pRemiseFamilleClientHelper = GetNewRemiseFamilleClientHelper();
            var pF_FAMCLIENTRepository = GetNewF_FAMCLIENTRepository();
            HashSet<String> codeFamilleList = new HashSet<String>();
            // Same all-or-nothing rule as the insert. The families are refreshed once each, with
            // the Modifier operation.
            ExecuteInTransaction(() =>
            {
                foreach (var pRemiseFamilleClient in remiseFamilleClientList)
                {
                    // Vérification existence
                    pRemiseFamilleClientHelper.CheckInfosUpdate(pRemiseFamilleClient);

                    // Requête pour récupérer l'objet en base
                    var pCriteria1 = new CriteriaComparison("CodeFamille", ComparisonOperator.Equals, pRemiseFamilleClient.CodeFamille);
                    var pCriteria2 = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, pRemiseFamilleClient.NumeroTiers);
                    var pCritere = new CriteriaLogical(LogicalOperator.And, pCriteria1, pCriteria2);
                    var pCriteriaDal = Mapper.MapCritereParam(pCritere, EntityType.RemiseFamilleClient);

                    // CheckInfosUpdate has validated the pair, and the stored row is then re-read
                    // so the mapping merges the changes into it. Only the fields set by the helper
                    // change.
                    var pFamClient = pF_FAMCLIENTRepository.GetByCriteria(pCriteriaDal).FirstOrDefault();

                    // On merge les modifs ici
                    pFamClient = pRemiseFamilleClientHelper.Map(pRemiseFamilleClient, null, pFamClient);

                    pF_FAMCLIENTRepository.Update(pFamClient);

                    codeFamilleList.Add(pRemiseFamilleClient.CodeFamille);
                }
                foreach (String pCodeFamille in codeFamilleList)
                {
                    Manager.CommonManager.UtilitiesManager.RefreshSageFamilleDisplay(pCodeFamille, OperationType.MiseAJour);
                }
            }
            );
        }

        /// <summary>
        /// Met à jour une remise famille client en base.
        /// </summary>
        /// <param name="remiseFamilleClient">La remise famille client à mettre à jour. Doit être non null.</param>
        /// <exception cref="ArgumentNullException">La liste de remises familles client est null ou le numéro de tiers / code famille est null.</exception>
        /// <exception cref="ArgumentException">Il y a une incohérence dans les informations saisit, ou l'enregistrement à mettre à jour n'existe pas ou l'article/tiers/code famille n'existe pas ou aucune
        /// double assiette n'a été saisie.</exception>
        public void UpdateRemiseFamilleClient(RemiseFamilleClient remiseFamilleClient)
        {
            // A null argument becomes a list holding null, which reaches the per-line check inside
            // the transaction.
            UpdateRemiseFamilleClient(new List<RemiseFamilleClient>() { remiseFamilleClient });
        }

        /// <summary>
        /// Supprime une remise famille client de la base. Méthode non sécurisée, appelle directement
        /// le repository correspondant.
        /// </summary>
        /// <param name="codeFamille">Le code famille.</param>
        /// <param name="numeroTiers">Le numéro de tiers.</param>
        /// <exception cref="ArgumentNullException">La liste de remises familles client est null ou le numéro de tiers / code famille est null.</exception>
        /// <exception cref="ArgumentException">L'enregistrement n'existe pas.</exception>
        /// <exception cref="Exception">La famille est en cours d'utilisation ou le code famille est null.</exception>
        public void DeleteRemiseFamilleClient(String codeFamille, String numeroTiers)
        {
            if (String.IsNullOrWhiteSpace(codeFamille))
            {
                throw new ArgumentNullException("codeFamille");
            }

            if (String.IsNullOrWhiteSpace(numeroTiers))
            {
                throw new ArgumentNullException("numeroTiers");
            }

            // Existence and in-use checks run before the transaction opens, so a refused delete
            // writes nothing.
            if (GetRemiseFamilleClient(codeFamille, numeroTiers) == null)
            {
                throw new ArgumentException("La remise sur la famille '" + codeFamille + "' pour le client '" + numeroTiers + "' n'existe pas !");
            }

            if (Manager.CommonManager.UtilitiesManager.IsFamilleInUse(codeFamille))
            {
                throw new Exception("La famille '" + codeFamille + "' est en cours d'utilisation !");
            }

            GenericRepository pGenericRepository = GetNewGenericRepository();

            ExecuteInTransaction(() =>
                {
                    // Removes the one family and client pair by its two key columns, with
                    // parameters.
                    pGenericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_FAMCLIENT WHERE FA_CodeFamille = @faCodeFamille AND CT_Num = @ctNum",
                                                     new List<SqlParameter>() { new SqlParameter("@faCodeFamille", codeFamille), new SqlParameter("@ctNum", numeroTiers) });
                }
            );
        }
        #endregion // Remises Familles Clients


        #region prix unitaire

        /// <summary>
        /// Retourne le prix unitaire pour un client ou une catégorie tarifaire sur un article.
        /// </summary>
        /// <param name="parameters">Les paramètres de recherche du prix unitaire.</param>
        /// <returns>Le prix unitaire de la ligne article.</returns>
        public PrixUnitaireLigneArticle GetPrixUnitaireLigneArticle(PrixUnitaireLigneArticleParams parameters)
        {
            // Public entry: the buying-group redirection is allowed once.
            return GetPrixUnitaireLigneArticleInternal(parameters, true);
        }

        /// <summary>
        /// Retourne le prix unitaire d'une ligne article. Si le tiers dépend d'une centrale d'achat,
        /// le prix est recherché pour la centrale d'achat.
        /// </summary>
        /// <param name="parameters">Les paramètres de recherche du prix unitaire.</param>
        /// <param name="authorizeRecursive">Autorise la recherche sur la centrale d'achat du tiers.</param>
        /// <returns>Le prix unitaire de la ligne article.</returns>
        internal PrixUnitaireLigneArticle GetPrixUnitaireLigneArticleInternal(PrixUnitaireLigneArticleParams parameters, bool authorizeRecursive)
        {
            // The article is always required. At least one of third party and category must be
            // given. When both are given, the category wins and the third party is not read.
            if (String.IsNullOrEmpty(parameters.ReferenceArticle))
            {
                throw new ArgumentException("ReferenceArticle");
            }

            if (String.IsNullOrEmpty(parameters.NumeroTiers) && parameters.IdCategorieTarifaire == 0)
            {
                throw new ArgumentException("Une des propriétés suivantes doit être fournie : NumeroTiers, IdCategorieTarifaire !");
            }

            // The currency rate is resolved before the article is looked up. Without a currency
            // the rate is forced to 1. With a currency and a missing or zero rate, the currency's
            // own rate is used. A rate already given by the caller is kept.
            int idDevise = parameters.Devise != null ? parameters.Devise.Id : 0;
            if (idDevise == 0)
            {
                parameters.CoursDevise = 1m;
            }

            // Also covers a currency given with no rate, which is then filled from the currency.
            if (parameters.CoursDevise.GetValueOrDefault() == 0)
            {
                InitializeCoursDevise(parameters);
            }

            try
            {
                // The checker is disposed when the lookup ends, including on the early return for
                // a buying-group account.
                using (IExistenceCheckerV1 existenceChecker = new ExistenceChecker(Manager))
                {
                    Article article = existenceChecker.GetArticleThrowExceptionIfNotExist(parameters.ReferenceArticle);

                    // With a category given, the third party is neither read nor validated, and
                    // the price is computed for the category alone.
                    if (parameters.IdCategorieTarifaire == 0)
                    {
                        Tiers tiers = existenceChecker.GetTiersThrowExceptionIfNotExists(parameters.NumeroTiers);

                        // Le tarif de la centrale d'achat s'applique au tiers
                        if (tiers.NumeroCentraleAchat != null && authorizeRecursive)
                        {
                            // This overwrites the caller's parameters object. After the call,
                            // NumeroTiers holds the central account number and
                            // IdCategorieTarifaire holds the central's category.
                            parameters.NumeroTiers = tiers.NumeroCentraleAchat;
                            return GetPrixUnitaireLigneArticleInternal(parameters, false);
                        }

                        // Written back into parameters so the price helper receives a category
                        // even when only a third party was given.
                        parameters.IdCategorieTarifaire = tiers.IdCategorieTarifaire;
                    }

                    return GetPrixUnitaireHelper().DetermineTarifDefautArticle(parameters, article);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion


        #region Private methods

        /// <summary>
        /// Retourne la liste des tarifs articles gamme selon les champs du critère.
        /// </summary>
        /// <param name="criteria">Les champs du critère.</param>
        /// <param name="orders">Les orders à appliquées.</param>
        /// <returns>La liste des tarifs articles gamme selon les critères.</returns>
        private IList<TarifArticle> GetListTarifArticleGamme(Criteria criteria, List<Order> orders)
        {
            // Lists every gamme combination (AG_type 0 for the first axis, AG_type 1 for the
            // optional second) against every price category. A combination takes its PRIX from
            // F_TARIFGAM only when TG_RefCF has the form 'a' plus two digits and the number equals
            // the category. Otherwise it falls back to the category price in PA. PRIX is 0 only
            // when both give 0.
            String querySelect = @"
 SELECT 
		G.REFARTICLE, 
		G.AG_NO1, 
		G.AG_NO2, 
		G.GAMME1, 
		G.GAMME2, 
		PA.CATTARIF, 
		PA.LIBCATTARIF, 
		PA.COEFFICIENT, 
		PA.PRIXTTC, 
		PA.REMISE, 
		CASE 
			WHEN ISNULL(PG.PRIX,0) = 0 THEN PA.PRIX 
			ELSE ISNULL(PG.PRIX,0) 
		END AS PRIX,
        null as DateModification,
        PA.AC_Devise as AC_Devise,
        PA.AC_PrixDev as AC_PrixDev
    FROM  
		( 
        SELECT 
			fArtGamme1.AR_ref AS REFARTICLE,
            ISNULL(fArtGamme1.AG_No,0) as AG_NO1,
            ISNULL(fArtGamme1.EG_Enumere,'') as GAMME1,
            ISNULL(fArtGamme2.AG_No,0) as AG_NO2,
            ISNULL(fArtGamme2.EG_Enumere,'') as GAMME2
		FROM 
			(
            SELECT * 
            FROM " + Context.SchemaPrefix + @"F_ARTGAMME WITH (NOLOCK)
            WHERE AG_type =0 
            ) AS fArtGamme1 
            LEFT JOIN 
            ( 
            SELECT * 
            FROM " + Context.SchemaPrefix + @"F_ARTGAMME WITH (NOLOCK)
            WHERE ag_type = 1 
            ) AS fartGamme2 ON fartGamme1.Ar_ref = fartGamme2.ar_ref 
		) AS G
		LEFT JOIN 
        ( 
        SELECT 
			ProdCart.AR_ref as REFARTICLE, 
			ProdCart.cbindice as CATTARIF, 
			CASE
			WHEN ISNULL(ac.AC_coef,0) = 0 
				THEN PRODCART.Ar_Coef
				ELSE ac.AC_Coef
            END AS COEFFICIENT,
			CASE WHEN ISNULL(AC.AC_PRixVen,0)=0 --ACPrixVente
				THEN
					CASE WHEN (ISNULL(AC.AC_COEF,0) * ISNULL(AR_PRIXACH,0))=0	
						THEN 
							CASE WHEN ISNULL(AR_PRIXVEN,0)=0 --ARPrixVente
								THEN ISNULL(AR_COEF,0) * ISNULL(AR_PRIXACH,0)	--ArCoef * ArPrixAchat
								ELSE AR_PRIXVEN						--AR_PRIXVEN
							END
						ELSE AC.AC_COEF * AR_PRIXACH		--AcCoef * ArPrixAchat
					END
				ELSE AC.AC_PrixVen
			END as PRIX,
			CASE WHEN AC_PrixTTC IS NULL 
				THEN ProdCart.AR_PrixTTC 
				ELSE AC_PrixTTC 
			END AS PRIXTTC, 
			ISNULL(AC_Remise,0) AS REMISE, 
			ProdCart.CT_Intitule as LIBCATTARIF,
			AC.AC_PrixDev as AC_PrixDev,
			AC.AC_Devise as AC_Devise
		FROM
			( 
			SELECT 
				a.AR_Prixven, 
				a.AR_Ref, 
				CT.cbindice, 
				a.AR_PrixAch, 
				a.AR_PrixTTC, 
				CT.CT_Intitule,
				a.Ar_Coef 
			FROM 
				" + Context.SchemaPrefix + @"P_CATTARIF ct WITH (NOLOCK), 
				" + Context.SchemaPrefix + @"F_ARTICLE a WITH (NOLOCK)
			WHERE 
				CT.CT_Intitule!=''
		)  as PRODCART 
		LEFT JOIN " + Context.SchemaPrefix + @"F_ARTCLIENT AC WITH (NOLOCK) ON PRODCART.AR_ref = AC.AR_Ref and PRODCART.cbindice = AC.AC_Categorie AND ac.ct_num is null 
	) AS PA ON G.REFARTICLE = PA.REFARTICLE 
    LEFT JOIN 
		( 
        SELECT 
			AR_Ref AS REFARTICLE, 
            TRY_CAST(RIGHT(TG_RefCF,2) as INT) AS CATTARIF, 
            AG_NO1, 
            AG_NO2, 
            TG_Prix AS PRIX 
		FROM 
			" + Context.SchemaPrefix + @"F_TARIFGAM WITH (NOLOCK) 
        WHERE
			LEN(TG_RefCF)=3 AND LEFT(TG_REFCF,1)='a' AND TRY_CAST(RIGHT(TG_REFCF,2) AS INT) IS NOT NULL
		) AS PG ON G.REFARTICLE = PG.REFARTICLE AND G.AG_NO1 = PG.AG_NO1 AND G.AG_NO2 = PG.AG_NO2 AND PA.CATTARIF = PG.CATTARIF 
";

            // This query exposes AG_NO1/AG_NO2 and GAMME1/GAMME2 with real values. That is why the
            // gamme criteria (ids or labels) are sent here and not to GetListTarifArticles, whose
            // query fixes them to 0 and ''.
            Criteria pCriteria = Mapper.MapCritereParam(criteria, EntityType.TarifArticle);

            List<Order> pOrder;
            // Without orders, rows come out by article and then category.
            if (orders == null || orders.Count == 0)
            {
                pOrder = new List<Order>
                {
                    new Order(SqlFieldNameRefArticle, OrderType.Asc), 
                    new Order(SqlFieldNameCategorieTarifaire, OrderType.Asc)
                };
            }
            else
            {
                pOrder = Mapper.MapOrderParam(orders, EntityType.TarifArticle);
            }

            // No paging here. Every matching gamme row is read.
            DataTable dataSet = GetNewGenericRepository().GetData(querySelect, pCriteria, pOrder);

            IList<TarifArticle> tarifArticleList = new List<TarifArticle>();

            TarifHelper pHelper = GetNewTarifHelper();
            foreach (DataRow dataRow in dataSet.Rows)
            {
                tarifArticleList.Add(pHelper.MapTarifArticle(dataRow));
            }

            return tarifArticleList;
        }

        /// <summary>
        /// Retourne la liste des tarifs clients gamme selon les champs du critère.
        /// </summary>
        /// <param name="criteria">Les champs du critère.</param>
        /// <param name="orders">Les orders à appliquées.</param>
        /// <returns>La liste des tarifs clients gamme selon les critères.</returns>
        private IList<TarifClient> GetListTarifClientGamme(Criteria criteria, List<Order> orders = null)
        {
            // Every gamme combination is cross-joined with every customer account (CT_TYPE = 0).
            // The inner join on F_ARTCLIENT then keeps only accounts that have their own line for
            // the article. With a non-zero AC_Devise, PRIX is forced to 0 and the currency price
            // goes to AC_PrixDev instead: the gamme price if there is one, otherwise AC_PrixDev.
            String querySelect = @"
    SELECT
	    PRODCARTGAMMECLIENT.REFARTICLE as REFARTICLE,
	    PRODCARTGAMMECLIENT.AG_NO1 as AG_NO1,
	    PRODCARTGAMMECLIENT.GAMME1 as GAMME1,
	    PRODCARTGAMMECLIENT.AG_NO2 as AG_NO2,
	    PRODCARTGAMMECLIENT.GAMME2 as GAMME2,
	    PRODCARTGAMMECLIENT.REFCLIENT as NUMEROTIERS,
		CASE 
            WHEN artClient.AC_Devise = 0 
            THEN
                CASE 
                    WHEN ISNULL(tarifGam.TG_prix,0)=0
				    THEN
					    CASE 
                            WHEN ISNULL(artClient.AC_PrixVen,0)=0
						    THEN
							    CASE 
                                    WHEN ISNULL(artclient.AC_COEF,0)=0
								    THEN
									    CASE 
                                            WHEN ISNULL(article.AR_PrixVen,0)=0 THEN ISNULL(article.ar_prixach,0) * isnull(article.ar_coef,1)	
										    ELSE article.AR_PrixVen
                                        END
                                    ELSE artclient.AC_COEF * ISNULL(article.ar_prixAch,0)
                                END
                            ELSE artClient.AC_PrixVen
                        END
                    ELSE tarifGam.TG_Prix
                END
			ELSE 0
		END as PRIX,
	    CASE 
            WHEN ISNULL(artclient.AC_COEF,0)=0 THEN isnull(article.ar_coef,1)
		    ELSE artclient.ac_coef
	    END as COEFFICIENT,
	    artclient.ac_prixttc AS PRIXTTC,
	    CASE
            WHEN ISNULL(tarifGam.tg_ref,'')='' THEN ISNULL(artclient.AC_REFCLIENT,'')
		    ELSE tarifGam.tg_ref
	    END as REFCLIENT,
	    artClient.AC_REMISE as REMISE,
            artClient.cbModification as DateModification,
	    artClient.AC_Devise as AC_Devise,
	    CASE WHEN artClient.AC_Devise<> 0 THEN ISNULL(tarifGam.TG_Prix,artClient.AC_PrixDev)
                 ELSE 0
             END as AC_PrixDev
    FROM 
	    (
	    SELECT
		    fcomptet.CT_NUM as REFCLIENT,
		    PRODCARTGAMME.*
	    FROM
		    (
			    SELECT 
				    fArtGamme1.AR_ref AS REFARTICLE,
				    ISNULL(fArtGamme1.AG_No,0) as AG_NO1,
				    ISNULL(fArtGamme1.EG_Enumere,'') as GAMME1,
				    ISNULL(fArtGamme2.AG_No,0) as AG_NO2,
				    ISNULL(fArtGamme2.EG_Enumere,'') as GAMME2
			    FROM 
    				(
	    				SELECT * 
		    			FROM " + Context.SchemaPrefix + @"F_ARTGAMME WITH (NOLOCK)
			    		WHERE AG_type =0
    				) AS fArtGamme1
                    LEFT JOIN 
				    (
    					SELECT *
	    				FROM " + Context.SchemaPrefix + @"F_ARTGAMME WITH (NOLOCK)
		    			WHERE ag_type = 1
			    	) AS fartGamme2 ON fartGamme1.Ar_ref = fartGamme2.ar_ref
		    ) as PRODCARTGAMME
		    ," + Context.SchemaPrefix + @"F_COMPTET fcomptet WITH (NOLOCK)
	    WHERE fcomptet.CT_TYPE=0
        ) AS PRODCARTGAMMECLIENT
	    INNER JOIN " + Context.SchemaPrefix + @"F_ARTCLIENT artClient WITH (NOLOCK) ON artclient.ar_ref = PRODCARTGAMMECLIENT.REFARTICLE and artClient.CT_Num=PRODCARTGAMMECLIENT.REFCLIENT
	    INNER JOIN " + Context.SchemaPrefix + @"F_ARTICLE article WITH (NOLOCK) on article.AR_ref = PRODCARTGAMMECLIENT.REFARTICLE 
	    LEFT OUTER JOIN " + Context.SchemaPrefix + @"F_TARIFGAM tarifGam WITH (NOLOCK) ON tarifGam.AG_No1=PRODCARTGAMMECLIENT.AG_NO1 and tarifGam.AG_No2=PRODCARTGAMMECLIENT.AG_NO2 and tarifGam.ar_ref = PRODCARTGAMMECLIENT.refarticle  and tarifGam.tg_refCf = PRODCARTGAMMECLIENT.refClient";

            // Mapped as TarifClient so the same criteria names (RefArticle, NumeroTiers,
            // IdGamme1…) resolve against this query's columns.
            EntityType entityType = EntityType.TarifClient;

            Criteria pCriteria = Mapper.MapCritereParam(criteria, entityType);

            List<Order> pOrders;
            // Default sort is by article only. Rows of one article keep the database's order.
            if (orders == null || orders.Count == 0)
            {
                pOrders = new List<Order>
                {
                    new Order(SqlFieldNameRefArticle, OrderType.Asc)
                };
            }
            else
            {
                pOrders = Mapper.MapOrderParam(orders, entityType);
            } 

            // Unpaged: every matching client gamme line is read.
            DataTable dataSet = GetNewGenericRepository().GetData(querySelect, pCriteria, pOrders);

            IList<TarifClient> tarifCLientList = new List<TarifClient>();

            TarifHelper pHelper = GetNewTarifHelper();
            foreach (DataRow dataRow in dataSet.Rows)
            {
                tarifCLientList.Add(pHelper.MapTarifArticleClient(dataRow));
            }

            return tarifCLientList;
        }

        /// <summary>
        /// Retourne la remise client. 
        /// </summary>
        /// <param name="numeroTiers">Le numéro de tiers.</param>
        /// <param name="refArticle">La référence article.</param>
        /// <param name="quantiteMontant">La quantité ou le montant de la remise.</param>
        /// <param name="typeTarification">Le type de remise, doit être compatible avec les propriétés ac_qtéMont tq_bornesup de SAGE</param>
        /// <returns>La remise client pour l'article passé en paramètre. Null si remise non trouvé.</returns>
        private Remise GetRemiseClient(String numeroTiers, String refArticle, Decimal quantiteMontant, TypeTarificationQuantiteMontant? typeTarification = null)
        {
            IList<Remise> listeRemise = GetListRemiseClient(numeroTiers, refArticle, quantiteMontant, typeTarification);

            // Zero or several tiers give null. Only a single matching tier is a discount.
            if (listeRemise == null || listeRemise.Count != 1)
            {
                // On retourne Null si il y a plusieurs remises possibles.
                return null;
            }
            else
            {
                return listeRemise.FirstOrDefault();
            }
        }

        /// <summary>
        /// Retourne une liste de remises pour une catégorie tarifaire d'un article.
        /// </summary>
        /// <param name="idCategorieTarifaire">ID de la catégorie tarifaire.</param>
        /// <param name="refArticle">Référence de l'article.</param>
        /// <param name="quantiteMontant">Quantité du montant de la remise.</param>
        /// <param name="typeTarification">Type de remise, doit être compatible avec les propriétés ac_qtéMont tq_bornesup de SAGE</param>
        /// <returns>Retourne la liste des remises pour une catégorie tarifaire d'un article. Retourne null si
        /// quantité &lt; 0 </returns>
        private IList<Remise> GetListRemiseCategorieTarifaire(Int16 idCategorieTarifaire, String refArticle, Decimal quantiteMontant, TypeTarificationQuantiteMontant? typeTarification = null)
        {
            // A negative quantity or amount gives null, not an empty list.
            if (quantiteMontant < 0)
            {
                return null;
            }

            List<Criteria> listeCriteres = new List<Criteria>();

            if (idCategorieTarifaire != 0)
            {
                Criteria pCritereCategorieTarifaire = new CriteriaComparison(BusinessFieldNameIdCategorieTarifaire, ComparisonOperator.Equals, idCategorieTarifaire);
                listeCriteres.Add(pCritereCategorieTarifaire);
            }

            if (!String.IsNullOrWhiteSpace(refArticle))
            {
                Criteria pCritereRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                listeCriteres.Add(pCritereRefArticle);
            }

            // A zero amount adds no bound filter, so every tier of the category and article comes
            // back. The listing methods pass 0 on purpose to get the full tier table.
            // GetRemiseCategorieTarifaire, which needs a single row, returns null when more than
            // one tier matches.
            if (quantiteMontant != 0)
            {
                // A tier holds its upper bound, not its lower one: BorneMin < quantity <= BorneMax.
                var pCritereQuantiteMontantBorneInf = new CriteriaComparison("BorneMin", ComparisonOperator.LessThan, quantiteMontant);
                var pCritereQuantiteMontantBorneSup = new CriteriaComparison("BorneMax", ComparisonOperator.GreaterThanOrEqualTo, quantiteMontant);
                listeCriteres.Add(pCritereQuantiteMontantBorneInf);
                listeCriteres.Add(pCritereQuantiteMontantBorneSup);
            }

            if (typeTarification != null)
            {
                // The nullable is unwrapped so the criterion compares with the enum value, not a
                // nullable.
                Criteria pCritereTypeTarification = new CriteriaComparison(BusinessFieldNameTypeTarification, ComparisonOperator.Equals, (TypeTarificationQuantiteMontant)typeTarification);
                listeCriteres.Add(pCritereTypeTarification);
            }

            Criteria pCritere = new CriteriaLogical(LogicalOperator.And, listeCriteres);
            return GetListRemise(pCritere);
        }

        /// <summary>
        /// Retourne une liste de remises pour un client ou pour une catégorie tarifaire d'un article.
        /// </summary>
        /// <param name="numeroTiers">Le numéro de tiers du client.</param>
        /// <param name="refArticle">La référence de l'article.</param>
        /// <param name="quantiteMontant">La quantité ou le montant pour lequel on veut récupérer la remise.</param>
        /// <param name="typeTarification">Le type de remise, doit être compatible avec les propriétés ac_qtéMont tq_bornesup de SAGE.</param>
        /// <returns>Retourne la liste des remises pour un client ou pour une catégorie tarifaire d'un article.</returns>
        private IList<Remise> GetListRemiseClient(String numeroTiers, String refArticle, Decimal quantiteMontant, TypeTarificationQuantiteMontant? typeTarification = null)
        {
            List<Criteria> listeCriteres = new List<Criteria>();

            if (!String.IsNullOrWhiteSpace(numeroTiers))
            {
                Criteria pCritereNumeroTiers = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
                listeCriteres.Add(pCritereNumeroTiers);
            }

            if (!String.IsNullOrWhiteSpace(refArticle))
            {
                Criteria pCritereRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                listeCriteres.Add(pCritereRefArticle);
            }

            if (quantiteMontant != 0)
            {
                // Same bound filter as for categories, applied to the client's tiers.
                // Zero skips it and returns every tier.
                var pCritereQuantiteMontantBorneInf = new CriteriaComparison("BorneMin", ComparisonOperator.LessThan, quantiteMontant);
                var pCritereQuantiteMontantBorneSup = new CriteriaComparison("BorneMax", ComparisonOperator.GreaterThanOrEqualTo, quantiteMontant);
                listeCriteres.Add(pCritereQuantiteMontantBorneInf);
                listeCriteres.Add(pCritereQuantiteMontantBorneSup);
            }

            if (typeTarification != null)
            {
                var pCritereTypeTarification = new CriteriaComparison(BusinessFieldNameTypeTarification, ComparisonOperator.Equals, (TypeTarificationQuantiteMontant)typeTarification);
                listeCriteres.Add(pCritereTypeTarification);
            }

            var pCritere = new CriteriaLogical(LogicalOperator.And, listeCriteres);
            return GetListRemise(pCritere);
        }

        /// <summary>
        /// Retourne une liste de remises selon les champs du critère.
        /// </summary>
        /// <param name="criteria">Les champs du critère.</param>
        /// <param name="orders">Les orders à appliquées.</param>
        /// <param name="pageNumber">Le numéro de page, les enregistrements qui ne se trouvent pas dans cette page ne seront pas retournées.</param>
        /// <param name="rowsPerPage">Le nombre de ligne par page.</param>
        /// <returns>La liste des remises selon les critères donnés.</returns>
        private IList<Remise> GetListRemise(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Builds discount tiers from f_tarifqte. Each row holds only its upper bound
            // (tq_bornesup). Its lower bound is the upper bound of the row just before it, after
            // sorting by article, tq_refCF and bound. The qteMin join pairs row N with row N-1 and
            // keeps the pair only when both rows have the same article and tq_refCF. So the first
            // tier of each series gets 0. Example: bounds 10, 50 and 100 for one article and one
            // reference become the tiers 0–10, 10–50 and 50–100.
            String querySelect = @"
SELECT
    t.*,
    pct.ct_intitule AS LIBCATTARIF
FROM
(
    SELECT 
        qteMax.ar_ref AS REFARTICLE,
        qteMax.NumeroClient AS NumeroTiers,
        qteMax.CATTARIF,
        ISNULL(qteMin.tq_borneSup, 0) AS borneMin,
        qteMax.tq_bornesup AS BorneMax,
        qteMax.RemiseValeur1,
        qteMax.TypeRemise1,
        qteMax.RemiseValeur2,
        qteMax.TypeRemise2,
        qteMax.RemiseValeur3,
        qteMax.TypeRemise3,
        ac.ac_qtemont AS TypeTarification,
        qteMax.PrixNet
    FROM
    (
        SELECT 
            ROW_NUMBER() OVER (ORDER BY ar_ref, tq_refCF, tq_bornesup) AS rowNumber,
            ar_ref,
            tq_refcf,
            CASE WHEN tq_refCF COLLATE Latin1_General_CI_AI LIKE 'a[0-9][0-9]'
		THEN CAST(RIGHT(tq_refcf, LEN(tq_refcf)-1) AS INT)
		ELSE NULL
            END AS CATTARIF,
            CASE WHEN tq_refCF COLLATE Latin1_General_CI_AI NOT LIKE 'a[0-9][0-9]'
		THEN tq_refcf
		ELSE NULL
            END AS NumeroClient,
            tq_bornesup,
            Tq_remise01Rem_Valeur AS RemiseValeur1,
            Tq_remise01Rem_Type AS TypeRemise1,
            Tq_remise02Rem_Valeur AS RemiseValeur2,
            Tq_remise02Rem_Type AS TypeRemise2,
            Tq_remise03Rem_Valeur AS RemiseValeur3,
            Tq_remise03Rem_Type AS TypeRemise3,
            Tq_PrixNet AS PrixNet
        FROM
            " + Context.SchemaPrefix + @"f_tarifqte WITH (NOLOCK)
    ) AS qteMax
    LEFT JOIN
    (
        SELECT
            ROW_NUMBER() OVER (ORDER BY ar_ref, tq_refCF, tq_bornesup) AS rowNumber,
            ar_ref,
            tq_refCF,
            tq_bornesup
        FROM 
            " + Context.SchemaPrefix + @"f_tarifqte WITH (NOLOCK)
    ) AS qteMin ON qteMax.rowNumber - 1 = qteMin.rowNumber AND qteMin.ar_ref = qteMax.ar_ref AND qteMin.tq_refcf COLLATE Latin1_General_CI_AS = qteMax.tq_refcf COLLATE Latin1_General_CI_AS
    LEFT JOIN " + Context.SchemaPrefix + @"F_ARTCLIENT ac WITH (NOLOCK) 
        ON ac.ar_ref = qteMax.ar_ref 
           AND 
	   (
                (ac.Ct_num IS NULL AND ac.ac_categorie = qteMax.CATTARIF) 
                OR
		(ac.ac_categorie = 0 AND qteMax.NumeroClient = ac.ct_num)
           )
) AS t
LEFT JOIN " + Context.SchemaPrefix + @"P_CATTARIF pct WITH (NOLOCK) ON pct.cbindice = t.CATTARIF AND pct.ct_intitule <> ''
";
            // One query returns both category tiers and client tiers. A tq_refCF of 'a' plus two
            // digits fills CATTARIF with the number after the 'a' and leaves NumeroTiers null. Any
            // other tq_refCF fills NumeroTiers and leaves CATTARIF null. Callers filter on one of
            // the two columns.
            EntityType entityType = EntityType.Remise;

            List<Order> pOrders;
            if (orders == null || orders.Count == 0)
            {
                // Default sort is by article, client, then lower bound, so the tiers of one series
                // come out in ascending order.
                pOrders = new List<Order>
                {
                    new Order(BusinessFieldNameRefArticle, OrderType.Asc),
                    new Order(BusinessFieldNameNumeroTiers, OrderType.Asc),
                    new Order("BorneMin", OrderType.Asc)
                };
            }
            else
            {
                pOrders = Mapper.MapOrderParam(orders, entityType);
            }

            Criteria pCritere = Mapper.MapCritereParam(criteria, entityType);

            // Paging is passed through. Internal callers leave it at 0.
            DataTable dataSet = GetNewGenericRepository().GetData(querySelect, pCritere, pOrders, pageNumber, rowsPerPage);
            TarifHelper helper = GetNewTarifHelper();

            IList<Remise> remiseList = new List<Remise>();
            foreach (DataRow dataRow in dataSet.Rows)
            {
                remiseList.Add(helper.MapRemise(dataRow));
            }

            return remiseList;
        }

        /// <summary>
        /// Insère ou met à jour un tarif.
        /// </summary>
        /// <param name="tarifGeneral">Les informations du tarif article/tarif client à insérer/mettre à jour.</param>
        /// <param name="guidCreateur">L'ID de l'utilisateur Sage, pourra être null si le paramètre Param_UserId est à 1 dans le fichier de configuration.</param>
        /// <exception cref="ArgumentNullException">Le tarif est null.</exception>
        /// <exception cref="ArgumentException">Il y a une incohérence dans les informations saisit, ou l'article/tiers n'existe pas.</exception>
        private void InsertOrUpdateTarifGeneral(TarifGeneral tarifGeneral, Guid? guidCreateur)
        {
            // The article must exist. Its price and coefficient are used below for the zeroing
            // rule and the reference price.
            IExistenceCheckerV1 existenceChecker = new ExistenceChecker(Manager);
            Article article = existenceChecker.GetArticleThrowExceptionIfNotExist(tarifGeneral.RefArticle);

            // A non-zero IdGamme1 marks a gamme tariff. IdGamme2 alone never selects this branch.
            if (tarifGeneral.IdGamme1 != 0)
            {
                // Cas tarif gamme
                var pFArtclient = InsertFArtClient(tarifGeneral, article, true, guidCreateur);
                Decimal pPrixReference;
                // The reference price handed to the gamme line is the line's own sale price when
                // it is non-zero, otherwise the article's sale price. In a new gamme line
                // AC_PrixVen has just been set to 0, so the article price is used.
                if (pFArtclient.AC_PrixVen.HasValue && pFArtclient.AC_PrixVen.Value != 0)
                {
                    pPrixReference = pFArtclient.AC_PrixVen.Value;
                }
                else
                {
                    pPrixReference = article.PrixVente;
                }
                // The F_ARTCLIENT line is written first so that a gamme price always has its
                // parent line.
                InsertFTarifGam(tarifGeneral, pPrixReference, guidCreateur);
            }
            else
            {
                // Cas tarif article
                InsertFArtClient(tarifGeneral, article, false, guidCreateur);
            }
        }

        /// <summary>
        /// Insère ou mets à jour un tarif article en base.
        /// </summary>
        /// <param name="tarifGeneral">Les informations du tarif.</param>
        /// <param name="article">L'article du tarif.</param>
        /// <param name="dontReplaceIfExist">Permet de savoir si on remplace ce qui existait avant ou pas.</param>
        /// <param name="guidCreateur">L'ID de l'utilisateur Sage.</param>
        /// <returns>La version inserée / ou mise à jour de l'artclient pour ensuite gérer l'insert/updatage du tarif gamme.</returns>
        private F_ARTCLIENT InsertFArtClient(TarifGeneral tarifGeneral, Article article, bool dontReplaceIfExist, Guid? guidCreateur)
        {
            TarifHelper helper = GetNewTarifHelper();
            // Mapped first so the key fields (article, third party, category) come from the same
            // values that will be written.
            F_ARTCLIENT pFRtclient = helper.MapToFArtClient(tarifGeneral, article, guidCreateur);

            F_ARTCLIENTRepository pFArtClientRepository = GetNewF_ARTCLIENTRepository();
            // On cherche l'objet en base ...
            var pFArtClientExist = GetF_ARTCLIENT(pFArtClientRepository, pFRtclient.AR_Ref, pFRtclient.CT_Num, pFRtclient.AC_Categorie ?? 0);

            // Si le tarif existe déjà et qu'on ne doit pas le remplacer, on retourne l'existant
            if (dontReplaceIfExist && pFArtClientExist != null)
            {
                return pFArtClientExist;
            }

            // On nettoie les valeurs en dessous si elle sont égales à celles en base d'article
            // C'est une régle métier. Sage fait pareil. On veut pas stocker de valeurs egales à l'article
            if (pFRtclient.AC_Coef == article.Coefficient || dontReplaceIfExist)
            {
                pFRtclient.AC_Coef = 0;
            }

            if (pFRtclient.AC_PrixVen == article.PrixVente || dontReplaceIfExist)
            {
                pFRtclient.AC_PrixVen = 0;
            }

            // Si il existe en base, on écrase les valeurs
            if (pFArtClientExist != null)
            {
                // Only coefficient, price incl. tax, sale price, discount and currency fields are
                // carried over. Every other column of the stored row keeps its value.
                CopyF_ARTCLIENTDataTo(pFRtclient, pFArtClientExist);

                pFArtClientRepository.Update(pFArtClientExist);
                return pFArtClientExist;
            }
            else
            {
                // Sinon on insert
                pFArtClientRepository.Insert(pFRtclient);
                return pFRtclient;
            }
        }

        /// <summary>
        /// Copie les data de l'objet pFArtclientFrom dans l'objet pFArtclientTo.
        /// Evite de le merger sauvagement en base en copiant les champs un par un.
        /// </summary>
        /// <param name="fArtClientFrom">L'objet Artclient à copier.</param>
        /// <param name="fArtClientTo">L'objet Artclient à utiliser pour mettre à jour l'artclient de la base.</param>
        private static void CopyF_ARTCLIENTDataTo(F_ARTCLIENT fArtClientFrom, F_ARTCLIENT fArtClientTo)
        {
            // Each field is copied only when it differs, so unchanged columns are not assigned.
            if (fArtClientTo.AC_Coef != fArtClientFrom.AC_Coef)
            {
                fArtClientTo.AC_Coef = fArtClientFrom.AC_Coef;
            }
            if (fArtClientTo.AC_PrixTTC != fArtClientFrom.AC_PrixTTC)
            {
                fArtClientTo.AC_PrixTTC = fArtClientFrom.AC_PrixTTC;
            }
            if (fArtClientTo.AC_PrixVen != fArtClientFrom.AC_PrixVen)
            {
                fArtClientTo.AC_PrixVen = fArtClientFrom.AC_PrixVen;
            }
            if (fArtClientTo.AC_Remise != fArtClientFrom.AC_Remise)
            {
                fArtClientTo.AC_Remise = fArtClientFrom.AC_Remise;
            }

            if (fArtClientTo.AC_PrixDev != fArtClientFrom.AC_PrixDev)
            {
                fArtClientTo.AC_PrixDev = fArtClientFrom.AC_PrixDev;
            }
            if (fArtClientTo.AC_Devise != fArtClientFrom.AC_Devise)
            {
                fArtClientTo.AC_Devise = fArtClientFrom.AC_Devise;
            }
        }

        /// <summary>
        /// Insère ou mets à jour si besoin un tarif gamme en base.
        /// </summary>
        /// <param name="tarifGeneral">Les informations du tarif.</param>
        /// <param name="prixReference">Le prix de référence.</param>
        /// <param name="guidCreateur">L'ID de l'utilisateur Sage.</param>
        private void InsertFTarifGam(TarifGeneral tarifGeneral, Decimal prixReference, Guid? guidCreateur)
        {
            TarifHelper helper = GetNewTarifHelper();
            F_TARIFGAM pFTarifGam = helper.MapToFTarifGam(tarifGeneral, prixReference, guidCreateur);

            F_TARIFGAMRepository pFTarifGamRepository = GetNewF_TARIFGAMRepository();

            // The lookup key is article, TG_RefCF and both gamme ids. A second axis of 0 is
            // matched literally.
            string whereClause = "AR_ref = @ArRef AND TG_RefCF = @TgRefCf AND AG_No1 = @AG_No1 AND AG_No2 = @AG_No2";
            var listParameters = new List<SqlParameter>()
            {
                new SqlParameter("@ArRef", pFTarifGam.AR_Ref),
                new SqlParameter("@TgRefCf", pFTarifGam.TG_RefCF),
                new SqlParameter("@AG_No1", pFTarifGam.AG_No1),
                new SqlParameter("@AG_No2", pFTarifGam.AG_No2)
            };

            F_TARIFGAM pFTarifGamExist = pFTarifGamRepository.GetByWhere(whereClause, listParameters).FirstOrDefault();

            // Si il existe en base, on écrase les valeurs
            if (pFTarifGamExist != null)
            {
                // Only price, reference, new price and barcode are copied onto the stored row. Key
                // and audit columns are left as read.
                CopyF_TARIFGAMDataTo(pFTarifGam, pFTarifGamExist);

                pFTarifGamRepository.Update(pFTarifGamExist);
            }
            else
            {
                // Sinon on insert
                pFTarifGamRepository.Insert(pFTarifGam);
            }
        }

        /// <summary>
        /// Copie les data de fTarifGamFrom dans l'objet fTarifGamTo.
        /// </summary>
        /// <param name="fTarifGamFrom">L'objet TarifGam à copier.</param>
        /// <param name="fTarifGamTo">L'objet TarifGam à mette à jour.</param>
        private static void CopyF_TARIFGAMDataTo(F_TARIFGAM fTarifGamFrom, F_TARIFGAM fTarifGamTo)
        {
            if (fTarifGamTo.TG_Prix != fTarifGamFrom.TG_Prix)
            {
                fTarifGamTo.TG_Prix = fTarifGamFrom.TG_Prix;
            }

            // The reference is copied before the null check below, so a null coming in still ends
            // as an empty string.
            if (fTarifGamTo.TG_Ref != fTarifGamFrom.TG_Ref)
            {
                fTarifGamTo.TG_Ref = fTarifGamFrom.TG_Ref;
            }

            if (fTarifGamTo.TG_PrixNouv != fTarifGamFrom.TG_PrixNouv)
            {
                fTarifGamTo.TG_PrixNouv = fTarifGamFrom.TG_PrixNouv;
            }

            if (fTarifGamTo.TG_CodeBarre != fTarifGamFrom.TG_CodeBarre)
            {
                fTarifGamTo.TG_CodeBarre = fTarifGamFrom.TG_CodeBarre;
            }

            // Le codbarre ne peut pas être null
            if (fTarifGamTo.TG_CodeBarre == null)
            {
                fTarifGamTo.TG_CodeBarre = String.Empty;
            }

            // La ref ne peut pas être null
            if (fTarifGamTo.TG_Ref == null)
            {
                fTarifGamTo.TG_Ref = String.Empty;
            }
        }

        /// <summary>
        /// Récupère l'objet ArtClient associé aux champs.
        /// </summary>
        /// <param name="fArtClientRepository">Le repository.</param>
        /// <param name="arRef">La ref article.</param>
        /// <param name="ctNum">Le numéro de tiers.</param>
        /// <param name="acCategorie">La catégorie tarifaire.</param>
        /// <returns>Null si l'objet n'existe pas en base ou un objet API si il existe.</returns>
        private static F_ARTCLIENT GetF_ARTCLIENT(F_ARTCLIENTRepository fArtClientRepository, String arRef, String ctNum, Int16 acCategorie)
        {
            string whereClause = "AR_ref = @ArRef AND AC_Categorie = @AcCategorie";
            var listParameters = new List<SqlParameter>()
            {
                new SqlParameter("@ArRef", arRef),
                new SqlParameter("@AcCategorie", acCategorie)
            };

            // CT_Num = NULL never matches in SQL, so category lines with no third party need IS
            // NULL.
            if (ctNum == null)
            {
                whereClause += " AND CT_Num IS NULL";
            }
            else
            {
                whereClause += " AND CT_Num = @CTNum";
                // The SqlParameter name differs in case from the clause's @CTNum. SQL Server
                // matches parameter names case-insensitively unless the database collation is
                // case-sensitive.
                listParameters.Add(new SqlParameter("@CtNum", ctNum));
            }

            // Il peut potentiellement y en avoir plusieurs, on recupere le premier
            var fArticleClientListExist = fArtClientRepository.GetByWhere(whereClause, listParameters);
            if (fArticleClientListExist == null)
            {
                return null;
            }

            return fArticleClientListExist.FirstOrDefault();
        }

        /// <summary>
        /// Supprime un tarif général passé en paramètre. Peut être un tarif article/gamme ou client/gamme.
        /// </summary>
        /// <param name="tarif">Les informations du tarif à supprimer.</param>
        private void DeleteTarifGeneral(TarifGeneral tarif)
        {
            // Like the insert, the choice between a gamme line and the whole line rests only on
            // IdGamme1.
            if (tarif.IdGamme1 != 0)
            {
                DeleteTarifGamme(tarif);
            }
            else
            {
                DeleteTarifArticle(tarif);
            }
        }

        /// <summary>
        /// Supprime un tarif gamme
        /// </summary>
        /// <param name="tarifGeneral">Les informations du tarif à supprimer.</param>
        private void DeleteTarifGamme(TarifGeneral tarifGeneral)
        {
            // Only the F_TARIFGAM row of this single combination is removed. The F_ARTCLIENT line
            // and the other combinations stay.
            var genericRepository = GetNewGenericRepository();

            string query = @"
                        DELETE FROM " + Context.SchemaPrefix + @"F_TARIFGAM
                        WHERE
                            AR_Ref = @ArRef
                            AND TG_RefCF = @TgRefCf
                            AND AG_No1 = @AgNo1
                            AND AG_No2 = @AgNo2";

            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@ArRef", tarifGeneral.RefArticle),
                new SqlParameter("@TgRefCf", tarifGeneral.TarifGammeRef),
                new SqlParameter("@AgNo1", tarifGeneral.IdGamme1),
                new SqlParameter("@AgNo2", tarifGeneral.IdGamme2)
            };

            genericRepository.ExecuteQuery(query, parameters);
        }

        /// <summary>
        /// Supprime un tarif article
        /// </summary>
        /// <param name="tarifGeneral">Les informations du tarif à supprimer.</param>
        private void DeleteTarifArticle(TarifGeneral tarifGeneral)
        {
            // The gamme prices for this reference are removed before the F_ARTCLIENT line, so no
            // gamme price is left without its parent line. Both deletes run in turn on the same
            // repository, outside any explicit transaction.
            var genericRepository = GetNewGenericRepository();

            // Suppression des F_TARIFGAM de cet article pour ce tarif
            genericRepository.ExecuteQuery(
                "DELETE FROM " + Context.SchemaPrefix + "F_TARIFGAM WHERE AR_Ref = @arRef AND TG_RefCF = @TgRefCf", new List<SqlParameter>()
                    {
                        new SqlParameter("@ArRef", tarifGeneral.RefArticle),
                        new SqlParameter("@TgRefCf", tarifGeneral.TarifGammeRef)
                    });

            // Suppression tarif article
            string query = @"
                    DELETE FROM " + Context.SchemaPrefix + @"F_ARTCLIENT
                    WHERE
                        AR_Ref = @ArRef
                        AND AC_Categorie = @categorie";

            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@ArRef", tarifGeneral.RefArticle),
                new SqlParameter("@categorie", tarifGeneral.IdCategorieTarifaire)
            };

            // CT_NUM peut être null : cas particulier pour prendre en compte le test
            if (String.IsNullOrEmpty(tarifGeneral.NumeroTiers))
            {
                query += @" AND CT_NUM IS NULL";
            }
            else
            {
                query += @" AND CT_NUM = @CtNum";
                parameters.Add(new SqlParameter("@CtNum", tarifGeneral.NumeroTiers));
            }

            genericRepository.ExecuteQuery(query, parameters);
        }

        /// <summary>
        /// Vérifie le Guid créateur.
        /// </summary>
        /// <param name="guidCreateur">Guid de l'utilisateur Sage.</param>
        /// <returns>Le Guid passé en paramètre ou le guid du user actuel si le paramètre Param_UserId est à 1 dans le fichier de configuration.</returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Returns the given id, or the current user's id when the configuration allows a
            // missing id.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Initialise le cours de la devise.
        /// </summary>
        /// <param name="parameters">Les paramètres utilisés dans la requête de recherche.</param>
        private void InitializeCoursDevise(PrixUnitaireLigneArticleParams parameters)
        {
            // Reached only when the rate is missing or zero. Without a currency it is already 1
            // from the caller.
            parameters.CoursDevise = parameters.Devise != null ? parameters.Devise.Cours : 1m;
        }

        /// <summary>
        /// Retourne un objet de type GenericRepository. Permet d'en faire un objet virtuel pour les besoins de test par exemple.
        /// </summary>
        /// <returns>Un objet de type GenericRepository.</returns>
        private GenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        /// <summary>
        /// Retourne un objet de type F_TARIFGAMRepository. Permet d'en faire un objet virtuel pour les besoins de test par exemple.
        /// </summary>
        /// <returns>Un objet de type F_TARIFGAMRepository.</returns>
        private F_TARIFGAMRepository GetNewF_TARIFGAMRepository()
        {
            return new F_TARIFGAMRepository(Context);
        }

        /// <summary>
        /// Retourne un objet de type F_ARTCLIENTRepository. Permet d'en faire un objet virtuel pour les besoins de test par exemple.
        /// </summary>
        /// <returns>Un objet de type F_ARTCLIENTRepository.</returns>
        private F_ARTCLIENTRepository GetNewF_ARTCLIENTRepository()
        {
            return new F_ARTCLIENTRepository(Context);
        }

        /// <summary>
        /// Retourne le repository de remise famille client.
        /// </summary>
        /// <returns>Le F_FAMCLIENTRepository.</returns>
        private F_FAMCLIENTRepository GetNewF_FAMCLIENTRepository()
        {
            return new F_FAMCLIENTRepository(Context);
        }

        /// <summary>
        /// Retourne un objet de type RemiseFamilleClientHelper. Permet d'en faire un objet virtuel pour les besoins de test par exemple.
        /// </summary>
        /// <returns>Un objet de type RemiseFamilleClientHelper.</returns>
        private RemiseFamilleClientHelper GetNewRemiseFamilleClientHelper()
        {
            return new RemiseFamilleClientHelper(Manager);
        }

        /// <summary>
        /// Retourne un objet de type TarifHelper. Permet d'en faire un objet virtuel pour les besoins de test par exemple.
        /// </summary>
        /// <returns>Un objet de type TarifHelper.</returns>
        private TarifHelper GetNewTarifHelper()
        {
            return new TarifHelper(Manager);
        }

        /// <summary>
        /// Retourne un objet de type GetPrixUnitaireHelper. Permet d'en faire un objet virtuel pour les besoins de test par exemple.
        /// </summary>
        /// <returns>Un objet de type GetPrixUnitaireHelper.</returns>
        private IPrixUnitaireHelper GetPrixUnitaireHelper()
        {
            return new PrixUnitaireHelper(Manager);
        }
        #endregion
    }
}
