/*
 * Works out which of three tax codes apply to an article. It also writes a tax's code, signed rate
 * and type values through setters supplied by the caller. GetCodeTaxes reads the article's
 * accounting row for the document domain and accounting category, and falls back to the article
 * family's row. For each slot it then picks the current or the previous code by comparing the
 * document date with that slot's switch date. MinDateValue, fixed at construction, is used where a
 * switch date is null.
 */
using System.Transactions;
using Veldevo.SageFramework.Common;
using DataModel = Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;
using System.Linq;
using System;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    using Dal = Veldevo.SageFramework.Dal.I7_70;

    internal class CodeTaxeHelper : AbstractSageManagerable
    {
        /// <summary>
        /// DateTime.MinValue is rejected, so every instance holds an explicit date to compare
        /// against when a switch date is null.
        /// </summary>
        internal CodeTaxeHelper(ISageManager manager, DateTime minDateValue) : base(manager)
        {
            if (minDateValue == DateTime.MinValue)
                throw new ArgumentNullException("minDateValue");
            this.MinDateValue = minDateValue;
        }

        private DateTime MinDateValue { get; set; }

        /// <summary>
        /// Returns the codes in slot order. All three are null when article is null or when neither
        /// an article row nor a family row matches, and only the first matching row is used.
        /// </summary>
        internal Tuple<string, string, string> GetCodeTaxes(DataModel.Article article, DataModel.DomaineDocument domaine, Int16 idCategorieComptable, DateTime date)
        {
            string codeTaxe1 = null;
            string codeTaxe2 = null;
            string codeTaxe3 = null;
            if (article != null)
            {
                var repoArticleCompta = new Dal.Repository.F_ARTCOMPTARepository(Context);
                var comptaTaxeArticle = repoArticleCompta.GetByWhere("AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA", new List<SqlParameter>() {
                    new SqlParameter("@ARTICLE", article.Reference),
                    new SqlParameter("@DOMAINE", (Int16)domaine),
                    new SqlParameter("@CATCOMPTA", idCategorieComptable) }
                ).FirstOrDefault();
                // The family row is read only when the article has no row of its own for this
                // domain and category. An existing article row wins even if its code columns are
                // empty.
                if (comptaTaxeArticle == null)
                {
                    var repoFamilleCompta = new Dal.Repository.F_FAMCOMPTARepository(Context);
                    var comptaTaxeFamille = repoFamilleCompta.GetByWhere("FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA", new List<SqlParameter>() {
                        new SqlParameter("@FAMILLE", article.CodeFamille),
                        new SqlParameter("@DOMAINE", (Int16)domaine),
                        new SqlParameter("@CATCOMPTA", idCategorieComptable) }
                    ).FirstOrDefault();
                    if (comptaTaxeFamille != null)
                    {
                        // Each slot is decided on its own: a document dated on or after the slot's
                        // switch date gets the current code, and an earlier one gets the TaxeAnc
                        // code. A null switch date becomes MinDateValue, so any document date not
                        // before it selects the current code.
                        if (date >= (comptaTaxeFamille.FCP_ComptaCPT_Date1 ?? MinDateValue))
                            codeTaxe1 = comptaTaxeFamille.FCP_ComptaCPT_Taxe1;
                        else
                            codeTaxe1 = comptaTaxeFamille.FCP_ComptaCPT_TaxeAnc1;

                        if (date >= (comptaTaxeFamille.FCP_ComptaCPT_Date2 ?? MinDateValue))
                            codeTaxe2 = comptaTaxeFamille.FCP_ComptaCPT_Taxe2;
                        else
                            codeTaxe2 = comptaTaxeFamille.FCP_ComptaCPT_TaxeAnc2;

                        if (date >= (comptaTaxeFamille.FCP_ComptaCPT_Date3 ?? MinDateValue))
                            codeTaxe3 = comptaTaxeFamille.FCP_ComptaCPT_Taxe3;
                        else
                            codeTaxe3 = comptaTaxeFamille.FCP_ComptaCPT_TaxeAnc3;
                    }
                }
                else
                {
                    if (date >= (comptaTaxeArticle.ACP_ComptaCPT_Date1 ?? MinDateValue))
                        codeTaxe1 = comptaTaxeArticle.ACP_ComptaCPT_Taxe1;
                    else
                        codeTaxe1 = comptaTaxeArticle.ACP_ComptaCPT_TaxeAnc1;

                    if (date >= (comptaTaxeArticle.ACP_ComptaCPT_Date2 ?? MinDateValue))
                        codeTaxe2 = comptaTaxeArticle.ACP_ComptaCPT_Taxe2;
                    else
                        codeTaxe2 = comptaTaxeArticle.ACP_ComptaCPT_TaxeAnc2;

                    if (date >= (comptaTaxeArticle.ACP_ComptaCPT_Date3 ?? MinDateValue))
                        codeTaxe3 = comptaTaxeArticle.ACP_ComptaCPT_Taxe3;
                    else
                        codeTaxe3 = comptaTaxeArticle.ACP_ComptaCPT_TaxeAnc3;
                }
            }
            return new Tuple<string, string, string>(codeTaxe1, codeTaxe2, codeTaxe3);
        }

        internal void ApplyTaxe(DataModel.Taxe taxe, DataModel.DomaineDocument domaineDocument, Action<string> codeTaxeSetter, Action<decimal> dlTaxeSetter, Action<Int16> dlTypeTaxeSetter, Action<Int16> dlTypeTauxSetter)
        {
            int signeMontantTaxe;
            // With a null tax no setter runs, and the line's tax fields keep their previous
            // values.
            if (taxe != null)
            {
                codeTaxeSetter(taxe.CodeTaxe);
                // The sign multiplies a direction factor by a domain factor. SensTaxe 0 gives 1
                // and SensTaxe 1 gives -1, while domain 0 gives -1 and domain 1 gives 1. For
                // example, a rate of 20 with SensTaxe 0 is passed on as 20 in domain 1 and as -20
                // in domain 0.
                signeMontantTaxe = (1 - 2 * (Int16)taxe.SensTaxe) * (2 * (Int16)domaineDocument - 1);
                dlTaxeSetter(taxe.Taux * signeMontantTaxe);
                dlTypeTaxeSetter((Int16)taxe.TypeTaxe);
                dlTypeTauxSetter((Int16)taxe.TypeTaux);
            }
        }
    }
}
