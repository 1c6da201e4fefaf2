/*
 * Reads "gamme" data for articles from several tables and maps it to models through GammeHelper.
 * GetList and GetListGammeByRefArticle use typed repositories with Criteria objects (P_GAMME,
 * F_ARTGAMME). GetCombinaisonGammeList and GetEnumGamme send hand-written SQL to
 * GenericRepository, which returns a DataTable mapped row by row. Every SQL text puts
 * Context.SchemaPrefix in front of table names. Caller values go in either as Criteria handled by
 * the repository or as SqlParameter objects, never as text joined into the query. Each call builds
 * its own helper and repository from the base class Manager and Context.
 */
using System.Collections.Generic;

#region Using

using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

#endregion Using

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    internal class GammeManager : AbstractSageManagerable, IGammeManager
    {
        #region Constructor

        public GammeManager(ISageManager manager)
            : base(manager)
        {
        }

        #endregion Constructor

        public IList<Gamme> GetList()
        {
            P_GAMMERepository gammeRepository = this.GetNewP_GAMMERepository();
            GammeHelper gammeHelper = this.GetNewGammeHelper();

            // Keeps only P_GAMME rows with G_Type 0 whose G_Intitule is not an empty string. Rows
            // with a blank label are left out of the list.
            List<P_GAMME> data = gammeRepository.GetByCriteria(new CriteriaLogical(LogicalOperator.And, new[] { new CriteriaComparison("G_Type", ComparisonOperator.Equals, 0), new CriteriaComparison("G_Intitule", ComparisonOperator.NotEqualTo, string.Empty) }));

            List<Gamme> gammeList = new List<Gamme>();

            data.ForEach(o => gammeList.Add(gammeHelper.Map(o)));

            return gammeList;
        }
        public IList<GammeArticle> GetListGamme1ByRefArticle(string refArticle)
        {
            // Index 0 is passed as AG_Type. The combination query below uses the same value for
            // its first gamme (ag1).
            return this.GetListGammeByRefArticle(refArticle, 0);
        }
        public IList<GammeArticle> GetListGamme2ByRefArticle(string refArticle)
        {
            // Index 1 matches the ag2 subquery in GetCombinaisonGammeList.
            return this.GetListGammeByRefArticle(refArticle, 1);
        }
        public IList<CombinaisonGammeArticle> GetCombinaisonGammeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Each F_ARTENUMREF row gives one combination. The two LEFT OUTER JOINs add the labels
            // of the first (ag_type 0) and second (ag_type 1) gamme of the same article, and keep
            // the row when a label is missing. isnull turns missing labels, reference and barcode
            // into empty strings. The query has no WHERE or ORDER BY: GetData receives the
            // criteria and orders separately. The aliases (RefArticle and so on) are the names the
            // default order uses and that MapCombinaisonGamme reads.
            string query = $@"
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
	{Context.SchemaPrefix}F_ARTENUMREF anr WITH (NOLOCK)
	LEFT OUTER JOIN
	    (
            SELECT 
                ar_ref,
                ag_no,
                eg_enumere
            FROM 
                {Context.SchemaPrefix}F_ARTGAMME ag WITH (NOLOCK)  
            WHERE ag.ag_type = 0
        ) AS ag1 ON ag1.AG_No = anr.AG_No1 AND ag1.AR_Ref = anr.AR_Ref
	LEFT OUTER JOIN
	    (
            SELECT 
                ar_ref,
                ag_no,
                eg_enumere 
            FROM
                {Context.SchemaPrefix}F_ARTGAMME ag WITH (NOLOCK) 
            WHERE 
                ag.ag_type = 1
        ) AS ag2 on ag2.ag_no = anr.ag_no2 and ag2.ar_ref = anr.ar_ref
";

            GenericRepository repository = this.GetNewGenericRepository();
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.CombinaisonGamme);

            List<Order> ordersParam = null;
            // When orders is null or empty, results are sorted by RefArticle ascending. Caller
            // orders, when given, replace this default entirely rather than adding to it.
            if (orders == null || orders.Count == 0)
            {
                ordersParam = new List<Order>()
                {
                    new Order("RefArticle", OrderType.Asc)
                };
            }
            else
            {
                ordersParam = Mapper.MapOrderParam(orders, EntityType.CombinaisonGamme);
            }
            DataTable data = repository.GetData(query, criteriaParam, ordersParam, pageNumber, rowsPerPage);

            List<CombinaisonGammeArticle> combinaisonGammeArticleList = new List<CombinaisonGammeArticle>();

            GammeHelper gammeHelper = this.GetNewGammeHelper();
            foreach (DataRow row in data.Rows)
            {
                combinaisonGammeArticleList.Add(gammeHelper.MapCombinaisonGamme(row));
            }

            return combinaisonGammeArticleList;
        }
        public IList<CombinaisonGammeArticle> GetCombinaisonGammeListByRefArticle(string refArticle)
        {
            // The alias RefArticle is given as a model-side name. GetCombinaisonGammeList maps it
            // with EntityType.CombinaisonGamme before querying.
            Criteria criteria = new CriteriaComparison("RefArticle", ComparisonOperator.Equals, refArticle);
            return this.GetCombinaisonGammeList(criteria);
        }
        public IList<string> GetEnumGammeByIntituleGamme(string intituleGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The label is bound as @INTITULEGAMME. Only the schema prefix is put into the SQL
            // text.
            List<SqlParameter> parametres = new List<SqlParameter>()
            {
                new SqlParameter("@INTITULEGAMME", intituleGamme)
            };

            // Links each enumerated value to its gamme definition through EG_Champ = cbIndice. It
            // keeps values of type-0 gammes whose label equals the parameter.
            string query = $@"SELECT F.cbMarq, EG_Enumere FROM {Context.SchemaPrefix}F_ENUMGAMME F
                INNER JOIN {Context.SchemaPrefix}P_GAMME P ON F.EG_Champ = P.cbIndice 
                WHERE P.G_Type = 0 and P.G_Intitule = @INTITULEGAMME";

            return this.GetEnumGamme(query, parametres, pageNumber, rowsPerPage);
        }
        public IList<string> GetEnumGammeByIdGamme(int idGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<SqlParameter> parametres = new List<SqlParameter>()
            {
                new SqlParameter("@IDGAMME", idGamme)
            };

            // Same join as above, but the filter is on P_GAMME.cbIndice, so idGamme must be that
            // index.
            string query = $@"SELECT F.cbMarq, EG_Enumere FROM {Context.SchemaPrefix}F_ENUMGAMME F
                INNER JOIN {Context.SchemaPrefix}P_GAMME P ON F.EG_Champ = P.cbIndice 
                WHERE P.G_Type = 0 and P.cbIndice = @IDGAMME";

            return this.GetEnumGamme(query, parametres, pageNumber, rowsPerPage);
        }

        #region Private Methods

        private IList<GammeArticle> GetListGammeByRefArticle(string refArticle, short indexGamme)
        {
            // A null or empty reference returns null, not an empty list, so callers must check for
            // null.
            if (string.IsNullOrEmpty(refArticle))
            {
                return null;
            }

            GammeHelper gammeHelper = this.GetNewGammeHelper();
            F_ARTGAMMERepository repository = this.GetNewF_ARTGAMMERepository();

            CriteriaComparison criteriaRef = new CriteriaComparison("AR_Ref", ComparisonOperator.Equals, refArticle);
            CriteriaComparison criteriaIndex = new CriteriaComparison("AG_Type", ComparisonOperator.Equals, indexGamme);

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteriaRef, criteriaIndex });
            List<F_ARTGAMME> dtos = repository.GetByCriteria(criteria);
            // A null repository result is passed on as null as well.
            if (dtos == null)
            {
                return null;
            }

            IList<GammeArticle> gammeList = new List<GammeArticle>();
            // An empty result gives an empty list.
            dtos.ForEach(o => gammeList.Add(gammeHelper.Map(o)));

            return gammeList;
        }
        private IList<string> GetEnumGamme(string query, List<SqlParameter> sqlParameters, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Uses the GetData overload that also takes the SqlParameter list, with paging passed
            // straight through.
            DataTable data = GetNewGenericRepository().GetData(query, string.Empty, sqlParameters, null, pageNumber, rowsPerPage);
            List<string> enumGammes = new List<string>();

            GammeHelper gammeHelper = GetNewGammeHelper();
            foreach (DataRow row in data.Rows)
            {
                string libelleEG = gammeHelper.MapEnumGammeLabel(row);
                // Null or empty labels are dropped, so the list can be shorter than data.Rows: for
                // example, 5 rows with one blank label give 4 strings.
                if (!string.IsNullOrEmpty(libelleEG)) 
                    enumGammes.Add(libelleEG);
            }
            return enumGammes;
        }
        private Veldevo.SageFramework.Bll.I7_70.Helper.Common.GammeHelper GetNewGammeHelper() => new Veldevo.SageFramework.Bll.I7_70.Helper.Common.GammeHelper(Manager);
        private P_GAMMERepository GetNewP_GAMMERepository() => new P_GAMMERepository(Context);
        private F_ARTGAMMERepository GetNewF_ARTGAMMERepository() => new F_ARTGAMMERepository(Context);
        private GenericRepository GetNewGenericRepository() => new GenericRepository(Context);
        #endregion Private Methods
    }
}
