/*
 * Builds the F_DOCLIGNE row for one article line of a document and works out its CMUP value, its
 * supplementary text row and any component rows for a composed article. GetF_DOCLIGNE loads the
 * document and article through CacheHelper and fills the row through a fixed sequence of Map
 * helpers. Only after the depot and amounts are on the row does it call CalculCMUP, and only when
 * the caller gave no CMUP. It returns the row with the location id and the lot/serial data.
 * GetFDocLignesNomenclature takes components from a caller-supplied dictionary or from the cache
 * and turns each one into rows through MapArticleNomenclature.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_DOCLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Picks the cost by document type, then by provenance or the article's stock tracking
        /// type, and rounds it with GetNbDecimalArrondis. Reads DL_MontantHT from the row, so it
        /// must run after the amounts have been written. Any combination without a matching case
        /// leaves cmup at 0. For example, a MouvementEntreeStock line for an article with no stock
        /// tracking gets 0.
        /// </summary>
        private decimal CalculCMUP(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            Article article = GetArticle(ligneArticle.RefArticle);

            decimal cmup = 0;
            // A zero quantity divides by 1, so the line's HT amount becomes the unit value. For
            // example, 120 with quantity 0 gives 120, and 120 with quantity 4 gives 30. A null HT
            // amount counts as 0.
            decimal qteFinal = ligneArticle.Quantite == 0 ? 1 : ligneArticle.Quantite;
            decimal montantHT = fDocLigne.DL_MontantHT ?? 0;
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    // Sales documents before the return stage take the computed cost for the
                    // line's depot and both gamme ids.
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;

                case TypeDocument.BonDeRetourVente:
                    // Sales returns use the computed cost with ignoreGamme set, so the gamme ids
                    // do not narrow the lookup.
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ignoreGamme: true);
                    break;

                case TypeDocument.BonAvoirVente:
                    cmup = 0;
                    break;

                // A sales invoice follows its provenance, and a provenance not listed here keeps
                // 0.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;

                        case ProvenanceDocument.FactureDeRetour:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ignoreGamme: true);
                            break;

                        case ProvenanceDocument.FactureAvoir:
                            cmup = 0;
                            break;
                    }

                    break;

                // Purchase requests, preparations and orders carry no cost and keep 0.
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    break;

                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            // Tracked articles take a unit price built from the article's fees
                            // over the HT amount and the guarded quantity.
                            cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, qteFinal);
                            break;

                        case TypeSuiviStock.Aucun:
                            cmup = 0;
                            break;
                    }

                    break;

                // Purchase credits keep the whole HT amount rather than a per-unit value, which is
                // why GetNbDecimalArrondis rounds them with the amount decimals.
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                            cmup = 0;
                            break;

                        default:
                            cmup = montantHT;
                            break;
                    }

                    break;

                // Untracked returned articles take a unit value from the amount, while tracked
                // ones take the computed stock cost.
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                            cmup = montantHT / qteFinal;
                            break;

                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }

                    break;

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, qteFinal);
                                    break;

                                case TypeSuiviStock.Aucun:
                                    cmup = 0;
                                    break;
                            }

                            break;

                        case ProvenanceDocument.FactureAvoir:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                    cmup = 0;
                                    break;

                                default:
                                    cmup = montantHT;
                                    break;
                            }

                            break;

                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                                    break;

                                case TypeSuiviStock.Aucun:
                                    // The sign is flipped here. For example, an HT amount of 50 on
                                    // 2 units gives -25.
                                    cmup = -montantHT / qteFinal;
                                    break;
                            }

                            break;

                        // Invoice provenances not handled above fall back to the computed cost for
                        // the depot and gammes.
                        default:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }

                    break;

                // Stock entries value tracked articles at amount over quantity, and untracked ones
                // stay at 0.
                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            cmup = montantHT / qteFinal;
                            break;
                    }

                    break;

                // On stock exits, CMUP-tracked articles use amount over quantity, serial and lot
                // articles use the computed cost, and untracked ones stay at 0.
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            cmup = montantHT / qteFinal;
                            break;

                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }

                    break;

                // Internal documents whose configured stock movement is Aucun keep 0. Otherwise a
                // nonzero PrixRevientUnitaire on the line wins over any lookup.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    DocumentInterneInfo info = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);

                    if (info.TypeMouvementStockDocInterne != TypeMouvementStockDocInterne.Aucun)
                    {
                        if (ligneArticle.PrixRevientUnitaire != 0)
                        {
                            cmup = ligneArticle.PrixRevientUnitaire;
                        }
                        else
                        {
                            bool ignoreGamme = false;
                            // Stock exits and entries ignore the gammes in the cost lookup, while
                            // financial loss and gain keep them. Any other movement type keeps the
                            // default false.
                            switch (info.TypeMouvementStockDocInterne)
                            {
                                case TypeMouvementStockDocInterne.PerteFinanciere:
                                case TypeMouvementStockDocInterne.GainFinancier:
                                    ignoreGamme = false;
                                    break;

                                case TypeMouvementStockDocInterne.SortieStock:
                                case TypeMouvementStockDocInterne.EntreeStock:
                                    ignoreGamme = true;
                                    break;
                            }

                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2, ignoreGamme);
                        }
                    }
                    break;

                default:
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
            }

            // For example, 12.34567 rounded to 2 decimals gives 12.35. decimal.Round rounds
            // midpoints to even, so 2.345 gives 2.34.
            int nbDecimals = GetNbDecimalArrondis(document);
            return decimal.Round(cmup, nbDecimals);
        }

        /// <summary>
        /// Amount decimals apply to exactly the two cases where CalculCMUP stores a whole HT
        /// amount: BonAvoirAchat and FactureAchat with FactureAvoir provenance. Every other
        /// document uses price decimals.
        /// </summary>
        private int GetNbDecimalArrondis(Document document)
        {
            var arrondis = CacheHelper.Arrondis;
            switch (document.TypeDocument)
            {
                case TypeDocument.BonAvoirAchat:
                    return arrondis.NombreDecimalesMontant;

                case TypeDocument.FactureAchat:
                    if (document.Provenance == ProvenanceDocument.FactureAvoir)
                        return arrondis.NombreDecimalesMontant;
                    else
                        return arrondis.NombreDecimalesPrix;

                default:
                    return arrondis.NombreDecimalesPrix;
            }
        }

        /// <summary>
        /// Passes through to CMUPHelper, so the lookup rules for depot and gammes live there.
        /// </summary>
        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// Looks up the article only to pass its TypeArticle along. Gamme ids default to 0 when the
        /// caller gives none.
        /// </summary>
        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            Article article = GetArticle(refArticle);
            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        /// <summary>
        /// Article and depot reads go through CacheHelper rather than the repositories.
        /// </summary>
        private Article GetArticle(string refArticle)
        {
            return CacheHelper.GetArticle(refArticle);
        }

        private Depot GetDepot(int idDepot)
        {
            return CacheHelper.GetDepot(idDepot);
        }

        /// <summary>
        /// Throws for manufacturing order and manufacturing slip documents, and returns 0 for every
        /// other document type.
        /// </summary>
        private static short GetDlTNomenclature(Article article, Document document)
        {
            if (document.TypeDocument == TypeDocument.OrdreDeFabricationStock ||
                document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                throw new Exception("La gestion de fabrication n'est pas implémenté dans cette version du framework !");
            }

            return 0;
        }

        /// <summary>
        /// Merges the DTO's free fields into the row by name. A name already on the row gets its
        /// value replaced, and an unknown name is appended. A null list leaves the row unchanged.
        /// </summary>
        private void MapInfoLibresInsert(LigneDocument ligneDocument, F_DOCLIGNE fDocLigne)
        {
            if (ligneDocument.InfosLibres != null)
            {
                foreach (var infoLibreDto in ligneDocument.InfosLibres)
                {
                    // On prend plutot les infos libres du dto data au cas ou il serait vide.
                    var infoLibre = fDocLigne.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibreDto.Name);
                    if (infoLibre == null)
                    {
                        fDocLigne.AddInfoLibre(infoLibreDto);
                    }
                    else
                    {
                        infoLibre.Value = infoLibreDto.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Throws through GetDocumentThrowExceptionIfNull when the line's document cannot be found.
        /// The tuple carries the row, the line's location id and the lot/serial data that has no
        /// column on the row.
        /// </summary>
        private Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> GetF_DOCLIGNE(LigneArticle ligneArticle, bool articleConteneurTypeCompose, bool useSageProcess, Guid? guidCreateur)
        {
            Document document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            int idEmplacement = 0;

            F_DOCLIGNE fDocLigne = GetNewF_DOCLIGNE();

            // The MinDateValue sentinel means no line date, so the document's delivery date is
            // used. A real line date is written again further down, where DateTime.MinValue also
            // counts as unset.
            if (ligneArticle.DateLivraison == MinDateValue)
            {
                fDocLigne.DO_DateLivr = document.DateLivraison;
            }
            else
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }
            MapChampsObligatoire(fDocLigne, document);
            fDocLigne.DO_Ref = ligneArticle.Reference;

            fDocLigne.cbCreationUser = guidCreateur;

            Article article = GetArticle(ligneArticle.RefArticle);

            fDocLigne.AR_Ref = ligneArticle.RefArticle;
            // Only gamme articles get gamme ids on the row, and other articles keep the values
            // from GetNewF_DOCLIGNE.
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                fDocLigne.AG_No1 = ligneArticle.IdGamme1;
                fDocLigne.AG_No2 = ligneArticle.IdGamme2;
            }

            fDocLigne.DL_Escompte = (short)((article.TypeEscompte == TypeEscompte.NonSoumis) ? 1 : 0);

            Devise devise = null;
            // A document currency id of 0 leaves devise null for the price and amount mapping.
            if (document.IdDevise != 0)
            {
                devise = GetDevise(document.IdDevise);
            }

            // Item1 is the amount later passed to MapMontants. Item2 is the price type, whose flag
            // is overwritten further down from the line's LigneTTC.
            Tuple<decimal, TypePrix> montantHTInfo = GetPrixUnitaireEffectifInfo(ligneArticle, devise);

            fDocLigne.DL_TTC = (short)montantHTInfo.Item2;
            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);
            fDocLigne.DL_FactPoids = (short)(article.FacturationPoids ? 1 : 0);

            bool isNomenclature = article.TypeNomenclature != TypeNomenclature.Aucune;
            bool isTypeDocSatisfactionCommerciale = ligneArticle.Domaine == DomaineDocument.DocumentInterne ||
                                                    ligneArticle.TypeDocument == TypeDocument.MouvementDeSortieStock;
            // Composed articles, internal documents and stock exits get no unit price here. Every
            // other line gets the DTO price rounded to the configured price decimals.
            if (!isNomenclature && !isTypeDocSatisfactionCommerciale)
            {
                short nbDecimalsPrix = CacheHelper.Arrondis.NombreDecimalesPrix;
                fDocLigne.DL_PrixUnitaire = decimal.Round(ligneArticle.PrixUnitaire, nbDecimalsPrix);
            }

            MapDates(fDocLigne, document, ligneArticle, CacheHelper);
            MapTaxeArticle(fDocLigne, ligneArticle, useSageProcess);
            MapPoids(fDocLigne, article.UnitePoids, ligneArticle.PoidsNet, ligneArticle.PoidsBrut, document.Provenance);
            MapRemises(fDocLigne, ligneArticle, CacheHelper);

            // The quantity is first converted by document through the static helper. DL_Qte gets
            // the rounded value, while MapQuantites and the packaging fallback receive the
            // unrounded one.
            decimal qteEffective = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(
                ligneArticle.Quantite, document);
            short nombreDecimalesQuantite = CacheHelper.Arrondis.NombreDecimalesQuantite;
            fDocLigne.DL_Qte = decimal.Round(qteEffective, nombreDecimalesQuantite);

            MapQuantites(fDocLigne, document, qteEffective, nombreDecimalesQuantite, ligneArticle, CacheHelper);

            decimal montantHT = montantHTInfo.Item1;
            MapMontants(fDocLigne, montantHT, ligneArticle.PrixUnitaireDevise, CacheHelper.Arrondis, Preferences, devise,
                document.CoursDevise, ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);

            // A line number of 0 asks the cache for the next number within this document. Any
            // other value is kept as given.
            if (ligneArticle.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneArticle.TypeDocument,
                    ligneArticle.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneArticle.NumeroLigne;
            }

            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneArticle.TypeDocument, ligneArticle.NumeroDocument,
                ligneArticle.RefArticle);
            MapReferencesArticle(fDocLigne, ligneArticle, document, articleConteneurTypeCompose);

            MapDepot(fDocLigne, article, document);

            fDocLigne.DL_TypePL = GetTypePL(document);

            // The stock movement type uses the sign of the line's original quantity, and a
            // quantity of 0 counts as non-negative.
            fDocLigne.DL_MvtStock = (short)DocumentLigneStaticFunctionHelper.GetTypeMouvementStock(document, article,
                ligneArticle.Quantite >= 0, CacheHelper);

            fDocLigne.DL_TNomencl = GetDlTNomenclature(article, document);

            this.Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(document.IdCategorieTarifaire);

            fDocLigne.DL_TTC = (short)(ligneArticle.LigneTTC == TypePrix.TTC ? 1 : 0);

            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);
            // Text fields are cut to the row's column lengths: 35 for packaging, 69 for
            // designation, 50 for the external reference and 13 for the piece numbers.
            fDocLigne.EU_Enumere = TextHelper.LimitText(ligneArticle.Conditionnement, 35);
            // A nonzero packaging quantity goes through the same document conversion. A zero one
            // falls back to the line's effective quantity.
            if (ligneArticle.QuantiteConditionnement != 0)
            {
                fDocLigne.EU_Qte = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(
                    ligneArticle.QuantiteConditionnement, document);
            }
            else
            {
                fDocLigne.EU_Qte = qteEffective;
            }
            idEmplacement = ligneArticle.IdEmplacement;
            fDocLigne.DL_Design = TextHelper.LimitText(ligneArticle.Designation, 69);
            fDocLigne.CA_Num = ligneArticle.SectionAnalytique;
            fDocLigne.CO_No = ligneArticle.IdCollaborateur;
            if (ligneArticle.DateLivraison != DateTime.MinValue && ligneArticle.DateLivraison != MinDateValue)
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            // The document's depot is written back into the caller's DTO when the line has none.
            // CalculCMUP reads this value below, so this must come before it.
            if (ligneArticle.IdDepot == 0)
            {
                ligneArticle.IdDepot = document.IdDepot;
            }
            // DE_No is only set for stock-tracked articles, while untracked articles keep the
            // row's default.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                fDocLigne.DE_No = ligneArticle.IdDepot;
            }

            MapPieceBC(fDocLigne, ligneArticle);
            MapPieceBL(fDocLigne, ligneArticle);
            MapPiecePL(fDocLigne, ligneArticle);

            // A caller-supplied CMUP is kept as is. Only 0 triggers the calculation, so a real
            // cost of 0 is always recomputed.
            if (ligneArticle.CMUP == 0)
            {
                fDocLigne.DL_CMUP = CalculCMUP(document, ligneArticle, fDocLigne);
            }
            else
            {
                fDocLigne.DL_CMUP = ligneArticle.CMUP;
            }

            fDocLigne.DT_No = MapTextSupplementaire(ligneArticle.TexteSupplementaire, guidCreateur);

            CalculPrixRU(document, ligneArticle, fDocLigne);
            MapPUBC(fDocLigne, ligneArticle);

            fDocLigne.DL_RefExterne = TextHelper.LimitText(ligneArticle.ReferenceExterne, 50);

            // Lot/serial number and dates travel beside the row because F_DOCLIGNE does not hold
            // them.
            FDocLigneAdditionalData additionalData = new FDocLigneAdditionalData();
            additionalData.ComplementLotSerie = ligneArticle.ComplementLotSerie;
            additionalData.DateFabrication = ligneArticle.DateFabrication;
            additionalData.DatePeremption = ligneArticle.DatePeremption;
            additionalData.NumLotSerie = ligneArticle.NumLotSerie;

            return new Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>(fDocLigne, idEmplacement, additionalData);
        }

        /// <summary>
        /// Null piece numbers become empty strings before being cut to 13 characters. The BL and PL
        /// mappers follow the same rule.
        /// </summary>
        private void MapPieceBC(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PieceBC = TextHelper.LimitText(ligneDocument.NumeroDocumentBC ?? string.Empty, 13);
        }

        private void MapPieceBL(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PieceBL = TextHelper.LimitText(ligneDocument.NumeroDocumentBL ?? string.Empty, 13);
        }

        private void MapPiecePL(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PiecePL = TextHelper.LimitText(ligneDocument.NumeroDocumentPL ?? string.Empty, 13);
        }

        /// <summary>
        /// Internal documents and stock entry or exit documents always get a BC unit price of 0.
        /// Every other document copies it from the line.
        /// </summary>
        private void MapPUBC(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle)
        {
            if (ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_PUBC = 0;
                return;
            }

            if (ligneArticle.TypeDocument == TypeDocument.MouvementDeSortieStock
                || ligneArticle.TypeDocument == TypeDocument.MouvementEntreeStock)
            {
                fDocLigne.DL_PUBC = 0;
            }
            else
            {
                fDocLigne.DL_PUBC = ligneArticle.PrixUnitaireBC;
            }
        }

        /// <summary>
        /// Null or empty text returns 0, not null, so the row links to no text. Otherwise one text
        /// row is inserted with DT_No 0 and read back by its cbMarq to get the DT_No the database
        /// stored.
        /// </summary>
        private int? MapTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return 0;
            }

            F_DOCLIGNETEXTRepository docLigneTextRepo = GetNewF_DOCLIGNETEXTRepository();
            F_DOCLIGNETEXT fDocLigneTxt = new F_DOCLIGNETEXT
            {
                DT_No = 0,
                DT_Text = texteSupplementaire,
                cbCreateur = "W100",
                cbCreationUser = guidCreateur
            };

            docLigneTextRepo.Insert(fDocLigneTxt);

            // The cbMarq value goes in as a SQL parameter rather than being concatenated into the
            // filter.
            string filtre = "cbmarq = @cbMarq";
            List<SqlParameter> parameters = new List<SqlParameter>(1)
            {
                new SqlParameter("@cbMarq", fDocLigneTxt.cbMarq)
            };
            fDocLigneTxt = docLigneTextRepo.GetByWhere(filtre, parameters).FirstOrDefault();

            return fDocLigneTxt.DT_No;
        }

        /// <summary>
        /// Returns an empty list when the article's nomenclature type does not count as a
        /// nomenclature for the static helper. Each component can yield several rows, which are
        /// added in order.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclature(
            string refArticle, int idGamme1, int idGamme2, decimal quantiteArticleCompose,
            Document document, Guid? guidCreateur, bool useSageProcess, ParametreNomenclatureDico parametreNomenclatureDico)
        {

            Article article = GetArticle(refArticle);

            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>
                fDocLignes = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // Component quantities are flagged negative for every type except
                // CommercialeCompose. The standard flag is forced for the two commercial types.
                bool quantiteNegative = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                bool composantForceStd = article.TypeNomenclature == TypeNomenclature.CommercialeComposant ||
                                         article.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> nomenclatureArticles = null;
                // && binds tighter than ||, so this reads as: Fabrication, or any other type that
                // allows editing the nomenclature during entry.
                if (article.TypeNomenclature != TypeNomenclature.Fabrication
                    && article.AutorisationModificationNomenclatureEnSaisie
                    || article.TypeNomenclature == TypeNomenclature.Fabrication)
                {
                    CleParametreNomenclatureDico cle = new CleParametreNomenclatureDico(refArticle, idGamme1, idGamme2);
                    List<DetailParametreNomenclature> detailParametreNomenclature = null;

                    // The dictionary key is the reference plus both gamme ids. A missing
                    // dictionary or key leaves the list null, and that is what
                    // CheckNomenclatureEnCascade receives.
                    if (parametreNomenclatureDico != null
                        && parametreNomenclatureDico.Dico.TryGetValue(cle, out detailParametreNomenclature))
                    {
                        nomenclatureArticles = ConvertToNomenclatureArticle(cle.RefArticle, detailParametreNomenclature);
                    }

                    CheckNomenclatureEnCascade(nomenclatureArticles);
                }

                // When the dictionary supplies nothing, components come from the cache with no
                // parameter detail, but only under useSageProcess. Otherwise the result stays
                // empty.
                if (nomenclatureArticles == null || nomenclatureArticles.Count == 0)
                {
                    nomenclatureArticles = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
                    if (useSageProcess)
                    {
                        foreach (var n in CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2))
                        {
                            nomenclatureArticles.Add(
                                new Tuple<NomenclatureArticle, DetailParametreNomenclature>(n, null));
                        }
                    }
                }

                if (nomenclatureArticles != null && nomenclatureArticles.Count > 0)
                {
                    foreach (var nomenArt in nomenclatureArticles)
                    {
                        var fDocLignesInner = MapArticleNomenclature(nomenArt.Item1, quantiteArticleCompose,
                            document, quantiteNegative, guidCreateur, nomenArt.Item2, composantForceStd, useSageProcess);

                        fDocLignes.AddRange(fDocLignesInner);
                    }
                }
            }

            return fDocLignes;
        }
    }
}
