/*
 * Finds the reference a supplier uses for an article, checking the range tariff table F_TARIFGAM
 * before the article-supplier table F_ARTFOURNISS. One entry point handles the article's principal
 * supplier in a single joined query. The other takes a given supplier and runs up to two queries
 * through GetFirstValueOfDataTable. Both read the first column of the first row and return an
 * empty string, not null, when no reference is found.
 */
using Veldevo.SageFramework.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals
{
    internal class ReferenceArticleHelper : AbstractSageManagerable
    {
        internal ReferenceArticleHelper(ISageManager manager) : base(manager)
        {
        }

        internal string GetReferenceArticleFournisseurPrincipal(string refArticle, int idGamme1, int idGamme2)
        {
            string refArtFour = string.Empty;
            Dal.Interface.IGenericRepositoryV1 repository = new Dal.Common.GenericRepository(this.Context);
            // The subquery keeps the article's principal supplier row, and the left join adds that
            // supplier's F_TARIFGAM row for the range pair. The CASE returns TG_Ref when it is
            // non-empty, otherwise AF_RefFourniss. With no principal supplier, the query returns
            // no row at all.
            string sql = $@"
                SELECT 
	                CASE WHEN ISNULL(TG.TG_Ref,'')='' 
                        THEN ArtFourniss.refFourniss
		                ELSE TG.TG_Ref
	                END
                FROM
                    (
                    SELECT
	                    AF_RefFourniss as refFourniss,
                        CT_Num as IdFournissPrincipal,
	                    Ar_Ref
                    FROM 
	                    {Context.SchemaPrefix}F_ARTFOURNISS
                    WHERE 
	                    AR_Ref = @ArRef AND AF_Principal = 1) ArtFourniss
	                    LEFT OUTER JOIN
	                    {Context.SchemaPrefix}F_TARIFGAM TG ON TG.AR_REF=ArtFourniss.ar_ref AND TG.TG_RefCF=ArtFourniss.IdFournissPrincipal AND AG_NO1 = @AgNo1 AND AG_No2 = @AgNo2
            ";

            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@AgNo1", idGamme1),
                new SqlParameter("@AgNo2", idGamme2)
            };

            DataTable dt = repository.GetData(sql, parameters);
            // Only the first row is read. A null table, no row, or a NULL value leaves the empty
            // string in place.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                refArtFour = dt.Rows[0][0].ToString();
            }

            if (String.IsNullOrEmpty(refArtFour)) { refArtFour = string.Empty; }

            return refArtFour;
        }

        /// <summary>
        /// The range lookup runs only when idGamme1 is non-zero, so idGamme2 on its own never
        /// triggers it. If the range reference is null or empty, the code falls back to the
        /// F_ARTFOURNISS row for that supplier, whether or not it is the principal one. Example:
        /// with idGamme1 at 0, the lookup goes straight to F_ARTFOURNISS.
        /// </summary>
        internal string GetRefArticleFournisseur(string refArticle, string idFournisseur, int idGamme1 = 0, int idGamme2 = 0)
        {
            string refArtFour = null;

            if (idGamme1 != 0)
            {
                refArtFour = GetRefFournisseurTarifGam(refArticle, idFournisseur, idGamme1, idGamme2);
            }

            if (String.IsNullOrEmpty(refArtFour))
            {
                refArtFour = GetRefFournisseurArtFourniss(refArticle, idFournisseur);
            }
            // Turns the null that GetFirstValueOfDataTable returns on a miss into an empty string.
            if (String.IsNullOrEmpty(refArtFour)) { refArtFour = string.Empty; }
            return refArtFour;

        }

        /// <summary>
        /// Matches the given supplier's tariff row (TG_RefCF) for the article and both range ids.
        /// </summary>
        private string GetRefFournisseurTarifGam(string refArticle, string idFournisseur, int idGamme1, int idGamme2)
        {
            string query = $@"
                    SELECT TG_Ref as refFourniss
                    FROM {Context.SchemaPrefix}F_TARIFGAM
                    WHERE AR_Ref = @ArRef AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2 AND TG_RefCF = @ctNum
                    ";
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@CtNum", idFournisseur),
                new SqlParameter("@AgNo1", idGamme1),
                new SqlParameter("@AgNo2", idGamme2)
            };

            return this.GetFirstValueOfDataTable(query, parameters);

        }

        private string GetRefFournisseurArtFourniss(string refArticle, string idFournisseur)
        {
            string query = $@"
                    SELECT AF_RefFourniss as refFourniss
                    FROM {Context.SchemaPrefix}F_ARTFOURNISS
                    WHERE AR_Ref = @ArRef AND CT_Num = @CtNum
                    ";

            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@CtNum", idFournisseur)
            };

            return this.GetFirstValueOfDataTable(query, parameters);

        }

        /// <summary>
        /// Returns null rather than an empty string when there is no row or the value is NULL.
        /// GetRefArticleFournisseur relies on this to detect a miss before normalizing the result.
        /// </summary>
        private string GetFirstValueOfDataTable(string query, List<SqlParameter> parameters)
        {
            string refArtFour = null;
            Dal.Interface.IGenericRepositoryV1 repository = new Dal.Common.GenericRepository(this.Context);

            DataTable dt = repository.GetData(query, parameters);
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                refArtFour = dt.Rows[0][0].ToString();
            }

            return refArtFour;
        }



    }
}
