/*
 * Builds the F_DOCLIGNE row for one article line of a document, together with its location id and
 * lot or serial data, and expands composite articles into component rows. GetF_DOCLIGNE fills the
 * row in stages: dates and mandatory fields, article and price columns, quantities and amounts,
 * line numbers and references, depot and stock movement, and finally unit cost through CalculCMUP
 * and cost price. CalculCMUP reads the DL_MontantHT already written on the row and the depot
 * already defaulted on the input line, so those steps must come before it. Articles, depots,
 * rounding settings and next line numbers come from the shared CacheHelper.
 * GetFDocLignesNomenclature chooses a component list from the caller's parameters or the cached
 * bill of materials and maps each entry to rows.
 */
using Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal._100C_V5;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Works out the unit cost (CMUP) stored on the line, choosing the source by document type,
        /// by provenance for invoices and by the article's stock tracking. Any case an inner switch
        /// does not list leaves the value at 0, e.g. a purchase delivery of a FIFO or LIFO article.
        /// The result is rounded with GetNbDecimalArrondis.
        /// </summary>
        private decimal CalculCMUP(Document document,
            LigneArticle ligneArticle,
            F_DOCLIGNE fDocLigne)
        {
            var article = GetArticle(ligneArticle.RefArticle);
            decimal cmup = 0;
            // A zero quantity is replaced by 1 so the divisions below cannot divide by zero; with
            // montantHT 120 and quantity 0 the cost becomes 120, with quantity 4 it becomes 30.
            var quantiteToutes = (ligneArticle.Quantite == 0) ? 1 : ligneArticle.Quantite;
            // Read from the row, so MapMontants must already have filled DL_MontantHT; a null
            // amount counts as 0.
            var montantHT = fDocLigne.DL_MontantHT ?? 0;
            var nombreChiffreApresVirgule = 0;
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                    // Sales documents use the computed average cost for the line's depot and range
                    // pair.
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
                case TypeDocument.BonDeRetourVente:
                    // Sales returns pass ignoreGamme true, so the computed cost is requested
                    // without the range split.
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2, true);
                    break;
                // Sales credit notes carry no cost.
                case TypeDocument.BonAvoirVente:
                    cmup = 0;
                    break;
                case TypeDocument.FactureVente:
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
                    }
                    break;
                // Purchase documents before delivery carry no cost.
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    cmup = 0;
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            // For tracked articles the cost is the unit price with the article's
                            // extra costs applied to montantHT over the quantity.
                            cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, quantiteToutes);
                            break;
                        case TypeSuiviStock.Aucun:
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
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.FIFO:
                        case TypeSuiviStock.LIFO:
                        case TypeSuiviStock.ParLot:
                            // Purchase credit notes store the whole line amount, not a per-unit
                            // value; GetNbDecimalArrondis rounds it with amount decimals for that
                            // reason.
                            cmup = montantHT;
                            break;
                    }
                    break;
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                        case TypeSuiviStock.Aucun:
                            // An untracked article returned to a supplier gets the amount per
                            // unit, e.g. 120 over 4 gives 30.
                            cmup = montantHT / quantiteToutes;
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
                                    cmup = GetPrixUnitaireAvecFraisArticleSurMontantHT(article, montantHT, quantiteToutes);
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
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.FIFO:
                                case TypeSuiviStock.LIFO:
                                case TypeSuiviStock.ParLot:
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
                                    // Negated for return invoices: an amount of 120 over a
                                    // quantity of 4 gives -30.
                                    cmup = -montantHT / quantiteToutes;
                                    break;
                            }
                            break;
                        default:
                            // Any other invoice provenance falls back to the computed average
                            // cost.
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }
                    break;
                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            // A stock entry uses the entered amount per unit; FIFO, LIFO and
                            // untracked articles keep 0.
                            cmup = montantHT / quantiteToutes;
                            break;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            // For stock exits only CMUP-tracked articles use the line amount;
                            // serial and lot articles take the computed cost, and others keep 0.
                            cmup = montantHT / quantiteToutes;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                            break;
                    }
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents that move no stock carry no cost; otherwise a nonzero
                    // unit cost price on the line wins, and only when it is 0 is the computed cost
                    // requested with ignoreGamme true.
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
                default:
                    cmup = GetCMUPCalcule(article, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
            }

            nombreChiffreApresVirgule = GetNbDecimalArrondis(document);
            // Math.Round on a decimal uses banker's rounding by default, so with 2 decimals 12.345
            // becomes 12.34 and 12.355 becomes 12.36.
            return Math.Round(cmup, nombreChiffreApresVirgule);
        }
        
        /// <summary>
        /// Amount decimals for purchase credit notes and for purchase invoices coming from a credit
        /// note, where CalculCMUP stores a whole amount; price decimals for every other document.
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
                    {
                        return arrondis.NombreDecimalesMontant;
                    }
                    return arrondis.NombreDecimalesPrix;
                default:
                    return arrondis.NombreDecimalesPrix;
            }
        }
        /// <summary>
        /// Passes straight through to CMUPHelper; ignoreGamme defaults to false.
        /// </summary>
        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2, bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }
        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            // The article is looked up only to pass its type on; range ids default to 0.
            var article = GetArticle(refArticle);
            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        private Article GetArticle(string refArticle)
        {
            // Articles and depots are read from the shared cache rather than queried per line.
            return CacheHelper.GetArticle(refArticle);
        }
        private Depot GetDepot(int idDepot)
        {
            return CacheHelper.GetDepot(idDepot);
        }

        private static short GetDlTNomenclature(Article article, Document document)
        {
            // Manufacturing orders and manufacturing slips are refused with an exception; every
            // other document type gets 0.
            if (document.TypeDocument == TypeDocument.OrdreDeFabricationStock || document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                throw new Exception("La gestion de fabrication n'est pas implémenté dans cette version du framework !");
            }

            return 0;
        }

        /// <summary>
        /// Merges the line's free fields into the row by name: a name already on the row has its
        /// value overwritten, a new name is added. A null collection leaves the row untouched.
        /// </summary>
        private void MapInfoLibresInsert(LigneDocument ligneDocument, F_DOCLIGNE fDocLigne)
        {
            if (ligneDocument.InfosLibres != null)
            {
                foreach (var infoLibre in ligneDocument.InfosLibres)
                {
                    var infoLibreExistant = fDocLigne.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (infoLibreExistant == null)
                    {
                        fDocLigne.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        infoLibreExistant.Value = infoLibre.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one F_DOCLIGNE from the input line and returns it with the line's location id and
        /// the lot or serial data that has no column on the row. It writes the document's depot
        /// back into ligneArticle.IdDepot when that is 0, so the caller's object changes.
        /// </summary>
        private Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> GetF_DOCLIGNE(LigneArticle ligneArticle,
            bool articleConteneurTypeCompose,
            bool useSageProcess,
            Guid? guidCreateur)
        {
            var document = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            int idEmplacement = 0;
            var fDocLigne = GetNewF_DOCLIGNE();

            #region [...] Affecte Date de Livraison et Date de Document

            // A line without its own delivery date inherits the document's. The check further
            // down skips both DateTime.MinValue and MinDateValue, so it keeps this date.
            if (ligneArticle.DateLivraison == MinDateValue)
            {
                fDocLigne.DO_DateLivr = document.DateLivraison;
            }
            else
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            #endregion

            // The document's required columns go onto the row before the line-specific ones.
            MapChampsObligatoire(fDocLigne, document);
            fDocLigne.DO_Ref = ligneArticle.Reference;
            fDocLigne.cbCreationUser = guidCreateur;

            #region [...] Affecte les informations sur l'article

            var article = GetArticle(ligneArticle.RefArticle);
            fDocLigne.AR_Ref = ligneArticle.RefArticle;
            // Range ids are copied only for articles with ranges.
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                fDocLigne.AG_No1 = ligneArticle.IdGamme1;
                fDocLigne.AG_No2 = ligneArticle.IdGamme2;
            }

            // The discount flag is inverted: 0 when the article is subject to discount, 1
            // otherwise.
            fDocLigne.DL_Escompte = (short)(article.TypeEscompte == TypeEscompte.Soumis ? 0 : 1);

            #endregion

            #region [...] Affecte les colonnes concernant les Prix

            // Composite bill-of-materials parents, internal-domain lines and stock exits keep their
            // prices unset here. The prices still come from the mapping further down.
            if (
                article.TypeNomenclature != TypeNomenclature.CommercialeComposant &&
                ligneArticle.Domaine != DomaineDocument.DocumentInterne &&
                ligneArticle.TypeDocument != TypeDocument.MouvementDeSortieStock
                )
            {
                //prix unitaire ht


                int nbDecimal = CacheHelper.Arrondis.NombreDecimalesPrix;
                // Unit prices are rounded to the price decimals from the cached rounding settings.
                fDocLigne.DL_PrixUnitaire = Math.Round(ligneArticle.PrixUnitaire, nbDecimal);

                //prix unitaire en devise
                if (document.IdDevise != 0)
                {
                    // A currency price is set only when the document has a currency (IdDevise not
                    // 0).
                    fDocLigne.DL_PUDevise = Math.Round(ligneArticle.PrixUnitaireDevise, nbDecimal);
                }

            }

            MapDates(fDocLigne, document, ligneArticle, CacheHelper);

            MapTaxeArticle(fDocLigne, ligneArticle, useSageProcess);

            MapRemises(fDocLigne, ligneArticle, CacheHelper);

            Devise devise = null;
            // The currency is loaded only for documents with one; null is passed on to the price
            // and amount mapping otherwise.
            if (document.IdDevise != 0)
            {
                devise = GetDevise(document.IdDevise);
            }

            ////gestion TTC/Ht par ligne
            ////le type de prix sera délà distingé TTC ou HT à cette étape
            var tuplePrixEffectif = GetPrixUnitaireEffectifInfo(ligneArticle, devise);
            // Item1 holds the effective HT amount used by MapMontants below, Item2 the price type
            // stored as the TTC flag.
            fDocLigne.DL_TTC = (short)tuplePrixEffectif.Item2;

            ////mise à jour valorisé
            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);

            fDocLigne.DL_FactPoids = (short)(article.FacturationPoids ? 1 : 0);
            // Weights are mapped with the article's weight unit and the document provenance.
            MapPoids(fDocLigne, article.UnitePoids, ligneArticle.PoidsNet, ligneArticle.PoidsBrut, document.Provenance);

            #endregion

            #region [...] Affecte les colonnes concernant la stock

            // The effective quantity depends on the document; it is rounded only for DL_Qte, while
            // MapQuantites and EU_Qte receive the unrounded value.
            var quantiteEffective = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.Quantite, document);

            //Recupere nb decimal
            short nbDecimalQte = CacheHelper.Arrondis.NombreDecimalesQuantite;

            // With 2 quantity decimals, 3.456 becomes 3.46.
            fDocLigne.DL_Qte = Math.Round(quantiteEffective, nbDecimalQte);

            MapQuantites(fDocLigne, document, quantiteEffective, nbDecimalQte, ligneArticle, CacheHelper);

            //recuperer le montant HT effectif quand ignoretaxe n'as pas ete choisi
            var montantHT = tuplePrixEffectif.Item1;

            // Fills the amount columns from the effective HT amount, rounding, preferences and
            // currency rate; CalculCMUP reads DL_MontantHT set here, so this must stay before it.
            MapMontants(
                fDocLigne, montantHT, ligneArticle.PrixUnitaireDevise,
                    CacheHelper.Arrondis, Preferences, devise, document.CoursDevise,
                    ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);

            #endregion

            #region [...] Affecte les numéros de lignes et références

            if (ligneArticle.NumeroLigne == 0)
            {
                // A line number of 0 means the next free number for this document, taken from the
                // cache; any other value is kept as given.
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneArticle.NumeroLigne;
            }

            // DL_NoRef is the next reference number for this article within the document.
            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.RefArticle);
            MapReferencesArticle(fDocLigne, ligneArticle, document, articleConteneurTypeCompose);

            #endregion

            #region [...] Affecte les informations comptables

            MapDepot(fDocLigne, article, document);
            fDocLigne.DL_TypePL = GetTypePL(document);

            // The stock movement type depends on the sign of the quantity; a quantity of 0 counts
            // as non-negative.
            fDocLigne.DL_MvtStock =
                (short)
                DocumentLigneStaticFunctionHelper.GetTypeMouvementStock(document, article, ligneArticle.Quantite >= 0,
                    CacheHelper);
            fDocLigne.DL_TNomencl = GetDlTNomenclature(article, document);

            var cr = this.Manager
                .Gecomaes
                .CategorieTarifaireManager
                .GetByIndice(document.IdCategorieTarifaire);

            fDocLigne.DL_TTC = (short)(ligneArticle.LigneTTC == TypePrix.TTC ? 1 : 0);
            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);

            #endregion

            // Text columns are cut to their lengths: 35 characters for the packaging label, 69 for
            // the designation.
            fDocLigne.EU_Enumere = TextHelper.LimitText(ligneArticle.Conditionnement, 35);
            // The packaging quantity uses the line's own value when set, converted by the same
            // document rule; otherwise it copies the effective line quantity.
            if (ligneArticle.QuantiteConditionnement != 0)
            {
                fDocLigne.EU_Qte = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.QuantiteConditionnement, document);
            }
            else
            {
                fDocLigne.EU_Qte = quantiteEffective;
            }
            // Returned beside the row rather than stored on it.
            idEmplacement = ligneArticle.IdEmplacement;
            fDocLigne.DL_Design = TextHelper.LimitText(ligneArticle.Designation, 69);
            fDocLigne.CA_Num = ligneArticle.SectionAnalytique;
            fDocLigne.CO_No = ligneArticle.IdCollaborateur;
            // Overrides the date set at the top only with a real date, so an unset date keeps the
            // document's delivery date.
            if (ligneArticle.DateLivraison != DateTime.MinValue && ligneArticle.DateLivraison != MinDateValue)
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            #region [...] Affecte dépôt

            // Defaulting the depot here must stay before CalculCMUP, which reads this depot id for
            // the computed cost.
            if (ligneArticle.IdDepot == 0)
            {
                ligneArticle.IdDepot = document.IdDepot;
            }

            // The depot column is written only for stock-tracked articles.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                fDocLigne.DE_No = ligneArticle.IdDepot;
            }
            #endregion

            // Order, delivery and preparation piece numbers are each cut to 13 characters, with
            // null treated as empty.
            MapPieceBC(fDocLigne, ligneArticle);
            MapPieceBL(fDocLigne, ligneArticle);
            MapPiecePL(fDocLigne, ligneArticle);

            // A caller CMUP of exactly zero is treated as not supplied and recomputed, so a zero
            // cost cannot be forced through this field.
            if (ligneArticle.CMUP == decimal.Zero)
            {
                fDocLigne.DL_CMUP = CalculCMUP(document, ligneArticle, fDocLigne);
            }
            else
            {
                fDocLigne.DL_CMUP = ligneArticle.CMUP;
            }

            // The extra text is stored in its own table and linked by DT_No, which is 0 when the
            // text is empty.
            fDocLigne.DT_No = MapTextSupplementaire(ligneArticle.TexteSupplementaire, guidCreateur);

            #region [...] Affecte le prix de revient & le prix de revient unitaire standard


            // Cost price columns are filled from the document, the line and the row built so far.
            CalculPrixRU(document, ligneArticle, fDocLigne);

            #endregion

            #region [...] Affecte le prix Unitaire Hors taxe du document bon de commande

            MapPUBC(fDocLigne, ligneArticle);

            #endregion

            // Lot and serial data travel beside the row in the returned tuple.
            var fDocAdditionalData = new FDocLigneAdditionalData();

            fDocAdditionalData.ComplementLotSerie = ligneArticle.ComplementLotSerie;
            fDocAdditionalData.DateFabrication = ligneArticle.DateFabrication;
            fDocAdditionalData.DatePeremption = ligneArticle.DatePeremption;
            fDocAdditionalData.NumLotSerie = ligneArticle.NumLotSerie;


            return new Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>(fDocLigne, idEmplacement, fDocAdditionalData);
        }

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
        /// The order unit price is zeroed for internal documents and for stock entry or exit
        /// movements; other lines copy PrixUnitaireBC as given.
        /// </summary>
        private void MapPUBC(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle)
        {
            if (ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_PUBC = 0;
                return;
            }

            if (
                ligneArticle.TypeDocument == TypeDocument.MouvementEntreeStock ||
                ligneArticle.TypeDocument == TypeDocument.MouvementDeSortieStock
                )
            {
                fDocLigne.DL_PUBC = 0;
                return;
            }

            fDocLigne.DL_PUBC = ligneArticle.PrixUnitaireBC;
        }

        private Nullable<int> MapTextSupplementaire(String texteSupplementaire, Guid? guidCreateur)
        {
            // Empty or null text returns 0 without touching the database.
            if (string.IsNullOrEmpty(texteSupplementaire))
            {
                return 0;
            }

            var repository = GetNewF_DOCLIGNETEXTRepository();
            var f_DOCLINGETEXT = new F_DOCLIGNETEXT
            {
                DT_No = 0,
                DT_Text = texteSupplementaire,
                cbCreateur = "W100",
                cbCreationUser = guidCreateur
            };

            // The text row is inserted with DT_No 0 and then read back by its cbMarq, so the
            // returned DT_No is the one stored in the table.
            repository.Insert(f_DOCLINGETEXT);
            f_DOCLINGETEXT = repository.GetByWhere("cbmarq = @cbMarq",
                new List<SqlParameter>()
                {
                      new SqlParameter("@cbMarq",f_DOCLINGETEXT.cbMarq),
                }).FirstOrDefault();
            return f_DOCLINGETEXT.DT_No;
        }
        /// <summary>
        /// Expands a composite article into component rows for a given quantity of the parent.
        /// Articles whose nomenclature type is not composite yield an empty list.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclature(string refArticle, int idGamme1, int idGamme2,
            decimal quantiteArticleCompose, Document document, Guid? guidCreateur, bool useSageProcess, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            var article = GetArticle(refArticle);
            var retour = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // CommercialeCompose parents are still treated as composite, but their container line may
                // not be modified.
                var modificationArticleConteneurPossible = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                // Commercial parents of either kind count as composite containers when the
                // components are mapped.
                var ArticleConteneurTypeCompose = article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature ==TypeNomenclature.CommercialeCompose;
                
                IList< Tuple < NomenclatureArticle, DetailParametreNomenclature>> listeNomenclatureArticle = null;

                // Linked articles always use the components supplied by the caller. Other types use them only
                // when editing during entry is allowed.
                if ((article.TypeNomenclature != TypeNomenclature.ArticleLie && article.AutorisationModificationNomenclatureEnSaisie) || article.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    var cle = new CleParametreNomenclatureDico(refArticle, idGamme1, idGamme2);

                    List<DetailParametreNomenclature> detailParametreNomenclature = null;
              

                    // Caller-supplied components are looked up by article reference and both range
                    // ids; a missing dictionary or key leaves the list null.
                    if (parametreNomenclatureDico != null && parametreNomenclatureDico.Dico.TryGetValue(cle, out detailParametreNomenclature))
                    {
                        listeNomenclatureArticle = ConvertToNomenclatureArticle(cle.RefArticle,detailParametreNomenclature);
                    }

                    // Runs on the chosen list, which may still be null here.
                    CheckNomenclatureEnCascade(listeNomenclatureArticle);
                }

                // With nothing from the caller, the cached bill of materials is used only when
                // useSageProcess is true; otherwise the list stays empty and no rows are returned.
                if (listeNomenclatureArticle == null || listeNomenclatureArticle.Count == 0)
                {
                    listeNomenclatureArticle = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
                    if (useSageProcess)
                    {
                        foreach (var nomenclatureArticle in CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2))
                        {
                            // Cached components have no parameter details, so Item2 is null.
                            listeNomenclatureArticle.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(nomenclatureArticle, null));
                        }
                    }
                }

                if (listeNomenclatureArticle != null && listeNomenclatureArticle.Count > 0)
                {
                    foreach (var nomenclatureArticle in listeNomenclatureArticle)
                    {
                        // One component can yield several rows, hence AddRange.
                        var fDocLigneNomenclaturesArticles = MapArticleNomenclature(nomenclatureArticle.Item1, quantiteArticleCompose, document, modificationArticleConteneurPossible, guidCreateur, nomenclatureArticle.Item2, ArticleConteneurTypeCompose, useSageProcess);
                        retour.AddRange(fDocLigneNomenclaturesArticles);
                    }
                }
            }

            return retour;
        }
    }
}
