/*
 * Computes the unit cost price (DL_PrixRU) of a document line in place, and on some paths keeps
 * DL_CMUP equal to it. CalculPrixRU picks the price source from the document type, then from the
 * provenance for invoices, then from the article's TypeSuiviStock. DefinePrixRU lets a nonzero
 * price supplied by the caller win over the computed default. GetPrixRULigneEntree reads the cost
 * of the stock entry line for a lot or serial number. CheckInfosLibresUpdate loads one line row,
 * together with its free-info columns, and runs the free-info update checks before handing the row
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll._100C.Helper.Common;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Writes into fDocLigne and reads its DL_CMUP, DL_MontantHT and DL_Qte first. Any
        /// combination with no matching case leaves DL_PrixRU as it was. For example,
        /// MouvementEntreeStock with an Aucun article, or a FactureVente whose provenance is not
        /// listed.
        /// </summary>
        private void CalculPrixRU(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            // Rounding settings come from the cache and give the amount and price decimal counts
            // used below.
            var arrondis = CacheHelper.Arrondis;
            // Taken from DL_CMUP before any branch overwrites it, so later copies of DL_PrixRU
            // into DL_CMUP do not change this value; null counts as 0. Example: DL_CMUP 12.345
            // with 2 amount decimals gives 12.35.
            var prixRevientUnitaireNonCMUP = Math.Round(fDocLigne.DL_CMUP ?? 0, arrondis.NombreDecimalesMontant, MidpointRounding.AwayFromZero);
            // Quantity defaults to 1 when null or zero, so such a quantity gives the amount itself
            // as unit price. Example: amount 100, quantity 3, 2 price decimals gives 33.33.
            // Rounding here uses the default banker's mode, unlike the line above.
            var prixUnitaireNonArrondi = Math.Round((fDocLigne.DL_MontantHT ?? 0) / ((fDocLigne.DL_Qte ?? 0) == 0 ? 1 : fDocLigne.DL_Qte.Value), arrondis.NombreDecimalesPrix);
            // The article's TypeSuiviStock drives most of the inner switches.
            var article = GetArticle(ligneArticle.RefArticle);
            // Unlike prixUnitaireNonArrondi, this uses ligneArticle.Quantite rather than DL_Qte.
            // It serves purchase orders, purchase order preparations and untracked purchase
            // deliveries.
            var prixAchat = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, fDocLigne.DL_MontantHT ?? 0, ligneArticle.Quantite);
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                    // For sales quotes, orders and delivery preparations, tracked articles get a
                    // cost of zero.
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeSuiviStock.Aucun:
                            // The fallback here is the raw DL_CMUP, not the rounded copy. DL_CMUP
                            // is then set to whatever price was chosen.
                            DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP ?? 0, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }
                    break;
                // In sales deliveries, serial and lot articles take the cost of their entry line.
                // Other unlisted tracking modes take the rounded DL_CMUP without touching DL_CMUP.
                case TypeDocument.BonDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            // Gives 0 when no entry line carrying an article cost is found.
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                        case TypeSuiviStock.Aucun:
                            DefinePrixRU(fDocLigne, prixRevientUnitaireNonCMUP, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                        default:
                            fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                            break;
                    }
                    break;
                // Sales returns apply the same rule whatever the tracking mode.
                case TypeDocument.BonDeRetourVente:
                    DefinePrixRU(fDocLigne, prixRevientUnitaireNonCMUP, ligneArticle.PrixRevientUnitaire);
                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                    break;
                case TypeDocument.BonAvoirVente:
                    fDocLigne.DL_PrixRU = 0;
                    break;
                // Sales invoices branch on Provenance first. Credit-note invoices get zero, and
                // return invoices behave like a sales return.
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
                                    DefinePrixRU(fDocLigne, prixRevientUnitaireNonCMUP, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            DefinePrixRU(fDocLigne, prixRevientUnitaireNonCMUP, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }
                    break;
                // Purchase requests default to the line amount divided by quantity, as worked out
                // above.
                case TypeDocument.DemandeAchat:
                    DefinePrixRU(fDocLigne, prixUnitaireNonArrondi, ligneArticle.PrixRevientUnitaire);
                    break;
                // Purchase order preparations and purchase orders share the same rule.
                case TypeDocument.PreparationDeCommandeAchat:
                    DefinePrixRU(fDocLigne, prixAchat, ligneArticle.PrixRevientUnitaire);
                    break;
                case TypeDocument.BonDeCommandeAchat:
                    DefinePrixRU(fDocLigne, prixAchat, ligneArticle.PrixRevientUnitaire);
                    break;
                // In purchase deliveries, tracked articles take the rounded DL_CMUP and untracked
                // ones the purchase price with fees.
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixAchat;
                            break;
                    }
                    break;
                // Purchase returns of serial or lot articles reuse the cost recorded on the
                // matching entry line.
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                    }
                    break;
                // In purchase credit notes, untracked articles take amount divided by quantity.
                // Unlisted tracking modes ask GetPrixRevientUnitaireNonCMUP using the article and
                // its two gamme ids.
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaireNonArrondi;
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
                // Purchase invoices branch on Provenance, then on the tracking mode.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    // For CMUP articles the line amount divided by quantity is
                                    // stored as the unit cost.
                                    fDocLigne.DL_PrixRU = prixUnitaireNonArrondi;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // The sign is inverted for untracked articles. Example: amount
                                    // 50, quantity 2 gives -25.
                                    fDocLigne.DL_PrixRU = -prixUnitaireNonArrondi;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = 0;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    // For a normal purchase invoice, a price given by the caller
                                    // overrides the rounded DL_CMUP, and the result is copied back
                                    // to DL_CMUP.
                                    DefinePrixRU(fDocLigne, prixRevientUnitaireNonCMUP, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    DefinePrixRU(fDocLigne, prixUnitaireNonArrondi, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    fDocLigne.DL_PrixRU = prixUnitaireNonArrondi;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    break;
                            }
                            break;
                        default:
                            // Provenances not listed above fall back to DL_CMUP for CMUP articles,
                            // or to the gamme-based lookup otherwise.
                            if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                                fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                            else
                                fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }
                    break;
                // Stock entry movements only set a cost for tracked articles; Aucun keeps its
                // existing DL_PrixRU.
                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                            break;
                    }
                    break;
                // Stock exit movements use the line's own PrixUnitaire for CMUP articles,
                // unrounded. Aucun is left unchanged.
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
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // ligneArticle must be a LigneDocument here, otherwise the cast throws. The
                    // stock movement kind of the internal document type is read from the cache in
                    // each test.
                    if (CacheHelper.GetDocumentInterneInfo(((LigneDocument)ligneArticle).TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.Aucun)
                    {
                        // Internal documents that move no stock carry no cost.
                        fDocLigne.DL_PrixRU = 0;
                    }
                    else if (CacheHelper.GetDocumentInterneInfo(((LigneDocument)ligneArticle).TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        switch (article.TypeSuiviStock)
                        {
                            case TypeSuiviStock.Aucun:
                            case TypeSuiviStock.Serialise:
                            case TypeSuiviStock.CMUP:
                            case TypeSuiviStock.ParLot:
                                fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                                break;
                            default:
                                fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                break;
                        }
                    }
                    else if (CacheHelper.GetDocumentInterneInfo(((LigneDocument)ligneArticle).TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock)
                    {
                        switch (article.TypeSuiviStock)
                        {
                            case TypeSuiviStock.Aucun:
                            case TypeSuiviStock.CMUP:
                                fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                                break;
                            case TypeSuiviStock.Serialise:
                            case TypeSuiviStock.ParLot:
                                // Without a lot or serial number, the line's DL_PrixRU is left as
                                // it was.
                                if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                break;
                            default:
                                fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                break;
                        }
                    }
                    else
                    {
                        // Any other movement kind takes the rounded DL_CMUP.
                        fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                    }

                    break;
                default:
                    // Here a nonzero caller price is stored as given, without the rounding that
                    // DefinePrixRU applies.
                    if (ligneArticle.PrixRevientUnitaire != 0)
                        fDocLigne.DL_PrixRU = ligneArticle.PrixRevientUnitaire;
                    else if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                        fDocLigne.DL_PrixRU = prixRevientUnitaireNonCMUP;
                    else
                        fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
            }
        }

        /// <summary>
        /// Any nonzero supplied price, negative included, wins and is rounded to the price decimals
        /// away from zero. Example: 10.125 with 2 decimals gives 10.13. Zero means "not supplied",
        /// so the default is stored unchanged.
        /// </summary>
        private void DefinePrixRU(F_DOCLIGNE fDocLigne, decimal prixParDefaut, decimal prixSpecifie)
        {
            if (prixSpecifie != 0)
            {
                var arrondis = CacheHelper.Arrondis;
                fDocLigne.DL_PrixRU = Math.Round(prixSpecifie, arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
            }
            else
                fDocLigne.DL_PrixRU = prixParDefaut;
        }

        /// <summary>
        ///     Permet de récupérer le PRU de la ligne d'entrée correspondant au lot/sérié, à l'article
        /// </summary>
        private decimal GetPrixRULigneEntree(string refArticle, string numLotSerie)
        {
            // Stays 0 when the lookup fails to yield an article line.
            var prixUnitaire = 0m;
            // Finds the id of the document line that brought this lot or serial number of the
            // article into stock.
            var idLigneDocumentEntree = GetNewDocumentLigneStockHelper().GetIdLigneEntreeArticleLotSerie(refArticle, numLotSerie);
            // The pattern match fails for null or for a line that is not a LigneArticle, keeping
            // the 0 result.
            if (Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneDocumentEntree) is LigneArticle ligneArticle)
            {
                prixUnitaire = ligneArticle.PrixRevientUnitaire;
            }

            return prixUnitaire;
        }

        /// <summary>
        /// Loads the F_DOCLIGNE row for idLigne and validates infoLibreList against the line
        /// free-info columns. The row is returned as loaded; this method does not copy the new
        /// values into it.
        /// </summary>
        internal F_DOCLIGNE CheckInfosLibresUpdate(int idLigne
                                                 , List<InfoLibre> infoLibreList
                                                 , F_DOCLIGNERepository repository)
        {
            // A null repository is replaced by a new one, so callers may share an existing
            // repository or omit it.
            if (repository == null)
                repository = GetNewF_DOCLIGNERepository();

            // get dal object from idLigne
            var criteria = new CriteriaComparison("DL_No", ComparisonOperator.Equals, idLigne);

            // The same column list both widens the query to load free-info values and drives the
            // validation below.
            var infoLibreColumnList = Manager.InfoLibreManager.GetInfosLibresLigneDocument();

            // Only the first row matching DL_No is used.
            var dalObject = repository.GetByCriteria(criteria, null, 0, 0, infoLibreColumnList).FirstOrDefault();
            // A missing line stops the update with an ArgumentException naming the id.
            if (dalObject == null)
                throw new ArgumentException($"La ligne de document id:{idLigne} n'existe pas !");

            // check for inforlibres
            var infoLibreHelper = new InfoLibreHelper(Manager);
            // Validation runs only after the row is confirmed to exist; anything it raises
            // propagates to the caller.
            infoLibreHelper.CheckForUpdate(infoLibreList, infoLibreColumnList, "de ligne de document");

            return dalObject;
        }
    }
}
