/*
 * Answers stock-handling questions about a document line. Each answer comes from the document
 * type, its provenance, the sign of the quantity and, for the six internal document types, the
 * stock movement type fetched through ICacheHelper.GetDocumentInterneInfo. The answers cover
 * whether a line manages stock, bin locations, FIFO/LIFO or lot/serial numbers, whether it needs a
 * sufficient-stock check, whether it allows negative quantities or lot/serial numbers, and which
 * way its stock moves. The code also signs quantities by provenance and converts weights to and
 * from grams. The class keeps no state of its own, and ICacheHelper supplies the settings, so the
 * methods can be called in any order.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    /// <summary>
    /// Holds no fields. Every method works only from its arguments and from what the helper
    /// returns.
    /// </summary>
    static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// True only for Fabrication. Every other nomenclature value gives false.
        /// </summary>
        internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
        {
            return typeNomenclature == TypeNomenclature.Fabrication;
        }

        /// <summary>
        /// Returns false at once when bin-location management is off in helper, so nothing else is
        /// read then. Otherwise sales deliveries, returns and invoices, purchase preparations,
        /// orders, deliveries, returns and invoices, stock entries and exits, transfers,
        /// fabrication orders and vouchers, and SaisieDuRealise manage bins. Unlisted types such as
        /// DevisVente or BonDeCommandeVente do not.
        /// </summary>
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, ICacheHelper helper)
        {
            if (!helper.GestionEmplacement)
                return false;

            switch (typeDocument)
            {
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

                // A sales delivery preparation handles bins only for articles without lot or
                // serial tracking: a ParLot article gives false, while a CMUP or FIFO article
                // gives true.
                case TypeDocument.PreparationDeLivraisonVente:
                    if (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot)
                        return false;
                    else 
                        return true;

                // For internal documents the answer depends on the movement type configured for
                // that document type. Only EntreeStock or SortieStock gives true, and Aucun or any
                // other value gives false.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        DocumentInterneInfo documentInterneInfo = helper.GetDocumentInterneInfo(typeDocument);
                        switch(documentInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                            case TypeMouvementStockDocInterne.SortieStock:
                                return true;
                            default:
                                return false;
                        }
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for CMUP, FIFO, LIFO, Serialise and ParLot. Aucun and any other value give
        /// false. GetTypeMouvementStock calls this first to return Aucun for untracked articles.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            return typeSuiviStock != TypeSuiviStock.Aucun
                && (typeSuiviStock == TypeSuiviStock.CMUP
                        || (typeSuiviStock == TypeSuiviStock.FIFO || typeSuiviStock == TypeSuiviStock.LIFO)
                        || (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot));
        }

        /// <summary>
        /// Reads the article's own tracking mode, so article must not be null. Together with
        /// EstArticleEnSuiviStockLotSerie and CMUP, these modes make up the tracked set of
        /// EstArticleASuiviStock.
        /// </summary>
        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return (article.TypeSuiviStock == TypeSuiviStock.FIFO || article.TypeSuiviStock == TypeSuiviStock.LIFO);
        }

        /// <summary>
        /// Groups Serialise and ParLot as the lot/serial modes. Whether a given document then
        /// requires, allows or forbids a number is decided by the EstTypeDocument…NumLotSerie
        /// methods.
        /// </summary>
        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot);
        }
        /// <summary>
        /// Decides whether a line with this quantity needs a sufficient-stock check. The document
        /// type picks the rule. For most outgoing cases the check applies only when the quantity
        /// takes stock out and the preferences forbid negative stock. Example: a
        /// BonDeLivraisonVente line of 3 with negative stock forbidden gives true, while the same
        /// line of -3, or with negative stock allowed, gives false.
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            // A zero quantity moves nothing, so it never needs a check, and the preferences are
            // not even read.
            if (quantite == 0m)
                return false;

            var quantitePositive = quantite > 0;
            // Read once for every nonzero quantity, even for the document types whose rule ignores
            // it.
            var stockNegatifInterdit = !helper.GetPreferences().GestionStockNegatifAutorisee;

            switch (document.TypeDocument)
            {
                // Orders, preparations, sales returns and sales credit notes never need the check,
                // whatever the sign of the quantity.
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    return false;


                // Purchase credit notes are never checked either. They sit in their own case with
                // the same result.
                case TypeDocument.BonAvoirAchat:
                    return false;

                // Purchase returns, sales deliveries and stock exits take stock out on a positive
                // quantity, so only a positive quantity with negative stock forbidden is checked.
                // Example: 5 gives true and -5 gives false.
                case TypeDocument.BonDeRetourAchat:
                    return quantitePositive && stockNegatifInterdit;

                case TypeDocument.BonDeLivraisonVente:
                    return quantitePositive && stockNegatifInterdit;

                case TypeDocument.MouvementDeSortieStock:
                    return quantitePositive && stockNegatifInterdit;

                // Transfers and fabrication documents are checked for any nonzero quantity,
                // whether or not negative stock is allowed and whatever its sign.
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;

                // A sales invoice is checked only with Normale provenance, a positive quantity and
                // negative stock forbidden. Return, credit-note, Rectificatif and unknown
                // provenances are not checked.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            return false;

                        case ProvenanceDocument.Normale:
                            return quantitePositive && stockNegatifInterdit;

                        case ProvenanceDocument.Rectificatif:
                        default:
                            return false;
                    }

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            // On a purchase document with FactureDeRetour provenance the check ignores the
                            // sign of the quantity and depends only on the negative-stock
                            // preference.
                            return stockNegatifInterdit;

                        case ProvenanceDocument.Normale:
                            // On Normale purchase documents and on receptions, only a negative
                            // quantity takes stock out, so only that case is checked.
                            return !quantitePositive && stockNegatifInterdit;

                        case ProvenanceDocument.FactureAvoir:
                        default:
                            return false;
                    }

                // A purchase delivery follows the Normale purchase invoice rule: -2 with negative
                // stock forbidden gives true, and 2 gives false.
                case TypeDocument.BonDeLivraisonAchat:
                    return !quantitePositive && stockNegatifInterdit;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents configured as SortieStock are checked for any nonzero
                    // quantity, regardless of its sign or the negative-stock preference.
                    // EntreeStock, Aucun and any other type give false.
                    DocumentInterneInfo documentInterneInfo = helper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (documentInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;

                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.Aucun:
                        default:
                            return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Tells whether the document type accepts a negative line quantity. Deliveries and credit
        /// notes of both sales and purchases accept one, and so do Normale or FactureAvoir
        /// invoices. Quotes, orders, preparations, returns, stock entries and exits do not, and
        /// neither does any unlisted type such as transfers or fabrication documents.
        /// </summary>
        internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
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

                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonAvoirAchat:
                    return true;

                // A sales invoice with FactureDeRetour provenance refuses negative quantities,
                // while Normale and FactureAvoir accept them. Rectificatif and any other
                // provenance fall to false.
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

                // Purchase invoices use exactly the same provenance rule as sales invoices.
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

                //Analyser les TypeMouvementStockDocInterne
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Reversed from the other internal-document checks: only a document configured
                    // with Aucun accepts negative quantities. EntreeStock and SortieStock
                    // documents give false.
                    DocumentInterneInfo documentInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (documentInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                            return true;

                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                        default:
                            return false;
                    }//Analyser les TypeMouvementStockDocInterne

                default:
                    return false;
            }
        }

        /// <summary>
        /// True when lines of this document type affect stock at all. Unlike
        /// DoitGererStockEmplacement, this also counts sales orders, sales delivery preparations,
        /// purchase credit notes and fabrication preparations, and it ignores the bin-location
        /// setting. Quotes, sales credit notes and unlisted types give false.
        /// </summary>
        internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
        {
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
                //////////////Types internes////////////////
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // An internal document counts as a stock document only when it is configured
                    // with an EntreeStock or SortieStock movement.
                    DocumentInterneInfo documentInterneInfo = helper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (documentInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;

                        default:
                            return false;
                    }
                //////////////Types internes////////////////
                default:
                    return false;
            }
        }

        /// <summary>
        /// True for document types whose lines are handled under FIFO/LIFO stock. These are
        /// deliveries and returns of both sides, stock entries and exits, transfers, fabrication
        /// vouchers, Normale or FactureDeRetour invoices, and internal documents that enter or exit
        /// stock. Orders, preparations, credit notes and SaisieDuRealise give false.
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

                // Invoices count only with provenances that GetTypeMouvementStock turns into
                // quantity movements, which are Normale and FactureDeRetour. FactureAvoir,
                // Rectificatif and any other provenance give false.
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.Normale:
                            return true;

                        case ProvenanceDocument.FactureAvoir:
                        default:
                            return false;
                    }

                //Documents internes
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    DocumentInterneInfo documentInterneInfo = helper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (documentInterneInfo.TypeMouvementStockDocInterne)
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
        /// Covers the same set as EstDocumentAGestionStockFIFOLIFO plus SaisieDuRealise. That type
        /// therefore manages lot/serial stock here without being a FIFO/LIFO document.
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
                case TypeDocument.SaisieDuRealise:
                    return true;

                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.Normale:
                            return true;

                        case ProvenanceDocument.FactureAvoir:
                        default:
                            return false;
                    }

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    DocumentInterneInfo documentInterneInfo = helper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (documentInterneInfo.TypeMouvementStockDocInterne)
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
        /// Gives the same answer as EstDocumentAGestionStockFIFOLIFO for every document type and
        /// provenance. It differs from EstDocumentAGestionStockNumeroLotSerie only by leaving out
        /// SaisieDuRealise, so a SaisieDuRealise line manages lot/serial stock without this method
        /// requiring a number.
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
                    return true;

                // Written as a boolean expression instead of a nested switch, with the same
                // result: FactureAvoir, Rectificatif and any other provenance give false.
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    return document.Provenance == ProvenanceDocument.FactureDeRetour
                        || document.Provenance == ProvenanceDocument.Normale;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    DocumentInterneInfo documentInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (documentInterneInfo.TypeMouvementStockDocInterne)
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
        /// Tells whether a lot/serial line brings new stock in, which depends on both the document
        /// and the sign of the quantity. For example, a delivery with -1 is a return into stock,
        /// and a reception with 1 is a receipt. A MouvementEntreeStock is always an entry, even with a zero
        /// or negative quantity.
        /// </summary>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                // Purchase deliveries and sales returns bring stock in on a positive quantity, and
                // sales deliveries on a negative one. A zero quantity gives false for all three.
                case TypeDocument.BonDeLivraisonAchat:
                    return quantite > 0;

                case TypeDocument.BonDeLivraisonVente:
                    return quantite < 0;

                case TypeDocument.BonDeRetourVente:
                    return quantite > 0;

                case TypeDocument.MouvementEntreeStock:
                    return true;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents answer from configuration alone. An EntreeStock document
                    // counts as an entry even for a negative or zero quantity, and a SortieStock
                    // or Aucun one never does.
                    DocumentInterneInfo documentInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    return documentInterneInfo.TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock;

                // Only Normale purchase invoices with a positive quantity count. FactureDeRetour,
                // FactureAvoir and other provenances give false, as does a zero quantity.
                case TypeDocument.FactureAchat:
                    return document.Provenance == ProvenanceDocument.Normale && quantite > 0;

                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // A Normale invoice brings stock in only when its quantity is negative,
                            // and a FactureDeRetour invoice only when it is positive, which mirrors the
                            // directions in GetTypeMouvementStock.
                            return quantite < 0;

                        case ProvenanceDocument.FactureDeRetour:
                            return quantite > 0;

                        // FactureAvoir, Rectificatif and any other provenance give false whatever
                        // the quantity.
                        default:
                            return false;
                    }

                // Every other type gives false whatever the sign, including stock exits,
                // transfers, fabrication vouchers and purchase returns.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Tells whether the document type forbids lot/serial numbers on its lines. It is not the
        /// negation of EstTypeDocumentNecessitantNumLotSerie: unlisted types such as
        /// BonDeCommandeVente or PreparationDeLivraisonVente give false from both, so there a
        /// number is neither required nor forbidden.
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
                    // Invoices and purchase documents forbid lot/serial numbers only with
                    // FactureAvoir provenance. FactureDeRetour and Normale provenance require them instead.
                    return document.Provenance == ProvenanceDocument.FactureAvoir;
                ///Types internes////////////////////////////////////////////////
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents invert the usual result. Those configured to enter or
                    // exit stock allow numbers, and Aucun or any other movement type forbids them.
                    DocumentInterneInfo documentInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (documentInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return false;

                        default:
                            return true;
                    }
                //Types internes////////////////////////////////////////////////
                default:
                    return false;
            }
        }

        /// <summary>
        /// For invoices and purchase documents with FactureDeRetour or FactureAvoir provenance, the entered
        /// quantity is negated. For example, 5 becomes -5 and -2 becomes 2. Every other document
        /// type and provenance returns the quantity unchanged.
        /// </summary>
        internal static decimal GetQuantiteEffective(decimal quantite, Document document)
        {
            // Starts from the entered quantity, so every case that does not negate returns it
            // unchanged, including Normale and Rectificatif invoices.
            decimal quantiteEffective = quantite;
            switch (document.TypeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            quantiteEffective = -quantiteEffective;
                            break;
                    }
                    break;
            }
            return quantiteEffective;
        }

        /// <summary>
        /// Maps a line to the direction its stock moves. The same document type can give opposite
        /// directions depending on the sign of the entered quantity. Articles without stock
        /// tracking always get Aucun, whatever the document.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive, ICacheHelper cacheHelper)
        {
            // Checked first, so an untracked article returns Aucun before the helper is asked
            // about internal document types.
            if (!EstArticleASuiviStock(article.TypeSuiviStock))
                return TypeMouvement.Aucun;



            // The plain documents split into two groups. Entry-type documents map a positive
            // entered quantity to EntreeQuantite, exit-type documents map it to SortieQuantite,
            // and a negative quantity flips each. Example: a BonDeLivraisonVente line entered as
            // -4 gives EntreeQuantite.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.MouvementEntreeStock:
                    return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;

                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.SaisieDuRealise:
                    return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

                // Sales invoices with FactureAvoir provenance have no case of their own, so like
                // Rectificatif they give Aucun.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            // An invoice with FactureDeRetour provenance moves stock in the opposite
                            // direction to a Normale invoice.
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;

                        case ProvenanceDocument.Normale:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

                        case ProvenanceDocument.Rectificatif:
                        default:
                            return TypeMouvement.Aucun;
                    }

                // A Normale purchase invoice moves stock the same way as a purchase delivery, and
                // a FactureDeRetour one moves it the opposite way.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

                        case ProvenanceDocument.FactureAvoir:
                            // Purchase documents with FactureAvoir provenance, and value credit
                            // notes, move only value (SortieFrancs/EntreeFrancs) and not
                            // quantity.
                            return quantiteSaisiePositive ? TypeMouvement.SortieFrancs : TypeMouvement.EntreeFrancs;

                        case ProvenanceDocument.Normale:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;

                        case ProvenanceDocument.Rectificatif:
                        default:
                            return TypeMouvement.Aucun;
                    }

                // Purchase credit notes move only value, in the same direction as a FactureAvoir
                // purchase invoice: a positive quantity gives SortieFrancs and a negative one
                // gives EntreeFrancs.
                case TypeDocument.BonAvoirAchat:
                    return quantiteSaisiePositive ? TypeMouvement.SortieFrancs : TypeMouvement.EntreeFrancs;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // For internal documents the direction comes from the configured movement type
                    // of that document type. Any type other than Entree or Sortie gives Aucun.
                    DocumentInterneInfo documentInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (documentInterneInfo.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;

                        case TypeMouvementStockDocInterne.SortieStock:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

                        default:
                            return TypeMouvement.Aucun;
                    }
                // Quotes, orders, preparations, sales credit notes, transfers, fabrication
                // documents and any other unlisted type give Aucun here, even for tracked
                // articles.
                default:
                    return TypeMouvement.Aucun;
            }
        }

        /// <summary>
        /// Returns the factor that turns one unit of the given weight unit into grams, signed by
        /// provenance. For FactureDeRetour or FactureAvoir provenance the factor is negative, so Kilogramme
        /// gives -1000 and Tonne gives -1000000. This matches the sign flip in GetQuantiteEffective
        /// for the same provenances. An unlisted unit keeps the default factor of 1, the same as
        /// Gramme.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            // The sign is an int that is multiplied into the decimal factor on return, so
            // Milligramme with FactureAvoir provenance gives exactly -0.001.
            int signe = 1;
            if(provenance == ProvenanceDocument.FactureDeRetour || provenance == ProvenanceDocument.FactureAvoir)
            {
                signe = -1;
            }

            // Starts at 1, so a unit with no case of its own is treated as grams.
            decimal ret = 1;
            switch(unitePoids)
            {
                case UnitePoids.Tonne:
                    ret = 1000000;
                    break;

                case UnitePoids.Quintal:
                    ret = 100000;
                    break;

                case UnitePoids.Kilogramme:
                    ret = 1000;
                    break;

                case UnitePoids.Gramme:
                    ret = 1;
                    break;

                case UnitePoids.Milligramme:
                    ret = 0.001m;
                    break;
            }

            return signe * ret;
        }

        /// <summary>
        /// Multiplies the weight by the reciprocal of the ConvertToGrammes factor for the same
        /// unit, with no provenance sign, so a gram value becomes a value in the folder's unit.
        /// Example: 2500 with Kilogramme gives 2.5, and 2 with Milligramme gives 2000. An unlisted
        /// unit leaves the value unchanged.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            decimal ret = 1;
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
                    ret = 0.000001m;
                    break;

                case UnitePoids.Quintal:
                    ret = 0.00001m;
                    break;

                case UnitePoids.Kilogramme:
                    ret = 0.001m;
                    break;

                case UnitePoids.Gramme:
                    ret = 1;
                    break;

                case UnitePoids.Milligramme:
                    ret = 1000;
                    break;
            }

            // Value throws InvalidOperationException when poidsNetFDocLigne is null, so callers
            // must pass a weight even though the parameter type is nullable.
            return poidsNetFDocLigne.Value * ret;
        }

        /// <summary>
        /// Tells whether shipping costs may be filled from the delivery mode. Only sales documents
        /// up to delivery and Normale invoices qualify; returns and financial credit notes never do.
        /// </summary>
        internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
        {
            switch(typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    return true;

                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    return false;

                // Sales invoices qualify only with Normale provenance. FactureDeRetour,
                // FactureAvoir, Rectificatif and other provenances give false.
                case TypeDocument.FactureVente:
                    if (provenanceDocument != ProvenanceDocument.Normale)
                        return false;

                    return true;

                // Purchase, stock and internal documents, and any other unlisted type, never take
                // shipping costs from the delivery mode.
                default:
                    return false;
            }
        }
    }
}
