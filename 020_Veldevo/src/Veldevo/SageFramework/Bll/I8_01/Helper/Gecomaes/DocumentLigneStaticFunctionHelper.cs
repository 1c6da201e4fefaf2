/*
 * Answers per-line stock questions for sales, purchase, stock and internal documents. Each answer
 * comes from the document type, its origin (Provenance), the sign of the entered quantity and
 * settings read through ICacheHelper. The functions keep no state and do not change the document,
 * article or cache they receive. For the six DocumentInterne types, each rule depends on the
 * TypeMouvementStockDocInterne that GetDocumentInterneInfo returns, so the same internal type can
 * answer differently from one setup to another. GetTypeMouvementStock first runs
 * EstArticleASuiviStock, and ConvertToGrammes signs its factor the way GetQuantiteEffective signs
 * quantities, so weights and quantities stay consistent for credit and return invoices.
 */
namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Interface.Helpers;

    internal static class DocumentLigneStaticFunctionHelper
    {
        /// <summary>
        /// Only the Fabrication type counts; every other TypeNomenclature value returns false.
        /// </summary>
        internal static bool EstTypeNomenclatureANomenclature(TypeNomenclature typeNomenclature)
        {
            if (typeNomenclature == TypeNomenclature.Fabrication)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decides whether a line must be tied to a storage location. The general
        /// GestionEmplacement switch is tested first, so when it is off no document type is
        /// examined and GetDocumentInterneInfo is never called.
        /// </summary>
        internal static bool DoitGererStockEmplacement(TypeDocument typeDocument, TypeSuiviStock typeSuiviStock, ICacheHelper helper)
        {
            if (!helper.GestionEmplacement)
            {
                return false;
            }

            switch (typeDocument)
            {
                // On a sales delivery preparation, lot and serial articles skip locations while
                // any other tracking mode keeps them. For example, a FIFO article returns true and
                // a ParLot article returns false.
                case TypeDocument.PreparationDeLivraisonVente:
                    if ((typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot) || (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }

                // These types need locations whatever the article's tracking mode; typeSuiviStock
                // is only read for PreparationDeLivraisonVente.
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

                // Internal documents need locations only when they are set up to move stock in or
                // out; Aucun and any other value return false.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.DocumentInterne2:
                    TypeMouvementStockDocInterne mouvementStockDocInterne = helper.GetDocumentInterneInfo(typeDocument).TypeMouvementStockDocInterne;
                    if (mouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || mouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                // Types not listed, such as DevisVente, BonDeCommandeVente or the credit notes,
                // never use locations.
                default:
                    return false;
            }
        }

        /// <summary>
        /// True for CMUP, serialised, lot, FIFO and LIFO tracking. Any other TypeSuiviStock value
        /// means the article is not stock-tracked, and GetTypeMouvementStock then yields
        /// TypeMouvement.Aucun for it.
        /// </summary>
        internal static bool EstArticleASuiviStock(TypeSuiviStock typeSuiviStock)
        {
            if (typeSuiviStock == TypeSuiviStock.CMUP
                || (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot)
                || (typeSuiviStock == TypeSuiviStock.FIFO || typeSuiviStock == TypeSuiviStock.LIFO)
                || (typeSuiviStock == TypeSuiviStock.FIFO || typeSuiviStock == TypeSuiviStock.LIFO)
                || (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads article.TypeSuiviStock directly, so a null article raises NullReferenceException;
        /// true only for FIFO or LIFO.
        /// </summary>
        internal static bool EstArticleEnSuiviFIFOLIFO(Article article)
        {
            return (article.TypeSuiviStock == TypeSuiviStock.FIFO || article.TypeSuiviStock == TypeSuiviStock.LIFO) || (article.TypeSuiviStock == TypeSuiviStock.FIFO || article.TypeSuiviStock == TypeSuiviStock.LIFO);
        }

        /// <summary>
        /// Same access pattern as the FIFO/LIFO test; true only for serialised or lot tracking.
        /// </summary>
        internal static bool EstArticleEnSuiviStockLotSerie(Article article)
        {
            return (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot) || (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot);
        }

        /// <summary>
        /// Decides whether the line must be checked against available stock before it is accepted.
        /// The result combines the document type, its origin, the sign of the quantity and the
        /// preference that allows negative stock.
        /// </summary>
        internal static bool NecessiteControleStockSuffisant(Document document, decimal quantite, ICacheHelper helper)
        {
            // A zero quantity moves nothing, so it is never checked; this return also happens
            // before GetPreferences is called.
            if (quantite == decimal.Zero)
            {
                return false;
            }

            bool isQuantiteNegative = quantite < decimal.Zero;
            // Negated so that true means stock may not go below zero; the sign-based cases below
            // only check when this is true.
            bool isGestionStockNegatifInterdite = !helper.GetPreferences().GestionStockNegatifAutorisee;

            switch (document.TypeDocument)
            {
                // Orders, preparations, sales returns and sales credit notes never trigger the
                // check, whatever the quantity or preference.
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    return false;

                // A purchase credit note is never checked either, even though
                // GetTypeMouvementStock gives it a value movement.
                case TypeDocument.BonAvoirAchat:
                    return false;

                // These outgoing documents check only positive quantities. For example, with
                // negative stock forbidden, 4 on a BonDeLivraisonVente returns true and -4 returns
                // false, since a negative quantity brings stock back in.
                case TypeDocument.BonDeRetourAchat:
                    return !isQuantiteNegative && isGestionStockNegatifInterdite;

                case TypeDocument.BonDeLivraisonVente:
                    return !isQuantiteNegative && isGestionStockNegatifInterdite;

                case TypeDocument.MouvementDeSortieStock:
                    return !isQuantiteNegative && isGestionStockNegatifInterdite;

                // Transfers and manufacturing documents always check, even when negative stock is
                // allowed, whatever the quantity's sign.
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;
                // A sales invoice checks like a delivery only when its origin is Normale; return
                // invoices, credit invoices and unknown origins are not checked.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        case ProvenanceDocument.Normale:
                            // For example, with negative stock forbidden, a Normale sales invoice
                            // line of 3 is checked and one of -3 is not.
                            return !isQuantiteNegative && isGestionStockNegatifInterdite;
                        default:
                            return false;
                    }

                // For this type the sign condition depends on the origin. FactureDeRetour checks
                // regardless of sign, Normale checks only negative quantities, and FactureAvoir never
                // checks.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            return isGestionStockNegatifInterdite;
                        case ProvenanceDocument.Normale:
                            return isQuantiteNegative && isGestionStockNegatifInterdite;
                        case ProvenanceDocument.FactureAvoir:
                            return false;
                        default:
                            return false;
                    }

                // Here only negative quantities are checked, the opposite of BonDeLivraisonVente.
                case TypeDocument.BonDeLivraisonAchat:
                    return isQuantiteNegative && isGestionStockNegatifInterdite;

                // An internal document that takes stock out always checks, regardless of the
                // negative-stock preference or the sign. One that moves stock in, or moves
                // nothing, does not check.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.DocumentInterne2:
                    switch (helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.SortieStock:
                            return true;
                        case TypeMouvementStockDocInterne.Aucun:
                            return false;
                        case TypeMouvementStockDocInterne.EntreeStock:
                            return false;
                        default:
                            return false;
                    }

                // Any type not listed, such as DevisVente or MouvementEntreeStock, needs no check.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Détermine en fonction d'un type document 
        ///  si l'on doit contrôler que la quantité d'article saisi sur les lignes de document soit positive ou non
        /// </summary>
        internal static bool EstDocumentAutorisantQuantiteNegative(Document document, ICacheHelper cacheHelper)
        {
            // cacheHelper is only consulted for the internal document types.
            switch (document.TypeDocument)
            {
                // These documents refuse negative quantities on their lines.
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return false;

                // Deliveries and credit notes accept negative quantities. For a delivery, a
                // negative quantity reverses the movement, as GetTypeMouvementStock shows when
                // quantiteSaisiePositive is false.
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonAvoirVente:
                    return true;
                // A return invoice refuses negative quantities, while Normale and FactureAvoir
                // invoices accept them; an unknown origin refuses them.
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

                // Purchase invoices follow the same origin rule as sales invoices.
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

                // Manufacturing orders, sales orders, quotes and stock depreciation refuse
                // negative quantities, as do all unlisted types through the default.
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.DevisVente:
                case TypeDocument.DepreciationDeStock:
                    return false;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.DocumentInterne2:
                    // Among internal documents, only the Aucun movement accepts negative
                    // quantities.
                    TypeMouvementStockDocInterne typeMouvementDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (typeMouvementDocInterne == TypeMouvementStockDocInterne.Aucun)
                    {
                        return true;
                    }
                    else
                    {
                        {
                            return false;
                        }
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Tells whether a line of this document type takes part in stock management. Most sales,
        /// purchase and stock types return true whatever their origin, including
        /// BonDeCommandeVente, BonAvoirAchat and every FactureVente and FactureAchat.
        /// </summary>
        internal static bool EstDocumentAGestionDeStock(Document document, ICacheHelper helper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.SaisieDuRealise:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    return true;

                // Internal documents take part only when they are set up for an entry or exit
                // movement.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.DocumentInterne2:
                    TypeMouvementStockDocInterne mouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (mouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || mouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return true;
                    }

                    return false;

                // Types not listed, such as DevisVente, BonAvoirVente and DepreciationDeStock,
                // return false.
                default:
                    return false;
            }
        }

        /// <summary>
        /// For invoices, FIFO/LIFO applies only to the Normale and FactureDeRetour origins,
        /// never to FactureAvoir.
        /// </summary>
        internal static bool EstDocumentAGestionStockFIFOLIFO(Document document, ICacheHelper helper)
        {
            // Only documents that move quantities are listed; orders, preparations and credit
            // notes fall to the default and return false.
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
                        default:
                            return false;
                    }

                // Internal documents qualify only when they move stock in or out.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.DocumentInterne2:
                    TypeMouvementStockDocInterne mouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (mouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || mouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return true;
                    }

                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Dit si le document permet la gestion de stock au numéro de lot série
        /// </summary>
        internal static bool EstDocumentAGestionStockNumeroLotSerie(Document document, ICacheHelper helper)
        {
            // Differs from EstTypeDocumentNecessitantNumLotSerie only by also accepting
            // SaisieDuRealise; otherwise the two lists give the same answers.
            switch (document.TypeDocument)
            {
                case TypeDocument.SaisieDuRealise:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;

                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.VirementDeDepotDepotStock:
                    return true;

                // Invoices from FactureAvoir or an unknown origin manage no lot or serial stock.
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;
                        default:
                            return false;
                    }

                // Internal documents handle lot and serial stock only when they move stock.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.DocumentInterne2:
                    TypeMouvementStockDocInterne mouvementStockDocInterne = helper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (mouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || mouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return true;
                    }

                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Détermine si le type document nécessite une saisie des numéro de lot série sur les lignes de document.
        /// </summary>
        internal static bool EstTypeDocumentNecessitantNumLotSerie(Document document, ICacheHelper cacheHelper)
        {
            // A true result means lot or serial numbers must be entered on the lines.
            // SaisieDuRealise is absent here, so it falls to the default and does not require
            // them.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.BonDeFabricationStock:
                    return true;

                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.VirementDeDepotDepotStock:
                    return true;

                // Credit invoices (FactureAvoir) do not require numbers;
                // EstTypeDocumentInterdisantNumLotSerie forbids them for that origin.
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                            return true;
                        default:
                            return false;
                    }

                // Internal documents require numbers only when they move stock; with the Aucun
                // movement, EstTypeDocumentInterdisantNumLotSerie forbids them instead.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.DocumentInterne2:
                    TypeMouvementStockDocInterne mouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (mouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || mouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// Tells whether a line brings lot or serial stock in rather than taking it out. Most cases
        /// depend on the sign of quantite, and a zero quantity returns false for each of them.
        /// </summary>
        internal static bool EstTypeDocumentPermettantEntreeEnStockLotSerie(Document document, decimal quantite, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                // A purchase delivery brings stock in on positive quantities, a sales delivery on
                // negative ones and a sales return on positive ones. For example, -2 on a
                // BonDeLivraisonVente returns true, matching the EntreeQuantite that
                // GetTypeMouvementStock gives it for a non-positive entry.
                case TypeDocument.BonDeLivraisonAchat:
                    return quantite > decimal.Zero;

                case TypeDocument.BonDeLivraisonVente:
                    return quantite < decimal.Zero;

                case TypeDocument.BonDeRetourVente:
                    return quantite > decimal.Zero;

                // A stock entry movement counts as an entry whatever the sign, even zero or
                // negative.
                case TypeDocument.MouvementEntreeStock:
                    return true;

                // Internal documents count only when set up as EntreeStock; SortieStock and Aucun
                // return false.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.DocumentInterne2:
                    if (cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                // A purchase invoice counts only from the Normale origin with a positive quantity;
                // FactureDeRetour and FactureAvoir purchase invoices never count.
                case TypeDocument.FactureAchat:
                    return document.Provenance == ProvenanceDocument.Normale && quantite > decimal.Zero;

                // The sign that counts as an entry is reversed between the Normale and FactureDeRetour
                // origins.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            return quantite < decimal.Zero;
                        case ProvenanceDocument.FactureDeRetour:
                            return quantite > decimal.Zero;
                        default:
                            return false;
                    }

                // Every other type, including BonDeRetourAchat and MouvementDeSortieStock, returns
                // false.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Détermine si le type document interdit la saisie des numéro de lot série sur les lignes de document.
        /// </summary>
        internal static bool EstTypeDocumentInterdisantNumLotSerie(Document document, ICacheHelper cacheHelper)
        {
            // Quotes, credit notes, purchase orders and preparations, stock depreciation, and
            // manufacturing preparations and orders forbid numbers. Types not listed return false,
            // so a type such as BonDeCommandeVente is neither required nor forbidden to carry
            // numbers.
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
                    // For invoices, only the FactureAvoir origin forbids lot/serial
                    // numbers.
                    return document.Provenance == ProvenanceDocument.FactureAvoir;

                // Internal documents with Aucun, or any value other than entry or exit, forbid
                // numbers, which mirrors EstTypeDocumentNecessitantNumLotSerie.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.DocumentInterne2:
                    TypeMouvementStockDocInterne mouvementStockDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (mouvementStockDocInterne == TypeMouvementStockDocInterne.EntreeStock || mouvementStockDocInterne == TypeMouvementStockDocInterne.SortieStock)
                    {
                        return false;
                    }

                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the quantity as stock sees it. Sales and purchase invoices coming from
        /// FactureAvoir or FactureDeRetour carry the opposite sign to stock, so they are negated. Every
        /// other document and origin is returned unchanged, for example 5 stays 5 on a Normale invoice
        /// but becomes -5 from FactureDeRetour.
        /// </summary>
        internal static decimal GetQuantiteEffective(decimal quantite, Document document)
        {
            decimal quantiteEffective = quantite;

            if (document.TypeDocument == TypeDocument.FactureVente || document.TypeDocument == TypeDocument.FactureAchat)
            {
                if (document.Provenance == ProvenanceDocument.FactureAvoir || document.Provenance == ProvenanceDocument.FactureDeRetour)
                {
                    quantiteEffective = -quantiteEffective;
                }
            }

            return quantiteEffective;
        }

        /// <summary>
        /// Chooses the stock movement a line produces. The caller supplies quantiteSaisiePositive,
        /// which sets the direction: a non-positive entry on an incoming document becomes an exit,
        /// and the reverse holds for outgoing documents. The article is checked first, so an
        /// untracked article yields Aucun whatever the document.
        /// </summary>
        internal static TypeMouvement GetTypeMouvementStock(Document document, Article article, bool quantiteSaisiePositive, ICacheHelper cacheHelper)
        {
            if (!EstArticleASuiviStock(article.TypeSuiviStock))
            {
                return TypeMouvement.Aucun;
            }

            switch (document.TypeDocument)
            {
                // Incoming documents: 5 units on a BonDeLivraisonAchat give EntreeQuantite, and -5
                // give SortieQuantite.
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.MouvementEntreeStock:
                    if (!quantiteSaisiePositive)
                    {
                        return TypeMouvement.SortieQuantite;
                    }

                    return TypeMouvement.EntreeQuantite;

                // Outgoing documents, SaisieDuRealise included, use the opposite mapping: 5 units
                // on a BonDeLivraisonVente give SortieQuantite, and -5 give EntreeQuantite.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.SaisieDuRealise:
                    if (!quantiteSaisiePositive)
                    {
                        return TypeMouvement.EntreeQuantite;
                    }

                    return TypeMouvement.SortieQuantite;

                // FactureDeRetour and Normale origins move stock in opposite directions for the same sign.
                // Any other origin produces no movement.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            if (!quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieQuantite;
                            }
                            else
                            {
                                return TypeMouvement.EntreeQuantite;
                            }

                        case ProvenanceDocument.Normale:
                            if (!quantiteSaisiePositive)
                            {
                                return TypeMouvement.EntreeQuantite;
                            }
                            else
                            {
                                return TypeMouvement.SortieQuantite;
                            }

                        default:
                            return TypeMouvement.Aucun;
                    }

                // Purchase invoices mirror sales invoices: Normale behaves like an incoming
                // document and FactureDeRetour like an outgoing one.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            if (!quantiteSaisiePositive)
                            {
                                return TypeMouvement.EntreeQuantite;
                            }
                            else
                            {
                                return TypeMouvement.SortieQuantite;
                            }

                        // This origin yields the value movements (EntreeFrancs, SortieFrancs) rather than the
                        // quantity ones, as does BonAvoirAchat below.
                        case ProvenanceDocument.FactureAvoir:
                            if (!quantiteSaisiePositive)
                            {
                                return TypeMouvement.EntreeFrancs;
                            }
                            else
                            {
                                return TypeMouvement.SortieFrancs;
                            }

                        case ProvenanceDocument.Normale:
                            if (!quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieQuantite;
                            }
                            else
                            {
                                return TypeMouvement.EntreeQuantite;
                            }

                        default:
                            return TypeMouvement.Aucun;
                    }

                // A purchase credit note moves value only: a positive entry gives SortieFrancs and
                // a non-positive one gives EntreeFrancs.
                case TypeDocument.BonAvoirAchat:
                    if (!quantiteSaisiePositive)
                    {
                        return TypeMouvement.EntreeFrancs;
                    }
                    else
                    {
                        return TypeMouvement.SortieFrancs;
                    }

                // Internal documents follow their configured movement: EntreeStock maps like an
                // incoming document and SortieStock like an outgoing one. Aucun or any other value
                // gives no movement.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.DocumentInterne2:
                    TypeMouvementStockDocInterne typeMouvementDocInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    switch (typeMouvementDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            if (!quantiteSaisiePositive)
                            {
                                return TypeMouvement.SortieQuantite;
                            }
                            else
                            {
                                return TypeMouvement.EntreeQuantite;
                            }

                        case TypeMouvementStockDocInterne.SortieStock:
                            if (!quantiteSaisiePositive)
                            {
                                return TypeMouvement.EntreeQuantite;
                            }
                            else
                            {
                                return TypeMouvement.SortieQuantite;
                            }

                        default:
                            return TypeMouvement.Aucun;
                    }

                // Any type not listed, including BonAvoirVente, orders, quotes and manufacturing
                // documents, produces no movement.
                default:
                    return TypeMouvement.Aucun;
            }
        }

        /// <summary>
        /// Returns the factor that turns one unit of the given weight unit into grams. The sign
        /// follows the document's origin: FactureAvoir and FactureDeRetour documents get a negative
        /// factor, the same reversal that GetQuantiteEffective applies to their quantities. For
        /// example, Kilo from FactureDeRetour gives -1000 and Kilo from Normale gives 1000.
        /// </summary>
        internal static decimal ConvertToGrammes(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            // The sign is kept apart from the unit factor, so each unit case below only holds a
            // positive magnitude.
            int multi = 1;

            if (provenance == ProvenanceDocument.FactureAvoir
                || provenance == ProvenanceDocument.FactureDeRetour)
            {
                multi = -1;
            }

            decimal conversion = decimal.One;

            // A unit not listed keeps the factor 1, so the result is then 1 or -1 depending on the
            // origin.
            switch (unitePoids)
            {
                case UnitePoids.Tonne:
                    conversion = 1000000;
                    break;
                case UnitePoids.Quintal:
                    conversion = 100000;
                    break;
                case UnitePoids.Kilogramme:
                    conversion = 1000;
                    break;
                case UnitePoids.Gramme:
                    conversion = 1;
                    break;
                case UnitePoids.Milligramme:
                    conversion = (decimal)0.001;
                    break;
                default:
                    break;
            }

            // The int sign is widened to decimal, so the product keeps the exact decimal factor.
            // For example, Milligramme from FactureAvoir gives -0.001.
            return multi * conversion;
        }

        /// <summary>
        /// Applies the reciprocals of ConvertToGrammes's factors, turning a gram weight into the
        /// given unit: 2500 with Kilogramme gives 2.5, and with Tonne gives 0.0025. Unlike
        /// ConvertToGrammes, it ignores the origin and applies no sign.
        /// </summary>
        internal static decimal ConvertToPoidsUniteArticle(decimal? poidsNetFDocLigne, UnitePoids unitePoidsDossier)
        {
            decimal conversion = decimal.One;

            switch (unitePoidsDossier)
            {
                case UnitePoids.Tonne:
                    conversion = (decimal)0.000001;
                    break;
                case UnitePoids.Quintal:
                    conversion = (decimal)0.00001;
                    break;
                case UnitePoids.Kilogramme:
                    conversion = (decimal)0.001;
                    break;
                case UnitePoids.Gramme:
                    conversion = 1;
                    break;
                case UnitePoids.Milligramme:
                    conversion = 1000;
                    break;
                // An unknown unit leaves the weight unchanged.
                default:
                    conversion = 1;
                    break;
            }

            // A null weight makes .Value throw InvalidOperationException, so callers have to
            // supply a value.
            return poidsNetFDocLigne.Value * conversion;
        }

        /// <summary>
        /// Tells whether shipping costs can come from the shipping mode. A sales invoice
        /// allows this only when its origin is Normale.
        /// </summary>
        internal static bool EstDocumentAFraisDePortDefinissableDepuisModeExpedition(TypeDocument typeDocument, ProvenanceDocument provenanceDocument)
        {
            // Purchase, stock and internal documents fall to the default and never take shipping
            // costs from the shipping mode.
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
