using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    /// <summary>
    /// Classe de base pour la gestion du stock sur les lignes de documents
    /// </summary>
    internal class DocumentLigneStockHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="manager">Gestionnaire global</param>
        /// <param name="cacheHelper">Classe de cache partagé</param>
        public DocumentLigneStockHelper(ISageManager manager, ICacheHelper cacheHelper): base(manager)
        {
            CacheHelper = cacheHelper;
        }

        /// <summary>
        /// Helper global de cache
        /// </summary>
        private ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// Gestion du stock sur une ligne de document pour un article standard
        /// </summary>
        /// <param name="fDocLigne">Dto de la ligne de document</param>
        /// <param name="document">Document underlying</param>
        /// <param name="quantite">Quantité non-signée du document ligne</param>
        /// <param name="idEmplacement">Numéro d'emplacement</param>
        /// <param name="guidCreateur">GUID du user actif</param>
        private void GestionStockArticleStandard(F_DOCLIGNE fDocLigne, DataModel.Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // Lecture du f_artstock
            var idDepot = fDocLigne.DE_No.GetValueOrDefault();
            var fArtStock = GetF_ARTSTOCK(fDocLigne.AR_Ref, idDepot);

            // Creation ou mise à jour
            if (fArtStock == null)
            {
                // A new row gets its main location from the warehouse's default, which later
                // serves as fallback when no location number is supplied.
                fArtStock = GetNewF_ARTSTOCK();
                fArtStock.AR_Ref = fDocLigne.AR_Ref;
                fArtStock.DE_No = idDepot;
                // The warehouse must exist in the cache; a missing one would make the next line
                // throw.
                var depot = CacheHelper.GetDepot(idDepot);
                fArtStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
            }

            // On recupère l'emplacement pour calculer les quantités appropriés en fonction du stock
            var emplacement = CacheHelper.GetEmplacement(fArtStock.DE_No, idEmplacement);

            // Flags the article stock row as having had movements; it is set on every pass,
            // including document types that change no quantity.
            fArtStock.AS_Mouvemente = 1; // mouvemente
            // Without a location found for the given number, the movement is treated as one with
            // no location type, so no inspection quantity is touched.
            var typeEmplacement = TypeEmplacement.Standard;
            if (emplacement != null)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }
            SetQuantiteEtMontantStock(fArtStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
            // The article row is written before the location row, which may read its main location
            // as a fallback.
            CreateOrUpdate(fArtStock);

            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // Per-location stock is only kept when the document type and the article's tracking
            // mode call for it.
            if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
            {
                // Si on a pas pu récupérer l'emplacement passé en paramétre
                // on prend l'emplacement par défaut de l'artstock
                if(idEmplacement == 0)
                {
                    // A row without a main location falls back to 0, so stock is then booked on
                    // location number 0.
                    idEmplacement = fArtStock.DP_NoPrincipal.HasValue ? fArtStock.DP_NoPrincipal.Value : 0;
                }
                // Gérer le stock par emplacement
                var fArtstockEmpl = GetF_ARTSTOCKEMPL(fDocLigne.AR_Ref, idDepot, idEmplacement);

                // Creation ou mise à jour
                if (fArtstockEmpl == null)
                {
                    fArtstockEmpl = GetNewF_ARTSTOCKEMPL();
                    fArtstockEmpl.AR_Ref = fArtStock.AR_Ref;
                    fArtstockEmpl.DE_No = fArtStock.DE_No;
                    fArtstockEmpl.DP_No = idEmplacement;
                }
                SetQuantite(fArtstockEmpl, document, quantite, typeEmplacement);
                CreateOrUpdate(fArtstockEmpl);
            }

        }

        /// <summary>
        /// Gestion du stock sur une ligne de document pour un article à gamme
        /// </summary>
        /// <param name="fDocLigne">Dto de la ligne de document</param>
        /// <param name="document">Document underlying</param>
        /// <param name="quantite">Quantité non-signée du document ligne</param>
        /// <param name="idEmplacement">Numéro d'emplacement</param>
        /// <param name="guidCreateur">GUID du user actif</param>
        private void GestionStockArticleGamme(F_DOCLIGNE fDocLigne, DataModel.Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            //On recupère le f_gamstock
            var fGamStock = GetF_GAMSTOCK(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value);

            // Creation ou mise à jour
            if (fGamStock == null)
            {
                fGamStock = GetNewF_GAMSTOCK();
                fGamStock.AR_Ref = fDocLigne.AR_Ref;
                fGamStock.AG_No1 = fDocLigne.AG_No1;
                fGamStock.AG_No2 = fDocLigne.AG_No2;
                fGamStock.DE_No = fDocLigne.DE_No.GetValueOrDefault();
                // The warehouse must exist in the cache; a missing one would make the next line
                // throw.
                var depot = CacheHelper.GetDepot(fGamStock.DE_No);
                fGamStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
            }

            // On recupère l'emplacement pour calculer les quantités appropriés en fonction du stock
            var emplacement = CacheHelper.GetEmplacement(fGamStock.DE_No, idEmplacement);
            var typeEmplacement = TypeEmplacement.Standard;
            if (emplacement != null)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }

            SetQuantiteEtMontantStock(fGamStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
            // The variant row is updated on top of the article row written by the standard branch,
            // so one line moves both totals.
            CreateOrUpdate(fGamStock);

            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
            {
                // Si on a pas pu récupérer l'emplacement passé en paramétre
                // on prend l'emplacement par défaut de fGamStock
                if (idEmplacement == 0)
                {
                    // Unlike the article branch, a missing main location here throws
                    // InvalidOperationException instead of falling back to 0.
                    idEmplacement = fGamStock.DP_NoPrincipal.Value;
                }

                // Gérer le stock par emplacement
                var fGamStockEmpl = GetF_GAMSTOCKEMPL(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value, idEmplacement);

                // Creation ou mise à jour
                if (fGamStockEmpl == null)
                {
                    fGamStockEmpl = GetNewF_GAMSTOCKEMPL();
                    fGamStockEmpl.AR_Ref = fDocLigne.AR_Ref;
                    fGamStockEmpl.DE_No = fDocLigne.DE_No.GetValueOrDefault();
                    fGamStockEmpl.AG_No1 = fDocLigne.AG_No1;
                    fGamStockEmpl.AG_No2 = fDocLigne.AG_No2;
                    fGamStockEmpl.DP_No = idEmplacement;
                }
                SetQuantite(fGamStockEmpl, document, quantite, typeEmplacement);
                CreateOrUpdate(fGamStockEmpl);
            }
        }

        /// <summary>
        /// Gestion du stock sur une ligne de document pour un article avec ou lot/serie
        /// </summary>
        /// <param name="fDocLigne">Dto de la ligne de document</param>
        /// <param name="fDocLigneAdditionalData">Données additionnelles liées à la ligne de document (notamment le lot/serie)</param>
        /// <param name="dlQte">Quantité signé du document ligne</param>
        /// <param name="guidCreateur">GUID du user actif</param>
        private void GestionLotSerieInsert(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal dlQte, Guid? guidCreateur)
        {
            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // Lines for articles without batch or serial tracking never create batch records.
            if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                return;
            }

            var document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);

            // When the document itself does not require batch numbers, a record is only written if
            // the line carries a number and the document type does not forbid one.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
            {
                if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
                {
                    return;
                }

                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                {
                    return;
                }
            }

            var repository = GetNewF_LOTSERIERepository();
            var dlQuantity = fDocLigne.DL_Qte.GetValueOrDefault();
            var idDepot = fDocLigne.DE_No.GetValueOrDefault();
            var typeMouvementStock = fDocLigne.DL_MvtStock.GetValueOrDefault();
            // The line must already have its number, since batch records link to it by that
            // number.
            var idDocLigne = fDocLigne.DL_No.Value;

            if (article.TypeSuiviStock == DataModel.TypeSuiviStock.ParLot || article.TypeSuiviStock == DataModel.TypeSuiviStock.Serialise)
            {
                // A negative quantity is routed by document type and provenance; a commercial
                // return or entry sign reversal is taken from the absolute value.
                if (dlQuantity < 0)
                {
                    if (document.Provenance == ProvenanceDocument.FactureDeRetour)
                    {
                        if (document.TypeDocument == TypeDocument.FactureAchat) // Facture achat
                        {
                            SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, idDepot, typeMouvementStock, idDocLigne, Math.Abs(dlQuantity), repository, guidCreateur);
                        }

                        if (document.TypeDocument == TypeDocument.FactureVente) // Facture vente
                        {
                            EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, idDocLigne, Math.Abs(dlQuantity), repository, guidCreateur);
                        }
                    }
                    else
                    {
                        // With a negative quantity, a sales delivery note or a Normale sales
                        // invoice puts the batch back into stock.
                        if (document.TypeDocument == TypeDocument.BonDeLivraisonVente || (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.Normale)) // Bon de livraison vente
                        {
                            EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, idDocLigne, Math.Abs(dlQuantity), repository, guidCreateur);
                        }

                        // With a negative quantity, a purchase delivery note or a Normale purchase
                        // invoice takes the batch out of stock.
                        if (document.TypeDocument == TypeDocument.BonDeLivraisonAchat || (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale)) // Bon de livraison achat
                        {
                            SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, idDepot, typeMouvementStock, idDocLigne, Math.Abs(dlQuantity), repository, guidCreateur);
                        }
                    }
                }
                else
                {
                    // FactureDeRetour documents are only allowed to carry a negative batch
                    // quantity; a zero or positive one throws.
                    if (document.Provenance == ProvenanceDocument.FactureDeRetour)
                    {
                        throw new ApplicationException();
                    }
                    // Positive or zero quantities follow the line's stock movement code: 1 is an
                    // entry; 0, 2 and 3 are exits, and a missing code writes nothing.
                    switch (fDocLigne.DL_MvtStock)
                    {
                        case 1:
                            EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, fDocLigne.DE_No.Value, fDocLigne.DL_No.Value, Math.Abs(dlQte), repository, guidCreateur);
                            break;
                        case 2:
                        case 3:
                        case 0:
                            // The signed quantity is passed as is here, unlike the other calls
                            // which take the absolute value.
                            SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, fDocLigne.DE_No.Value, fDocLigne.DL_MvtStock.Value, fDocLigne.DL_No.Value, dlQte, repository, guidCreateur);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gestion du stock sur une ligne de document pour un article avec ou lot/serie
        /// </summary>
        /// <param name="fDocLigne">Dto de la ligne de document</param>
        /// <param name="fDocLigneAdditionalData">Données additionnelles liées à la ligne de document (notamment le lot/serie)</param>
        /// <param name="guidCreateur">GUID du user actif</param>
        private void GestionLotSerieSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, Guid? guidCreateur)
        {
            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                return;
            }

            var document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);

            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
            {
                if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
                {
                    return;
                }

                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                {
                    return;
                }
            }

            var repository = GetNewF_LOTSERIERepository();

            if (article.TypeSuiviStock == DataModel.TypeSuiviStock.ParLot || article.TypeSuiviStock == DataModel.TypeSuiviStock.Serialise)
            {
                // Reverses the batch record tied to this line; the movement code and quantity must
                // be set or .Value throws.
                DeleteLotSerie(fDocLigne.DL_No.Value, fDocLigne.DL_MvtStock.Value, Math.Abs(fDocLigne.DL_Qte.Value), repository);
            }
        }

        /// <summary>
        /// Méthode de lecture de l'objet depuis la table F_ARTSTOCK
        /// </summary>
        /// <param name="refArticle">Référence article</param>
        /// <param name="idDepot">Numéro du dépôt</param>
        /// <returns>Objet f_artstock</returns>
        private F_ARTSTOCK GetF_ARTSTOCK(string refArticle, int idDepot)
        {
            var repository = GetNewF_ARTSTOCKRepository();
            var filter = "AR_Ref = @ArRef AND DE_No = @DeNo";
            var parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@ArRef", refArticle),
                new System.Data.SqlClient.SqlParameter("@DeNo", idDepot)
            };

            // The filter plus FirstOrDefault returns null when the article has no row in this
            // warehouse, which the caller turns into a new row.
            var fArtStock = repository.GetByWhere(filter, parameters).FirstOrDefault();

            return fArtStock;
        }

        /// <summary>
        /// Méthode de création/mise à jour d'un objet dans la table F_ARTSTOCK
        /// </summary>
        /// <param name="fArtStock">Objet f_artstock à persister</param>
        private void CreateOrUpdate(F_ARTSTOCK fArtStock)
        {
            if (fArtStock == null)
            {
                return;
            }

            // Stock value is rounded to the amount precision just before each write, so repeated
            // movements never store more decimals.
            fArtStock.AS_MontSto = decimal.Round(fArtStock.AS_MontSto.GetValueOrDefault(), CacheHelper.Arrondis.NombreDecimalesMontant);

            var repository = GetNewF_ARTSTOCKRepository();

            // A cbMarq of 0 marks a row built in memory and not yet stored, so it is inserted; any
            // other value means update.
            if (fArtStock.cbMarq == 0)
            {
                repository.Insert(fArtStock);
            }
            else
            {
                repository.Update(fArtStock);
            }
        }

        /// <summary>
        /// Méthode de calcul de la quantité et du montant stock
        /// à calculer après mise à jour du document ligne
        /// </summary>
        /// <param name="fartStock">f_artstock à mettre à jour</param>
        /// <param name="document">entête de document sous-jacente à la ligne</param>
        /// <param name="quantite">Quantité non signé du document ligne</param>
        /// <param name="cmup">Cmup du F_DOCLIGNE</param>
        /// <param name="montantHT">Montant HT du F_DOCLIGNE</param>
        /// <param name="typeEmplacement">Type emplacement stock</param>
        private void SetQuantiteEtMontantStock(F_ARTSTOCK fartStock, DataModel.Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
        {
            // Yields +1 for a positive quantity and -1 for a negative one; a zero quantity throws
            // DivideByZeroException here, before any document type is checked, so even types that
            // return early fail on zero.
            var signeQuantite = (int)(Math.Abs(quantite) / quantite);
            // The stock value moved by the line is the quantity times the weighted average cost,
            // rounded to the amount precision; with quantity 3 and CMUP 12.345 at 2 decimals this
            // gives 37.04 (37.035 under banker's rounding).
            var montantStock = decimal.Round(quantite * cmup, CacheHelper.Arrondis.NombreDecimalesMontant);
            // Each document type decides which counters move; types with no stock effect leave the
            // row untouched, but the caller still persists it.
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                    return;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            fartStock.AS_QteSto -= quantite;
                            fartStock.AS_MontSto -= montantStock;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            fartStock.AS_QteSto -= quantite;
                            fartStock.AS_MontSto -= montantStock;
                            // Quantity awaiting inspection only moves when the location is of the
                            // Contrôle type, so it tracks the subset of stock held in such
                            // locations.
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fartStock.AS_QteAControler -= quantite;
                            }
                            break;
                    }
                    break;
                case TypeDocument.OrdreDeFabricationStock:
                    break;
                case TypeDocument.BonDeCommandeVente:
                    fartStock.AS_QteRes += quantite;
                    break;
                case TypeDocument.PreparationDeLivraisonVente:
                    fartStock.AS_QtePrepa += quantite;
                    break;
                case TypeDocument.BonAvoirAchat:
                    // The HT amount is applied with the quantity's sign and not the CMUP value; a
                    // line of -4 for 20 HT raises the stock value by 20 while quantities stay
                    // unchanged.
                    fartStock.AS_MontSto -= signeQuantite * montantHT;
                    break;
                case TypeDocument.BonDeFabricationStock:
                    break;
                case TypeDocument.BonDeLivraisonVente:
                    fartStock.AS_QteSto -= quantite;
                    fartStock.AS_MontSto -= montantStock;
                    break;
                case TypeDocument.BonDeRetourAchat:
                    fartStock.AS_QteSto -= quantite;
                    fartStock.AS_MontSto -= montantStock;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            fartStock.AS_QteSto += quantite;
                            fartStock.AS_MontSto += montantStock;
                            break;
                        case ProvenanceDocument.Normale:
                            // For this provenance the value is recomputed without rounding and keeps
                            // the quantity's sign; quantity -2 and CMUP 5 give -2 * 5 = -10, while
                            // the quantity itself drops by 2.
                            montantStock = cmup * quantite;
                            fartStock.AS_QteSto += quantite;
                            fartStock.AS_MontSto += montantStock;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fartStock.AS_QteAControler += quantite;
                            }
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            fartStock.AS_MontSto += montantHT;
                            break;
                    }
                    break;
                case TypeDocument.BonDeRetourVente:
                    fartStock.AS_QteSto += quantite;
                    fartStock.AS_MontSto += montantStock;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fartStock.AS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    fartStock.AS_QteSto += quantite;
                    fartStock.AS_MontSto += montantStock;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fartStock.AS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.PreparationDeCommandeAchat:
                    fartStock.AS_QteCom += quantite;
                    break;
                case TypeDocument.BonDeCommandeAchat:
                    fartStock.AS_QteCom += quantite;
                    break;
                case TypeDocument.MouvementEntreeStock:
                    // Value comes from the HT amount taken with the quantity's sign, while the
                    // stored quantity moves by the raw signed quantity.
                    fartStock.AS_MontSto += signeQuantite * montantHT;
                    fartStock.AS_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fartStock.AS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    // The CMUP value already carries the quantity's sign; quantity -2 at CMUP 5
                    // gives montantStock -10 and the value rises by 10 as the quantity rises by 2.
                    fartStock.AS_MontSto -= montantStock;
                    fartStock.AS_QteSto -= quantite;
                    break;
                // Any type not listed is treated as an internal document whose entry or exit
                // direction comes from its cached configuration; other directions leave the row
                // unchanged.
                default:
                    {
                        var docInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                        switch (docInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                fartStock.AS_MontSto += montantStock;
                                fartStock.AS_QteSto += quantite;
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                fartStock.AS_MontSto -= montantStock;
                                fartStock.AS_QteSto -= quantite;
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Méthode de création d'un objet f_artstock
        /// </summary>
        /// <returns>Objet f_artstock initialisé</returns>
        private F_ARTSTOCK GetNewF_ARTSTOCK()
        {
            // All counters start at zero so the first movement adds onto a clean base.
            var fArtStock = new F_ARTSTOCK
            {
                AR_Ref = null,
                AS_MontSto = decimal.Zero,
                AS_Principal = 0,
                AS_QteAControler = decimal.Zero,
                AS_QteCom = decimal.Zero,
                AS_QteComCM = decimal.Zero,
                AS_QteMaxi = decimal.Zero,
                AS_QteMini = decimal.Zero,
                AS_QtePrepa = decimal.Zero,
                AS_QteRes = decimal.Zero,
                AS_QteResCM = decimal.Zero,
                AS_QteSto = decimal.Zero,
                DE_No = 0,
                DP_NoControle = 0,
                DP_NoPrincipal = 0,
                cbCreateur = "W100",
                AS_Mouvemente = 0
            };
            return fArtStock;
        }

        /// <summary>
        /// Méthode de lecture de l'objet depuis la table F_GAMSTOCK
        /// </summary>
        /// <param name="refArticle">Référence article</param>
        /// <param name="idDepot">Numéro du dépôt</param>
        /// <param name="idGammeArticle1">Numéro de la gamme 1 liée au document ligne</param>
        /// <param name="idGammeArticle2">Numéro de la gamme 2 liée au document ligne</param>
        /// <returns>Objet f_gamstock</returns>
        private F_GAMSTOCK GetF_GAMSTOCK(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2)
        {
            var repository = GetNewF_GAMSTOCKRepository();
            var filter = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2";
            var parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@ArRef", refArticle),
                new System.Data.SqlClient.SqlParameter("@DeNo", idDepot),
                new System.Data.SqlClient.SqlParameter("@AgNo1", idGammeArticle1),
                new System.Data.SqlClient.SqlParameter("@AgNo2", idGammeArticle2)
            };

            var fGamStock = repository.GetByWhere(filter, parameters).FirstOrDefault();
            return fGamStock;
        }

        /// <summary>
        /// Méthode de création/mise à jour d'un objet dans la table F_GAMSTOCK
        /// </summary>
        /// <param name="fgamStock">Objet f_gamstock à persister</param>
        private void CreateOrUpdate(F_GAMSTOCK fgamStock)
        {
            if (fgamStock == null)
            {
                return;
            }

            // Stock value is rounded to the amount precision just before each write, so repeated
            // movements never store more decimals.
            fgamStock.GS_MontSto = decimal.Round(fgamStock.GS_MontSto.GetValueOrDefault(), CacheHelper.Arrondis.NombreDecimalesMontant);

            var repository = GetNewF_GAMSTOCKRepository();

            // A cbMarq of 0 marks a row built in memory and not yet stored, so it is inserted; any
            // other value means update.
            if (fgamStock.cbMarq == 0)
            {
                repository.Insert(fgamStock);
            }
            else
            {
                repository.Update(fgamStock);
            }
        }

        /// <summary>
        /// Méthode de calcul de la quantité et du montant stock
        /// à calculer après mise à jour du document ligne
        /// </summary>
        /// <param name="fGamStock">f_gamstock à mettre à jour</param>
        /// <param name="document">entête de document sous-jacente à la ligne</param>
        /// <param name="quantite">Quantité non signé du document ligne</param>
        /// <param name="cmup">Cmup du F_DOCLIGNE</param>
        /// <param name="montantHT">Montant HT du F_DOCLIGNE</param>
        /// <param name="typeEmplacement">Type emplacement stock</param>
        private void SetQuantiteEtMontantStock(F_GAMSTOCK fGamStock, DataModel.Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
        {
            // Yields +1 for a positive quantity and -1 for a negative one; a zero quantity throws
            // DivideByZeroException before the switch, so no document type tolerates a zero line.
            var signeQuantite = (int)(Math.Abs(quantite) / quantite);
            // The stock value moved by the line is the quantity times the weighted average cost,
            // rounded to the amount precision; with quantity 3 and CMUP 12.345 at 2 decimals this
            // gives 37.04.
            var montantStock = decimal.Round(quantite * cmup, CacheHelper.Arrondis.NombreDecimalesMontant);
            // Each document type decides which counters move; this list of types that return early
            // is longer than the article-level one, so the two switches must be kept in step by
            // hand.
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                    return;
                case TypeDocument.BonDeCommandeVente:
                    fGamStock.GS_QteRes += quantite;
                    break;
                case TypeDocument.PreparationDeLivraisonVente:
                    fGamStock.GS_QtePrepa += quantite;
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            fGamStock.GS_QteSto -= quantite;
                            fGamStock.GS_MontSto -= montantStock;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            fGamStock.GS_QteSto -= quantite;
                            fGamStock.GS_MontSto -= montantStock;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fGamStock.GS_QteAControler -= quantite;
                            }
                            break;
                    }
                    break;
                case TypeDocument.BonDeLivraisonVente:
                    fGamStock.GS_QteSto -= quantite;
                    fGamStock.GS_MontSto -= montantStock;
                    break;
                case TypeDocument.BonDeRetourAchat:
                    fGamStock.GS_QteSto -= quantite;
                    fGamStock.GS_MontSto -= montantStock;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            fGamStock.GS_QteSto += quantite;
                            fGamStock.GS_MontSto += montantStock;
                            break;
                        case ProvenanceDocument.Normale:
                            // For this provenance the unit price is rebuilt from the HT amount,
                            // rounded to price precision, then multiplied back by the quantity and
                            // its sign; 100 HT over 3 units at 2 decimals gives 33.33 * 3 = 99.99.
                            // A negative quantity yields a positive amount.
                            montantStock = decimal.Round(montantHT / quantite, CacheHelper.Arrondis.NombreDecimalesPrix) * quantite * signeQuantite;
                            fGamStock.GS_QteSto += quantite;
                            fGamStock.GS_MontSto += montantStock;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fGamStock.GS_QteAControler += quantite;
                            }
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            fGamStock.GS_MontSto += montantHT;
                            break;
                    }
                    break;
                case TypeDocument.BonDeRetourVente:
                    fGamStock.GS_QteSto += quantite;
                    fGamStock.GS_MontSto += montantStock;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStock.GS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    fGamStock.GS_QteSto += quantite;
                    fGamStock.GS_MontSto += montantStock;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStock.GS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.BonAvoirAchat:
                    // The HT amount is applied with the quantity's sign and not the CMUP value; a
                    // line of -4 for 20 HT raises the stock value by 20 while quantities stay
                    // unchanged.
                    fGamStock.GS_MontSto -= signeQuantite * montantHT;
                    break;
                case TypeDocument.PreparationDeCommandeAchat:
                    fGamStock.GS_QteCom += quantite;
                    break;
                case TypeDocument.BonDeCommandeAchat:
                    fGamStock.GS_QteCom += quantite;
                    break;
                case TypeDocument.MouvementEntreeStock:
                    // Value comes from the HT amount taken with the quantity's sign, while the
                    // stored quantity moves by the raw signed quantity.
                    fGamStock.GS_MontSto += signeQuantite * montantHT;
                    fGamStock.GS_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStock.GS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    // For variants the HT amount is used with the quantity's sign rather than the
                    // CMUP value used for the same document type on the article row.
                    fGamStock.GS_MontSto -= signeQuantite * montantHT;
                    fGamStock.GS_QteSto -= quantite;
                    break;
                // Any type not listed is treated as an internal document whose entry or exit
                // direction comes from its cached configuration; other directions leave the row
                // unchanged.
                default:
                    {
                        var docInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                        switch (docInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                fGamStock.GS_MontSto += montantStock;
                                fGamStock.GS_QteSto += quantite;
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                fGamStock.GS_MontSto -= montantStock;
                                fGamStock.GS_QteSto -= quantite;
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Méthode de création d'un objet f_gamstock
        /// </summary>
        /// <returns>Objet f_gamstock initialisé</returns>
        private F_GAMSTOCK GetNewF_GAMSTOCK()
        {
            // All counters start at zero so the first movement adds onto a clean base; the first
            // variant number stays null until set by the caller.
            var fGamStock = new F_GAMSTOCK
            {
                AG_No1 = null,
                AG_No2 = 0,
                AR_Ref = null,
                DE_No = 0,
                DP_NoControle = 0,
                DP_NoPrincipal = 0,
                GS_MontSto = decimal.Zero,
                GS_QteAControler = decimal.Zero,
                GS_QteCom = decimal.Zero,
                GS_QteComCM = decimal.Zero,
                GS_QteMaxi = decimal.Zero,
                GS_QteMini = decimal.Zero,
                GS_QtePrepa = decimal.Zero,
                GS_QteRes = decimal.Zero,
                GS_QteResCM = decimal.Zero,
                GS_QteSto = decimal.Zero,
                cbCreateur = "W100"
            };
            return fGamStock;
        }

        /// <summary>
        /// Méthode de lecture de l'objet depuis la table F_ARTSTOCKEMPL
        /// </summary>
        /// <param name="refArticle">Référence article</param>
        /// <param name="idDepot">Numéro du dépôt</param>
        /// <param name="idEmplacement">Numéro de l'emplacement</param>
        /// <returns>Objet f_artstockempl</returns>
        private F_ARTSTOCKEMPL GetF_ARTSTOCKEMPL(string refArticle, int idDepot, int idEmplacement)
        {
            var repository = GetNewF_ARTSTOCKEMPLRepository();
            var filter = "AR_Ref = @ArRef AND DE_NO = @DeNo AND DP_NO = @DpNo";
            var parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@arRef", refArticle),
                new System.Data.SqlClient.SqlParameter("@DeNo", idDepot),
                new System.Data.SqlClient.SqlParameter("@DpNo", idEmplacement)
            };

            var fArtStockEmpl = repository.GetByWhere(filter, parameters).FirstOrDefault();
            return fArtStockEmpl;
        }

        /// <summary>
        /// Méthode de création/mise à jour d'un objet dans la table F_ARTSTOCKEMPL
        /// </summary>
        /// <param name="fartStockEmpl">Objet f_artstockempl à persister</param>
        private void CreateOrUpdate(F_ARTSTOCKEMPL fartStockEmpl)
        {
            if (fartStockEmpl == null)
            {
                return;
            }

            var repository = GetNewF_ARTSTOCKEMPLRepository();

            // A cbMarq of 0 marks a row built in memory and not yet stored, so it is inserted; any
            // other value means update.
            if (fartStockEmpl.cbMarq == 0)
            {
                repository.Insert(fartStockEmpl);
            }
            else
            {
                repository.Update(fartStockEmpl);
            }
        }

        /// <summary>
        /// Méthode de calcul de la quantité
        /// à calculer après calcul à la mise à jour du F_ARTSTOCK
        /// </summary>
        /// <param name="fArtStockEmpl">f_artstock emplacement à mettre à jour</param>
        /// <param name="document">entête de document sous-jacente à la ligne</param>
        /// <param name="quantite">Quantité3 non signé du document ligne</param>
        /// <param name="typeEmplacement">Type emplacement</param>
        private void SetQuantite(F_ARTSTOCKEMPL fArtStockEmpl, DataModel.Document document, decimal quantite, TypeEmplacement typeEmplacement)
        {
            // Only the quantity counters are kept per location; stock value lives solely on the
            // article and variant rows.
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                    fArtStockEmpl.AE_QtePrepa += quantite;
                    break;
                case TypeDocument.BonDeLivraisonVente:
                    fArtStockEmpl.AE_QteSto -= quantite;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            fArtStockEmpl.AE_QteSto += quantite;
                            break;
                        case ProvenanceDocument.Normale:
                            fArtStockEmpl.AE_QteSto += quantite;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fArtStockEmpl.AE_QteAControler += quantite;
                            }
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            break;
                    }
                    break;
                case TypeDocument.BonDeRetourVente:
                    fArtStockEmpl.AE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fArtStockEmpl.AE_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    fArtStockEmpl.AE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fArtStockEmpl.AE_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            fArtStockEmpl.AE_QteSto -= quantite;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            fArtStockEmpl.AE_QteSto -= quantite;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fArtStockEmpl.AE_QteAControler -= quantite;
                            }
                            break;
                    }
                    break;
                case TypeDocument.PreparationDeCommandeAchat:
                    break;
                case TypeDocument.DepreciationDeStock:
                    break;
                case TypeDocument.BonDeCommandeAchat:
                    break;
                case TypeDocument.DevisVente:
                    break;
                case TypeDocument.BonDeRetourAchat:
                    fArtStockEmpl.AE_QteSto -= quantite;
                    break;
                case TypeDocument.FactureComptabiliseeAchat:
                    break;
                case TypeDocument.VirementDeDepotDepotStock:
                    break;
                case TypeDocument.FactureComptabiliseeVente:
                    break;
                case TypeDocument.OrdreDeFabricationStock:
                    break;
                case TypeDocument.BonAvoirAchat:
                    break;
                case TypeDocument.BonDeCommandeVente:
                    break;
                case TypeDocument.MouvementEntreeStock:
                    fArtStockEmpl.AE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fArtStockEmpl.AE_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    fArtStockEmpl.AE_QteSto -= quantite;
                    break;
                case TypeDocument.BonDeFabricationStock:
                    break;
                case TypeDocument.PreparationDeFabricationStock:
                    break;
                case TypeDocument.BonAvoirVente:
                    break;
                case TypeDocument.DemandeAchat:
                    break;
                // Types not listed are internal documents whose configured direction decides
                // whether the location quantity goes up or down.
                default:
                    {
                        var docInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                        switch (docInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                fArtStockEmpl.AE_QteSto += quantite;
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                fArtStockEmpl.AE_QteSto -= quantite;
                                break;
                        }
                        break;
                    }
            }

        }

        /// <summary>
        /// Méthode de création d'un objet f_artstockempl
        /// </summary>
        /// <returns>Objet f_artstockempl initialisé</returns>
        private F_ARTSTOCKEMPL GetNewF_ARTSTOCKEMPL()
        {
            var fArtStockEmpl = new F_ARTSTOCKEMPL
            {
                AE_QteAControler = decimal.Zero,
                AE_QtePrepa = decimal.Zero,
                AE_QteSto = decimal.Zero,
                AR_Ref = null,
                DE_No = 0,
                DP_No = 0,
                cbCreateur = "W100"

            };
            return fArtStockEmpl;
        }

        /// <summary>
        /// Méthode de lecture de l'objet depuis la table F_GAMSTOCKEMPL
        /// </summary>
        /// <param name="refArticle">Référence article</param>
        /// <param name="idDepot">Numéro du dépôt</param>
        /// <param name="idGammeArticle1">Numéro de la gamme 1 liée au document ligne</param>
        /// <param name="idGammeArticle2">Numéro de la gamme 2 liée au document ligne</param>
        /// <param name="idEmplacement">Numéro de l'emplacement</param>
        /// <returns>Objet f_gamstock</returns>
        private F_GAMSTOCKEMPL GetF_GAMSTOCKEMPL(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2, int idEmplacement)
        {
            var repository = GetNewF_GAMSTOCKEMPLRepository();
            var filter = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2 AND DP_No = @DpNo";
            var parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@ArRef", refArticle),
                new System.Data.SqlClient.SqlParameter("@DeNo", idDepot),
                new System.Data.SqlClient.SqlParameter("@AgNo1", idGammeArticle1),
                new System.Data.SqlClient.SqlParameter("@AgNo2", idGammeArticle2),
                new System.Data.SqlClient.SqlParameter("@DpNo", idEmplacement)
            };

            var fGamStockEmpl = repository.GetByWhere(filter, parameters).FirstOrDefault();
            return fGamStockEmpl;
        }

        /// <summary>
        /// Méthode de création/mise à jour d'un objet dans la table F_GAMSTOCKEMPL
        /// </summary>
        /// <param name="fgamStockEmpl">Objet f_gamstockempl à persister</param>
        private void CreateOrUpdate(F_GAMSTOCKEMPL fgamStockEmpl)
        {
            if (fgamStockEmpl == null)
            {
                return;
            }

            var repository = new F_GAMSTOCKEMPLRepository(Context);

            // A cbMarq of 0 marks a row built in memory and not yet stored, so it is inserted; any
            // other value means update.
            if (fgamStockEmpl.cbMarq == 0)
            {
                repository.Insert(fgamStockEmpl);
            }
            else
            {
                repository.Update(fgamStockEmpl);
            }
        }

        /// <summary>
        /// Méthode de calcul de la quantité
        /// à calculer après calcul du F_GAMSTOCK
        /// </summary>
        /// <param name="fGamStockEmpl">f_gamstock emplacement à mettre à jour</param>
        /// <param name="document">entête de document sous-jacente à la ligne</param>
        /// <param name="quantite">Quantité 3 non signé du document ligne</param>
        /// <param name="typeEmplacement">Type emplacement</param>
        private void SetQuantite(F_GAMSTOCKEMPL fGamStockEmpl, DataModel.Document document, decimal quantite,  TypeEmplacement typeEmplacement)
        {
            // Only the quantity counters are kept per location; stock value lives solely on the
            // article and variant rows.
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                    fGamStockEmpl.GE_QtePrepa += quantite;
                    break;
                case TypeDocument.BonDeLivraisonVente:
                    fGamStockEmpl.GE_QteSto -= quantite;
                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.FactureDeRetour:
                            fGamStockEmpl.GE_QteSto += quantite;
                            break;
                        case ProvenanceDocument.Normale:
                            fGamStockEmpl.GE_QteSto += quantite;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fGamStockEmpl.GE_QteAControler += quantite;
                            }
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            break;
                    }
                    break;
                case TypeDocument.BonDeRetourVente:
                    fGamStockEmpl.GE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStockEmpl.GE_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    fGamStockEmpl.GE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStockEmpl.GE_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            fGamStockEmpl.GE_QteSto -= quantite;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            fGamStockEmpl.GE_QteSto -= quantite;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fGamStockEmpl.GE_QteAControler -= quantite;
                            }
                            break;
                    }
                    break;
                case TypeDocument.PreparationDeCommandeAchat:
                    break;
                case TypeDocument.DepreciationDeStock:
                    break;
                case TypeDocument.BonDeCommandeAchat:
                    break;
                case TypeDocument.DevisVente:
                    break;
                case TypeDocument.BonDeRetourAchat:
                    fGamStockEmpl.GE_QteSto -= quantite;
                    break;
                case TypeDocument.FactureComptabiliseeAchat:
                    break;
                case TypeDocument.VirementDeDepotDepotStock:
                    break;
                case TypeDocument.FactureComptabiliseeVente:
                    break;
                case TypeDocument.OrdreDeFabricationStock:
                    break;
                case TypeDocument.BonAvoirAchat:
                    break;
                case TypeDocument.BonDeCommandeVente:
                    break;
                case TypeDocument.MouvementEntreeStock:
                    fGamStockEmpl.GE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStockEmpl.GE_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    fGamStockEmpl.GE_QteSto -= quantite;
                    break;
                case TypeDocument.BonDeFabricationStock:
                    break;
                case TypeDocument.PreparationDeFabricationStock:
                    break;
                case TypeDocument.BonAvoirVente:
                    break;
                case TypeDocument.DemandeAchat:
                    break;
                // Types not listed are internal documents whose configured direction decides
                // whether the location quantity goes up or down.
                default:
                    {
                        var docInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                        switch (docInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                fGamStockEmpl.GE_QteSto += quantite;
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                fGamStockEmpl.GE_QteSto -= quantite;
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Méthode de création d'un objet f_gamstockempl
        /// </summary>
        /// <returns>Objet f_gamstockempl initialisé</returns>
        private F_GAMSTOCKEMPL GetNewF_GAMSTOCKEMPL()
        {
            var fGamStockEmpl = new F_GAMSTOCKEMPL
            {
                AG_No1 = null,
                AG_No2 = 0,
                AR_Ref = null,
                DE_No = 0,
                DP_No = 0,
                GE_QteAControler = decimal.Zero,
                GE_QtePrepa = decimal.Zero,
                GE_QteSto = decimal.Zero,
                cbCreateur = "W100"
            };
            return fGamStockEmpl;
        }

        /// <summary>
        /// Méthode de suppression de l'objet dans la table F_LOTSERIE
        /// </summary>
        /// <param name="dlNo">Numéro de la ligne sous-jacente</param>
        /// <param name="dlMvtStock">Type de mouvement de stock (0 : sortie,1 : entrée,2 : neutre,3 : Sortie-Désassemblage)</param>
        /// <param name="quantite">Quantité non signé du document ligne</param>
        /// <param name="fLotSerieRepository">Instance du repository F_LOTSERIE à utiliser pour la manipulation</param>
        private void DeleteLotSerie(int dlNo, short dlMvtStock, decimal quantite, F_LOTSERIERepository fLotSerieRepository)
        {
            F_LOTSERIE fLotSerie = null;
            F_LOTSERIE fLotSerieParebt = null;

            // Movement 1 deletes the entry record for the line; movements 0 and 3 delete the exit
            // record and give its quantity back to the entry it drew from. Other codes do nothing.
            switch (dlMvtStock)
            {
                // Annulation d'une entrée F_Lotserie
                case 1:
                    // The entry record must exist; a null here fails inside the repository delete.
                    fLotSerie = GetF_LOTSERIE_ByDlNoIn(dlNo, fLotSerieRepository);
                    fLotSerieRepository.Delete(fLotSerie);
                    break;
                // Sortie lot
                case 0:
                case 3:
                    // The exit record is found by the line number and must exist, and its entry
                    // line must be set, or this throws.
                    fLotSerieParebt = GetF_LOTSERIE_ByDlNoOut(dlNo, fLotSerieRepository);
                    fLotSerie = GetF_LOTSERIE_ByDlNoIn(fLotSerieParebt.DL_NoIn.Value, fLotSerieRepository);
                    // Movement 0 only reserved quantity, so cancelling it releases the
                    // reservation.
                    if (fLotSerieParebt.LS_MvtStock.GetValueOrDefault() == 0)
                    {
                        fLotSerie.LS_QteRes -= quantite;
                    }
                    // Movement 3 consumed quantity, so cancelling it restores the remaining
                    // quantity.
                    if (fLotSerieParebt.LS_MvtStock.GetValueOrDefault() == 3)
                    {
                        fLotSerie.LS_QteRestant += quantite;
                    }
                    // The entry is marked exhausted only while nothing remains; a restored
                    // quantity reopens it.
                    fLotSerie.LS_LotEpuise = fLotSerie.LS_QteRestant.GetValueOrDefault() == decimal.Zero ? (short)1 : (short)0;
                    // The entry is updated before its exit record is removed, so the quantity is
                    // never lost between the two writes.
                    fLotSerieRepository.Update(fLotSerie);
                    fLotSerieRepository.Delete(fLotSerieParebt);
                    break;
            }
        }

        /// <summary>
        /// Création d'une instance du DTO direct
        /// </summary>
        /// <param name="refArticle">Référence article</param>
        /// <param name="fDocLigneAdditionalData">Données additionnelles du document ligne</param>
        /// <param name="idDepot">Numéro du dépôt</param>
        /// <param name="dlNo">Numéro de ligne liée au mouvement</param>
        /// <param name="quantite">Quantité non signé du document ligne</param>
        /// <param name="repository">Repository du LOTSERIE à utiliser</param>
        /// <param name="guidCreateur">GUID du user actif</param>
        private void EntrerLotSerieStock(string refArticle, FDocLigneAdditionalData fDocLigneAdditionalData, int idDepot, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
            // Starts from the defaults so dates not supplied keep the manager's minimum date.
            var fLotSerie = GetDefaultF_LOTSERIE();
            fLotSerie.AR_Ref = refArticle;
            fLotSerie.DE_No = idDepot;
            fLotSerie.DL_NoIn = dlNo;
            // An exit line of 0 is what marks this record as an entry; the lookups by entry line
            // rely on it.
            fLotSerie.DL_NoOut = 0;
            if (!string.IsNullOrEmpty(fDocLigneAdditionalData.ComplementLotSerie))
            {
                fLotSerie.LS_Complement = fDocLigneAdditionalData.ComplementLotSerie;
            }
            fLotSerie.LS_Fabrication = fDocLigneAdditionalData.DateFabrication;
            fLotSerie.LS_LotEpuise = 0;
            fLotSerie.LS_MvtStock = 1; // Entrée
            fLotSerie.LS_NoSerie = fDocLigneAdditionalData.NumLotSerie;
            fLotSerie.LS_Peremption = fDocLigneAdditionalData.DatePeremption;
            fLotSerie.LS_Qte = quantite;
            fLotSerie.LS_QteRes = decimal.Zero;
            // A new entry has its whole quantity remaining and nothing reserved.
            fLotSerie.LS_QteRestant = quantite;
            repository.Insert(fLotSerie);
        }

        /// <summary>
        /// Mise à jour du stock lot Serie
        /// </summary>
        /// <param name="referenceArticle">Référence de l'article</param>
        /// <param name="numeroLotSerie">Numéro lot/série</param>
        /// <param name="idDepot">Numéro du dépôt</param>
        /// <param name="typeMouvementStock">Type de mouvement stock sur le F_DOCLIGNE</param>
        /// <param name="dlNo">Numéro de ligne liée au mouvement</param>
        /// <param name="quantite">Quantité non signé du document ligne</param>
        /// <param name="repository">Repository du LOTSERIE à utiliser</param>
        /// <param name="guidCreateur">GUID du user actif</param>
        private void SortirLotSerieStock(string referenceArticle, string numeroLotSerie, int idDepot, short typeMouvementStock, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
            var lotSerie = GetLotSerieDisponible(referenceArticle, idDepot, numeroLotSerie);

            // Fails when no open entry with this batch number exists in the warehouse.
            if (!lotSerie.Any())
            {
                throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' disponible !");
            }

            // Only one entry is drawn from; a quantity spread over several entries is refused even
            // if their total would be enough.
            var lotSerieQuantiteAdequate = lotSerie.Where(o => o.LS_QteRestant - o.LS_QteRes >= quantite);

            if (!lotSerieQuantiteAdequate.Any())
            {
                throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' ayant une quantité suffisante !");
            }

            // The entry expiring first is used, ties broken by storage order; entries with the
            // same expiry keep a stable choice.
            var lotSerieOldestPeremption = lotSerieQuantiteAdequate.OrderBy(o => o.LS_Peremption).ThenBy(o => o.cbMarq).FirstOrDefault();

            var fLotSerie = GetDefaultF_LOTSERIE();
            fLotSerie.AR_Ref = lotSerieOldestPeremption.AR_Ref;
            fLotSerie.DE_No = lotSerieOldestPeremption.DE_No;
            // The exit copies the entry's line number so a deletion can find the entry back.
            fLotSerie.DL_NoIn = lotSerieOldestPeremption.DL_NoIn;
            fLotSerie.DL_NoOut = dlNo;
            fLotSerie.LS_Complement = lotSerieOldestPeremption.LS_Complement;
            fLotSerie.LS_Fabrication = lotSerieOldestPeremption.LS_Fabrication;
            // The exit record is itself always marked exhausted with nothing remaining, so it
            // never shows up as available stock.
            fLotSerie.LS_LotEpuise = (short)1;
            fLotSerie.LS_MvtStock = typeMouvementStock;
            fLotSerie.LS_NoSerie = lotSerieOldestPeremption.LS_NoSerie;
            fLotSerie.LS_Peremption = lotSerieOldestPeremption.LS_Peremption;
            fLotSerie.LS_Qte = quantite;
            fLotSerie.LS_QteRes = decimal.Zero;
            fLotSerie.LS_QteRestant = decimal.Zero;

            // Movement 3 consumes the quantity outright, while movement 0 only reserves it;
            // movement 2 changes neither.
            if (typeMouvementStock == 3)
            {
                lotSerieOldestPeremption.LS_QteRestant -= quantite;
            }
            if (typeMouvementStock == 0)
            {
                lotSerieOldestPeremption.LS_QteRes += quantite;
            }
            // Exhaustion depends on remaining quantity only, so a fully reserved entry stays open.
            lotSerieOldestPeremption.LS_LotEpuise = (short)(lotSerieOldestPeremption.LS_QteRestant.Value == decimal.Zero ? 1 : 0);

            // The entry is updated before the exit is inserted.
            repository.Update(lotSerieOldestPeremption);
            repository.Insert(fLotSerie);
        }

        /// <summary>
        /// Méthode de lecture de l'objet F_LOTSERIE
        /// </summary>
        /// <param name="refArticle">Référence article</param>
        /// <param name="idDepot">Numéro de dépôt</param>
        /// <param name="numSerie">Numéro de série</param>
        /// <returns>Objet F_LOTSERIE</returns>
        private List<F_LOTSERIE> GetLotSerieDisponible(string refArticle, int idDepot, string numSerie)
        {
            var repository = GetNewF_LOTSERIERepository();
            // Only open entries with something left once reservations are taken off are returned,
            // earliest expiry first.
            var filter = "AR_Ref = @ArRef AND DE_No = @DeNo AND LS_NoSerie = @LsNoSerie AND LS_MvtStock = 1 AND LS_LotEpuise = 0 AND ((LS_QteRestant-LS_Qteres)>0)";
            var parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@ArRef", refArticle),
                new System.Data.SqlClient.SqlParameter("@DeNo", idDepot),
                new System.Data.SqlClient.SqlParameter("@LsNoSerie", numSerie)
            };
            var sortOrders = new List<DataModel.Order>
            {
                new DataModel.Order("LS_Peremption", DataModel.OrderType.Asc),
                new DataModel.Order("ls_noserie", DataModel.OrderType.Asc)
            };

            return repository.GetByWhere(filter, parameters, sortOrders);
        }

        ///<summary>
        ///Méthode de récupération de l'objet dans la table F_LOTSERIE par le DlNoOut
        ///</summary>
        ///<param name="dlNoOut">Ligne de mouvement pour la sortie</param>
        ///<param name="repository">Instance du F_LOTSERIERepository à utiliser</param>
        ///<returns>Objet F_LOTSERIE</returns>
        private F_LOTSERIE GetF_LOTSERIE_ByDlNoOut(int dlNoOut, F_LOTSERIERepository repository)
        {
            var filter = "dl_noOut = @dlNoOut";
            var parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@dlNoOut", dlNoOut)
            };
            var fLotSerieExisting = repository.GetByWhere(filter, parameters).FirstOrDefault();

            return fLotSerieExisting;
        }

        ///<summary>
        ///Méthode de récupération de l'objet dans la table F_LOTSERIE par le DlNoIn
        ///</summary>
        ///<param name="dlNoIn">Ligne de mouvement pour l'entrée</param>
        ///<param name="repository">Instance du F_LOTSERIERepository à utiliser</param>
        ///<returns>Objet F_LOTSERIE</returns>
        private F_LOTSERIE GetF_LOTSERIE_ByDlNoIn(int dlNoIn, F_LOTSERIERepository repository)
        {
            // Restricting to exit line 0 keeps only the entry record, not the exits that share its
            // entry line.
            var filter = "dl_noin = @dlNoIn AND dl_noOut = 0";
            var parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@dlNoIn", dlNoIn)
            };
            var fLotSerieParebt = repository.GetByWhere(filter, parameters).FirstOrDefault();
            return fLotSerieParebt;
        }

        /// <summary>
        /// Méthode de création d'un objet F_LOTSERIE par défaut
        /// </summary>
        /// <returns>Objet F_LOTSERIE à valeur par défaut</returns>
        private F_LOTSERIE GetDefaultF_LOTSERIE()
        {
            // Dates default to the manager's minimum date instead of null.
            var minDate = this.Manager.CommonManager.DateManager.MinDateValue;
            var fLotSerie = new F_LOTSERIE
            {
                DL_NoIn = 0,
                DL_NoOut = 0,
                AR_Ref = string.Empty,
                LS_Complement = string.Empty,
                LS_Fabrication = minDate,
                LS_LotEpuise = 0,
                LS_MvtStock = 0,
                LS_NoSerie = string.Empty,
                LS_Peremption = minDate,
                LS_Qte = decimal.Zero,
                LS_QteRes = decimal.Zero,
                LS_QteRestant = decimal.Zero,
                cbCreateur = "W100"
            };

            return fLotSerie;
        }

        /// <summary>
        /// Méthode de gestion du stock
        /// </summary>
        /// <param name="fDocLigne">Dto de la ligne de document</param>
        /// <param name="fDocLigneAdditionalData">Données additionnelles liées à la ligne de document (notamment le lot/serie)</param>
        /// <param name="quantite">Quantité non-signée du document ligne</param>
        /// <param name="idEmplacement">Numéro d'emplacement</param>
        /// <param name="guidCreateur">GUID du user actif</param>
        internal void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            var document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);

            // Document types without stock handling change nothing, on save or on delete.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
            {
                return;
            }

            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // Articles not stock-tracked skip every update; variant articles update both the
            // article row and the variant row.
            if (article.TypeSuiviStock != DataModel.TypeSuiviStock.Aucun)
            {
                GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);
                if (article.TypeArticle == DataModel.TypeArticle.Gamme)
                {
                    GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
                }
                // The signed quantity is forwarded, the batch logic reading its sign.
                GestionLotSerieInsert(fDocLigne, fDocLigneAdditionalData, quantite, guidCreateur);
            }
        }

        /// <summary>
        /// Méthode de gestion du stock sur suppression du document ligne
        /// </summary>
        /// <param name="fDocLigne">Dto de la ligne de document</param>
        /// <param name="fDocLigneAdditionalData">Données additionnelles liées à la ligne de document (notamment le lot/serie)</param>
        /// <param name="quantite">Quantité non signé du document ligne</param>
        /// <param name="idEmplacement">Numéro d'emplacement</param>
        /// <param name="guidCreateur">GUID du user actif</param>
        internal void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            var document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);

            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
            {
                return;
            }

            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            if (article.TypeSuiviStock != DataModel.TypeSuiviStock.Aucun)
            {
                // Deletion applies the same stock rules as saving, so the caller must pass a
                // quantity whose sign undoes the original movement.
                GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);
                if (article.TypeArticle == DataModel.TypeArticle.Gamme)
                {
                    GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
                }
                GestionLotSerieSurSuppression(fDocLigne, fDocLigneAdditionalData, guidCreateur);
            }
        }

        /// <summary>
        /// Méthode de vérification de sortie de l'entrée
        /// </summary>
        /// <param name="id">Id de l'entrée</param>
        internal void CheckLotInNonSortie(int id)
        {
            var repository = GetNewF_LOTSERIERepository();
            // Any exit referencing the entry line blocks the operation.
            var filter = "dl_noin = @dlNoIn and dl_noout <> 0";
            var parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@dlNoIn", id)
            };

            var fLotSerie = repository.GetByWhere(filter, parameters).FirstOrDefault();

            if (fLotSerie != null)
            {
                throw new ArgumentException("Il existe des mouvements de sortie de l'article " + fLotSerie.AR_Ref + " numéro de lot/série " + fLotSerie.LS_NoSerie + " !");
            }
        }

        /// <summary>
        /// Méthode de recherche index ligne d'entrée du article lot seie
        /// </summary>
        /// <param name="refArticle">Référence article</param>
        /// <param name="numeroSerie">numero serie</param>
        internal int GetIdLigneEntreeArticleLotSerie(string refArticle, string numeroSerie)
        {
            var repository = GetNewF_LOTSERIERepository();
            string filterExpression = "AR_ref = @arRef AND ls_mvtstock = 1 AND LS_NoSerie = @lsNoSerie";

            var parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@arRef", refArticle),
                new System.Data.SqlClient.SqlParameter("@lsNoSerie", numeroSerie)
            };

            var sortOrders = new List<DataModel.Order>
            {
                new DataModel.Order("cbMarq", DataModel.OrderType.Desc)
            };

            // The most recently stored entry for this number wins; 0 is returned when none exists.
            return repository.GetByWhere(filterExpression, parameters, sortOrders, 1, 1, null).FirstOrDefault()?.DL_NoIn ?? 0;
        }

        /// <summary>
        /// Création d'une nouvelle instance du repository F_LOTSERIE
        /// </summary>
        /// <returns>Repository F_LOTSERIE</returns>
        private F_LOTSERIERepository GetNewF_LOTSERIERepository()
        {
            return new F_LOTSERIERepository(Context);
        }

        /// <summary>
        /// Création d'une nouvelle instance du repository F_GAMSTOCKEMPL
        /// </summary>
        /// <returns>Repository F_GAMSTOCKEMPL</returns>
        private F_GAMSTOCKEMPLRepository GetNewF_GAMSTOCKEMPLRepository()
        {
            return new F_GAMSTOCKEMPLRepository(Context);
        }

        /// <summary>
        /// Création d'une nouvelle instance du repository F_ARTSTOCK
        /// </summary>
        /// <returns>Repository F_ARTSTOCK</returns>
        private F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository()
        {
            return new F_ARTSTOCKRepository(Context);
        }

        /// <summary>
        /// Création d'une nouvelle instance du repository F_ARTSTOCKEMPL
        /// </summary>
        /// <returns>Repository F_ARTSTOCKEMPL</returns>
        private F_ARTSTOCKEMPLRepository GetNewF_ARTSTOCKEMPLRepository()
        {
            return new F_ARTSTOCKEMPLRepository(Context);
        }

        /// <summary>
        /// Création d'une nouvelle instance du repository F_GAMSTOCK
        /// </summary>
        /// <returns>Repository F_GAMSTOCK</returns>
        private F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository()
        {
            return new F_GAMSTOCKRepository(Context);
        }
    }
}
