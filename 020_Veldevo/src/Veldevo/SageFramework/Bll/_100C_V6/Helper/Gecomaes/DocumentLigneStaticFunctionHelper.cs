/*
 * Answers, for a document line, a set of yes/no stock questions and some sign or weight-unit
 * conversions. Each answer comes from a switch over the document's TypeDocument, then over its
 * Provenance for sales and purchase invoices, and for the six internal document types over the
 * stock movement kind read from ICacheHelper.GetDocumentInterneInfo. The methods keep no state and
 * can be called in any order. Outside data comes only from the cache helper's location flag, its
 * preferences and its internal-document settings. Several methods repeat the same case groups, so
 * a change to how one document type moves stock usually has to be made in every matching switch.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    /// <summary>
    /// Static helpers with no state; the methods declared with this can also be called as
    /// extensions on a TypeNomenclature, Article or Document value.
    /// </summary>
    internal static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// Determine si un type de nomenclature est une nomenclature
        /// </summary>
        internal static bool EstTypeNomenclatureANomenclature(this TypeNomenclature typeNomenclature)
        {
            // Only Fabrication counts; every other TypeNomenclature value falls to default and
            // gives false.
            switch (typeNomenclature)
            {
                case TypeNomenclature.Fabrication: return true;
                default: return false;
            }
        }

        /// <summary>
        ///  Calcule du boolean de gestion d'emplacements pour une ligne de document
        /// </summary>
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, ICacheHelper helper)
        {
            // The dossier-wide location flag is tested first, so with it off no document type
            // manages locations and the internal-document lookup below is never made.
            if (!helper.GestionEmplacement)
                return false;
            switch (typeDocument)
            {
                // In a sales delivery preparation, only lines for serial or lot tracked articles
                // skip locations; every other tracking type, Aucun included, gives true.
                case TypeDocument.PreparationDeLivraisonVente:
                    return (typeSuiviStock != TypeSuiviStock.Serialise && typeSuiviStock != TypeSuiviStock.ParLot);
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
                // These types never manage locations, even with the flag on.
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
                    // Internal documents follow their configured stock movement: only EntreeStock
                    // or SortieStock manage locations, and any other setting such as Aucun gives
                    // false.
                    TypeMouvementStockDocInterne typeMouvement = helper.GetDocumentInterneInfo(typeDocument).TypeMouvementStockDocInterne;
                    return (typeMouvement == TypeMouvementStockDocInterne.EntreeStock) || (typeMouvement == TypeMouvementStockDocInterne.SortieStock); 


                // Types not listed, such as DevisVente and BonDeCommandeVente, fall here and
                // manage no location.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Renvoi true si l'article est de type de suivi de stock different de SANS GESTION DE STOCK
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            // True only for CMUP, FIFO, LIFO, Serialise and ParLot; Aucun and any other value give
            // false.
            return typeSuiviStock != TypeSuiviStock.Aucun &&
                (typeSuiviStock == TypeSuiviStock.CMUP
                || typeSuiviStock == TypeSuiviStock.FIFO ||
                typeSuiviStock == TypeSuiviStock.LIFO || (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot));
        }

        /// <summary>
        /// CMUP, lot and serial articles give false here; the article is read directly, so a null
        /// article throws NullReferenceException.
        /// </summary>
        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.FIFO || article.TypeSuiviStock == TypeSuiviStock.LIFO;
        }

        /// <summary>
        /// Extension on Article; true only for the two number-tracked types, Serialise and ParLot.
        /// </summary>
        internal static bool EstArticleEnSuiviStockLotSerie(this Article article)
        {
            return (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot);
        }

        /// <summary>
        /// Says whether a line's quantity must be checked against available stock. The answer
        /// depends on the document type, the sign of quantite and, for the outgoing types, the
        /// negative-stock preference.
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            // A zero quantity moves nothing, so no check is needed whatever the document.
            if (quantite == decimal.Zero) return false;
            // Zero was returned above, so here true means strictly positive.
            bool quantitePositive = quantite >= decimal.Zero;
            // Holds the negation of the GestionStockNegatifAutorisee preference: it is true when
            // that preference is off, so stock must not go below zero. Example: preference false,
            // BonDeLivraisonVente, quantity 3 gives true; with the preference true it gives false.
            bool gestionDeStockNegatifAutorisee = !(helper.GetPreferences().GestionStockNegatifAutorisee);
            switch (document.TypeDocument)
            {
                // Orders, preparations, sales returns, sales credit notes and purchase requests
                // never trigger the check.
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    return false;
                // A purchase credit note is not checked either; it gives the same result as the
                // group above.
                case TypeDocument.BonAvoirAchat:
                    return false;
                // Outgoing documents (purchase return, sales delivery, stock exit) check only
                // positive quantities, and only when negative stock is not allowed; a negative
                // quantity on them is not checked.
                case TypeDocument.BonDeRetourAchat:
                    return quantitePositive && gestionDeStockNegatifAutorisee;
                case TypeDocument.BonDeLivraisonVente:
                    return quantitePositive && gestionDeStockNegatifAutorisee;
                case TypeDocument.MouvementDeSortieStock:
                    return quantitePositive && gestionDeStockNegatifAutorisee;
                
                // Transfer and manufacturing documents are always checked, whatever the sign and
                // the preference.
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;
                case TypeDocument.FactureVente:
                    // Sales invoices depend on provenance; a provenance not listed is not checked.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        case ProvenanceDocument.Normale:
                            // A plain sales invoice is checked only for positive quantities when
                            // negative stock is forbidden. FactureDeRetour and FactureAvoir invoices are never
                            // checked.
                            return quantitePositive && gestionDeStockNegatifAutorisee;
                        default: return false;
                    }
                case TypeDocument.FactureAchat:
                    // Purchase invoices read the sign the other way round from sales invoices:
                    // plain ones check only negatives, return ones check any sign.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            // Purchase invoices from a return take goods out whatever the sign, so only the
                            // preference decides.
                            return gestionDeStockNegatifAutorisee;
                        // A plain purchase invoice checks only a negative quantity. Example: -2
                        // with the preference off gives true; +2 gives false.
                        case ProvenanceDocument.Normale:
                            return !quantitePositive && gestionDeStockNegatifAutorisee;
                        case ProvenanceDocument.FactureAvoir:
                        default:
                            return false;
                    }
                // Same rule as the plain purchase invoice above.
                case TypeDocument.BonDeLivraisonAchat:
                    return !quantitePositive && gestionDeStockNegatifAutorisee;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents set to SortieStock are always checked, without looking at
                    // the sign or the preference; EntreeStock and Aucun are not.
                    switch (helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        default:
                            return false;
                    }
                // Unlisted types, among them DevisVente, MouvementEntreeStock and SaisieDuRealise,
                // skip the check.
                default: 
                    return false;
            }
        }

        /// <summary>
        /// Tells whether a line may hold a negative quantity. Internal documents allow it only when
        /// they are set with no stock movement (Aucun).
        /// </summary>
        internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                // Quotes, orders, preparations, returns and stock movements refuse negative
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
                // Deliveries and credit notes accept a negative quantity; for deliveries,
                // GetTypeMouvementStock turns it into the reverse movement.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonAvoirAchat:
                    return true;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return false;
                        case ProvenanceDocument.Normale:
                        // A Normale invoice and a FactureAvoir invoice accept negative quantities, but
                        // a FactureDeRetour invoice does not.
                        case ProvenanceDocument.FactureAvoir:
                            return true;
                        default:
                            return false;
                    }
                case TypeDocument.FactureAchat:
                    // Purchase invoices follow the same provenance rule as sales invoices.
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
                    TypeMouvementStockDocInterne typeMouvement = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.Aucun: return true;
                        default:
                            return false;
                        
                    }
                // Any other type, including transfers and manufacturing documents, refuses
                // negative quantities.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determine si le doc gere du stock
        /// </summary>
        internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
        {
            // No location flag is read here, so BonDeCommandeVente, BonAvoirAchat and
            // PreparationDeFabricationStock count as stock documents although
            // DoitGererStockEmplacement gives false for them.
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
                    TypeMouvementStockDocInterne typeMouvement = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    return typeMouvement == TypeMouvementStockDocInterne.EntreeStock || typeMouvement == TypeMouvementStockDocInterne.SortieStock;
                // Quotes, sales credit notes, purchase requests and stock depreciation fall here
                // and manage no stock.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists the document types whose lines take part in FIFO/LIFO stock handling. Its cases
        /// match EstTypeDocumentNecessitantNumLotSerie exactly, while
        /// EstDocumentAGestionStockNumeroLotSerie adds SaisieDuRealise, so a change here usually
        /// belongs in both. Orders, preparations, credit notes and manufacturing orders give false.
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
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        // Invoices from a return (FactureDeRetour) also move goods, so they follow FIFO/LIFO.
                        // FactureAvoir does not.
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;
                        default: return false;
                    }
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents qualify only when set to EntreeStock or SortieStock.
                    TypeMouvementStockDocInterne typeMouvement = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    return typeMouvement == TypeMouvementStockDocInterne.EntreeStock || typeMouvement == TypeMouvementStockDocInterne.SortieStock;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determine si le document gere du stock en Num lot serie
        /// </summary>
        internal static bool EstDocumentAGestionStockNumeroLotSerie(Document document, ICacheHelper helper)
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
                // SaisieDuRealise is the one type this method adds to the list shared with
                // EstDocumentAGestionStockFIFOLIFO.
                case TypeDocument.SaisieDuRealise:
                    return true;
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;
                        // FactureAvoir invoices and any other provenance give false.
                        default:return false;
                    }
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvement = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    return typeMouvement == TypeMouvementStockDocInterne.EntreeStock || typeMouvement == TypeMouvementStockDocInterne.SortieStock;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Extension on Document with the same cases as EstDocumentAGestionStockFIFOLIFO;
        /// SaisieDuRealise is absent here, unlike in EstDocumentAGestionStockNumeroLotSerie.
        /// </summary>
        internal static bool EstTypeDocumentNecessitantNumLotSerie(this Document document, ICacheHelper cacheHelper)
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
                    return true;
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;
                        default: return false;
                    }
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvement = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    return typeMouvement == TypeMouvementStockDocInterne.EntreeStock || typeMouvement == TypeMouvementStockDocInterne.SortieStock;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Permet de determiner si le typedocument permet une entrée en stock dans le cas des num de lots ou series
        /// </summary>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
        {
            // The sign of quantite decides the direction: on incoming documents a positive
            // quantity is an entry, and on outgoing ones a negative quantity is. Example:
            // BonDeLivraisonVente with -1 gives true, with +1 false. Zero gives false in every
            // case that tests the sign.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeLivraisonAchat:
                    return quantite > decimal.Zero;
                case TypeDocument.BonDeLivraisonVente:
                    return quantite < decimal.Zero;
                case TypeDocument.BonDeRetourVente:
                    return quantite > decimal.Zero;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            return quantite < decimal.Zero;
                        case ProvenanceDocument.FactureDeRetour:
                            return quantite > decimal.Zero;
                        default: return false;
                    }
                // A stock entry movement counts as an entry whatever the sign.
                case TypeDocument.MouvementEntreeStock:
                    return true;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Only EntreeStock internal documents count; SortieStock gives false even with
                    // a negative quantity.
                    if (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock) return true;
                    else return false;
                // Only plain purchase invoices with a positive quantity qualify; FactureDeRetour
                // purchase invoices never count as entries here.
                case TypeDocument.FactureAchat:
                    return (document.Provenance == ProvenanceDocument.Normale && quantite > decimal.Zero);
                // BonDeRetourAchat, MouvementDeSortieStock and transfers fall here, so they never
                // give an entry, even with a negative quantity.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Says whether lot or serial numbers are forbidden on a line. Types listed nowhere here,
        /// such as BonDeCommandeVente, give false, so they are neither forbidden here nor required
        /// by EstTypeDocumentNecessitantNumLotSerie.
        /// </summary>
        internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, ICacheHelper cacheHelper)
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
                    // Only the FactureAvoir provenance forbids numbers; Normale and
                    // FactureDeRetour invoices need them instead.
                    return (document.Provenance == ProvenanceDocument.FactureAvoir);
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvement = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    // The exact negation of the internal-document test in
                    // EstTypeDocumentNecessitantNumLotSerie, so any setting other than EntreeStock
                    // or SortieStock forbids numbers.
                    return !(typeMouvement == TypeMouvementStockDocInterne.EntreeStock || typeMouvement == TypeMouvementStockDocInterne.SortieStock);
                default: return false;
            }
        }

        /// <summary>
        /// Only sales and purchase invoices are touched; every other document, including
        /// BonAvoirVente and BonAvoirAchat, returns quantite as given. Example: a FactureAvoir
        /// purchase invoice with 4 gives -4, a Normale one gives 4.
        /// </summary>
        internal static decimal GetQuantiteEffective(decimal quantite, Document document)
        {
            decimal quantiteEffective = quantite;
            switch (document.TypeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            //si facture de retour (FactureDeRetour) ou d'avoir (FactureAvoir) la quantité se lit en négatif
                            quantiteEffective = -quantiteEffective;
                            break;
                    }
                    break;
            }

            return quantiteEffective;
        }

        /// <summary>
        /// Determine le type de mouvement a générer pour ce document à savoir Entrée | Sortie
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive, ICacheHelper cacheHelper)
        {
            // Articles with no stock tracking type produce no movement on any document, and the
            // internal-document lookup is then skipped.
            if (!EstArticleASuiviStock(article.TypeSuiviStock))
                return TypeMouvement.Aucun;

            switch (document.TypeDocument)
            {
                // On these types a positive entry is an EntreeQuantite and a negative one is
                // reversed to a SortieQuantite. Example: BonDeLivraisonAchat with
                // quantiteSaisiePositive false gives SortieQuantite.
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.MouvementEntreeStock:
                    return (quantiteSaisiePositive ) ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                // The reverse of the group above: a positive entry gives SortieQuantite and a
                // negative one EntreeQuantite.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.SaisieDuRealise:
                    return (!quantiteSaisiePositive) ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            // A FactureDeRetour sales invoice brings goods back, so a positive entry is an
                            // Entree.
                            return (!quantiteSaisiePositive) ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
                        // A plain sales invoice gives the same movements as a sales delivery.
                        case ProvenanceDocument.Normale:
                            return (!quantiteSaisiePositive) ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                        // FactureAvoir sales invoices produce no movement.
                        default:
                            return TypeMouvement.Aucun;
                    }
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        // A purchase invoice from a return gives the same movements as
                        // BonDeRetourAchat.
                        case ProvenanceDocument.FactureDeRetour:
                            return (!quantiteSaisiePositive) ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                        case ProvenanceDocument.FactureAvoir:
                            // A FactureAvoir purchase invoice gives a stock value debit or credit instead
                            // of an in or out movement.
                            return (!quantiteSaisiePositive) ? TypeMouvement.EntreeFrancs : TypeMouvement.SortieFrancs;
                        // A plain purchase invoice gives the same movements as
                        // BonDeLivraisonAchat.
                        case ProvenanceDocument.Normale:
                            return (!quantiteSaisiePositive) ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
                        default:
                            return TypeMouvement.Aucun;
                    }
                // BonAvoirAchat uses the same value-only movements as a FactureAvoir purchase
                // invoice; BonAvoirVente is not listed and gives Aucun.
                case TypeDocument.BonAvoirAchat:
                    return (!quantiteSaisiePositive) ? TypeMouvement.EntreeFrancs : TypeMouvement.SortieFrancs;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // EntreeStock internal documents give the same movements as incoming documents
                    // and SortieStock ones as outgoing; Aucun gives no movement.
                    switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            return (!quantiteSaisiePositive) ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
                        case TypeMouvementStockDocInterne.SortieStock:
                            return (!quantiteSaisiePositive) ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                        default:
                            return TypeMouvement.Aucun;
                    }
                // Quotes, orders, preparations, transfers and manufacturing documents fall here
                // and produce no movement.
                default:
                    return TypeMouvement.Aucun;
            }
        }

        /// <summary>
        /// Returns a signed factor that turns one unit of unitePoids into grams. Example: Kg with
        /// provenance FactureDeRetour gives -1000, so 2.5 kg becomes -2500 g. The sign follows the return or
        /// credit-note reading of the line, as in GetQuantiteEffective.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            // The sign follows provenance alone; unlike GetQuantiteEffective, the document type is
            // not checked.
            int signe = 1;
            if (provenance == ProvenanceDocument.FactureAvoir || provenance == ProvenanceDocument.FactureDeRetour)
                signe = -1;
            decimal valeur = decimal.One;
            // An unlisted unit keeps valeur at one, the same factor as Gramme.
            switch (unitePoids)
            {
                case UnitePoids.Tonne: valeur = 1000000; break;
                case UnitePoids.Quintal: valeur = 100000; break;
                case UnitePoids.Kilogramme: valeur = 1000; break;
                case UnitePoids.Gramme: valeur = 1; break;
                case UnitePoids.Milligramme: valeur = 0.001M; break;
            }

            return signe * valeur;
        }

        /// <summary>
        /// Converts a weight in grams into the dossier's unit; each factor is the inverse of the
        /// one in ConvertToGrammes, and no sign is applied. Example: 2500 g with Kilogramme gives
        /// 2.5, and an unlisted unit keeps the factor at one.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            decimal valeur = decimal.One;
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne: valeur = 0.000001M; break;
                case UnitePoids.Quintal: valeur = 0.00001M; break;
                case UnitePoids.Kilogramme: valeur = 0.001M; break;
                case UnitePoids.Gramme: valeur = 1; break;
                case UnitePoids.Milligramme: valeur = 1000; break;
            }
            // A null poidsNetFDocLigne makes Value throw InvalidOperationException, so callers
            // must pass a value.
            return poidsNetFDocLigne.Value * valeur;
        }

        /// <summary>
        /// Says whether shipping costs can be taken from the shipping mode. Only sales quotes,
        /// orders, delivery preparations, deliveries and plain sales invoices qualify; returns,
        /// credit notes and every purchase or stock document give false.
        /// </summary>
        internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
        {
            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    return true;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    return false;
                case TypeDocument.FactureVente:
                    // FactureAvoir and FactureDeRetour sales invoices are excluded, so only
                    // Normale provenance gives true.
                    if (provenanceDocument != ProvenanceDocument.Normale) return false;
                    return true;
                default: return false;
            }
        }
    }
}
