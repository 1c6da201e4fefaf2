/*
 * Reads article range combinations from F_ARTENUMREF with their two range labels, using a
 * hand-written SQL query, and maps each result row to a CombinaisonGammeArticle. Criteria and
 * orders given as business property names are translated through FieldDico into the query's column
 * aliases. They are then passed, together with the paging values, to the repository's GetData.
 * MapToBusinessObject reads those same aliases, so the SELECT list, the dictionary and the row
 * mapping must keep matching names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons;
using SageFramework2.Dal.I7_70;


namespace SageFramework2.BL.I7_70
{
    internal class CombinaisonArticleReader : CustomReader<CombinaisonGammeArticle>, ICombinaisonArticleReader
    {
        public CombinaisonArticleReader(IHelperHolder helperHolder)
            : base(helperHolder)
        {

        }

        public IList<CombinaisonGammeArticle> GetCombinaisonGammeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {

            // Joins F_ARTGAMME twice: rows with ag_type 0 give the first range label and rows with
            // ag_type 1 the second. Each join matches on both the range number and the article
            // reference. The LEFT JOINs keep combinations that have no label, and isnull turns the
            // missing label into ''. NOLOCK reads without shared locks, so uncommitted data can
            // appear. The Context's schema prefix is put in front of each table name.
            var sqlSelect = @"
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
	" + this.Context.SchemaPrefix + @"F_ARTENUMREF anr WITH (NOLOCK)
	LEFT OUTER JOIN
	    (
            SELECT 
                ar_ref,
                ag_no,
                eg_enumere
            FROM 
                " + this.Context.SchemaPrefix + @"F_ARTGAMME ag WITH (NOLOCK)  
            WHERE ag.ag_type = 0
        ) AS ag1 ON ag1.AG_No = anr.AG_No1 AND ag1.AR_Ref = anr.AR_Ref
	LEFT OUTER JOIN
	    (
            SELECT 
                ar_ref,
                ag_no,
                eg_enumere 
            FROM
                " + this.Context.SchemaPrefix + @"F_ARTGAMME ag WITH (NOLOCK) 
            WHERE 
                ag.ag_type = 1
        ) AS ag2 on ag2.ag_no = anr.ag_no2 and ag2.ar_ref = anr.ar_ref
";
            var mapper = this.HelperHolder.CriteriaMapper;
            Criteria criteriaParam = mapper.MapCritereParam(criteria, this.FieldDico);

            List<Order> orderParam = null;
            // When orders is null or empty, results sort by RefArticle ascending, so paging works
            // on a defined order. Otherwise the given orders are translated through FieldDico.
            if (orders == null || orders.Count == 0)
            {
                orderParam = new List<Order>() { new Order("RefArticle", OrderType.Asc) };
            }
            else
            {
                orderParam = mapper.MapOrderParam(orders, this.FieldDico);
            }

             // If ConvertCriteria returns null, the null-conditional operators pass a null where
             // clause and a null parameter list to GetData.
             var conversion = this.ConvertCriteria(criteriaParam);
            DataTable dt = this.GetNewRepository().GetData(sqlSelect, conversion?.WhereClause, conversion?.Parameters, orderParam, pageNumber, rowsPerPage);

            List<CombinaisonGammeArticle> listResult = new List<CombinaisonGammeArticle>();
            foreach (DataRow row in dt.Rows) 
            {

                listResult.Add(MapToBusinessObject(row));
            }
           
            return listResult;
        }

        /// <summary>
        /// Values are the aliases from the SELECT list rather than table columns, because criteria
        /// and orders apply to that query. CodeBarres and the two IntituleGamme properties differ
        /// from their aliases by spelling or case.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("CodeBarres", "CodeBarre");
            dicoToComplete.Add("EnSommeil", "EnSommeil");
            dicoToComplete.Add("IdGamme1", "IdGamme1");
            dicoToComplete.Add("IdGamme2", "IdGamme2");
            dicoToComplete.Add("IntituleGamme1", "intituleGamme1");
            dicoToComplete.Add("IntituleGamme2", "intituleGamme2");
            dicoToComplete.Add("PrixAchat", "PrixAchat");
            dicoToComplete.Add("RefArticle", "RefArticle");
            dicoToComplete.Add("Reference", "Reference");
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// DBNull gives an empty string, 0, decimal zero or false, and EnSommeil is true only for
        /// the value 1. The casts unbox, so the columns must come back as exactly short, int and
        /// decimal, or an InvalidCastException is thrown.
        /// </summary>
        protected override CombinaisonGammeArticle MapToBusinessObject(DataRow dataRow)
        {
            return new CombinaisonGammeArticle()
            {
                CodeBarres = dataRow["CodeBarre"] != System.DBNull.Value ? (string)dataRow["CodeBarre"] : string.Empty,
                EnSommeil = dataRow["EnSommeil"] != System.DBNull.Value ? (short)dataRow["EnSommeil"] == 1 : false,
                IdGamme1 = dataRow["IdGamme1"] != System.DBNull.Value ? (int)dataRow["IdGamme1"] : 0,
                IdGamme2 = dataRow["IdGamme2"] != System.DBNull.Value ? (int)dataRow["IdGamme2"] : 0,
                IntituleGamme1 = dataRow["intituleGamme1"] != System.DBNull.Value ? (string)dataRow["intituleGamme1"] : string.Empty,
                IntituleGamme2 = dataRow["intituleGamme2"] != System.DBNull.Value ? (string)dataRow["intituleGamme2"] : string.Empty,
                PrixAchat = dataRow["PrixAchat"] != System.DBNull.Value ? (decimal)dataRow["PrixAchat"] : decimal.Zero,
                RefArticle = dataRow["RefArticle"] != System.DBNull.Value ? (string)dataRow["RefArticle"] : string.Empty,
                Reference = dataRow["Reference"] != System.DBNull.Value ? (string)dataRow["Reference"] : string.Empty,
            };
        }
    }
}
