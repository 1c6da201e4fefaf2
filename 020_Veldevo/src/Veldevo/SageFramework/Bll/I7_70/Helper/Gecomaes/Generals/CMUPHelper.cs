/*
 * Works out a unit cost for an article, preferring the weighted average cost from stock and
 * falling back through stored prices when that cost is zero. GetCMUPCalcule drives the chain.
 * Stock-tracked articles start from stock value divided by quantity, while untracked ones go
 * straight to price tables. Range (gamme) articles look up prices keyed by their two range ids;
 * other articles use their own net price and their principal supplier's price. Every lookup
 * returns 0 when it finds nothing, and a 0 is what moves the chain on to the next source.
 * GetPrixRevientUnitaireNonCMUP computes a similar cost in a single SQL query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals
{
    internal class CMUPHelper: AbstractSageManagerable
    {
        internal CMUPHelper(ISageManager manager) : base(manager)
        {
        }

        #region CMUP

        internal decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            decimal cmup = 0;
            // An untracked article has no stock value to average, so the chain starts from prices.
            if (article.TypeSuiviStock == TypeSuiviStock.Aucun)
            {
                // ignoreGamme lets a range article be priced like a simple one, in which case
                // idGamme1 and idGamme2 are not used.
                if (ignoreGamme == false && article.TypeArticle == TypeArticle.Gamme)
                    cmup = GetCMUPForArticlesGamme(article.Reference, idGamme1, idGamme2);
                else
                    cmup = GetCMUPForArticleSimple(article);
            }
            else
                {
                cmup = this.GetCMUPFromStockArticle(article, idDepot, idGamme1, idGamme2, ignoreGamme);
                    // A zero from stock, which includes missing stock or a quantity of zero, falls
                    // back to prices.
                    if (cmup == 0)
                    {
                        if (ignoreGamme == false && article.TypeArticle == TypeArticle.Gamme)
                        {
                            // Range articles try, in order, the range's net price in F_ARTPRIX,
                            // the F_TARIFGAM price, and the F_ARTENUMREF purchase price, stopping
                            // at the first non-zero value.
                            cmup = this.GetCMUPForArticlesGamme(article.Reference, idGamme1, idGamme2);
                            if (cmup == 0)
                            {
                                cmup = this.GetPrixPrincipalFromF_TARIFGAM(article.Reference, idGamme1, idGamme2);
                                if (cmup == 0)
                                    cmup = this.GetPrixAchatFromF_ARTENUMREF(article.Reference, idGamme1, idGamme2);
                            }
                        }
                        else
                        {
                            cmup = GetCMUPForArticleSimple(article);
                        }
                    }
                }

            // Last resort on every path: the article's net unit price, or its purchase price when
            // the net price is 0. The result is still 0 if both prices are 0.
            if (cmup == 0)
            {
                if (article.PrixUnitaireNet != 0)
                    cmup = article.PrixUnitaireNet;
                else
                    cmup = article.PrixAchat;
            }

            return cmup;

        }
        #endregion

        /// <summary>
        /// Reads the depot's stock row, per range pair for range articles unless ignoreGamme is
        /// set, otherwise for the article as a whole.
        /// </summary>
        internal decimal GetCMUPFromStockArticle(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            StockDepot stockDepot = null;
            if (ignoreGamme == false && article.TypeArticle == TypeArticle.Gamme)
                stockDepot = Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
            else
                stockDepot = Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);

            // The quantity check avoids dividing by zero and skips negative stock. An amount of
            // 150 over a quantity of 12 gives 12.5, while a quantity of 0 or below returns 0.
            if(stockDepot != null && stockDepot.QteStock > 0)
            {
                 return stockDepot.MontantStock / stockDepot.QteStock;
            }
            return 0;
           
        }



        /// <summary>
        /// Tries the net unit price first, then the principal supplier's purchase price, then the
        /// article's purchase price; the first non-zero value wins.
        /// </summary>
        internal decimal GetCMUPForArticleSimple(Article article)
        {
            decimal cmup = 0;

            if (article.PrixUnitaireNet != 0)
                cmup = article.PrixUnitaireNet;
            else
            {
                cmup = this.GetPrixAchFromF_ARTFOURNISS(article.Reference);
                if (cmup == 0)
                    cmup = article.PrixAchat;
            }
            return cmup;
        }

        internal decimal GetCMUPForArticlesGamme(string refArticle, int idGamme1, int idGamme2)
        {
            var repository = this.GetNewF_ARTRIXRepository();

            // The reference is written into the WHERE text with its single quotes doubled so it
            // stays one SQL literal; a null reference gives an empty literal. When no row matches,
            // the result is 0.
            return repository.GetByWhere($"AR_Ref = '{refArticle?.Replace("'", "''")}' and AG_No1 = {idGamme1} and AG_No2 = {idGamme2}").FirstOrDefault()?.AR_PUNet ?? 0;
        }

        internal decimal GetPrixAchFromF_ARTFOURNISS(string refArticle)
        {
            var repository = this.GetNewF_ARTFOURNISSRepository();

            // Only the principal supplier row (AF_Principal = 1) is read, with the same quoting
            // and 0 fallback as the range lookups.
            return repository.GetByWhere($"AR_Ref = '{refArticle?.Replace("'", "''")}' AND AF_Principal = 1").FirstOrDefault()?.AF_PrixAch ?? 0;
        }

        internal decimal GetPrixAchatFromF_ARTENUMREF(string refArticle, int idGamme1, int idGamme2)
        {
            var repository = this.GetNewF_ARTENUMREFRepository();

            return repository.GetByWhere($"AR_Ref = '{refArticle?.Replace("'", "''")}' AND AG_No1 = {idGamme1} AND AG_No2 = {idGamme2}").FirstOrDefault()?.AE_PrixAch ?? 0;
        }

        internal decimal GetPrixPrincipalFromF_TARIFGAM(string refArticle, int idGamme1, int idGamme2)
        {
            var repository = this.GetNewF_TARIFGAMRepository();

            return repository.GetByWhere($"AR_Ref = '{refArticle?.Replace("'", "''")}' AND AG_No1 = {idGamme1} AND AG_No2 = {idGamme2}").FirstOrDefault()?.TG_Prix ?? 0;
        }

        /// <summary>
        /// Ignores stock and lets the database pick the first non-zero price from a CASE chain.
        /// Values are passed as parameters rather than written into the SQL text.
        /// </summary>
        internal decimal GetPrixRevientUnitaireNonCMUP(string refArticle, TypeArticle typeArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var sql = string.Empty;
            var parameters = new List<SqlParameter>();
            if (typeArticle == TypeArticle.Gamme)
            {
                // Range article: the range tariff price for the principal supplier and range pair,
                // else the supplier's purchase price, else the article's purchase price. Table
                // names carry Context.SchemaPrefix. Because of the INNER JOIN, an article without
                // a principal supplier returns no row.
                sql = $@"
                                SELECT 
                                 CASE WHEN ISNULL(tg.TG_Prix,0)<>0
                                        THEN tg.TG_Prix
                                  ELSE
                                   CASE WHEN ISNULL(af.AF_PrixAch,0)<>0
                                                THEN af.AF_PrixAch
                                    ELSE a.AR_PrixAch
                                   END
                                 END PrixRevientUnitaire
                                FROM
                                    {this.Context.SchemaPrefix}F_ARTICLE a
                                    INNER JOIN {this.Context.SchemaPrefix}F_ARTFOURNISS af on a.AR_ref = af.AR_Ref AND af.AF_Principal = 1
                                    LEFT JOIN {this.Context.SchemaPrefix}F_TARIFGAM tg  on a.Ar_ref=tg.AR_ref and tg_refCf = af.Ct_num
                                    AND tg.AG_No1 = @AgNo1
                                    AND tg.AG_No2 = @AgNo2
                                WHERE
                                    a.Ar_Ref = @ArRef;";

                parameters.Add(new SqlParameter("@ArRef", refArticle));
                parameters.Add(new SqlParameter("@AgNo1", idGamme1));
                parameters.Add(new SqlParameter("@AgNo2", idGamme2));
            }
            else
            {
                // Simple article: the net unit price, else the principal supplier's purchase
                // price, else the article's purchase price. The LEFT OUTER JOIN keeps the article
                // row even when it has no principal supplier.
                sql = $@"
                                SELECT
                                 CASE WHEN ISNULL(A.AR_PUNet,0)<>0 
                                        THEN A.AR_PUNet
                                  ELSE
                                   CASE WHEN ISNULL(AF.AF_PrixAch,0)<>0 
                                                THEN AF.AF_PrixAch
                                    ELSE A.AR_PRixAch
                                   END
                            	    END PrixRevientUnitaire
                             FROM 
                                 {this.Context.SchemaPrefix}F_ARTICLE A
                                 LEFT OUTER JOIN {this.Context.SchemaPrefix}F_ARTFOURNISS AF ON A.AR_Ref = AF.AR_Ref AND AF.AF_PRINCIPAL = 1
                                WHERE A.AR_REF = @ARRef;";

                parameters.Add(new SqlParameter("@ArRef", refArticle));
            }

            IGenericRepositoryV1 repository = new GenericRepository(this.Context);

            var value = repository.ExecuteScalar(sql, parameters);
            // A null result becomes 0, matching the zero-means-not-found rule the other lookups
            // follow.
            if (value == null)
            {
                return 0;

            }

            return Convert.ToDecimal(value);
        }

        #region New Repository
        /// <summary>
        /// Each lookup builds a fresh repository on the shared Context.
        /// </summary>
        private F_ARTPRIXRepository GetNewF_ARTRIXRepository()
        {
            return new F_ARTPRIXRepository(Context);
        }
        private F_ARTFOURNISSRepository GetNewF_ARTFOURNISSRepository()
        {
            return new F_ARTFOURNISSRepository(Context);
        }
        private F_ARTENUMREFRepository GetNewF_ARTENUMREFRepository()
        {
            return new F_ARTENUMREFRepository(Context);
        }
        private F_TARIFGAMRepository GetNewF_TARIFGAMRepository()
        {
            return new F_TARIFGAMRepository(Context);
        }
        #endregion
    }


}
