/*
 * Answers rule questions about the lines of commercial and stock documents. Each method takes a
 * document type (or a Document with its provenance), an article's stock tracking mode and, where
 * needed, settings from an ICacheHelper. From these it decides whether stock is checked, moved,
 * placed by location or tracked by lot or serial number. It also computes signed quantities and
 * weight conversion factors. The methods are stateless static functions with no shared fields, so
 * they can be called in any order. For the six internal document types, every method that takes a
 * helper reads GetDocumentInterneInfo and branches on its TypeMouvementStockDocInterne, so that
 * helper must be non-null for those types.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    /// <summary>
    /// Holds no fields or caches. Every call recomputes its answer from its arguments and from what
    /// the helper returns at that moment, so a change to the internal document configuration shows
    /// up on the next call.
    /// </summary>
    internal static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// True only for the Fabrication nomenclature type; every other value returns false.
        /// </summary>
        internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
                // Any other TypeNomenclature value falls to the default branch and yields false.
                case TypeNomenclature.Fabrication:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Location stock applies only when the file manages locations. For
        /// PreparationDeLivraisonVente, articles tracked as ParLot or Serialise are left out.
        /// </summary>
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, ICacheHelper helper)
        {
            // This check runs before the document type is looked at. When locations are off, the
            // method returns false for every type and never asks the helper for internal document
            // info.
            if (!helper.GestionEmplacement)
            {
                return false;
            }

            switch (typeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                    // Lot and serial articles on this preparation type get no location stock.
                    // Every other tracking mode, including CMUP, FIFO and LIFO, reaches the return
                    // true below.
                    if (typeSuiviStock == TypeSuiviStock.ParLot || typeSuiviStock == TypeSuiviStock.Serialise)
                    {
                        return false;
                    }

                    return true;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // The movement kind of each internal document comes from configuration held by
                    // the helper. Only EntreeStock and SortieStock count here, so an internal
                    // document set to Aucun gets no location stock.
                    var docInterneInfo = helper.GetDocumentInterneInfo(typeDocument);
                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        default:
                            return false;
                    }
                // From this list on, typeSuiviStock is ignored. Types outside the list, such as
                // DevisVente, BonDeCommandeVente, BonAvoirVente, BonAvoirAchat,
                // PreparationDeFabricationStock and DepreciationDeStock, reach the default and
                // return false.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.FactureVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.SaisieDuRealise:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists every tracking mode treated as tracked. GetTypeMouvementStock returns Aucun for
        /// any mode not listed here.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            // CMUP counts as tracked even though it is neither FIFO/LIFO nor lot/serial. Any
            // TypeSuiviStock value not named here makes the article untracked, and
            // GetTypeMouvementStock then returns Aucun for it.
            return typeSuiviStock == TypeSuiviStock.ParLot ||
                          typeSuiviStock == TypeSuiviStock.CMUP ||
                          typeSuiviStock == TypeSuiviStock.FIFO ||
                          typeSuiviStock == TypeSuiviStock.LIFO ||
                          typeSuiviStock == TypeSuiviStock.Serialise;
        }

        /// <summary>
        /// Narrower than EstArticleASuiviStock: CMUP, ParLot and Serialise all return false here.
        /// The method reads article.TypeSuiviStock, so the article must be non-null.
        /// </summary>
        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.FIFO ||
                   article.TypeSuiviStock == TypeSuiviStock.LIFO;
        }

        /// <summary>
        /// Groups ParLot with Serialise; CMUP alone is not included.
        /// </summary>
        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.Serialise ||
                         article.TypeSuiviStock == TypeSuiviStock.ParLot;
        }

        /// <summary>
        /// Decides whether a line must be checked against available stock before it is saved. The
        /// result depends on the document type, the sign of the quantity and one preference, and
        /// for internal documents on their configured movement kind.
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            // A zero quantity moves nothing, so it returns false before the helper's preferences
            // are read. For every type below, a zero quantity can therefore never require a check.
            if (quantite == decimal.Zero)
            {
                return false;
            }

            // Strictly greater than zero. Because zero has already returned, false here means the
            // quantity is negative.
            var quantitePositive = quantite > decimal.Zero;
            // Holds the negation of the GestionStockNegatifAutorisee preference, so it is true
            // when that preference is false. Every sign-dependent branch below requires it to be
            // true, while the fixed true branches ignore it.
            var stockNegatifAutorise = !helper.GetPreferences().GestionStockNegatifAutorisee;

            switch (document.TypeDocument)
            {
                // Orders, preparations, returns from customers and customer credit notes never
                // need the check, whatever the sign and the preference.
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    return false;
                case TypeDocument.BonAvoirAchat:
                    return false;
                // BonDeRetourAchat, BonDeLivraisonVente and MouvementDeSortieStock all remove
                // stock for a positive entry in GetTypeMouvementStock. Example: 4 on a
                // BonDeLivraisonVente, with GestionStockNegatifAutorisee false, returns true,
                // while -4 returns false.
                case TypeDocument.BonDeRetourAchat:
                    return quantitePositive && stockNegatifAutorise;
                case TypeDocument.BonDeLivraisonVente:
                    return quantitePositive && stockNegatifAutorise;
                case TypeDocument.MouvementDeSortieStock:
                    return quantitePositive && stockNegatifAutorise;
                // Transfers and manufacturing documents are always checked once the quantity is
                // non-zero, regardless of sign and preference.
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;
                // Only Normale customer invoices are checked, and only for positive quantities.
                // Return and credit invoices, Rectificatif and any unlisted provenance return
                // false.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        case ProvenanceDocument.Normale:
                            return quantitePositive && stockNegatifAutorise;
                        case ProvenanceDocument.Rectificatif:
                        default:
                            return false;
                    }
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            // FactureDeRetour supplier invoices are checked whatever the sign of the
                            // quantity.
                            return stockNegatifAutorise;
                        case ProvenanceDocument.Normale:
                            // For a Normale supplier invoice, a negative quantity is the direction
                            // that GetTypeMouvementStock maps to SortieQuantite. Example: -2 with
                            // the preference false returns true, while 2 returns false.
                            return !quantitePositive && stockNegatifAutorise;
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        default:
                            return false;
                    }
                case TypeDocument.BonDeLivraisonAchat:
                    // A supplier delivery removes stock only when entered negative, so only that
                    // sign is checked.
                    return !quantitePositive && stockNegatifAutorise;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Only internal documents configured as SortieStock are checked, and then for
                    // either sign. EntreeStock and Aucun return false.
                    var docInterneInfo = helper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        default:
                            return false;
                    }
                // Includes MouvementEntreeStock, DevisVente, SaisieDuRealise and
                // DepreciationDeStock, which are never checked here.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Decides whether a line may carry a negative quantity. Internal documents allow one only
        /// when configured as Aucun, never when they actually move stock.
        /// </summary>
        internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
        {
            // Unlike the stock-check method above, this takes no quantity. It only says whether
            // the document type and provenance accept a negative sign at all.
            switch (document.TypeDocument)
            {
                // These types have a fixed direction and refuse negative lines, even though
                // GetTypeMouvementStock can map a negative entry on several of them to the reverse
                // movement.
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                    return false;
                // Delivery notes and credit notes on both sides accept negatives. DevisVente, by
                // contrast, is refused above.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonAvoirAchat:
                    return true;
                // For customer invoices, Normale and FactureAvoir accept negatives while
                // FactureDeRetour does not. Rectificatif and any other provenance fall to the
                // default and refuse them.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return false;
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureAvoir:
                            return true;
                        default:
                            return false;
                    }
                // The same provenance rules apply to supplier invoices as to customer invoices
                // above.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return false;
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureAvoir:
                            return true;
                        default:
                            return false;
                    }
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var docInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return false;
                        case TypeMouvementStockDocInterne.Aucun:
                            return true;
                        default:
                            return false;
                    }
                // SaisieDuRealise, VirementDeDepotDepotStock, the manufacturing documents and
                // DepreciationDeStock all refuse negative quantities.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Decides whether the document type affects stock at all. Types not listed, such as DevisVente,
        /// BonAvoirVente and DepreciationDeStock, return false.
        /// </summary>
        internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                // This list is wider than the set GetTypeMouvementStock moves stock for. It
                // includes orders and preparations, which get Aucun there. Both invoice types are
                // listed without checking provenance, so FactureAvoir and Rectificatif invoices
                // count. BonAvoirAchat is included, but BonAvoirVente is not.
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.FactureVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.SaisieDuRealise:
                    return true;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // As in the other methods, only internal documents configured to move stock in
                    // or out count as stock documents.
                    var docInterneInfo = helper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        default:
                            return false;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true for the same cases, checked one by one, as
        /// EstTypeDocumentNecessitantNumLotSerie. SaisieDuRealise returns false here even though
        /// GetTypeMouvementStock gives it a movement.
        /// </summary>
        internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                // VirementDeDepotDepotStock and BonDeFabricationStock return true here, although
                // GetTypeMouvementStock returns Aucun for both.
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    // Invoices qualify only as Normale or FactureDeRetour. FactureAvoir,
                    // Rectificatif and any other provenance return false.
                    var provenance = document.Provenance;
                    switch (provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;
                        default:
                            return false;
                    }
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var docInterneInfo = helper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        default:
                            return false;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same rules as EstDocumentAGestionStockFIFOLIFO, except that SaisieDuRealise also returns
        /// true here.
        /// </summary>
        internal static bool EstDocumentAGestionStockNumeroLotSerie(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    // Only Normale and FactureDeRetour invoices carry lot or serial stock. A
                    // FactureAvoir invoice instead returns true from
                    // EstTypeDocumentInterdisantNumLotSerie.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;
                        default:
                            return false;
                    }
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.SaisieDuRealise:
                    return true;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents follow their configured movement kind: EntreeStock or
                    // SortieStock means numbers are managed, anything else means they are not.
                    var docInterneInfo = helper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        default:
                            return false;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Says whether a line of this document type needs a lot or serial number. The cases match
        /// EstDocumentAGestionStockFIFOLIFO. Types that return false here are not all forbidden,
        /// since EstTypeDocumentInterdisantNumLotSerie may also return false for them.
        /// </summary>
        internal static bool EstTypeDocumentNecessitantNumLotSerie(Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.BonDeFabricationStock:
                    // These delivery, return, movement, transfer and manufacturing-receipt types
                    // need a number whatever the line's quantity or sign.
                    return true;
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;
                        default:
                            return false;
                    }
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // The helper is read only for the six internal types, so a null helper is
                    // tolerated for every other type.
                    var docInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        default:
                            return false;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Decides whether a lot or serial line brings stock in. The answer depends on the document
        /// type and the sign of the quantity. Example: -2 on a BonDeLivraisonVente returns true and +2
        /// returns false. A zero quantity gives false everywhere except MouvementEntreeStock and
        /// internal documents configured to raise stock.
        /// </summary>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                // A positive supplier delivery enters stock, while a negative one does not.
                case TypeDocument.BonDeLivraisonAchat:
                    return quantite > 0;
                case TypeDocument.BonDeLivraisonVente:
                    return quantite < 0;
                // A positive customer return enters stock. For a negative one this returns false,
                // matching the exit that GetTypeMouvementStock gives it.
                case TypeDocument.BonDeRetourVente:
                    return quantite > 0;
                // Any quantity counts as an entry here, including negative ones, although
                // GetTypeMouvementStock maps a negative entry on this type to SortieQuantite.
                case TypeDocument.MouvementEntreeStock:
                    return true;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Only EntreeStock internal documents count, and for any quantity. SortieStock
                    // and Aucun return false.
                    var docInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            return true;
                        default:
                            return false;
                    }
                case TypeDocument.FactureAchat:
                    // Only Normale supplier invoices with a positive quantity count as entries;
                    // FactureDeRetour and FactureAvoir ones never do.
                    return document.Provenance == ProvenanceDocument.Normale && quantite > 0;
                case TypeDocument.FactureVente:
                    // Normale customer invoices bring stock in only with a negative quantity, and
                    // FactureDeRetour ones only with a positive one. This matches the directions in
                    // GetTypeMouvementStock.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return quantite > 0;
                        case ProvenanceDocument.Normale:
                            return quantite < 0;
                        default:
                            return false;
                    }
                // BonDeRetourAchat, MouvementDeSortieStock, VirementDeDepotDepotStock and
                // BonDeFabricationStock are not listed. They return false even for a negative
                // quantity that GetTypeMouvementStock would map to EntreeQuantite.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Says whether lot or serial numbers must be absent from a line. Some types, such as
        /// BonDeCommandeVente, PreparationDeLivraisonVente, SaisieDuRealise and Rectificatif
        /// invoices, return false both here and from EstTypeDocumentNecessitantNumLotSerie.
        /// </summary>
        internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                // Quotes, credit notes, purchase orders and preparations, depreciation and
                // unposted manufacturing documents always forbid numbers.
                case TypeDocument.DevisVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                    return true;
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    // Only FactureAvoir invoices forbid numbers; Normale, FactureDeRetour and other
                    // provenances do not.
                    if (document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        return true;
                    }

                    return false;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // The answer is the reverse of EstTypeDocumentNecessitantNumLotSerie for
                    // internal documents. Aucun, or any other configured kind, forbids numbers.
                    var docInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return false;
                        default:
                            return true;
                    }
                default:
                    // Every other type, including MouvementEntreeStock and the delivery notes,
                    // returns false here.
                    return false;
            }
        }

        /// <summary>
        /// FactureDeRetour and FactureAvoir invoices, customer or supplier, use the quantity with its sign
        /// reversed. Every other document returns the quantity unchanged. Example: 5 on a FactureDeRetour
        /// FactureVente gives -5.
        /// </summary>
        internal static decimal GetQuantiteEffective(decimal quantite, Document document)
        {
            // Starts from the entered quantity. It only changes for the two invoice types with a
            // reversing provenance.
            var quantiteEffective = quantite;

            // Provenance is read only for invoices. A FactureAvoir provenance on any other
            // document type leaves the quantity as entered.
            if (document.TypeDocument == TypeDocument.FactureVente ||
            document.TypeDocument == TypeDocument.FactureAchat)
            {
                switch (document.Provenance)
                {
                    case ProvenanceDocument.FactureDeRetour:
                    case ProvenanceDocument.FactureAvoir:
                        // The decimal range is symmetric, so this negation cannot overflow. Zero
                        // stays zero. Normale and Rectificatif invoices skip the switch and keep
                        // their sign.
                        quantiteEffective = -quantiteEffective;
                        break;
                }
            }
            return quantiteEffective;
        }

        /// <summary>
        /// Returns the stock movement for a line of a tracked article; untracked articles always
        /// get Aucun. The sign entered sets the direction. On a BonDeLivraisonVente, entering 3 gives a
        /// real exit and entering -3 gives a real entry.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article,
          bool quantiteSaisiePositive, ICacheHelper cacheHelper)
        {
            // Untracked articles return before the document is examined, so neither the document
            // type nor the helper matters for them.
            if (!EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return TypeMouvement.Aucun;
            }
            switch (document.TypeDocument)
            {
                // Receipt-type documents: a positive entry enters stock, anything else exits.
                // quantiteSaisiePositive is a bool, so the caller decides which branch a zero
                // quantity takes.
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.MouvementEntreeStock:
                    return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                // Issue-type documents, SaisieDuRealise among them, take the opposite direction to
                // receipts. Example: 3 gives SortieQuantite and -3 gives EntreeQuantite.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.SaisieDuRealise:
                    return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        // A FactureDeRetour customer invoice behaves like a customer return, while
                        // a Normale one behaves like a customer delivery.
                        case ProvenanceDocument.FactureDeRetour:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                        case ProvenanceDocument.Normale:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
                        default:
                            // A FactureVente with FactureAvoir, Rectificatif or any other unlisted provenance
                            // moves no tracked stock.
                            return TypeMouvement.Aucun;
                    }
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        // A FactureDeRetour supplier invoice behaves like a supplier return.
                        // Example: entering 10 gives SortieQuantite, while a Normale supplier
                        // invoice with 10 gives EntreeQuantite.
                        case ProvenanceDocument.FactureDeRetour:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
                        case ProvenanceDocument.FactureAvoir:
                            // FactureAvoir supplier invoices give value movements instead of quantity
                            // ones, and so do BonAvoirAchat lines below.
                            return quantiteSaisiePositive ? TypeMouvement.SortieFrancs : TypeMouvement.EntreeFrancs;
                        case ProvenanceDocument.Normale:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                        default:
                            // Rectificatif and any other unlisted supplier invoice provenance move
                            // no stock.
                            return TypeMouvement.Aucun;
                    }
                // A BonAvoirAchat line gives SortieFrancs for a positive entry and EntreeFrancs
                // for a negative one, the same as a FactureAvoir supplier invoice.
                case TypeDocument.BonAvoirAchat:
                    return quantiteSaisiePositive ? TypeMouvement.SortieFrancs : TypeMouvement.EntreeFrancs;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // The configured movement kind of the internal document decides the direction.
                    // EntreeStock follows the receipt rule and SortieStock the issue rule.
                    var docInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                        case TypeMouvementStockDocInterne.SortieStock:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
                        default:
                            return TypeMouvement.Aucun;
                    }
                // DevisVente, the order and preparation types, BonAvoirVente,
                // VirementDeDepotDepotStock, the manufacturing documents and DepreciationDeStock
                // give Aucun even for tracked articles.
                default:
                    return TypeMouvement.Aucun;
            }
        }

        /// <summary>
        /// Returns the factor that converts one unit of unitePoids to grams. The factor is negated
        /// for FactureDeRetour and FactureAvoir provenance, the same sign rule as GetQuantiteEffective. Example:
        /// KG on a FactureDeRetour document gives -1000. An unlisted unit keeps the factor 1.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            // The int sign is widened to decimal when multiplied by valeur below, so the result
            // stays an exact decimal.
            var signe = 1;
            if (provenance == ProvenanceDocument.FactureDeRetour ||
                provenance == ProvenanceDocument.FactureAvoir)
            {
                signe = -1;
            }

            // Starts at 1, so Gramme and any unit not listed below give a factor of 1, signed as
            // above. Example: Milligramme on a Normale document gives 0.001.
            decimal valeur = 1;
            switch (unitePoids)
            {
                case UnitePoids.Tonne:
                    valeur = 1000000;
                    break;
                case UnitePoids.Quintal:
                    // Quintal is counted here as 100000 grams, so two quintals on a Normale
                    // document convert with factor 100000 each.
                    valeur = 100000;
                    break;
                case UnitePoids.Kilogramme:
                    valeur = 1000;
                    break;
                case UnitePoids.Gramme:
                    valeur = 1;
                    break;
                case UnitePoids.Milligramme:
                    valeur = 0.001M;
                    break;
            }

            return signe * valeur;
        }

        /// <summary>
        /// Multiplies the given weight by the reciprocal of the ConvertToGrammes factor for
        /// unitePoidsDossier, so the input is read as grams. Unlike ConvertToGrammes, it applies no
        /// provenance sign. Example: 2500 with Kilogramme gives 2.5.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            // An unlisted unit keeps the factor 1, leaving the weight unchanged.
            decimal valeur = 1;
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
                    valeur = 0.000001M;
                    break;
                case UnitePoids.Quintal:
                    valeur = 0.00001M;
                    break;
                case UnitePoids.Kilogramme:
                    valeur = 0.001M;
                    break;
                case UnitePoids.Gramme:
                    valeur = 1;
                    break;
                case UnitePoids.Milligramme:
                    valeur = 1000;
                    break;
            }

            // The weight must be non-null: calling Value on a null decimal? throws
            // InvalidOperationException.
            return poidsNetFDocLigne.Value * valeur;
        }

        /// <summary>
        /// Shipping costs come from the shipping method only on DevisVente, BonDeCommandeVente,
        /// PreparationDeLivraisonVente and BonDeLivraisonVente, and on a FactureVente of Normale provenance. Every
        /// other type returns false.
        /// </summary>
        internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
        {
            // Takes the type and provenance as separate values, not a Document, and uses no
            // helper. Provenance is only examined for FactureVente.
            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    return true;
                // Customer returns and credit notes return false explicitly, with the same result
                // as the default branch.
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    return false;
                case TypeDocument.FactureVente:
                    // FactureDeRetour, FactureAvoir, Rectificatif and any other non-Normale
                    // provenance return false here.
                    if (provenanceDocument != ProvenanceDocument.Normale)
                    {
                        return false;
                    }

                    return true;
                default:
                    return false;
            }
        }
    }
}
