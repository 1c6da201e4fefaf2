/*
 * Sets the unit cost price (DL_PrixRU) of a document line record, and in some cases its DL_CMUP as
 * well, by choosing a source from the document type, the document's provenance and the article's
 * stock tracking mode. CalculPrixRU first works out three candidate prices: the rounded DL_CMUP,
 * the line amount divided by quantity, and an article-based price from the amount. A nested switch
 * then stores one of them, or defers to DefinePrixRU, where a non-zero price given on the incoming
 * line wins, or to GetPrixRULigneEntree, which reads the cost of the stock entry line for a lot or
 * serial number. CheckInfosLibresUpdate loads an existing line with its free-info columns and
 * checks the submitted free-info values against them before returning it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V6;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region Services

        /// <summary>
        /// Works only by writing into fDocLigne and returns nothing. Any combination of document
        /// type, provenance and tracking mode that no case matches leaves DL_PrixRU and DL_CMUP as
        /// they were. DL_CMUP is read before the switch and overwritten only after DefinePrixRU has
        /// used it, so the order of those two statements matters.
        /// </summary>
        private void CalculPrixRU(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {    
            // Read once; amounts use NombreDecimalesMontant and unit prices use
            // NombreDecimalesPrix.
            var arrondisConfigration = CacheHelper.Arrondis;       
            // A null DL_CMUP counts as 0. Rounding is away from zero, so 12.345 with 2 amount
            // decimals becomes 12.35. This value is what most stock-moving cases store as the
            // cost.
            var prixUnitaireHTAvecFrais =
                Math.Round(fDocLigne.DL_CMUP ?? 0, (int)arrondisConfigration.NombreDecimalesMontant, MidpointRounding.AwayFromZero);
            // A missing quantity counts as 1, so the whole amount becomes the unit price. A zero
            // quantity gives 0 instead of dividing by zero.
            var quantite = fDocLigne.DL_Qte ?? 1;
            // Math.Round without a mode rounds midpoints to even, unlike the other roundings here.
            // For example, amount 100 and quantity 3 with 2 price decimals give 33.33, and 0.125
            // gives 0.12 rather than 0.13.
            var prixUnitaireHt = quantite != 0
                ? Math.Round((fDocLigne.DL_MontantHT ?? 0) / quantite, (int)arrondisConfigration.NombreDecimalesPrix)
                : 0;
            var article = GetArticle(ligneArticle.RefArticle);
            // Uses ligneArticle.Quantite rather than DL_Qte. It is computed for every document
            // type, although only purchase preparations, orders and untracked delivery lines use
            // it.
            var prixRevientUnitaireAvecFraisNonCmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, fDocLigne.DL_MontantHT ?? 0, ligneArticle.Quantite);
            switch (document.TypeDocument)
            {
                // Sales quotes, orders and delivery preparations share one rule. Tracked articles
                // get a cost of 0. Untracked articles take the price given on the line, or else
                // the current DL_CMUP, and DL_CMUP is then set to the same value so both fields
                // agree.
                case TypeDocument.DevisVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeSuiviStock.Aucun:
                            DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP ?? 0, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }

                    break;
                // Same rule as for sales quotes.
                case TypeDocument.BonDeCommandeVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeSuiviStock.Aucun:
                            DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP ?? 0, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }

                    break;
                // Same rule as for sales quotes.
                case TypeDocument.PreparationDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeSuiviStock.Aucun:
                            DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP ?? 0, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }

                    break;
                // Serialised and lot lines take the cost recorded on the stock entry line of their
                // lot or serial number. CMUP-tracked and any other unlisted modes fall to the
                // default branch, which stores the rounded DL_CMUP and leaves DL_CMUP itself
                // untouched.
                case TypeDocument.BonDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                        case TypeSuiviStock.Aucun:
                            DefinePrixRU(fDocLigne, prixUnitaireHTAvecFrais, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                        default:
                            fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                            break;
                    }
                    break;
                // Tracking mode is not consulted. The price given on the line, or else the rounded
                // DL_CMUP, is stored in both fields.
                case TypeDocument.BonDeRetourVente:
                    DefinePrixRU(fDocLigne, prixUnitaireHTAvecFrais, ligneArticle.PrixRevientUnitaire);
                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                    break;
                // Sales credit notes always carry a zero cost.
                case TypeDocument.BonAvoirVente:
                    fDocLigne.DL_PrixRU = 0;
                    break;

                // A normal invoice follows the sales delivery note rule. An invoice for a credit
                // note costs 0, and an invoice for a return follows the sales return rule. Other
                // provenances leave the line unchanged.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    DefinePrixRU(fDocLigne, prixUnitaireHTAvecFrais, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                                    break;
                            }
                            break;

                        case ProvenanceDocument.FactureAvoir:
                            fDocLigne.DL_PrixRU = 0;
                            break;

                        case ProvenanceDocument.FactureDeRetour:
                            DefinePrixRU(fDocLigne, prixUnitaireHTAvecFrais, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }
                    break;
                // The default here is amount ÷ quantity. For purchase requests, preparations and
                // orders, DL_CMUP is never rewritten.
                case TypeDocument.DemandeAchat:
                    DefinePrixRU(fDocLigne, prixUnitaireHt, ligneArticle.PrixRevientUnitaire);
                    break;
                // Purchase preparations and orders fall back to the article-based price computed
                // from the line amount.
                case TypeDocument.PreparationDeCommandeAchat:
                    DefinePrixRU(fDocLigne, prixRevientUnitaireAvecFraisNonCmup, ligneArticle.PrixRevientUnitaire);
                    break;
                case TypeDocument.BonDeCommandeAchat:
                    DefinePrixRU(fDocLigne, prixRevientUnitaireAvecFraisNonCmup, ligneArticle.PrixRevientUnitaire);
                    break;
                // DefinePrixRU is not used, so a price given on the incoming line is ignored for
                // purchase delivery notes.
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixRevientUnitaireAvecFraisNonCmup;
                            break;
                    }
                    break;
                // CMUP-tracked and untracked returns store the rounded DL_CMUP. Serialised and lot
                // returns reuse the cost of the matching entry line.
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                    }
                    break;
                // The default branch is reached only for tracking modes not listed among the four
                // handled explicitly.
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaireHt;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        default:
                            fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }
                    break;
                // Purchase invoices branch on provenance first. The unlisted provenances go to the
                // default branch at the end.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    // The line's unit price (amount ÷ quantity) is stored, so with
                                    // quantity 4 and amount 100 the cost price stored is 25.
                                    fDocLigne.DL_PrixRU = prixUnitaireHt;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // Unlike the CMUP case above, the unit price is negated, so
                                    // quantity 4 and amount 100 store -25.
                                    fDocLigne.DL_PrixRU = -prixUnitaireHt;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = 0;
                                    break;
                            }
                            break;

                        // The price given on the line wins when it is non-zero. Otherwise tracked
                        // articles fall back to the rounded DL_CMUP and untracked ones to amount ÷
                        // quantity; the result is copied back into DL_CMUP.
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    DefinePrixRU(fDocLigne, prixUnitaireHTAvecFrais, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    DefinePrixRU(fDocLigne, prixUnitaireHt, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                            }
                            break;

                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    fDocLigne.DL_PrixRU = prixUnitaireHt;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    break;
                            }
                            break;

                        // Any other provenance stores the rounded DL_CMUP for CMUP-tracked
                        // articles, or otherwise the article's non-CMUP cost for its two gamme
                        // ids.
                        default:
                            if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                            {
                                fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                            }
                            else
                            {
                                fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            }
                            break;
                    }
                    break;
                // Untracked articles are not matched here, so their cost stays as it was on entry
                // movements.
                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                            break;
                    }
                    break;
                // CMUP lines store the line's unit price as given, without rounding. Untracked
                // articles are left unchanged.
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = ligneArticle.PrixUnitaire;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                    }
                    break;
                // Behaviour comes from the cached settings for the line's own internal document
                // type. The cast requires ligneArticle to be a LigneDocument; otherwise an
                // InvalidCastException is thrown.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    switch (CacheHelper.GetDocumentInterneInfo(((LigneDocument)ligneArticle).TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeMouvementStockDocInterne.EntreeStock:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU =
                                        GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1,
                                            ligneArticle.IdGamme2);
                                    break;
                            }
                            break;
                        case TypeMouvementStockDocInterne.SortieStock:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    // With a blank lot or serial number no entry line is looked
                                    // up, and DL_PrixRU keeps its previous value.
                                    if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                                    {
                                        fDocLigne.DL_PrixRU =
                                            GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    }
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU =
                                        GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1,
                                            ligneArticle.IdGamme2);
                                    break;
                            }
                            break;
                        // Financial-loss documents always use the rounded DL_CMUP, whatever the
                        // tracking mode.
                        case TypeMouvementStockDocInterne.PerteFinanciere:
                            fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                            break;
                    }
                    break;
                // A non-zero price given on the line is stored as is, without the rounding that
                // DefinePrixRU applies. Otherwise CMUP articles use the rounded DL_CMUP, and
                // others use the non-CMUP cost for the line's gamme ids.
                default:
                    if (ligneArticle.PrixRevientUnitaire != 0)
                    {
                        fDocLigne.DL_PrixRU = ligneArticle.PrixRevientUnitaire;
                    }
                    else
                    {
                        if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                        {
                            fDocLigne.DL_PrixRU = prixUnitaireHTAvecFrais;
                        }
                        else
                        {
                            fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle,ligneArticle.IdGamme1,ligneArticle.IdGamme2);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// A non-zero specified price wins and is rounded away from zero to the price decimals, so
        /// 10.125 with 2 decimals becomes 10.13. A specified price of 0 counts as not given, and
        /// the default is stored as received, without further rounding.
        /// </summary>
        private void DefinePrixRU(F_DOCLIGNE fDocLigne, decimal prixParDefaut, decimal prixSpecifie)
        {
            if (prixSpecifie != 0)
            {
                var arrondisConfigration = CacheHelper.Arrondis;
                fDocLigne.DL_PrixRU = Math.Round(prixSpecifie, (int)arrondisConfigration.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
            }
            else
            {
                fDocLigne.DL_PrixRU = prixParDefaut;
            }
        }

        /// <summary>
        /// Finds the id of the stock entry line for this article and lot or serial number, then
        /// loads that line to read its unit cost. It returns 0 when no article line is found.
        /// </summary>
        private decimal GetPrixRULigneEntree(string refArticle, string numLotSerie)
        {
            decimal prixRu = 0;
            var idLigneEntree = GetNewDocumentLigneStockHelper().GetIdLigneEntreeArticleLotSerie(refArticle, numLotSerie);
            // The `as` cast yields null when the loaded line is not a LigneArticle, and that case
            // is treated like a missing line.
            var ligneEntree = Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntree) as LigneArticle;
            if (ligneEntree != null)
            {
                prixRu = ligneEntree.PrixRevientUnitaire;
            }
            return prixRu;
        }

        /// <summary>
        /// A null repository is replaced by a new one, so callers can pass in a shared instance or
        /// none at all. The line is loaded with the free-info column definitions so that the
        /// submitted values can be checked against them. The returned record is the current
        /// database state, for the caller to modify.
        /// </summary>
        internal F_DOCLIGNE CheckInfosLibresUpdate(int idLigne, List<InfoLibre> infoLibreList, F_DOCLIGNERepository repository)
        {
            if (repository == null)
                repository = GetNewF_DOCLIGNERepository();
            // Matches on DL_No, the line number; FirstOrDefault keeps the first match.
            var criteria = new CriteriaComparison("DL_No", ComparisonOperator.Equals, idLigne);
            var dbInfoLibres = this.Manager.InfoLibreManager.GetInfosLibresLigneDocument();
            var currentFDocLigne = repository.GetByCriteria(criteria, null, 0, 0, dbInfoLibres).FirstOrDefault();
            // The existence check comes before the free-info check, so an unknown id throws
            // ArgumentException without any free-info validation.
            if (currentFDocLigne == null)
            {
                throw new ArgumentException(
                    string.Format("La ligne de document id:{0} n'existe pas !", idLigne));
            }

            var infoLibreManager = new InfoLibreHelper(this.Manager);
            // The submitted list and the database definitions are passed to
            // InfoLibreHelper.CheckForUpdate, with a label naming the line-of-document context.
            infoLibreManager.CheckForUpdate(infoLibreList, dbInfoLibres, "de ligne de document");
            return currentFDocLigne;
        }
        #endregion
    }
}
