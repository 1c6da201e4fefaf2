/*
 * Reads gammes and their values: definitions from P_GAMME, an article's first or second gamme from
 * F_ARTGAMME, the combinations of an article's two gammes from F_ARTENUMREF, and the enumerated
 * labels of a gamme from F_ENUMGAMME. Typed reads go through repositories created per call and
 * driven by Criteria objects, while combinations and labels use hand-written SQL that
 * GenericRepository runs and GammeHelper maps row by row. For article gammes, AG_Type 0 is used
 * for the first and 1 for the second throughout.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using System.Data.SqlClient;
using System.Data;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using F_ARTGAMMERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ARTGAMMERepository;
using GammeHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.GammeHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes
{
    internal class GammeManager : AbstractSageManagerable, IGammeManager
    {
        public GammeManager(ISageManager manager) : base(manager)
        {

        }

        /// <summary>
        /// Returns P_GAMME rows with G_Type 0 and a G_Intitule different from string.Empty, each
        /// mapped by GammeHelper, with no ordering or paging.
        /// </summary>
        public IList<Gamme> GetList()
        {
            var Repository = GetNewP_GAMMERepository();

            var dtoList = Repository.GetByCriteria(new CriteriaLogical(LogicalOperator.And,
                new CriteriaComparison("G_Type", ComparisonOperator.Equals, 0),
                new CriteriaComparison("G_Intitule", ComparisonOperator.NotEqualTo, string.Empty)));
            var helper = GetNewGammeHelper();
            List<Gamme> gammeList = new List<Gamme>();
            dtoList.ForEach(o =>
            {
                gammeList.Add(helper.Map(o));
            });
            return gammeList;
        }

        public IList<GammeArticle> GetListGamme1ByRefArticle(string refArticle)
        {
            // The second argument is the AG_Type value: 0 here, 1 in GetListGamme2ByRefArticle.
            return this.GetListGammeByRefArticle(refArticle, 0);
        }

        public IList<GammeArticle> GetListGamme2ByRefArticle(string refArticle)
        {
            return this.GetListGammeByRefArticle(refArticle, 1);
        }

        /// <summary>
        /// Each F_ARTENUMREF row is left-joined to the article's type-0 F_ARTGAMME row on AG_No1
        /// and to its type-1 row on AG_No2, both also matched on AR_Ref, so a combination with no
        /// matching gamme row still appears with an empty label.
        /// </summary>
        public IList<CombinaisonGammeArticle> GetCombinaisonGammeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // isnull turns a missing reference, barcode or label into an empty string,
            // SchemaPrefix is put before every table name, and NOLOCK hints read without taking
            // shared locks.
            string query = @"
SELECT 
	anr.AR_Ref as RefArticle,
	anr.AG_No1 as IdGamme1,
	anr.AG_No2 as IdGamme2,
	isnull(anr.AE_Ref,'') as Reference,
	anr.AE_PrixAch as PrixAchat, 
	isnull(anr.AE_CodeBarre,'') as CodeBarre,
	isnull(ag1.eg_enumere,'') as intituleGamme1,
	isnull(ag2.eg_enumere,'') as intituleGamme2,
	ae_sommeil as EnSommeil
FROM 
	" + Context.SchemaPrefix + @"F_ARTENUMREF anr WITH (NOLOCK)
	LEFT OUTER JOIN
	    (
            SELECT 
                ar_ref,
                ag_no,
                eg_enumere
            FROM 
                " + Context.SchemaPrefix + @"F_ARTGAMME ag WITH (NOLOCK)  
            WHERE ag.ag_type = 0
        ) AS ag1 ON ag1.AG_No = anr.AG_No1 AND ag1.AR_Ref = anr.AR_Ref
	LEFT OUTER JOIN
	    (
            SELECT 
                ar_ref,
                ag_no,
                eg_enumere 
            FROM
                " + Context.SchemaPrefix + @"F_ARTGAMME ag WITH (NOLOCK) 
            WHERE 
                ag.ag_type = 1
        ) AS ag2 on ag2.ag_no = anr.ag_no2 and ag2.ar_ref = anr.ar_ref
";
            var criterea = Mapper.MapCritereParam(criteria, EntityType.CombinaisonGamme);
            List<Order> ord = null;
            // Unlike the attachment listing, an empty order list also falls back to RefArticle
            // ascending, and that default is not run through Mapper.
            if (orders == null || orders.Count == 0)
            {
                ord = new List<Order>() {
                   new Order("RefArticle",OrderType.Asc)
               };
            }
            else
            {
                ord = Mapper.MapOrderParam(orders, EntityType.CombinaisonGamme);
            }
            var dt = this.GetNewGenericRepository().GetData(query, criterea, ord, pageNumber, rowsPerPage);
            List<CombinaisonGammeArticle> combis = new List<CombinaisonGammeArticle>();
            var helper = this.GetNewGammeHelper();
            // Each DataRow becomes one CombinaisonGammeArticle through MapCombinaisonGamme, in the
            // order the query returns them.
            foreach (DataRow row in dt.Rows)
            {
                combis.Add(helper.MapCombinaisonGamme(row));
            }
            return combis;
        }

        public IList<CombinaisonGammeArticle> GetCombinaisonGammeListByRefArticle(string refArticle)
        {
            var critere = new CriteriaComparison("RefArticle", ComparisonOperator.Equals, refArticle);
            // Uses the default order and paging arguments of 0.
            return this.GetCombinaisonGammeList(critere);
        }

        public IList<string> GetEnumGammeByIntituleGamme(string intituleGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The label is sent as the @INTITULEGAMME parameter instead of being spliced into the
            // SQL; the query returns F_ENUMGAMME values whose EG_Champ equals the cbIndice of a
            // type-0 P_GAMME carrying that label.
            List<SqlParameter> parameters = new List<SqlParameter>() {
                new SqlParameter("@INTITULEGAMME",intituleGamme)
            };
            string query = @"SELECT F.cbMarq, EG_Enumere FROM " + Context.SchemaPrefix + @"F_ENUMGAMME F
                INNER JOIN " + Context.SchemaPrefix + @"P_GAMME P ON F.EG_Champ = P.cbIndice 
                WHERE P.G_Type = 0 and P.G_Intitule = @INTITULEGAMME";
            return this.GetEnumGamme(query, parameters, pageNumber, rowsPerPage);
        }

        public IList<string> GetEnumGammeByIdGamme(int idGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<SqlParameter> parameters = new List<SqlParameter>() {
                new SqlParameter("@IDGAMME",idGamme)
            };
            // Same join as GetEnumGammeByIntituleGamme, but the gamme is selected by its cbIndice
            // instead of its label.
            string query = @"SELECT F.cbMarq, EG_Enumere FROM " + Context.SchemaPrefix + @"F_ENUMGAMME F
                INNER JOIN " + Context.SchemaPrefix + @"P_GAMME P ON F.EG_Champ = P.cbIndice 
                WHERE P.G_Type = 0 and P.cbIndice = @IDGAMME";
            return this.GetEnumGamme(query, parameters, pageNumber, rowsPerPage);
        }

        private IList<GammeArticle> GetListGammeByRefArticle(string refArticle, short indexGamme)
        {
            // Returns null rather than an empty list when refArticle is null or empty, and again
            // when the repository yields null; otherwise the result may be an empty list.
            if (string.IsNullOrEmpty(refArticle))
            {
                return null;
            }
            var helper = GetNewGammeHelper();

            var repository = GetNewF_ARTGAMMERepository();

            var critere1 = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);

            var critere2 = new CriteriaComparison("AG_Type", ComparisonOperator.Equals, indexGamme);
            var criteriaComposite = new CriteriaLogical(LogicalOperator.And, critere1, critere2);

            var gammeDtoList = repository.GetByCriteria(criteriaComposite);

            if (gammeDtoList == null)
            {
                return null;
            }

            IList<GammeArticle> gammeList = new List<GammeArticle>();
            gammeDtoList.ForEach(o =>
            {
                gammeList.Add(helper.Map(o));
            });

            return gammeList;
        }

        private IList<string> GetEnumGamme(string query, List<SqlParameter> sqlParameters, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Runs the query with string.Empty as extra criteria and no order, passing the
            // parameters and paging values through.
            var dt = this.GetNewGenericRepository().GetData(query, string.Empty, sqlParameters, null, pageNumber, rowsPerPage);
            List<string> gammes = new List<string>();
            var helper = this.GetNewGammeHelper();
            foreach (DataRow row in dt.Rows)
            {
                var label = helper.MapEnumGammeLabel(row);
                // Labels mapped to null or empty are dropped, so 5 rows of which one has an empty
                // label give 4 strings.
                if (false == string.IsNullOrEmpty(label))
                {
                    gammes.Add(label);
                }
            }
            return gammes;
        }

        /// <summary>
        /// Helpers and repositories are created per call over the shared Manager and Context.
        /// </summary>
        private GammeHelper GetNewGammeHelper()
        {
            return new GammeHelper(this.Manager);
        }

        private P_GAMMERepository GetNewP_GAMMERepository()
        {
            return new P_GAMMERepository(this.Context);
        }

        private F_ARTGAMMERepository GetNewF_ARTGAMMERepository()
        {
            return new F_ARTGAMMERepository(this.Context);
        }

        private GenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
        }


    }

}
