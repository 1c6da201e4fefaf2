/*
 * Builds F_DOCLIGNE rows for article lines of a commercial document. GetF_DOCLIGNE fills a new row
 * step by step from the line, its document, the cached article and the rounding settings, and
 * returns it with the line's location id and its lot and serial data. When the line has no cost of
 * its own, CalculCMUP picks one by document type, provenance and stock tracking mode, and rounds
 * it with the precision from GetNbDecimalArrondis. Supplementary text is inserted into its own
 * table, and only its number is kept on the row. GetFDocLignesNomenclature turns a nomenclature
 * article into one mapped row per component.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_DOCLIGNE;

#endregion

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Chooses the line's unit cost by switching on document type, then on provenance for
        /// invoices, then on the article's stock tracking mode. GetF_DOCLIGNE calls it only when
        /// the caller left CMUP at 0, and only after MapMontants, because the amount is read from
        /// the row and not from the line.
        /// </summary>
        private decimal CalculCMUP(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            var article = GetArticle(ligneArticle.RefArticle);
            decimal cmup;

            // A zero quantity becomes 1 so the divisions below cannot divide by zero. For example,
            // an amount of 50 with quantity 0 gives a cost of 50. Negative quantities are kept as
            // they are.
            var qteLigneArticle = ligneArticle.Quantite == 0 ? 1 : ligneArticle.Quantite;

            // A null HT amount on the row counts as 0, so every amount-based case then yields 0.
            var montantLigneArticle = fDocLigne.DL_MontantHT ?? 0;

            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
                case TypeDocument.BonDeRetourVente:
                    // Sales returns take the computed cost with the gamme ignored, unlike
                    // quotes, orders and deliveries above, which pass both gamme ids.
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                    break;
                // Customer credit notes carry no cost.
                case TypeDocument.BonAvoirVente:
                    cmup = 0;
                    break;
                case TypeDocument.FactureVente:
                    // Sales invoices follow their provenance. A normal invoice costs like a
                    // delivery, a return invoice like a sales return with the gamme ignored, and
                    // credit-note or unknown provenances get 0.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            cmup = 0;
                            break;
                        default:
                            cmup = 0;
                            break;
                    }

                    break;
                // These purchase documents get a cost of 0 whatever the article's tracking mode.
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    cmup = 0;
                    break;
                // For serialised, CMUP and lot-tracked articles on a supplier delivery,
                // GetPrixUnitaireAvecFraisArticleSurMontantHT derives a unit price with the
                // article's costs from the line amount and quantity. Untracked and unknown modes
                // give 0.
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantLigneArticle, qteLigneArticle);
                            break;
                        case TypeSuiviStock.Aucun:
                            cmup = 0;
                            break;
                        default:
                            cmup = 0;
                            break;
                    }
                    break;
                case TypeDocument.BonAvoirAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                            cmup = 0;
                            break;
                        default:
                            // For tracking modes ranked strictly above Aucun up to ParLot, the stored
                            // cost is the whole line amount, not a per-unit value, which is why
                            // this document type rounds with the amount precision.
                            cmup = article.TypeSuiviStock > TypeSuiviStock.Aucun && article.TypeSuiviStock <= TypeSuiviStock.ParLot ? montantLigneArticle : 0;
                            break;
                    }
                    break;

                // Supplier returns of tracked articles take the computed stock cost for the depot
                // and both gamme ids.
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        case TypeSuiviStock.Aucun:
                            // An Aucun article has no stock average, so the cost is the line amount
                            // divided by the quantity, e.g. 120.00 over 4 units gives 30.00.
                            cmup = montantLigneArticle / qteLigneArticle;
                            break;
                        default:
                            cmup = 0;
                            break;
                    }
                    break;
                // Purchase invoices follow their provenance: normal like a supplier delivery,
                // credit note like a supplier credit note, return like a supplier return. Any
                // other provenance falls back to the computed stock cost.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantLigneArticle, qteLigneArticle);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    cmup = 0;
                                    break;
                                default:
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
                                    // Same rule as supplier credit notes: the whole line amount for
                                    // tracked articles, matched by the amount precision chosen for
                                    // this provenance.
                                    cmup = article.TypeSuiviStock > TypeSuiviStock.Aucun && article.TypeSuiviStock <= TypeSuiviStock.ParLot ? montantLigneArticle : 0;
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
                                    // Unlike a supplier return, the amount is negated here. For
                                    // example, 120.00 over 4 units gives -30.00.
                                    cmup = -montantLigneArticle / qteLigneArticle;
                                    break;
                                default:
                                    cmup = 0;
                                    break;
                            }

                            break;
                        default:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }
                    break;
                // Stock entries of tracked articles cost amount over quantity, e.g. 75.00 over 3
                // gives 25.00. Untracked articles get 0.
                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            cmup = montantLigneArticle / qteLigneArticle;
                            break;
                        default:
                            cmup = 0;
                            break;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        // CMUP takes amount over quantity, while Serialise and ParLot take the computed
                        // stock cost.
                        case TypeSuiviStock.CMUP:
                            cmup = montantLigneArticle / qteLigneArticle;
                            break;
                        default:
                            cmup = 0;
                            break;
                    }
                    break;
                // Internal documents look up the movement type configured for their own document
                // type. No movement gives 0. Otherwise a non-zero PrixRevientUnitaire from the
                // caller is used, and failing that the computed cost with the gamme ignored.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    if (CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.Aucun)
                    {
                        cmup = 0;
                    }
                    else
                    {
                        if (ligneArticle.PrixRevientUnitaire != 0)
                        {
                            cmup = ligneArticle.PrixRevientUnitaire;
                        }
                        else
                        {
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                        }
                    }

                    break;
                // Any other document type takes the computed stock cost with both gamme ids.
                default:
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
            }

            // decimal.Round uses banker's rounding by default. With 2 decimals, 33.3333 becomes
            // 33.33 and 2.345 becomes 2.34.
            var nbDecimalArrondi = GetNbDecimalArrondis(document);
            return decimal.Round(cmup, nbDecimalArrondi);
        }

        /// <summary>
        /// Returns the amount precision where CalculCMUP stores a whole line amount: supplier
        /// credit notes, and purchase invoices with credit-note provenance. Every other case gets
        /// the price precision.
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

                    return arrondis.NombreDecimalesPrix;

                default:
                    return arrondis.NombreDecimalesPrix;
            }
        }
        /// <summary>
        /// Thin wrapper over CMUPHelper. ignoreGamme defaults to false, which is how the
        /// gamme-aware calls above use it.
        /// </summary>
        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// The article is looked up only to pass its type on to CMUPHelper. Both gamme ids default
        /// to 0.
        /// </summary>
        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var article = GetArticle(refArticle);

            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        /// <summary>
        /// Article and depot lookups go through the cache helper, not the database directly.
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
        /// Manufacturing order and manufacturing note documents throw here, which aborts building
        /// the line. Every other document type gets 0.
        /// </summary>
        private static short GetDlTNomenclature(Article article, Document document)
        {
            if (document.TypeDocument == TypeDocument.OrdreDeFabricationStock || document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                throw new Exception("La gestion de fabrication n'est pas implémenté dans cette version du framework !");
            }

            return 0;
        }

        /// <summary>
        /// Merges the line's free fields into the row by name. A field whose name already exists
        /// has its value overwritten, and others are appended. Duplicate names in the input
        /// therefore leave the last value. Names match with case-sensitive string equality. A null
        /// list leaves the row unchanged.
        /// </summary>
        private void MapInfoLibresInsert(LigneDocument ligneDocument, F_DOCLIGNE fDocLigne)
        {
            if (ligneDocument.InfosLibres != null)
            {
                foreach (var infoLibre in ligneDocument.InfosLibres)
                {
                    var loFoundInfoLibre = fDocLigne.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (loFoundInfoLibre == null)
                    {
                        fDocLigne.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        loFoundInfoLibre.Value = infoLibre.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The order of steps matters. The amounts are mapped before CalculCMUP reads DL_MontantHT,
        /// and the depot default on the line is set before the cost and DE_No use it. The tuple
        /// holds the row, the line's location id and the lot/serial data that the row does not
        /// carry.
        /// </summary>
        private Tuple<F_DOCLIGNE, int, Bll.InternalDtos.FDocLigneAdditionalData> GetF_DOCLIGNE(LigneArticle ligneArticle, bool articleConteneurTypeCompose, bool useSageProcess, Guid? guidCreateur)
        {
            var loDocument = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            var idEmplacement = 0;
            var loFDocLigne = GetNewF_DOCLIGNE();

            // MinDateValue on the line means no date, so the document's delivery date is used
            // instead.
            if (ligneArticle.DateLivraison == MinDateValue)
            {
                loFDocLigne.DO_DateLivr = loDocument.DateLivraison;
            }
            else
            {
                loFDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            MapChampsObligatoire(loFDocLigne, loDocument);
            loFDocLigne.DO_Ref = ligneArticle.Reference;
            loFDocLigne.cbCreationUser = guidCreateur;

            var loArticle = GetArticle(ligneArticle.RefArticle);

            loFDocLigne.AR_Ref = ligneArticle.RefArticle;
            // Gamme numbers are copied only for gamme articles. For other articles AG_No1 and
            // AG_No2 keep whatever GetNewF_DOCLIGNE set.
            if (loArticle.TypeArticle == TypeArticle.Gamme)
            {
                loFDocLigne.AG_No1 = ligneArticle.IdGamme1;
                loFDocLigne.AG_No2 = ligneArticle.IdGamme2;
            }

            // DL_Escompte is 1 when the article is anything other than Soumis, and 0 when it is
            // Soumis.
            loFDocLigne.DL_Escompte = (short)(loArticle.TypeEscompte != TypeEscompte.Soumis ? 1 : 0);

            // A currency is loaded only when the document has a non-zero currency id. Otherwise
            // null is passed to the price and amount mapping.
            var loDevise = (Devise)null;
            if (loDocument.IdDevise != 0)
            {
                loDevise = GetDevise(loDocument.IdDevise);
            }

            // Item1 is the total amount in the line's currency and feeds MapMontants. Item2 is the
            // TTC flag written to DL_TTC below.
            var prixUnitaire = GetPrixUnitaireEffectifInfo(ligneArticle, loDevise);

            // Kit components, internal document lines and stock exits keep the prices produced by
            // the later mapping steps rather than the rounded line price.
            if (loArticle.TypeNomenclature != TypeNomenclature.CommercialeComposant && ligneArticle.Domaine != DomaineDocument.DocumentInterne && ligneArticle.TypeDocument != TypeDocument.MouvementDeSortieStock)
            {
                var nbDecimalesPrix = CacheHelper.Arrondis.NombreDecimalesPrix;
                loFDocLigne.DL_PrixUnitaire = decimal.Round(ligneArticle.PrixUnitaire, nbDecimalesPrix);
                if (loDocument.IdDevise != 0)
                {
                    loFDocLigne.DL_PUDevise = decimal.Round(ligneArticle.PrixUnitaireDevise, nbDecimalesPrix);
                }
            }

            MapDates(loFDocLigne, loDocument, ligneArticle, CacheHelper);

            MapTaxeArticle(loFDocLigne, ligneArticle, useSageProcess);

            MapRemises(loFDocLigne, ligneArticle, CacheHelper);

            // DL_TTC and DL_Valorise are assigned again after the category lookup. The later
            // DL_TTC, taken from LigneTTC, is the value the row keeps.
            loFDocLigne.DL_TTC = (short)prixUnitaire.Item2;
            loFDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);

            loFDocLigne.DL_FactPoids = (short)(loArticle.FacturationPoids ? 1 : 0);

            MapPoids(loFDocLigne, loArticle.UnitePoids, ligneArticle.PoidsNet, ligneArticle.PoidsBrut, loDocument.Provenance);

            // GetQuantiteEffective adjusts the requested quantity for the document. Only DL_Qte is
            // rounded to quantity decimals. MapQuantites and the packaging fallback receive the
            // unrounded value.
            var quantiteEffective = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.Quantite, loDocument);
            var nbDecimalesQuantite = CacheHelper.Arrondis.NombreDecimalesQuantite;
            loFDocLigne.DL_Qte = decimal.Round(quantiteEffective, nbDecimalesQuantite);

            MapQuantites(loFDocLigne, loDocument, quantiteEffective, nbDecimalesQuantite, ligneArticle, CacheHelper);

            var montantTotalDevise = prixUnitaire.Item1;

            MapMontants(loFDocLigne, montantTotalDevise, ligneArticle.PrixUnitaireDevise, CacheHelper.Arrondis, Preferences, loDevise,
            loDocument.CoursDevise, ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);

            // A line number of 0 asks the cache for the next number in this document. Any other
            // value is used as given.
            if (ligneArticle.NumeroLigne == 0)
            {
                loFDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            }
            else
            {
                loFDocLigne.DL_Ligne = ligneArticle.NumeroLigne;
            }

            // DL_NoRef is numbered per document and article reference.
            loFDocLigne.DL_NoRef = GetNextDlNoRef(ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.RefArticle);

            MapReferencesArticle(loFDocLigne, ligneArticle, loDocument, articleConteneurTypeCompose);

            MapDepot(loFDocLigne, loArticle, loDocument);

            loFDocLigne.DL_TypePL = GetTypePL(loDocument);

            // The movement direction comes from the sign of the requested quantity, not the
            // effective one. A zero quantity counts as non-negative.
            loFDocLigne.DL_MvtStock = (short)DocumentLigneStaticFunctionHelper.GetTypeMouvementStock(loDocument, loArticle,
            ligneArticle.Quantite >= 0, CacheHelper);

            loFDocLigne.DL_TNomencl = GetDlTNomenclature(loArticle, loDocument);

            Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(loDocument.IdCategorieTarifaire);

            loFDocLigne.DL_TTC = ligneArticle.LigneTTC == TypePrix.TTC ? (short)1 : (short)0;
            loFDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);
            // Text columns are cut to fixed lengths: 35 characters for packaging, 69 for the
            // designation, and 13 for each piece number below.
            loFDocLigne.EU_Enumere = TextHelper.LimitText(ligneArticle.Conditionnement, 35);
            // A zero packaging quantity falls back to the line's effective quantity.
            if (ligneArticle.QuantiteConditionnement != 0)
            {
                loFDocLigne.EU_Qte = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.QuantiteConditionnement, loDocument);
            }
            else
            {
                loFDocLigne.EU_Qte = quantiteEffective;
            }

            idEmplacement = ligneArticle.IdEmplacement;

            loFDocLigne.DL_Design = TextHelper.LimitText(ligneArticle.Designation, 69);
            loFDocLigne.CA_Num = ligneArticle.SectionAnalytique;
            loFDocLigne.CO_No = ligneArticle.IdCollaborateur;

            // Re-applies the line's own delivery date after MapDates has run in between, so a real
            // date on the line wins. Both DateTime.MinValue and MinDateValue count as unset here.
            if (ligneArticle.DateLivraison != DateTime.MinValue && ligneArticle.DateLivraison != MinDateValue)
            {
                loFDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            // This writes back into the caller's line object, so the defaulted depot is visible
            // after return. CalculCMUP also reads IdDepot from the line.
            if (ligneArticle.IdDepot == 0)
            {
                ligneArticle.IdDepot = loDocument.IdDepot;
            }

            // Aucun articles have no stock, so the line gets no depot number.
            if (loArticle.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                loFDocLigne.DE_No = ligneArticle.IdDepot;
            }

            MapPieceBC(loFDocLigne, ligneArticle);
            MapPieceBL(loFDocLigne, ligneArticle);
            MapPiecePL(loFDocLigne, ligneArticle);

            // A caller-supplied non-zero CMUP is stored as given, without the rounding CalculCMUP
            // applies.
            if (ligneArticle.CMUP == 0)
            {
                loFDocLigne.DL_CMUP = CalculCMUP(loDocument, ligneArticle, loFDocLigne);
            }
            else
            {
                loFDocLigne.DL_CMUP = ligneArticle.CMUP;
            }

            // DT_No is 0 when the line has no supplementary text.
            loFDocLigne.DT_No = MapTextSupplementaire(ligneArticle.TexteSupplementaire, guidCreateur);

            // CalculPrixRU runs only after DL_CMUP has been set on the row.
            CalculPrixRU(loDocument, ligneArticle, loFDocLigne);

            MapPUBC(loFDocLigne, ligneArticle);

            // Lot and serial details have no place on the row, so they travel separately in the
            // returned tuple.
            var loAdditionalData = new Bll.InternalDtos.FDocLigneAdditionalData();
            loAdditionalData.ComplementLotSerie = ligneArticle.ComplementLotSerie;
            loAdditionalData.DateFabrication = ligneArticle.DateFabrication;
            loAdditionalData.DatePeremption = ligneArticle.DatePeremption;
            loAdditionalData.NumLotSerie = ligneArticle.NumLotSerie;

            return new Tuple<F_DOCLIGNE, int, Bll.InternalDtos.FDocLigneAdditionalData>(loFDocLigne, idEmplacement, loAdditionalData);
        }

        private void MapPieceBC(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            // A null piece number becomes an empty string before truncation. The same applies to
            // the BL and PL piece numbers below.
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

        private void MapPUBC(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle)
        {
            // Internal document lines and stock entries and exits never carry an order unit price.
            if (ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_PUBC = 0;
                return;
            }

            switch (ligneArticle.TypeDocument)
            {
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                    fDocLigne.DL_PUBC = 0;
                    break;

                default:
                    fDocLigne.DL_PUBC = ligneArticle.PrixUnitaireBC;
                    break;
            }
        }

        /// <summary>
        /// For null or empty text it returns 0 without touching the database. Otherwise it inserts
        /// a text row, re-reads it by the cbMarq held on the object after Insert, and returns that
        /// row's DT_No.
        /// </summary>
        private int? MapTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return 0;
            }

            var loF_DOCLIGNETEXTRepository = GetNewF_DOCLIGNETEXTRepository();
            var loF_DOCLIGNETEXT = new Dal._100C_V5.Dto.F_DOCLIGNETEXT
                                  {
                                      DT_No = 0,
                                      DT_Text = texteSupplementaire,
                                      cbCreateur = "W100",
                                      cbCreationUser = guidCreateur
                                  };

            loF_DOCLIGNETEXTRepository.Insert(loF_DOCLIGNETEXT);
            loF_DOCLIGNETEXT = loF_DOCLIGNETEXTRepository.GetByWhere("cbmarq = @cbMarq", new List<System.Data.SqlClient.SqlParameter> {new System.Data.SqlClient.SqlParameter("@cbMarq", loF_DOCLIGNETEXT.cbMarq)})
                                                         .FirstOrDefault();
            return loF_DOCLIGNETEXT.DT_No;
        }

        /// <summary>
        /// Returns an empty list when the article's nomenclature type has no nomenclature.
        /// Otherwise each component is mapped by MapArticleNomenclature with the composite
        /// quantity, the two type flags and any parameter detail, and the resulting rows are
        /// concatenated.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, Bll.InternalDtos.FDocLigneAdditionalData>> GetFDocLignesNomenclature(string refArticle, int idGamme1, int idGamme2,
        decimal quantiteArticleCompose, Document document, Guid? guidCreateur, bool useSageProcess, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            var loArticle = GetArticle(refArticle);
            var loF_DOCLIGNE = new List<Tuple<F_DOCLIGNE, int, Bll.InternalDtos.FDocLigneAdditionalData>>();

            if (!DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(loArticle.TypeNomenclature))
            {
                return loF_DOCLIGNE;
            }

            // estTypeNonKitDynamique is true for every type except CommercialeCompose.
            // estTypeKitEtendu is true for CommercialeComposant and CommercialeCompose.
            var estTypeNonKitDynamique = loArticle.TypeNomenclature != TypeNomenclature.CommercialeCompose;
            var estTypeKitEtendu = loArticle.TypeNomenclature == TypeNomenclature.CommercialeComposant || loArticle.TypeNomenclature == TypeNomenclature.CommercialeCompose;

            var lstNomenclaturesArticle = (IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>>)null;
            // The caller's parameter dictionary is used only for linked articles, or for other
            // types that allow changing the nomenclature during entry. The lookup key is article
            // plus both gamme ids.
            if ((loArticle.TypeNomenclature != TypeNomenclature.ArticleLie && loArticle.AutorisationModificationNomenclatureEnSaisie) ||
            loArticle.TypeNomenclature == TypeNomenclature.ArticleLie)
            {
                var descriptionCollectionNomenclature = new CleParametreNomenclatureDico(refArticle, idGamme1, idGamme2);
                List<DetailParametreNomenclature> detailParametreNomenclature = null;
                if (parametreNomenclatureDico != null && parametreNomenclatureDico.Dico.TryGetValue(descriptionCollectionNomenclature, out detailParametreNomenclature))
                {
                    lstNomenclaturesArticle = ConvertToNomenclatureArticle(descriptionCollectionNomenclature.RefArticle, detailParametreNomenclature);
                }

                // This check also runs when no dictionary entry was found, in which case it
                // receives a null list.
                CheckNomenclatureEnCascade(lstNomenclaturesArticle);
            }

            // If the caller's dictionary gave no components, the cached nomenclature is used, but
            // only when useSageProcess is set. Otherwise the result stays empty. Components from
            // the cache carry a null parameter detail.
            if (lstNomenclaturesArticle == null || lstNomenclaturesArticle.Count == 0)
            {
                lstNomenclaturesArticle = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
                if (useSageProcess)
                {
                    foreach (var nomenclatureArticle in CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2))
                    {
                        lstNomenclaturesArticle.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(nomenclatureArticle, null));
                    }
                }
            }

            if (lstNomenclaturesArticle != null && lstNomenclaturesArticle.Count > 0)
            {
                foreach (var articleNomenclature in lstNomenclaturesArticle)
                {
                    var list = MapArticleNomenclature(articleNomenclature.Item1, quantiteArticleCompose, document, estTypeNonKitDynamique,
                    guidCreateur, articleNomenclature.Item2, estTypeKitEtendu, useSageProcess);
                    loF_DOCLIGNE.AddRange(list);
                }
            }

            return loF_DOCLIGNE;
        }
    }
}
