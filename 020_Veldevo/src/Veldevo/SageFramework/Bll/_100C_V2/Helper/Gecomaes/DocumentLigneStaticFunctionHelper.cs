namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    using DataModel;

    using Veldevo.SageFramework.Interface.Helpers;
    internal static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// Manufacturing services, manufacturing routings and configurable kits count as bills of
        /// materials. Every other type returns false.
        /// </summary>
        internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
        {
            switch (typeNomenclature)
            {
                case TypeNomenclature.PrestationDeFabrication:
                case TypeNomenclature.GammeDeFabrication:
                case TypeNomenclature.KitConfiguration:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Bin locations are never managed when the folder has them turned off, whatever the
        /// document.
        /// </summary>
        internal static bool DoitGererStockEmplacement(
            TypeDocument typeDocument,
            TypeSuiviStock typeSuiviStock,
            ICacheHelper helper)
        {
            if (helper.GestionEmplacement == false)
            {
                return false;
            }

            switch (typeDocument)
            {
                case TypeDocument.DocumentInterne:
                case TypeDocument.EcritureDocInterne:
                case TypeDocument.FicheFabrication:
                case TypeDocument.FicheSAV:
                case TypeDocument.MouvementIcone:
                case TypeDocument.BonInterne:
                    // For internal documents, bins apply only to a purely positive or purely
                    // negative movement, not to mixed types or AucunMouvement.
                    TypeMouvementStockDocInterne typeMouvement = helper.GetDocumentInterneInfo(typeDocument)
                            .TypeMouvementStockDocInterne;
                    return typeMouvement == TypeMouvementStockDocInterne.Negatif
                           || typeMouvement == TypeMouvementStockDocInterne.Positif;
                // OrdreDePrise manages bins except for lot- or serial-tracked articles.
                case TypeDocument.OrdreDePrise:
                    if (typeSuiviStock == TypeSuiviStock.ParLot
                        || typeSuiviStock == TypeSuiviStock.Serialise)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }

                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.FactureVente:
                case TypeDocument.SousTraitanceExterne:
                case TypeDocument.ReleveProduction:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonAppro:
                case TypeDocument.DemandeAchat:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.ArriveeSurPlateforme:
                case TypeDocument.PreparationDeCommandeAchat:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// FIFO/LIFO costing, lot, serial and carton tracking count as stock tracking. AucunSuivi,
        /// RepriseStockParPrixAchat and any value not listed do not.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            switch (typeSuiviStock)
            {
                case TypeSuiviStock.ParLot:
                case TypeSuiviStock.Serialise:
                case TypeSuiviStock.FIFO:
                case TypeSuiviStock.LIFO:
                case TypeSuiviStock.NumeroDeCarton:
                    return true;

                case TypeSuiviStock.Aucun:
                case TypeSuiviStock.RepriseStockParPrixAchat:
                default:
                    return false;
            }
        }

        /// <summary>
        /// Test si l'article est en suivi de stock FIFO ou LIFO
        /// </summary>
        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.FIFO
                   || article.TypeSuiviStock == TypeSuiviStock.LIFO;
        }

        /// <summary>
        /// Test si l'article est en suivi de stock Numéro de lot ou numéro de serie
        /// </summary>
        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.Serialise
                   || article.TypeSuiviStock == TypeSuiviStock.ParLot;
        }

        /// <summary>
        /// Détermine si le document nécessite la vérification du stock suffisant
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            if (quantite == decimal.Zero)
            {
                return false;
            }

            bool quantiteSaisieNegative = quantite < 0;
            // True when the preferences forbid negative stock. Most sufficiency checks only apply
            // in that case.
            bool gestionStockNegatifDesactivee = !helper.GetPreferences().GestionStockNegatifAutorisee;

            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.OrdreDePrise:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.InventairePhysique:
                case TypeDocument.SousTraitanceExterne:
                case TypeDocument.ReleveProduction:
                    return false;
                case TypeDocument.TransformationEnVente:
                    return false;

                case TypeDocument.BonDeLivraisonAchat:
                    // Reception, Commande and TransfertAVenir are checked only for a positive
                    // quantity, because a negative quantity on these types brings stock back in
                    // (see GetTypeMouvementStock).
                    return !quantiteSaisieNegative && gestionStockNegatifDesactivee;

                case TypeDocument.BonDeCommandeVente:
                    return !quantiteSaisieNegative && gestionStockNegatifDesactivee;

                case TypeDocument.VirementDeDepotDepotStock:
                    return !quantiteSaisieNegative && gestionStockNegatifDesactivee;

                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.DepartDePlateforme:
                case TypeDocument.ArriveeSurPlateforme:
                case TypeDocument.PreparationDeCommandeAchat:
                    // These platform and transfer documents are always checked, even when negative
                    // stock is allowed.
                    return true;

                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Achat:
                        case ProvenanceDocument.Import:
                            return false;
                        case ProvenanceDocument.Vente:
                            return !quantiteSaisieNegative && gestionStockNegatifDesactivee;
                    }

                    break;

                case TypeDocument.BonAppro:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Achat:
                            // A purchase BonAppro is checked whatever the sign of the quantity.
                            return gestionStockNegatifDesactivee;

                        case ProvenanceDocument.Vente:
                            // A sales BonAppro and a CommandeAchatARecevoir remove stock only when
                            // the quantity is negative, so only a negative quantity is checked.
                            return quantiteSaisieNegative && gestionStockNegatifDesactivee;

                        case ProvenanceDocument.Import:
                            return false;
                    }

                    break;

                case TypeDocument.BonDeCommandeAchat:
                    return quantiteSaisieNegative && gestionStockNegatifDesactivee;

                case TypeDocument.DocumentInterne:
                case TypeDocument.EcritureDocInterne:
                case TypeDocument.FicheFabrication:
                case TypeDocument.FicheSAV:
                case TypeDocument.MouvementIcone:
                case TypeDocument.BonInterne:
                    // Only a purely negative internal movement needs the check. Mixed movement
                    // types are not checked.
                    TypeMouvementStockDocInterne typeMouvement =
                        helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.Negatif:
                            return true;
                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// Détermine si le document peut générer des mouvements negatifs
        /// </summary>
        internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.OrdreDePrise:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.InventairePhysique:
                case TypeDocument.SousTraitanceExterne:
                case TypeDocument.ReleveProduction:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.DemandeAchat:
                case TypeDocument.VirementDeDepotDepotStock:
                    return false;
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.TransformationEnVente:
                    return true;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Achat:
                            return false;
                        case ProvenanceDocument.Vente:
                        case ProvenanceDocument.Import:
                            return true;
                    }

                    break;
                case TypeDocument.BonAppro:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Achat:
                            return false;
                        case ProvenanceDocument.Vente:
                        case ProvenanceDocument.Import:
                            return true;
                    }

                    break;
                case TypeDocument.DocumentInterne:
                case TypeDocument.EcritureDocInterne:
                case TypeDocument.FicheFabrication:
                case TypeDocument.FicheSAV:
                case TypeDocument.MouvementIcone:
                case TypeDocument.BonInterne:
                    TypeMouvementStockDocInterne typeMouvement =
                        cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                        case TypeMouvementStockDocInterne.Positif:
                        case TypeMouvementStockDocInterne.Negatif:
                        case TypeMouvementStockDocInterne.PositifEtNegatif:
                            return false;
                        case TypeMouvementStockDocInterne.NegatifEtPositif:
                            return true;
                    }

                    break;
            }

            return false;
        }

        /// <summary>
        /// Internal documents manage stock only with a one-way movement type. Devis, Facture and
        /// BonAppro are counted for every provenance.
        /// </summary>
        internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.OrdreDePrise:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.FactureVente:
                case TypeDocument.SousTraitanceExterne:
                case TypeDocument.ReleveProduction:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.TransformationEnVente:
                case TypeDocument.BonAppro:
                case TypeDocument.DemandeAchat:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.DepartDePlateforme:
                case TypeDocument.ArriveeSurPlateforme:
                case TypeDocument.PreparationDeCommandeAchat:
                    return true;
                case TypeDocument.DocumentInterne:
                case TypeDocument.EcritureDocInterne:
                case TypeDocument.FicheFabrication:
                case TypeDocument.FicheSAV:
                case TypeDocument.MouvementIcone:
                case TypeDocument.BonInterne:
                    TypeMouvementStockDocInterne typeMouvement =
                        helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.Positif:
                        case TypeMouvementStockDocInterne.Negatif:
                            return true;
                        case TypeMouvementStockDocInterne.Aucun:
                        case TypeMouvementStockDocInterne.NegatifEtPositif:
                        case TypeMouvementStockDocInterne.PositifEtNegatif:
                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// FIFO/LIFO costing follows the same document rules as lot and serial tracking, except
        /// that CommandeClient is not included here.
        /// </summary>
        internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.BonAppro:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Vente:
                        case ProvenanceDocument.Achat:
                            return true;
                        case ProvenanceDocument.Import:
                            return false;
                    }

                    break;
                case TypeDocument.DocumentInterne:
                case TypeDocument.EcritureDocInterne:
                case TypeDocument.FicheFabrication:
                case TypeDocument.FicheSAV:
                case TypeDocument.MouvementIcone:
                case TypeDocument.BonInterne:
                    TypeMouvementStockDocInterne typeMouvement =
                        helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.Positif:
                        case TypeMouvementStockDocInterne.Negatif:
                            return true;

                        case TypeMouvementStockDocInterne.Aucun:
                        case TypeMouvementStockDocInterne.NegatifEtPositif:
                        case TypeMouvementStockDocInterne.PositifEtNegatif:
                        default:
                            return false;
                    }

                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.DemandeAchat:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeCommandeAchat:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Lot and serial numbers apply to Facture and BonAppro for sales and purchases but not
        /// imports. For internal documents they apply only to a purely positive or purely negative
        /// movement.
        /// </summary>
        internal static bool EstDocumentAGestionStockNumeroLotSerie(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.DemandeAchat:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeCommandeAchat:
                    return true;

                case TypeDocument.FactureVente:
                case TypeDocument.BonAppro:
                    ProvenanceDocument provenanceDocument = document.Provenance;
                    switch (provenanceDocument)
                    {
                        case ProvenanceDocument.Vente:
                        case ProvenanceDocument.Achat:
                            return true;

                        case ProvenanceDocument.Import:
                            return false;
                    }

                    break;
                case TypeDocument.DocumentInterne:
                case TypeDocument.FicheFabrication:
                case TypeDocument.FicheSAV:
                case TypeDocument.EcritureDocInterne:
                case TypeDocument.MouvementIcone:
                case TypeDocument.BonInterne:
                    TypeMouvementStockDocInterne typeMouvement =
                        helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.Positif:
                        case TypeMouvementStockDocInterne.Negatif:
                            return true;

                        case TypeMouvementStockDocInterne.Aucun:
                        case TypeMouvementStockDocInterne.NegatifEtPositif:
                        case TypeMouvementStockDocInterne.PositifEtNegatif:
                        default:
                            return false;
                    }

                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Uses the same rules as EstDocumentAGestionStockNumeroLotSerie except for CommandeClient,
        /// which is left out here. Changes to one of the two should be checked against the other.
        /// </summary>
        internal static bool EstTypeDocumentNecessitantNumLotSerie(Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.DemandeAchat:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeCommandeAchat:
                    return true;
                case TypeDocument.FactureVente:
                case TypeDocument.BonAppro:
                    ProvenanceDocument provenance = document.Provenance;
                    switch (provenance)
                    {
                        case ProvenanceDocument.Vente:
                        case ProvenanceDocument.Achat:
                            return true;

                        case ProvenanceDocument.Import:
                            return false;
                    }

                    break;
                case TypeDocument.DocumentInterne:
                case TypeDocument.FicheFabrication:
                case TypeDocument.FicheSAV:
                case TypeDocument.EcritureDocInterne:
                case TypeDocument.MouvementIcone:
                case TypeDocument.BonInterne:
                    TypeMouvementStockDocInterne typeMouvement =
                        cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.Positif:
                        case TypeMouvementStockDocInterne.Negatif:
                            return true;

                        case TypeMouvementStockDocInterne.Aucun:
                        case TypeMouvementStockDocInterne.NegatifEtPositif:
                        case TypeMouvementStockDocInterne.PositifEtNegatif:
                        default:
                            return false;
                    }

                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Tells whether the line brings lot or serial stock in, which depends on the document and
        /// the sign of the quantity. This mirrors the Entree cases of GetTypeMouvementStock, except
        /// that DemandePrix always returns true and a zero quantity is never an entry. Unlisted
        /// cases return false.
        /// </summary>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(
            Document document,
            decimal quantite,
            ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeAchat:
                    return quantite > decimal.Zero;
                case TypeDocument.BonDeCommandeVente:
                    return quantite < decimal.Zero;

                case TypeDocument.PreparationDeLivraisonVente:
                    return quantite > decimal.Zero;

                case TypeDocument.DemandeAchat:
                    return true;

                case TypeDocument.DocumentInterne:
                case TypeDocument.EcritureDocInterne:
                case TypeDocument.FicheFabrication:
                case TypeDocument.FicheSAV:
                case TypeDocument.MouvementIcone:
                case TypeDocument.BonInterne:
                    TypeMouvementStockDocInterne typeMouvement =
                        cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.Positif:
                            return true;
                        default:
                            return false;
                    }

                case TypeDocument.BonAppro:
                    // A BonAppro counts only on the sales side, so a purchase or import BonAppro
                    // is never an entry here.
                    return document.Provenance == ProvenanceDocument.Vente && quantite > decimal.Zero;

                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Vente:
                            return quantite < decimal.Zero;

                        case ProvenanceDocument.Achat:
                            return quantite > decimal.Zero;
                    }

                    break;
            }

            return false;
        }

        /// <summary>
        /// Lists the documents that must not carry lot or serial numbers. Every internal-document
        /// movement type other than Positif or Negatif forbids them, including any unlisted value.
        /// Facture and BonAppro forbid them only for Import. Types not listed return false.
        /// </summary>
        internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.SousTraitanceExterne:
                case TypeDocument.ReleveProduction:
                case TypeDocument.TransformationEnVente:
                case TypeDocument.ProductionAutomatique:
                case TypeDocument.DepartDePlateforme:
                case TypeDocument.ArriveeSurPlateforme:
                    return true;
                case TypeDocument.FactureVente:
                case TypeDocument.BonAppro:
                    if (document.Provenance == ProvenanceDocument.Import)
                    {
                        return true;
                    }

                    break;
                case TypeDocument.DocumentInterne:
                case TypeDocument.FicheFabrication:
                case TypeDocument.FicheSAV:
                case TypeDocument.EcritureDocInterne:
                case TypeDocument.MouvementIcone:
                case TypeDocument.BonInterne:
                    TypeMouvementStockDocInterne typeMouvement =
                        cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvement)
                    {
                        case TypeMouvementStockDocInterne.Positif:
                        case TypeMouvementStockDocInterne.Negatif:
                            return false;

                        case TypeMouvementStockDocInterne.Aucun:
                        case TypeMouvementStockDocInterne.NegatifEtPositif:
                        case TypeMouvementStockDocInterne.PositifEtNegatif:
                        default:
                            return true;
                    }

                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Flips the sign of the entered quantity for purchase and import invoices and BonAppro
        /// documents, so that a stock entry and a sale share one sign. For example, 5 on a purchase
        /// Facture gives -5, while 5 on a sales Facture stays 5. Any other document type or
        /// provenance returns the quantity unchanged.
        /// </summary>
        internal static decimal GetQuantiteEffective(decimal quantite, Document document)
        {
            decimal qteEffective = quantite;
            if (document.TypeDocument == TypeDocument.FactureVente || document.TypeDocument == TypeDocument.BonAppro)
            {
                if (document.Provenance == ProvenanceDocument.Achat
                    || document.Provenance == ProvenanceDocument.Import)
                {
                    qteEffective = -qteEffective;
                }
            }

            return qteEffective;
        }

        /// <summary>
        /// Gives the stock movement direction for a line. Articles without stock tracking always
        /// give AucunMouvement. A positive entered quantity is an entry on documents where stock
        /// comes in, and a removal on documents where stock goes out. A negative quantity reverses
        /// the direction.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(
            Document document,
            Article article,
            bool quantiteSaisiePositive,
            ICacheHelper cacheHelper)
        {
            // Articles under AucunSuivi or RepriseStockParPrixAchat never create a movement,
            // whatever the document type.
            if (EstArticleASuiviStock(article.TypeSuiviStock) == false)
            {
                return TypeMouvement.Aucun;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.DemandeAchat:
                    return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;

                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.VirementDeDepotDepotStock:
                    return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Vente:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

                        case ProvenanceDocument.Achat:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                    }

                    break;

                // TransformationEnVente gives return movements and never Entree or Sortie.
                case TypeDocument.TransformationEnVente:
                    return quantiteSaisiePositive ? TypeMouvement.RetourVenteAchat : TypeMouvement.Retour;
                case TypeDocument.DocumentInterne:
                case TypeDocument.EcritureDocInterne:
                case TypeDocument.FicheFabrication:
                case TypeDocument.FicheSAV:
                case TypeDocument.MouvementIcone:
                case TypeDocument.BonInterne:
                    // Internal documents take their direction from the configured movement type.
                    // Mixed types (PositifEtNegatif, NegatifEtPositif) and AucunMouvement fall
                    // through to AucunMouvement.
                    switch (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Negatif:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;
                        case TypeMouvementStockDocInterne.Positif:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;
                    }

                    break;
                // For BonAppro the direction runs opposite to Facture: a sale is an entry and a
                // purchase is a removal. Import gives return movements.
                case TypeDocument.BonAppro:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Vente:
                            return quantiteSaisiePositive ? TypeMouvement.EntreeQuantite : TypeMouvement.SortieQuantite;

                        case ProvenanceDocument.Achat:
                            return quantiteSaisiePositive ? TypeMouvement.SortieQuantite : TypeMouvement.EntreeQuantite;

                        case ProvenanceDocument.Import:
                            return quantiteSaisiePositive ? TypeMouvement.RetourVenteAchat : TypeMouvement.Retour;
                    }

                    break;
            }

            return TypeMouvement.Aucun;
        }

        /// <summary>
        /// Returns the factor that turns one unit of the given weight unit into grams, carrying the
        /// same sign rule as GetQuantiteEffective. For example, KG on a sale gives 1000 and KG on a
        /// purchase gives -1000. Milligramme gives 0.001, and an unlisted unit keeps the factor at
        /// 1.
        /// </summary>
        internal static decimal ConvertToGrammes(
            ProvenanceDocument provenance,
            UnitePoids unitePoids)
        {
            // Purchase and import documents get a negative factor, so the weight follows the same
            // sign as the quantity.
            var facteur = 1;
            if (provenance == ProvenanceDocument.Achat || provenance == ProvenanceDocument.Import)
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
            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.OrdreDePrise:
                case TypeDocument.BonDeCommandeVente:
                    return true;
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                    return false;
                case TypeDocument.FactureVente:
                    if (provenanceDocument != ProvenanceDocument.Vente)
                    {
                        return false;
                    }

                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Turns a weight in grams into the folder's weight unit. This is the inverse of the factor
        /// in ConvertToGrammes, but without the provenance sign. For example, 2500 g with a KG
        /// folder gives 2.5. The value must not be null, because .Value throws
        /// InvalidOperationException when it is empty.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            decimal poids = decimal.One;
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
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

            return poidsNetFDocLigne.Value * poids;
        }
    }
}
