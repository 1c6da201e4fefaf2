/*
 * Builds the Sage document line record (F_DOCLIGNE) for an article line and works out its unit
 * cost. GetF_DOCLIGNE is the main path: it loads the parent document and the article from
 * CacheHelper, fills prices, quantities, dates, depot and piece references, then calls CalculCMUP
 * when the line carries no cost, and finally stores any extra text through MapTextSupplementaire.
 * CalculCMUP picks the cost source from the document type, the provenance and the article's stock
 * tracking, then rounds it with GetNbDecimalArrondis. GetFDocLignesNomenclature expands a
 * composite article into one record per component through MapArticleNomenclature.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// /!\ Fichier compilé par version ! /!\
    /// 
    /// Tout changements peut/doit êtres reproduit dans les class de version suivante !
    ///     - i7-70
    /// </summary>
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Returns the unit cost for the line by document type. Sales documents mostly read the
        /// stored average cost through CMUPHelper. Purchase receipts and invoices derive it from
        /// the line's HT amount plus article costs. Stock movements divide the HT amount by the
        /// quantity. Internal documents use the line's own cost price when it is set. Purchase
        /// orders and requests, sales credit notes and untracked articles mostly yield zero. The
        /// result is rounded at the end, so every branch only has to assign cmupCalcule.
        /// </summary>
        private decimal CalculCMUP(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            #region Gestion pour l'instant des mouvements de valorisations de stock
            Article article = GetArticle(ligneArticle.RefArticle);

            decimal cmupCalcule;
            // A zero quantity is replaced by one so the divisions below cannot throw; with
            // montantHt 120 and quantity 0 the cost becomes 120. Negative quantities are kept as
            // they are.
            decimal quantite = ligneArticle.Quantite == decimal.Zero ? decimal.One : ligneArticle.Quantite;
            // A null HT amount on the record counts as zero, so divisions then give a zero cost
            // rather than failing.
            decimal montantHt = fDocLigne.DL_MontantHT ?? decimal.Zero;
            switch (document.TypeDocument)
            {
                #region Documents de vente

                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                {
                    cmupCalcule = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                        ligneArticle.IdGamme2);
                    break;
                }
                // Returns read the stored cost with ignoreGamme set to true, so the cost is looked
                // up without the two range ids of the line.
                case TypeDocument.BonDeRetourVente:
                {
                    cmupCalcule = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                        ligneArticle.IdGamme2, true);
                    break;
                }
                case TypeDocument.BonAvoirVente:
                {
                    cmupCalcule = decimal.Zero;
                    break;
                }
                case TypeDocument.FactureVente:
                {
                    // An invoice follows its provenance: a normal invoice reads the cost like a
                    // delivery note, an invoice from a return reads it like a return note, and a
                    // credit-note invoice or any other provenance gets zero.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        {
                            cmupCalcule = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2);
                            break;
                        }
                        case ProvenanceDocument.FactureDeRetour:
                        {
                            cmupCalcule = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2, true);
                            break;
                        }
                        case ProvenanceDocument.FactureAvoir:
                        {
                            cmupCalcule = decimal.Zero;
                            break;
                        }
                        default:
                        {
                            cmupCalcule = decimal.Zero;
                            break;
                        }
                    }
                    break;
                }
                #endregion
                #region Documents d'achat

                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                {
                    cmupCalcule = decimal.Zero;
                    break;
                }
                case TypeDocument.BonDeLivraisonAchat:
                {
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                        {
                            // For tracked articles on a purchase receipt, the cost comes from the
                            // line's HT amount spread over the quantity, with the article's costs
                            // added by GetPrixUnitaireAvecFraisArticleSurMontantHT.
                            cmupCalcule = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHt, quantite);
                            break;
                        }
                        case TypeSuiviStock.Aucun:
                        {
                            cmupCalcule = decimal.Zero;
                            break;
                        }
                        default:
                            cmupCalcule = decimal.Zero;
                            break;
                    }
                    break;
                }
                case TypeDocument.BonAvoirAchat:
                {
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Aucun:
                        {
                            cmupCalcule = decimal.Zero;
                            break;
                        }
                        default:
                            // The purchase credit note keeps the whole HT amount, not divided by
                            // the quantity, for every tracking mode except Aucun.
                            // GetNbDecimalArrondis therefore rounds this case with the amount
                            // decimals.
                            cmupCalcule = montantHt;
                            break;
                    }
                    break;
                }
                case TypeDocument.BonDeRetourAchat:
                {
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                        {
                            cmupCalcule = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2);
                            break;
                        }
                        case TypeSuiviStock.Aucun:
                            // Untracked articles on a purchase return take the line's own unit
                            // amount: 90 over 3 gives 30.
                            cmupCalcule = montantHt / quantite;
                            break;
                        default:
                            cmupCalcule = decimal.Zero;
                            break;
                    }
                    break;
                }
                case TypeDocument.FactureAchat:
                {
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        {
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                {
                                    cmupCalcule =
                                        GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHt, quantite);
                                    break;
                                }
                                case TypeSuiviStock.Aucun:
                                {
                                    cmupCalcule = decimal.Zero;
                                    break;
                                }
                                default:
                                    cmupCalcule = decimal.Zero;
                                    break;
                            }
                            break;
                        }
                        case ProvenanceDocument.FactureAvoir:
                        {
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Aucun:
                                {
                                    cmupCalcule = decimal.Zero;
                                    break;
                                }
                                default:
                                    cmupCalcule = montantHt;
                                    break;
                            }
                            break;
                        }
                        case ProvenanceDocument.FactureDeRetour:
                        {
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                {
                                    cmupCalcule = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                                        ligneArticle.IdGamme2);
                                    break;
                                }
                                case TypeSuiviStock.Aucun:
                                {
                                    // The amount is negated here, so an HT amount of 90 over
                                    // quantity 3 gives −30.
                                    cmupCalcule = -montantHt / quantite;
                                    break;
                                }
                                default:
                                    cmupCalcule = decimal.Zero;
                                    break;
                            }
                            break;
                        }
                        default:
                        {
                            // Any other invoice provenance falls back to the stored cost, with the
                            // ranges taken into account.
                            cmupCalcule = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2);
                            break;
                        }
                    }
                    break;
                }
                #endregion
                #region Documents de stock

                case TypeDocument.MouvementEntreeStock:
                {
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                        {
                            // Stock entries for tracked articles take the line's unit amount: an
                            // HT amount of 250 for 10 units gives 25 before rounding.
                            cmupCalcule = montantHt / quantite;
                            break;
                        }
                        default:
                            cmupCalcule = decimal.Zero;
                            break;
                    }
                    break;
                }
                case TypeDocument.MouvementDeSortieStock:
                {
                    switch (article.TypeSuiviStock)
                    {
                        // Only CMUP exits take the line's unit price; serial and lot exits read
                        // the stored cost instead.
                        case TypeSuiviStock.CMUP:
                        {
                            cmupCalcule = montantHt / quantite;
                            break;
                        }
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                        {
                            cmupCalcule = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2);
                            break;
                        }
                        default:
                            cmupCalcule = decimal.Zero;
                            break;
                    }
                    break;
                }
                #endregion
                #region Documents internes

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                {
                    // The stock movement type set up for this internal document decides the
                    // result. With no stock movement the cost is zero. Otherwise a non-zero cost
                    // price on the line wins over the stored cost, which is read without ranges.
                    if (CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne ==
                        TypeMouvementStockDocInterne.Aucun)
                    {
                        cmupCalcule = decimal.Zero;
                    }
                    else
                    {
                        if (ligneArticle.PrixRevientUnitaire != decimal.Zero)
                            cmupCalcule = ligneArticle.PrixRevientUnitaire;
                        else
                        {
                            cmupCalcule = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                                ligneArticle.IdGamme2, true);
                        }
                    }
                    break;
                }
                #endregion
                default:
                {
                    // Document types not listed above read the stored cost with the ranges.
                    cmupCalcule = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1,
                        ligneArticle.IdGamme2);
                    break;
                }
            }

            // Decimal.Round with a digit count rounds half to even: with 4 decimals, 12.34565
            // becomes 12.3456.
            var arrondiDecimale = GetNbDecimalArrondis(document);
            return Decimal.Round(cmupCalcule, arrondiDecimale);
            #endregion
        }

        /// <summary>
        /// Chooses the rounding precision for CalculCMUP. Purchase credit notes, whether as a
        /// credit note or as an invoice with FactureAvoir provenance, use the amount decimals
        /// because that branch returns a whole HT amount. Every other document uses the price
        /// decimals.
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
        /// Forwards to CMUPHelper. When ignoreGamme is true, the two range ids are passed on but
        /// CMUPHelper is asked to ignore them.
        /// </summary>
        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2,
            bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// Loads the article first so that its TypeArticle can be handed to CMUPHelper together
        /// with the reference and the range ids, which default to 0.
        /// </summary>
        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var article = GetArticle(refArticle);

            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        private Article GetArticle(string refArticle)
        {
            return CacheHelper.GetArticle(refArticle);
        }

        private Depot GetDepot(int idDepot)
        {
            return CacheHelper.GetDepot(idDepot);
        }

        /// <summary>
        /// Returns 0 for every document type except the manufacturing ones. Those two types throw,
        /// which stops the line creation for any manufacturing document. The article parameter is
        /// not read.
        /// </summary>
        private static short GetDlTNomenclature(Article article, Document document)
        {
            #region Nomenclature

            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                {
                    throw new Exception(
                        "La gestion de fabrication n'est pas implémenté dans cette version du framework !");
                }
                default:
                    return 0;
            }
            #endregion
        }

        /// <summary>
        /// Merges the line's free fields into the record by name: a field already present on the
        /// record gets the new value, an unknown one is added. A null InfosLibres list leaves the
        /// record untouched.
        /// </summary>
        private void MapInfoLibresInsert(LigneDocument ligneDocument, F_DOCLIGNE fDocLigne)
        {
            if (ligneDocument.InfosLibres != null)
            {
                foreach (var docEnteteInfosLibre in ligneDocument.InfosLibres)
                {
                    var oInfoLibre = fDocLigne.GetInfoLibres().FirstOrDefault(o => o.Name == docEnteteInfosLibre.Name);
                    if (oInfoLibre == null)
                        fDocLigne.AddInfoLibre(docEnteteInfosLibre);
                    else
                        oInfoLibre.Value = docEnteteInfosLibre.Value;
                }
            }
        }

        /// <summary>
        /// Builds the record for one article line and returns it together with the line's location
        /// id and its lot or serial data (complement, manufacture and expiry dates, number).
        /// GetDocumentThrowExceptionIfNull aborts the whole build when the parent document does not
        /// exist. The steps run in order because later ones read values written earlier, such as
        /// the effective quantity and the depot defaulted onto the line.
        /// </summary>
        private Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> GetF_DOCLIGNE(LigneArticle ligneArticle, bool articleConteneurTypeCompose,
            bool useSageProcess, Guid? guidCreateur)
        {
            var document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            var idEmplacement = 0;

            var fDocLigne = GetNewF_DOCLIGNE();

            // A line carrying MinDateValue inherits the document's delivery date. This value can
            // be replaced again further down.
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
            var article = GetArticle(ligneArticle.RefArticle);
            fDocLigne.AR_Ref = ligneArticle.RefArticle;
            // The two range ids are copied only for range articles, so other articles keep the
            // record's default range numbers.
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                fDocLigne.AG_No1 = ligneArticle.IdGamme1;
                fDocLigne.AG_No2 = ligneArticle.IdGamme2;
            }

            // The discount flag is 1 when the article's discount type is anything other than
            // Soumis, and 0 when it is Soumis.
            fDocLigne.DL_Escompte = Convert.ToInt16(article.TypeEscompte != TypeEscompte.Soumis ? 1 : 0);
            var dlControle = Convert.ToInt16(ligneArticle.EstValorise ? 1 : 0);
            // Unit prices are set only for articles that are not CommercialeComposant and for lines
            // outside internal documents and stock exits; those lines keep the record's default price.
            if (article.TypeNomenclature != TypeNomenclature.CommercialeComposant &&
                ligneArticle.Domaine != DomaineDocument.DocumentInterne &&
                ligneArticle.TypeDocument != TypeDocument.MouvementDeSortieStock)
            {
                var arrondiPrix = CacheHelper.Arrondis.NombreDecimalesPrix;
                // Math.Round on a decimal also rounds half to even, using the price decimals
                // configured in the cache. The currency price is set only when the document has a
                // currency (IdDevise other than 0).
                fDocLigne.DL_PrixUnitaire = Math.Round(ligneArticle.PrixUnitaire, arrondiPrix);
                if (document.IdDevise != 0)
                {
                    fDocLigne.DL_PUDevise = Math.Round(ligneArticle.PrixUnitaireDevise, arrondiPrix);
                }
            }

            MapDates(fDocLigne, document, ligneArticle, CacheHelper);
            MapTaxeArticle(fDocLigne, ligneArticle, useSageProcess);
            MapRemises(fDocLigne, ligneArticle, CacheHelper);

            Devise devise = null;
            if (document.IdDevise != 0)
            {
                devise = GetDevise(document.IdDevise);
            }

            // Item1 is the effective net unit price passed to MapMontants below. Item2 gives the
            // first DL_TTC value.
            var prixUnitaireNetHtBaseeSurTtc =
                GetPrixUnitaireEffectifInfo(ligneArticle, devise);

            fDocLigne.DL_TTC = (short) prixUnitaireNetHtBaseeSurTtc.Item2;
            fDocLigne.DL_Valorise = dlControle;
            fDocLigne.DL_FactPoids = Convert.ToInt16(article.FacturationPoids ? 1 : 0);
            MapPoids(fDocLigne, article.UnitePoids, ligneArticle.PoidsNet, ligneArticle.PoidsBrut,
                document.Provenance);

            // The quantity is converted for the document through GetQuantiteEffective before
            // rounding. This unrounded value is reused for the quantity mapping and for the
            // packaging quantity.
            var quantiteEffective =
                DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.Quantite, document);
            var arrondiQte = CacheHelper.Arrondis.NombreDecimalesQuantite;
            fDocLigne.DL_Qte = Decimal.Round(quantiteEffective, arrondiQte);

            MapQuantites(fDocLigne, document, quantiteEffective, arrondiQte, ligneArticle, CacheHelper);
            var decPrixUnitaireNetTTC = prixUnitaireNetHtBaseeSurTtc.Item1;

            MapMontants(fDocLigne, decPrixUnitaireNetTTC, ligneArticle.PrixUnitaireDevise, CacheHelper.Arrondis,
                Preferences, devise, document.CoursDevise, ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);
            #region Ligne

            // Line number 0 means "append": the next number is taken from the cache for this
            // document. Any other value is kept as supplied.
            if (ligneArticle.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne =
                    CacheHelper.GetNextNumeroLigne(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneArticle.NumeroLigne;
            }

            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneArticle.TypeDocument, ligneArticle.NumeroDocument,
                ligneArticle.RefArticle);

            #endregion

            MapReferencesArticle(fDocLigne, ligneArticle, document, articleConteneurTypeCompose);
            MapDepot(fDocLigne, article, document);
            fDocLigne.DL_TypePL = GetTypePL(document);
            // The stock movement type depends on the document, the article and the sign of the
            // quantity; a zero quantity counts as non-negative.
            fDocLigne.DL_MvtStock = (short) DocumentLigneStaticFunctionHelper.GetTypeMouvementStock(document, article,
                ligneArticle.Quantite >= decimal.Zero, CacheHelper);
            fDocLigne.DL_TNomencl = GetDlTNomenclature(article, document);
            var categorieTarifaire =
                Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(document.IdCategorieTarifaire);
            // DL_TTC and DL_Valorise are assigned again from LigneTTC and EstValorise. These later
            // values are the ones the record keeps.
            fDocLigne.DL_TTC =
                ligneArticle.LigneTTC == TypePrix.TTC
                    ? (short) 1
                    : (short) 0;
            fDocLigne.DL_Valorise =
                ligneArticle.EstValorise
                    ? (short) 1
                    : (short) 0;
            fDocLigne.EU_Enumere = TextHelper.LimitText(ligneArticle.Conditionnement, 35);
            // A non-zero packaging quantity is converted like the line quantity. Otherwise the
            // packaging quantity equals the effective line quantity.
            if (ligneArticle.QuantiteConditionnement != decimal.Zero)
            {
                fDocLigne.EU_Qte = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(
                    ligneArticle.QuantiteConditionnement, document);
            }
            else
            {
                fDocLigne.EU_Qte = quantiteEffective;
            }

            idEmplacement = ligneArticle.IdEmplacement;
            // The designation goes through TextHelper.LimitText with a limit of 69, the packaging
            // label above with 35.
            fDocLigne.DL_Design = TextHelper.LimitText(ligneArticle.Designation,69);
            fDocLigne.CA_Num = ligneArticle.SectionAnalytique;
            fDocLigne.CO_No = ligneArticle.IdCollaborateur;
            #region Champs spéciaux : DO_DateLivr, DE_NO

            // An explicit delivery date on the line overrides the document date set at the start.
            // Both DateTime.MinValue and MinDateValue count as "no date".
            if (ligneArticle.DateLivraison != DateTime.MinValue && ligneArticle.DateLivraison != MinDateValue)
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            // This writes the document's depot back onto the caller's line object when it has
            // none. It must happen before CalculCMUP, which reads ligneArticle.IdDepot for the
            // stored cost lookup.
            if (ligneArticle.IdDepot == 0)
            {
                ligneArticle.IdDepot = document.IdDepot;
            }

            // The depot is stored on the record only for stock-tracked articles.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                fDocLigne.DE_No = ligneArticle.IdDepot;
            }

            #endregion
            MapPieceBC(fDocLigne, ligneArticle);
            MapPieceBL(fDocLigne, ligneArticle);
            MapPiecePL(fDocLigne, ligneArticle);
            // A cost supplied on the line is used as is. A zero cost triggers CalculCMUP, which
            // reads DL_MontantHT from this record, so it has to come after the record's amounts
            // are filled.
            if (ligneArticle.CMUP == decimal.Zero)
                fDocLigne.DL_CMUP = CalculCMUP(document, ligneArticle, fDocLigne);
            else
                fDocLigne.DL_CMUP = ligneArticle.CMUP;
            fDocLigne.DT_No = MapTextSupplementaire(ligneArticle.TexteSupplementaire, guidCreateur);
            CalculPrixRU(document, ligneArticle, fDocLigne);
            MapPUBC(fDocLigne, ligneArticle);
            

            // The lot or serial details are not written to the record. They travel beside it in
            // the returned tuple for the caller to use.
            var additionalData = new FDocLigneAdditionalData();
            additionalData.ComplementLotSerie = ligneArticle.ComplementLotSerie;
            additionalData.DateFabrication = ligneArticle.DateFabrication;
            additionalData.DatePeremption = ligneArticle.DatePeremption;
            additionalData.NumLotSerie = ligneArticle.NumLotSerie;
            return new Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>(fDocLigne, idEmplacement, additionalData);
        }
        
        /// <summary>
        /// The order, delivery and preparation piece numbers (this method and the two below) each
        /// pass through LimitText with a limit of 13. A null number becomes an empty string first.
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
        /// The order unit price is forced to 0 for internal documents and for stock entry and exit
        /// movements. Every other line takes PrixUnitaireBC.
        /// </summary>
        private void MapPUBC(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle)
        {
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
                    return;
            }

            fDocLigne.DL_PUBC = ligneArticle.PrixUnitaireBC;
        }

        /// <summary>
        /// A null or empty text stores nothing and returns 0. Otherwise it inserts a text row with
        /// DT_No 0, then reads it back by the cbMarq set on the inserted object, and returns the
        /// DT_No stored for that row.
        /// </summary>
        private int? MapTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return 0;
            }
            
            var repo = GetNewF_DOCLIGNETEXTRepository();
            var text = new F_DOCLIGNETEXT()
            {
                DT_No = 0, DT_Text = texteSupplementaire, cbCreateur = "W100", cbCreationUser = guidCreateur
            };
            repo.Insert(text);
            text = repo.GetByWhere("cbmarq = @cbMarq",
                new List<System.Data.SqlClient.SqlParameter>() {new System.Data.SqlClient.SqlParameter("@cbMarq", text.cbMarq)}).FirstOrDefault();

            return text.DT_No;
        }

        /// <summary>
        /// Expands a composite article into component records and returns them in component order.
        /// Articles whose nomenclature type does not qualify, or that end up with no components,
        /// give an empty list.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclature(string refArticle, int idGamme1, int idGamme2,
            decimal quantiteArticleCompose, Document document, Guid? guidCreateur, bool useSageProcess, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            var article = GetArticle(refArticle);
            var retLst = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // Prices outside the nomenclature are kept only for CommercialeCompose; component
                // costs are ignored for CommercialeComposant and CommercialeCompose.
                var ignorePrixHorsNomenclature = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;

                var ignoreFraisArticleComposant =
                    article.TypeNomenclature == TypeNomenclature.CommercialeComposant ||
                    article.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> lstNomenclature = null;
                // ArticleLie always takes caller-supplied components; other types take them only
                // when the article allows editing the nomenclature during entry.
                if (article.TypeNomenclature != TypeNomenclature.ArticleLie &&
                    article.AutorisationModificationNomenclatureEnSaisie ||
                    article.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    // The key pairs the article reference with both range ids, so components
                    // supplied for one range variant do not apply to another.
                    var key = new CleParametreNomenclatureDico(refArticle, idGamme1, idGamme2);
                    var lst = new  List<DetailParametreNomenclature>();
                    if (parametreNomenclatureDico != null && parametreNomenclatureDico.Dico.TryGetValue(key, out lst))
                    {
                        lstNomenclature = ConvertToNomenclatureArticle(key.RefArticle, lst);
                    }
                    // This check also runs when no components were found for the key, in which
                    // case it receives null.
                    CheckNomenclatureEnCascade(lstNomenclature);
                }

                // When the caller supplied no components, the article's stored nomenclature from
                // the cache is used, but only when useSageProcess is set. Without it the list
                // stays empty and no component line is produced.
                if (lstNomenclature == null || lstNomenclature.Count == 0)
                {
                    lstNomenclature = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
                    if (useSageProcess)
                    {
                        foreach (var nomenclature in CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2))
                        {
                            lstNomenclature.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(nomenclature, null));
                        }
                    }
                }

                if (lstNomenclature != null && lstNomenclature.Any())
                {
                    foreach (var tuple in lstNomenclature)
                    {
                        var nomenclature = tuple.Item1;
                        // Each component is mapped with the composite's quantity and the two
                        // ignore flags computed above. Each call can return several records, which
                        // are appended in turn.
                        var retTuples = MapArticleNomenclature(nomenclature, quantiteArticleCompose, document,
                            ignorePrixHorsNomenclature,
                            guidCreateur, tuple.Item2, ignoreFraisArticleComposant, useSageProcess);
                        retLst.AddRange(retTuples);
                    }
                }
            }

            return retLst;
        }
    }
}
