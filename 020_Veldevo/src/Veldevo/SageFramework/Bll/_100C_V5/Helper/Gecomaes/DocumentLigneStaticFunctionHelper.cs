using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// The dynamic and static assembly types and the package type count as bills of materials;
        /// all other types return false.
        /// </summary>
        internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
                case TypeNomenclature.NomenclatureAssemblageDynamique:
                case TypeNomenclature.NomenclatureAssemblageStatique:
                case TypeNomenclature.NomenclaturePaquet:
                    return true;
                default:
                    return false;
            }
        }

        //PREREQUIS VERIFIES AVANT APPEL DE FONCTION : TYPE SUIVI STOCK ARTICLE != SERVICE, PAS D'ARTICLE AUTRE STOCK SUR LE DOCLIGNE, GESTION PAR EMPLACEMENTS ACTIF, PAS DE STRUCTURE ARTICLE PAQUET
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, ICacheHelper helper)
        {
            if (!helper.GestionEmplacement)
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
                    {
                        // Internal documents 1 to 6 use bins only when their cached setting is a
                        // stock entry or exit, so a transfer, a non-moving document or an
                        // undefined setting returns false.
                        TypeMouvementStockDocInterne typeMouvementStockDocInterne = helper.GetDocumentInterneInfo(typeDocument).TypeMouvementStockDocInterne;

                        if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock
                            || typeMouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                        {
                            return true;
                        }

                        return false;
                    }

                // Sales delivery preparations use bins only for articles not tracked by lot or
                // serial.
                case TypeDocument.VentePreparationLivraison:
                    if (typeSuiviStock == TypeSuiviStock.Serie || typeSuiviStock == TypeSuiviStock.Lot)
                    {
                        return false;
                    }

                    return true;

                case TypeDocument.VenteBonLivraison:
                case TypeDocument.VenteBonRetour:
                case TypeDocument.VenteFacture:
                case TypeDocument.AchatPreparationCommande:
                case TypeDocument.AchatBonCommande:
                case TypeDocument.AchatBonLivraison:
                case TypeDocument.AchatBonRetour:
                case TypeDocument.AchatFacture:
                case TypeDocument.StockMouvementEntree:
                case TypeDocument.StockMouvementSortie:
                case TypeDocument.StockVirementDepot:
                case TypeDocument.StockOrdreFabrication:
                case TypeDocument.StockBonFabrication:
                case TypeDocument.DocumentInterne7:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The five stock tracking modes listed here count as tracked, and every other mode returns
        /// false.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            switch (typeSuiviStock)
            {
                case TypeSuiviStock.Serie:
                case TypeSuiviStock.CMUP:
                case TypeSuiviStock.FIFO:
                case TypeSuiviStock.LIFO:
                case TypeSuiviStock.Lot:
                    return true;
                default:
                    return false;
            }
        }

        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.FIFO || article.TypeSuiviStock == TypeSuiviStock.LIFO;
        }

        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.Lot || article.TypeSuiviStock == TypeSuiviStock.Serie;
        }

        /// <summary>
        /// Says whether a line must be checked for enough stock before saving. A zero quantity
        /// never needs a check, and types not listed below return false.
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            //Pas de vérif dans les prépas / Commandes ... effectué à la mise à l'état
            if (quantite == decimal.Zero)
            {
                return false;
            }

            // A negative quantity is read as stock coming in; for purchase receipts and normal
            // purchase invoices the check is made only in that case, while for sales deliveries,
            // purchase returns and stock exits it is made only when the quantity is positive.
            bool estEntreeStock = quantite < decimal.Zero;
            // The preference flag is negated: the check applies only when negative stock is not
            // allowed by the preferences.
            bool gererStockNegatif = !helper.GetPreferences().GestionStockNegatifAutorisee;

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
                    return !estEntreeStock && gererStockNegatif;

                case TypeDocument.VenteBonLivraison:
                    return !estEntreeStock && gererStockNegatif;

                case TypeDocument.StockMouvementSortie:
                    return !estEntreeStock && gererStockNegatif;

                // Transfers and manufacturing documents are always checked, even when the
                // preferences allow negative stock.
                case TypeDocument.StockVirementDepot:
                case TypeDocument.StockPreparationFabrication:
                case TypeDocument.StockOrdreFabrication:
                case TypeDocument.StockBonFabrication:
                    return true;

                case TypeDocument.VenteFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                        case ProvenanceDocument.Avoir:
                            return false;

                        case ProvenanceDocument.Normale:
                            return !estEntreeStock && gererStockNegatif;

                        case ProvenanceDocument.Rectification:
                        default:
                            return false;
                    }

                case TypeDocument.AchatFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                            // A purchase invoice from a return is checked whatever the sign of the
                            // quantity, whenever negative stock is refused.
                            return gererStockNegatif;

                        case ProvenanceDocument.Normale:
                            return estEntreeStock && gererStockNegatif;

                        case ProvenanceDocument.Avoir:
                            return false;

                        default:
                            return false;
                    }

                case TypeDocument.AchatBonLivraison:
                    return estEntreeStock && gererStockNegatif;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents 1 to 6 take their stock direction from the cache
                    // settings; only the exit setting is checked, and it is checked whatever the
                    // quantity sign or the negative stock preference.
                    switch (helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;

                        case TypeMouvementStockDocInterne.NonDefinie:
                        case TypeMouvementStockDocInterne.EntreeStock:
                        case TypeMouvementStockDocInterne.Transfert:
                        case TypeMouvementStockDocInterne.NonMouvementStock:
                        default:
                            return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Says whether negative quantities may be entered. Internal documents 1 to 6 allow them
        /// only when their cached setting does not move stock.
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

                        default:
                            return false;
                    }

                case TypeDocument.AchatFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                            return false;

                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.Avoir:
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

                    if (mvtStock == TypeMouvementStockDocInterne.NonMouvementStock)
                    {
                        return true;
                    }

                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Sales credit notes are not listed and so never manage stock, while purchase credit notes
        /// always do.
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
                case TypeDocument.StockVirementDepot:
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
        /// Invoices count only for a normal or return origin, so credit note invoices are left out
        /// of FIFO and LIFO processing.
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
                case TypeDocument.StockVirementDepot:
                case TypeDocument.StockBonFabrication:
                    return true;

                case TypeDocument.VenteFacture:
                case TypeDocument.AchatFacture:
                    ProvenanceDocument provenance = document.Provenance;

                    if (provenance == ProvenanceDocument.Normale || provenance == ProvenanceDocument.Retour)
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
        /// Unlike the check above, internal document 7 counts here.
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
                case TypeDocument.StockVirementDepot:
                case TypeDocument.StockBonFabrication:
                case TypeDocument.DocumentInterne7:
                    return true;

                case TypeDocument.VenteFacture:
                case TypeDocument.AchatFacture:
                    ProvenanceDocument provenance = document.Provenance;

                    if (provenance == ProvenanceDocument.Normale || provenance == ProvenanceDocument.Retour)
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
        /// Same document list as the lot and serial stock check below, except that internal
        /// document 7 is not included here.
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
                case TypeDocument.StockVirementDepot:
                case TypeDocument.StockBonFabrication:
                    return true;

                case TypeDocument.VenteFacture:
                case TypeDocument.AchatFacture:
                    ProvenanceDocument provenance = document.Provenance;
                    if (provenance == ProvenanceDocument.Normale || provenance == ProvenanceDocument.Retour)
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
        /// Says whether the line brings lot or serial stock in. The sign rule depends on the type:
        /// purchase receipts and sales returns need a positive quantity, while sales deliveries and
        /// normal sales invoices need a negative one. Stock entries always qualify.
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
                    TypeMouvementStockDocInterne typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    if (typeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock)
                    {
                        return true;
                    }

                    return false;

                case TypeDocument.AchatFacture:
                    // Only a normal purchase invoice with a positive quantity counts; returns and
                    // credit notes never do.
                    return document.Provenance == ProvenanceDocument.Normale && quantite > decimal.Zero;

                case TypeDocument.VenteFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            return quantite < decimal.Zero;

                        case ProvenanceDocument.Retour:
                            return quantite > decimal.Zero;

                        default:
                            return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists the types where lot or serial numbers are refused. Internal documents 1 to 6
        /// refuse them unless their cached setting is a stock entry or exit, and unlisted types do
        /// not refuse them.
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
        /// Gives the quantity with its stock sign: sales and purchase invoices coming from a return
        /// or a credit note flip the sign, so 5 becomes -5, while every other type keeps the
        /// quantity as entered.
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
                            quantiteEffective = -quantiteEffective;
                            break;
                    }

                    break;
            }

            return quantiteEffective;
        }

        /// <summary>
        /// Maps a document and the sign of the entered quantity to a stock movement. Articles
        /// outside the five tracked modes give NonDefini, and so does any type or origin not
        /// listed.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive, ICacheHelper cacheHelper)
        {
            if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return TypeMouvement.NonDefini;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.VenteBonRetour:
                case TypeDocument.AchatBonLivraison:
                case TypeDocument.StockMouvementEntree:
                    // On entry-type documents a positive quantity adds to stock and a negative one
                    // reverses it into an exit.
                    if (quantiteSaisiePositive)
                    {
                        return TypeMouvement.EntreeStock;
                    }
                    return TypeMouvement.SortieStock;

                case TypeDocument.VenteBonLivraison:
                case TypeDocument.AchatBonRetour:
                case TypeDocument.StockMouvementSortie:
                case TypeDocument.DocumentInterne7:
                    // On exit-type documents the sign works the other way: a positive quantity
                    // takes stock out.
                    if (quantiteSaisiePositive)
                    {
                        return TypeMouvement.SortieStock;
                    }
                    return TypeMouvement.EntreeStock;

                case TypeDocument.VenteFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.EntreeStock;
                            }
                            return TypeMouvement.SortieStock;

                        case ProvenanceDocument.Normale:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieStock;
                            }
                            return TypeMouvement.EntreeStock;

                        default:
                            return TypeMouvement.NonDefini;
                    }

                case TypeDocument.AchatFacture:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Retour:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieStock;
                            }
                            return TypeMouvement.EntreeStock;

                        // Purchase credit notes use the dedicated credit note movements, not the
                        // plain entry and exit ones.
                        case ProvenanceDocument.Avoir:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieStockAvoir;
                            }
                            return TypeMouvement.EntreeStockAvoir;

                        case ProvenanceDocument.Normale:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.EntreeStock;
                            }
                            return TypeMouvement.SortieStock;

                        default:
                            return TypeMouvement.NonDefini;
                    }

                case TypeDocument.AchatBonAvoir:
                    if (quantiteSaisiePositive)
                    {
                        return TypeMouvement.SortieStockAvoir;
                    }
                    return TypeMouvement.EntreeStockAvoir;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.EntreeStock;
                            }
                            return TypeMouvement.SortieStock;

                        case TypeMouvementStockDocInterne.SortieStock:
                            if (quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieStock;
                            }
                            return TypeMouvement.EntreeStock;
                    }

                    // Reached by internal documents whose cached setting is neither entry nor
                    // exit.
                    return TypeMouvement.NonDefini;

                default:
                    return TypeMouvement.NonDefini;
            }
        }

        /// <summary>
        /// Gives the factor that turns one unit of the given weight into grams, negated for returns
        /// and credit notes, e.g. Kilogramme on a return gives -1000. An unlisted unit keeps a
        /// factor of one.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            int factor = 1;

            if (provenance == ProvenanceDocument.Retour || provenance == ProvenanceDocument.Avoir)
            {
                factor = -1;
            }

            decimal valeurCoefficient = decimal.One;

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
        /// Converts a weight held in grams into the file's weight unit, the inverse of the factors
        /// above: 2500 g in Kilogramme gives 2.5.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            decimal valeurCoefficient = decimal.One;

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

            // The weight must have a value; reading Value on a null weight throws
            // InvalidOperationException.
            return poidsNetFDocLigne.Value * valeurCoefficient;
        }

        /// <summary>
        /// Shipping costs come from the shipping mode only for sales documents up to delivery and
        /// for normal sales invoices; returns, credit notes and every purchase or stock document
        /// return false.
        /// </summary>
        internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
        {
            switch (typeDocument)
            {
                case TypeDocument.VenteDevis:
                case TypeDocument.VenteBonCommande:
                case TypeDocument.VentePreparationLivraison:
                case TypeDocument.VenteBonLivraison:
                    return true;

                case TypeDocument.VenteBonRetour:
                case TypeDocument.VenteBonAvoir:
                    return false;

                case TypeDocument.VenteFacture:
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
