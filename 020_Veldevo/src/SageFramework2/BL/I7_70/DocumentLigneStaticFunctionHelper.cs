/*
 * Decides, for a document line, which stock rules apply: whether it uses storage locations, needs
 * a stock check, posts FIFO/LIFO or lot/serial entries, which movement it posts, what sign its
 * quantity takes and how weights convert between grams and the file's unit. Each method is a
 * stateless switch over TypeDocument. For FactureVente and FactureAchat the switch is refined by
 * the document's Provenance, and for the six DocumentInterne types by the internal document's
 * TypeMouvementStockDocInterne, read through an ICacheHelper or an IExistenceChecker. No state is
 * shared, so the methods can be called in any order. Several methods repeat the same case lists,
 * and changing one list leaves the others as they were.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Shared rules that map a document type, and for invoices its provenance, to stock behaviour.
    /// Every method returns false or Aucun for types it does not list, so a newly added document
    /// type gets no stock handling until it is added to each switch.
    /// </summary>
    internal static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// Only the Fabrication kind counts, and every other TypeNomenclature value returns false.
        /// </summary>
        internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
                case TypeNomenclature.Fabrication:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// typeSuiviStock matters only for PreparationDeLivraisonVente. existenceChecker is
        /// dereferenced only for the six DocumentInterne types, so for any other type it is never
        /// used.
        /// </summary>
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, IExistenceChecker existenceChecker)
        {
            switch (typeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                    // On a sales delivery preparation, serial and lot articles skip location
                    // handling and every other tracking mode, Aucun included, keeps it. For
                    // example, a ParLot article gives false and a FIFO article gives true.
                    if (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot)
                    {
                        return false;
                    }

                    return true;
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
                case TypeDocument.BonAvoirVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.PreparationDeFabricationStock:
                    return false;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Entry and exit movements take a location. Aucun and location-complement
                    // do not, and neither does any other movement kind.
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(typeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        case TypeMouvementStockDocInterne.Aucun:
                            return false;
                    }
                    //// Pour le cas où aucun switch case ne correspond.
                    return false;
            }

            // Reached for types with no case, such as DevisVente or BonDeCommandeVente, so these
            // never manage locations.
            return false;
        }

        /// <summary>
        /// A value counts when it is not Aucun and its underlying value is no greater than
        /// ParLot's. The result therefore depends on the declaration order of TypeSuiviStock, and
        /// any member declared after ParLot counts as untracked. GetTypeMouvementStock uses this
        /// test to return Aucun early.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            return typeSuiviStock != TypeSuiviStock.Aucun && typeSuiviStock <= TypeSuiviStock.ParLot;
        }

        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.LIFO || article.TypeSuiviStock == TypeSuiviStock.FIFO;
        }

        /// <summary>
        /// Groups lot and serial tracking, the same pair that DoitGererStockEmplacement excludes
        /// for PreparationDeLivraisonVente.
        /// </summary>
        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.ParLot || article.TypeSuiviStock == TypeSuiviStock.Serialise;
        }

        /// <summary>
        /// Follows NecessiteControleStockSuffisant case for case. The differences are that the
        /// negative-stock preference comes from helper on every call with a non-zero quantity, and
        /// that internal documents are read through helper rather than through existenceChecker.
        /// </summary>
        internal static bool NecessiteControleStock(Document document, decimal quantite, ICacheHelper helper)
        {
            // A zero quantity moves no stock, so the method returns before the preference is read,
            // and helper is not touched.
            if (quantite == decimal.Zero)
            {
                return false;
            }

            bool quantiteEstNegative = quantite < decimal.Zero;
            // Despite its name, this is true when the preference forbids negative stock, which is
            // when a shortage must be blocked.
            bool stockEstNegatif = !helper.GetPreferences().GestionStockNegatifAutorisee;

            switch (document.TypeDocument)
            {
                // Orders, preparations, sales returns and credit notes, and purchase requests are
                // never checked, whatever the quantity or the preference.
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    return false;

                case TypeDocument.BonAvoirAchat:
                    return false;

                // The three outgoing types are checked only for positive quantities while negative
                // stock is forbidden. For example, a BonDeLivraisonVente line of 4 with negative
                // stock forbidden gives true. The same line with -4 gives false, and if negative
                // stock is allowed both give false.
                case TypeDocument.BonDeRetourAchat:
                    return !quantiteEstNegative && stockEstNegatif;

                case TypeDocument.BonDeLivraisonVente:
                    return !quantiteEstNegative && stockEstNegatif;

                case TypeDocument.MouvementDeSortieStock:
                    return !quantiteEstNegative && stockEstNegatif;

                // Transfers and manufacturing documents are checked for any non-zero quantity,
                // ignoring both the sign and the negative-stock preference.
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;

                // A customer invoice moves stock out like a delivery. FactureDeRetour and FactureAvoir
                // invoices are not checked here.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        case ProvenanceDocument.Normale:
                            return !quantiteEstNegative && stockEstNegatif;
                        case ProvenanceDocument.Rectificatif:
                        default:
                            return false;
                    }

                // On a purchase invoice the sign rule is reversed. A Normale provenance is checked
                // only for negative quantities, and a FactureDeRetour provenance whenever negative stock
                // is forbidden, whatever the sign.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return stockEstNegatif;
                        case ProvenanceDocument.Normale:
                            return quantiteEstNegative && stockEstNegatif;
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        default:
                            return false;
                    }

                // A purchase delivery follows the Normale purchase-invoice rule. A line of -2 is
                // checked when negative stock is forbidden, and a line of +2 never is.
                case TypeDocument.BonDeLivraisonAchat:
                    return quantiteEstNegative && stockEstNegatif;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Exit-kind internal documents are always checked, and as with transfers the
                    // preference is not consulted. Entry and Aucun kinds are not checked.
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.Aucun:
                            return false;
                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// Uses the same decision table as NecessiteControleStock, but the caller passes
        /// stockNegatifInterdit directly, so no preferences lookup happens here. A zero quantity
        /// still returns false first.
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, IExistenceChecker existenceChecker, bool stockNegatifInterdit)
        {
            if (quantite == decimal.Zero)
            {
                return false;
            }

            bool quantiteEstNegative = quantite < decimal.Zero;

            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    return false;

                case TypeDocument.BonAvoirAchat:
                    return false;

                case TypeDocument.BonDeRetourAchat:
                    return !quantiteEstNegative && stockNegatifInterdit;

                case TypeDocument.BonDeLivraisonVente:
                    return !quantiteEstNegative && stockNegatifInterdit;

                case TypeDocument.MouvementDeSortieStock:
                    return !quantiteEstNegative && stockNegatifInterdit;

                // These types are checked regardless of stockNegatifInterdit, so they go through
                // the sufficiency check even when negative stock is allowed.
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;

                // A sales invoice is checked only for Normale provenance with a positive quantity
                // while negative stock is forbidden. Rectificatif, FactureDeRetour and
                // FactureAvoir sales invoices are never checked.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        case ProvenanceDocument.Normale:
                            return !quantiteEstNegative && stockNegatifInterdit;
                        case ProvenanceDocument.Rectificatif:
                        default:
                            return false;
                    }

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        // A FactureDeRetour purchase invoice posts an exit in
                        // GetTypeMouvementStock. It is checked for either sign whenever negative
                        // stock is forbidden.
                        case ProvenanceDocument.FactureDeRetour:
                            return stockNegatifInterdit;
                        case ProvenanceDocument.Normale:
                            // Reversed sign rule for purchase invoices. An example: a
                            // Normale-provenance line with quantity -3 is checked when
                            // stockNegatifInterdit is true, and a line with quantity +3 is not.
                            return quantiteEstNegative && stockNegatifInterdit;
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        default:
                            return false;
                    }

                case TypeDocument.BonDeLivraisonAchat:
                    return quantiteEstNegative && stockNegatifInterdit;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Only exit-kind internal documents need the check, and for them
                    // stockNegatifInterdit is ignored.
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.Aucun:
                            return false;
                        default:
                            return false;
                    }
            }

            // Reached by DevisVente, MouvementEntreeStock, DepreciationDeStock, SaisieDuRealise
            // and any other type with no case, none of which is checked.
            return false;
        }

        /// <summary>
        ///     Détermine si le document est d'un type qui autorise des quantités négatives.
        /// </summary>
        /// <param name="document">Document.</param>
        /// <returns>
        ///     <c>true</c> si le type de document autorise des quantités négatives, <c>false</c> dans le cas contraire.
        /// </returns>
        internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
        {
            // No quantity is involved. The answer depends only on the type, on the invoice
            // provenance or on the internal kind, and cacheHelper is read only for the six
            // internal types.
            switch (document.TypeDocument)
            {
                // Quotes, orders, preparations, returns and plain stock movements refuse negative
                // quantities.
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

                // Deliveries and credit notes on both the sales and purchase sides accept negative
                // quantities.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonAvoirAchat:
                    return true;

                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        // For both invoice kinds, FactureDeRetour provenance refuses negative
                        // quantities while Normale and FactureAvoir accept them.
                        case ProvenanceDocument.FactureDeRetour:
                            return false;
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureAvoir:
                            return true;
                    }

                    // Reached for any provenance not listed above, such as Rectificatif.
                    return false;

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return false;
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureAvoir:
                            return true;
                    }

                    return false;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        // An internal document that moves no stock accepts negative quantities,
                        // and entry or exit kinds refuse them. For these three kinds the answer is
                        // the opposite of EstDocumentAGestionDeStock.
                        case TypeMouvementStockDocInterne.Aucun:
                            return true;
                        default:
                            return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        ///     Détermine si le document est à gestion de stock.
        /// </summary>
        /// <param name="document">Document.</param>
        /// <returns>
        ///     <c>true</c> si le type de document est à gestion de stock, <c>false</c> dans le cas contraire.
        /// </returns>
        internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
        {
            // BonAvoirAchat manages stock here, while BonAvoirVente, DevisVente, DemandeAchat and
            // DepreciationDeStock have no case and give false. Provenance is ignored, so every
            // FactureVente and FactureAchat counts, credit-note invoices included.
            switch (document.TypeDocument)
            {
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
                    // Only entry and exit internal kinds manage stock. Aucun and any other kind
                    // give false.
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;

                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// Types that post FIFO/LIFO stock entries. Invoices count only for FactureDeRetour or Normale
        /// provenance. A FactureAvoir-provenance invoice breaks out of the switch and returns false.
        /// </summary>
        internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, IExistenceChecker existenceChecker)
        {
            // These eight types post FIFO/LIFO entries for any quantity, and the list matches
            // EstTypeDocumentNecessitantNumLotSerie exactly.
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
                    return true;

                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.Normale:
                            return true;
                    }

                    // Rectificatif and any other unlisted provenance take the same path as
                    // FactureAvoir and reach the final return false.
                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockInterne = existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;

                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// Keeps the same rules as EstDocumentAGestionStockFIFOLIFO plus SaisieDuRealise.
        /// SaisieDuRealise is listed neither there nor in EstTypeDocumentNecessitantNumLotSerie.
        /// </summary>
        internal static bool EstDocumentAGestionStockNumeroLotSerie(Document document, IExistenceChecker existenceChecker)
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
                case TypeDocument.SaisieDuRealise:
                    return true;

                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.Normale:
                            return true;
                    }

                    // Invoices of FactureAvoir or Rectificatif provenance leave the switch here
                    // and return false.
                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockInterne = existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;

                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        ///     Specifie si le type document necessite la saisie de numéros de lot serie fournisseurs.
        /// </summary>
        internal static bool EstTypeDocumentNecessitantNumLotSerie(Document document, IExistenceChecker existenceChecker)
        {
            // EstTypeDocumentInterdisantNumLotSerie lists the types that forbid these numbers.
            // Types that appear in neither method, such as BonDeCommandeVente or SaisieDuRealise,
            // are neither required nor forbidden to carry them by these two methods.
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
                    return true;

                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.Normale:
                            return true;
                    }

                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockInterne = existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;

                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        ///     Révèle les types de documents autorisants des écritures d'entrée en stock sur des lot serie fournisseurs.
        /// </summary>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, IExistenceChecker existenceChecker)
        {
            // The quantity sign decides for deliveries, returns and invoices, and a zero quantity
            // gives false in every sign-dependent case. MouvementEntreeStock and entry-kind
            // internal documents return true whatever the quantity.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeLivraisonAchat:
                    return quantite > decimal.Zero;

                // A sales delivery counts as an entry only when its quantity is negative: -3 gives
                // true and 3 gives false. BonDeRetourVente is the mirror case, so 3 gives true.
                case TypeDocument.BonDeLivraisonVente:
                    return quantite < decimal.Zero;

                case TypeDocument.BonDeRetourVente:
                    return quantite > decimal.Zero;

                case TypeDocument.MouvementEntreeStock:
                    return true;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    return existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(document.TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock;

                case TypeDocument.FactureAchat:
                    // A purchase invoice counts as an entry only for Normale provenance with a
                    // positive quantity.
                    return document.Provenance == ProvenanceDocument.Normale && quantite > decimal.Zero;

                // A Normale sales invoice follows the delivery rule, where a negative quantity is
                // an entry. A FactureDeRetour sales invoice follows the return rule, where a
                // positive quantity is an entry. FactureAvoir and Rectificatif provenance break
                // out to false.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            return quantite < decimal.Zero;

                        case ProvenanceDocument.FactureDeRetour:
                            return quantite > decimal.Zero;
                    }

                    break;
            }

            // Also reached by BonDeRetourAchat, MouvementDeSortieStock, VirementDeDepotDepotStock
            // and the manufacturing types, none of which counts as an entry here.
            return false;
        }

        /// <summary>
        ///     Révèle les types de documents interdisant la saisie de numéros de lot serie.
        /// </summary>
        internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, IExistenceChecker existenceChecker)
        {
            switch (document.TypeDocument)
            {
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
                    // FactureAvoir-provenance invoices forbid lot or serial entry. Every other
                    // provenance returns false here.
                    return document.Provenance == ProvenanceDocument.FactureAvoir;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(document.TypeDocument).TypeMouvementStockDocInterne;
                    // Entry and exit internal kinds allow lot and serial numbers, and Aucun or any
                    // other kind forbids them, the opposite of
                    // EstTypeDocumentNecessitantNumLotSerie for those kinds.
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return false;
                        default:
                            return true;
                    }
            }

            // Types with no case, including sales deliveries and returns, do not forbid lot or
            // serial numbers.
            return false;
        }

        /// <summary>
        /// Invoices of FactureDeRetour or FactureAvoir provenance reverse the sign. For example, 5 becomes -5
        /// and -2 becomes 2. Every other document returns the quantity unchanged.
        /// </summary>
        internal static decimal GetQuantiteEffective(decimal quantite, Document document)
        {
            decimal quantiteEffective = quantite;
            // The type test comes first because Provenance is read only for invoices, so a
            // non-invoice document keeps its sign whatever its Provenance holds. Zero stays zero.
            if (document.TypeDocument == TypeDocument.FactureVente || document.TypeDocument == TypeDocument.FactureAchat)
            {
                switch (document.Provenance)
                {
                    case ProvenanceDocument.FactureDeRetour:
                    case ProvenanceDocument.FactureAvoir:
                        quantiteEffective = -quantiteEffective;
                        break;
                }
            }

            return quantiteEffective;
        }

        /// <summary>
        /// Returns Aucun for articles without stock tracking, whatever the document type. FactureAvoir-provenance
        /// purchase invoices and purchase credit notes give SortieFrancs rather than an entry or an exit.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, ICacheHelper cacheHelper)
        {
            // The article is checked before the document, so cacheHelper is never read for an
            // untracked article, even on an internal document.
            if (!EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return TypeMouvement.Aucun;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.MouvementEntreeStock:
                    return TypeMouvement.EntreeQuantite;

                // SaisieDuRealise posts an exit here. Among the lot and serial rules, only
                // EstDocumentAGestionStockNumeroLotSerie lists it.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.SaisieDuRealise:
                    return TypeMouvement.SortieQuantite;

                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        // A sales invoice of FactureDeRetour provenance is an entry, while a purchase
                        // invoice of FactureDeRetour provenance is an exit. These are mirrored on
                        // purpose, so do not merge the two switches.
                        case ProvenanceDocument.FactureDeRetour:
                            return TypeMouvement.EntreeQuantite;
                        case ProvenanceDocument.Normale:
                            return TypeMouvement.SortieQuantite;
                    }

                    // A FactureAvoir or Rectificatif sales invoice leaves the switch and returns
                    // Aucun. On the purchase side, FactureAvoir gives SortieFrancs instead.
                    break;

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return TypeMouvement.SortieQuantite;
                        case ProvenanceDocument.FactureAvoir:
                            return TypeMouvement.SortieFrancs;
                        case ProvenanceDocument.Normale:
                            return TypeMouvement.EntreeQuantite;
                    }

                    break;

                // A purchase credit note posts SortieFrancs, while the sales credit note
                // BonAvoirVente has no case and returns Aucun.
                case TypeDocument.BonAvoirAchat:
                    return TypeMouvement.SortieFrancs;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Only entry and exit kinds produce a movement. Aucun and other kinds fall
                    // through to Aucun.
                    TypeMouvementStockDocInterne typeMouvementStockInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            return TypeMouvement.EntreeQuantite;
                        case TypeMouvementStockDocInterne.SortieStock:
                            return TypeMouvement.SortieQuantite;
                    }

                    break;
            }

            // Also reached by quotes, orders, preparations, transfers and manufacturing documents,
            // which post no movement through this method.
            return TypeMouvement.Aucun;
        }

        /// <summary>
        /// Returns the grams-per-unit factor signed by provenance. For example, Kilogramme gives
        /// 1000, or -1000 for FactureDeRetour or FactureAvoir provenance. An unlisted unit keeps the factor 1.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            // The sign depends on the provenance argument alone. No document type reaches this
            // method, so callers decide which documents pass a provenance here.
            int multiplicatorSigne = 1;
            if (provenance == ProvenanceDocument.FactureDeRetour || provenance == ProvenanceDocument.FactureAvoir)
            {
                multiplicatorSigne = -1;
            }

            decimal unitePoidsDossier = decimal.One;
            switch (unitePoids)
            {
                case UnitePoids.Tonne:
                    unitePoidsDossier = new decimal(1000000);
                    break;
                case UnitePoids.Quintal:
                    unitePoidsDossier = new decimal(100000);
                    break;
                case UnitePoids.Kilogramme:
                    unitePoidsDossier = new decimal(1000);
                    break;
                case UnitePoids.Gramme:
                    unitePoidsDossier = new decimal(1);
                    break;
                case UnitePoids.Milligramme:
                    unitePoidsDossier = new decimal(0.001);
                    break;
            }

            // Multiplying the int sign by the decimal factor gives a decimal. For example,
            // Milligramme with FactureAvoir gives -1 × 0.001 = -0.001.
            return multiplicatorSigne * unitePoidsDossier;
        }

        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            // Each factor converts grams into the file's weight unit. It is the reciprocal of
            // ConvertToGrammes and carries no sign. For example, 2500 with Kilogramme gives 2500 ×
            // 0.001 = 2.5, and an unlisted unit leaves the weight unchanged.
            decimal poidsUniteArticle = decimal.One;
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
                    poidsUniteArticle = new decimal(0.000001);
                    break;
                case UnitePoids.Quintal:
                    poidsUniteArticle = new decimal(0.00001);
                    break;
                case UnitePoids.Kilogramme:
                    poidsUniteArticle = new decimal(0.001);
                    break;
                case UnitePoids.Gramme:
                    poidsUniteArticle = decimal.One;
                    break;
                case UnitePoids.Milligramme:
                    poidsUniteArticle = new decimal(1000);
                    break;
            }

            // The explicit cast of the nullable weight throws InvalidOperationException when
            // poidsNetFDocLigne has no value, so callers must pass a weight.
            return (decimal)poidsNetFDocLigne * poidsUniteArticle;
        }

        /// <summary>
        ///     Détermine si le document est un document à frais de port calculables depuis le mode d'expédition.
        /// </summary>
        /// <param name="typeDocument">Document</param>
        /// <returns>
        ///     <c>true</c> si le type de document est un document pouvant définir le frais de port depuis le mode d'expédition;
        ///     sinon, <c>false</c>.
        /// </returns>
        internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
        {
            // Only sales documents can derive shipping costs from the shipping mode. Invoices
            // qualify only when the provenance is Normale, and every purchase, stock or internal
            // type returns false.
            switch (typeDocument)
            {
                // Sales quotes, orders, delivery preparations and deliveries can take shipping
                // costs from the shipping mode.
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    return true;

                // Sales returns and credit notes are listed, but they give the same false as the
                // default branch.
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    return false;

                case TypeDocument.FactureVente:
                    if (provenanceDocument == ProvenanceDocument.Normale)
                    {
                        return true;
                    }

                    return false;

                default:
                    return false;
            }
        }
    }
}
