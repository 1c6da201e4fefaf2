/*
 * Classifies document lines for stock handling by document type, provenance, quantity sign and the
 * article's stock tracking mode. The predicates decide whether bins, stock checks, negative
 * quantities and lot or serial numbers apply. GetTypeMouvementStock maps a line to the kind of
 * stock movement it produces, and GetQuantiteEffective and the two weight converters turn
 * quantities and weights into signed or unit-adjusted values. Nothing is stored between calls. The
 * six DocumentInterne types have no fixed behaviour: their stock movement type is read from
 * ICacheHelper.GetDocumentInterneInfo on each call, so the result follows whatever that cache
 * holds at that moment.
 */
namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    using DataModel;

    using Veldevo.SageFramework.Interface.Helpers;
    /// <summary>
    /// Stateless and static, so every method can be called in any order. A method that takes an
    /// ICacheHelper reads the dossier settings through it each time it runs.
    /// </summary>
    internal static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// Only Fabrication counts as a nomenclature with components. Every other TypeNomenclature
        /// value, including any value added to the enum later, returns false through the default
        /// branch.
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
        /// Decides whether a line should manage stock by bin (emplacement). The typeSuiviStock
        /// argument changes the answer only for PreparationDeLivraisonVente; for every other
        /// document type it is ignored.
        /// </summary>
        internal static bool DoitGererStockEmplacement(
            TypeDocument typeDocument,
            TypeSuiviStock typeSuiviStock,
            ICacheHelper helper)
        {
            // The dossier-wide GestionEmplacement switch is checked first. When it is off, no
            // document type manages bins, and GetDocumentInterneInfo is never called.
            if (helper.GestionEmplacement == false)
            {
                return false;
            }

            switch (typeDocument)
            {
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // An internal document manages bins only when it is configured to move stock
                    // in or out. A configured movement of Aucun, or any other value, returns
                    // false.
                    TypeMouvementStockDocInterne typeMouvement = helper.GetDocumentInterneInfo(typeDocument)
                            .TypeMouvementStockDocInterne;
                    return typeMouvement == TypeMouvementStockDocInterne.SortieStock
                           || typeMouvement == TypeMouvementStockDocInterne.EntreeStock;
                // PreparationDeLivraisonVente manages bins except for lot- or serial-tracked articles.
                case TypeDocument.PreparationDeLivraisonVente:
                    if (typeSuiviStock == TypeSuiviStock.ParLot
                        || typeSuiviStock == TypeSuiviStock.Serialise)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }

                // These sale, purchase, stock and manufacturing types manage bins whatever the
                // tracking mode. Types not listed here, such as DevisVente, BonDeCommandeVente or
                // BonAvoirVente, reach the default and return false.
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
        /// Lists the five tracking modes that count as stock-tracked. Aucun, and any value not
        /// listed, returns false. GetTypeMouvementStock uses this method as its first gate.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            switch (typeSuiviStock)
            {
                case TypeSuiviStock.ParLot:
                case TypeSuiviStock.Serialise:
                case TypeSuiviStock.FIFO:
                case TypeSuiviStock.LIFO:
                case TypeSuiviStock.CMUP:
                    return true;

                case TypeSuiviStock.Aucun:
                default:
                    return false;
            }
        }

        /// <summary>
        /// Test si l'article est en suivi de stock FIFO ou LIFO
        /// </summary>
        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            // Only FIFO and LIFO match here. CMUP is stock-tracked according to
            // EstArticleASuiviStock but does not count here.
            return article.TypeSuiviStock == TypeSuiviStock.FIFO
                   || article.TypeSuiviStock == TypeSuiviStock.LIFO;
        }

        /// <summary>
        /// Test si l'article est en suivi de stock Numéro de lot ou numéro de serie
        /// </summary>
        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            // Lot and serial tracking are grouped together. The other tracking modes, including
            // CMUP, return false.
            return article.TypeSuiviStock == TypeSuiviStock.Serialise
                   || article.TypeSuiviStock == TypeSuiviStock.ParLot;
        }

        /// <summary>
        /// Détermine si le document nécessite la vérification du stock suffisant
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            // A zero quantity never needs a stock check. Because this test comes first,
            // GetPreferences is not called for zero quantities.
            if (quantite == decimal.Zero)
            {
                return false;
            }

            bool quantiteSaisieNegative = quantite < 0;
            // This flag is true when the dossier does not allow negative stock. Most branches
            // below combine it with a sign test. The transfer and manufacturing types, and
            // internal SortieStock documents, return true without looking at it.
            bool gestionStockNegatifDesactivee = !helper.GetPreferences().GestionStockNegatifAutorisee;

            switch (document.TypeDocument)
            {
                // Orders, preparations, sale returns and credit notes never trigger a stock check,
                // whatever the quantity sign or preference. BonAvoirAchat just below gives the
                // same false result.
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
                    // BonDeRetourAchat, BonDeLivraisonVente and MouvementDeSortieStock are checked only
                    // for a positive quantity, because a negative quantity on these types brings stock
                    // back in (see GetTypeMouvementStock).
                    return !quantiteSaisieNegative && gestionStockNegatifDesactivee;

                case TypeDocument.BonDeLivraisonVente:
                    return !quantiteSaisieNegative && gestionStockNegatifDesactivee;

                case TypeDocument.MouvementDeSortieStock:
                    return !quantiteSaisieNegative && gestionStockNegatifDesactivee;

                // Transfers and the manufacturing types are always checked, whatever the sign and
                // even when negative stock is allowed. For example, a quantity of -5 on
                // VirementDeDepotDepotStock still returns true.
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;

                // For a sale invoice, only Normale provenance can be checked. FactureDeRetour and
                // FactureAvoir never are.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        case ProvenanceDocument.Normale:
                            return !quantiteSaisieNegative && gestionStockNegatifDesactivee;
                    }

                    // Reached when the provenance is none of the three handled above; control then
                    // falls to the final return false.
                    break;

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            // A FactureDeRetour FactureAchat is checked whatever the sign of the quantity.
                            return gestionStockNegatifDesactivee;

                        case ProvenanceDocument.Normale:
                            // A Normale FactureAchat and a BonDeLivraisonAchat remove stock only when
                            // the quantity is negative, so only a negative quantity is checked.
                            return quantiteSaisieNegative && gestionStockNegatifDesactivee;

                        // A purchase credit invoice never triggers a stock check.
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                    }

                    break;

                // Trace with negative stock disallowed: quantity -3 gives true && true, so true;
                // quantity 3 gives false. With negative stock allowed, both quantities give false.
                case TypeDocument.BonDeLivraisonAchat:
                    return quantiteSaisieNegative && gestionStockNegatifDesactivee;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // An internal document is checked only when it is configured as SortieStock.
                    // That check ignores the sign and the negative-stock preference. EntreeStock
                    // and Aucun both return false.
                    TypeMouvementStockDocInterne typeMouvement =
                        helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        default:
                            return false;
                    }
            }

            // Reached by types not listed, such as DevisVente, MouvementEntreeStock,
            // SaisieDuRealise or DepreciationDeStock. It is also reached by invoices whose
            // provenance matched no inner case.
            return false;
        }

        /// <summary>
        /// Détermine si le document peut générer des mouvements negatifs
        /// </summary>
        internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
        {
            // Answers whether a line on this document may carry a negative quantity. Quotes,
            // orders, preparations, return notes and plain stock movements refuse it. Delivery
            // notes and credit notes accept it.
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.DemandeAchat:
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
                // For invoices of either direction, only FactureDeRetour refuses negative
                // quantities. Normale and FactureAvoir accept them. Any other provenance breaks
                // out to the final false.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return false;
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureAvoir:
                            return true;
                    }

                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return false;
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureAvoir:
                            return true;
                    }

                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents that move stock refuse negative quantities, and those
                    // with movement Aucun accept them. Any other configured value breaks out and
                    // returns false.
                    TypeMouvementStockDocInterne typeMouvement =
                        cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return false;
                        case TypeMouvementStockDocInterne.Aucun:
                            return true;
                    }

                    break;
            }

            return false;
        }

        /// <summary>
        /// Decides whether the document type handles stock at all. The listed sale, purchase, stock
        /// and manufacturing types always do. Types not listed, such as DevisVente, BonAvoirVente,
        /// DemandeAchat or DepreciationDeStock, fall to the final false.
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
                    TypeMouvementStockDocInterne typeMouvement =
                        helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    // An internal document handles stock only when it is configured as EntreeStock
                    // or SortieStock. Aucun, or an unknown value, gives false.
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        case TypeMouvementStockDocInterne.Aucun:
                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// Decides whether FIFO/LIFO lots are handled on this document. Invoices count unless they
        /// are FactureAvoir. Delivery and return notes, stock movements, transfers and
        /// BonDeFabricationStock always count. SaisieDuRealise, orders and OrdreDeFabricationStock
        /// are not listed and return false.
        /// </summary>
        internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                    }

                    // Reached only when an invoice has a provenance other than the three handled;
                    // the method then returns false.
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvement =
                        helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;

                        case TypeMouvementStockDocInterne.Aucun:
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
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same cases as EstDocumentAGestionStockFIFOLIFO, plus SaisieDuRealise, which
        /// handles lot and serial numbers but not FIFO/LIFO.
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
                    ProvenanceDocument provenanceDocument = document.Provenance;
                    switch (provenanceDocument)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;

                        case ProvenanceDocument.FactureAvoir:
                            return false;
                    }

                    // An invoice whose provenance matched no case breaks out to the trailing
                    // return false. Every other path has already returned inside the switch.
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvement =
                        helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;

                        case TypeMouvementStockDocInterne.Aucun:
                        default:
                            return false;
                    }

                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Decides whether lot or serial numbers must be entered on the line. The cases match
        /// EstDocumentAGestionStockNumeroLotSerie except SaisieDuRealise, which reaches the default
        /// here and returns false.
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
                    switch (provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;

                        case ProvenanceDocument.FactureAvoir:
                            return false;
                    }

                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvement =
                        cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;

                        case TypeMouvementStockDocInterne.Aucun:
                        default:
                            return false;
                    }

                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Decides whether a line brings lot or serial stock in, using the same sign conventions as
        /// GetTypeMouvementStock. For example, a BonDeLivraisonVente line of -2 returns true, while
        /// the same line of +2 returns false. A zero quantity gives false for every sign-dependent
        /// case.
        /// </summary>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(
            Document document,
            decimal quantite,
            ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeLivraisonAchat:
                    return quantite > decimal.Zero;
                case TypeDocument.BonDeLivraisonVente:
                    return quantite < decimal.Zero;

                case TypeDocument.BonDeRetourVente:
                    return quantite > decimal.Zero;

                // MouvementEntreeStock returns true for any quantity, including zero or a negative
                // one.
                case TypeDocument.MouvementEntreeStock:
                    return true;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Only internal documents configured as EntreeStock count, and they count for
                    // any quantity. SortieStock and Aucun return false.
                    TypeMouvementStockDocInterne typeMouvement =
                        cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            return true;
                        default:
                            return false;
                    }

                case TypeDocument.FactureAchat:
                    // A FactureAchat counts only with Normale provenance, so a FactureDeRetour or
                    // FactureAvoir FactureAchat is never an entry here.
                    return document.Provenance == ProvenanceDocument.Normale && quantite > decimal.Zero;

                // For a sale invoice, Normale counts when the quantity is negative, and
                // FactureDeRetour counts when it is positive. FactureAvoir breaks out and returns
                // false. Types not listed, such as BonDeRetourAchat or MouvementDeSortieStock,
                // also end at the final false.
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

            return false;
        }

        /// <summary>
        /// Decides whether lot or serial numbers are forbidden on the line. Some types are in
        /// neither this list nor EstTypeDocumentNecessitantNumLotSerie, for example
        /// BonDeCommandeVente, PreparationDeLivraisonVente, DemandeAchat or SaisieDuRealise. Such
        /// types get false from both methods, so numbers are neither required nor forbidden there.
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
                    // Only a credit-note invoice forbids the numbers. Normale and FactureDeRetour
                    // invoices break out and return false at the end of the method.
                    if (document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        return true;
                    }

                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvement =
                        cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    // This is the inverse of the internal-document branch of
                    // EstTypeDocumentNecessitantNumLotSerie. Stock-moving internal documents allow
                    // numbers, and any other configuration forbids them.
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.SortieStock:
                            return false;

                        case TypeMouvementStockDocInterne.Aucun:
                        default:
                            return true;
                    }

                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Flips the sign of the quantity for return and credit invoices. The sign is flipped only
        /// for the two invoice types and never for other documents. For example, 5 on a
        /// FactureVente with FactureDeRetour gives -5, while 5 on a BonDeRetourVente stays 5.
        /// </summary>
        internal static decimal GetQuantiteEffective(decimal quantite, Document document)
        {
            decimal qteEffective = quantite;
            if (document.TypeDocument == TypeDocument.FactureVente || document.TypeDocument == TypeDocument.FactureAchat)
            {
                if (document.Provenance == ProvenanceDocument.FactureDeRetour || document.Provenance == ProvenanceDocument.FactureAvoir)
                {
                    qteEffective = -qteEffective;
                }
            }

            return qteEffective;
        }

        /// <summary>
        /// Maps a line to the stock movement it produces. The caller supplies the sign as
        /// quantiteSaisiePositive, so how zero is classified is up to the caller. An article with
        /// no stock tracking gets Aucun before the document type is looked at.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(
            Document document,
            Article article,
            bool quantiteSaisiePositive,
            ICacheHelper cacheHelper)
        {
            if (EstArticleASuiviStock(article.TypeSuiviStock) == false)
            {
                return TypeMouvement.Aucun;
            }

            switch (document.TypeDocument)
            {
                // Entry documents: a positive quantity enters stock and a negative one leaves it.
                // For example, a BonDeLivraisonAchat line with quantiteSaisiePositive false gives
                // SortieQuantite.
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.MouvementEntreeStock:
                    return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;

                // Exit documents, SaisieDuRealise included, work the other way: a positive
                // quantity is a SortieQuantite and a negative one is an EntreeQuantite.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.SaisieDuRealise:
                    return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

                // A sale invoice with FactureAvoir provenance matches no inner case, breaks out,
                // and ends with Aucun.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

                        case ProvenanceDocument.FactureDeRetour:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                    }

                    break;

                // BonAvoirAchat gives return movements and never Entree or Sortie.
                case TypeDocument.BonAvoirAchat:
                    return quantiteSaisiePositive ? TypeMouvement.SortieFrancs : TypeMouvement.EntreeFrancs;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // An internal document configured as Aucun breaks out and gives
                    // TypeMouvement.Aucun.
                    switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.SortieStock:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
                        case TypeMouvementStockDocInterne.EntreeStock:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                    }

                    break;
                // For FactureAchat the direction runs opposite to FactureVente: Normale is an entry and
                // FactureDeRetour is a removal. FactureAvoir gives return movements.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;

                        case ProvenanceDocument.FactureDeRetour:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

                        case ProvenanceDocument.FactureAvoir:
                            return quantiteSaisiePositive ? TypeMouvement.SortieFrancs : TypeMouvement.EntreeFrancs;
                    }

                    break;
            }

            // Reached by types not listed, such as DevisVente, BonAvoirVente, the order types,
            // VirementDeDepotDepotStock and BonDeFabricationStock. It is also reached by
            // provenances that matched no inner case.
            return TypeMouvement.Aucun;
        }

        /// <summary>
        /// Returns the number of grams in one unit of unitePoids, made negative for return and
        /// credit provenances. For example, Kilogramme with Normale gives 1000, with FactureAvoir
        /// gives -1000, and Milligramme with Normale gives 0.001. A unit not listed keeps the
        /// initial factor of 1.
        /// </summary>
        internal static decimal ConvertToGrammes(
            ProvenanceDocument provenance,
            UnitePoids unitePoids)
        {
            // The sign follows the same provenance rule as GetQuantiteEffective. Only the
            // provenance is passed in, so it applies whatever the document type. The int factor is
            // widened to decimal in the final multiplication.
            var facteur = 1;
            if (provenance == ProvenanceDocument.FactureDeRetour || provenance == ProvenanceDocument.FactureAvoir)
            {
                facteur = -1;
            }

            decimal poids = decimal.One;
            switch (unitePoids)
            {
                case UnitePoids.Tonne:
                    poids = 1000000;
                    break;

                case UnitePoids.Quintal:
                    poids = 100000;
                    break;

                case UnitePoids.Kilogramme:
                    poids = 1000;
                    break;

                case UnitePoids.Gramme:
                    poids = decimal.One;
                    break;

                case UnitePoids.Milligramme:
                    // Casting 1 to decimal before dividing makes this a decimal division giving
                    // 0.001. Integer division of 1 by 1000 would give 0.
                    poids = (decimal)1 / 1000;
                    break;
            }

            return facteur * poids;
        }

        /// <summary>
        /// Fonction vérifiant si le document est un document non saisissable permettant d'avoir les frais de port définissables depuis un mode d'expedition
        /// </summary>
        internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument,
                                                                                     ProvenanceDocument
                                                                                         provenanceDocument)
        {
            // Only sale documents up to delivery, and Normale sale invoices, can take shipping
            // fees from a shipping mode. Returns, sale credit notes, FactureDeRetour and
            // FactureAvoir invoices, and every purchase or stock type return false.
            switch (typeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.DevisVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    return true;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    return false;
                case TypeDocument.FactureVente:
                    // Any provenance other than Normale, including FactureDeRetour and
                    // FactureAvoir, rules out shipping fees taken from the shipping mode.
                    if (provenanceDocument != ProvenanceDocument.Normale)
                    {
                        return false;
                    }

                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Converts a weight in grams into the dossier's weight unit, using the inverse of the
        /// factors in ConvertToGrammes and with no sign change. For example, 2500 with Kilogramme
        /// gives 2.5, and 3 with Milligramme gives 3000. A unit not listed leaves the weight
        /// unchanged.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            decimal poids = decimal.One;
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
                    // The decimal cast keeps the result at 0.000001; integer division would give
                    // 0.
                    poids = (decimal)1 / 1000000;
                    break;

                case UnitePoids.Quintal:
                    poids = (decimal)1 / 100000;
                    break;

                case UnitePoids.Kilogramme:
                    poids = (decimal)1 / 1000;
                    break;

                case UnitePoids.Gramme:
                    poids = decimal.One;
                    break;

                case UnitePoids.Milligramme:
                    poids = 1000;
                    break;
            }

            // The argument must have a value: reading Value on a null decimal? throws
            // InvalidOperationException.
            return poidsNetFDocLigne.Value * poids;
        }
    }
}
