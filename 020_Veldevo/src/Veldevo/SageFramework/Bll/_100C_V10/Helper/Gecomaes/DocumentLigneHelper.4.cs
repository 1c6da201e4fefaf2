/*
 * Sets the unit cost price (DL_PrixRU) on a document line record, and checks an InfoLibre update
 * against an existing line. CalculPrixRU first derives three candidate prices from the record and
 * the line: a rounded CMUP, a unit price from amount ÷ quantity, and a unit price including
 * article charges. It then picks one of these, an explicit price through DefinePrixRU, or the cost
 * of the lot/serial entry line through GetPrixRULigneEntree, according to document type, origin
 * and the article's stock tracking type. Many branches copy the chosen PrixRU back into DL_CMUP,
 * so the record passed in is changed in place. CheckInfosLibresUpdate loads one line by number,
 * fails if it is absent, and validates the InfoLibre list before returning the record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalDocLigne = Veldevo.SageFramework.Dal._100C_V10.Dto.F_DOCLIGNE;
using RepositoryDocLigne = Veldevo.SageFramework.Dal._100C_V10.Repository.F_DOCLIGNERepository;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll._100C.Helper.Common;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Returns nothing and writes only to fDocLigne, setting DL_PrixRU and, in several
        /// branches, DL_CMUP. Where a switch has no case for the value at hand, DL_PrixRU keeps
        /// whatever it held before the call. This happens for unlisted tracking types in sales
        /// quotes and purchase deliveries, for untracked articles on stock entry movements, and for
        /// origins not listed on sales invoices.
        /// </summary>
        private void CalculPrixRU(Document document, LigneArticle ligneArticle, DalDocLigne fDocLigne)
        {
            // pRDocLigne is DL_CMUP rounded to the amount decimals, with midpoints rounded away
            // from zero; a null CMUP gives 0. Example: CMUP 12.345 with 2 decimals gives 12.35.
            Arrondis arrondis = CacheHelper.Arrondis;
            // Prix de revient estimé de composant
            decimal pRDocLigne = Math.Round(fDocLigne.DL_CMUP.GetValueOrDefault(), (int)arrondis.NombreDecimalesMontant, MidpointRounding.AwayFromZero);
            // Prix unitaire
            decimal qteDocLigne = fDocLigne.DL_Qte.GetValueOrDefault(decimal.One);
            // A null quantity counts as 1, and a zero quantity yields 0 rather than a division by
            // zero. This Math.Round overload uses banker's rounding to the price decimals, unlike
            // the away-from-zero rounding used elsewhere. Example: amount 100, quantity 3, 2
            // decimals gives 33.33, while an exact 0.125 would round to 0.12.
            decimal pUDocLigne = qteDocLigne == decimal.Zero ? decimal.Zero : Math.Round(fDocLigne.DL_MontantHT.GetValueOrDefault() / qteDocLigne, (int)arrondis.NombreDecimalesPrix);
            // The article is needed for its TypeSuiviStock, which selects the branch inside most
            // document types.
            Article article = GetArticle(ligneArticle.RefArticle);
            // The charges are computed on the line amount and on ligneArticle.Quantite, not on
            // DL_Qte. They feed only the purchase order, purchase preparation and untracked
            // purchase delivery branches.
            decimal prixUnitaireAvecFraisArticle = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, fDocLigne.DL_MontantHT.GetValueOrDefault(), ligneArticle.Quantite);
            switch (document.TypeDocument)
            {
                // For these sales documents, tracked articles get a zero cost. An untracked
                // article takes the explicit price if one is given, otherwise the raw, unrounded
                // DL_CMUP rather than pRDocLigne.
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            // PrixRU=0
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeSuiviStock.Aucun:
                            // PrixRU=CMUP
                            DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP.GetValueOrDefault(), ligneArticle.PrixRevientUnitaire);
                            // Writing PrixRU back into DL_CMUP keeps both fields equal, so
                            // anything reading DL_CMUP afterwards sees the chosen cost.
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }
                    break;
                // On a sales delivery, serial and lot articles take the cost of their entry line.
                // Untracked articles take the explicit price or the rounded CMUP, and the
                // remaining types, CMUP included, take the rounded CMUP.
                case TypeDocument.BonDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            // If no entry line is found for the reference and lot/serial number,
                            // this yields 0.
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                        case TypeSuiviStock.Aucun:
                            // PrixRU=CMUP
                            DefinePrixRU(fDocLigne, pRDocLigne, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                        default:
                            fDocLigne.DL_PrixRU = pRDocLigne;
                            break;
                    }
                    break;
                // A sales return ignores the tracking type: an explicit price wins, else the
                // rounded CMUP, and DL_CMUP is aligned with it.
                case TypeDocument.BonDeRetourVente:
                    DefinePrixRU(fDocLigne, pRDocLigne, ligneArticle.PrixRevientUnitaire);
                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                    break;
                case TypeDocument.BonAvoirVente:
                    // PrixRU=0
                    fDocLigne.DL_PrixRU = 0;
                    break;
                case TypeDocument.FactureVente:
                    // Sales invoices branch on their origin. An origin other than the three listed
                    // leaves PrixRU unchanged.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // PrixRU=CMUP
                                    DefinePrixRU(fDocLigne, pRDocLigne, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = pRDocLigne;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            // PrixRU=0
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            DefinePrixRU(fDocLigne, pRDocLigne, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }
                    break;
                // A purchase request uses the explicit price if given, otherwise the line's
                // computed unit price.
                case TypeDocument.DemandeAchat:
                    // PrixRU=PrixUnitaire
                    DefinePrixRU(fDocLigne, pUDocLigne, ligneArticle.PrixRevientUnitaire);
                    break;
                // On a purchase delivery, an untracked article takes the price with charges
                // directly, so an explicit PrixRevientUnitaire is not used here.
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = pRDocLigne;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaireAvecFraisArticle;
                            break;
                    }
                    break;
                // Purchase orders and preparations use the explicit price when it is nonzero, else
                // the price with charges; DL_CMUP is left as it was.
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    DefinePrixRU(fDocLigne, prixUnitaireAvecFraisArticle, ligneArticle.PrixRevientUnitaire);
                    break;
                // Purchase invoices branch on their origin; the default case below covers any
                // origin not listed.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    // The line's unit price (amount ÷ quantity) is stored.
                                    fDocLigne.DL_PrixRU = pUDocLigne;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // The unit price is stored negated. Example: amount 50 and
                                    // quantity 2 give pU 25, so PrixRU becomes -25.
                                    fDocLigne.DL_PrixRU = -pUDocLigne;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    // PrixRU=0
                                    fDocLigne.DL_PrixRU = 0;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    // For a normal purchase invoice, tracked articles use the
                                    // explicit price or the rounded CMUP, and the result also
                                    // replaces DL_CMUP.
                                    DefinePrixRU(fDocLigne, pRDocLigne, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // PrixRU=PrixUnitaire
                                    DefinePrixRU(fDocLigne, pUDocLigne, ligneArticle.PrixRevientUnitaire);
                                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                    break;
                            }
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = pRDocLigne;
                                    break;
                                case TypeSuiviStock.Aucun:
                                    fDocLigne.DL_PrixRU = pUDocLigne;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    break;
                            }
                            break;
                        // Any other origin falls back to the cost that is not based on CMUP,
                        // except for CMUP articles.
                        default:
                            if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                            {
                                fDocLigne.DL_PrixRU = pRDocLigne;
                            }
                            else
                            {
                                fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1,
                                    ligneArticle.IdGamme2);
                            }
                            break;
                    }
                    break;
                // A purchase return takes the rounded CMUP for untracked and CMUP articles, and
                // the entry line cost for serial and lot articles. Other tracking types are left
                // unchanged.
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = pRDocLigne;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                    }
                    break;
                // Purchase credit notes cover every tracking type. Types not listed go to the
                // non-CMUP cost, looked up by article reference and the two IdGamme values.
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = pRDocLigne;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = pUDocLigne;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            // PrixRU=0
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        default:
                            fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2);
                            break;
                    }
                    break;
                // A stock entry movement takes the rounded CMUP for tracked articles only.
                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = pRDocLigne;
                            break;
                    }
                    break;
                // Only tracked articles are matched; an untracked article keeps its previous
                // PrixRU. A CMUP article takes the price given on the line, not the document's
                // CMUP.
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            // The line's PrixUnitaire is assigned without rounding.
                            fDocLigne.DL_PrixRU = ligneArticle.PrixUnitaire;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                    }
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // The line's own TypeDocument selects the internal document settings, and
                    // their stock-movement kind decides the branch.
                    switch (CacheHelper.GetDocumentInterneInfo(((LigneDocument)ligneArticle).TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                            // PrixRU=0
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeMouvementStockDocInterne.EntreeStock:
                            // The four listed tracking types take the rounded CMUP, and any other
                            // type takes the non-CMUP cost.
                            if (article.TypeSuiviStock == TypeSuiviStock.Aucun || article.TypeSuiviStock == TypeSuiviStock.Serialise
                                || article.TypeSuiviStock == TypeSuiviStock.CMUP || article.TypeSuiviStock == TypeSuiviStock.ParLot)
                            {
                                fDocLigne.DL_PrixRU = pRDocLigne;
                            }
                            else
                            {
                                fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1,
                                    ligneArticle.IdGamme2);
                            }
                            break;
                        case TypeMouvementStockDocInterne.SortieStock:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = pRDocLigne;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    // A blank lot/serial number skips the lookup and leaves PrixRU
                                    // unchanged.
                                    if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                                    {
                                        fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    }
                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1,
                                        ligneArticle.IdGamme2);
                                    break;
                            }
                            break;
                        // Depreciations keep the line's CMUP whatever the tracking
                        // type.
                        case TypeMouvementStockDocInterne.PerteFinanciere:
                            fDocLigne.DL_PrixRU = pRDocLigne;
                            break;
                    }
                    break;
                // An explicit nonzero price is stored as given, without the rounding DefinePrixRU
                // applies. Otherwise CMUP articles take the rounded CMUP and the others take the
                // non-CMUP cost.
                default:
                    if (ligneArticle.PrixRevientUnitaire != 0)
                    {
                        fDocLigne.DL_PrixRU = ligneArticle.PrixRevientUnitaire;
                    }
                    else
                    {
                        if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                        {
                            fDocLigne.DL_PrixRU = pRDocLigne;
                        }
                        else
                        {
                            fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Treats a zero prixSpecifie as "not given". A nonzero value is rounded to the price
        /// decimals away from zero, while the default is stored without further rounding. Example:
        /// 10.125 with 2 decimals gives 10.13; 0 stores prixParDefaut.
        /// </summary>
        private void DefinePrixRU(DalDocLigne fDocLigne, decimal prixParDefaut, decimal prixSpecifie)
        {
            if (prixSpecifie != decimal.Zero)
            {
                Arrondis arrondis = CacheHelper.Arrondis;
                fDocLigne.DL_PrixRU = Math.Round(prixSpecifie, (int)arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
            }
            else
            {
                fDocLigne.DL_PrixRU = prixParDefaut;
            }
        }

        private decimal GetPrixRULigneEntree(string refArticle, string numLotSerie)
        {
            // Starts at zero, so the method returns 0 when the entry line cannot be resolved to a
            // LigneArticle.
            decimal pRU = new decimal();
            // on essaie de récupérer la ligne d'entrée
            var idLigneEntree = GetNewDocumentLigneStockHelper().GetIdLigneEntreeArticleLotSerie(refArticle, numLotSerie);
            // Only a result that is a LigneArticle supplies a cost; any other result, or none,
            // keeps 0.
            if (Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntree) is LigneArticle ligneDocumentEntree)
            {
                pRU = ligneDocumentEntree.PrixRevientUnitaire;
            }

            return pRU;
        }

        /// <summary>
        /// Returns the existing line record after validating the requested InfoLibre changes. It
        /// throws ArgumentException when no line has that DL_No.
        /// </summary>
        internal DalDocLigne CheckInfosLibresUpdate(int idLigne, List<InfoLibre> infoLibreList, RepositoryDocLigne repository)
        {
            // A caller may pass null, and a new repository is then created for this lookup.
            if (repository == null)
            {
                repository = GetNewF_DOCLIGNERepository();
            }
            Criteria critAGetOne = new CriteriaComparison("DL_No", ComparisonOperator.Equals, idLigne);
            // The InfoLibre definitions for document lines are loaded first, because the same list
            // is given both to the query and to the update check.
            List<InfoLibre> infoLibreListLigneDocument = Manager.InfoLibreManager.GetInfosLibresLigneDocument();
            // Only the first match is kept. An empty result leaves null and triggers the exception
            // below.
            DalDocLigne dalDocLigne = repository.GetByCriteria(critAGetOne, null, 0, 0, infoLibreListLigneDocument).FirstOrDefault();
            if (dalDocLigne == null)
            {
                throw new ArgumentException($"La ligne de document id:{idLigne} n'existe pas !");
            }
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            // Validation runs only after the line is known to exist, so a missing line is reported
            // before any InfoLibre error.
            infoLibreHelper.CheckForUpdate(infoLibreList, infoLibreListLigneDocument, "de ligne de document");
            return dalDocLigne;
        }
    }
}
