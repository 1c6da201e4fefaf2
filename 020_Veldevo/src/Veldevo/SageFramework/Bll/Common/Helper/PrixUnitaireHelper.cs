/*
 * Computes the default unit price of an article line on a Sage commercial document, choosing the
 * rule from the document type. Sales documents price from a customer or price-category tariff.
 * Purchase, stock-entry and internal documents price from a supplier tariff. Stock exits and depot
 * transfers price at lot, serial or average stock cost. Each path fills a TarifDevise with a base
 * price, a currency price and a TTC flag, then copies it into a PrixUnitaireLigneArticle. Database
 * rows come from an IPrixUnitaireReader chosen once from the configured Sage version, and most
 * rounding uses the dossier's Arrondis settings, also loaded once and cached.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.DataModel;
using Article = Veldevo.SageFramework.DataModel.Article;
using ArticleStandard = Veldevo.SageFramework.DataModel.ArticleStandard;
using Arrondis = Veldevo.SageFramework.Common.Arrondis;
using IPrixUnitaireHelper = Veldevo.SageFramework.Common.IPrixUnitaireHelper;
using IPrixUnitaireReader = Veldevo.SageFramework.Common.IPrixUnitaireReader;
using ISageManager = Veldevo.SageFramework.Common.ISageManager;
using TarifDevise = Veldevo.SageFramework.DataModel.Dto.Gecomaes.TarifDevise;
using IF_ArtClient = Veldevo.SageFramework.Bll.InternalDtos.Interface.IF_TarifArtClient;
using IF_ArtFourniss = Veldevo.SageFramework.Bll.InternalDtos.Interface.IF_TarifArtFourniss;
using SageEnums = Veldevo.SageFramework.Bll._100C_V5.Helper.SageEnums;
using PrixUnitaireLigneArticle = Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticle;
using PrixUnitaireLigneArticleParams = Veldevo.SageFramework.DataModel.PrixUnitaireLigneArticleParams;

namespace Veldevo.SageFramework.Bll.Common.Helper
{
    /// <summary>
    /// Holds no state except two lazily filled caches, the version-specific reader and the rounding
    /// settings. Every price path reads rows through the reader and rounds through Arrondis, both
    /// built from Manager on first use.
    /// </summary>
    internal class PrixUnitaireHelper : AbstractSageManagerable, IPrixUnitaireHelper
    {
        /// <summary>
        /// Cached rounding settings, filled on first access to the Arrondis property; null means
        /// not loaded yet.
        /// </summary>
        private Arrondis _arrondis;
        /// <summary>
        /// Reader created by GetPrixUnitaireReader for the configured Sage version; null until
        /// first use.
        /// </summary>
        private IPrixUnitaireReader prixUnitaireReader;
        
        public PrixUnitaireHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Entry point that routes by document type to one of five pricing paths. Depot transfers
        /// are priced like stock exits, and the realised-entry document is priced like internal
        /// documents. A document type not listed here leaves value null, so callers receive null
        /// rather than an exception.
        /// </summary>
        public PrixUnitaireLigneArticle DetermineTarifDefautArticle(PrixUnitaireLigneArticleParams parameters, Article article)
        {
            PrixUnitaireLigneArticle value = null;
            switch (parameters.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.FactureVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                    value = DeterminePrixArticleDocumentVente(parameters, article);
                    break;
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                    value = DeterminePrixArticleDocumentAchat(parameters, article);
                    break;
                case TypeDocument.MouvementEntreeStock:
                    value = DeterminePrixArticleDocumentEntreeStock(parameters, article);
                    break;
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.VirementDeDepotDepotStock:
                    value = DeterminePrixArticleDocumentSortieStock(parameters, article);
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    value = DeterminePrixArticleDocumentInterne(parameters, article);
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Builds the sales price from a customer or price-category tariff row. It first sets the
        /// currency flags: the document is in currency when IdDevise is nonzero, and the tariff is
        /// in currency when AC_Devise is nonzero. An AC_PrixTTC of 1 marks a tax-inclusive price.
        /// It then picks one of three calculations from AC_Calcul and AC_QteMont.
        /// </summary>
        private TarifDevise DeterminePrixFromF_ArtClient(IF_ArtClient f_ArtClient, Article article, PrixUnitaireLigneArticleParams parameters)
        {
            var result = new TarifDevise
            {
                EstDocumentEnDevise = parameters.IdDevise != 0,
                EstArticleEnDevise = f_ArtClient.AC_Devise.GetValueOrDefault() != 0,
                EstPrixTTC = f_ArtClient.AC_PrixTTC == 1
            };

            if (result.EstDocumentEnDevise)
            {
                // With no Devise object supplied, a currency document is treated as having a
                // certain quotation.
                result.Cotation = parameters.Devise?.Cotation ?? CotationDevise.Certain;
            }

            var idDeviseArtClient = f_ArtClient.AC_Devise.GetValueOrDefault();
            // A tariff priced in a currency may only be used on a document in that same currency,
            // and a mismatch throws. The message names the customer account for a customer tariff,
            // or the category for a category tariff. A tariff with no currency is accepted on any
            // document.
            if (result.EstArticleEnDevise && parameters.IdDevise != idDeviseArtClient)
            {
                var message = new System.Text.StringBuilder();
                
                message.Append("La devise du tarif client (ReferenceArticle : '" + article.Reference + "', ");
                if ((SageEnums.TypeAC?) f_ArtClient.AC_Categorie == SageEnums.TypeAC.Tiers)
                    message.Append("NumeroTiers : '" + f_ArtClient.CT_Num + "'");
                else
                    message.Append($"{nameof(parameters.IdCategorieTarifaire)} : {f_ArtClient.AC_Categorie}");
                
                message.Append($") {nameof(parameters.IdDevise)} = {idDeviseArtClient} ne correspond pas à la devise ciblée ({nameof(parameters.IdDevise)} = {parameters.IdDevise}) !");
                throw new Exception(message.ToString());
            }

            // A missing rate counts as 1, so converting leaves the price unchanged.
            var coefCours = parameters.CoursDevise.GetValueOrDefault(1);

            // Takes the coefficient from the tariff row, or the article's own when the row has
            // none. Only the calculated-price branch uses it.
            var coef = GetCoef(f_ArtClient, article);
            // A calculated price is cost times coefficient. A net price per quantity bracket looks
            // up the quantity tariff. Any other mode takes the price from the tariff row or its
            // gamme and packaging variants.
            if ((SageEnums.CalculTAC?) f_ArtClient.AC_Calcul == SageEnums.CalculTAC.PrixCalcule)
                DeterminerPrixIfCalculPVPR(article, parameters, result, coefCours, coef);
            else if ((TypeTarificationQuantiteMontant?) f_ArtClient.AC_QteMont == TypeTarificationQuantiteMontant.PrixNet)
            {
                // Quantity-bracket net prices are handled as excluding tax, whatever AC_PrixTTC
                // says.
                result.EstPrixTTC = false;
                GetPrixUnitaireHTVenteTarifQte(f_ArtClient, article, result, parameters, coefCours);
            }
            else
                DeterminePrixRemise(f_ArtClient, result, article, parameters, coefCours);

            return result;
        }
        
        /// <summary>
        /// Fills Prix and PrixDevise from the tariff price. exp turns the single formula price /
        /// rate^exp into a division for certain quotation and a multiplication for uncertain.
        /// Example at rate 1.2: a tariff currency price of 12 gives a Prix of 12 / 1.2 = 10 when
        /// certain, and 12 * 1.2 = 14.4 when uncertain.
        /// </summary>
        private void DeterminePrixRemise(IF_ArtClient f_ArtClient, TarifDevise tarifDevise, Article article, PrixUnitaireLigneArticleParams parameters, decimal coefCours)
        {
            double exp = tarifDevise.Cotation == CotationDevise.Certain
                            ? 1
                            : -1;

            if (tarifDevise.EstArticleEnDevise)
            {
                tarifDevise.PrixDevise = GetPrixForArticleGammeOrStandard(f_ArtClient, tarifDevise, article, parameters);
                tarifDevise.Prix = Convert.ToDecimal(Math.Round((double)tarifDevise.PrixDevise / Math.Pow((double)coefCours, exp), (int)Arrondis.NombreDecimalesPrix));
            }
            else
            {
                // For a base-currency tariff, a zero price falls back to the article's sale price.
                // This fallback is not applied to currency tariffs.
                tarifDevise.Prix = GetPrixForArticleGammeOrStandard(f_ArtClient, tarifDevise, article, parameters);
                if (tarifDevise.Prix == decimal.Zero)
                {
                    tarifDevise.Prix = article.PrixVente;
                }

                // The currency price is rounded to one decimal fewer than the price precision, and
                // Prix is then recomputed from that rounded value so the two agree. Example with 2
                // price decimals, rate 1.234 and certain quotation: a Prix of 10 gives a
                // PrixDevise of 12.34, rounded to 12.3, and Prix becomes 12.3 / 1.234 = 9.97.
                if (tarifDevise.EstDocumentEnDevise)
                {
                    tarifDevise.PrixDevise = Convert.ToDecimal(Math.Round((double)tarifDevise.Prix * Math.Pow((double)coefCours, exp), Arrondis.NombreDecimalesPrix - 1));
                    tarifDevise.Prix = Convert.ToDecimal(Math.Round((double)tarifDevise.PrixDevise / Math.Pow((double)coefCours, exp), (int)Arrondis.NombreDecimalesPrix));
                }
            }
        }

        /// <summary>
        /// Sales-side lookup of a raw tariff price. For a gamme article, a nonzero price for the
        /// chosen gamme pair wins. A missing or zero gamme price falls back to the tariff row
        /// itself, and packaging prices are not consulted. Non-gamme articles go through the
        /// packaging lookup, which also falls back to the tariff row.
        /// </summary>
        private decimal GetPrixForArticleGammeOrStandard(IF_ArtClient f_ArtClient, TarifDevise tarifDevise, Article article, PrixUnitaireLigneArticleParams parameters)
        {
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                var f_ArtGamme = GetPrixUnitaireReader().GetF_TarifGamme(f_ArtClient, article.Reference, parameters.IdGamme1, parameters.IdGamme2);
                if (f_ArtGamme != null)
                {
                    if (f_ArtGamme.TG_Prix.GetValueOrDefault() != decimal.Zero)
                    {
                        return Math.Round(f_ArtGamme.TG_Prix.GetValueOrDefault(), (int)Arrondis.NombreDecimalesPrix);
                    }
                }

                return GetPrixFromF_ArtClient(f_ArtClient, article, tarifDevise);
            }

            return GetPrixFromF_TarifCondition(f_ArtClient, tarifDevise, article, parameters);
        }

        /// <summary>
        /// Returns the tariff's currency price when the tariff is in currency. Otherwise it returns
        /// the base sale price. When that price is zero, it returns the tariff coefficient times
        /// the article purchase price: a coefficient of 1.5 on a purchase price of 40 gives 60.
        /// </summary>
        private decimal GetPrixFromF_ArtClient(IF_ArtClient f_ArtClient, Article article, TarifDevise tarifDevise)
        {
            if (tarifDevise.EstArticleEnDevise)
            {
                return Math.Round(f_ArtClient.AC_PrixDev.GetValueOrDefault(), (int)Arrondis.NombreDecimalesPrix);
            }

            return f_ArtClient.AC_PrixVen.GetValueOrDefault() == decimal.Zero
                ? Math.Round(f_ArtClient.AC_Coef.GetValueOrDefault() * article.PrixAchat, (int)Arrondis.NombreDecimalesPrix)
                : Math.Round(f_ArtClient.AC_PrixVen.GetValueOrDefault(), (int)Arrondis.NombreDecimalesPrix);
        }

        /// <summary>
        /// Uses a packaging tariff only for a standard article that has a packaging, and only when
        /// the caller names one. The packaging price covers EC_Quantite units and is divided down
        /// to a unit price: 24 for a pack of 12 gives 2.00. If there is no packaging row, no
        /// tariff, or a non-positive quantity, it falls back to the tariff row.
        /// </summary>
        private decimal GetPrixFromF_TarifCondition(IF_ArtClient f_ArtClient, TarifDevise tarifDevise, Article article, PrixUnitaireLigneArticleParams parameters)
        {
            var articleStandard = article as ArticleStandard;
            if (articleStandard != null && articleStandard.IdConditionnement > 0 && !string.IsNullOrEmpty(parameters.IntituleConditionnement))
            {
                var manager = GetPrixUnitaireReader();
                
                var f_EnumCond = manager.GetF_EnumCond(parameters.IntituleConditionnement);
                var f_Cond = manager.GetF_CONDITION(articleStandard.Reference, f_EnumCond.EC_Enumere);
                if (f_Cond != null)
                {
                    var f_TarifCondition = manager.GetTarifCondition(articleStandard.Reference, f_Cond, f_ArtClient);
                    var quantiteCond = f_Cond.EC_Quantite.GetValueOrDefault();

                    if (f_TarifCondition != null && quantiteCond > 0)
                    {
                        return Math.Round((f_TarifCondition.TC_Prix.GetValueOrDefault()) / quantiteCond, (int)Arrondis.NombreDecimalesPrix);
                    }
                }       
            }

            return GetPrixFromF_ArtClient(f_ArtClient, article, tarifDevise);
        }

        /// <summary>
        /// Net price per quantity bracket, where the reader picks the bracket row for
        /// parameters.Quantite. Without a matching row, the price comes from the ordinary tariff
        /// path instead. The currency price is rounded to one decimal fewer than the price
        /// precision.
        /// </summary>
        private void GetPrixUnitaireHTVenteTarifQte(IF_ArtClient f_ArtClient, Article article, TarifDevise tarifDevise, PrixUnitaireLigneArticleParams parameters, decimal coefCours)
        {
            double exp = tarifDevise.Cotation == CotationDevise.Certain
                ? 1
                : -1;
            
            var f_TarifQte = GetPrixUnitaireReader().GetF_TarifQte(article.Reference, f_ArtClient, parameters.Quantite);

            if (f_TarifQte == null)
            {
                DeterminePrixVenteFromTarifQte(f_ArtClient, article, tarifDevise, parameters, coefCours);
                return;
            }
            if (tarifDevise.EstArticleEnDevise)
            {
                tarifDevise.PrixDevise = Math.Round(f_TarifQte.TQ_PrixNet.GetValueOrDefault(), Arrondis.NombreDecimalesPrix - 1);
                tarifDevise.Prix = Math.Round(tarifDevise.PrixDevise / Convert.ToDecimal(Math.Pow((double)coefCours, exp)), (int) Arrondis.NombreDecimalesPrix);
            }
            else
            {
                tarifDevise.Prix = Math.Round(f_TarifQte.TQ_PrixNet.GetValueOrDefault(), (int)Arrondis.NombreDecimalesPrix);
                // For a base-currency tariff on a currency document, only PrixDevise is derived.
                // Prix keeps the bracket price and is not recomputed from the rounded currency
                // value.
                if (tarifDevise.EstDocumentEnDevise)
                {
                    tarifDevise.PrixDevise = Math.Round(tarifDevise.Prix * Convert.ToDecimal(Math.Pow((double)coefCours, exp)), Arrondis.NombreDecimalesPrix - 1);
                }
            }
        }

        /// <summary>
        /// Fallback when no quantity bracket matches. It follows DeterminePrixRemise but has no
        /// zero-price fallback to the article sale price, and it converts with decimal arithmetic
        /// rather than Math.Pow.
        /// </summary>
        private void DeterminePrixVenteFromTarifQte(IF_ArtClient f_ArtClient, Article article, TarifDevise tarifDevise, PrixUnitaireLigneArticleParams parameters, decimal coefCours)
        {
            var prix = decimal.Zero;

            if (tarifDevise.EstArticleEnDevise)
            {
                tarifDevise.PrixDevise = GetPrixForArticleGammeOrStandard(f_ArtClient, tarifDevise, article, parameters);
                tarifDevise.Prix = GetPrixFromPrixDevise(tarifDevise, coefCours);
            }
            else
            {
                prix = GetPrixForArticleGammeOrStandard(f_ArtClient, tarifDevise, article, parameters);
                
                if (tarifDevise.EstDocumentEnDevise)
                {
                    // Certain quotation multiplies: a price of 10 at rate 1.2 gives 12.0 after
                    // rounding to one decimal fewer than the price precision. Prix is then
                    // recomputed from that value via GetPrixFromPrixDevise.
                    tarifDevise.PrixDevise = Math.Round(tarifDevise.Cotation == CotationDevise.Certain ? prix * coefCours : prix / coefCours, Arrondis.NombreDecimalesPrix - 1);
                    tarifDevise.Prix = GetPrixFromPrixDevise(tarifDevise, coefCours);
                }
                else
                {
                    tarifDevise.Prix = Math.Round(prix, (int)Arrondis.NombreDecimalesPrix);
                }
            }
        }

        /// <summary>
        /// Example with two price decimals: a PrixDevise of 12 at rate 1.2 gives 10.00 when certain
        /// and 14.40 when uncertain.
        /// </summary>
        private decimal GetPrixFromPrixDevise(TarifDevise tarifDevise, decimal coefCours)
        {
            // This divides by the rate for a certain quotation and multiplies by it for an
            // uncertain one, like the exp-based conversions used elsewhere in the sales path.
            return Math.Round(tarifDevise.Cotation == CotationDevise.Certain ? tarifDevise.PrixDevise / coefCours : tarifDevise.PrixDevise * coefCours, (int)Arrondis.NombreDecimalesPrix);
        }
        
        /// <summary>
        /// Calculated-price branch, where the price is the coefficient times a cost: the average
        /// stock value, the net unit price or the main supplier price. The result is treated as
        /// base currency, so EstArticleEnDevise is cleared. For a base-currency document exp stays
        /// 1, and since coefCours is 1 unless a rate is passed, PrixDevise then equals Prix.
        /// PrixDevise is not rounded here.
        /// </summary>
        private void DeterminerPrixIfCalculPVPR(Article article, PrixUnitaireLigneArticleParams parameters, TarifDevise tarifDevise, decimal coefCours, decimal coef)
        {
            double exp = 1;
            tarifDevise.EstArticleEnDevise = false;

            if (article.TypeArticle == TypeArticle.Gamme)
            {
                tarifDevise.Prix = DeterminePrixArticleGamme(article, parameters, coef);
            }
            else
            {
                tarifDevise.Prix = DeterminePrixArticleStandard(parameters.IdDepot, article, coef);
            }

            if (tarifDevise.EstDocumentEnDevise)
            {
                exp = tarifDevise.Cotation == CotationDevise.Certain
                    ? 1
                    : -1;
            }
            
            tarifDevise.PrixDevise = tarifDevise.Prix * Convert.ToDecimal(Math.Pow((double)coefCours, exp));
        }

        /// <summary>
        /// Cost of a standard article in the depot. With positive stock, it is the stock value
        /// divided by the quantity, times coef: a value of 150 over 10 units with coef 1.5 gives
        /// 22.5. With no stock row or no positive quantity, it uses the article's net unit price,
        /// or the main supplier price when that is zero.
        /// </summary>
        private decimal DeterminePrixArticleStandard(int idDepot, Article article, decimal coef)
        {
            var articleStock = GetPrixUnitaireReader().GetF_ARTSTOCK(idDepot, article.Reference);
            if (articleStock == null || articleStock.AS_QteSto <= decimal.Zero)
            {
                if (article.PrixUnitaireNet == decimal.Zero)
                {
                    return GetPrixFromPrixAchatFournisseurPrincipal(article, coef);
                }

                return coef * article.PrixUnitaireNet;
            }

            return (coef * (articleStock.AS_MontSto / articleStock.AS_QteSto)).GetValueOrDefault();
        }

        /// <summary>
        /// Applies the same rule per gamme pair: the gamme stock average first, then the gamme net
        /// unit price from the article price row, then the main supplier price.
        /// </summary>
        private decimal DeterminePrixArticleGamme(Article article, PrixUnitaireLigneArticleParams parameters, decimal coef)
        {
            var manager = GetPrixUnitaireReader();
            
            var gamStock = manager.GetF_GAMSTOCK(parameters.IdDepot, article.Reference, parameters.IdGamme1, parameters.IdGamme2);
            if (gamStock == null || gamStock.GS_QteSto <= decimal.Zero)
            {
                var f_ArtPrix = manager.GetF_ARTPRIX(article.Reference, parameters.IdGamme1, parameters.IdGamme2);
                if (f_ArtPrix == null || f_ArtPrix.AR_PUNet == decimal.Zero)
                {
                    return GetPrixFromPrixAchatFournisseurPrincipal(article, coef);
                }

                return coef * f_ArtPrix.AR_PUNet.GetValueOrDefault();
            }

            return (coef * (gamStock.GS_MontSto / gamStock.GS_QteSto)).GetValueOrDefault();
        }

        /// <summary>
        /// Returns the main supplier price times coef. When that price is zero, it returns the
        /// article's purchase price without applying the coefficient.
        /// </summary>
        private decimal GetPrixFromPrixAchatFournisseurPrincipal(Article article, decimal coef)
        {
            var prixAchatFournisseurPrincipal = decimal.Zero;
            prixAchatFournisseurPrincipal = GetPrixAchatFournisseurPrincipal(article);

            if (prixAchatFournisseurPrincipal == decimal.Zero)
            {
                return article.PrixAchat;
            }

            return prixAchatFournisseurPrincipal * coef;
        }

        /// <summary>
        /// Main supplier's purchase price. No supplier row gives zero, and a zero supplier price
        /// gives the article net unit price. When AF_TypeRem is zero, AF_Remise is a percentage
        /// discount, so a price of 100 with 15 gives 85. Any other discount type returns the
        /// undiscounted price.
        /// </summary>
        private decimal GetPrixAchatFournisseurPrincipal(Article article)
        {
            var f_ArtFournissPrincipal = GetPrixUnitaireReader().GetF_ArtFournissPrincipal(article.Reference);
            if (f_ArtFournissPrincipal == null)
            {
                return decimal.Zero;
            }

            if (f_ArtFournissPrincipal.AF_PrixAch.GetValueOrDefault() == decimal.Zero)
            {
                return article.PrixUnitaireNet;
            }

            if (f_ArtFournissPrincipal.AF_TypeRem.GetValueOrDefault() == decimal.Zero)
            {
                return f_ArtFournissPrincipal.AF_PrixAch.GetValueOrDefault() *
                       (decimal.One - f_ArtFournissPrincipal.AF_Remise.GetValueOrDefault() / 100);
            }
            return f_ArtFournissPrincipal.AF_PrixAch.GetValueOrDefault();
        }

        /// <summary>
        /// A zero or missing tariff coefficient defers to the article's coefficient.
        /// </summary>
        private decimal GetCoef(IF_ArtClient f_ArtClient, Article article)
        {
            return f_ArtClient.AC_Coef.GetValueOrDefault() == decimal.Zero
                ? article.Coefficient
                : f_ArtClient.AC_Coef.GetValueOrDefault();
        }

        /// <summary>
        /// Sales path, which rejects a zero quantity before any lookup. The tariff row is looked up
        /// by article, customer account and price category. Without a row, it uses the article's
        /// sale price, or the purchase price times the coefficient when the sale price is zero, and
        /// sets no currency price.
        /// </summary>
        private PrixUnitaireLigneArticle DeterminePrixArticleDocumentVente(PrixUnitaireLigneArticleParams parameters, Article article)
        {
            if (parameters.Quantite.Equals(decimal.Zero))
            {
                throw new ArgumentException($"La quantité ne peut pas être égale à 0 pour un document de type vente !");
            }
            
            TarifDevise tarifDevise;
            var f_ArtClient = GetPrixUnitaireReader().GetF_ARTCLIENT(article.Reference, parameters.NumeroTiers, parameters.IdCategorieTarifaire);
            if (f_ArtClient == null)
            {
                tarifDevise = new TarifDevise {
                    EstPrixTTC = article.EstEnPrixTTTC,
                    Prix = article.PrixVente == decimal.Zero ? article.PrixAchat * article.Coefficient : article.PrixVente
                };
            }
            else
            {
                tarifDevise = DeterminePrixFromF_ArtClient(f_ArtClient, article, parameters);
            }

            return new PrixUnitaireLigneArticle()
            {
                RefArticle = article.Reference,
                IdGamme1 = parameters.IdGamme1,
                IdGamme2 = parameters.IdGamme2,
                Prix = tarifDevise.Prix,
                PrixDevise = tarifDevise.PrixDevise,
                TypePrix = tarifDevise.EstPrixTTC ? TypePrix.TTC : TypePrix.HT
            };
        }
        
        /// <summary>
        /// Purchase path, keyed on the supplier account in NumeroTiers. Without a supplier tariff,
        /// the article purchase price is used as an excluding-tax price. A currency price is
        /// derived only when a Devise object is supplied, rounded to that currency's decimals:
        /// certain quotation multiplies by the rate and uncertain divides.
        /// </summary>
        private PrixUnitaireLigneArticle DeterminePrixArticleDocumentAchat(PrixUnitaireLigneArticleParams parameters, Article article)
        {
            TarifDevise tarifDevise = null;

            if (parameters.Quantite.Equals(decimal.Zero))
            {
                throw new ArgumentException($"La quantité ne peut pas être égale à 0 pour un document de type achat !");
            }
            
            var f_ArtFourniss = GetPrixUnitaireReader().GetF_ArtFourniss(article.Reference, parameters.NumeroTiers);
            if (f_ArtFourniss == null)
            {
                tarifDevise = new TarifDevise()
                {
                    EstPrixTTC = false,
                    Prix = article.PrixAchat
                };

                var devise = parameters.Devise;
                if (devise != null)
                {
                    var coefDevise = parameters.CoursDevise.GetValueOrDefault(1);
                    
                    if (parameters.Devise.Cotation == CotationDevise.Certain)
                    {
                        tarifDevise.PrixDevise = decimal.Round(tarifDevise.Prix * coefDevise, (int)devise.NbDecimales);
                    }
                    else
                    {
                        tarifDevise.PrixDevise = decimal.Round(tarifDevise.Prix / coefDevise, (int)devise.NbDecimales);
                    }
                }
            }
            else
            {
                tarifDevise = DeterminePrixFromF_ArtFourniss(f_ArtFourniss, article, parameters);
            }

            return new PrixUnitaireLigneArticle()
            {
                RefArticle = article.Reference,
                IdGamme1 = parameters.IdGamme1,
                IdGamme2 = parameters.IdGamme2,
                Prix = tarifDevise.Prix,
                PrixDevise = tarifDevise.PrixDevise,
                TypePrix = tarifDevise.EstPrixTTC ? TypePrix.TTC : TypePrix.HT
            };
        }

        /// <summary>
        /// Stock-entry path, priced from the article's main supplier tariff whatever tiers is on
        /// the document. Without one, it uses the purchase price, and the TTC flag follows the
        /// article.
        /// </summary>
        private PrixUnitaireLigneArticle DeterminePrixArticleDocumentEntreeStock(PrixUnitaireLigneArticleParams parameters, Article article)
        {
            if (parameters.Quantite.Equals(decimal.Zero))
            {
                throw new ArgumentException("La quantité ne peut pas être égale à 0 pour un document de type achat !");
            }
            
            TarifDevise tarifDevise;
            var f_ArtFourniss = GetPrixUnitaireReader().GetF_ArtFournissPrincipal(article.Reference);
            if (f_ArtFourniss == null)
            {
                tarifDevise = new TarifDevise()
                {
                    EstPrixTTC = article.EstEnPrixTTTC,
                    Prix = article.PrixAchat
                };
            }
            else
            {
                tarifDevise = DeterminePrixFromF_ArtFourniss(f_ArtFourniss, article, parameters);
            }

            return new PrixUnitaireLigneArticle()
            {
                RefArticle = article.Reference,
                IdGamme1 = parameters.IdGamme1,
                IdGamme2 = parameters.IdGamme2,
                Prix = tarifDevise.Prix,
                PrixDevise = tarifDevise.PrixDevise,
                TypePrix = tarifDevise.EstPrixTTC ? TypePrix.TTC : TypePrix.HT
            };
        }

        /// <summary>
        /// Stock-exit and depot-transfer path, priced at cost with PrixDevise set to zero. Articles
        /// not tracked in stock are rejected. Serial and lot tracking take the price of a lot's
        /// entry line. Average-cost tracking takes the net unit price, or the stock average with
        /// coefficient 1 when that is zero. Any other tracking type leaves Prix as constructed.
        /// </summary>
        private PrixUnitaireLigneArticle DeterminePrixArticleDocumentSortieStock(PrixUnitaireLigneArticleParams parameters, Article article)
        {
            var tarifDevise = new TarifDevise()
            {
                EstPrixTTC = article.EstEnPrixTTTC,
                EstDocumentEnDevise = false,
                PrixDevise = Math.Round(decimal.Zero, (int)Arrondis.NombreDecimalesPrix)
            };

            if (article.TypeSuiviStock == TypeSuiviStock.Aucun)
            {
                throw new Exception("L'article " + article.Reference + " n'est pas suivi en stock !");
            }

            if (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot)
            {
                tarifDevise.Prix = Math.Round(DeterminationPrixArticleLotSerie(parameters, article), (int)Arrondis.NombreDecimalesPrix);
            }
            else if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
            {
                tarifDevise.Prix = Math.Round((article.PrixUnitaireNet == decimal.Zero ? DeterminePrixArticleSuiviCMUP(parameters, article) : article.PrixUnitaireNet), (int)Arrondis.NombreDecimalesPrix);
            }
            
            return new PrixUnitaireLigneArticle()
            {
                RefArticle = article.Reference,
                IdGamme1 = parameters.IdGamme1,
                IdGamme2 = parameters.IdGamme2,
                Prix = tarifDevise.Prix,
                PrixDevise = tarifDevise.PrixDevise,
                TypePrix = tarifDevise.EstPrixTTC ? TypePrix.TTC : TypePrix.HT
            };
        }

        /// <summary>
        /// Finds a lot/serial row for the article, gamme pair and depot. It then reads the document
        /// line that row points to through DL_NoIn and returns that line's DL_PrixRU. A missing lot
        /// row or a missing document line throws.
        /// </summary>
        private decimal DeterminationPrixArticleLotSerie(PrixUnitaireLigneArticleParams parameters, Article article)
        {
            var manager = GetPrixUnitaireReader();
            
            var f_LotSerie = manager.GetF_LotSerie(article.Reference, parameters.IdGamme1, parameters.IdGamme2, parameters.IdDepot);
            if (f_LotSerie == null)
            {
                throw new Exception("Aucune ligne de lot/série trouvée pour l'article " + article.Reference + " !");
            }
            
            var f_DocLigne = manager.Get_DocLigne(f_LotSerie.DL_NoIn.GetValueOrDefault());
            if (f_DocLigne == null)
            {
                throw new Exception("Incohérence trouvée dans la DB pour l'article " + article.Reference + " !");
            }

            return f_DocLigne.DL_PrixRU.GetValueOrDefault();
        }
        
        /// <summary>
        /// Coefficient 1 keeps the raw cost with no margin applied.
        /// </summary>
        private decimal DeterminePrixArticleSuiviCMUP(PrixUnitaireLigneArticleParams parameters, Article article)
        {
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                return DeterminePrixArticleGamme(article, parameters, 1);
            }

            return DeterminePrixArticleStandard(parameters.IdDepot, article, 1);
        }

        /// <summary>
        /// Internal documents are priced like stock entries, from the main supplier tariff or the
        /// purchase price.
        /// </summary>
        private PrixUnitaireLigneArticle DeterminePrixArticleDocumentInterne(PrixUnitaireLigneArticleParams parameters, Article article)
        {
            if (parameters.Quantite == decimal.Zero)
            {
                throw new ArgumentException($"La quantité ne peut pas être égale à 0 pour un document interne !");
            }
            
            TarifDevise tarifDevise;
            var f_ArtFourniss = GetPrixUnitaireReader().GetF_ArtFournissPrincipal(article.Reference);
            if (f_ArtFourniss == null)
            {
                tarifDevise = new TarifDevise()
                {
                    EstPrixTTC = article.EstEnPrixTTTC,
                    Prix = article.PrixAchat
                };
            }
            else
            {
                tarifDevise = DeterminePrixFromF_ArtFourniss(f_ArtFourniss, article, parameters);
            }

            return new PrixUnitaireLigneArticle()
            {
                RefArticle = article.Reference,
                IdGamme1 = parameters.IdGamme1,
                IdGamme2 = parameters.IdGamme2,
                Prix = tarifDevise.Prix,
                PrixDevise = tarifDevise.PrixDevise,
                TypePrix = tarifDevise.EstPrixTTC ? TypePrix.TTC : TypePrix.HT
            };
        }

        /// <summary>
        /// Builds a new exception on each access. GetPrixUnitaireReader throws it for a version it
        /// does not list.
        /// </summary>
        private Exception GetVersionNotImplementedException => new NotImplementedException("Cette version de Sage n'est pas implémentée !");
        
        /// <summary>
        /// Rounding precision from the commercial dossier, fetched once. Any failure in the fetch
        /// is swallowed and replaced by two decimals for prices, quantities and amounts. That
        /// substitute is cached too, so the fetch is not retried. Every
        /// Arrondis.NombreDecimalesPrix in this class reads through this property.
        /// </summary>
        private Arrondis Arrondis
        {
            get
            {
                if (_arrondis == null)
                {
                    try
                    {
                        _arrondis = Manager.Gecomaes.DossierCommercialManager.GetArrondis();
                    }
                    catch
                    {
                        _arrondis = new Arrondis {
                            NombreDecimalesPrix = 2,
                            NombreDecimalesQuantite = 2,
                            NombreDecimalesMontant = 2 
                        };
                    }
                }

                return _arrondis;
            }
        }

        /// <summary>
        /// Purchase-side counterpart of DeterminePrixFromF_ArtClient. The currency check runs
        /// first, so a supplier tariff in currency only reaches the conversions on a document in
        /// the same currency. On a currency document, an explicit rate of zero becomes 1.
        /// parameters.Devise must be set whenever IdDevise is nonzero, because its quotation is
        /// read.
        /// </summary>
        private TarifDevise DeterminePrixFromF_ArtFourniss(IF_ArtFourniss f_Artfourniss, Article article, PrixUnitaireLigneArticleParams parameters)
        {
            CheckDeviseArtFournissAndDocument(parameters.IdDevise, f_Artfourniss.AF_Devise);

            var coefDevise = parameters.CoursDevise ?? 0;
            var prix = new TarifDevise
            {
                EstDocumentEnDevise = parameters.IdDevise != 0,
                EstArticleEnDevise = f_Artfourniss.AF_Devise.GetValueOrDefault() != 0,
            };
            if (prix.EstDocumentEnDevise)
            {
                if (parameters.CoursDevise == 0)
                    coefDevise = 1;
                prix.Cotation = parameters.Devise.Cotation;
            }

            // A net price per quantity bracket uses the quantity tariff. Any other mode goes
            // through the gamme price or the plain supplier price.
            if ((TypeTarificationFournisseur?)f_Artfourniss.AF_QteMont == TypeTarificationFournisseur.PrixNet)
                GetPrixUnitaireHTAchatTarifQte(f_Artfourniss, article, prix, parameters, coefDevise);
            else
                GetPrixForArticleGammeOrStandard(f_Artfourniss, prix, article, parameters, coefDevise);

            return prix;
        }

        /// <summary>
        /// Looks up the bracket for parameters.Quantite. Without one, the supplier row's own
        /// purchase price is used.
        /// </summary>
        private void GetPrixUnitaireHTAchatTarifQte(IF_ArtFourniss f_ArtFourniss, Article article, TarifDevise tarifDevise, PrixUnitaireLigneArticleParams parameters, decimal coefDevise)
        {
            var f_TarifQte = GetPrixUnitaireReader().GetF_TarifQte(article.Reference, f_ArtFourniss, parameters.Quantite);

            if (f_TarifQte == null)
            {
                DeterminePrixAchatFromF_ArtFourniss(f_ArtFourniss, tarifDevise, coefDevise);
                return;
            }

            DeterminePrixAchatFromTarifQte(f_ArtFourniss, f_TarifQte, tarifDevise, coefDevise, parameters);
        }

        /// <summary>
        /// Converts a bracket net price. For a base-currency supplier tariff, the bracket price
        /// becomes Prix, and a currency price is added only when a Devise is supplied. For a
        /// currency tariff, the bracket price becomes PrixDevise and Prix is derived from it, which
        /// needs parameters.Devise for its decimal count. Example at rate 1.2 with certain
        /// quotation: a base-currency bracket price of 10 gives a PrixDevise of 12.
        /// </summary>
        private void DeterminePrixAchatFromTarifQte(IF_ArtFourniss f_ArtFourniss, IF_TarifQte f_TarifQte, TarifDevise tarifDevise, decimal coefDevise, PrixUnitaireLigneArticleParams parameters)
        {
            var devise = parameters.Devise;

            if ((f_ArtFourniss?.AF_Devise).GetValueOrDefault() == 0)
            {
                var val = f_TarifQte.TQ_PrixNet.GetValueOrDefault();
                tarifDevise.Prix = Math.Round(val, (int)Arrondis.NombreDecimalesPrix);

                if (devise != null)
                {
                    var prixDevise = (tarifDevise.Cotation == CotationDevise.Certain) ? val * coefDevise : val / coefDevise;
                    tarifDevise.PrixDevise = Math.Round(prixDevise, (int)devise.NbDecimales);
                }
            }
            else
            {
                var val = f_TarifQte.TQ_PrixNet.GetValueOrDefault();
                tarifDevise.PrixDevise = Math.Round(val, (int)devise.NbDecimales);

                var prix = (tarifDevise.Cotation == CotationDevise.Certain) ? val / coefDevise : val * coefDevise;
                tarifDevise.Prix = Math.Round(prix, (int)Arrondis.NombreDecimalesPrix);
            }
        }

        /// <summary>
        /// Price from the supplier row itself, scaled by AF_ConvDiv / AF_Conversion: with a
        /// conversion of 12 and a divisor of 1, a price of 60 becomes 5. A zero or missing
        /// conversion leaves the factor at 1, and a missing divisor counts as 1.
        /// </summary>
        private void DeterminePrixAchatFromF_ArtFourniss(IF_ArtFourniss f_ArtFourniss, TarifDevise tarifDevise, decimal coefDevise)
        {
            decimal val = 1;

            if (f_ArtFourniss.AF_Conversion.GetValueOrDefault() != 0)
                val = f_ArtFourniss.AF_ConvDiv.GetValueOrDefault(1) / f_ArtFourniss.AF_Conversion.Value;

            if (f_ArtFourniss.AF_Devise.GetValueOrDefault() == 0)
            {
                var prixUnitaireHT = f_ArtFourniss.AF_PrixAch.GetValueOrDefault() * val;
                
                // The unconverted price keeps six decimals, and only the converted price uses the
                // dossier precision.
                tarifDevise.Prix = System.Math.Round(prixUnitaireHT, 6);

                if (tarifDevise.EstDocumentEnDevise)
                {
                    if (tarifDevise.Cotation == CotationDevise.Certain)
                        tarifDevise.PrixDevise = Math.Round(prixUnitaireHT * coefDevise, (int)Arrondis.NombreDecimalesPrix);
                    else
                        tarifDevise.PrixDevise = Math.Round(prixUnitaireHT / coefDevise, (int)Arrondis.NombreDecimalesPrix);
                }
                else
                {
                    // On a base-currency document, the currency price is set to zero.
                    tarifDevise.PrixDevise = decimal.Zero;
                }
            }
            else
            {
                var prixUnitaireHT = f_ArtFourniss.AF_PrixDev.GetValueOrDefault() * val;
                
                tarifDevise.PrixDevise = Math.Round(prixUnitaireHT, 6);

                // For a currency tariff, uncertain quotation multiplies the currency price by the
                // rate to get Prix, and certain divides: 12 at rate 1.2 with certain quotation
                // gives 10.
                if (tarifDevise.Cotation == CotationDevise.Incertain)
                    tarifDevise.Prix = Math.Round(prixUnitaireHT * coefDevise, (int)Arrondis.NombreDecimalesPrix);
                else
                    tarifDevise.Prix = Math.Round(prixUnitaireHT / coefDevise, (int)Arrondis.NombreDecimalesPrix);
            }
        }

        /// <summary>
        /// Purchase-side overload of the sales method with the same name; it writes into
        /// tarifDevise instead of returning a price. Only a gamme article with a nonzero price for
        /// its gamme pair uses the gamme tariff, and every other case uses the supplier row. On the
        /// gamme path, parameters.Devise supplies both the quotation and the currency decimals, so
        /// it must be set.
        /// </summary>
        private void GetPrixForArticleGammeOrStandard(IF_ArtFourniss f_ArtFourniss, TarifDevise tarifDevise, Article article, PrixUnitaireLigneArticleParams parameters, decimal coefDevise)
        {
            var devise = parameters.Devise;

            if (article.TypeArticle == TypeArticle.Gamme)
            {
                var f_ArtGamme = GetPrixUnitaireReader().GetF_TarifGamme(f_ArtFourniss, article.Reference, parameters.IdGamme1, parameters.IdGamme2);
                if (f_ArtGamme != null && f_ArtGamme.TG_Prix.GetValueOrDefault() != decimal.Zero)
                {
                    var prix = f_ArtGamme?.TG_Prix ?? decimal.Zero;
                    if (f_ArtFourniss.AF_Devise.GetValueOrDefault() != 0)
                    {
                        tarifDevise.PrixDevise = Math.Round(prix, (int)devise.NbDecimales);

                        var r = (devise.Cotation == CotationDevise.Certain) ? prix / coefDevise : prix * coefDevise;
                        tarifDevise.Prix = Math.Round(r, (int)Arrondis.NombreDecimalesPrix);
                    }
                    else
                    {
                        tarifDevise.Prix = Math.Round(prix, (int)Arrondis.NombreDecimalesPrix);

                        // The condition is written as not-certain, so certain quotation still
                        // multiplies the base price by the rate to get the currency price.
                        var prixDevise = (devise.Cotation != CotationDevise.Certain) ? prix / coefDevise : prix * coefDevise;
                        tarifDevise.PrixDevise = Math.Round(prixDevise, (int)devise.NbDecimales);
                    }
                }
                else
                {
                    DeterminePrixAchatFromF_ArtFourniss(f_ArtFourniss, tarifDevise, coefDevise);
                }
            }
            else
            {
                DeterminePrixAchatFromF_ArtFourniss(f_ArtFourniss, tarifDevise, coefDevise);
            }
        }

        /// <summary>
        /// A supplier tariff with no currency, or currency 0, fits any document. Otherwise its
        /// currency must equal the document's, or this throws.
        /// </summary>
        private void CheckDeviseArtFournissAndDocument(short idDeviseDocument, short? idDeviseArtFourniss)
        {
            if (idDeviseArtFourniss.HasValue && idDeviseArtFourniss != 0 && idDeviseDocument != (int)idDeviseArtFourniss)
            {
                throw new Exception("Le document n'est pas dans la devise du tarif !");
            }
        }

      
        #region Getter Versions

        /// <summary>
        /// Creates the reader on the first call and caches it for the life of this helper, so the
        /// configured Sage version is read only once. Each listed version maps to one of two reader
        /// implementations, and any other version throws NotImplementedException.
        /// </summary>
        public IPrixUnitaireReader GetPrixUnitaireReader()
        {
            if (prixUnitaireReader == null)
            {
                switch (Config.VersionSage)
                {
                    case VersionSage.VI7_70:
                    case VersionSage.VI8_01:
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                    case VersionSage.V100C_V4:
                        prixUnitaireReader = new I7_70.Helper.Gecomaes.PrixUnitaireReader(Manager);
                        break;
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        prixUnitaireReader = new _100C_V5.Helper.Gecomaes.PrixUnitaireReader(Manager);
                        break;
                    default:
                        throw GetVersionNotImplementedException;
                }
            }

            return prixUnitaireReader;
        }

        #endregion Getter Versions
    }
}
