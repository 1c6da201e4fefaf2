/*
 * Static predicates and small conversions that classify how a document line touches stock, based
 * on the document type, the document's provenance, the sign of the entered quantity and the
 * article's stock tracking kind. Internal document types 1 to 6 have no fixed behaviour. For
 * those, each method reads the type's configured stock movement (entry, exit or none) from the
 * ICacheHelper and decides from that. The class holds no state, so its methods can be called in
 * any order. Several predicates switch over nearly the same lists of document types, so adding or
 * moving a type means checking every switch. Two weight helpers give a signed coefficient to grams
 * and rescale a gram value into the dossier's weight unit.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// Only the Fabrication kind counts as a nomenclature here; every other TypeNomenclature
        /// value falls to the default and returns false.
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

        //PREREQUIS VERIFIES AVANT APPEL DE FONCTION : TYPE SUIVI STOCK ARTICLE != SERVICE, PAS D'ARTICLE AUTRE STOCK SUR LE DOCLIGNE, GESTION PAR EMPLACEMENTS ACTIF, PAS DE STRUCTURE ARTICLE PAQUET
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, ICacheHelper helper)
        {
            // With location management off, no document type needs location stock, so this check
            // comes before the type switch.
            if (!helper.GestionEmplacement)
            {
                return false;
            }

            // Only PreparationDeLivraisonVente looks at typeSuiviStock. Every other case decides
            // from the document type alone, or from the internal document's configured movement.
            switch (typeDocument)
            {
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        // An internal document takes part in location stock only when its
                        // configuration says it moves stock. A type configured with no movement
                        // returns false.
                        TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(typeDocument).TypeMouvementStockDocInterne;

                        if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock
                            || typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                        {
                            return true;
                        }

                        return false;
                    }

                case TypeDocument.PreparationDeLivraisonVente:
                    // A delivery preparation keeps location stock for ordinary articles, but not
                    // for serialised or lot-tracked ones. For example, a ParLot article on this
                    // type returns false while a FIFO article returns true.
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
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists the five tracking kinds that mean the article is followed in stock. Any other
        /// TypeSuiviStock value returns false, and GetTypeMouvementStock then reports no movement
        /// for such an article.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            switch (typeSuiviStock)
            {
                case TypeSuiviStock.Serialise:
                case TypeSuiviStock.CMUP:
                case TypeSuiviStock.FIFO:
                case TypeSuiviStock.LIFO:
                case TypeSuiviStock.ParLot:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Reads the article's tracking kind directly, so the article must not be null. It is true
        /// for exactly the FIFO and LIFO kinds.
        /// </summary>
        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.FIFO || article.TypeSuiviStock == TypeSuiviStock.LIFO;
        }

        /// <summary>
        /// This is the lot/serial counterpart of the FIFO/LIFO check. It is true only for ParLot
        /// and Serialise.
        /// </summary>
        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.ParLot || article.TypeSuiviStock == TypeSuiviStock.Serialise;
        }

        /// <summary>
        /// Decides whether the line's quantity must be checked against available stock. It combines
        /// the document type, the provenance for invoices, the sign of the quantity and the
        /// negative-stock preference. A zero quantity never needs a check.
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            //Pas de vérif dans les prépas / Commandes ... effectué à la mise à l'état
            if (quantite == decimal.Zero)
            {
                return false;
            }

            // In this method a negative quantity counts as stock coming in. So for a sales
            // delivery, 5 means stock going out and -5 means stock coming back.
            bool estEntreeStock = quantite < decimal.Zero;
            // The preference is inverted here: this flag is true when negative stock is NOT
            // allowed. That is the case where a shortage must be blocked, so most outgoing cases
            // below return this flag combined with the direction.
            bool gererStockNegatif = !helper.GetPreferences().GestionStockNegatifAutorisee;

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
                    // Purchase returns, sales deliveries and exit movements check stock only for
                    // outgoing lines under the no-negative-stock rule. For example, quantity 5
                    // with negative stock forbidden returns true, while -5 returns false.
                    return !estEntreeStock && gererStockNegatif;

                case TypeDocument.BonDeLivraisonVente:
                    return !estEntreeStock && gererStockNegatif;

                case TypeDocument.MouvementDeSortieStock:
                    return !estEntreeStock && gererStockNegatif;

                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    // Transfers and manufacturing documents always require the check, whatever the
                    // sign of the quantity and the preference.
                    return true;

                case TypeDocument.FactureVente:
                    // A sales invoice checks stock only when its provenance is Normale, because
                    // return, credit and rectifying invoices return false. Normale then follows
                    // the same outgoing rule as a delivery.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            return false;

                        case ProvenanceDocument.Normale:
                            return !estEntreeStock && gererStockNegatif;

                        case ProvenanceDocument.Rectificatif:
                        default:
                            return false;
                    }

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            // A purchase return invoice checks whenever negative stock is
                            // forbidden, whatever the sign. A normal purchase invoice checks only
                            // negative lines, for example -2 with negative stock forbidden returns
                            // true.
                            return gererStockNegatif;

                        case ProvenanceDocument.Normale:
                            return estEntreeStock && gererStockNegatif;

                        case ProvenanceDocument.FactureAvoir:
                            return false;

                        default:
                            return false;
                    }

                case TypeDocument.BonDeLivraisonAchat:
                    // On a purchase delivery a negative quantity reverses a receipt, so only that
                    // case can drain stock and need the check.
                    return estEntreeStock && gererStockNegatif;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Only an internal document configured as a stock exit requires the check.
                    // This holds regardless of the quantity's sign and of the negative-stock
                    // preference, as long as the quantity is not zero.
                    switch (helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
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
        /// Answers whether the document type accepts a negative quantity on a line. Invoices depend
        /// on provenance, and internal documents depend on their configured movement. Any type not
        /// listed returns false.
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

                case TypeDocument.FactureVente:
                    // Normal and credit invoices accept negative quantities, but return invoices
                    // do not. Provenances not named here, such as Rectificatif, fall to the
                    // default and return false.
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
                    TypeMouvementStockDocInterne mvtStock = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    // This is the reverse of the stock predicates: an internal document accepts
                    // negative quantities only when its configuration moves no stock. Entry or
                    // exit types return false.
                    if (mvtStock == TypeMouvementStockDocInterne.Aucun)
                    {
                        return true;
                    }

                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Answers whether lines of this document type take part in stock management at all. Order
        /// and preparation documents, as well as BonAvoirAchat, are included, unlike in the
        /// FIFO/LIFO and lot/serial predicates below. Invoices count whatever their provenance.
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

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    // Internal documents count as stock documents only when configured as an entry
                    // or an exit. Aucun returns false.
                    if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return true;
                    }

                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Same set of document types as EstTypeDocumentNecessitantNumLotSerie. Only physical
        /// movements count: deliveries, returns, stock movements, transfers and finished-production
        /// receipts. Invoices count only when they move goods themselves, that is with Normale or
        /// FactureDeRetour provenance.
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
                    ProvenanceDocument provenance = document.Provenance;

                    // Credit and rectifying invoices carry no physical movement, so they are
                    // excluded from FIFO/LIFO handling.
                    if (provenance == ProvenanceDocument.Normale || provenance == ProvenanceDocument.FactureDeRetour)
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
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return true;
                    }

                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Differs from EstTypeDocumentNecessitantNumLotSerie only by including SaisieDuRealise. So
        /// a line on that type is lot/serial managed even though a number is not demanded there.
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
                    ProvenanceDocument provenance = document.Provenance;

                    // As in the FIFO/LIFO predicate, only normal and return invoices take part.
                    // FactureAvoir and other provenances return false.
                    if (provenance == ProvenanceDocument.Normale || provenance == ProvenanceDocument.FactureDeRetour)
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
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return true;
                    }

                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists the document types on which a lot or serial number must be entered. This is the
        /// same set as EstDocumentAGestionStockFIFOLIFO and does not include SaisieDuRealise.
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

                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    ProvenanceDocument provenance = document.Provenance;
                    // An invoice with FactureAvoir provenance returns false here, and
                    // EstTypeDocumentInterdisantNumLotSerie forbids a number on it.
                    if (provenance == ProvenanceDocument.Normale || provenance == ProvenanceDocument.FactureDeRetour)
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
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    // An internal document needs a number when it moves stock in either direction.
                    // The Aucun configuration returns false here and true in
                    // EstTypeDocumentInterdisantNumLotSerie.
                    if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return true;
                    }
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Answers whether the line brings stock in, so that a new lot or serial number may be
        /// created rather than picked from existing stock. The direction depends on the document
        /// type and on the quantity's sign. A zero quantity returns false on every sign-based case.
        /// </summary>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeLivraisonAchat:
                    // A purchase delivery brings stock in with a positive quantity. A sales
                    // delivery brings it in only with a negative quantity, which reverses a
                    // shipment. For example, -1 on a sales delivery returns true.
                    return quantite > decimal.Zero;

                case TypeDocument.BonDeLivraisonVente:
                    return quantite < decimal.Zero;

                case TypeDocument.BonDeRetourVente:
                    return quantite > decimal.Zero;

                case TypeDocument.MouvementEntreeStock:
                    // An entry movement always counts as an entry, including for zero or negative
                    // quantities.
                    return true;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    // Only entry-configured internal documents allow new numbers. Exit and
                    // no-movement configurations return false.
                    if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock)
                    {
                        return true;
                    }

                    return false;

                case TypeDocument.FactureAchat:
                    // A purchase invoice allows entry only with Normale provenance and a positive
                    // quantity. Its return provenance returns false because it takes stock out.
                    return document.Provenance == ProvenanceDocument.Normale && quantite > decimal.Zero;

                case TypeDocument.FactureVente:
                    // A normal sales invoice behaves like a sales delivery, so a negative quantity
                    // means entry. A sales return invoice behaves like a sales return, so a
                    // positive quantity means entry.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            return quantite < decimal.Zero;

                        case ProvenanceDocument.FactureDeRetour:
                            return quantite > decimal.Zero;

                        default:
                            return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists the document types on which a lot or serial number must not be entered: quotes,
        /// credit notes, purchase preparations and orders, depreciation, and manufacturing
        /// preparation and order. Types in neither this list nor the required list, such as
        /// BonDeCommandeVente, neither require nor forbid a number.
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
                    // Only the credit provenance forbids a number on invoices. Rectificatif
                    // returns false here and also in the required-number predicate.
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
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    // Internal documents follow the opposite of the required-number rule: they
                    // forbid a number exactly when configured with no stock movement.
                    if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return false;
                    }
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the quantity with its stock sign. Return and credit invoices, whether sales or
        /// purchase, have their quantity negated, and every other document keeps the entered value.
        /// For example, 3 on a FactureAvoir gives -3, and 0 stays 0.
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
                            quantiteEffective = -quantiteEffective;
                            break;
                    }

                    break;
            }

            return quantiteEffective;
        }

        /// <summary>
        /// Maps a line to its stock movement kind. The document type, and the provenance for
        /// invoices, give the normal direction. A negative entered quantity reverses it. Articles
        /// without stock tracking get no movement at all.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive, ICacheHelper cacheHelper)
        {
            // The tracking check comes first, so an untracked article returns Aucun even on a
            // document type that would otherwise move stock.
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return TypeMouvement.Aucun;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.MouvementEntreeStock:
                    // On these types a positive quantity is an entry and a negative one an exit.
                    // For example, 4 on a purchase delivery gives EntreeQuantite, while -4 gives
                    // SortieQuantite.
                    if (quantiteSaisiePositive)
                    {
                        return TypeMouvement.EntreeQuantite;
                    }
                    return TypeMouvement.SortieQuantite;

                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.SaisieDuRealise:
                    // These types take stock out when positive, so a negative quantity becomes an
                    // entry.
                    if (quantiteSaisiePositive)
                    {
                        return TypeMouvement.SortieQuantite;
                    }
                    return TypeMouvement.EntreeQuantite;

                case TypeDocument.FactureVente:
                    // Only return and normal sales invoices move quantity. FactureAvoir and other
                    // provenances on a sales invoice fall to the default and give Aucun.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.EntreeQuantite;
                            }
                            return TypeMouvement.SortieQuantite;

                        case ProvenanceDocument.Normale:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieQuantite;
                            }
                            return TypeMouvement.EntreeQuantite;

                        default:
                            return TypeMouvement.Aucun;
                    }

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieQuantite;
                            }
                            return TypeMouvement.EntreeQuantite;

                        case ProvenanceDocument.FactureAvoir:
                            // A purchase credit invoice produces the Francs movement kinds instead
                            // of the quantity ones. A positive quantity gives SortieFrancs and a
                            // negative one gives EntreeFrancs, and BonAvoirAchat below follows the
                            // same mapping.
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieFrancs;
                            }
                            return TypeMouvement.EntreeFrancs;

                        case ProvenanceDocument.Normale:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.EntreeQuantite;
                            }
                            return TypeMouvement.SortieQuantite;

                        default:
                            return TypeMouvement.Aucun;
                    }

                case TypeDocument.BonAvoirAchat:
                    if (quantiteSaisiePositive)
                    {
                        return TypeMouvement.SortieFrancs;
                    }
                    return TypeMouvement.EntreeFrancs;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // An internal document configured with no movement matches neither case and
                    // falls through to Aucun.
                    switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.EntreeQuantite;
                            }
                            return TypeMouvement.SortieQuantite;

                        case TypeMouvementStockDocInterne.SortieStock:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieQuantite;
                            }
                            return TypeMouvement.EntreeQuantite;
                    }

                    return TypeMouvement.Aucun;

                default:
                    return TypeMouvement.Aucun;
            }
        }

        /// <summary>
        /// Returns a coefficient, not a converted weight. Multiplying a weight expressed in
        /// unitePoids by the result gives grams, with the sign flipped for return and credit
        /// provenances. For example, Kilogramme on a FactureAvoir gives -1000.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            int factor = 1;

            if (provenance == ProvenanceDocument.FactureDeRetour || provenance == ProvenanceDocument.FactureAvoir)
            {
                factor = -1;
            }

            decimal valeurCoefficient = decimal.One;

            // A unit not listed keeps the coefficient of 1, so it is treated as grams.
            switch (unitePoids)
            {
                case UnitePoids.Tonne:
                    valeurCoefficient = 1000000;
                    break;
                case UnitePoids.Quintal:
                    valeurCoefficient = 100000;
                    break;
                case UnitePoids.Kilogramme:
                    valeurCoefficient = 1000;
                    break;
                case UnitePoids.Gramme:
                    valeurCoefficient = decimal.One;
                    break;
                case UnitePoids.Milligramme:
                    valeurCoefficient = 0.001M;
                    break;
            }

            return factor * valeurCoefficient;
        }

        /// <summary>
        /// Rescales a gram value into the dossier's weight unit using the reciprocals of the
        /// ConvertToGrammes coefficients. For example, 2500 with Kilogramme gives 2.5. No sign is
        /// applied here. The weight must not be null, because .Value then throws
        /// InvalidOperationException.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            decimal valeurCoefficient = decimal.One;

            // As in ConvertToGrammes, a unit outside these five keeps a coefficient of 1 and
            // returns the value unchanged.
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
                    valeurCoefficient = 0.000001M;
                    break;
                case UnitePoids.Quintal:
                    valeurCoefficient = 0.00001M;
                    break;
                case UnitePoids.Kilogramme:
                    valeurCoefficient = 0.001M;
                    break;
                case UnitePoids.Gramme:
                    valeurCoefficient = decimal.One;
                    break;
                case UnitePoids.Milligramme:
                    valeurCoefficient = 1000;
                    break;
            }

            return poidsNetFDocLigne.Value * valeurCoefficient;
        }

        /// <summary>
        /// Answers whether shipping costs can be derived from the shipping mode. This is true only
        /// for sales quotes, orders, delivery preparations and deliveries, and for sales invoices
        /// with Normale provenance. Returns, credit notes and every purchase, stock or internal
        /// type return false.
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
