/*
 * Sets the unit cost price (DL_PrixRU) of a document line record, and sometimes its DL_CMUP, by
 * document type, the article's stock tracking mode and, for invoices, the document's provenance.
 * CalculPrixRU first works out three candidate prices from the line record and the article, then
 * picks one per case. It may hand off to DefinePrixRU, which prefers a non-zero price given on the
 * line, or to GetPrixRULigneEntree, which reads the cost of the stock entry line for a lot or
 * serial number. CheckInfosLibresUpdate loads one line record by its number and checks a list of
 * free-information fields against the existing ones before returning the record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C.Manager;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Writes its result into fDocLigne and returns nothing. Any combination that no branch
        /// below handles leaves DL_PrixRU as it was on entry. All three candidate prices and the
        /// article are worked out before the switch, even for branches that use none of them.
        /// </summary>
        private void CalculPrixRU(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            Arrondis arrondis = CacheHelper.Arrondis;
            // A null DL_CMUP counts as 0. It is rounded to the amount decimals with halves away
            // from zero, so 10.125 with 2 decimals gives 10.13.
            decimal prixRevientUnitaireDefini = decimal.Round(fDocLigne.DL_CMUP ?? 0, (int)arrondis.NombreDecimalesMontant, MidpointRounding.AwayFromZero);
            // A null or zero quantity divides by one, so the unit price is then the whole amount.
            // Example: 100 / 3 with 2 price decimals gives 33.33. No MidpointRounding is passed,
            // so banker's rounding applies here, unlike the cost line above.
            decimal prixUnitaireDefini = decimal.Round((fDocLigne.DL_MontantHT ?? 0) / ((fDocLigne.DL_Qte ?? 0) == 0 ? decimal.One : fDocLigne.DL_Qte.Value), (int)arrondis.NombreDecimalesPrix);
            // The article's TypeSuiviStock picks the branch in most cases below. The third
            // candidate price comes from the article, the line's amount excluding tax (null read
            // as 0) and the line quantity.
            Article article = GetArticle(ligneArticle.RefArticle);
            decimal prixUnitaireAvecFraisArticle = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, fDocLigne.DL_MontantHT ?? 0, ligneArticle.Quantite);

            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:

                            // Tracked articles carry no cost price on these sales documents that
                            // come before delivery.
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        case TypeSuiviStock.Aucun:
                            // Unlike most other branches, the fallback here is the raw DL_CMUP and
                            // not its rounded copy. Once the price is chosen, DL_CMUP is
                            // overwritten with it.
                            DefinePrixRU(fDocLigne, fDocLigne.DL_CMUP ?? 0, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                    }

                    break;
                case TypeDocument.BonDeLivraisonVente:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            // Serial and lot lines take the cost of the matching stock entry line,
                            // or 0 if none is found.
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                        case TypeSuiviStock.Aucun:
                            DefinePrixRU(fDocLigne, prixRevientUnitaireDefini, ligneArticle.PrixRevientUnitaire);
                            fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                            break;
                        default:
                            // Any tracking mode not listed above, CMUP included, keeps the rounded
                            // DL_CMUP.
                            fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                            break;
                    }

                    break;
                case TypeDocument.BonDeRetourVente:
                    DefinePrixRU(fDocLigne, prixRevientUnitaireDefini, ligneArticle.PrixRevientUnitaire);
                    fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                    break;
                case TypeDocument.BonAvoirVente:

                    fDocLigne.DL_PrixRU = 0;
                    break;
                case TypeDocument.FactureVente:
                    // Only these three provenances are handled; an invoice of any other provenance
                    // leaves DL_PrixRU unchanged.
                    if (document.Provenance == ProvenanceDocument.Normale)
                    {
                        switch (article.TypeSuiviStock)
                        {
                            case TypeSuiviStock.Serialise:
                            case TypeSuiviStock.ParLot:
                                fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                break;
                            case TypeSuiviStock.Aucun:
                                DefinePrixRU(fDocLigne, prixRevientUnitaireDefini, ligneArticle.PrixRevientUnitaire);
                                fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                break;
                            default:
                                fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                                break;
                        }
                    }
                    else if (document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        fDocLigne.DL_PrixRU = 0;
                    }
                    else if (document.Provenance == ProvenanceDocument.FactureDeRetour)
                    {
                        DefinePrixRU(fDocLigne, prixRevientUnitaireDefini, ligneArticle.PrixRevientUnitaire);
                        fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                    }

                    break;
                case TypeDocument.DemandeAchat:

                    // For a purchase request, the fallback is the line's own unit price from its
                    // amount and quantity, not the stored cost.
                    DefinePrixRU(fDocLigne, prixUnitaireDefini, ligneArticle.PrixRevientUnitaire);
                    break;
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    // Here the fallback is the price computed with the article's own charges.
                    DefinePrixRU(fDocLigne, prixUnitaireAvecFraisArticle, ligneArticle.PrixRevientUnitaire);
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            // Untracked articles are handled on the next case with the price
                            // including article charges. Any mode not listed leaves the field
                            // untouched.
                            fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaireAvecFraisArticle;
                            break;
                    }

                    break;
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                            break;
                    }

                    break;
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                            break;
                        case TypeSuiviStock.Aucun:
                            fDocLigne.DL_PrixRU = prixUnitaireDefini;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            fDocLigne.DL_PrixRU = 0;
                            break;
                        default:
                            // Modes not listed above are looked up through
                            // GetPrixRevientUnitaireNonCMUP by article reference and the two range
                            // ids.
                            fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }

                    break;
                case TypeDocument.FactureAchat:
                    if (document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        switch (article.TypeSuiviStock)
                        {
                            case TypeSuiviStock.CMUP:
                                // The line's unit price excl. tax is stored: for DL_MontantHT 120
                                // and quantity 4 the result is 30.
                                fDocLigne.DL_PrixRU = prixUnitaireDefini;
                                break;
                            case TypeSuiviStock.Aucun:
                                // The negated unit price is stored, so the example above gives -30
                                // for an untracked article.
                                fDocLigne.DL_PrixRU = -prixUnitaireDefini;
                                break;
                            case TypeSuiviStock.Serialise:
                            case TypeSuiviStock.ParLot:
                                fDocLigne.DL_PrixRU = 0;
                                break;
                        }
                    }
                    else if (document.Provenance == ProvenanceDocument.Normale)
                    {
                        switch (article.TypeSuiviStock)
                        {
                            case TypeSuiviStock.Serialise:
                            case TypeSuiviStock.CMUP:
                            case TypeSuiviStock.ParLot:
                                DefinePrixRU(fDocLigne, prixRevientUnitaireDefini, ligneArticle.PrixRevientUnitaire);
                                fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                break;
                            case TypeSuiviStock.Aucun:
                                DefinePrixRU(fDocLigne, prixUnitaireDefini, ligneArticle.PrixRevientUnitaire);
                                fDocLigne.DL_CMUP = fDocLigne.DL_PrixRU;
                                break;
                        }
                    }
                    else if (document.Provenance == ProvenanceDocument.FactureDeRetour)
                    {
                        switch (article.TypeSuiviStock)
                        {
                            case TypeSuiviStock.CMUP:
                                fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                                break;
                            case TypeSuiviStock.Aucun:
                                fDocLigne.DL_PrixRU = prixUnitaireDefini;
                                break;
                            case TypeSuiviStock.Serialise:
                            case TypeSuiviStock.ParLot:
                                fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                break;
                        }
                    }
                    else if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
                    {
                        fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                    }
                    else
                    {
                        fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    }

                    break;
                case TypeDocument.MouvementEntreeStock:
                    // Untracked articles, and any other mode, keep whatever DL_PrixRU already
                    // held.
                    if (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.CMUP || article.TypeSuiviStock == TypeSuiviStock.ParLot)
                    {
                        fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                    }

                    break;
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            // The line's unit price is copied as is, with no rounding step.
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
                    // The stock movement kind comes from the cached settings for the line's own
                    // TypeDocument, not from document.TypeDocument used by the outer switch.
                    switch (CacheHelper.GetDocumentInterneInfo(ligneArticle.TypeDocument).TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.Aucun:
                            fDocLigne.DL_PrixRU = 0;
                            break;

                        case TypeMouvementStockDocInterne.EntreeStock:
                            // Only modes outside these four reach the lookup by article and
                            // ranges.
                            if (article.TypeSuiviStock == TypeSuiviStock.Aucun || article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.CMUP || article.TypeSuiviStock == TypeSuiviStock.ParLot)
                            {
                                fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                            }
                            else
                            {
                                fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            }

                            break;
                        case TypeMouvementStockDocInterne.SortieStock:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                case TypeSuiviStock.CMUP:
                                    fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                                    break;
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.ParLot:
                                    // A blank lot or serial number skips the lookup, so DL_PrixRU
                                    // keeps its earlier value.
                                    if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
                                    {
                                        fDocLigne.DL_PrixRU = GetPrixRULigneEntree(ligneArticle.RefArticle, ligneArticle.NumLotSerie);
                                    }

                                    break;
                                default:
                                    fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                    break;
                            }

                            break;
                        case TypeMouvementStockDocInterne.PerteFinanciere:
                            fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                            break;
                    }

                    break;
                default:
                    // A non-zero line cost is copied without rounding, unlike DefinePrixRU, which
                    // rounds it to the price decimals.
                    if (ligneArticle.PrixRevientUnitaire != 0)
                    {
                        fDocLigne.DL_PrixRU = ligneArticle.PrixRevientUnitaire;
                    }
                    else if (article.TypeSuiviStock != TypeSuiviStock.CMUP)
                    {
                        fDocLigne.DL_PrixRU = GetPrixRevientUnitaireNonCMUP(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    }
                    else
                    {
                        fDocLigne.DL_PrixRU = prixRevientUnitaireDefini;
                    }

                    break;
            }
        }

        /// <summary>
        /// A non-zero specified price wins, and a negative one counts too. Example: 12.345 with 2
        /// price decimals becomes 12.35. A zero specified price selects prixParDefaut, which is
        /// stored without further rounding.
        /// </summary>
        private void DefinePrixRU(F_DOCLIGNE fDocLigne, decimal prixParDefaut, decimal prixSpecifie)
        {
            if (prixSpecifie != 0)
            {
                Arrondis arrondis = CacheHelper.Arrondis;
                fDocLigne.DL_PrixRU = decimal.Round(prixSpecifie, (int)arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
            }
            else
            {
                fDocLigne.DL_PrixRU = prixParDefaut;
            }
        }

        /// <summary>
        /// Returns 0 when no line is found for the resulting id, or when the line found is not a
        /// LigneArticle.
        /// </summary>
        private decimal GetPrixRULigneEntree(string refArticle, string numLotSerie)
        {
            decimal prixRevientUnitaire = 0;
            // First gets the id of the stock entry line for this article and lot/serial number
            // from a new stock line helper, then loads that line through the document manager.
            LigneArticle ligneEntreeStock = Manager.Gecomaes.DocumentManager.GetLigneDocument(GetNewDocumentLigneStockHelper().GetIdLigneEntreeArticleLotSerie(refArticle, numLotSerie)) as LigneArticle;
            if (ligneEntreeStock != null)
            {
                prixRevientUnitaire = ligneEntreeStock.PrixRevientUnitaire;
            }

            return prixRevientUnitaire;
        }

        /// <summary>
        /// Loads the line record whose DL_No equals idLigne, then checks infoLibreList against the
        /// free-information fields defined for document lines. The record is returned without being
        /// saved here.
        /// </summary>
        internal F_DOCLIGNE CheckInfosLibresUpdate(int idLigne, List<InfoLibre> infoLibreList, F_DOCLIGNERepository repository)
        {
            // A caller may pass null to have a new repository created for this call.
            if (repository == null)
            {
                repository = GetNewF_DOCLIGNERepository();
            }

            Criteria criteria = new CriteriaComparison("DL_No", ComparisonOperator.Equals, idLigne);
            List<InfoLibre> infosLibreLigneDocumentExistants = Manager.InfoLibreManager.GetInfosLibresLigneDocument();
            // The query has no sort and passes 0 for both numeric arguments. The free-information
            // definitions are passed along, and only the first match is kept.
            F_DOCLIGNE fDocLigne = repository.GetByCriteria(criteria, null, 0, 0, infosLibreLigneDocumentExistants).FirstOrDefault();

            if (fDocLigne == null)
            {
                // This throws before any free-information check runs, so a wrong id is reported
                // first.
                throw new System.ArgumentException($"La ligne de document id:{idLigne} n'existe pas !");
            }

            InfoLibreHelper helper = new InfoLibreHelper(Manager);
            // The label is passed to the check together with the list being updated and the
            // existing definitions.
            helper.CheckForUpdate(infoLibreList, infosLibreLigneDocumentExistants, "de ligne de document");

            return fDocLigne;
        }
    }
}
