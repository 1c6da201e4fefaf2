/*
 * Computes the unit cost price (DL_PrixRU) of a document line row and, in some cases, copies it
 * into the row's DL_CMUP; it also loads a line row and checks its free-info values before an
 * update. CalculPrixRU first derives three candidate prices from the row and the article: the
 * rounded CMUP, the HT amount per unit, and a per-unit price that includes article charges. It
 * then picks one of them by document type, stock tracking mode and, for invoices, provenance.
 * DefinePrixRU lets a non-zero cost price already on the line replace the candidate, and
 * GetPrixRULigneEntree reads the cost price from the stock entry line of a lot or serial number.
 * CalculPrixRU reads DL_CMUP, DL_MontantHT and DL_Qte, so the row must hold them before the call.
 */
namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Veldevo.SageFramework.Bll._100C.Helper.Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Dal._100C_V5.Dto;
    using Veldevo.SageFramework.Dal._100C_V5.Repository;
    using Veldevo.SageFramework.Interface.Helpers;

    /// <summary>
    /// Document line helper.
    /// </summary>
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Writes fDocLigne.DL_PrixRU in place and returns nothing. Where a nested switch has no
        /// case for the current value and no default, DL_PrixRU keeps whatever it held before the
        /// call. Wherever DL_CMUP is assigned from DL_PrixRU, the row's CMUP ends up equal to the
        /// chosen cost price, so both fields agree on save.
        /// </summary>
        private void CalculPrixRU(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            // The cached rounding settings give two precisions: NombreDecimalesMontant for the
            // CMUP below and NombreDecimalesPrix for the unit price.
            var arrondis = CacheHelper.Arrondis;

            // A null DL_CMUP counts as 0. Midpoints round away from zero, so with 2 amount
            // decimals 12.345 becomes 12.35 here, unlike the even rounding used for the unit
            // price.
            var prixCMUP = System.Math.Round(fDocLigne.DL_CMUP.GetValueOrDefault(), (int)arrondis.NombreDecimalesMontant, MidpointRounding.AwayFromZero);

            // This is the HT amount per unit, and a null or zero quantity counts as 1. Math.Round
            // without a mode rounds midpoints to even, so 100 / 3 with 2 decimals gives 33.33, and
            // 2.125 gives 2.12, not 2.13.
            var prixUnitaire = System.Math.Round(fDocLigne.DL_MontantHT.GetValueOrDefault() / ((fDocLigne.DL_Qte ?? 0M) == 0M ? 1M : fDocLigne.DL_Qte.Value), (int)arrondis.NombreDecimalesPrix);

            // Most branches below choose their price by this article's stock tracking mode.
            var article = this.GetArticle(ligneArticle.RefArticle);
            // Divides by the LigneArticle quantity rather than DL_Qte and adds article charges;
            // only the purchase preparation, purchase order and untracked purchase receipt
            // branches use this value.
            var prixRU = this.GetPrixUnitaireAvecFraisArticleSurMontantHT(article, fDocLigne.DL_MontantHT.GetValueOrDefault(), ligneArticle.Quantite);

            switch (document.TypeDocument)
            {
                // For sales quotes, tracked articles get a cost of 0. Untracked articles take the
                // line's own non-zero cost or, failing that, the raw DL_CMUP without rounding, and
                // that result is then written back to DL_CMUP.
                case TypeDocument.DevisVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeSuiviStock.Aucun:
                            this.DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP.GetValueOrDefault(), ligneArticle.PrixRevientUnitaire);

                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }

                    break;

                // Sales orders follow exactly the same rule as quotes, including the unrounded
                // DL_CMUP fallback.
                case TypeDocument.BonDeCommandeVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeSuiviStock.Aucun:
                            this.DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP.GetValueOrDefault(), ligneArticle.PrixRevientUnitaire);

                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }

                    break;

                // Delivery preparations also follow the quote rule.
                case TypeDocument.PreparationDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeSuiviStock.Aucun:
                            this.DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP.GetValueOrDefault(), ligneArticle.PrixRevientUnitaire);

                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }

                    break;

                // For sales deliveries, lot and serial articles read the cost recorded on the
                // stock entry of their number. Untracked articles use the line's cost or the
                // rounded CMUP, which is then copied to DL_CMUP. Any other mode, such as CMUP
                // tracking, takes the rounded CMUP.
                case TypeDocument.BonDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = this.GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                        case TypeSuiviStock.Aucun:
                            this.DefinePrixRU(fDocLigne, prixCMUP, ligneArticle.PrixRevientUnitaire);

                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                        default:
                            fDocLigne.DL_PrixRU = prixCMUP;
                            break;
                    }

                    break;

                // Sales returns apply DefinePrixRU whatever the tracking mode, falling back to the
                // rounded CMUP, and copy the result into DL_CMUP.
                case TypeDocument.BonDeRetourVente:
                    this.DefinePrixRU(fDocLigne, prixCMUP, ligneArticle.PrixRevientUnitaire);

                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                    break;

                // Sales credit notes always carry a cost of 0.
                case TypeDocument.BonAvoirVente:
                    fDocLigne.DL_PrixRU = 0;

                    break;

                // Sales invoices branch on provenance. A normal invoice mirrors the delivery rule,
                // a credit-note invoice gets 0, and a return invoice mirrors the return rule. Any
                // other provenance leaves DL_PrixRU unchanged.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = this.GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);

                                    break;
                                case TypeSuiviStock.Aucun:
                                    this.DefinePrixRU(fDocLigne, prixCMUP, ligneArticle.PrixRevientUnitaire);

                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = prixCMUP;
                                    break;
                            }

                            break;

                        case ProvenanceDocument.FactureAvoir:
                            fDocLigne.DL_PrixRU = 0;
                            break;

                        case ProvenanceDocument.FactureDeRetour:
                            this.DefinePrixRU(fDocLigne, prixCMUP, ligneArticle.PrixRevientUnitaire);

                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }

                    break;

                // Purchase requests fall back to the HT amount per unit. For example, DL_MontantHT
                // 100 with DL_Qte null or 0 divides by 1 and gives 100, unless the line already
                // carries a non-zero cost.
                case TypeDocument.DemandeAchat:
                    this.DefinePrixRU(fDocLigne, prixUnitaire, ligneArticle.PrixRevientUnitaire);

                    break;

                // Purchase preparations and orders fall back to the per-unit price with article
                // charges instead of the plain HT unit price.
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    this.DefinePrixRU(fDocLigne, prixRU, ligneArticle.PrixRevientUnitaire);
                    break;

                // Purchase receipts ignore any cost already on the line. Tracked articles take the
                // rounded CMUP and untracked ones the charged unit price.
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = prixCMUP;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixRU;
                            break;
                    }

                    break;

                // For purchase returns, untracked and CMUP articles take the rounded CMUP, while
                // lot and serial articles read the cost recorded on the entry of their number.
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = prixCMUP;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = this.GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);

                            break;
                    }

                    break;

                // For purchase credit notes, modes without a listed case fall to the default.
                // There the cost is looked up from the article reference and its two gamme ids.
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = prixCMUP;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaire;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        default:
                            fDocLigne.DL_PrixRU = this.GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }

                    break;

                // Purchase invoices branch on provenance first and then on tracking mode.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = prixUnitaire;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // On a credit-note purchase invoice, untracked articles store
                                    // the HT unit price with its sign flipped. For example, HT 50
                                    // for quantity 2 gives 25, stored as -25, while CMUP articles
                                    // keep +25.
                                    fDocLigne.DL_PrixRU = -prixUnitaire;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = 0;
                                    break;
                            }

                            break;

                        // Normal purchase invoices let a non-zero line cost win, fall back to the
                        // CMUP for tracked articles and the HT unit price for untracked ones, and
                        // copy the result into DL_CMUP.
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    this.DefinePrixRU(fDocLigne, prixCMUP, ligneArticle.PrixRevientUnitaire);

                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    this.DefinePrixRU(fDocLigne, prixUnitaire, ligneArticle.PrixRevientUnitaire);

                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                            }

                            break;

                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = prixCMUP;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    fDocLigne.DL_PrixRU = prixUnitaire;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = this.GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    break;
                            }

                            break;

                        // Any other provenance uses the rounded CMUP for CMUP-tracked articles.
                        // Every other mode goes through the gamme-based lookup.
                        default:
                            if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                            {
                                fDocLigne.DL_PrixRU = prixCMUP;

                                break;
                            }

                            fDocLigne.DL_PrixRU = this.GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }

                    break;

                case TypeDocument.MouvementEntreeStock:
                    // Untracked articles are not listed, so their DL_PrixRU is left as it was on a
                    // stock entry.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = prixCMUP;
                            break;
                    }

                    break;

                // On stock exits, untracked articles are not listed, so their DL_PrixRU stays as
                // it was.
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            // On a stock exit, Cmup articles take the line's own unit price, not
                            // the computed average.
                            fDocLigne.DL_PrixRU = ligneArticle.PrixUnitaire;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            // The lookup finds the entry line of this lot or serial number and
                            // returns 0 when that line cannot be read as an article line.
                            fDocLigne.DL_PrixRU = this.GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);

                            break;
                    }

                    break;

                // Internal documents take their stock movement type from cached settings keyed by
                // the line's own TypeDocument, not the document's, and choose the price by that
                // movement type.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var docInterneInfo = this.CacheHelper.GetDocumentInterneInfo(ligneArticle.TypeDocument);

                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.PerteFinanciere:
                            fDocLigne.DL_PrixRU = prixCMUP;

                            break;

                        case TypeMouvementStockDocInterne.Aucun:
                            fDocLigne.DL_PrixRU = 0;

                            break;

                        // An internal stock entry gives the rounded CMUP to all four listed modes,
                        // so only an unlisted mode reaches the gamme-based lookup.
                        case TypeMouvementStockDocInterne.EntreeStock:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.Aucun:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = prixCMUP;
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = this.GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                    break;
                            }

                            break;

                        case TypeMouvementStockDocInterne.SortieStock:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.Aucun:
                                    fDocLigne.DL_PrixRU = prixCMUP;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    // Without a lot or serial number there is no entry line to
                                    // query, so DL_PrixRU is left unchanged.
                                    if (string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                                    {
                                        break;
                                    }

                                    fDocLigne.DL_PrixRU = this.GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);

                                    break;

                                default:
                                    fDocLigne.DL_PrixRU = this.GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                    break;
                            }

                            break;
                    }

                    break;

                // For other document types, a non-zero line cost is copied as it is. Unlike
                // DefinePrixRU, it is not rounded first.
                default:
                    if (ligneArticle.PrixRevientUnitaire != 0.0M)
                    {
                        fDocLigne.DL_PrixRU = ligneArticle.PrixRevientUnitaire;
                        break;
                    }

                    // With no line cost, CMUP articles use the rounded CMUP and all other modes
                    // use the gamme-based lookup.
                    if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                    {
                        fDocLigne.DL_PrixRU = prixCMUP;
                    }
                    else
                    {
                        fDocLigne.DL_PrixRU = this.GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    }

                    break;
            }
        }

        /// <summary>
        /// Chooses between the cost already on the line and a fallback. Any non-zero prixSpecifie
        /// wins, negative values included, and is rounded to the price decimals with midpoints away
        /// from zero; with 3 decimals, 1.2345 becomes 1.235. A zero prixSpecifie stores
        /// prixParDefaut as given, with no further rounding.
        /// </summary>
        private void DefinePrixRU(F_DOCLIGNE fDocLigne, decimal prixParDefaut, decimal prixSpecifie)
        {
            if (prixSpecifie != 0M)
            {
                var arrondis = CacheHelper.Arrondis;

                fDocLigne.DL_PrixRU = Math.Round(prixSpecifie, (int)arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
            }
            else
            {
                fDocLigne.DL_PrixRU = prixParDefaut;
            }
        }

        /// <summary>
        /// Returns the cost price stored on the stock entry line of the given article and lot or
        /// serial number, or 0 when no article line is found.
        /// </summary>
        private decimal GetPrixRULigneEntree(string refArticle, string numLotSerie)
        {
            decimal prixRU = 0;

            var idLigneRU = this.GetNewDocumentLigneStockHelper().GetIdLigneEntreeArticleLotSerie(refArticle, numLotSerie);

            // The type pattern fails both for a null result and for a line that is not a
            // LigneArticle; in both cases the method returns 0.
            if (this.Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneRU) is LigneArticle ligneArticle)
            {
                prixRU = ligneArticle.PrixRevientUnitaire;
            }

            return prixRU;
        }

        /// <summary>
        /// Checks the IL tables integrity for update.
        /// </summary>
        /// <param name="idLigne">The id ligne.</param>
        /// <param name="infoLibreList">The info libre list.</param>
        /// <param name="repository">The repository.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">La ligne de document id:{idLigne} n'existe pas !</exception>
        internal F_DOCLIGNE CheckInfosLibresUpdate(int idLigne, List<InfoLibre> infoLibreList, F_DOCLIGNERepository repository)
        {
            // A null repository is replaced by a new one, so a caller may pass its own repository
            // to reuse it across several lines.
            if (repository == null)
            {
                repository = this.GetNewF_DOCLIGNERepository();
            }

            // The line is matched on its DL_No key.
            var criteria = new CriteriaComparison("DL_No", ComparisonOperator.Equals, idLigne);

            // The same free-info templates serve both to load the row and to validate the
            // submitted values, so both steps see one definition.
            var infoLibreTemplateList = this.Manager.InfoLibreManager.GetInfosLibresLigneDocument();

            // Only the first match is kept, and the null check below turns a missing row into an
            // exception.
            var fDocLigne = repository.GetByCriteria(criteria, null, 0, 0, infoLibreTemplateList).FirstOrDefault();

            if (fDocLigne == null)
            {
                // An unknown id throws before any free-info validation runs.
                throw new ArgumentException($"La ligne de document id:{idLigne} n'existe pas !");
            }

            var infoLibreHelper = new InfoLibreHelper(this.Manager);

            // Validation runs only after the row has been found. The row is returned to the
            // caller, which must apply the update itself.
            infoLibreHelper.CheckForUpdate(infoLibreList, infoLibreTemplateList, "de ligne de document");

            return fDocLigne;
        }
    }
}
