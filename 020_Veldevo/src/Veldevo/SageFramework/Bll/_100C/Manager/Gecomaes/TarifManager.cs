/*
 * Reads and writes pricing data: article prices per tariff category, customer-specific prices,
 * quantity or amount discount tiers, supplier purchase prices and per-customer family discounts,
 * and computes the unit price of a document line. Read methods build Criteria trees on business
 * field names. Mapper translates those names for an EntityType, and GenericRepository.GetData
 * wraps the hand-written SQL with the filter, ordering and paging. A fresh TarifHelper then turns
 * each DataRow into a business object. Variant lookups use separate queries that cross the
 * article's F_ARTGAMME rows with prices and with F_TARIFGAM overrides. Writes turn TarifArticle or
 * TarifClient into a TarifGeneral, then upsert F_ARTCLIENT and, for variants, F_TARIFGAM.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Veldevo.SageFramework.Bll._100C.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using F_ARTCLIENT = Veldevo.SageFramework.Dal._100C.Dto.F_ARTCLIENT;
using F_ARTCLIENTRepository = Veldevo.SageFramework.Dal._100C.Repository.F_ARTCLIENTRepository;
using F_TARIFGAM = Veldevo.SageFramework.Dal._100C.Dto.F_TARIFGAM;
using F_TARIFGAMRepository = Veldevo.SageFramework.Dal._100C.Repository.F_TARIFGAMRepository;
using TarifHelper = Veldevo.SageFramework.Bll._100C.Helper.Gecomaes.TarifHelper;

namespace Veldevo.SageFramework.Bll._100C.Manager.Gecomaes
{
    /// <summary>
    /// Implements ITarifManager. The constructor only passes the parent manager to the base class,
    /// and the class declares no instance fields, so each call builds its own helpers and
    /// repositories and keeps nothing between calls.
    /// </summary>
    internal class TarifManager : AbstractSageManagerable, ITarifManager
    {
        #region Variables
        /// <summary>
        /// Column aliases as they appear in the SQL text, used only for default ordering when the
        /// caller gives no order. They must match the aliases the queries produce (REFARTICLE,
        /// CATTARIF, NUMEROTIERS), so renaming an alias in a query also requires changing the
        /// matching constant.
        /// </summary>
        private const string SqlFieldNameRefArticle = "REFARTICLE";
        private const string SqlFieldNameCategorieTarifaire = "CATTARIF";
        private const string SqlFieldNameNumeroTiers = "NUMEROTIERS";

        /// <summary>
        /// Business field names used to build Criteria. They are translated by
        /// Mapper.MapCritereParam for the TarifArticle, TarifClient or Remise entity, so each must
        /// be a name that mapping knows for the entity it is used with.
        /// </summary>
        private const string BusinessFieldNameRefArticle = "RefArticle";
        private const string BusinessFieldNameIdCategorieTarifaire = "IdCategorieTarifaire";
        private const string BusinessFieldNameNumeroTiers = "NumeroTiers";
        private const string BusinessFieldNameIdGamme1 = "IdGamme1";
        private const string BusinessFieldNameIdGamme2 = "IdGamme2";
        /// <summary>
        /// Gamme1 and Gamme2 filter on variant labels, which come from the GAMME1 and GAMME2
        /// columns (EG_Enumere). IdGamme1 and IdGamme2 filter on the numeric AG_NO ids. The string
        /// overloads below use the labels and the int overloads use the ids.
        /// </summary>
        private const string BusinessFieldNameNomGamme1 = "Gamme1";
        private const string BusinessFieldNameNomGamme2 = "Gamme2";

        /// <summary>
        /// Compared with a TypeTarificationQuantiteMontant value. In the discount query this value
        /// comes from F_ARTCLIENT.AC_QteMont and tells quantity tiers from amount tiers.
        /// </summary>
        private const string BusinessFieldNameTypeTarification = "TypeTarif";
        #endregion

        public TarifManager(ISageManager manager) : base(manager)
        {
        }

        #region Tarif Article
        /// <summary>
        /// Returns category-level prices, not variant prices. The variant columns are fixed to 0
        /// and '' in the SELECT, so rows from this query never carry a variant id or label.
        /// Criteria, order and paging are all optional.
        /// </summary>
        public IList<TarifArticle> GetListTarifArticles(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // P_CATTARIF and F_ARTICLE are cross-joined, so every article appears once per
            // category with a non-empty label. The LEFT JOIN then attaches the category-level
            // F_ARTCLIENT row (CT_Num NULL) when there is one. PRIX takes the first non-zero of:
            // AC_PrixVen, AC_Coef*AR_PrixAch, AR_PrixVen, AR_Coef*AR_PrixAch. Example: AC_PrixVen
            // 0, AC_Coef 1.5 and AR_PrixAch 10 give 15. With AC_Coef 0 as well and AR_PrixVen 20,
            // the result is 20. A zero or missing category coefficient in COEFFICIENT falls back
            // to the article's own coefficient in the same way.
            var selectQuery =
                @"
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

            // Converts the caller's business field names into the column names of this query for
            // the TarifArticle entity. Filters built with the constants above go through this
            // step.
            var criteriaMapped = Mapper.MapCritereParam(criteria, EntityType.TarifArticle);
            List<Order> ordersMapped;
            // With no order given, rows are sorted by article reference and then by category
            // index, using the SQL aliases directly because they skip the mapper. This gives paged
            // calls a defined order.
            if (orders == null || orders.Count == 0)
            {
                ordersMapped = new List<Order> { new Order(SqlFieldNameRefArticle, OrderType.Asc), new Order(SqlFieldNameCategorieTarifaire, OrderType.Asc) };
            }
            else
            {
                ordersMapped = Mapper.MapOrderParam(orders, EntityType.TarifArticle);
            }

            // The generic repository applies the mapped filter, the order and
            // pageNumber/rowsPerPage around the SQL text, and returns one DataRow per article and
            // category.
            var result = GetNewGenericRepository().GetData(selectQuery,criteriaMapped, ordersMapped, pageNumber, rowsPerPage);
            var tarifsArticles = new List<TarifArticle>();

            var helper = GetNewTarifHelper();

            foreach (var r in result.Rows)
            {
                // The helper reads the aliased columns (REFARTICLE, CATTARIF, PRIX, AC_Devise,
                // AC_PrixDev…), so a column renamed in the query must also be renamed in
                // TarifHelper.MapTarifArticle.
                tarifsArticles.Add(helper.MapTarifArticle((DataRow)r));
            }

            return tarifsArticles;
        }

        /// <summary>
        /// Lists every category price of one article through the non-variant query, using the
        /// default order and no paging.
        /// </summary>
        public IList<TarifArticle> GetListTarifArticle(string refArticle)
        {
            Criteria criteria = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);

            return GetListTarifArticles(criteria);
        }

        /// <summary>
        /// Passes ids 0 and 0 to the int overload, which then takes its non-variant branch and
        /// requires exactly one matching row.
        /// </summary>
        public TarifArticle GetTarifArticle(string refArticle, Int16 idCategorieTarifaire)
        {
            return GetTarifArticle(refArticle, idCategorieTarifaire, 0, 0);
        }

        /// <summary>
        /// When both labels are empty, falls back to the non-variant path. Otherwise both labels
        /// are matched by equality in the variant query. The variant query turns a missing second
        /// axis into '', so intituleGamme1 "Red" with the default intituleGamme2 "" matches only
        /// variants that have no second axis value. Unlike the int overload, this one returns the
        /// first row even when several rows match.
        /// </summary>
        public TarifArticle GetTarifArticle(string refArticle, Int16 idCategorieTarifaire, string intituleGamme1, string intituleGamme2 = "")
        {
            if (string.IsNullOrEmpty(intituleGamme1) && string.IsNullOrEmpty(intituleGamme2))
            {
                return GetTarifArticle(refArticle, idCategorieTarifaire, 0, 0);
            }

            Criteria criteriaRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            Criteria criteriaIdCategorieTarifaire = new CriteriaComparison(BusinessFieldNameIdCategorieTarifaire, ComparisonOperator.Equals, idCategorieTarifaire);
            Criteria criteriaGamme1 = new CriteriaComparison(BusinessFieldNameNomGamme1, ComparisonOperator.Equals, intituleGamme1);
            Criteria criteriaGamme2 = new CriteriaComparison(BusinessFieldNameNomGamme2, ComparisonOperator.Equals, intituleGamme2);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaRefArticle, criteriaIdCategorieTarifaire, criteriaGamme1, criteriaGamme2);

            // The order is given with business names and is mapped inside
            // GetListTarifArticleGamme, not here.
            var ordesrs = new List<Order>() { new Order(BusinessFieldNameRefArticle, OrderType.Asc), new Order(BusinessFieldNameIdCategorieTarifaire, OrderType.Asc) };

            // GetListTarifArticleGamme builds and returns a list, so the null test only matters if
            // that method changes. An empty list gives null through FirstOrDefault.
            IList<TarifArticle> tmpList = GetListTarifArticleGamme(criteria, ordesrs);
            if (tmpList == null)
            {
                return null;
            }

            return tmpList.FirstOrDefault();
        }

        /// <summary>
        /// Finds one price by article and category, optionally narrowed by variant ids. The result
        /// is non-null only when exactly one row matches. idGamme2 is used only if idGamme1 is
        /// non-zero. Example: idGamme1 0 and idGamme2 7 go to the variant query with only the
        /// article and category filters. That returns every variant of the article in that
        /// category, so the result is null unless the article has a single variant.
        /// </summary>
        public TarifArticle GetTarifArticle(string refArticle, Int16 idCategorieTarifaire, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<TarifArticle> list;

            Criteria criteriaRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            Criteria criteriaIdCategorieTarifaire = new CriteriaComparison(BusinessFieldNameIdCategorieTarifaire, ComparisonOperator.Equals, idCategorieTarifaire);

            var ordesrs = new List<Order>() { new Order(BusinessFieldNameRefArticle, OrderType.Asc), new Order(BusinessFieldNameIdCategorieTarifaire, OrderType.Asc) };
            // Both ids zero means the article itself, so the lighter non-variant query is used.
            if (idGamme1 == 0 && idGamme2 == 0)
            {
                Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaRefArticle, criteriaIdCategorieTarifaire);
                list = GetListTarifArticles(criteria, ordesrs);
            }
            else
            {
                var criteriaList = new List<Criteria> { criteriaRefArticle, criteriaIdCategorieTarifaire };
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
                Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaList);

                list = GetListTarifArticleGamme(criteria, ordesrs);
            }

            // Zero rows, and also several rows for the same article and category, both give null.
            // Callers such as GetTarifRemiseSurQuantite then return null as well.
            if (list == null || list.Count != 1)
            {
                return null;
            }

            return list.FirstOrDefault();
        }

        /// <summary>
        /// Steps run in this order: null argument check, resolution of the creator guid, helper
        /// validation of the tariff, conversion to TarifGeneral, upsert. A validation failure
        /// therefore happens before anything is written.
        /// </summary>
        public void InsertOrUpdateTarif(TarifArticle tarif, Guid? guidCreateur)
        {
            if (tarif == null)
            {
                throw new ArgumentNullException();
            }

            guidCreateur = CheckGuidCreateur(guidCreateur);

            GetNewTarifHelper().CheckInfosTarif(tarif);

            var tarifGeneral = new TarifGeneral(tarif);
            InsertOrUpdateTarifGeneral(tarifGeneral, guidCreateur);
        }

        /// <summary>
        /// Deletion needs no creator guid. The tariff is validated and then removed through
        /// TarifGeneral, which decides between a variant delete and a full article-price delete
        /// from IdGamme1.
        /// </summary>
        public void DeleteTarif(TarifArticle tarif)
        {
            if (tarif == null)
            {
                throw new ArgumentNullException();
            }

            GetNewTarifHelper().CheckInfosTarif(tarif);

            var tarifGeneral = new TarifGeneral(tarif);
            DeleteTarifGeneral(tarifGeneral);
        }
        #endregion

        #region Tarif Client
        /// <summary>
        /// Returns customer-specific, non-variant prices: one row per F_ARTCLIENT row with
        /// AC_Categorie 0, joined to its article. The price fallback here tests AC_Coef alone
        /// rather than AC_Coef*AR_PrixAch. Example: AC_PrixVen 0, AC_Coef 1.2 and AR_PrixAch 0 give
        /// PRIX 0 here, where the category query would go on to AR_PrixVen. PRIXTTC, REMISE and
        /// REFCLIENT are read as stored, with no ISNULL.
        /// </summary>
        public IList<TarifClient> GetListTarifClients(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            string selectQuery =
                @"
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
	"+Context.SchemaPrefix+@"F_ARTCLIENT artCLient WITH (NOLOCK)
	INNER JOIN " + Context.SchemaPrefix + @"F_ARTICLE article WITH (NOLOCK) ON 
                        article.AR_REF = artClient.AR_REF 
                        --AND article.AR_TYPE <>1
                        AND artclient.AC_CATEGORIE = 0
";

            // With no order given, rows are sorted by article and then by tiers number, again with
            // SQL aliases that skip the mapper.
            List<Order> ordersMapped;
            if (orders == null || orders.Count == 0)
            {
                ordersMapped = new List<Order> { new Order(SqlFieldNameRefArticle, OrderType.Asc), new Order(SqlFieldNameNumeroTiers, OrderType.Asc) };
            }
            else
            {
                ordersMapped = Mapper.MapOrderParam(orders, EntityType.TarifClient);
            }
                
            // Criteria are mapped for the TarifClient entity, which is the mapping
            // GetListTarifClientGamme also uses, so the same business filters work on both the
            // non-variant and variant client queries.
            DataTable result = GetNewGenericRepository().GetData(selectQuery, Mapper.MapCritereParam(criteria, EntityType.TarifClient), ordersMapped, pageNumber, rowsPerPage);

            var helper = GetNewTarifHelper();
            IList<TarifClient> list = new List<TarifClient>();
            foreach (DataRow row in result.Rows)
            {
                list.Add(helper.MapTarifArticleClient(row));
            }

            return list;
        }

        /// <summary>
        /// Lists every non-variant customer price of one tiers account, with no paging.
        /// </summary>
        public IList<TarifClient> GetListTarifClient(string numeroTiers)
        {
            Criteria criteria = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);

            return GetListTarifClients(criteria);
        }

        /// <summary>
        /// Passes ids 0 and 0, so the int overload queries only the non-variant client prices and
        /// returns the first one.
        /// </summary>
        public TarifClient GetTarifClient(string refArticle, string numeroTiers)
        {
            return GetTarifClient(refArticle, numeroTiers, 0, 0);
        }

        /// <summary>
        /// Same label rules as the article version: when both labels are empty, the non-variant
        /// path is used. Otherwise the variant client query is filtered on both labels, with an
        /// empty second label matching variants that have no second axis. The results are ordered
        /// by article only.
        /// </summary>
        public TarifClient GetTarifClient(string refArticle, string numeroTiers, string intituleGamme1, string intituleGamme2 = "")
        {
            if (string.IsNullOrEmpty(intituleGamme1) && string.IsNullOrEmpty(intituleGamme2))
            {
                return GetTarifClient(refArticle, numeroTiers, 0, 0);
            }

            Criteria criteriaRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            Criteria criteriaNumeroTiers = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
            Criteria criteriaGamme1 = new CriteriaComparison(BusinessFieldNameNomGamme1, ComparisonOperator.Equals, intituleGamme1);
            Criteria criteriaGamme2 = new CriteriaComparison(BusinessFieldNameNomGamme2, ComparisonOperator.Equals, intituleGamme2);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaRefArticle, criteriaNumeroTiers, criteriaGamme1, criteriaGamme2);

            IList<TarifClient> tmpList = GetListTarifClientGamme(criteria, new List<Order>() { new Order(BusinessFieldNameRefArticle) });

            if (tmpList == null)
            {
                return null;
            }

            return tmpList.FirstOrDefault();
        }

        /// <summary>
        /// Unlike the article version, this returns the first matching row and does not require
        /// exactly one. When either id is non-zero, both ids are compared by equality. Example:
        /// idGamme1 5 and idGamme2 0 match only variant 5 rows whose second axis is absent, because
        /// the query reports a missing AG_NO2 as 0.
        /// </summary>
        public TarifClient GetTarifClient(string refArticle, string numeroTiers, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<TarifClient> list;

            Criteria criteriaNumTiers = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
            Criteria criteriaRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            if (idGamme1 == 0 && idGamme2 == 0)
            {
                Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaNumTiers, criteriaRefArticle);

                // No order is passed, so GetListTarifClients sorts by article and then by tiers
                // number before the first row is taken.
                list = GetListTarifClients(criteria);
            }
            else
            {
                Criteria criteriaIdGamme1 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
                Criteria criteriaIdGamme2 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);
                Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaRefArticle, criteriaNumTiers, criteriaIdGamme1, criteriaIdGamme2);
                list = GetListTarifClientGamme(criteria);
            }

            if (list == null)
            {
                return null;
            }

            return list.FirstOrDefault();
        }

        /// <summary>
        /// Lists every customer price of one article, either the non-variant rows or, when any id
        /// is given, the variant rows where both ids match exactly. No exactly-one rule applies
        /// because a list is returned.
        /// </summary>
        public IList<TarifClient> GetTarifClientsByArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            IList<TarifClient> list;

            Criteria criteriaRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            if (idGamme1 == 0 && idGamme2 == 0)
            {
                list = GetListTarifClients(criteriaRefArticle);
            }
            else
            {
                Criteria criteriaIdGamme1 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
                Criteria criteriaIdGamme2 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);
                Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaRefArticle, criteriaIdGamme1, criteriaIdGamme2);
                list = GetListTarifClientGamme(criteria);
            }

            return list;
        }

        public void InsertOrUpdateTarif(TarifClient tarif, Guid? guidCreateur)
        {
            if (tarif == null)
            {
                throw new ArgumentNullException();
            }

            guidCreateur = CheckGuidCreateur(guidCreateur);
            GetNewTarifHelper().CheckInfosTarif(tarif);

            var tarifGeneral = new TarifGeneral(tarif);
            InsertOrUpdateTarifGeneral(tarifGeneral, guidCreateur);
        }

        public void DeleteTarif(TarifClient tarif)
        {
            if (tarif == null)
            {
                throw new ArgumentNullException();
            }

            GetNewTarifHelper().CheckInfosTarif(tarif);

            var tarifGeneral = new TarifGeneral(tarif);
            DeleteTarifGeneral(tarifGeneral);
        }
        #endregion

        #region Remises Tarif
        /// <summary>
        /// Computes a price together with the discount tier that covers a quantity, for a tariff
        /// category. Negative quantities and a missing category price give null. A quantity of 0
        /// removes the bound filter from the tier lookup, so every quantity tier of the article in
        /// that category is returned. When there is more than one, GetRemiseCategorieTarifaire
        /// yields null and the price comes back without a tier.
        /// </summary>
        public TarifRemise GetTarifRemiseSurQuantite(Int16 idCategorieTarifaire, string refArticle, decimal quantite, int idGamme1 = 0, int idGamme2 = 0)
        {
            if (quantite < 0)
            {
                return null;
            }

            TarifArticle tarifArticle = GetTarifArticle(refArticle, idCategorieTarifaire, idGamme1, idGamme2);
            if (tarifArticle == null)
            {
                return null;
            }

            // The tier lookup uses only the category, the article and the Quantite type. Variant
            // ids play no part, so all variants of an article share the same tiers.
            Remise remiseCatTarif = GetRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, quantite, TypeTarificationQuantiteMontant.Quantite);
            var helper = GetNewTarifHelper();
            if (remiseCatTarif == null)
            {
                // With no single matching tier, the helper builds the result from the price alone.
                // Otherwise the tier and the quantity are passed to it.
                return helper.MapToTarifRemise(tarifArticle);
            }
            return helper.MapToTarifRemise(tarifArticle, remiseCatTarif, quantite);
        }

        /// <summary>
        /// Customer version of the quantity lookup. The customer's own price is used when it
        /// exists, with tiers looked up by tiers number and article. Otherwise the customer's
        /// tariff category is read and the category overload handles the request.
        /// </summary>
        public TarifRemise GetTarifRemiseSurQuantite(string numeroTiers, string refArticle, decimal quantite, int idGamme1 = 0, int idGamme2 = 0)
        {
            if (quantite < 0)
            {
                return null;
            }

            TarifClient tarifClient = GetTarifClient(refArticle, numeroTiers, idGamme1, idGamme2);

            // Si pas de tarif client récupère categ tarifaire + tarif article de cette categ
            if (tarifClient == null)
            {
                // The as cast gives null for a tiers that is not a Client, and the method then
                // returns null instead of falling back to a category.
                var client = Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                if (client == null)
                {
                    return null;
                }
                // The recursive call uses the Int16 overload, so from here on only category prices
                // and category tiers are considered for this customer.
                return GetTarifRemiseSurQuantite(client.IdCategorieTarifaire, refArticle, quantite, idGamme1, idGamme2);
            }

            // Tiers for a customer are stored with the customer number in place of a category
            // code. This lookup therefore finds only customer-specific tiers, never those of the
            // customer's category.
            Remise remiseClient = GetRemiseClient(numeroTiers, refArticle, quantite, TypeTarificationQuantiteMontant.Quantite);
            var helper = GetNewTarifHelper();
            if (remiseClient == null)
            {
                return helper.MapToTarifRemise(tarifClient);
            }
            return helper.MapToTarifRemise(tarifClient, remiseClient, quantite);
        }

        /// <summary>
        /// Label-based copy of the category quantity lookup. GetTarifArticle decides between the
        /// non-variant path and the variant path from the labels, and the tier lookup ignores the
        /// labels.
        /// </summary>
        public TarifRemise GetTarifRemiseSurQuantite(Int16 idCategorieTarifaire, string refArticle, decimal quantite, string intituleGamme1, string intituleGamme2 = "")
        {
            if (quantite < 0)
            {
                return null;
            }

            TarifArticle tarifArticle = GetTarifArticle(refArticle, idCategorieTarifaire, intituleGamme1, intituleGamme2);
            if (tarifArticle == null)
            {
                return null;
            }

            Remise remiseCatTarif = GetRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, quantite, TypeTarificationQuantiteMontant.Quantite);
            var helper = GetNewTarifHelper();
            if (remiseCatTarif == null)
            {
                return helper.MapToTarifRemise(tarifArticle);
            }
            return helper.MapToTarifRemise(tarifArticle, remiseCatTarif, quantite);
        }

        /// <summary>
        /// Label-based copy of the customer quantity lookup. When the customer has no price for
        /// these labels, it falls back to the category label overload with the same labels.
        /// </summary>
        public TarifRemise GetTarifRemiseSurQuantite(string numeroTiers, string refArticle, decimal quantite, string intituleGamme1, string intituleGamme2 = "")
        {
            if (quantite < 0)
            {
                return null;
            }

            TarifClient tarifClient = GetTarifClient(refArticle, numeroTiers, intituleGamme1, intituleGamme2);

            // Si pas de tarif client récupère categ tarifaire + tarif article de cette categ
            if (tarifClient == null)
            {
                var client = Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                if (client == null)
                {
                    return null;
                }
                return GetTarifRemiseSurQuantite(client.IdCategorieTarifaire, refArticle, quantite, intituleGamme1, intituleGamme2);
            }

            Remise remiseClient = GetRemiseClient(numeroTiers, refArticle, quantite, TypeTarificationQuantiteMontant.Quantite);
            var helper = GetNewTarifHelper();
            if (remiseClient == null)
            {
                return helper.MapToTarifRemise(tarifClient);
            }
            return helper.MapToTarifRemise(tarifClient, remiseClient, quantite);
        }

        /// <summary>
        /// Amount version for a category. A blank or whitespace intituleGamme1 sends the request to
        /// the non-variant int overload, and intituleGamme2 is then ignored. Example: "" and "XL"
        /// are treated as the article itself. The quantity overload instead tests with
        /// IsNullOrEmpty inside GetTarifArticle, so a label of " " is filtered there but treated as
        /// blank here.
        /// </summary>
        public TarifRemise GetTarifRemiseSurMontant(Int16 idCategorieTarifaire, string refArticle, decimal montant, string intituleGamme1, string intituleGamme2 = "")
        {
            if (montant < 0)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(intituleGamme1))
            {
                return GetTarifRemiseSurMontant(idCategorieTarifaire, refArticle, montant);
            }
            
            TarifArticle tarifArticle = GetTarifArticle(refArticle, idCategorieTarifaire, intituleGamme1, intituleGamme2);
            if (tarifArticle == null)
            {
                return null;
            }

            Remise remiseCatTarif = GetRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, montant, TypeTarificationQuantiteMontant.Montant);
            var helper = GetNewTarifHelper();
            if (remiseCatTarif == null)
            {
                return helper.MapToTarifRemise(tarifArticle);
            }
            // Example: with tiers (0,100] and (100,500], an amount of 250 matches the second tier,
            // and 100 is passed to the helper rather than 250.
            return helper.MapToTarifRemise(tarifArticle, remiseCatTarif, remiseCatTarif.BorneMin);
            // renvoyer remise.BorneMin au lieu de montant pour minimiser l'impact sur les modules existant (montant pourrait dépendre de la devise ?)
        }

        /// <summary>
        /// Customer amount version with labels. When there is no customer price for the labels,
        /// this returns null with no fallback to the customer's category. Only the blank-label
        /// path, through the int overload, falls back.
        /// </summary>
        public TarifRemise GetTarifRemiseSurMontant(string numeroTiers, string refArticle, decimal montant, string intituleGamme1, string intituleGamme2 = "")
        {
            if (montant < 0)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(intituleGamme1))
            {
                return GetTarifRemiseSurMontant(numeroTiers, refArticle, montant);
            }

            TarifClient tarifClient = GetTarifClient(refArticle, numeroTiers, intituleGamme1, intituleGamme2);
            if (tarifClient == null)
            {
                return null;
            }
            Remise remiseClient = GetRemiseClient(numeroTiers, refArticle, montant, TypeTarificationQuantiteMontant.Montant);
            var helper = GetNewTarifHelper();
            if (remiseClient == null)
            {
                return helper.MapToTarifRemise(tarifClient);
            }
            return helper.MapToTarifRemise(tarifClient, remiseClient, remiseClient.BorneMin);
            // renvoyer remise.BorneMin au lieu de montant pour minimiser l'impact sur les modules existant (montant pourrait dépendre de la devise ?)
        }

        /// <summary>
        /// Category amount version with ids, built like the quantity one except that it uses the
        /// Montant type and hands the tier's lower bound to the helper.
        /// </summary>
        public TarifRemise GetTarifRemiseSurMontant(Int16 idCategorieTarifaire, string refArticle, decimal montant, int idGamme1 = 0, int idGamme2 = 0)
        {
            if (montant < 0)
            {
                return null;
            }

            TarifArticle tarifArticle = GetTarifArticle(refArticle, idCategorieTarifaire, idGamme1, idGamme2);
            if (tarifArticle == null)
            {
                return null;
            }

            Remise remiseCatTarif = GetRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, montant, TypeTarificationQuantiteMontant.Montant);
            var helper = GetNewTarifHelper();
            if (remiseCatTarif == null)
            {
                return helper.MapToTarifRemise(tarifArticle);
            }
            return helper.MapToTarifRemise(tarifArticle, remiseCatTarif, remiseCatTarif.BorneMin);
            // renvoyer remise.BorneMin au lieu de montant pour minimiser l'impact sur les modules existant (montant pourrait dépendre de la devise ?)
        }

        /// <summary>
        /// Customer amount version with ids. When there is no customer price, it falls back to the
        /// customer's category through the Int16 overload with the same ids.
        /// </summary>
        public TarifRemise GetTarifRemiseSurMontant(string numeroTiers, string refArticle, decimal montant, int idGamme1 = 0, int idGamme2 = 0)
        {
            if (montant < 0)
            {
                return null;
            }

            TarifClient tarifClient = GetTarifClient(refArticle, numeroTiers, idGamme1, idGamme2);

            // Si pas de tarif client récupère categ tarifaire + tarif article de cette categ
            if (tarifClient == null)
            {
                var client = Manager.CommonManager.TiersManager.GetTiers(numeroTiers) as Client;
                if (client == null)
                {
                    return null;
                }
                return GetTarifRemiseSurMontant(client.IdCategorieTarifaire, refArticle, montant, idGamme1, idGamme2);
            }

            Remise remiseClient = GetRemiseClient(numeroTiers, refArticle, montant, TypeTarificationQuantiteMontant.Montant);
            var helper = GetNewTarifHelper();
            if (remiseClient == null)
            {
                return helper.MapToTarifRemise(tarifClient);
            }
            return helper.MapToTarifRemise(tarifClient, remiseClient, remiseClient.BorneMin);
            // renvoyer remise.BorneMin au lieu de montant pour minimiser l'impact sur les modules existant (montant pourrait dépendre de la devise ?)
        }

        /// <summary>
        /// Accepts a tier only when the filtered list holds exactly one row. None, several, or null
        /// (a negative value) all give null.
        /// </summary>
        internal Remise GetRemiseCategorieTarifaire(Int16 idCategorieTarifaire, string refArticle, decimal quantiteMontant, TypeTarificationQuantiteMontant? typeTarification)
        {
            IList<Remise> list = GetListRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, quantiteMontant, typeTarification);

            if (list == null || list.Count != 1)
            {
                return null;
            }

            return list.FirstOrDefault();
        }

        /// <summary>
        /// Builds every customer price that matches the optional article and tiers filters, and
        /// pairs it with each of its discount tiers. The criteria list is filled in stages:
        /// non-variant prices are fetched only when both ids are 0. After that, the variant filters
        /// are appended to the same list. Variant prices are then fetched when no article is named
        /// or when the named article is an ArticleGamme. With ids 0 and a variant article, both
        /// sets end up in the result.
        /// </summary>
        public IList<TarifRemise> GetListTarifRemiseClient(string numeroTiers, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var criteria = new List<Criteria>();

            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                Criteria criteriaRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                criteria.Add(criteriaRefArticle);
            }

            if (!string.IsNullOrWhiteSpace(numeroTiers))
            {
                Criteria criteriaNumeroTiers = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
                criteria.Add(criteriaNumeroTiers);
            }

            var tarifs = new List<TarifRemise>();
            var tarifClients = new List<TarifClient>();

            if (idGamme1 == 0 && idGamme2 == 0)
            {
                Criteria criteria1 = new CriteriaLogical(LogicalOperator.And, criteria);
                tarifClients.AddRange(GetListTarifClients(criteria1).ToList());
            }

            // The cast to ArticleGamme decides whether a named article also gets its variant
            // client prices. Any other article type skips the variant query.
            var article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle) as ArticleGamme;
            if (string.IsNullOrWhiteSpace(refArticle) || article != null)
            {
                if (idGamme1 != 0)
                {
                    Criteria criteriaIdGamme1 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
                    criteria.Add(criteriaIdGamme1);
                }

                if (idGamme2 != 0)
                {
                    Criteria criteriaIdGamme2 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);
                    criteria.Add(criteriaIdGamme2);
                }

                Criteria criteria2 = new CriteriaLogical(LogicalOperator.And, criteria);
                tarifClients.AddRange(GetListTarifClientGamme(criteria2));
            }

            // tarifClients is created above and never reassigned, so only the Count test can
            // trigger here. The result is then an empty list, not null.
            if (tarifClients == null || tarifClients.Count == 0)
            {
                return tarifs;
            }

            // Passing 0 removes the bound and type filters, so all quantity and amount tiers of
            // this tiers and article are loaded at once for the in-memory join.
            var remises = GetListRemiseClient(numeroTiers, refArticle, 0);

            // A grouped join followed by DefaultIfEmpty is LINQ's left outer join. It is keyed on
            // category, article and tiers, and anonymous types compare by the value of each
            // property. A price with three tiers yields three TarifRemise, one per tier, each
            // built with that tier's BorneMin. A price with no tier yields one TarifRemise built
            // from the price alone.
            var join =
                from tarifClient in tarifClients
                join remiseTemp in remises
                    on new
                       {
                           tarifClient.IdCategorieTarifaire,
                           tarifClient.RefArticle,
                           tarifClient.NumeroTiers
                       }
                    equals new
                           {
                               remiseTemp.IdCategorieTarifaire,
                               remiseTemp.RefArticle,
                               remiseTemp.NumeroTiers
                           }
                into lj
                from remise in lj.DefaultIfEmpty()
                select new
                {
                    tarifClient,
                    remise
                };
            
            var helper = GetNewTarifHelper();

            foreach (var el in join)
            {
                if (el.remise == null)
                {
                    tarifs.Add(helper.MapToTarifRemise(el.tarifClient));
                }
                else
                {
                    tarifs.Add(helper.MapToTarifRemise(el.tarifClient, el.remise, el.remise.BorneMin));
                }
            }

            return tarifs;
        }

        /// <summary>
        /// Label-based copy of the method above. Non-variant prices are fetched only when both
        /// labels are blank. The label filters are appended only when they are non-blank, and the
        /// variant query then runs on the extended list.
        /// </summary>
        public IList<TarifRemise> GetListTarifRemiseClient(string numeroTiers, string refArticle, string intituleGamme1, string intituleGamme2 = "")
        {
            var criteria = new List<Criteria>();

            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                Criteria criteriaRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                criteria.Add(criteriaRefArticle);
            }

            if (!string.IsNullOrWhiteSpace(numeroTiers))
            {
                Criteria criteriaNumeroTiers = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
                criteria.Add(criteriaNumeroTiers);
            }

            var tarifs = new List<TarifRemise>();
            var tarifClients = new List<TarifClient>();

            if (string.IsNullOrWhiteSpace(intituleGamme1) && string.IsNullOrWhiteSpace(intituleGamme2))
            {
                Criteria criteria1 = new CriteriaLogical(LogicalOperator.And, criteria);
                tarifClients.AddRange(GetListTarifClients(criteria1).ToList());
            }

            var article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle) as ArticleGamme;
            if (string.IsNullOrWhiteSpace(refArticle) || article != null)
            {
                if (!string.IsNullOrWhiteSpace(intituleGamme1))
                {
                    Criteria criteriaGamme1 = new CriteriaComparison(BusinessFieldNameNomGamme1, ComparisonOperator.Equals, intituleGamme1);
                    criteria.Add(criteriaGamme1);
                }

                if (!string.IsNullOrWhiteSpace(intituleGamme2))
                {
                    Criteria criteriaGamme2 = new CriteriaComparison(BusinessFieldNameNomGamme2, ComparisonOperator.Equals, intituleGamme2);
                    criteria.Add(criteriaGamme2);
                }

                Criteria criteria2 = new CriteriaLogical(LogicalOperator.And, criteria);
                tarifClients.AddRange(GetListTarifClientGamme(criteria2));
            }

            if (tarifClients == null || tarifClients.Count == 0)
            {
                return tarifs;
            }

            // All tiers of the tiers and article are loaded regardless of the labels, because
            // tiers are not stored per variant.
            var remises = GetListRemiseClient(numeroTiers, refArticle, 0);

            var join =
                from tarifClient in tarifClients
                join remiseTemp in remises
                    on new
                       {
                           tarifClient.IdCategorieTarifaire,
                           tarifClient.RefArticle,
                           tarifClient.NumeroTiers
                       }
                    equals new
                           {
                               remiseTemp.IdCategorieTarifaire,
                               remiseTemp.RefArticle,
                               remiseTemp.NumeroTiers
                           }
                into lj
                from remise in lj.DefaultIfEmpty()
                select new
                {
                    tarifClient,
                    remise
                };

            var helper = GetNewTarifHelper();

            foreach (var el in join)
            {
                if (el.remise == null)
                {
                    tarifs.Add(helper.MapToTarifRemise(el.tarifClient));
                }
                else
                {
                    tarifs.Add(helper.MapToTarifRemise(el.tarifClient, el.remise, el.remise.BorneMin));
                }
            }

            return tarifs;
        }

        /// <summary>
        /// Lists category prices with their tiers. Every parameter has a default, so a call with no
        /// arguments covers all categories and all articles. criteria1 is built before the variant
        /// filters are appended to the shared list, and is built again afterwards so that the
        /// variant query sees them.
        /// </summary>
        public IList<TarifRemise> GetListTarifRemiseCategorieTarifaire(Int16 idCategorieTarifaire = 0, string refArticle = "", int idGamme1 = 0, int idGamme2 = 0)
        {
            var criteria = new List<Criteria>();

            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                Criteria criteriaRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                criteria.Add(criteriaRefArticle);
            }

            if (idCategorieTarifaire != 0)
            {
                Criteria criteriaCategorieTarifaire = new CriteriaComparison(BusinessFieldNameIdCategorieTarifaire, ComparisonOperator.Equals, idCategorieTarifaire);
                criteria.Add(criteriaCategorieTarifaire);
            }

            var tarifs = new List<TarifRemise>();
            var tarifArticles = new List<TarifArticle>();
            Criteria criteria1 = new CriteriaLogical(LogicalOperator.And, criteria);

            if (idGamme1 == 0 && idGamme2 == 0)
            {
                // Non-variant category prices are fetched only when no variant id is requested.
                tarifArticles.AddRange(GetListTarifArticles(criteria1).ToList());
            }


            var article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle) as ArticleGamme;
            if (string.IsNullOrWhiteSpace(refArticle) || article != null)
            {
                if (idGamme1 != 0)
                {
                    Criteria criteriaIdGamme1 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
                    criteria.Add(criteriaIdGamme1);
                }

                if (idGamme2 != 0)
                {
                    Criteria criteriaIdGamme2 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);
                    criteria.Add(criteriaIdGamme2);
                }

                criteria1 = new CriteriaLogical(LogicalOperator.And, criteria);
                // A null order makes GetListTarifArticleGamme sort by article and then by
                // category.
                tarifArticles.AddRange(GetListTarifArticleGamme(criteria1, null));
            }

            if (tarifArticles == null || tarifArticles.Count == 0)
            {
                return tarifs;
            }

            // With 0 as the amount, no type is given, so both quantity and amount tiers are
            // returned. With category 0, tiers of every category and every customer of the article
            // are loaded. Only those whose category and article match a price survive the join.
            var remises = GetListRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, 0);

            // The key has no tiers part, so one price row is paired with every tier of its
            // category and article. Example: two tiers for category 1 turn one price into two
            // results.
            var join =
                from tarifArticle in tarifArticles
                join remiseTemp in remises
                    on new
                       {
                           tarifArticle.IdCategorieTarifaire,
                           tarifArticle.RefArticle
                       }
                    equals new
                           {
                               remiseTemp.IdCategorieTarifaire,
                               remiseTemp.RefArticle
                           }
                into lj
                from remise in lj.DefaultIfEmpty()
                select new
                {
                    tarifArticle,
                    remise
                };

            var helper = GetNewTarifHelper();

            foreach (var el in join)
            {
                if (el.remise == null)
                {
                    tarifs.Add(helper.MapToTarifRemise(el.tarifArticle));
                }
                else
                {
                    tarifs.Add(helper.MapToTarifRemise(el.tarifArticle, el.remise, el.remise.BorneMin));
                }
            }

            return tarifs;
        }

        /// <summary>
        /// Label-based copy of the previous method. Blank labels give the non-variant prices, and
        /// non-blank labels narrow the variant query. Tiers are always fetched by category and
        /// article only.
        /// </summary>
        public IList<TarifRemise> GetListTarifRemiseCategorieTarifaire(Int16 idCategorieTarifaire, string refArticle, string intituleGamme1, string intituleGamme2 = "")
        {
            var criteria = new List<Criteria>();

            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                criteria.Add(new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle));
            }

            if (idCategorieTarifaire != 0)
            {
                criteria.Add(new CriteriaComparison(BusinessFieldNameIdCategorieTarifaire, ComparisonOperator.Equals, idCategorieTarifaire));
            }

            Criteria criteria1 = new CriteriaLogical(LogicalOperator.And, criteria);
            var tarifs = new List<TarifRemise>();
            var tarifArticles = new List<TarifArticle>();

            if (string.IsNullOrWhiteSpace(intituleGamme1) && string.IsNullOrWhiteSpace(intituleGamme2))
            {
                tarifArticles.AddRange(GetListTarifArticles(criteria1).ToList());
            }

            var article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle) as ArticleGamme;
            if (string.IsNullOrWhiteSpace(refArticle) || article != null)
            {
                if (!string.IsNullOrWhiteSpace(intituleGamme1))
                {
                    var criteriaGamme1 = new CriteriaComparison(BusinessFieldNameNomGamme1, ComparisonOperator.Equals, intituleGamme1);
                    criteria.Add(criteriaGamme1);
                }

                if (!string.IsNullOrWhiteSpace(intituleGamme2))
                {
                    var criteriaGamme2 = new CriteriaComparison(BusinessFieldNameNomGamme2, ComparisonOperator.Equals, intituleGamme2);
                    criteria.Add(criteriaGamme2);
                }

                criteria1 = new CriteriaLogical(LogicalOperator.And, criteria);
                tarifArticles.AddRange(GetListTarifArticleGamme(criteria1, null));
            }

            if (tarifArticles == null || tarifArticles.Count == 0)
            {
                return tarifs;
            }

            var remises = GetListRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, 0);

            var join =
                from tarifArticle in tarifArticles
                join remiseTemp in remises
                    on new
                        {
                            tarifArticle.IdCategorieTarifaire,
                            tarifArticle.RefArticle
                        }
                    equals new
                        {
                            remiseTemp.IdCategorieTarifaire,
                            remiseTemp.RefArticle
                        }
                into lj
                from remise in lj.DefaultIfEmpty()
                select new
                    {
                        tarifArticle,
                        remise
                    };

            var helper = GetNewTarifHelper();

            foreach (var el in join)
            {
                if (el.remise == null)
                {
                    tarifs.Add(helper.MapToTarifRemise(el.tarifArticle));
                }
                else
                {
                    tarifs.Add(helper.MapToTarifRemise(el.tarifArticle, el.remise, el.remise.BorneMin));
                }
            }

            return tarifs;
        }
        #endregion

        #region Tarif Fourisseur
        /// <summary>
        /// Returns a purchase price for every supplier (CT_TYPE 1), crossed with every article and
        /// each of its variant combinations. A row exists even when the supplier has no
        /// F_ARTFOURNISS entry for the article. The price is the F_TARIFGAM price for that variant
        /// and supplier when it is non-zero, otherwise AF_PrixAch when it is non-zero, otherwise
        /// the article's AR_PrixAch. Example: TG_Prix 0 and AF_PrixAch 8 give 8. Articles without
        /// variant rows get ids 0 and labels ''.
        /// </summary>
        public IList<TarifFournisseur> GetListTarifFournisseurs(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            string selectQuery =
                @"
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
			                            FROM "+ Context.SchemaPrefix+@"F_COMPTET WITH (NOLOCK)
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
					                            "+ Context.SchemaPrefix+@"F_ARTICLE A WITH (NOLOCK)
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
									                            FROM " + Context.SchemaPrefix+@"F_ARTGAMME WITH (NOLOCK)
									                            WHERE AG_type =0
								                            ) AS fArtGamme1
								                            LEFT JOIN 
								                            (
									                            SELECT *
									                            FROM "+ Context.SchemaPrefix+ @"F_ARTGAMME WITH (NOLOCK)
									                            WHERE ag_type = 1
								                            ) AS fartGamme2 ON fartGamme1.Ar_ref = fartGamme2.ar_ref
						                            ) GA ON A.AR_Ref = GA.REFARTICLE
			                            ) DA
	                            )DAF
	                            INNER JOIN " + Context.SchemaPrefix+@"F_ARTICLE A WITH (NOLOCK) ON A.AR_Ref = DAF.REFArticle
	                            LEFT JOIN " + Context.SchemaPrefix+@"F_ARTFOURNISS AF WITH (NOLOCK) ON AF.CT_Num = DAF.IdFournisseur AND AF.AR_Ref = DAF.REFARTICLE
	                            LEFT JOIN " + Context.SchemaPrefix+@"F_TARIFGAM TG WITH (NOLOCK) ON TG.AR_Ref=DAF.REFARTICLE AND TG.AG_NO1 = DAF.IDGAMME1 AND TG.AG_NO2 = DAF.IDGAMME2 AND TG_RefCF = DAF.IdFournisseur        
                                ";

            // One EntityType is used for both criteria and order mapping, so both must use the
            // names of the TarifFournisseur mapping.
            const EntityType entity = EntityType.TarifFournisseur;


            List<Order> ordersMapped;
            if(orders == null || orders.Count == 0)
            {
                // The default order uses the business names RefArticle and IdFournisseur directly,
                // without going through the mapper, unlike the caller-supplied order below.
                ordersMapped =
                    new List<Order> {new Order(BusinessFieldNameRefArticle, OrderType.Asc), new Order("IdFournisseur", OrderType.Asc)};
            }
            else
            {
                ordersMapped = Mapper.MapOrderParam(orders,entity);
            }

            DataTable result = GetNewGenericRepository().GetData(selectQuery, Mapper.MapCritereParam(criteria, entity), ordersMapped, pageNumber, rowsPerPage);

            var helper = GetNewTarifHelper();
            IList<TarifFournisseur> list = new List<TarifFournisseur>();
            foreach (DataRow row in result.Rows)
            {
                list.Add(helper.MapTarifArticleFournisseur(row));
            }

            return list;
        }

        /// <summary>
        /// Narrows the supplier list to one supplier and one article. Every variant combination of
        /// the article is still returned.
        /// </summary>
        public IList<TarifFournisseur> GetListTarifFournisseurs(string idFournisseur, string refArticle)
        {
            Criteria criterial = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idFournisseur);
            Criteria criteria2 = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criterial, criteria2);
            return GetListTarifFournisseurs(criteria);
        }

        /// <summary>
        /// The only supplier lookup that passes paging through. Without an order it keeps the
        /// default sort by article and then by supplier.
        /// </summary>
        public IList<TarifFournisseur> GetListTarifFournisseursByIdFournisseur(string idFournisseur, int pageNumber = 0, int rowsPerPage = 0)
        {
            Criteria criterial = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idFournisseur);
            return GetListTarifFournisseurs(criterial, null, pageNumber, rowsPerPage);
        }

        public IList<TarifFournisseur> GetListTarifFournisseursByArticle(string refArticle)
        {
            Criteria criteria = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            return GetListTarifFournisseurs(criteria);
        }

        /// <summary>
        /// Always filters both variant ids. The default 0 and 0 therefore matches the row of an
        /// article without variants, because the query turns missing variant ids into 0. The first
        /// matching row is returned, or null.
        /// </summary>
        public TarifFournisseur GetTarifFournisseur(string idFournisseur, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            Criteria criterial1 = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idFournisseur);
            Criteria criteria2 = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
            Criteria criteria3 = new CriteriaComparison(BusinessFieldNameIdGamme1, ComparisonOperator.Equals, idGamme1);
            Criteria criteria4 = new CriteriaComparison(BusinessFieldNameIdGamme2, ComparisonOperator.Equals, idGamme2);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criterial1, criteria2, criteria3, criteria4);
            return GetListTarifFournisseurs(criteria).FirstOrDefault();
        }
        #endregion

        #region RemiseFamilleClient
        /// <summary>
        /// Unlike the other lists here, this goes through the F_FAMCLIENT repository rather than
        /// hand-written SQL. GetAll is used when the mapped criteria are null, and GetByCriteria
        /// otherwise. Both receive the mapped order and the paging values.
        /// </summary>
        public IList<RemiseFamilleClient> GetListRemiseFamilleClients(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            IList<RemiseFamilleClient> data = new List<RemiseFamilleClient>();

            RemiseFamilleClientHelper helper = GetNewRemiseFamilleClientHelper();
            F_FAMCLIENTRepository repo = GetNewF_FAMCLIENTRepository();

            Criteria criteriaMapped = Mapper.MapCritereParam(criteria, EntityType.RemiseFamilleClient);
            List<Order> ordersMapped = Mapper.MapOrderParam(orders, EntityType.RemiseFamilleClient);

            if (criteriaMapped == null)
            {
                // The repository result supports List.ForEach, and every entity is converted by
                // the helper as it is appended.
                repo.GetAll(ordersMapped, pageNumber, rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            }
            else
            {
                repo.GetByCriteria(criteriaMapped, ordersMapped, pageNumber, rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            }

            return data;
        }

        public IList<RemiseFamilleClient> GetListRemiseFamilleClientsParFamille(string codeFamille)
        {
            Criteria criteria = new CriteriaComparison("CodeFamille", ComparisonOperator.Equals, codeFamille);

            return GetListRemiseFamilleClients(criteria);
        }

        public IList<RemiseFamilleClient> GetListRemiseFamilleClientsParClient(string numeroTiers)
        {
            Criteria criteria = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);

            return GetListRemiseFamilleClients(criteria);
        }

        /// <summary>
        /// A family and a tiers number together identify one discount. The first match is returned,
        /// or null when there is none.
        /// </summary>
        public RemiseFamilleClient GetRemiseFamilleClient(string codeFamille,string numeroTiers)
        {
            Criteria criteria1 = new CriteriaComparison("CodeFamille", ComparisonOperator.Equals, codeFamille);
            Criteria criteria2 = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);

            return GetListRemiseFamilleClients(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Runs all inserts inside one ExecuteInTransaction call. Each item is checked and then
        /// inserted in list order, so an item that fails its check stops the loop at that point.
        /// Family codes go into a HashSet, so each family's display is refreshed once after all
        /// inserts. Example: three rows for family F1 and one for F2 trigger two refreshes.
        /// </summary>
        public void InsertRemiseFamilleClient(List<RemiseFamilleClient> remiseFamilleClientList, Guid? guidCreateur)
        {
            if (remiseFamilleClientList == null)
            {
                throw new ArgumentNullException("remiseFamilleClientList");
            }

            guidCreateur = CheckGuidCreateur(guidCreateur);

            var helper = GetNewRemiseFamilleClientHelper();
            var repo = GetNewF_FAMCLIENTRepository();

            // The guid was resolved before the delegate, so every row of the batch is mapped with
            // the same creator.
            ExecuteInTransaction(() =>
                     {
                         var codeFamilleList = new HashSet<string>();
                         foreach (RemiseFamilleClient remiseFamilleClient in remiseFamilleClientList)
                         {
                             helper.CheckInfosInsert(remiseFamilleClient);

                             F_FAMCLIENT fFamClient = helper.Map(remiseFamilleClient, guidCreateur);
                             repo.Insert(fFamClient);

                             codeFamilleList.Add(remiseFamilleClient.CodeFamille);
                         }

                         foreach (string codeFamille in codeFamilleList)
                         {
                             Manager.CommonManager.UtilitiesManager.RefreshSageFamilleDisplay(codeFamille, OperationType.Insertion);
                         }
                     });
        }

        /// <summary>
        /// Wraps the single item in a list, so one discount follows exactly the same transaction
        /// and refresh path as a batch.
        /// </summary>
        public void InsertRemiseFamilleClient(RemiseFamilleClient remiseFamilleClient, Guid? guidCreateur)
        {
            if (remiseFamilleClient == null)
            {
                throw new ArgumentNullException();
            }

            InsertRemiseFamilleClient(new List<RemiseFamilleClient> { remiseFamilleClient },guidCreateur);
        }

        /// <summary>
        /// For each item, the stored row is read by family code and tiers number through the mapped
        /// criteria. The helper then copies the new values onto it without passing a creator guid,
        /// and the row is updated. Each distinct family is refreshed once with
        /// OperationType.MiseAJour after the loop, inside the same transaction delegate.
        /// </summary>
        public void UpdateRemiseFamilleClient(List<RemiseFamilleClient> remiseFamilleClientList)
        {
            if (remiseFamilleClientList == null)
            {
                throw new ArgumentNullException("remiseFamilleClientList");
            }

            RemiseFamilleClientHelper helper = GetNewRemiseFamilleClientHelper();
            F_FAMCLIENTRepository repository = GetNewF_FAMCLIENTRepository();
            var codeFamilleList = new HashSet<string>();

            ExecuteInTransaction(() =>
                     {
                         foreach (RemiseFamilleClient remiseFamilleClient in remiseFamilleClientList)
                         {
                             helper.CheckInfosUpdate(remiseFamilleClient);

                             Criteria criteria1 = new CriteriaComparison("CodeFamille", ComparisonOperator.Equals, remiseFamilleClient.CodeFamille);
                             Criteria criteria2 = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, remiseFamilleClient.NumeroTiers);
                             Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);

                             var criteriaMapped = Mapper.MapCritereParam(criteria, EntityType.RemiseFamilleClient);

                             F_FAMCLIENT fFamClient = repository.GetByCriteria(criteriaMapped).FirstOrDefault();

                             fFamClient = helper.Map(remiseFamilleClient, null, fFamClient);
                             repository.Update(fFamClient);

                             codeFamilleList.Add(remiseFamilleClient.CodeFamille);
                         }

                         foreach (string codeFamille in codeFamilleList)
                         {
                             Manager.CommonManager.UtilitiesManager.RefreshSageFamilleDisplay(codeFamille, OperationType.MiseAJour);
                         }
                     });
        }

        /// <summary>
        /// The argument goes straight into a one-item list, so the per-item check is done by
        /// CheckInfosUpdate inside the batch method.
        /// </summary>
        public void UpdateRemiseFamilleClient(RemiseFamilleClient remiseFamilleClient)
        {
            UpdateRemiseFamilleClient(new List<RemiseFamilleClient> { remiseFamilleClient });
        }

        /// <summary>
        /// Checks run in this order: both keys non-blank, the discount exists, and the utilities
        /// manager does not report the family as in use. Only after that does the parameterized
        /// DELETE run inside a transaction. A family reported as in use blocks the removal of any
        /// customer's discount on it.
        /// </summary>
        public void DeleteRemiseFamilleClient(string codeFamille, string numeroTiers)
        {
            if (string.IsNullOrWhiteSpace(codeFamille))
            {
                throw new ArgumentNullException("codeFamille");
            }

            if (string.IsNullOrWhiteSpace(numeroTiers))
            {
                throw new ArgumentNullException("numeroTiers");
            }

            if (GetRemiseFamilleClient(codeFamille, numeroTiers) == null)
            {
                throw new ArgumentException("La remise sur la famille '" + codeFamille + "' pour le client '" + numeroTiers + "' n'existe pas !");
            }

            if (Manager.CommonManager.UtilitiesManager.IsFamilleInUse(codeFamille))
            {
                throw new Exception("La famille '" + codeFamille + "' est en cours d'utilisation !");
            }

            var repo = GetNewGenericRepository();

            ExecuteInTransaction(() =>
                {
                    // The family code and the tiers number are bound as SQL parameters. Only the
                    // schema prefix from Context is concatenated into the statement text.
                    repo.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_FAMCLIENT WHERE FA_CodeFamille = @faCodeFamille AND CT_Num = @ctNum",
                        new List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@faCodeFamille", codeFamille), new System.Data.SqlClient.SqlParameter("@ctNum", numeroTiers) });
                });
        }

        #endregion

        #region Prix Unitaire
        /// <summary>
        /// The public entry allows one redirection to a purchasing central (see the internal
        /// method).
        /// </summary>
        public PrixUnitaireLigneArticle GetPrixUnitaireLigneArticle(PrixUnitaireLigneArticleParams parameters)
        {
            return GetPrixUnitaireLigneArticleInternal(parameters, true);
        }

        /// <summary>
        /// Checks the inputs and resolves the currency rate and the tariff category, then hands the
        /// request to PrixUnitaireHelper.DetermineTarifDefautArticle. The parameters object is
        /// changed in place, so the caller sees the rate, the tiers number and the category filled
        /// in after the call. A non-empty article reference is required, together with either a
        /// tiers number or a non-zero category.
        /// </summary>
        internal PrixUnitaireLigneArticle GetPrixUnitaireLigneArticleInternal(PrixUnitaireLigneArticleParams parameters, bool authorizeRecursive)
        {
            if (string.IsNullOrEmpty(parameters.ReferenceArticle))
            {
                throw new ArgumentException("ReferenceArticle");
            }

            if (string.IsNullOrEmpty(parameters.NumeroTiers) && parameters.IdCategorieTarifaire == 0)
            {
                throw new ArgumentException("Une des propriétés suivantes doit être fournie : NumeroTiers, IdCategorieTarifaire !");
            }

            // forcer devise référence
            if ((parameters.Devise?.Id ?? 0) == 0)
            {
                parameters.CoursDevise = 1;
            }

            // A missing or zero rate for a real currency is taken from Devise.Cours. Example:
            // Devise with Id 3, Cours 1.1 and CoursDevise null give a rate of 1.1.
            if (parameters.CoursDevise.GetValueOrDefault() == 0)
            {
                InitializeCoursDevise(parameters);
            }

            try
            {
                using (IExistenceCheckerV1 service = new ExistenceChecker(Manager))
                {
                    // Throws when the article reference does not exist. The exception is then
                    // rewrapped by the catch below.
                    Article article = service.GetArticleThrowExceptionIfNotExist(parameters.ReferenceArticle);
                
                    // The tiers is looked up only when no category was supplied. A given
                    // IdCategorieTarifaire wins over NumeroTiers.
                    if (parameters.IdCategorieTarifaire == 0)
                    {
                        Tiers tiers = service.GetTiersThrowExceptionIfNotExists(parameters.NumeroTiers);

                        // When the tiers has a purchasing central and recursion is still allowed,
                        // the central's number replaces NumeroTiers and the method runs once more
                        // with recursion off. Example: customer A with central B is priced with
                        // B's category. If B has a central too, it is ignored and B's own category
                        // is used.
                        if (tiers.NumeroCentraleAchat != null && authorizeRecursive)
                        {
                            parameters.NumeroTiers = tiers.NumeroCentraleAchat;
                            return GetPrixUnitaireLigneArticleInternal(parameters, false);
                        }

                        // The tiers' category is written into the parameters, so the pricing
                        // helper always receives a non-zero category or the tiers' own value.
                        parameters.IdCategorieTarifaire = (int)tiers.IdCategorieTarifaire;
                    }

                    return GetPrixUnitaireHelper().DetermineTarifDefautArticle(parameters, article);
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try, including missing article or tiers and pricing
                // errors, reaches the caller as a plain Exception that carries only the original
                // message. The ArgumentExceptions thrown before the try are not rewrapped.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region internal methods
        /// <summary>            
        /// Retourne la liste des TarifArticle avec déclinaisons
        /// </summary>
        private IList<TarifArticle> GetListTarifArticleGamme(Criteria criteria, List<Order> orders)
        {
            // G lists every variant combination: F_ARTGAMME rows of type 0 left-joined to type 1
            // rows of the same article. Example: 3 first-axis and 2 second-axis values give 6
            // rows, and no second axis gives AG_NO2 0 and GAMME2 ''. Articles with no type 0 row
            // do not appear. PA repeats the category price logic of GetListTarifArticles. PG keeps
            // F_TARIFGAM rows whose TG_RefCF is 'a' plus two digits and reads the digits as the
            // category ("a07" gives 7). PRIX is the PG price when it is non-zero, otherwise the PA
            // price.
            string requestQuery =
                @"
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

            // Criteria and orders are mapped with the TarifArticle entity, so the same business
            // names filter both this query and the non-variant one.
            const EntityType entity = EntityType.TarifArticle;

            Criteria criteriaMapped = Mapper.MapCritereParam(criteria, entity);

            List<Order> ordersMapped;
            if (orders == null || orders.Count == 0)
            {
                // The default order matches that of GetListTarifArticles. Callers that pass null,
                // such as GetListTarifRemiseCategorieTarifaire, rely on it.
                ordersMapped = new List<Order> { new Order(SqlFieldNameRefArticle, OrderType.Asc), new Order(SqlFieldNameCategorieTarifaire, OrderType.Asc) };
            }
            else
            {
                ordersMapped = Mapper.MapOrderParam(orders, entity);
            }
            
            // No paging values are passed, so every matching variant row is returned.
            var result = GetNewGenericRepository().GetData(requestQuery, criteriaMapped, ordersMapped);
            IList<TarifArticle> list = new List<TarifArticle>();

            var helper = GetNewTarifHelper();

            foreach (DataRow row in result.Rows)
            {
                list.Add(helper.MapTarifArticle(row));
            }

            return list;
        }

        /// <summary>
        /// Crosses every variant combination with every customer (CT_TYPE 0), keeping only pairs
        /// for which F_ARTCLIENT has a row for that article and customer. F_TARIFGAM is then
        /// matched on variant ids, article and TG_RefCF equal to the customer number. When
        /// AC_Devise is 0, PRIX takes the first non-zero of: TG_Prix, AC_PrixVen,
        /// AC_Coef*AR_PrixAch, AR_PrixVen, AR_PrixAch*AR_Coef (a null coefficient counts as 1).
        /// Example: only AR_PrixAch 10 set gives 10. When AC_Devise is not 0, PRIX is 0 and
        /// AC_PrixDev takes TG_Prix or else AC_PrixDev.
        /// </summary>
        private IList<TarifClient> GetListTarifClientGamme(Criteria criteria, List<Order> orders = null)
        {
            string selectQuery =
                 @"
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

            const EntityType entity = EntityType.TarifClient;
            Criteria criteriaMapped = Mapper.MapCritereParam(criteria, entity);

            List<Order> ordersMapped;
            if (orders == null || orders.Count == 0)
            {
                // Without an order, rows are sorted by article only, so the rows of several
                // customers or variants of one article come back in whatever order the repository
                // keeps.
                ordersMapped = new List<Order> { new Order(SqlFieldNameRefArticle, OrderType.Asc)};
            }
            else
            {
                ordersMapped = Mapper.MapOrderParam(orders, entity);
            }

            DataTable result = GetNewGenericRepository().GetData(
                selectQuery,
                criteriaMapped,
                 ordersMapped);

            IList<TarifClient> list = new List<TarifClient>();
            var helper = GetNewTarifHelper();

            foreach (DataRow row in result.Rows)
            {
                list.Add(helper.MapTarifArticleClient(row));
            }

            return list;
        }

        /// <summary>
        /// Customer counterpart of GetRemiseCategorieTarifaire: a tier is returned only when
        /// exactly one row matches.
        /// </summary>
        private Remise GetRemiseClient(string numeroTiers, string refArticle, decimal quantiteMontant, TypeTarificationQuantiteMontant? typeTarification = null)
        {
            IList<Remise> list = GetListRemiseClient(numeroTiers, refArticle, quantiteMontant, typeTarification);

            if (list == null || list.Count != 1)
            {
                return null;
            }

            return list.FirstOrDefault();
        }

        /// <summary>
        /// Builds the tier filter. A category of 0, a blank article and a null type each drop their
        /// condition. A value of 0 drops the bound condition, which is how the list methods above
        /// load every tier. A negative value returns null, and callers treat that the same as "no
        /// tier".
        /// </summary>
        private IList<Remise> GetListRemiseCategorieTarifaire(Int16 idCategorieTarifaire, string refArticle, decimal quantiteMontant, TypeTarificationQuantiteMontant? typeTarification = null)
        {
            if (quantiteMontant < 0)
            {
                return null;
            }

            var listCriteria = new List<Criteria>();

            if (idCategorieTarifaire != 0)
            {
                Criteria criteriaCategorieTarifaire = new CriteriaComparison(BusinessFieldNameIdCategorieTarifaire, ComparisonOperator.Equals, idCategorieTarifaire);
                listCriteria.Add(criteriaCategorieTarifaire);
            }

            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                Criteria criteriaRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                listCriteria.Add(criteriaRefArticle);
            }

            if (quantiteMontant != 0)
            {
                // The criteria read as BorneMin < value and BorneMax >= value. A tier runs from
                // the previous upper bound, excluded, to its own, included: the derived bounds
                // produced by GetListRemise and the criteria mapper. GetRemise* only accepts a
                // result when exactly one tier matches.
                Criteria criteriaQuantiteMontantMin = new CriteriaComparison("BorneMin", ComparisonOperator.LessThan, quantiteMontant);
                Criteria criteriaQuantiteMontantMax = new CriteriaComparison("BorneMax", ComparisonOperator.GreaterThanOrEqualTo, quantiteMontant);
                listCriteria.Add(criteriaQuantiteMontantMin);
                listCriteria.Add(criteriaQuantiteMontantMax);
            }

            if (typeTarification != null)
            {
                Criteria criteriaTypeTarification = new CriteriaComparison(BusinessFieldNameTypeTarification, ComparisonOperator.Equals, typeTarification.Value);
                listCriteria.Add(criteriaTypeTarification);
            }

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, listCriteria);
            return GetListRemise(criteria);
        }

        /// <summary>
        /// Has no negative guard; the callers in this class pass either 0 or a non-negative value
        /// they have already checked. A blank tiers number drops the tiers filter, and the bound
        /// filter follows the same strict-lower, inclusive-upper rule as the category version.
        /// </summary>
        private IList<Remise> GetListRemiseClient(string numeroTiers, string refArticle, decimal quantiteMontant, TypeTarificationQuantiteMontant? typeTarification = null)
        {
            var listCriteria = new List<Criteria>();

            if (!string.IsNullOrWhiteSpace(numeroTiers))
            {
                Criteria criteriaNumeroTiers = new CriteriaComparison(BusinessFieldNameNumeroTiers, ComparisonOperator.Equals, numeroTiers);
                listCriteria.Add(criteriaNumeroTiers);
            }

            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                Criteria criteriaRefArticle = new CriteriaComparison(BusinessFieldNameRefArticle, ComparisonOperator.Equals, refArticle);
                listCriteria.Add(criteriaRefArticle);
            }

            if (quantiteMontant != 0)
            {
                // Example: tiers (0,10], (10,50] and (50,100] with a value of 10 match only the
                // first tier, and a value of 10.5 matches only the second.
                Criteria criteriaQuantiteMontantMin = new CriteriaComparison("BorneMin", ComparisonOperator.LessThan, quantiteMontant);
                Criteria criteriaQuantiteMontantMax = new CriteriaComparison("BorneMax", ComparisonOperator.GreaterThanOrEqualTo, quantiteMontant);
                listCriteria.Add(criteriaQuantiteMontantMin);
                listCriteria.Add(criteriaQuantiteMontantMax);
            }

            if (typeTarification != null)
            {
                Criteria criteriaTypeTarification = new CriteriaComparison(BusinessFieldNameTypeTarification, ComparisonOperator.Equals, typeTarification.Value);
                listCriteria.Add(criteriaTypeTarification);
            }

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, listCriteria);
            return GetListRemise(criteria);
        }

        private IList<Remise> GetListRemise(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // qteMax numbers the F_TARIFQTE rows by article, TQ_RefCF and upper bound. qteMin is
            // the same numbering joined on the previous row number of the same article and
            // TQ_RefCF, so each tier's lower bound is the upper bound before it, and 0 for the
            // first. Example: upper bounds 10, 50 and 100 give (0,10], (10,50] and (50,100]. A
            // TQ_RefCF of the form 'a' plus two digits becomes CATTARIF with NumeroClient NULL;
            // any other value becomes NumeroClient with CATTARIF NULL. TypeTarification comes from
            // the matching category-level or customer-level F_ARTCLIENT row.
            var selectQuery =
                 @"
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

            // Filters and orders are mapped with the Remise entity. Its names must resolve to the
            // outer columns of the query above (REFARTICLE, NumeroTiers, CATTARIF, borneMin,
            // BorneMax, TypeTarification).
            const EntityType entity = EntityType.Remise;

            List<Order> ordersMapped;
            if (orders == null || orders.Count == 0)
            {
                // By default, tiers come back per article and tiers number in ascending lower
                // bound, which is the order in which the bounds were derived.
                ordersMapped = new List<Order>{new Order(BusinessFieldNameRefArticle, OrderType.Asc),
                                               new Order(BusinessFieldNameNumeroTiers, OrderType.Asc),
                                               new Order("BorneMin", OrderType.Asc)
                                               };
            }
            else
            {
                ordersMapped = Mapper.MapOrderParam(orders, entity);
            }

            DataTable result = GetNewGenericRepository().GetData(
                selectQuery,
                Mapper.MapCritereParam(criteria, entity),
                ordersMapped,
                pageNumber,
                rowsPerPage);

            var helper = GetNewTarifHelper();
            IList<Remise> list = new List<Remise>();
            foreach (DataRow r in result.Rows)
            {
                list.Add(helper.MapRemise(r));
            }

            return list;
        }

        /// <summary>
        /// The article must exist, or the existence checker throws before anything is written. For
        /// a variant (IdGamme1 not 0), the parent F_ARTCLIENT row is created if it is missing but
        /// never overwritten. The variant price in F_TARIFGAM is then upserted using a reference
        /// price, which is the parent's AC_PrixVen when it is non-zero and otherwise the article's
        /// PrixVente. Example: AC_PrixVen 0 and PrixVente 25 give 25. A non-variant tariff only
        /// upserts F_ARTCLIENT.
        /// </summary>
        private void InsertOrUpdateTarifGeneral(TarifGeneral tarifGeneral, Guid? guidCreateur)
        {
            Article article = ((IExistenceCheckerV1)new ExistenceChecker(Manager)).GetArticleThrowExceptionIfNotExist(tarifGeneral.RefArticle);

            if(tarifGeneral.IdGamme1 != 0)
            {
                F_ARTCLIENT fArtClient = InsertFArtClient(tarifGeneral, article, true, guidCreateur);
                decimal prixReference = !fArtClient.AC_PrixVen.HasValue || fArtClient.AC_PrixVen.Value == 0 ? article.PrixVente : fArtClient.AC_PrixVen.Value;
                InsertFTarifGam(tarifGeneral, prixReference, guidCreateur);
            }
            else
            {
                InsertFArtClient(tarifGeneral, article, false ,guidCreateur);
            }
        }

        /// <summary>
        /// Permet d'insérer une nouvelle F_ARTCLIENT ou d'en mettre à jour une existante
        /// </summary>
        /// <param name="tarifGeneral">Tarif qui sera inséré/mis à jour</param>
        /// <param name="article">Article qui sera inséré/mis à jour</param>
        /// <param name="dontReplaceIfExist">Si vrai, renvoie la F_ARTCLIENT existante sans la modifier ; à défaut, l'insère sans coefficient ni prix de vente propres</param>
        /// <param name="guidCreateur">Identifiant de l'utilisateur qui est à l'origine de cette opération</param>
        /// <returns>La F_ARTCLIENT résultante (INSERT ou UPDATE)</returns>
        private F_ARTCLIENT InsertFArtClient(TarifGeneral tarifGeneral, Article article, bool dontReplaceIfExist, Guid? guidCreateur)
        {
            // Maps the tariff to a row, then looks for an existing one by article, CT_Num and
            // category (a null category counts as 0). When dontReplaceIfExist is set and a row
            // exists, that row is returned untouched. A coefficient or sale price equal to the
            // article's own value is stored as 0, which the read queries treat as "use the
            // article's value". Example: article coefficient 1.5 and tariff coefficient 1.5 store
            // AC_Coef 0, and reads fall back to 1.5.
            F_ARTCLIENT fArtClient = GetNewTarifHelper().MapToFArtClient(tarifGeneral, article, guidCreateur);
            F_ARTCLIENTRepository repo = GetNewF_ARTCLIENTRepository();

            short categorie = fArtClient.AC_Categorie ?? 0;
            F_ARTCLIENT fArtClientExistant = GetF_ARTCLIENT(repo, fArtClient.AR_Ref, fArtClient.CT_Num, categorie);
            
            if (dontReplaceIfExist && fArtClientExistant != null)
            {
                return fArtClientExistant;
            }

            // When dontReplaceIfExist is set, a newly created parent row for a variant gets
            // coefficient and price 0. It therefore inherits from the article, and the variant
            // price itself goes to F_TARIFGAM.
            if (fArtClient.AC_Coef == article.Coefficient || dontReplaceIfExist)
            {
                fArtClient.AC_Coef = 0;
            }
            if (fArtClient.AC_PrixVen == article.PrixVente || dontReplaceIfExist)
            {
                fArtClient.AC_PrixVen = 0;
            }

            // The update goes onto the stored entity, with only the six fields copied by
            // CopyF_ARTCLIENTDataTo. Fields not listed there, such as AC_RefClient, keep their
            // stored values.
            if (fArtClientExistant != null)
            {
                CopyF_ARTCLIENTDataTo(fArtClient, fArtClientExistant);
                repo.Update(fArtClientExistant);
                return fArtClientExistant;
            }
            repo.Insert(fArtClient);
            return fArtClient;
        }

        /// <summary>
        /// Copies coefficient, TTC flag, sale price, discount, currency price and currency from the
        /// new mapping onto the stored row. A field is assigned only when its value differs, and
        /// the end state matches an unconditional copy of these six fields.
        /// </summary>
        private static void CopyF_ARTCLIENTDataTo(F_ARTCLIENT fArtClientFrom, F_ARTCLIENT fArtClientTo)
        {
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
        /// F_TARIFGAM rows are keyed by article, TG_RefCF and both variant ids. When a row exists,
        /// price, reference, new price and barcode are copied onto it and it is updated. Otherwise
        /// the mapped row is inserted.
        /// </summary>
        private void InsertFTarifGam(TarifGeneral tarifGeneral, decimal prixReference, Guid? guidCreateur)
        {
            F_TARIFGAM fTarifGeneral = GetNewTarifHelper().MapToFTarifGam(tarifGeneral, prixReference, guidCreateur);
            F_TARIFGAMRepository repo = GetNewF_TARIFGAMRepository();

            string criteria = "AR_ref = @ArRef AND TG_RefCF = @TgRefCf AND AG_No1 = @AG_No1 AND AG_No2 = @AG_No2";
            List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter> {
                new System.Data.SqlClient.SqlParameter("@ArRef",fTarifGeneral.AR_Ref),
                new System.Data.SqlClient.SqlParameter("@TgRefCf",fTarifGeneral.TG_RefCF),
                new System.Data.SqlClient.SqlParameter("@AG_No1",fTarifGeneral.AG_No1),
                new System.Data.SqlClient.SqlParameter("@AG_No2",fTarifGeneral.AG_No2)
            };

            var fTarifExistant = repo.GetByWhere(criteria,parameters).FirstOrDefault();
            if (fTarifExistant != null)
            {
                CopyF_TARIFGAMDataTo(fTarifGeneral, fTarifExistant);
                repo.Update(fTarifExistant);
                return;
            }

            repo.Insert(fTarifGeneral);
        }

        /// <summary>
        /// After copying, a null TG_CodeBarre or TG_Ref on the stored row is replaced by an empty
        /// string. Example: an incoming barcode of null overwrites a stored "123" with null, which
        /// then becomes "".
        /// </summary>
        private static void CopyF_TARIFGAMDataTo(F_TARIFGAM fTarifGamFrom, F_TARIFGAM fTarifGamTo)
        {
            if (fTarifGamTo.TG_Prix != fTarifGamFrom.TG_Prix)
            {
                fTarifGamTo.TG_Prix = fTarifGamFrom.TG_Prix;
            }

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

            if (fTarifGamTo.TG_CodeBarre == null)
            {
                fTarifGamTo.TG_CodeBarre = string.Empty;
            }

            if (fTarifGamTo.TG_Ref == null)
            {
                fTarifGamTo.TG_Ref = string.Empty;
            }
        }

        /// <summary>
        /// A null tiers number looks for the category-level row with CT_Num IS NULL, because an
        /// equality test against a NULL parameter would match no row in SQL. A non-null tiers
        /// number gets an equality filter. The first match is returned, or null.
        /// </summary>
        private static F_ARTCLIENT GetF_ARTCLIENT(F_ARTCLIENTRepository fArtClientRepository, string arRef, string ctNum, short acCategorie)
        {
            string criteria = "AR_ref = @ArRef AND AC_Categorie = @AcCategorie";
            List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@ArRef", arRef), new System.Data.SqlClient.SqlParameter("@AcCategorie", acCategorie) };
            
            if (ctNum == null)
            {
                criteria += " AND CT_Num IS NULL";
            }
            else
            {
                criteria += " AND CT_Num = @CTNum";
                parameters.Add(new System.Data.SqlClient.SqlParameter("@CtNum", ctNum));
            }

            var result = fArtClientRepository.GetByWhere(criteria, parameters);

            if(result == null)
            {
                return null;
            }

            return result.FirstOrDefault();
        }

        /// <summary>
        /// A variant tariff deletes only its own F_TARIFGAM row, and the parent F_ARTCLIENT row
        /// stays. A non-variant tariff goes through DeleteTarifArticle.
        /// </summary>
        private void DeleteTarifGeneral(TarifGeneral tarif)
        {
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
        /// Removes the single F_TARIFGAM row identified by article, TarifGammeRef and both variant
        /// ids. When no row matches, nothing is deleted and no error is raised.
        /// </summary>
        private void DeleteTarifGamme(TarifGeneral tarifGeneral)
        {
            GenericRepository genericRepositor = GetNewGenericRepository();

            string queryStringFTarifGam = @"
                        DELETE FROM " + Context.SchemaPrefix + @"F_TARIFGAM
                        WHERE
                            AR_Ref = @ArRef
                            AND TG_RefCF = @TgRefCf
                            AND AG_No1 = @AgNo1
                            AND AG_No2 = @AgNo2";
            var parametersFTarifGam = new List<System.Data.SqlClient.SqlParameter>()
                                      {
        new System.Data.SqlClient.SqlParameter("@ArRef", tarifGeneral.RefArticle),
        new System.Data.SqlClient.SqlParameter("@TgRefCf", tarifGeneral.TarifGammeRef),
        new System.Data.SqlClient.SqlParameter("@AgNo1", tarifGeneral.IdGamme1),
        new System.Data.SqlClient.SqlParameter("@AgNo2", tarifGeneral.IdGamme2)
    };

            genericRepositor.ExecuteQuery(queryStringFTarifGam, parametersFTarifGam);
        }

        /// <summary>
        /// First deletes every F_TARIFGAM row of the article for the same TarifGammeRef, then the
        /// F_ARTCLIENT row for the article, category and tiers. Removing an article-level price
        /// therefore also removes all variant overrides that were created under it.
        /// </summary>
        private void DeleteTarifArticle(TarifGeneral tarifGeneral)
        {
            var genericRepositor = GetNewGenericRepository();

            genericRepositor.ExecuteQuery(
                @"DELETE FROM " + Context.SchemaPrefix + @"F_TARIFGAM WHERE AR_Ref = @arRef AND TG_RefCF = @TgRefCf",
                new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@ArRef", tarifGeneral.RefArticle), new System.Data.SqlClient.SqlParameter("@TgRefCf", tarifGeneral.TarifGammeRef) });

            string queryString 
                = @"
                    DELETE FROM " + Context.SchemaPrefix + @"F_ARTCLIENT
                    WHERE
                        AR_Ref = @ArRef
                        AND AC_Categorie = @categorie";
            var parameters = new List<System.Data.SqlClient.SqlParameter>() 
                             { 
                                 new System.Data.SqlClient.SqlParameter("@ArRef", tarifGeneral.RefArticle), 
                                 new System.Data.SqlClient.SqlParameter("@categorie", tarifGeneral.IdCategorieTarifaire) 
                             };

            // An empty or null tiers number targets the category-level row (CT_NUM IS NULL),
            // matching the way GetF_ARTCLIENT finds rows for insertion.
            if (string.IsNullOrEmpty(tarifGeneral.NumeroTiers))
            {
                queryString += " AND CT_NUM IS NULL";
            }
            else
            {
                queryString += " AND CT_NUM = @CtNum";
                parameters.Add(new System.Data.SqlClient.SqlParameter("@CtNum", tarifGeneral.NumeroTiers));
            }

            genericRepositor.ExecuteQuery(
                queryString,
                parameters);
        }

        /// <summary>
        /// Resolves the creator guid through the global user checker for the GestionCommerciale
        /// application type. Callers replace their own value with the returned one before mapping
        /// rows.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Uses the currency's own rate when a currency object is present, otherwise 1.
        /// GetPrixUnitaireLigneArticleInternal calls it only after forcing the rate to 1 for a
        /// missing currency or a currency Id of 0.
        /// </summary>
        private void InitializeCoursDevise(PrixUnitaireLigneArticleParams parameters)
        {
            if (parameters.Devise != null)
            {
                parameters.CoursDevise = parameters.Devise.Cours;
                return;
            }

            parameters.CoursDevise = 1m;
        }
        #endregion

        #region Helper
        /// <summary>
        /// Each accessor creates a new instance over the shared Context on every call, so
        /// repositories and helpers never carry state from one public call to the next.
        /// </summary>
        private GenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_TARIFGAMRepository GetNewF_TARIFGAMRepository()
        {
            return new F_TARIFGAMRepository(Context);
        }

        private F_ARTCLIENTRepository GetNewF_ARTCLIENTRepository()
        {
            return new F_ARTCLIENTRepository(Context);
        }

        private F_FAMCLIENTRepository GetNewF_FAMCLIENTRepository()
        {
            return new F_FAMCLIENTRepository(Context);
        }
        
        private RemiseFamilleClientHelper GetNewRemiseFamilleClientHelper()
        {
            return new RemiseFamilleClientHelper(Manager);
        }

        private TarifHelper GetNewTarifHelper()
        {
            return new TarifHelper(Manager);
        }

        private IPrixUnitaireHelper GetPrixUnitaireHelper()
        {
            return new PrixUnitaireHelper(Manager);
        }
        #endregion
    }
}
