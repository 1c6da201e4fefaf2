using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Shared rules that map a document type, and for invoices its provenance, to stock behaviour.
    /// Every method returns false or None for types it does not list, so a newly added document
    /// type gets no stock handling until it is added to each switch.
    /// </summary>
    internal static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// True only for the three nomenclature kinds listed below. Every other value, including
        /// any added to the enum later, counts as not a nomenclature.
        /// </summary>
        internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
                case TypeNomenclature.NomenclatureSimple:
                case TypeNomenclature.NomenclatureFantome:
                case TypeNomenclature.NomenclatureKit:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Decides whether the line must carry a stock location. Internal documents 1 to 6 depend
        /// on their configured movement kind, and the lookup throws if that configuration does not
        /// exist.
        /// </summary>
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, IExistenceChecker existenceChecker)
        {
            switch (typeDocument)
            {
                // A delivery preparation takes a location only for articles without serial or lot
                // tracking.
                case TypeDocument.PreparationLivraison:
                    if (typeSuiviStock == TypeSuiviStock.Serie || typeSuiviStock == TypeSuiviStock.Lot)
                    {
                        return false;
                    }

                    return true;
                case TypeDocument.BonLivraison:
                case TypeDocument.BonRetour:
                case TypeDocument.Facture:
                case TypeDocument.PreparationCommandeAchat:
                case TypeDocument.BonCommandeAchat:
                case TypeDocument.BonLivraisonAchat:
                case TypeDocument.BonRetourAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.MouvementEntree:
                case TypeDocument.MouvementSortie:
                case TypeDocument.VirementDepot:
                case TypeDocument.OrdreFabrication:
                case TypeDocument.BonFabrication:
                case TypeDocument.DocumentInterne7:
                    return true;
                case TypeDocument.BonAvoir:
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.DepreciationStock:
                case TypeDocument.PreparationFabrication:
                    return false;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Entry and exit movements take a location. Transfer and location-complement
                    // do not, and neither does any other movement kind.
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(typeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Entree:
                        case TypeMouvementStockDocInterne.Sortie:
                            return true;
                        case TypeMouvementStockDocInterne.Transfert:
                        case TypeMouvementStockDocInterne.ComplementEmplacement:
                            return false;
                    }
                    //// Pour le cas où aucun switch case ne correspond.
                    return false;
            }

            // Reached by every type not listed above, such as quotes and customer orders.
            return false;
        }

        /// <summary>
        /// This relies on the declaration order of TypeSuiviStock. Any value after Lot is treated
        /// as untracked, and so is AucunSuivi. If the enum is reordered or a value is inserted
        /// before Lot, this result changes.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            return typeSuiviStock != TypeSuiviStock.AucunSuivi && typeSuiviStock <= TypeSuiviStock.Lot;
        }

        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.LIFO || article.TypeSuiviStock == TypeSuiviStock.FIFO;
        }

        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.Lot || article.TypeSuiviStock == TypeSuiviStock.Serie;
        }

        /// <summary>
        /// Reads the negative-stock permission from the cached preferences. A quantity of zero
        /// never needs a check. The table must stay in step with NecessiteControleStockSuffisant,
        /// which applies the same rules with a flag supplied by the caller.
        /// </summary>
        internal static bool NecessiteControleStock(Document document, decimal quantite, ICacheHelper helper)
        {
            if (quantite == decimal.Zero)
            {
                return false;
            }

            bool quantiteEstNegative = quantite < decimal.Zero;
            // This is true when the preferences forbid negative stock. That is the opposite of
            // what the variable name suggests, so every use below means "check only when negative
            // stock is forbidden".
            bool stockEstNegatif = !helper.GetPreferences().GestionStockNegatifAutorisee;

            switch (document.TypeDocument)
            {
                case TypeDocument.BonCommande:
                case TypeDocument.PreparationLivraison:
                case TypeDocument.BonRetour:
                case TypeDocument.BonAvoir:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationCommandeAchat:
                case TypeDocument.BonCommandeAchat:
                    return false;

                case TypeDocument.BonAvoirAchat:
                    return false;

                // Outgoing documents are checked only for positive quantities. A negative quantity
                // puts stock back, so it cannot drive stock below zero.
                case TypeDocument.BonRetourAchat:
                    return !quantiteEstNegative && stockEstNegatif;

                case TypeDocument.BonLivraison:
                    return !quantiteEstNegative && stockEstNegatif;

                case TypeDocument.MouvementSortie:
                    return !quantiteEstNegative && stockEstNegatif;

                // Transfers and manufacturing documents are always checked, whatever the sign of
                // the quantity and whatever the preference.
                case TypeDocument.VirementDepot:
                case TypeDocument.PreparationFabrication:
                case TypeDocument.OrdreFabrication:
                case TypeDocument.BonFabrication:
                    return true;

                // A customer invoice moves stock out like a delivery. Internal and supplier
                // invoices are not checked here.
                case TypeDocument.Facture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Interne:
                        case ProvenanceDocument.Fournisseur:
                            return false;
                        case ProvenanceDocument.Client:
                            return !quantiteEstNegative && stockEstNegatif;
                        case ProvenanceDocument.Transport:
                        default:
                            return false;
                    }

                // On a purchase invoice the sign rule is reversed. A client provenance is checked
                // only for negative quantities, and an internal provenance whenever negative stock
                // is forbidden, whatever the sign.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Interne:
                            return stockEstNegatif;
                        case ProvenanceDocument.Client:
                            return quantiteEstNegative && stockEstNegatif;
                        case ProvenanceDocument.Fournisseur:
                            return false;
                        default:
                            return false;
                    }

                // A purchase receipt normally adds stock, so only a negative quantity, which
                // removes stock, needs a check.
                case TypeDocument.BonLivraisonAchat:
                    return quantiteEstNegative && stockEstNegatif;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // The cached lookup is used here, unlike the throwing lookup in
                    // NecessiteControleStockSuffisant. Only exit movements are checked.
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Sortie:
                            return true;
                        case TypeMouvementStockDocInterne.Entree:
                        case TypeMouvementStockDocInterne.Transfert:
                        case TypeMouvementStockDocInterne.Ouverture:
                        case TypeMouvementStockDocInterne.ComplementEmplacement:
                            return false;
                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// Same decision table as NecessiteControleStock, but the caller decides whether negative
        /// stock is forbidden. Internal document info is fetched through the existence checker,
        /// which throws if it is missing. Keep both tables aligned when changing either one.
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, IExistenceChecker existenceChecker, bool stockNegatifInterdit)
        {
            if (quantite == decimal.Zero)
            {
                return false;
            }

            // Zero was handled above, so this flag separates only strictly negative quantities
            // from strictly positive ones.
            bool quantiteEstNegative = quantite < decimal.Zero;

            switch (document.TypeDocument)
            {
                case TypeDocument.BonCommande:
                case TypeDocument.PreparationLivraison:
                case TypeDocument.BonRetour:
                case TypeDocument.BonAvoir:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationCommandeAchat:
                case TypeDocument.BonCommandeAchat:
                    return false;

                case TypeDocument.BonAvoirAchat:
                    return false;

                case TypeDocument.BonRetourAchat:
                    return !quantiteEstNegative && stockNegatifInterdit;

                case TypeDocument.BonLivraison:
                    return !quantiteEstNegative && stockNegatifInterdit;

                case TypeDocument.MouvementSortie:
                    return !quantiteEstNegative && stockNegatifInterdit;

                case TypeDocument.VirementDepot:
                case TypeDocument.PreparationFabrication:
                case TypeDocument.OrdreFabrication:
                case TypeDocument.BonFabrication:
                    return true;

                case TypeDocument.Facture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Interne:
                        case ProvenanceDocument.Fournisseur:
                            return false;
                        case ProvenanceDocument.Client:
                            return !quantiteEstNegative && stockNegatifInterdit;
                        case ProvenanceDocument.Transport:
                        default:
                            return false;
                    }

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Interne:
                            return stockNegatifInterdit;
                        case ProvenanceDocument.Client:
                            // Reversed sign rule for purchase invoices. An example: a
                            // client-provenance line with quantity -3 is checked when
                            // stockNegatifInterdit is true, and a line with quantity +3 is not.
                            return quantiteEstNegative && stockNegatifInterdit;
                        case ProvenanceDocument.Fournisseur:
                            return false;
                        default:
                            return false;
                    }

                case TypeDocument.BonLivraisonAchat:
                    return quantiteEstNegative && stockNegatifInterdit;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Sortie:
                            return true;
                        case TypeMouvementStockDocInterne.Entree:
                        case TypeMouvementStockDocInterne.Transfert:
                        case TypeMouvementStockDocInterne.Ouverture:
                        case TypeMouvementStockDocInterne.ComplementEmplacement:
                            return false;
                        default:
                            return false;
                    }
            }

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
            switch (document.TypeDocument)
            {
                case TypeDocument.Devis:
                case TypeDocument.BonCommande:
                case TypeDocument.PreparationLivraison:
                case TypeDocument.BonRetour:
                case TypeDocument.PreparationCommandeAchat:
                case TypeDocument.BonCommandeAchat:
                case TypeDocument.BonRetourAchat:
                case TypeDocument.MouvementEntree:
                case TypeDocument.MouvementSortie:
                    return false;

                case TypeDocument.BonLivraison:
                case TypeDocument.BonAvoir:
                case TypeDocument.BonLivraisonAchat:
                case TypeDocument.BonAvoirAchat:
                    return true;

                case TypeDocument.Facture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Interne:
                            return false;
                        case ProvenanceDocument.Client:
                        case ProvenanceDocument.Fournisseur:
                            return true;
                    }

                    // Reached for any provenance not listed above, such as transport.
                    return false;

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Interne:
                            return false;
                        case ProvenanceDocument.Client:
                        case ProvenanceDocument.Fournisseur:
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
                        case TypeMouvementStockDocInterne.Transfert:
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
            switch (document.TypeDocument)
            {
                case TypeDocument.BonCommande:
                case TypeDocument.PreparationLivraison:
                case TypeDocument.BonLivraison:
                case TypeDocument.BonRetour:
                case TypeDocument.Facture:
                case TypeDocument.PreparationCommandeAchat:
                case TypeDocument.BonCommandeAchat:
                case TypeDocument.BonLivraisonAchat:
                case TypeDocument.BonRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.MouvementEntree:
                case TypeDocument.MouvementSortie:
                case TypeDocument.VirementDepot:
                case TypeDocument.PreparationFabrication:
                case TypeDocument.OrdreFabrication:
                case TypeDocument.BonFabrication:
                case TypeDocument.DocumentInterne7:
                    return true;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Entree:
                        case TypeMouvementStockDocInterne.Sortie:
                            return true;

                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// Types that post FIFO/LIFO stock entries. Invoices count only for internal or client
        /// provenance. A supplier-provenance invoice breaks out of the switch and returns false.
        /// </summary>
        internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, IExistenceChecker existenceChecker)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonLivraison:
                case TypeDocument.BonRetour:
                case TypeDocument.BonLivraisonAchat:
                case TypeDocument.BonRetourAchat:
                case TypeDocument.MouvementEntree:
                case TypeDocument.MouvementSortie:
                case TypeDocument.VirementDepot:
                case TypeDocument.BonFabrication:
                    return true;

                case TypeDocument.Facture:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Interne:
                        case ProvenanceDocument.Client:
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
                        case TypeMouvementStockDocInterne.Entree:
                        case TypeMouvementStockDocInterne.Sortie:
                            return true;

                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// Same list as the FIFO/LIFO rule plus DocumentInterne7.
        /// </summary>
        internal static bool EstDocumentAGestionStockNumeroLotSerie(Document document, IExistenceChecker existenceChecker)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonLivraison:
                case TypeDocument.BonRetour:
                case TypeDocument.BonLivraisonAchat:
                case TypeDocument.BonRetourAchat:
                case TypeDocument.MouvementEntree:
                case TypeDocument.MouvementSortie:
                case TypeDocument.VirementDepot:
                case TypeDocument.BonFabrication:
                case TypeDocument.DocumentInterne7:
                    return true;

                case TypeDocument.Facture:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Interne:
                        case ProvenanceDocument.Client:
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
                        case TypeMouvementStockDocInterne.Entree:
                        case TypeMouvementStockDocInterne.Sortie:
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
            switch (document.TypeDocument)
            {
                case TypeDocument.BonLivraison:
                case TypeDocument.BonRetour:
                case TypeDocument.BonLivraisonAchat:
                case TypeDocument.BonRetourAchat:
                case TypeDocument.MouvementEntree:
                case TypeDocument.MouvementSortie:
                case TypeDocument.VirementDepot:
                case TypeDocument.BonFabrication:
                    return true;

                case TypeDocument.Facture:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Interne:
                        case ProvenanceDocument.Client:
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
                        case TypeMouvementStockDocInterne.Entree:
                        case TypeMouvementStockDocInterne.Sortie:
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
            switch (document.TypeDocument)
            {
                case TypeDocument.BonLivraisonAchat:
                    return quantite > decimal.Zero;

                case TypeDocument.BonLivraison:
                    return quantite < decimal.Zero;

                case TypeDocument.BonRetour:
                    return quantite > decimal.Zero;

                case TypeDocument.MouvementEntree:
                    return true;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    return existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(document.TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.Entree;

                case TypeDocument.FactureAchat:
                    // A purchase invoice counts as an entry only for client provenance with a
                    // positive quantity.
                    return document.Provenance == ProvenanceDocument.Client && quantite > decimal.Zero;

                case TypeDocument.Facture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Client:
                            return quantite < decimal.Zero;

                        case ProvenanceDocument.Interne:
                            return quantite > decimal.Zero;
                    }

                    break;
            }

            return false;
        }

        /// <summary>
        ///     Révèle les types de documents interdisant la saisie de numéros de lot serie.
        /// </summary>
        internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, IExistenceChecker existenceChecker)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.Devis:
                case TypeDocument.BonAvoir:
                case TypeDocument.PreparationCommandeAchat:
                case TypeDocument.BonCommandeAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.DepreciationStock:
                case TypeDocument.PreparationFabrication:
                case TypeDocument.OrdreFabrication:
                    return true;

                case TypeDocument.Facture:
                case TypeDocument.FactureAchat:
                    // Supplier-provenance invoices forbid lot or serial entry. Every other
                    // provenance returns false here.
                    return document.Provenance == ProvenanceDocument.Fournisseur;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = existenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Entree:
                        case TypeMouvementStockDocInterne.Sortie:
                            return false;
                        default:
                            return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// Invoices of internal or supplier provenance reverse the sign. For example, 5 becomes -5
        /// and -2 becomes 2. Every other document returns the quantity unchanged.
        /// </summary>
        internal static decimal GetQuantiteEffective(decimal quantite, Document document)
        {
            decimal quantiteEffective = quantite;
            if (document.TypeDocument == TypeDocument.Facture || document.TypeDocument == TypeDocument.FactureAchat)
            {
                switch (document.Provenance)
                {
                    case ProvenanceDocument.Interne:
                    case ProvenanceDocument.Fournisseur:
                        quantiteEffective = -quantiteEffective;
                        break;
                }
            }

            return quantiteEffective;
        }

        /// <summary>
        /// Returns None for articles without stock tracking, whatever the document type. Supplier
        /// purchase invoices and purchase credit notes give Avoir rather than an entry or an exit.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, ICacheHelper cacheHelper)
        {
            if (!EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return TypeMouvement.None;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.BonRetour:
                case TypeDocument.BonLivraisonAchat:
                case TypeDocument.MouvementEntree:
                    return TypeMouvement.Entree;

                case TypeDocument.BonLivraison:
                case TypeDocument.BonRetourAchat:
                case TypeDocument.MouvementSortie:
                case TypeDocument.DocumentInterne7:
                    return TypeMouvement.Sortie;

                case TypeDocument.Facture:
                    switch (document.Provenance)
                    {
                        // A sales invoice of internal provenance is an entry, while a purchase
                        // invoice of internal provenance is an exit. These are mirrored on
                        // purpose, so do not merge the two switches.
                        case ProvenanceDocument.Interne:
                            return TypeMouvement.Entree;
                        case ProvenanceDocument.Client:
                            return TypeMouvement.Sortie;
                    }

                    break;

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Interne:
                            return TypeMouvement.Sortie;
                        case ProvenanceDocument.Fournisseur:
                            return TypeMouvement.Avoir;
                        case ProvenanceDocument.Client:
                            return TypeMouvement.Entree;
                    }

                    break;

                case TypeDocument.BonAvoirAchat:
                    return TypeMouvement.Avoir;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Only entry and exit kinds produce a movement. Transfers and other kinds fall
                    // through to None.
                    TypeMouvementStockDocInterne typeMouvementStockInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockInterne)
                    {
                        case TypeMouvementStockDocInterne.Entree:
                            return TypeMouvement.Entree;
                        case TypeMouvementStockDocInterne.Sortie:
                            return TypeMouvement.Sortie;
                    }

                    break;
            }

            return TypeMouvement.None;
        }

        /// <summary>
        /// Returns the grams-per-unit factor signed by provenance. For example, Kilogramme gives
        /// 1000, or -1000 for internal or supplier provenance. An unlisted unit keeps the factor 1.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            int multiplicatorSigne = 1;
            if (provenance == ProvenanceDocument.Interne || provenance == ProvenanceDocument.Fournisseur)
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
                    // The decimal(double) constructor rounds to 15 significant digits, so 0.001 is
                    // stored exactly.
                    unitePoidsDossier = new decimal(0.001);
                    break;
            }

            return multiplicatorSigne * unitePoidsDossier;
        }

        /// <summary>
        /// This is the inverse of ConvertToGrammes, without the sign. For example, 2500 grams with
        /// Kilogramme gives 2500 × 0.001 = 2.5. The cast below throws InvalidOperationException
        /// when poidsNetFDocLigne is null.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            decimal poidsUniteArticle = decimal.One;
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
                    // These factors are the reciprocals of the ones in ConvertToGrammes. Change
                    // both together.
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
            // qualify only when the provenance is client, and every purchase, stock or internal
            // type returns false.
            switch (typeDocument)
            {
                case TypeDocument.Devis:
                case TypeDocument.BonCommande:
                case TypeDocument.PreparationLivraison:
                case TypeDocument.BonLivraison:
                    return true;

                case TypeDocument.BonRetour:
                case TypeDocument.BonAvoir:
                    return false;

                case TypeDocument.Facture:
                    if (provenanceDocument == ProvenanceDocument.Client)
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
