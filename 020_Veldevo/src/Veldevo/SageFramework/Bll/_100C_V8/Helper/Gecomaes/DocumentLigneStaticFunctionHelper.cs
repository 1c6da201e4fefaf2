/*
 * Stateless rules that classify a document line by document type, invoice provenance, the
 * article's stock tracking mode and the sign of the quantity. They decide whether stock,
 * locations, FIFO/LIFO or lot/serial numbers apply, whether a stock sufficiency check is needed,
 * whether a negative quantity is allowed, and which stock movement kind to record. Most methods
 * switch on TypeDocument and, for the six internal document types only, read
 * TypeMouvementStockDocInterne through ICacheHelper.GetDocumentInterneInfo, so the helper must be
 * able to answer for those types. Invoices also branch on Provenance (Normale, FactureDeRetour,
 * FactureAvoir). Two weight helpers turn a weight unit into a gram coefficient and back.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    /// <summary>
    /// Holds no fields, so every result depends only on the arguments and on what the cache helper
    /// returns at call time.
    /// </summary>
    internal static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// Only TypeNomenclature.Fabrication counts here; every other value, including any value
        /// added to the enum later, falls to default and returns false.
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
        /// Location management is a global switch read from the cache helper: when it is off, no
        /// document type manages stock by location and the type switch is never reached.
        /// </summary>
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, ICacheHelper helper)
        {
            if (!helper.GestionEmplacement)
                return false;

            switch (typeDocument)
            {
                #region document commercial
                // Sales delivery preparation is the only type whose answer depends on the article:
                // locations apply except for lot or serial tracked articles.
                case TypeDocument.PreparationDeLivraisonVente:
                    if (typeSuiviStock == TypeSuiviStock.ParLot ||
                         typeSuiviStock == TypeSuiviStock.Serialise)
                        return false;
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
                    // These types leave the switch through break and reach the final return true;
                    // the stock tracking mode is not checked for them.
                    break;
                #endregion

                #region document interne
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        // An internal document manages locations only when it is configured as a
                        // stock entry or a stock exit; any other movement kind gives false.
                        var typeMouvementStock = helper.GetDocumentInterneInfo(typeDocument).TypeMouvementStockDocInterne;
                        if (typeMouvementStock == TypeMouvementStockDocInterne.EntreeStock ||
                            typeMouvementStock == TypeMouvementStockDocInterne.SortieStock)
                            return true;
                        return false;
                    }
                // Types not listed above, for example DevisVente, BonDeCommandeVente or
                // PreparationDeFabricationStock, never manage locations.
                default:
                    return false;
                #endregion
            }

            // Reached only by the break cases of the commercial region; every other case has
            // already returned.
            return true;
        }

        /// <summary>
        /// The five listed modes count as stock tracked and any other value gives false.
        /// GetTypeMouvementStock uses this as its first gate, returning TypeMouvement.Aucun for
        /// untracked articles.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            switch (typeSuiviStock)
            {
                case TypeSuiviStock.CMUP:
                case TypeSuiviStock.FIFO:
                case TypeSuiviStock.LIFO:
                case TypeSuiviStock.ParLot:
                case TypeSuiviStock.Serialise:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Reads only the article's TypeSuiviStock; it says nothing about whether the document
        /// itself handles FIFO/LIFO, which EstDocumentAGestionStockFIFOLIFO decides.
        /// </summary>
        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.FIFO ||
                   article.TypeSuiviStock == TypeSuiviStock.LIFO;
        }

        /// <summary>
        /// Same test as the ParLot/Serialise exclusion in DoitGererStockEmplacement, exposed on its
        /// own for the article.
        /// </summary>
        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return article.TypeSuiviStock == TypeSuiviStock.ParLot ||
                   article.TypeSuiviStock == TypeSuiviStock.Serialise;
        }

        /// <summary>
        /// Pour une quantité donnée, détermine si on doit controler ou non le stock suffisant
        /// </summary>
        /// <param name="document"></param>
        /// <param name="quantite"></param>
        /// <param name="helper"></param>
        /// <returns></returns>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            // A zero quantity moves no stock, so no type ever asks for a check.
            if (quantite == decimal.Zero)
                return false;

            // The sign matters because, on several types, only the direction that takes stock out
            // is checked.
            var isQuantiteNegative = quantite < decimal.Zero;
            // True when the preferences forbid negative stock; most sign-dependent cases below
            // need this to be true before they ask for a check.
            var isTestDePlageActif = !helper.GetPreferences().GestionStockNegatifAutorisee;

            // Several types ignore both the sign and the preference: transfers, manufacturing
            // types and internal exits always check, while orders, preparations, credit notes and
            // returns never do.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    // These types are never checked, whatever the quantity or the preference.
                    return false;
                // Purchase credit notes never check stock either.
                case TypeDocument.BonAvoirAchat:
                    return false;
                case TypeDocument.BonDeRetourAchat:
                    // A positive quantity on a purchase return is a stock exit, as
                    // GetTypeMouvementStock shows, so it is checked. For example 5 with negative
                    // stock forbidden gives true, while -5 gives false.
                    return !isQuantiteNegative && isTestDePlageActif;
                case TypeDocument.BonDeLivraisonVente:
                    // A sales delivery follows the same rule: 3 is an exit and is checked when
                    // negative stock is forbidden, and -3 is an entry and is not.
                    return !isQuantiteNegative && isTestDePlageActif;
                case TypeDocument.MouvementDeSortieStock:
                    return !isQuantiteNegative && isTestDePlageActif;
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    // Always checked, regardless of the sign and of the negative stock preference.
                    return true;
                case TypeDocument.FactureVente:
                    // On sales invoices only the Normale provenance can need a check, and only for
                    // positive quantities; return and credit invoices never do.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        case ProvenanceDocument.Normale:
                            return !isQuantiteNegative && isTestDePlageActif;
                        default:
                            return false;
                    }
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            // A purchase return invoice is checked for any non-zero sign, provided
                            // negative stock is forbidden.
                            return isTestDePlageActif;
                        case ProvenanceDocument.Normale:
                            // On a normal purchase invoice a positive quantity is an entry, so
                            // only a negative quantity, which takes stock out, is checked.
                            return isQuantiteNegative && isTestDePlageActif;
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        default:
                            return false;
                    }
                case TypeDocument.BonDeLivraisonAchat:
                    // A purchase delivery adds stock when the quantity is positive, so only a
                    // negative quantity is checked.
                    return isQuantiteNegative && isTestDePlageActif;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // An internal exit document is always checked, even when the preferences allow
                    // negative stock; entry and no-movement kinds are not.
                    var typeMouvementStock = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStock)
                    {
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
        /// Permet de déterminer si on a le droit d'avoir une quantité négative sur le document.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="cacheHelper"></param>
        /// <returns></returns>
        internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
        {
            // Only the internal types need the cache helper here; every other answer is fixed by
            // the type and, for invoices, the provenance. Types not listed, such as transfers or
            // manufacturing types, fall to default and forbid negative quantities.
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                    return false;
                case TypeDocument.BonDeCommandeVente:
                    return false;
                case TypeDocument.PreparationDeLivraisonVente:
                    return false;
                case TypeDocument.BonDeLivraisonVente:
                    return true;
                case TypeDocument.BonDeRetourVente:
                    return false;
                case TypeDocument.BonAvoirVente:
                    return true;
                case TypeDocument.FactureVente:
                    // On sales invoices a return invoice forbids negative quantities, while normal
                    // and credit invoices accept them; any other provenance forbids them.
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
                case TypeDocument.PreparationDeCommandeAchat:
                    return false;
                case TypeDocument.BonDeCommandeAchat:
                    return false;
                case TypeDocument.BonDeLivraisonAchat:
                    return true;
                case TypeDocument.BonDeRetourAchat:
                    return false;
                case TypeDocument.BonAvoirAchat:
                    return true;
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
                // Both stock movement documents forbid negative quantities.
                case TypeDocument.MouvementEntreeStock:
                    return false;
                case TypeDocument.MouvementDeSortieStock:
                    return false;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // For internal documents, only documents with no stock movement (Aucun)
                    // accept negative quantities; entry and exit kinds do not.
                    var typeMouvementStock = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStock)
                    {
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
        /// Determine si le document en paramètre est à gestion de stock
        /// </summary>
        /// <param name="document"></param>
        /// <param name="helper"></param>
        /// <returns></returns>
        internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
        {
            // The listed types always manage stock. BonAvoirAchat is in the list while
            // BonAvoirVente and DevisVente are not, so the latter two return false.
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
                    // An internal document manages stock only when configured as an entry or an
                    // exit, the same test used by the location and lot/serial rules.
                    var typeMouvementStock = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    return typeMouvementStock == TypeMouvementStockDocInterne.EntreeStock ||
                           typeMouvementStock == TypeMouvementStockDocInterne.SortieStock;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Détermine si le document veut gérer le stock en mode fifo/lifo
        /// </summary>
        /// <returns></returns>
        internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, ICacheHelper helper)
        {
            // Sales and purchase orders or preparations are absent from this list, so they return
            // false even though EstDocumentAGestionDeStock returns true for them.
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
                    // Credit invoices (FactureAvoir) are excluded, and so is any other provenance;
                    // only normal and return invoices handle FIFO/LIFO.
                    return document.Provenance == ProvenanceDocument.Normale ||
                           document.Provenance == ProvenanceDocument.FactureDeRetour;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // The internal document test is the same entry-or-exit rule as in
                    // EstDocumentAGestionDeStock.
                    var typeMouvementStock = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    return typeMouvementStock == TypeMouvementStockDocInterne.EntreeStock ||
                           typeMouvementStock == TypeMouvementStockDocInterne.SortieStock;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Détermine si le document veut gérer le stock en mode lot/serie
        /// </summary>
        /// <param name="document"></param>
        /// <param name="helper"></param>
        /// <returns></returns>
        internal static bool EstDocumentAGestionStockNumeroLotSerie(Document document, ICacheHelper helper)
        {
            // Apart from SaisieDuRealise, the answers match EstDocumentAGestionStockFIFOLIFO case
            // by case.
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
                // Unlike the FIFO/LIFO rule, SaisieDuRealise also handles lot and serial numbers
                // here.
                case TypeDocument.SaisieDuRealise:
                    return true;
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    // Invoices follow the same provenance rule as the FIFO/LIFO method: normal and
                    // return invoices only.
                    return document.Provenance == ProvenanceDocument.Normale ||
                           document.Provenance == ProvenanceDocument.FactureDeRetour;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents need the lookup; entry and exit kinds handle lot and
                    // serial numbers.
                    var typeMouvementStock = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    return typeMouvementStock == TypeMouvementStockDocInterne.EntreeStock ||
                           typeMouvementStock == TypeMouvementStockDocInterne.SortieStock;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Indique si le type de document peut nécessiter un numéro de lot/série
        /// </summary>
        /// <param name="document"></param>
        /// <param name="cacheHelper"></param>
        /// <returns></returns>
        internal static bool EstTypeDocumentNecessitantNumLotSerie(Document document, ICacheHelper cacheHelper)
        {
            // Same lists as EstDocumentAGestionStockFIFOLIFO, so this differs from
            // EstDocumentAGestionStockNumeroLotSerie only for SaisieDuRealise, which returns false
            // here.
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
                    // Credit invoices never require a lot or serial number, which matches
                    // EstTypeDocumentInterdisantNumLotSerie forbidding one for them.
                    return document.Provenance == ProvenanceDocument.Normale ||
                           document.Provenance == ProvenanceDocument.FactureDeRetour;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // For internal documents this is the exact complement of the test in
                    // EstTypeDocumentInterdisantNumLotSerie.
                    var typeMouvementStock = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    return typeMouvementStock == TypeMouvementStockDocInterne.EntreeStock ||
                           typeMouvementStock == TypeMouvementStockDocInterne.SortieStock;
                default:
                    return false;
            }
        }

        /// <summary>
        /// pour une quantité donnée, Indique si le document est susceptible de créer une entrée en stock,en fonction
        /// de la quantité et du type de document.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="quantite"></param>
        /// <param name="cacheHelper"></param>
        /// <returns></returns>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
        {
            // The sign rules mirror the entry directions of GetTypeMouvementStock, so a zero
            // quantity never counts as an entry for the sign-dependent types. For example a sales
            // delivery of -2 is a customer return into stock and gives true, while 2 gives false.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeLivraisonAchat:
                    // A purchase delivery enters stock only for a positive quantity.
                    return quantite > decimal.Zero;
                case TypeDocument.BonDeLivraisonVente:
                    return quantite < decimal.Zero;
                case TypeDocument.BonDeRetourVente:
                    // A sales return enters stock only for a positive quantity.
                    return quantite > decimal.Zero;
                case TypeDocument.MouvementEntreeStock:
                    // A stock entry movement is an entry whatever the sign of the quantity.
                    return true;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var typeMouvementStock = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    // An internal entry document counts as an entry regardless of the quantity,
                    // including zero or negative values.
                    return typeMouvementStock == TypeMouvementStockDocInterne.EntreeStock;
                case TypeDocument.FactureAchat:
                    // Only normal purchase invoices with a positive quantity count; return and
                    // credit purchase invoices give false whatever the sign.
                    return document.Provenance == ProvenanceDocument.Normale && quantite > decimal.Zero;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // A normal sales invoice takes stock out, so only a negative quantity
                            // brings stock in.
                            return quantite < decimal.Zero;
                        case ProvenanceDocument.FactureDeRetour:
                            // A sales return invoice brings stock in for a positive quantity.
                            return quantite > decimal.Zero;
                        default:
                            // Credit sales invoices and any other provenance never count as an
                            // entry.
                            return false;
                    }
                default:
                    // Types not listed, such as BonDeRetourAchat, MouvementDeSortieStock or
                    // VirementDeDepotDepotStock, never count as an entry here.
                    return false;
            }
        }

        /// <summary>
        /// Permet de savoir si le parametre lot serie est interdit pour un document donné
        /// Généralement exclusif avec le test NecessiteNumLotSerie
        /// </summary>
        /// <param name="document"></param>
        /// <param name="cacheHelper"></param>
        /// <returns></returns>
        internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, ICacheHelper cacheHelper)
        {
            // Types that appear in neither this method nor EstTypeDocumentNecessitantNumLotSerie,
            // such as BonDeCommandeVente, PreparationDeLivraisonVente or SaisieDuRealise, return
            // false from both.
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
                    // These types never carry a lot or serial number, whatever the provenance or
                    // quantity.
                    return true;
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    // Only credit invoices forbid a lot or serial number; normal and return
                    // invoices require one instead.
                    return document.Provenance == ProvenanceDocument.FactureAvoir;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var typeMouvementStock = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    // Any internal movement kind other than entry or exit, for example Aucun,
                    // forbids lot and serial numbers.
                    return typeMouvementStock != TypeMouvementStockDocInterne.EntreeStock &&
                           typeMouvementStock != TypeMouvementStockDocInterne.SortieStock;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Turns the entered quantity into its signed stock effect. Only return and credit
        /// invoices, on both sales and purchases, are negated: 3 on a credit sales invoice gives
        /// -3, and every other type returns the quantity unchanged.
        /// </summary>
        internal static decimal GetQuantiteEffective(decimal quantite, Document document)
        {
            var quantiteEffective = quantite;

            switch (document.TypeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    // Normale and any other provenance leave the quantity as entered, because no
                    // case here matches them.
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
        /// Détermine le type de mouvement stock
        /// </summary>
        /// <param name="document"></param>
        /// <param name="article"></param>
        /// <param name="quantiteSaisiePositive"></param>
        /// <param name="cacheHelper"></param>
        /// <returns></returns>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive, ICacheHelper cacheHelper)
        {

            // Left unassigned on purpose: every branch of the switch below sets it, which the
            // compiler checks before the return.
            Veldevo.SageFramework.DataModel.TypeMouvement typeMouvementStock;

            // An article without stock tracking records no movement, whatever the document type.
            if (!EstArticleASuiviStock(article.TypeSuiviStock))
                return Veldevo.SageFramework.DataModel.TypeMouvement.Aucun;

            // The direction depends on the type and on the sign of the entered quantity, which the
            // caller reduces to a bool. A negative quantity always reverses the normal direction
            // of the type.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.MouvementEntreeStock:
                    // These types normally bring stock in: 4 gives EntreeQuantite and -4 gives
                    // SortieQuantite.
                    typeMouvementStock = quantiteSaisiePositive ? Veldevo.SageFramework.DataModel.TypeMouvement.EntreeQuantite : Veldevo.SageFramework.DataModel.TypeMouvement.SortieQuantite;
                    break;
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.SaisieDuRealise:
                    // These types normally take stock out: a positive quantity gives
                    // SortieQuantite and a negative one gives EntreeQuantite.
                    typeMouvementStock = quantiteSaisiePositive ? Veldevo.SageFramework.DataModel.TypeMouvement.SortieQuantite : Veldevo.SageFramework.DataModel.TypeMouvement.EntreeQuantite;
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        // A sales return invoice behaves like a sales return, with a positive
                        // quantity entering stock.
                        case ProvenanceDocument.FactureDeRetour:
                            typeMouvementStock = quantiteSaisiePositive ? Veldevo.SageFramework.DataModel.TypeMouvement.EntreeQuantite : Veldevo.SageFramework.DataModel.TypeMouvement.SortieQuantite;
                            break;
                        case ProvenanceDocument.Normale:
                            typeMouvementStock = quantiteSaisiePositive ? Veldevo.SageFramework.DataModel.TypeMouvement.SortieQuantite : Veldevo.SageFramework.DataModel.TypeMouvement.EntreeQuantite;
                            break;
                        default:
                            // Credit sales invoices and any other provenance record no stock
                            // movement.
                            typeMouvementStock = Veldevo.SageFramework.DataModel.TypeMouvement.Aucun;
                            break;
                    }
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            // A purchase return invoice behaves like a purchase return, with a
                            // positive quantity leaving stock.
                            typeMouvementStock = quantiteSaisiePositive ? Veldevo.SageFramework.DataModel.TypeMouvement.SortieQuantite : Veldevo.SageFramework.DataModel.TypeMouvement.EntreeQuantite;
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            // A purchase credit invoice records a value movement (the Francs
                            // kinds) instead of a quantity movement, with a positive quantity
                            // giving SortieFrancs.
                            typeMouvementStock = quantiteSaisiePositive ? Veldevo.SageFramework.DataModel.TypeMouvement.SortieFrancs : Veldevo.SageFramework.DataModel.TypeMouvement.EntreeFrancs;
                            break;
                        case ProvenanceDocument.Normale:
                            typeMouvementStock = quantiteSaisiePositive ? Veldevo.SageFramework.DataModel.TypeMouvement.EntreeQuantite : Veldevo.SageFramework.DataModel.TypeMouvement.SortieQuantite;
                            break;
                        default:
                            typeMouvementStock = Veldevo.SageFramework.DataModel.TypeMouvement.Aucun;
                            break;
                    }
                    break;
                case TypeDocument.BonAvoirAchat:
                    // Purchase credit notes also record value movements; sales credit notes are
                    // not listed and fall to Aucun.
                    typeMouvementStock = quantiteSaisiePositive ? Veldevo.SageFramework.DataModel.TypeMouvement.SortieFrancs : Veldevo.SageFramework.DataModel.TypeMouvement.EntreeFrancs;
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // The direction comes from the internal document's configuration: entry kinds
                    // behave like stock entries and exit kinds like stock exits.
                    var typeMouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            typeMouvementStock = quantiteSaisiePositive ? Veldevo.SageFramework.DataModel.TypeMouvement.EntreeQuantite : Veldevo.SageFramework.DataModel.TypeMouvement.SortieQuantite;
                            break;
                        case TypeMouvementStockDocInterne.SortieStock:
                            typeMouvementStock = quantiteSaisiePositive ? Veldevo.SageFramework.DataModel.TypeMouvement.SortieQuantite : Veldevo.SageFramework.DataModel.TypeMouvement.EntreeQuantite;
                            break;
                        default:
                            typeMouvementStock = Veldevo.SageFramework.DataModel.TypeMouvement.Aucun;
                            break;
                    }
                    break;
                default:
                    // Types not listed, including VirementDeDepotDepotStock, BonDeFabricationStock
                    // and all quotes and orders, record no movement here.
                    typeMouvementStock = Veldevo.SageFramework.DataModel.TypeMouvement.Aucun;
                    break;
            }
            return typeMouvementStock;
        }

        /// <summary>
        /// Returns the signed number of grams in one unit, not a converted weight; the caller
        /// multiplies a weight by it. For example Kilogramme on a credit invoice gives -1000, and
        /// Tonne on a normal document gives 1000000.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            var signe = 1;

            // Return and credit provenances flip the sign, the same rule GetQuantiteEffective
            // applies to quantities.
            if (provenance == ProvenanceDocument.FactureDeRetour ||
                provenance == ProvenanceDocument.FactureAvoir)
                signe = -1;

            decimal coefficient = 1;
            // A unit not listed keeps the coefficient of 1, so it is treated as grams.
            switch (unitePoids)
            {
                case UnitePoids.Tonne:
                    coefficient = 1000000;
                    break;
                case UnitePoids.Quintal:
                    coefficient = 100000;
                    break;
                case UnitePoids.Kilogramme:
                    coefficient = 1000;
                    break;
                case UnitePoids.Gramme:
                    coefficient = 1;
                    break;
                case UnitePoids.Milligramme:
                    // The literal is a double cast to decimal; the result is exactly 0.001.
                    coefficient = (decimal)0.001;
                    break;
            }

            return signe * coefficient;
        }

        /// <summary>
        /// Permet de transformer le poids en la bonne unité de poids.
        /// En règle générale le poids net est en gramme, mais il faut le transformer en le bonne unité selon celle de l'article
        /// Par exemple si je veux le mettre sur un article en tonne: je dois avoir un résultat en tonne
        /// </summary>
        /// <returns></returns>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            // Inverse of the ConvertToGrammes coefficients, without a sign. For example 2500 grams
            // with Kilogramme gives 2.5, and 2 grams with Milligramme gives 2000. A unit not
            // listed leaves the weight unchanged.
            decimal coefficient = 1;
            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
                    coefficient = (decimal)0.000001;
                    break;
                case UnitePoids.Quintal:
                    coefficient = (decimal)0.00001;
                    break;
                case UnitePoids.Kilogramme:
                    coefficient = (decimal)0.001;
                    break;
                case UnitePoids.Gramme:
                    coefficient = 1;
                    break;
                case UnitePoids.Milligramme:
                    coefficient = 1000;
                    break;
            }

            // Casting a null weight to decimal throws InvalidOperationException, so callers must
            // pass a value.
            return (decimal)poidsNetFDocLigne * coefficient;
        }

        /// <summary>
        /// Détermine si un document peut utiliser le frais de port définissable depuis le mode d'expédition
        /// </summary>
        /// <returns></returns>
        internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
        {
            // Only sales documents up to delivery, plus normal sales invoices, can take shipping
            // costs from the shipping mode; every purchase, stock and internal type falls to
            // default and returns false.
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
                    // Return and credit sales invoices, and any provenance other than Normale, are
                    // refused.
                    if (provenanceDocument != ProvenanceDocument.Normale)
                        return false;

                    return true;
                default:
                    return false;
            }
        }
    }
}
