/*
 * Static predicates and conversions that decide how a document line interacts with stock. They use
 * the document's TypeDocument, its Provenance, the sign of the line quantity and cached settings
 * to answer several questions: whether locations, lot/serial numbers or FIFO/LIFO apply, whether a
 * stock sufficiency check must run, whether negative quantities are accepted, and which movement
 * direction results. They also compute weight unit factors. No state is kept; the only shared
 * input is the ICacheHelper, which supplies the location flag, the preferences and the stock
 * movement configured for internal documents 1 to 6. Every method that handles those six types
 * resolves them through GetDocumentInterneInfo, and invoices are split further on Provenance.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal static class DocumentLigneStaticFunctionHelper
    {

        /// <summary>
        /// Only Fabrication counts as a nomenclature with components; every other TypeNomenclature
        /// value falls out of the switch and returns false.
        /// </summary>
        internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
                case TypeNomenclature.Fabrication:
                    return true;

            }

            return false;
        }


        /// <summary>
        /// Decides whether the line must track stock per storage location, combining the global
        /// location flag, the document type and, for sales delivery preparations only, the
        /// article's tracking mode.
        /// </summary>
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, ICacheHelper helper)
        {
            // When location management is off in the cache, no document type manages locations, so
            // the switch and any GetDocumentInterneInfo lookup are skipped.
            if (!helper.GestionEmplacement)
                return false;

            switch (typeDocument)
            {
                // Example: a PreparationDeLivraisonVente line for a ParLot or Serialise article
                // returns false, while the same article on a BonDeLivraisonVente returns true.
                case TypeDocument.PreparationDeLivraisonVente:
                    if (typeSuiviStock == TypeSuiviStock.ParLot || typeSuiviStock == TypeSuiviStock.Serialise)
                        return false;
                    return true;
                case TypeDocument.BonDeLivraisonVente: return true;
                case TypeDocument.BonDeRetourVente: return true;
                case TypeDocument.FactureVente: return true;
                case TypeDocument.PreparationDeCommandeAchat: return true;
                case TypeDocument.BonDeCommandeAchat: return true;
                case TypeDocument.BonDeLivraisonAchat: return true;
                case TypeDocument.BonDeRetourAchat: return true;
                case TypeDocument.FactureAchat: return true;
                case TypeDocument.MouvementEntreeStock: return true;
                case TypeDocument.MouvementDeSortieStock: return true;
                case TypeDocument.VirementDeDepotDepotStock: return true;
                case TypeDocument.OrdreDeFabricationStock: return true;
                case TypeDocument.BonDeFabricationStock: return true;
                case TypeDocument.SaisieDuRealise: return true;
                // The six internal document types share one branch whose answer comes from the
                // stock movement configured for that type in the cache, not from the type itself.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var matchDocInterneInfo = helper.GetDocumentInterneInfo(typeDocument);
                    // Only a configured entry or exit movement needs locations; any other
                    // configured value, such as Aucun, returns false.
                    if (matchDocInterneInfo.TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || matchDocInterneInfo.TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                        return true;
                    return false;
                // Types not listed, such as DevisVente, BonDeCommandeVente or the credit notes,
                // never manage locations even when the global flag is on.
                default: return false;
            }

        }

        /// <summary>
        /// True for values whose numeric value lies between Serialise and ParLot inclusive, Aucun
        /// excluded, so the answer depends on the declared order of the TypeSuiviStock members;
        /// reordering them changes which tracking modes pass this gate used by
        /// GetTypeMouvementStock.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            return typeSuiviStock != TypeSuiviStock.Aucun && typeSuiviStock >= TypeSuiviStock.Serialise && typeSuiviStock <= TypeSuiviStock.ParLot;
        }

        /// <summary>
        /// Unlike the range test above, this compares the article's own mode against exactly FIFO
        /// and LIFO.
        /// </summary>
        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.LIFO || article.TypeSuiviStock == TypeSuiviStock.FIFO;
        }

        /// <summary>
        /// Same lot/serial pair that DoitGererStockEmplacement excludes for sales delivery
        /// preparations, read here from the article rather than passed in.
        /// </summary>
        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot;
        }

        /// <summary>
        /// Decides whether a sufficient-stock check must run for the line. The result depends on
        /// the document type, on the sign of the quantity (outgoing documents check positive
        /// quantities, incoming ones negative) and, in most sign-dependent cases, on the
        /// negative-stock preference.
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            // A zero quantity moves nothing, so no check is needed whatever the document type or
            // preference.
            if (quantite == decimal.Zero)
                return false;

            bool quantiteAvecSigneNegatif = quantite < decimal.Zero;
            // Despite its name, this flag is true when the GestionStockNegatifAutorisee preference
            // is off, so the sign-dependent branches below request a check only when negative
            // stock is not permitted.
            bool isStockNegatifDisponible = !helper.GetPreferences().GestionStockNegatifAutorisee;

            switch (document.TypeDocument)
            {
                // Sales orders, preparations, returns and credit notes, and purchase requests,
                // preparations and orders never ask for a check, whatever the sign.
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
                // Example: a BonDeRetourAchat with quantity 5 and the preference off returns true;
                // with -5 it returns false because the line brings goods back in.
                case TypeDocument.BonDeRetourAchat:
                    return !quantiteAvecSigneNegatif && isStockNegatifDisponible;
                case TypeDocument.BonDeLivraisonVente:
                    return !quantiteAvecSigneNegatif && isStockNegatifDisponible;
                case TypeDocument.MouvementDeSortieStock:
                    return !quantiteAvecSigneNegatif && isStockNegatifDisponible;
                // Transfers and the manufacturing documents always ask for a check, regardless of
                // both the sign and the negative-stock preference.
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;
                // For sales invoices only Normale provenance checks, and only on a positive
                // quantity; returns, credits, Rectificatif and any other provenance return false.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        case ProvenanceDocument.Normale:
                            return !quantiteAvecSigneNegatif && isStockNegatifDisponible;
                        case ProvenanceDocument.Rectificatif:
                        default:
                            return false;
                    }
                // Purchase invoices mirror the sales side: Normale checks only a negative
                // quantity, while FactureDeRetour checks any non-zero quantity; both apply only
                // when negative stock is disallowed.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return isStockNegatifDisponible;
                        case ProvenanceDocument.Normale:
                            return quantiteAvecSigneNegatif && isStockNegatifDisponible;
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        default:
                            return false;
                    }
                case TypeDocument.BonDeLivraisonAchat:
                    // Example: a BonDeLivraisonAchat with quantity -3 and the preference off
                    // returns true, because a negative receipt takes goods out; with +3 it returns
                    // false.
                    return quantiteAvecSigneNegatif && isStockNegatifDisponible;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents configured as SortieStock always ask for a check, here
                    // without consulting the sign or the preference; EntreeStock, Aucun or any
                    // other configuration returns false.
                    switch (helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        default:
                            return false;
                    }
            }
            // Reached by types absent from the switch, such as DevisVente or DepreciationDeStock.
            return false;
        }
        /// <summary>
        /// Tells whether a line may carry a negative quantity. For internal documents 1 to 6 this
        /// is true only for those with no stock movement (Aucun), and document 7 is never allowed.
        /// </summary>
        internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
        {
            // Types absent from this switch, such as DepreciationDeStock or the manufacturing
            // documents, reach the final return false.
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
                // Delivery notes and credit notes on both the sales and purchase sides accept
                // negative quantities unconditionally.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonAvoirAchat:
                    return true;
                // A sales invoice accepts negatives for Normale and FactureAvoir, refuses them for
                // FactureDeRetour, and any other provenance such as Rectificatif falls through to
                // false.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return false;
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureAvoir:
                            return true;
                    }

                    return false;
                // Same rule as sales invoices, applied to purchase invoices.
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
                    TypeMouvementStockDocInterne matchDocInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    // Only internal documents with no configured stock movement accept negative
                    // quantities; EntreeStock and SortieStock ones refuse them.
                    return matchDocInterneInfo == TypeMouvementStockDocInterne.Aucun;
            }

            return false;
        }
        /// <summary>
        /// Tells whether the document type moves stock at all. BonAvoirAchat is included while
        /// BonAvoirVente and DevisVente are not, and internal documents count only when configured
        /// as an entry or exit movement.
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
                    {
                        TypeMouvementStockDocInterne eTypeMouvement = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                        if (eTypeMouvement == TypeMouvementStockDocInterne.EntreeStock ||
                            eTypeMouvement == TypeMouvementStockDocInterne.SortieStock)
                            return true;
                        return false;
                    }
                default: return false;
            }
        }
        /// <summary>
        /// FIFO/LIFO stock handling covers deliveries, returns, entry and exit movements, transfers
        /// and the manufacturing note. Orders, preparations, credit notes and SaisieDuRealise are
        /// left out.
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
                // Invoices qualify only with Normale or FactureDeRetour provenance, so a
                // FactureAvoir invoice, which GetTypeMouvementStock turns into a value-only
                // movement, is excluded.
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    ProvenanceDocument eProvenance = document.Provenance;
                    if (eProvenance == ProvenanceDocument.Normale || eProvenance == ProvenanceDocument.FactureDeRetour)
                        return true;
                    return false;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        TypeMouvementStockDocInterne eTypeMouvement = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                        if (eTypeMouvement == TypeMouvementStockDocInterne.EntreeStock ||
                            eTypeMouvement == TypeMouvementStockDocInterne.SortieStock)
                            return true;
                        return false;
                    }
                default: return false;
            }
        }
        /// <summary>
        /// Same document set as the FIFO/LIFO test plus SaisieDuRealise; keeping the two lists
        /// aligned matters because the only difference is that one type.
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
                    ProvenanceDocument eProvenance = document.Provenance;
                    if (eProvenance == ProvenanceDocument.Normale || eProvenance == ProvenanceDocument.FactureDeRetour)
                        return true;
                    return false;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        TypeMouvementStockDocInterne eTypeMouvement = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                        if (eTypeMouvement == TypeMouvementStockDocInterne.EntreeStock ||
                            eTypeMouvement == TypeMouvementStockDocInterne.SortieStock)
                            return true;
                        return false;
                    }
                default: return false;
            }
        }
        /// <summary>
        /// Same document set as EstDocumentAGestionStockFIFOLIFO, so it differs from
        /// EstDocumentAGestionStockNumeroLotSerie only in leaving out SaisieDuRealise.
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
                    ProvenanceDocument eProvenance = document.Provenance;
                    if (eProvenance == ProvenanceDocument.Normale || eProvenance == ProvenanceDocument.FactureDeRetour)
                        return true;
                    return false;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne eTypeMouvement = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (eTypeMouvement == TypeMouvementStockDocInterne.EntreeStock ||
                        eTypeMouvement == TypeMouvementStockDocInterne.SortieStock)
                        return true;
                    return false;
                default: return false;
            }
        }
        /// <summary>
        /// Tells whether a lot or serial number can be introduced into stock by this line.
        /// Direction comes from the type and the sign of the quantity, so a zero quantity returns
        /// false in every sign-dependent case.
        /// </summary>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
        {

            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeLivraisonAchat:
                    return quantite > decimal.Zero;
                // A negative sales delivery brings goods back. Example: quantity -1 returns true,
                // while +1 returns false because the goods leave.
                case TypeDocument.BonDeLivraisonVente:
                    return quantite < decimal.Zero;
                case TypeDocument.BonDeRetourVente:
                    return quantite > decimal.Zero;
                // Stock entry movements allow new lots or serials whatever the quantity, including
                // zero.
                case TypeDocument.MouvementEntreeStock:
                    return true;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    if (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock)
                        return true;
                    return false;
                // Only a Normale purchase invoice with a positive quantity brings lots in; a
                // FactureDeRetour purchase invoice returns false for any sign.
                case TypeDocument.FactureAchat:
                    return document.Provenance == ProvenanceDocument.Normale && quantite > decimal.Zero;
                case TypeDocument.FactureVente:
                    // Sales invoices reverse the rule: Normale needs a negative quantity and
                    // FactureDeRetour a positive one; other provenances return false.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            return quantite < decimal.Zero;
                        case ProvenanceDocument.FactureDeRetour:
                            return quantite > decimal.Zero;
                    }
                    return false;
                default: return false;
            }
        }
        /// <summary>
        /// Lists documents where lot/serial numbers must not be entered. Unlisted types such as
        /// deliveries, returns and stock movements return false, so they fall under the
        /// "necessitant" checks instead.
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
                    // Invoices forbid numbers only under FactureAvoir, the one provenance that
                    // EstTypeDocumentNecessitantNumLotSerie rejects for invoices.
                    if (document.Provenance == ProvenanceDocument.FactureAvoir)
                        return true;
                    return false;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Inverse of the other internal-document tests: numbers are forbidden unless
                    // the document is configured as an entry or exit movement.
                    TypeMouvementStockDocInterne eTypeMouvement = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (eTypeMouvement == TypeMouvementStockDocInterne.EntreeStock ||
                        eTypeMouvement == TypeMouvementStockDocInterne.SortieStock)
                        return false;
                    return true;
                default: return false;
            }
        }

        /// <summary>
        /// Returns the quantity with its sign reversed for invoices of return or credit provenance.
        /// Every other document type, and any other provenance, returns the quantity unchanged.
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
                            // Example: a FactureVente of FactureAvoir provenance with quantity 3
                            // yields -3, whereas a Normale invoice keeps 3.
                            quantiteEffective = -quantite;
                            break;
                        case ProvenanceDocument.Normale:
                            break;
                    }

                    break;
            }
            return quantiteEffective;
        }
        /// <summary>
        /// Picks the stock movement type for a line from the article's tracking mode, the document
        /// type, the provenance and whether the entered quantity is positive. A positive quantity
        /// follows the document's natural direction and a non-positive one reverses it.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive, ICacheHelper cacheHelper)
        {
            // Articles failing the tracking range test get Aucun before the document is inspected,
            // so the cache is not consulted for them.
            if (!EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return TypeMouvement.Aucun;
            }
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.MouvementEntreeStock:
                    // Receiving documents enter stock; a non-positive entry, for example -2 on a
                    // BonDeLivraisonAchat, produces SortieQuantite instead.
                    if (!quantiteSaisiePositive)
                        return TypeMouvement.SortieQuantite;
                    return TypeMouvement.EntreeQuantite;
                // Issuing documents exit stock. Example: -2 on a BonDeLivraisonVente yields
                // EntreeQuantite.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.SaisieDuRealise:
                    if (!quantiteSaisiePositive)
                        return TypeMouvement.EntreeQuantite;
                    return TypeMouvement.SortieQuantite;
                case TypeDocument.FactureVente:
                    // A sales invoice behaves like a delivery for Normale and like a return for
                    // FactureDeRetour; FactureAvoir, Rectificatif and any other provenance move
                    // nothing.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.SortieQuantite;
                            return TypeMouvement.EntreeQuantite;
                        case ProvenanceDocument.Normale:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.EntreeQuantite;
                            return TypeMouvement.SortieQuantite;
                        case ProvenanceDocument.Rectificatif:
                        default:
                            return TypeMouvement.Aucun;
                    }
                case TypeDocument.FactureAchat:
                    // Purchase invoices are the mirror image: Normale enters stock and
                    // FactureDeRetour exits it. FactureAvoir yields the Francs movement types
                    // instead of the quantity ones.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.EntreeQuantite;
                            return TypeMouvement.SortieQuantite;
                        case ProvenanceDocument.FactureAvoir:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.EntreeFrancs;
                            return TypeMouvement.SortieFrancs;
                        case ProvenanceDocument.Normale:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.SortieQuantite;
                            return TypeMouvement.EntreeQuantite;
                        case ProvenanceDocument.Rectificatif:
                        default:
                            return TypeMouvement.Aucun;
                    }
                case TypeDocument.BonAvoirAchat:
                    // BonAvoirAchat produces the same Francs movements as a purchase credit
                    // invoice, whereas BonAvoirVente is unlisted and gets Aucun.
                    if (!quantiteSaisiePositive)
                        return TypeMouvement.EntreeFrancs;
                    return TypeMouvement.SortieFrancs;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents take their direction from the cached configuration:
                    // EntreeStock behaves like a receipt, SortieStock like an issue, and anything
                    // else gives Aucun.
                    switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.SortieQuantite;
                            return TypeMouvement.EntreeQuantite;
                        case TypeMouvementStockDocInterne.SortieStock:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.EntreeQuantite;
                            return TypeMouvement.SortieQuantite;
                        default:
                            return TypeMouvement.Aucun;
                    }

                default: return TypeMouvement.Aucun;
            }
        }

        /// <summary>
        /// Returns a signed multiplier that converts a weight in the given unit into grams. The
        /// sign is negated for return and credit provenances, so totals from such invoices
        /// subtract.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            int signe = 1;
            // Faut il inverser le signe?
            switch (provenance)
            {
                case ProvenanceDocument.FactureDeRetour:
                case ProvenanceDocument.FactureAvoir:
                    signe = -1;
                    break;
                case ProvenanceDocument.Normale:
                case ProvenanceDocument.Rectificatif:
                    break;
            }

            // Starts at one so that a unit absent from the switch is treated as grams.
            decimal facteurConversionGramme = decimal.One;
            switch (unitePoids)
            {
                case UnitePoids.Tonne:
                    facteurConversionGramme = 1000000;
                    break;
                case UnitePoids.Quintal:
                    facteurConversionGramme = 100000;
                    break;
                case UnitePoids.Kilogramme:
                    facteurConversionGramme = 1000;
                    break;
                case UnitePoids.Gramme:
                    facteurConversionGramme = decimal.One;
                    break;
                case UnitePoids.Milligramme:
                    facteurConversionGramme = 0.001m;
                    break;
            }

            // Example: Kilogramme with FactureAvoir gives -1 × 1000 = -1000, while Tonne with
            // Normale gives 1000000.
            return signe * facteurConversionGramme;
        }
        /// <summary>
        /// Converts a weight held in grams into the dossier's weight unit using the inverse of the
        /// ConvertToGrammes factors, with no sign handling. Example: 2500 grams with Kilogramme
        /// gives 2500 × 0.001 = 2.5.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            // An unlisted unit keeps a factor of one, returning the gram value unchanged.
            decimal facteurConversionGrammes = decimal.One;
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
                    facteurConversionGrammes = 0.000001m;
                    break;
                case UnitePoids.Quintal:
                    facteurConversionGrammes = 0.00001m;
                    break;
                case UnitePoids.Kilogramme:
                    facteurConversionGrammes = 0.001m;
                    break;
                case UnitePoids.Gramme:
                    facteurConversionGrammes = decimal.One;
                    break;
                case UnitePoids.Milligramme:
                    facteurConversionGrammes = 1000;
                    break;
            }


            // The caller must pass a non-null weight: reading Value on a null nullable decimal
            // throws InvalidOperationException.
            return poidsNetFDocLigne.Value * facteurConversionGrammes;
        }
        /// <summary>
        /// Tells whether shipping costs may be derived from the shipping mode. This holds for
        /// quotes, orders, preparations and deliveries on the sales side, and for sales invoices
        /// only with Normale provenance; sales returns, credit notes and every purchase or stock
        /// type return false.
        /// </summary>
        internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
        {
            bool bEstFacture = false;

            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    bEstFacture = true;
                    break;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    bEstFacture = false;
                    break;
                case TypeDocument.FactureVente:
                    if (provenanceDocument != ProvenanceDocument.Normale)
                        bEstFacture = false;
                    else bEstFacture = true;
                    break;
                default:
                    bEstFacture = false;
                    break;

            }

            return bEstFacture;

        }
    }
}
