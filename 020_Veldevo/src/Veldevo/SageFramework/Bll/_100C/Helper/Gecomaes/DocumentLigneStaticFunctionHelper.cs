using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal static class DocumentLigneStaticFunctionHelper
    {

        /// <summary>
        /// True for the three nomenclature kinds listed; all other kinds return false.
        /// </summary>
        internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
                case TypeNomenclature.HierarchiqueRepresntationComplete:
                case TypeNomenclature.GammeSansContrôleStockComposant:
                case TypeNomenclature.HierarchiqueSansGamme:
                    return true;

            }

            return false;
        }


        /// <summary>
        /// Stock locations apply only when the file manages locations, and then only to documents
        /// that move stock.
        /// </summary>
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, ICacheHelper helper)
        {
            if (!helper.GestionEmplacement)
                return false;

            switch (typeDocument)
            {
                case TypeDocument.VentePreparationLivraison:
                    // Delivery preparations do not take locations for lot or serial articles.
                    if (typeSuiviStock == TypeSuiviStock.Lot || typeSuiviStock == TypeSuiviStock.Serie)
                        return false;
                    return true;
                case TypeDocument.VenteBonLivraison: return true;
                case TypeDocument.VenteBonRetour: return true;
                case TypeDocument.VenteFacture: return true;
                case TypeDocument.AchatPreparationCommande: return true;
                case TypeDocument.AchatBonCommande: return true;
                case TypeDocument.AchatBonLivraison: return true;
                case TypeDocument.AchatBonRetour: return true;
                case TypeDocument.AchatFacture: return true;
                case TypeDocument.StockMouvementEntree: return true;
                case TypeDocument.StockMouvementSortie: return true;
                case TypeDocument.StockVirement: return true;
                case TypeDocument.StockOrdreFabrication: return true;
                case TypeDocument.StockBonFabrication: return true;
                case TypeDocument.DocumentInterne7: return true;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents 1 to 6 depend on their configured movement; number 7
                    // always uses locations.
                    var matchDocInterneInfo = helper.GetDocumentInterneInfo(typeDocument);
                    if (matchDocInterneInfo.TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.Entree || matchDocInterneInfo.TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.Sortie)
                        return true;
                    return false;
                default: return false;
            }

        }

        /// <summary>
        /// True only for Serie and Lot, assuming the enum places Serie before Lot with nothing else
        /// tracked between them. The Aucun test matters only if Aucun falls in that range.
        /// Reordering the enum changes this result.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            return typeSuiviStock != TypeSuiviStock.Aucun && typeSuiviStock >= TypeSuiviStock.Serie && typeSuiviStock <= TypeSuiviStock.Lot;
        }

        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.LIFO || article.TypeSuiviStock == TypeSuiviStock.FIFO;
        }

        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.Serie || article.TypeSuiviStock == TypeSuiviStock.Lot;
        }

        /// <summary>
        /// Tells whether a line must be checked against available stock. A zero quantity never
        /// needs a check.
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            if (quantite == decimal.Zero)
                return false;

            bool quantiteAvecSigneNegatif = quantite < decimal.Zero;
            // Despite its name, this flag is true when negative stock is NOT allowed, and a check
            // is only needed in that case.
            bool isStockNegatifDisponible = !helper.GetPreferences().GestionStockNegatifAutorisee;

            switch (document.TypeDocument)
            {
                case TypeDocument.VenteBonCommande:
                case TypeDocument.VentePreparationLivraison:
                case TypeDocument.VenteBonRetour:
                case TypeDocument.VenteBonAvoir:

                case TypeDocument.AchatDemande:
                case TypeDocument.AchatPreparationCommande:
                case TypeDocument.AchatBonCommande:
                    return false;
                case TypeDocument.AchatBonAvoir:
                    return false;
                case TypeDocument.AchatBonRetour:
                    // On exit documents only positive quantities take stock out; a negative
                    // quantity adds stock, so it needs no check.
                    return !quantiteAvecSigneNegatif && isStockNegatifDisponible;
                case TypeDocument.VenteBonLivraison:
                    return !quantiteAvecSigneNegatif && isStockNegatifDisponible;
                case TypeDocument.StockMouvementSortie:
                    return !quantiteAvecSigneNegatif && isStockNegatifDisponible;
                case TypeDocument.StockVirement:
                case TypeDocument.StockPreparationFabrication:
                case TypeDocument.StockOrdreFabrication:
                case TypeDocument.StockBonFabrication:
                    // Transfers and manufacturing documents are always checked, whatever the
                    // negative stock setting.
                    return true;
                case TypeDocument.VenteFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                        case ProvenanceDocument.Avoir:
                            return false;
                        case ProvenanceDocument.Normale:
                            return !quantiteAvecSigneNegatif && isStockNegatifDisponible;
                        case ProvenanceDocument.Rectification:
                        default:
                            return false;
                    }
                case TypeDocument.AchatFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                            // A purchase return invoice takes stock out for any sign, so only the
                            // setting decides.
                            return isStockNegatifDisponible;
                        case ProvenanceDocument.Normale:
                            // On purchase receipts, only a negative quantity removes stock, so it
                            // is the case that gets checked.
                            return quantiteAvecSigneNegatif && isStockNegatifDisponible;
                        case ProvenanceDocument.Avoir:
                            return false;
                        default:
                            return false;
                    }
                case TypeDocument.AchatBonLivraison:
                    return quantiteAvecSigneNegatif && isStockNegatifDisponible;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal exit documents are always checked, even when negative stock is
                    // allowed.
                    switch (helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Sortie:
                            return true;
                        default:
                            return false;
                    }
            }
            return false;
        }
        /// <summary>
        /// Tells whether a line may carry a negative quantity. For internal documents 1 to 6 this
        /// is true only for inventory types, and document 7 is never allowed.
        /// </summary>
        internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.VenteDevis:
                case TypeDocument.VenteBonCommande:
                case TypeDocument.VentePreparationLivraison:
                case TypeDocument.VenteBonRetour:
                case TypeDocument.AchatPreparationCommande:
                case TypeDocument.AchatBonCommande:
                case TypeDocument.AchatBonRetour:
                case TypeDocument.StockMouvementEntree:
                case TypeDocument.StockMouvementSortie:
                    return false;
                case TypeDocument.VenteBonLivraison:
                case TypeDocument.VenteBonAvoir:
                case TypeDocument.AchatBonLivraison:
                case TypeDocument.AchatBonAvoir:
                    return true;
                case TypeDocument.VenteFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                            return false;
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.Avoir:
                            return true;
                    }

                    return false;
                case TypeDocument.AchatFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                            return false;
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.Avoir:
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
                    return matchDocInterneInfo == TypeMouvementStockDocInterne.Inventaire;
            }

            return false;
        }
        /// <summary>
        /// Tells whether a document affects stock at all. Sale quotes and sale credit notes are not
        /// included, while purchase credit notes are.
        /// </summary>
        internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.VenteBonCommande:
                case TypeDocument.VentePreparationLivraison:
                case TypeDocument.VenteBonLivraison:
                case TypeDocument.VenteBonRetour:
                case TypeDocument.VenteFacture:
                case TypeDocument.AchatPreparationCommande:
                case TypeDocument.AchatBonCommande:
                case TypeDocument.AchatBonLivraison:
                case TypeDocument.AchatBonRetour:
                case TypeDocument.AchatBonAvoir:
                case TypeDocument.AchatFacture:
                case TypeDocument.StockMouvementEntree:
                case TypeDocument.StockMouvementSortie:
                case TypeDocument.StockVirement:
                case TypeDocument.StockPreparationFabrication:
                case TypeDocument.StockOrdreFabrication:
                case TypeDocument.StockBonFabrication:
                case TypeDocument.DocumentInterne7:
                    return true;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        TypeMouvementStockDocInterne eTypeMouvement = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                        if (eTypeMouvement == TypeMouvementStockDocInterne.Entree ||
                            eTypeMouvement == TypeMouvementStockDocInterne.Sortie)
                            return true;
                        return false;
                    }
                default: return false;
            }
        }
        /// <summary>
        /// Purchase and sale invoices take part only when their provenance is Normale or Retour.
        /// Credit-note and rectification invoices are left out.
        /// </summary>
        internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.VenteBonLivraison:
                case TypeDocument.VenteBonRetour:
                case TypeDocument.AchatBonLivraison:
                case TypeDocument.AchatBonRetour:
                case TypeDocument.StockMouvementEntree:
                case TypeDocument.StockMouvementSortie:
                case TypeDocument.StockVirement:
                case TypeDocument.StockBonFabrication:
                    return true;
                case TypeDocument.VenteFacture:
                case TypeDocument.AchatFacture:
                    ProvenanceDocument eProvenance = document.Provenance;
                    if (eProvenance == ProvenanceDocument.Normale || eProvenance == ProvenanceDocument.Retour)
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
                        if (eTypeMouvement == TypeMouvementStockDocInterne.Entree ||
                            eTypeMouvement == TypeMouvementStockDocInterne.Sortie)
                            return true;
                        return false;
                    }
                default: return false;
            }
        }
        /// <summary>
        /// This list matches EstDocumentAGestionStockFIFOLIFO except that it adds DocumentInterne7;
        /// keep the two in step when you add a type.
        /// </summary>
        internal static bool EstDocumentAGestionStockNumeroLotSerie(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.VenteBonLivraison:
                case TypeDocument.VenteBonRetour:
                case TypeDocument.AchatBonLivraison:
                case TypeDocument.AchatBonRetour:
                case TypeDocument.StockMouvementEntree:
                case TypeDocument.StockMouvementSortie:
                case TypeDocument.StockVirement:
                case TypeDocument.StockBonFabrication:
                case TypeDocument.DocumentInterne7:
                    return true;
                case TypeDocument.VenteFacture:
                case TypeDocument.AchatFacture:
                    ProvenanceDocument eProvenance = document.Provenance;
                    if (eProvenance == ProvenanceDocument.Normale || eProvenance == ProvenanceDocument.Retour)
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
                        if (eTypeMouvement == TypeMouvementStockDocInterne.Entree ||
                            eTypeMouvement == TypeMouvementStockDocInterne.Sortie)
                            return true;
                        return false;
                    }
                default: return false;
            }
        }
        /// <summary>
        /// Like EstDocumentAGestionStockNumeroLotSerie without DocumentInterne7, which falls to the
        /// default and returns false.
        /// </summary>
        internal static bool EstTypeDocumentNecessitantNumLotSerie(Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.VenteBonLivraison:
                case TypeDocument.VenteBonRetour:
                case TypeDocument.AchatBonLivraison:
                case TypeDocument.AchatBonRetour:
                case TypeDocument.StockMouvementEntree:
                case TypeDocument.StockMouvementSortie:
                case TypeDocument.StockVirement:
                case TypeDocument.StockBonFabrication:
                    return true;
                case TypeDocument.VenteFacture:
                case TypeDocument.AchatFacture:
                    ProvenanceDocument eProvenance = document.Provenance;
                    if (eProvenance == ProvenanceDocument.Normale || eProvenance == ProvenanceDocument.Retour)
                        return true;
                    return false;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne eTypeMouvement = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (eTypeMouvement == TypeMouvementStockDocInterne.Entree ||
                        eTypeMouvement == TypeMouvementStockDocInterne.Sortie)
                        return true;
                    return false;
                default: return false;
            }
        }
        /// <summary>
        /// Tells whether a line brings lot or serial stock in, so new numbers can be created. On
        /// sale documents this happens only when the quantity sign reverses the usual exit.
        /// </summary>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
        {

            switch (document.TypeDocument)
            {
                case TypeDocument.AchatBonLivraison:
                    return quantite > decimal.Zero;
                case TypeDocument.VenteBonLivraison:
                    return quantite < decimal.Zero;
                case TypeDocument.VenteBonRetour:
                    return quantite > decimal.Zero;
                case TypeDocument.StockMouvementEntree:
                    return true;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    if (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.Entree)
                        return true;
                    return false;
                case TypeDocument.AchatFacture:
                    // Only purchase invoices with provenance Normale bring stock in; Retour and
                    // Avoir invoices never do.
                    return document.Provenance == ProvenanceDocument.Normale && quantite > decimal.Zero;
                case TypeDocument.VenteFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            return quantite < decimal.Zero;
                        case ProvenanceDocument.Retour:
                            return quantite > decimal.Zero;
                    }
                    return false;
                default: return false;
            }
        }
        /// <summary>
        /// Internal documents 1 to 6 forbid numbers unless they are configured for entry or exit.
        /// Any type not listed, including document 7, does not forbid them.
        /// </summary>
        internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.VenteDevis:
                case TypeDocument.VenteBonAvoir:
                case TypeDocument.AchatPreparationCommande:
                case TypeDocument.AchatBonCommande:
                case TypeDocument.AchatBonAvoir:
                case TypeDocument.StockDepreciation:
                case TypeDocument.StockPreparationFabrication:
                case TypeDocument.StockOrdreFabrication:
                    return true;
                case TypeDocument.VenteFacture:
                case TypeDocument.AchatFacture:
                    if (document.Provenance == ProvenanceDocument.Avoir)
                        return true;
                    return false;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne eTypeMouvement = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (eTypeMouvement == TypeMouvementStockDocInterne.Entree ||
                        eTypeMouvement == TypeMouvementStockDocInterne.Sortie)
                        return false;
                    return true;
                default: return false;
            }
        }

        /// <summary>
        /// Credit and return invoices store quantities with the opposite sign to their stock
        /// effect; this flips them so that, for example, a Retour sale invoice line of 3 counts as
        /// -3. Every other document type and provenance returns the quantity unchanged.
        /// </summary>
        internal static decimal GetQuantiteEffective(decimal quantite, Document document)
        {
            decimal quantiteEffective = quantite;
            switch (document.TypeDocument)
            {
                case TypeDocument.VenteFacture:
                case TypeDocument.AchatFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                        case ProvenanceDocument.Avoir:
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
        /// Decides which way stock moves for a line. A negative entered quantity reverses the
        /// direction of the document's normal move, so an entry becomes an exit and the reverse.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive, ICacheHelper cacheHelper)
        {
            // Articles with no serial or lot tracking, including FIFO and LIFO ones, never produce
            // a stock move here.
            if (!EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return TypeMouvement.Aucun;
            }
            switch (document.TypeDocument)
            {
                case TypeDocument.VenteBonRetour:
                case TypeDocument.AchatBonLivraison:
                case TypeDocument.StockMouvementEntree:
                    if (!quantiteSaisiePositive)
                        return TypeMouvement.Sortie;
                    return TypeMouvement.Entree;
                case TypeDocument.VenteBonLivraison:
                case TypeDocument.AchatBonRetour:
                case TypeDocument.StockMouvementSortie:
                case TypeDocument.DocumentInterne7:
                    if (!quantiteSaisiePositive)
                        return TypeMouvement.Entree;
                    return TypeMouvement.Sortie;
                case TypeDocument.VenteFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.Sortie;
                            return TypeMouvement.Entree;
                        case ProvenanceDocument.Normale:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.Entree;
                            return TypeMouvement.Sortie;
                        // Rectification invoices and any unlisted provenance have no stock effect.
                        case ProvenanceDocument.Rectification:
                        default:
                            return TypeMouvement.Aucun;
                    }
                case TypeDocument.AchatFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.Entree;
                            return TypeMouvement.Sortie;
                        // Purchase credit notes only change stock value, never stock quantity,
                        // hence the EnValeur moves.
                        case ProvenanceDocument.Avoir:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.EntreeEnValeur;
                            return TypeMouvement.SortieEnValeur;
                        case ProvenanceDocument.Normale:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.Sortie;
                            return TypeMouvement.Entree;
                        case ProvenanceDocument.Rectification:
                        default:
                            return TypeMouvement.Aucun;
                    }
                case TypeDocument.AchatBonAvoir:
                    if (!quantiteSaisiePositive)
                        return TypeMouvement.EntreeEnValeur;
                    return TypeMouvement.SortieEnValeur;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents take their direction from their configured movement type;
                    // Inventaire or any other type gives no move.
                    switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Entree:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.Sortie;
                            return TypeMouvement.Entree;
                        case TypeMouvementStockDocInterne.Sortie:
                            if (!quantiteSaisiePositive)
                                return TypeMouvement.Entree;
                            return TypeMouvement.Sortie;
                        default:
                            return TypeMouvement.Aucun;
                    }

                default: return TypeMouvement.Aucun;
            }
        }

        /// <summary>
        /// Returns a signed factor, not a converted weight: multiply a weight in the given unit by
        /// it to get grams, negated for returns and credit notes. Example: 2.5 KG on a Retour
        /// invoice gives 2.5 * -1000 = -2500 g.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            // Provenances not listed below keep the positive sign.
            int signe = 1;
            // Faut il inverser le signe?
            switch (provenance)
            {
                case ProvenanceDocument.Retour:
                case ProvenanceDocument.Avoir:
                    signe = -1;
                    break;
                case ProvenanceDocument.Normale:
                case ProvenanceDocument.Rectification:
                    break;
            }

            // An unit value not listed below falls back to a factor of 1, as if already in grams.
            decimal facteurConversionGramme = decimal.One;
            switch (unitePoids)
            {
                case UnitePoids.Tonne:
                    facteurConversionGramme = 1000000;
                    break;
                case UnitePoids.Quintal:
                    facteurConversionGramme = 100000;
                    break;
                case UnitePoids.KG:
                    facteurConversionGramme = 1000;
                    break;
                case UnitePoids.G:
                    facteurConversionGramme = decimal.One;
                    break;
                case UnitePoids.MG:
                    facteurConversionGramme = 0.001m;
                    break;
            }

            return signe * facteurConversionGramme;
        }
        /// <summary>
        /// Converts a weight in grams into the file's weight unit; this is the inverse of the
        /// factor from ConvertToGrammes, with no sign. Example: 2500 g with a KG file unit gives
        /// 2500 * 0.001 = 2.5.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            decimal facteurConversionGrammes = decimal.One;
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
                    facteurConversionGrammes = 0.000001m;
                    break;
                case UnitePoids.Quintal:
                    facteurConversionGrammes = 0.00001m;
                    break;
                case UnitePoids.KG:
                    facteurConversionGrammes = 0.001m;
                    break;
                case UnitePoids.G:
                    facteurConversionGrammes = decimal.One;
                    break;
                case UnitePoids.MG:
                    facteurConversionGrammes = 1000;
                    break;
            }


            // Reading Value on a null weight throws InvalidOperationException, so callers must
            // pass a weight that has a value.
            return poidsNetFDocLigne.Value * facteurConversionGrammes;
        }
        /// <summary>
        /// Despite the local variable's name, this returns whether shipping costs may follow the
        /// shipping method. That holds for outgoing sale documents and for Normale sale invoices;
        /// returns, credit notes and all other document types are excluded.
        /// </summary>
        internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
        {
            bool bEstFacture = false;

            switch (typeDocument)
            {
                case TypeDocument.VenteDevis:
                case TypeDocument.VenteBonCommande:
                case TypeDocument.VentePreparationLivraison:
                case TypeDocument.VenteBonLivraison:
                    bEstFacture = true;
                    break;
                case TypeDocument.VenteBonRetour:
                case TypeDocument.VenteBonAvoir:
                    bEstFacture = false;
                    break;
                case TypeDocument.VenteFacture:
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
