using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Common
{
    /// <summary>
    /// Implémente la gestion des taxes liés aux documents
    /// </summary>
    internal class CodeTaxeHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Date min 
        /// </summary>
        private DateTime MinDateValue { get; set; }

        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="minDateValue"></param>
        internal CodeTaxeHelper(ISageManager manager, DateTime minDateValue)
            : base(manager)
        {
            // A MinDateValue of DateTime.MinValue is refused, because it is the fallback threshold
            // for missing tax change dates.
            if (minDateValue == DateTime.MinValue)
            {
                throw new ArgumentNullException("minDateValue");
            }
            this.MinDateValue = minDateValue;
        }

        /// <summary>
        /// Permet de récupérer les codes taxes applicables pour l'ajout d'une ligne de document, sur une catégorie comptable, une date donné
        /// </summary>
        /// <param name="article">L'article en cours</param>
        /// <param name="domaine">Le domaine du document</param>
        /// <param name="idCategorieComptable">La catégorie comptable</param>
        /// <param name="date">La date du document</param>
        /// <returns>Un Tuple de type string contenant le code taxe 1, le code taxe 2 et le code taxe 3</returns>
        internal Tuple<string, string, string> GetCodeTaxes(Article article, DomaineDocument domaine, short idCategorieComptable, DateTime date)
        {
            // All three codes stay null when no article is given or when neither the article nor
            // its family has an accounting row for this domain and category.
            string codeTaxe1 = null;
            string codeTaxe2 = null;
            string codeTaxe3 = null;

            if (article != null)
            {
                // Article-level settings take priority; the family is read only when the article
                // has no row for this domain and category.
                F_ARTCOMPTARepository fArtComptaRepo = new F_ARTCOMPTARepository(Context);
                // Only the first matching row is used if several match.
                F_ARTCOMPTA fArtCompta = fArtComptaRepo.GetByWhere("AR_Ref = @ARTICLE AND ACP_Type = @DOMAINE AND ACP_Champ = @CATCOMPTA",
                    new List<SqlParameter>(){
                        new SqlParameter("@ARTICLE", article.Reference),
                        new SqlParameter("@DOMAINE", (short)domaine),
                        new SqlParameter("@CATCOMPTA", idCategorieComptable)
                    }).FirstOrDefault();

                if (fArtCompta == null)
                {
                    // Article Compta introuvable : on cherche dans la famille
                    F_FAMCOMPTARepository fFamComptaRepo = new F_FAMCOMPTARepository(Context);

                    F_FAMCOMPTA fFamCompta = fFamComptaRepo.GetByWhere("FA_CodeFamille = @FAMILLE AND FCP_Type = @DOMAINE AND FCP_Champ = @CATCOMPTA",
                        new List<SqlParameter>(){
                            new SqlParameter("@FAMILLE", article.CodeFamille),
                            new SqlParameter("@DOMAINE", (short)domaine),
                            new SqlParameter("@CATCOMPTA", idCategorieComptable)
                        }).FirstOrDefault();
                    if (fFamCompta != null)
                    {
                        // Famille compta de l'article trouvé
                        if (date >= fFamCompta.FCP_ComptaCPT_Date1.GetValueOrDefault(MinDateValue))
                        {
                            codeTaxe1 = fFamCompta.FCP_ComptaCPT_Taxe1;
                        }
                        else
                        {
                            codeTaxe1 = fFamCompta.FCP_ComptaCPT_TaxeAnc1;
                        }

                        if (date >= fFamCompta.FCP_ComptaCPT_Date2.GetValueOrDefault(MinDateValue))
                        {
                            codeTaxe2 = fFamCompta.FCP_ComptaCPT_Taxe2;
                        }
                        else
                        {
                            codeTaxe2 = fFamCompta.FCP_ComptaCPT_TaxeAnc2;
                        }

                        if (date >= fFamCompta.FCP_ComptaCPT_Date3.GetValueOrDefault(MinDateValue))
                        {
                            codeTaxe3 = fFamCompta.FCP_ComptaCPT_Taxe3;
                        }
                        else
                        {
                            codeTaxe3 = fFamCompta.FCP_ComptaCPT_TaxeAnc3;
                        }
                    }
                }
                else
                {
                    // Article compta trouvé : on récupère les codes taxes
                    if (date >= fArtCompta.ACP_ComptaCPT_Date1.GetValueOrDefault(MinDateValue))
                    {
                        codeTaxe1 = fArtCompta.ACP_ComptaCPT_Taxe1;
                    }
                    else
                    {
                        codeTaxe1 = fArtCompta.ACP_ComptaCPT_TaxeAnc1;
                    }

                    if (date >= fArtCompta.ACP_ComptaCPT_Date2.GetValueOrDefault(MinDateValue))
                    {
                        codeTaxe2 = fArtCompta.ACP_ComptaCPT_Taxe2;
                    }
                    else
                    {
                        codeTaxe2 = fArtCompta.ACP_ComptaCPT_TaxeAnc2;
                    }

                    if (date >= fArtCompta.ACP_ComptaCPT_Date3.GetValueOrDefault(MinDateValue))
                    {
                        codeTaxe3 = fArtCompta.ACP_ComptaCPT_Taxe3;
                    }
                    else
                    {
                        codeTaxe3 = fArtCompta.ACP_ComptaCPT_TaxeAnc3;
                    }
                }
            }
            // Tuple order is tax 1, tax 2, tax 3; callers read Item1 to Item3 by position.
            return new Tuple<string, string, string>(codeTaxe1, codeTaxe2, codeTaxe3);
        }

        /// <summary>
        /// Applique une taxe dans la gestion des taxes du document
        /// </summary>
        /// <param name="taxe">La taxe a appliquer</param>
        /// <param name="domaineDocument">Domaine du document</param>
        /// <param name="codeTaxeSetter">Setter du code taxe</param>
        /// <param name="dlTaxeSetter">Setter du montant de la taxe</param>
        /// <param name="dlTypeTaxeSetter">Setter du type de la taxe</param>
        /// <param name="dlTypeTauxSetter">Setter du taux de la taxe</param>
        internal void ApplyTaxe(Taxe taxe, DomaineDocument domaineDocument, Action<string> codeTaxeSetter, Action<decimal> dlTaxeSetter, Action<short> dlTypeTaxeSetter, Action<short> dlTypeTauxSetter)
        {
            // A null tax leaves every setter uncalled, so the line keeps its previous tax values.
            if (taxe != null)
            {
                codeTaxeSetter(taxe.CodeTaxe);
                // The sign is the product of two factors, each +1 or -1 when the tax direction and
                // the domain are 0 or 1. For example direction 0 and domain 1 give (1)(1) = 1;
                // direction 1 and domain 1 give (-1)(1) = -1; direction 1 and domain 0 give
                // (-1)(-1) = 1.
                int dir = (1 - 2 * (short)taxe.SensTaxe) * (2 * (short)domaineDocument - 1);
                // The rate is passed to the amount setter already carrying that sign.
                dlTaxeSetter(taxe.Taux * dir);
                dlTypeTaxeSetter((short)taxe.TypeTaxe);
                dlTypeTauxSetter((short)taxe.TypeTaux);
            }
        }
    }
}
