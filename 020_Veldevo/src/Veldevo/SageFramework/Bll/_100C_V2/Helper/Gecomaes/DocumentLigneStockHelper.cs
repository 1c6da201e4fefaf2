/*
 * Applies the stock effect of a document line to four kinds of rows: article stock per depot,
 * gamme stock per depot, the per-location rows of each, and lot/serial records. The document type
 * and its origin decide which counters move and in which direction. GestionStock and
 * GestionStockSurSuppression are the entry points. Each reads the document and article from the
 * cache helper and returns early when the document does not manage stock or the article has no
 * stock tracking. Otherwise it runs the standard path, then the gamme path for gamme articles,
 * then a lot/serial step that creates records on insert or removes them on deletion. Each stock
 * path loads the existing row or builds a zeroed one, applies the per-type rules, and calls
 * CreateOrUpdate, which inserts or updates according to cbMarq. Every repository is built per call
 * on the inherited Context, so all reads and writes go through that one context.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    /// <summary>
    /// Keeps no per-line state between calls. Each method reads what it needs from the cache helper
    /// and the repositories, so calls on different lines do not depend on one another within this
    /// class.
    /// </summary>
    internal class DocumentLigneStockHelper : AbstractSageManagerable
    {
        /// <summary>
        /// The cache helper supplies everything that is not read through a repository here:
        /// documents, articles, depots, locations, rounding settings and the stock direction of
        /// internal document types.
        /// </summary>
        public DocumentLigneStockHelper(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            CacheHelper = cacheHelper;
        }

        private ICacheHelper CacheHelper { get; set; }

        #region Gestion des mouvements de stock

        /// <summary>
        /// Gère les mouvements de stock concernant un article standard
        /// </summary>
        private void GestionStockArticleStandard(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // A line without a depot falls back to depot 0. That value is used both for the lookup
            // and for any new row, so a missing depot still produces a consistent key.
            int idDepot = fDocLigne.DE_No.GetValueOrDefault();

            // When no stock row exists yet for this article and depot, a zeroed row is built. Its
            // principal location is taken from the depot's default location, and CreateOrUpdate
            // later stores it as new.
            F_ARTSTOCK fArtStock = GetF_ARTSTOCK(fDocLigne.AR_Ref, idDepot);
            if (fArtStock == null)
            {
                fArtStock = GetNewF_ARTSTOCK();
                fArtStock.AR_Ref = fDocLigne.AR_Ref;
                fArtStock.DE_No = idDepot;

                // Le dépôt existe forcément, puisque le code surveille la non utilisation du dépôt avant toutes tentatives de suppression des documents, la suppression des documents en préparation de commande manuelle et la suppression des dépôts.
                Depot depot = CacheHelper.GetDepot(idDepot);
                fArtStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
            }

            // The location is looked up in the row's depot with the id the caller passed. When the
            // cache returns null, for example for id 0, the type stays Standard and no control
            // quantity is touched.
            Emplacement emplacement = CacheHelper.GetEmplacement(fArtStock.DE_No, idEmplacement);

            // The moved flag is set on every call, so a row built here with flag 0 is stored as
            // already moved.
            fArtStock.AS_Mouvemente = 1;
            TypeEmplacement typeEmplacement = TypeEmplacement.Standard;

            if (emplacement != null)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }

            // Missing CMUP or amount on the line count as 0, so the stock value then moves only
            // through the paths that use the amount excluding tax.
            SetQuantiteEtMontantStock(fArtStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(),
                fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
            // The depot row is saved before the location row. Its principal location, including
            // the depot default assigned to a new row, is what the location fallback below reads.
            CreateOrUpdate(fArtStock);

            // Si c'est un article en gestion avec emplacement :
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // Location-level stock is kept only when the helper accepts this document type
            // together with the article's tracking type; otherwise only the depot row changes.
            if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
            {
                // Id 0 means the line names no location. The depot row's principal location
                // replaces it, and for a row created above that is the depot's default location.
                if (idEmplacement == 0)
                {
                    // L'emplacement principal existe forcément, puisque la colonne ne peut renvoyer que des valeurs existantes dans la table F_ARTSTOCK
                    idEmplacement = fArtStock.DP_NoPrincipal.HasValue ? fArtStock.DP_NoPrincipal.Value : 0;
                }

                // Location rows are keyed by article, depot and location. When none matches, a new
                // zeroed row is built with the same article and depot as the depot row.
                F_ARTSTOCKEMPL fartStockEmpl = GetF_ARTSTOCKEMPL(fDocLigne.AR_Ref, idDepot,
                   idEmplacement);

                if (fartStockEmpl == null)
                {
                    fartStockEmpl = GetNewF_ARTSTOCKEMPL();
                    fartStockEmpl.AR_Ref = fArtStock.AR_Ref;
                    fartStockEmpl.DE_No = fArtStock.DE_No;
                    fartStockEmpl.DP_No = idEmplacement;
                }

                // Location rows hold quantities only, so their rules move quantity and control
                // quantity but never a value.
                SetQuantite(fartStockEmpl, document, quantite, typeEmplacement);
                CreateOrUpdate(fartStockEmpl);
            }
        }

        /// <summary>
        /// Gère les mouvements de stock concernant un article gamme
        /// </summary>
        private void GestionStockArticleGamme(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // The depot and both gamme numbers are read with .Value. A gamme line missing any of
            // them throws InvalidOperationException before any row is touched.
            F_GAMSTOCK fGamStock = GetF_GAMSTOCK(fDocLigne.AR_Ref, fDocLigne.DE_No.Value,
                fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value);

            if (fGamStock == null)
            {
                // A new gamme row copies the line's nullable gamme numbers as they are, and its
                // principal location comes from the depot default, as in the standard path.
                fGamStock = GetNewF_GAMSTOCK();
                fGamStock.AR_Ref = fDocLigne.AR_Ref;
                fGamStock.AG_No1 = fDocLigne.AG_No1;
                fGamStock.AG_No2 = fDocLigne.AG_No2;
                fGamStock.DE_No = fDocLigne.DE_No.GetValueOrDefault();

                // Le dépôt existe forcément, puisque le code surveille la non utilisation du dépôt avant toutes tentatives de suppression des documents, la suppression des documents en préparation de commande manuelle et la suppression des dépôts.
                Depot depot = CacheHelper.GetDepot(fGamStock.DE_No);
                fGamStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
            }

            // Unlike the standard path, no moved flag is set on the gamme row. The location type
            // is resolved the same way, with null giving Standard.
            Emplacement emplacement = CacheHelper.GetEmplacement(fGamStock.DE_No, idEmplacement);
            
            TypeEmplacement typeEmplacement = TypeEmplacement.Standard;

            if (emplacement != null)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }

            // The gamme overload mostly uses the same sign rules as the article one. It differs
            // for a normal purchase invoice and for an exit movement, where the value comes from
            // the amount excluding tax.
            SetQuantiteEtMontantStock(fGamStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(),
                fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
            CreateOrUpdate(fGamStock);

            // Si c'est un article en gestion avec emplacement :
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // The same helper check as in the standard path decides whether the gamme location
            // rows are kept, so both location tables stay in step for a gamme article.
            if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
            {
                if (idEmplacement == 0)
                {
                    // As in the item path, a null DP_NoPrincipal books to location 0.
                    idEmplacement = fGamStock.DP_NoPrincipal.HasValue ? fGamStock.DP_NoPrincipal.Value : 0;
                }

                // The gamme location lookup adds both gamme numbers to the key. The depot here is
                // DE_No.Value, while a new row uses GetValueOrDefault; both give the same value
                // because the .Value call above already required it.
                F_GAMSTOCKEMPL fgamStockEmpl = GetF_GAMSTOCKEMPL(fDocLigne.AR_Ref, fDocLigne.DE_No.Value,
                    fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value, idEmplacement);

                if (fgamStockEmpl == null)
                {
                    fgamStockEmpl = GetNewF_GAMSTOCKEMPL();
                    fgamStockEmpl.AR_Ref = fDocLigne.AR_Ref;
                    fgamStockEmpl.DE_No = fDocLigne.DE_No.GetValueOrDefault();
                    fgamStockEmpl.AG_No1 = fDocLigne.AG_No1;
                    fgamStockEmpl.AG_No2 = fDocLigne.AG_No2;
                    fgamStockEmpl.DP_No = idEmplacement;
                }

                // Only quantities move at this level, following the same per-type table as the
                // article location rows.
                SetQuantite(fgamStockEmpl, document, quantite, typeEmplacement);
                CreateOrUpdate(fgamStockEmpl);
            }
        }

        /// <summary>
        /// Gère l'insertion de la gestion lot/série
        /// </summary>
        private void GestionLotSerieInsert(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal dlQte, Guid? guidCreateur)
        {
            // Si l'article n'est pas en gestion lot/série, on sort
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // Articles that are not tracked by lot or serial leave with no lot record written.
            if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                return;
            }

            // The document is fetched from the cache by type and piece number. Its type and origin
            // drive every branch below.
            Document doc = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
            // When the document type does not itself manage lot numbers, the line still proceeds
            // if it carries a non-blank lot number and the type does not forbid one. A blank
            // number on such a document ends here silently.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(doc, CacheHelper))
            {
                if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
                {
                    return;
                }
                else
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(doc, CacheHelper))
                    {
                        return;
                    }
                }
            }

            // One repository instance is created here and passed to the entry or exit helper, so
            // the lookup and the writes of one line share it.
            F_LOTSERIERepository fLotSerieRepository = GetNewF_LOTSERIERepository();

            // Only serialised and per-lot tracking go further. Any other tracking type that passed
            // the first check writes no lot record.
            if (article.TypeSuiviStock != TypeSuiviStock.Serialise && article.TypeSuiviStock != TypeSuiviStock.ParLot)
            {
                return;
            }

            // The sign of the line's own DL_Qte chooses the branch, not the dlQte argument. In
            // this branch the helpers receive its absolute value.
            if (fDocLigne.DL_Qte.GetValueOrDefault() < 0)
            {
                // For a return invoice, a purchase invoice takes the lot out of stock again and a
                // sales invoice brings it back in. Other document types with this origin do
                // nothing.
                if (doc.Provenance == ProvenanceDocument.FactureDeRetour)
                {
                    if (doc.TypeDocument == TypeDocument.FactureAchat)
                    {
                        SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, fDocLigne.DE_No.GetValueOrDefault(), fDocLigne.DL_MvtStock.GetValueOrDefault(), fDocLigne.DL_No.Value, Math.Abs(fDocLigne.DL_Qte.GetValueOrDefault()), fLotSerieRepository, guidCreateur);
                    }

                    if (doc.TypeDocument == TypeDocument.FactureVente)
                    {
                        EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, fDocLigne.DE_No.GetValueOrDefault(), fDocLigne.DL_No.Value, Math.Abs(fDocLigne.DL_Qte.GetValueOrDefault()), fLotSerieRepository, guidCreateur);
                    }
                }
                else
                {
                    // A negative sales delivery or normal sales invoice puts the lot back into
                    // stock. For example, DL_Qte -3 inserts an incoming record with quantity 3 and
                    // remaining 3.
                    if (doc.TypeDocument == TypeDocument.BonDeLivraisonVente || (doc.TypeDocument == TypeDocument.FactureVente && doc.Provenance == ProvenanceDocument.Normale))
                    {
                        EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, fDocLigne.DE_No.GetValueOrDefault(), fDocLigne.DL_No.Value, Math.Abs(fDocLigne.DL_Qte.GetValueOrDefault()), fLotSerieRepository, guidCreateur);
                    }

                    // A negative purchase delivery or normal purchase invoice takes the lot out,
                    // passing the line's DL_MvtStock so the exit helper knows whether to consume
                    // or reserve. Negative lines of any other type write nothing.
                    if (doc.TypeDocument == TypeDocument.BonDeLivraisonAchat || (doc.TypeDocument == TypeDocument.FactureAchat && doc.Provenance == ProvenanceDocument.Normale))
                    {
                        SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, fDocLigne.DE_No.GetValueOrDefault(), fDocLigne.DL_MvtStock.GetValueOrDefault(), fDocLigne.DL_No.Value, Math.Abs(fDocLigne.DL_Qte.GetValueOrDefault()), fLotSerieRepository, guidCreateur);
                    }
                }

            }
            else
            {
                if (doc.Provenance == ProvenanceDocument.FactureDeRetour)
                {
                    // FactureDeRetour documents are only handled for negative quantities. A
                    // positive line from such a document is rejected with an exception that
                    // carries no message.
                    throw new ApplicationException();
                }

                // For non-negative lines, the line's stock movement code decides. Entry uses the
                // absolute dlQte, exits pass dlQte unchanged, and the return-to-stock code or any
                // other code writes nothing.
                switch (fDocLigne.DL_MvtStock)
                {
                    case (short)EnumStockMvt.ENT_AvantProd_EntreeEnStock:
                        // This branch reads the depot with .Value, so a line without a depot
                        // throws InvalidOperationException here, while the negative branch falls
                        // back to depot 0.
                        EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, fDocLigne.DE_No.Value, fDocLigne.DL_No.Value, Math.Abs(dlQte), fLotSerieRepository, guidCreateur);
                        break;

                    case (short)EnumStockMvt.SOR_ApresProd_SortieDuStock:
                    case (short)EnumStockMvt.ENT_ApresProd_SortieDuStock:
                        // Both exit codes go through the same helper. The code is passed on, and
                        // the helper uses it to choose between lowering the remaining quantity and
                        // raising the reserved quantity of the source lot.
                        SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, fDocLigne.DE_No.Value,
                            fDocLigne.DL_MvtStock.Value, fDocLigne.DL_No.Value, dlQte, fLotSerieRepository, guidCreateur);
                        break;

                    case (short)EnumStockMvt.SOR_AvantProd_RetourEnStock:
                        break;
                }
            }
        }

        /// <summary>
        /// Gère les mouvements sur la gestion lot/série relatif à la suppression d'une ligne
        /// </summary>
        private void GestionLotSerieSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, Guid? guidCreateur)
        {
            // Si l'article n'est pas en gestion lot/série, on sort
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // Deletion uses the same gating as insertion, so it removes records only where
            // insertion would have created them.
            if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                return;
            }

            Document doc = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
            // When the document type does not manage lot numbers, the gate is a non-blank lot
            // number and a type that allows one, as on insertion.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(doc, CacheHelper))
            {
                if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
                {
                    return;
                }
                else
                {
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(doc, CacheHelper))
                    {
                        return;
                    }
                }
            }

            // The repository is shared by the lookups and the writes of DeleteLotSerie, as on
            // insertion.
            F_LOTSERIERepository fLotSerieRepository = GetNewF_LOTSERIERepository();

            // Only serialised and per-lot articles have records to remove. Any other tracking type
            // leaves the lot table unchanged.
            switch (article.TypeSuiviStock)
            {
                case TypeSuiviStock.Serialise:
                case TypeSuiviStock.ParLot:
                    // The line number, movement code and quantity are read with .Value, so each
                    // must be present. The quantity is made positive before it is used to undo
                    // reservations or restore remaining stock.
                    DeleteLotSerie(fDocLigne.DL_No.Value, fDocLigne.DL_MvtStock.Value, Math.Abs(fDocLigne.DL_Qte.Value), fLotSerieRepository);
                    break;
            }
        }

        /// <summary>
        /// Returns the first stock row for the article and depot, or null when none exists, which
        /// leads the caller to build a new row.
        /// </summary>
        private F_ARTSTOCK GetF_ARTSTOCK(string refArticle, int idDepot)
        {
            F_ARTSTOCKRepository fartStockRepository = GetNewF_ARTSTOCKRepository();

            string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
            };

            // FirstOrDefault takes one row if several share the key, so only that row is updated.
            return fartStockRepository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// A null row is ignored. Otherwise the stock value is rounded to the configured number of
        /// amount decimals before writing, and a null value becomes 0.
        /// </summary>
        private void CreateOrUpdate(F_ARTSTOCK fArtStock)
        {
            if (fArtStock == null)
            {
                return;
            }

            // decimal.Round without a mode rounds half to even. With 2 decimals, 12.3456 becomes
            // 12.35 and 12.345 becomes 12.34.
            fArtStock.AS_MontSto = decimal.Round(fArtStock.AS_MontSto.GetValueOrDefault(), CacheHelper.Arrondis.NombreDecimalesMontant);

            F_ARTSTOCKRepository fartStockRepository = GetNewF_ARTSTOCKRepository();
            // cbMarq 0 marks a row never stored, as built by GetNewF_ARTSTOCK; any other value
            // updates the existing row.
            if (fArtStock.cbMarq == 0)
            {
                fartStockRepository.Insert(fArtStock);
            }
            else
            {
                fartStockRepository.Update(fArtStock);
            }
        }

        private void SetQuantiteEtMontantStock(F_ARTSTOCK fartStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
        {
            // signe is +1 or -1 from the quantity's sign, for example Math.Abs(-4) / -4 gives -1.
            // A zero quantity is a precondition failure because the division throws
            // DivideByZeroException.
            int signe = (int)(Math.Abs(quantite) / quantite);
            // The default value movement is quantity times CMUP, rounded to amount decimals. With
            // 2 decimals, 3 at 2.345 gives 7.035, which rounds half to even to 7.04.
            decimal montantStock = decimal.Round(quantite * cmup, CacheHelper.Arrondis.NombreDecimalesMontant);

            // Document types not listed below fall through the switch and leave the row unchanged.
            switch (document.TypeDocument)
            {
                // A purchase delivery adds quantity and value. When the location is of control
                // type, the same quantity also counts as awaiting control.
                case TypeDocument.BonDeLivraisonAchat:
                    fartStock.AS_QteSto += quantite;
                    fartStock.AS_MontSto += montantStock;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fartStock.AS_QteAControler += quantite;
                    }
                    break;

                // Purchase invoices depend on their origin, and an origin not listed leaves the
                // row unchanged.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // This overwrites the rounded value with an unrounded one, signed
                            // like the quantity. For example, quantity -2 at CMUP 5 gives
                            // 5 * -2 = -10, so the value falls with the quantity.
                            // CreateOrUpdate rounds the total afterwards.
                            montantStock = cmup * quantite;
                            fartStock.AS_QteSto += quantite;
                            fartStock.AS_MontSto += montantStock;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fartStock.AS_QteAControler += quantite;
                            }
                            break;

                        // A return purchase invoice adds quantity and the rounded CMUP value but,
                        // unlike the normal origin, never touches the control quantity.
                        case ProvenanceDocument.FactureDeRetour:
                            fartStock.AS_QteSto += quantite;
                            fartStock.AS_MontSto += montantStock;
                            break;

                        // For the FactureAvoir origin, only the value excluding tax is added. The
                        // quantity stays unchanged.
                        case ProvenanceDocument.FactureAvoir:
                            fartStock.AS_MontSto += montantHT;
                            break;
                    }
                    break;

                // For sales invoices, the normal origin and the return origin subtract. For
                // example, return origin with quantity -2 at CMUP 5 raises stock by 2 and value by
                // 10. Any other origin changes nothing.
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
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fartStock.AS_QteAControler -= quantite;
                            }
                            break;
                    }
                    break;

                // A sales delivery takes quantity and CMUP value out of stock.
                case TypeDocument.BonDeLivraisonVente:
                    fartStock.AS_QteSto -= quantite;
                    fartStock.AS_MontSto -= montantStock;
                    break;

                case TypeDocument.MouvementDeSortieStock:
                    fartStock.AS_MontSto -= montantStock;
                    fartStock.AS_QteSto -= quantite;
                    break;

                // A sales return adds back quantity and CMUP value, with the control quantity
                // raised at a control location.
                case TypeDocument.BonDeRetourVente:
                    fartStock.AS_QteSto += quantite;
                    fartStock.AS_MontSto += montantStock;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fartStock.AS_QteAControler += quantite;
                    }
                    break;

                // A sales order only changes the reserved quantity, and a delivery preparation only
                // changes the prepared quantity. The stock on hand and its value stay untouched.
                case TypeDocument.BonDeCommandeVente:
                    fartStock.AS_QteRes += quantite;
                    break;

                case TypeDocument.PreparationDeLivraisonVente:
                    fartStock.AS_QtePrepa += quantite;
                    break;

                // A purchase credit note moves value only, by the amount excluding tax signed by
                // the quantity. Quantity 2 with amount 30 lowers the value by 30, and quantity -2
                // raises it by 30.
                case TypeDocument.BonAvoirAchat:
                    fartStock.AS_MontSto -= signe * montantHT;
                    break;

                // BonDeRetourAchat, BonDeLivraisonVente and MouvementDeSortieStock subtract the
                // quantity, so the caller's sign decides the direction of the stock change.
                case TypeDocument.BonDeRetourAchat:
                    fartStock.AS_QteSto -= quantite;
                    fartStock.AS_MontSto -= montantStock;
                    break;

                // Purchase order preparations and purchase orders both raise the ordered quantity
                // only, so the two counts add up in the same counter.
                case TypeDocument.PreparationDeCommandeAchat:
                    fartStock.AS_QteCom += quantite;
                    break;

                case TypeDocument.BonDeCommandeAchat:
                    fartStock.AS_QteCom += quantite;
                    break;

                // A stock entry movement values the change with the line's amount excluding tax,
                // signed by the quantity, instead of the CMUP product computed above.
                case TypeDocument.MouvementEntreeStock:
                    fartStock.AS_MontSto += signe * montantHT;
                    fartStock.AS_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fartStock.AS_QteAControler += quantite;
                    }
                    break;

                // The six internal document types share one rule. Their direction comes from the
                // cache per type, and a direction other than entry or exit leaves the row
                // unchanged.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var typeMovementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    switch (typeMovementStockDocInterne)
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

                // A purchase request is listed explicitly with no effect on stock.
                case TypeDocument.DemandeAchat:
                    break;
            }
        }

        /// <summary>
        /// Every counter starts at zero because the rules use += and -= on nullable decimals, and
        /// lifted arithmetic on a null value would stay null. Article and depot are set by the
        /// caller.
        /// </summary>
        private F_ARTSTOCK GetNewF_ARTSTOCK()
        {
            return new F_ARTSTOCK
            {
                AR_Ref = null,
                AS_MontSto = decimal.Zero,
                AS_Principal = (short)0,
                AS_QteAControler = decimal.Zero,
                AS_QteCom = decimal.Zero,
                AS_QteComCM = decimal.Zero,
                AS_QteMaxi = decimal.Zero,
                AS_QteMini = decimal.Zero,
                AS_QtePrepa = decimal.Zero,
                AS_QteRes = decimal.Zero,
                AS_QteResCM = decimal.Zero,
                AS_QteSto = decimal.Zero,
                DE_No = (int)0,
                DP_NoControle = (int)0,
                DP_NoPrincipal = (int)0,
                cbCreateur = "W100",
                AS_Mouvemente = 0
            };
        }

        /// <summary>
        /// Returns the first gamme stock row for the article, depot and both gamme numbers, or null
        /// when none exists.
        /// </summary>
        private F_GAMSTOCK GetF_GAMSTOCK(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2)
        {
            F_GAMSTOCKRepository fgamStockRepository = GetNewF_GAMSTOCKRepository();

            string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@AgNo1", idGammeArticle1),
                new SqlParameter("@AgNo2", idGammeArticle2),
            };
            return fgamStockRepository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Same contract as the article overload: null is ignored, the value is rounded to amount
        /// decimals with null as 0, and cbMarq 0 means insert.
        /// </summary>
        private void CreateOrUpdate(F_GAMSTOCK fgamStock)
        {
            if (fgamStock == null)
            {
                return;
            }

            fgamStock.GS_MontSto = decimal.Round(fgamStock.GS_MontSto.GetValueOrDefault(), CacheHelper.Arrondis.NombreDecimalesMontant);

            F_GAMSTOCKRepository fgamStockRepository = GetNewF_GAMSTOCKRepository();
            if (fgamStock.cbMarq == 0)
            {
                fgamStockRepository.Insert(fgamStock);
            }
            else
            {
                fgamStockRepository.Update(fgamStock);
            }
        }

        /// <summary>
        /// The sign and default value are derived exactly as in the article overload, including the
        /// DivideByZeroException on a zero quantity.
        /// </summary>
        private void SetQuantiteEtMontantStock(F_GAMSTOCK fGamStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
        {
            int signe = (int)(Math.Abs(quantite) / quantite);
            decimal montantStock = decimal.Round(quantite * cmup, CacheHelper.Arrondis.NombreDecimalesMontant);

            // Document types not listed below leave the row unchanged.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                    fGamStock.GS_QteRes += quantite;
                    break;

                case TypeDocument.PreparationDeLivraisonVente:
                    fGamStock.GS_QtePrepa += quantite;
                    break;

                case TypeDocument.BonDeRetourAchat:
                    fGamStock.GS_QteSto -= quantite;
                    fGamStock.GS_MontSto -= montantStock;
                    break;

                case TypeDocument.BonDeLivraisonVente:
                    fGamStock.GS_QteSto -= quantite;
                    fGamStock.GS_MontSto -= montantStock;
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

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // The unit price is the amount excluding tax over the quantity,
                            // rounded to price decimals, then multiplied back. For example, 100
                            // over 3 gives 33.33 with 2 decimals, and times 3 gives 99.99.
                            montantStock = decimal.Round(montantHT / quantite, CacheHelper.Arrondis.NombreDecimalesPrix) * quantite * signe;
                            fGamStock.GS_QteSto += quantite;
                            fGamStock.GS_MontSto += montantStock;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fGamStock.GS_QteAControler += quantite;
                            }
                            break;

                        case ProvenanceDocument.FactureDeRetour:
                            fGamStock.GS_QteSto += quantite;
                            fGamStock.GS_MontSto += montantStock;
                            break;

                        // A purchase credit invoice adds the amount excluding tax to the value and
                        // leaves quantities unchanged.
                        case ProvenanceDocument.FactureAvoir:
                            fGamStock.GS_MontSto += montantHT;
                            break;
                    }
                    break;

                case TypeDocument.PreparationDeCommandeAchat:
                    fGamStock.GS_QteCom += quantite;
                    break;

                case TypeDocument.BonDeCommandeAchat:
                    fGamStock.GS_QteCom += quantite;
                    break;

                // A purchase credit note moves the value only, by the signed amount excluding tax,
                // as in the article overload.
                case TypeDocument.BonAvoirAchat:
                    fGamStock.GS_MontSto -= signe * montantHT;
                    break;

                case TypeDocument.MouvementEntreeStock:
                    fGamStock.GS_MontSto += signe * montantHT;
                    fGamStock.GS_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStock.GS_QteAControler += quantite;
                    }
                    break;

                // Unlike the article overload, a stock exit movement lowers the gamme value by the
                // signed amount excluding tax rather than the CMUP product.
                case TypeDocument.MouvementDeSortieStock:
                    fGamStock.GS_MontSto -= signe * montantHT;
                    fGamStock.GS_QteSto -= quantite;
                    break;

                // Internal document types follow the direction configured for the type, using the
                // CMUP value, as in the article overload.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var typeMovementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    switch (typeMovementStockDocInterne)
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

                case TypeDocument.DemandeAchat:
                    break;
            }
        }

        /// <summary>
        /// All counters start at zero for the same lifted-arithmetic reason. Article, depot and
        /// both gamme numbers are overwritten by the caller.
        /// </summary>
        private F_GAMSTOCK GetNewF_GAMSTOCK()
        {
            return new F_GAMSTOCK
            {
                AG_No1 = null,
                AG_No2 = (int)0,
                AR_Ref = null,
                DE_No = (int)0,
                DP_NoControle = (int)0,
                DP_NoPrincipal = (int)0,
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
                cbCreateur = "W100",
            };
        }

        /// <summary>
        /// Returns the first article location row for the article, depot and location, or null so
        /// the caller builds a new row.
        /// </summary>
        private F_ARTSTOCKEMPL GetF_ARTSTOCKEMPL(string refArticle, int idDepot, int idEmplacement)
        {
            F_ARTSTOCKEMPLRepository fartStockEmplRepository = GetNewF_ARTSTOCKEMPLRepository();

            string whereClause = "AR_Ref = @ArRef AND DE_NO = @DeNo AND DP_NO = @DpNo";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@arRef", refArticle),
                 new SqlParameter("@DeNo", idDepot),
                 new SqlParameter("@DpNo", idEmplacement)
            };
            return fartStockEmplRepository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Location rows have no amount column, so nothing is rounded before insert or update.
        /// cbMarq 0 still means insert.
        /// </summary>
        private void CreateOrUpdate(F_ARTSTOCKEMPL fartStockEmpl)
        {
            if (fartStockEmpl == null)
            {
                return;
            }

            F_ARTSTOCKEMPLRepository fartStockEmplRepository = GetNewF_ARTSTOCKEMPLRepository();
            if (fartStockEmpl.cbMarq == 0)
            {
                fartStockEmplRepository.Insert(fartStockEmpl);
            }
            else
            {
                fartStockEmplRepository.Update(fartStockEmpl);
            }
        }

        /// <summary>
        /// Quantity-only counterpart of the depot rules. Orders, purchase requests and unlisted
        /// types leave location rows untouched, so a sales order changes the depot's reserved
        /// quantity but no location row.
        /// </summary>
        private void SetQuantite(F_ARTSTOCKEMPL fArtStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                    fArtStockEmpl.AE_QtePrepa += quantite;
                    break;

                case TypeDocument.BonDeLivraisonVente:
                    fArtStockEmpl.AE_QteSto -= quantite;
                    break;

                // A normal sales invoice and a return invoice both subtract, and only the return
                // touches the control quantity. A credit invoice changes nothing.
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

                        case ProvenanceDocument.FactureAvoir:
                            break;
                    }
                    break;

                case TypeDocument.BonDeLivraisonAchat:
                    fArtStockEmpl.AE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fArtStockEmpl.AE_QteAControler += quantite;
                    }
                    break;

                case TypeDocument.BonDeRetourVente:
                    fArtStockEmpl.AE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fArtStockEmpl.AE_QteAControler += quantite;
                    }
                    break;

                case TypeDocument.BonDeRetourAchat:
                    fArtStockEmpl.AE_QteSto -= quantite;
                    break;

                // For purchase invoices, only the normal origin feeds the control quantity. The
                // return origin adds stock only, and a credit invoice changes nothing.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            fArtStockEmpl.AE_QteSto += quantite;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fArtStockEmpl.AE_QteAControler += quantite;
                            }
                            break;

                        case ProvenanceDocument.FactureDeRetour:
                            fArtStockEmpl.AE_QteSto += quantite;
                            break;

                        case ProvenanceDocument.FactureAvoir:
                            break;
                    }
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

                // A purchase credit note moves only value at depot level, so it has no effect on
                // location rows.
                case TypeDocument.BonAvoirAchat:
                    break;

                // Internal document types move the location quantity in the configured direction
                // without any control quantity.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var typeMovementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    switch (typeMovementStockDocInterne)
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

        /// <summary>
        /// Builds a zeroed location row so the += and -= rules start from zero. The key fields are
        /// filled in by the caller.
        /// </summary>
        private F_ARTSTOCKEMPL GetNewF_ARTSTOCKEMPL()
        {
            return new F_ARTSTOCKEMPL
            {
                AE_QteAControler = decimal.Zero,
                AE_QtePrepa = decimal.Zero,
                AE_QteSto = decimal.Zero,
                AR_Ref = null,
                DE_No = (int)0,
                DP_No = (int)0,
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Returns the first gamme location row for the article, depot, both gamme numbers and
        /// location, or null.
        /// </summary>
        private F_GAMSTOCKEMPL GetF_GAMSTOCKEMPL(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2, int idEmplacement)
        {
            F_GAMSTOCKEMPLRepository fgamStockEmplRepository = GetNewF_GAMSTOCKEMPLRepository();

            string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2 AND DP_No = @DpNo";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@AgNo1", idGammeArticle1),
                new SqlParameter("@AgNo2", idGammeArticle2),
                new SqlParameter("@DpNo", idEmplacement),
            };
            return fgamStockEmplRepository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Same insert-or-update decision on cbMarq as the other overloads, with no rounding
        /// because there is no amount.
        /// </summary>
        private void CreateOrUpdate(F_GAMSTOCKEMPL fgamStockEmpl)
        {
            if (fgamStockEmpl == null)
            {
                return;
            }

            F_GAMSTOCKEMPLRepository fgamStockEmplRepository = new F_GAMSTOCKEMPLRepository(Context);
            if (fgamStockEmpl.cbMarq == 0)
            {
                fgamStockEmplRepository.Insert(fgamStockEmpl);
            }
            else
            {
                fgamStockEmplRepository.Update(fgamStockEmpl);
            }
        }

        /// <summary>
        /// Mirrors the article location rules case by case on the gamme location counters.
        /// </summary>
        private void SetQuantite(F_GAMSTOCKEMPL fGamStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                    fGamStockEmpl.GE_QtePrepa += quantite;
                    break;

                case TypeDocument.BonDeLivraisonVente:
                    fGamStockEmpl.GE_QteSto -= quantite;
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

                        case ProvenanceDocument.FactureAvoir:
                            break;
                    }
                    break;

                case TypeDocument.BonDeLivraisonAchat:
                    fGamStockEmpl.GE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStockEmpl.GE_QteAControler += quantite;
                    }
                    break;

                case TypeDocument.BonDeRetourVente:
                    fGamStockEmpl.GE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStockEmpl.GE_QteAControler += quantite;
                    }
                    break;

                case TypeDocument.BonDeRetourAchat:
                    fGamStockEmpl.GE_QteSto -= quantite;
                    break;

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            fGamStockEmpl.GE_QteSto += quantite;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fGamStockEmpl.GE_QteAControler += quantite;
                            }
                            break;

                        case ProvenanceDocument.FactureDeRetour:
                            fGamStockEmpl.GE_QteSto += quantite;
                            break;

                        case ProvenanceDocument.FactureAvoir:
                            break;
                    }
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

                case TypeDocument.BonAvoirAchat:
                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    var typeMovementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;

                    switch (typeMovementStockDocInterne)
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

        /// <summary>
        /// Zeroed gamme location row. The caller overwrites every key field, including both gamme
        /// numbers.
        /// </summary>
        private F_GAMSTOCKEMPL GetNewF_GAMSTOCKEMPL()
        {
            return new F_GAMSTOCKEMPL
            {
                AG_No1 = null,
                AG_No2 = (int)0,
                AR_Ref = null,
                DE_No = (int)0,
                DP_No = (int)0,
                GE_QteAControler = decimal.Zero,
                GE_QtePrepa = decimal.Zero,
                GE_QteSto = decimal.Zero,
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Undoes the lot record written for a line, according to its stock movement code.
        /// </summary>
        private void DeleteLotSerie(int dlNo, short dlMvtStock, decimal quantite, F_LOTSERIERepository fLotSerieRepository)
        {
            F_LOTSERIE LotSerieIn = null;
            F_LOTSERIE LotSerieOut = null;

            switch (dlMvtStock)
            {
                // An entry is undone by deleting the incoming record that carries this line number
                // and no outgoing line.
                case (short)EnumStockMvt.ENT_AvantProd_EntreeEnStock:
                    LotSerieIn = GetF_LOTSERIE_ByDlNoIn(dlNo, fLotSerieRepository);
                    fLotSerieRepository.Delete(LotSerieIn);
                    break;

                // An exit is undone through the source lot. The outgoing record gives DL_NoIn,
                // which leads to the incoming record whose quantities are restored.
                case (short)EnumStockMvt.SOR_ApresProd_SortieDuStock:
                case (short)EnumStockMvt.ENT_ApresProd_SortieDuStock:
                    //Récupère la sortie
                    LotSerieOut = GetF_LOTSERIE_ByDlNoOut(dlNo, fLotSerieRepository);
                    // Récupère l'entrée (se repose sur l'attribut LSX_NoIn de l'objet LSO, et récupère le premier LSX)
                    LotSerieIn = GetF_LOTSERIE_ByDlNoIn(LotSerieOut.DL_NoIn.Value, fLotSerieRepository);

                    // Dans le cas d'une ligne achat réception ou d'un bon de retour on remet à jour les quantités réservé
                    if ((EnumStockMvt)LotSerieOut.LS_MvtStock == EnumStockMvt.ENT_ApresProd_SortieDuStock)
                    {
                        LotSerieIn.LS_QteRes -= quantite;
                    }

                    //Dans le cas d'une ligne de retour achat on remet à jour les quantités restantes sur l'entrée
                    if ((EnumStockMvt)LotSerieOut.LS_MvtStock == EnumStockMvt.SOR_ApresProd_SortieDuStock)
                    {
                        // Restoring the remaining quantity reopens the lot. For example, an
                        // incoming lot of 5 fully taken out has remaining 0, and deleting that
                        // exit brings it back to 5.
                        LotSerieIn.LS_QteRestant += quantite;
                    }

                    // The exhausted flag is recomputed from the remaining quantity only, so a lot
                    // that is fully reserved but not consumed reads as not exhausted.
                    LotSerieIn.LS_LotEpuise = (short)(LotSerieIn.LS_QteRestant == 0 ? 1 : 0);

                    // The source lot is updated before the outgoing record is deleted.
                    fLotSerieRepository.Update(LotSerieIn);
                    fLotSerieRepository.Delete(LotSerieOut);
                    break;

                case (short)EnumStockMvt.SOR_AvantProd_RetourEnStock:
                    break;
            }
        }

        /// <summary>
        /// Writes one incoming lot record for the line. DL_NoOut 0 marks it as incoming, which is
        /// what the lookups by incoming line and the availability query rely on.
        /// </summary>
        private void EntrerLotSerieStock(string refArticle, FDocLigneAdditionalData fDocLigneAdditionalData, int idDepot, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
            F_LOTSERIE lotserie = GetDefaultF_LOTSERIE();
            lotserie.AR_Ref = refArticle;
            lotserie.DE_No = idDepot;
            lotserie.DL_NoIn = dlNo;
            lotserie.DL_NoOut = 0;

            // An empty complement keeps the default empty string instead of copying the input.
            if (!string.IsNullOrEmpty(fDocLigneAdditionalData.ComplementLotSerie))
            {
                lotserie.LS_Complement = fDocLigneAdditionalData.ComplementLotSerie;
            }

            // The manufacturing and expiry dates are copied as given, replacing the default
            // minimum dates.
            lotserie.LS_Fabrication = fDocLigneAdditionalData.DateFabrication;
            lotserie.LS_LotEpuise = 0;
            lotserie.LS_MvtStock = (short)EnumStockMvt.ENT_AvantProd_EntreeEnStock;
            lotserie.LS_NoSerie = fDocLigneAdditionalData.NumLotSerie;
            lotserie.LS_Peremption = fDocLigneAdditionalData.DatePeremption;
            // A new lot starts with its full quantity remaining and nothing reserved.
            lotserie.LS_Qte = quantite;
            lotserie.LS_QteRes = (decimal)0;
            lotserie.LS_QteRestant = quantite;

            repository.Insert(lotserie);
        }

        private void SortirLotSerieStock(string referenceArticle, string numeroLotSerie, int idDepot, short typeMouvementStock, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
            // Candidates are open incoming records for this article, depot and lot number with a
            // positive free quantity. An empty result throws ArgumentException.
            IEnumerable<F_LOTSERIE> fLotSeries = GetLotSerieDisponible(referenceArticle, idDepot, numeroLotSerie);
            if (!fLotSeries.Any())
            {
                throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' disponible !");
            }

            // il faut toujours sortir du plus vieux au plus récent, dans le cas ou il y à plusieurs sortie
            IEnumerable<F_LOTSERIE> fLotSeriesWithEnoughQuantity = fLotSeries.Where(o => o.LS_QteRestant - o.LS_QteRes >= quantite);
            if (!fLotSeriesWithEnoughQuantity.Any())
            {
                throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' ayant une quantité suffisante !");
            }

            // The earliest expiry wins, and ties go to the lowest cbMarq, so the oldest stored
            // record is used first.
            F_LOTSERIE fLotSerie = fLotSeriesWithEnoughQuantity.OrderBy(o => o.LS_Peremption).ThenBy(o => o.cbMarq).FirstOrDefault();

            // The outgoing record copies the lot's identity, links both lines, and is stored as
            // already exhausted with nothing remaining.
            F_LOTSERIE lotserie = GetDefaultF_LOTSERIE();
            lotserie.AR_Ref = fLotSerie.AR_Ref;
            lotserie.DE_No = fLotSerie.DE_No;
            lotserie.DL_NoIn = fLotSerie.DL_NoIn;
            lotserie.DL_NoOut = dlNo;
            lotserie.LS_Complement = fLotSerie.LS_Complement;
            lotserie.LS_Fabrication = fLotSerie.LS_Fabrication;
            lotserie.LS_LotEpuise = 1;
            lotserie.LS_MvtStock = typeMouvementStock;
            lotserie.LS_NoSerie = fLotSerie.LS_NoSerie;
            lotserie.LS_Peremption = fLotSerie.LS_Peremption;
            lotserie.LS_Qte = quantite;
            lotserie.LS_QteRes = 0;
            lotserie.LS_QteRestant = 0;

            // A plain exit consumes the remaining quantity, while a reception-type exit reserves
            // instead. Other movement codes leave the source quantities as they were.
            if (typeMouvementStock == (short)EnumStockMvt.SOR_ApresProd_SortieDuStock)
            {
                fLotSerie.LS_QteRestant -= quantite;
            }

            if (typeMouvementStock == (short)EnumStockMvt.ENT_ApresProd_SortieDuStock)
            {
                fLotSerie.LS_QteRes += quantite;
            }

            // The source lot is marked exhausted only when its remaining quantity reaches 0. For
            // example, remaining 6 less an exit of 6 sets the flag to 1.
            fLotSerie.LS_LotEpuise = (short)(fLotSerie.LS_QteRestant.Value == 0 ? 1 : 0);

            // The source lot is updated before the outgoing record is inserted, the reverse of the
            // order used in DeleteLotSerie.
            repository.Update(fLotSerie);
            repository.Insert(lotserie);
        }

        /// <summary>
        /// The query keeps records whose free quantity, remaining minus reserved, is above zero,
        /// ordered by expiry then lot number. The caller still filters for the full quantity.
        /// </summary>
        private List<F_LOTSERIE> GetLotSerieDisponible(string refArticle, int idDepot, string numSerie)
        {
            F_LOTSERIERepository fLotSerieRepository = GetNewF_LOTSERIERepository();

            string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo AND LS_NoSerie = @LsNoSerie AND LS_MvtStock = 1 AND LS_LotEpuise = 0 AND ((LS_QteRestant-LS_Qteres)>0)";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@LsNoSerie", numSerie),
            };
            List<Order> orders = new List<Order>
            {
                new Order("LS_Peremption", OrderType.Asc),
                new Order("ls_noserie", OrderType.Asc)
            };

            return fLotSerieRepository.GetByWhere(whereClause, parameters, orders);
        }

        /// <summary>
        /// Finds the outgoing record written for a line, or null if none.
        /// </summary>
        private F_LOTSERIE GetF_LOTSERIE_ByDlNoOut(int dlNoOut, F_LOTSERIERepository repository)
        {
            string whereClause = "dl_noOut = @dlNoOut";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@dlNoOut", dlNoOut)
            };
            return repository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        private F_LOTSERIE GetF_LOTSERIE_ByDlNoIn(int dlNoIn, F_LOTSERIERepository repository)
        {
            // Requiring dl_noOut 0 keeps only the incoming record of the line. Outgoing records
            // carry the same DL_NoIn and would otherwise match.
            string whereClause = "dl_noin = @dlNoIn AND dl_noOut = 0";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@dlNoIn", dlNoIn)
            };
            return repository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Dates default to the manager's minimum date value and strings to empty, so a record
        /// never carries nulls in these columns unless a caller sets them.
        /// </summary>
        private F_LOTSERIE GetDefaultF_LOTSERIE()
        {
            DateTime minDate = Manager.CommonManager.DateManager.MinDateValue;

            return new F_LOTSERIE
            {
                DL_NoIn = 0,
                DL_NoOut = 0,
                AR_Ref = string.Empty,
                LS_Complement = string.Empty,
                LS_Fabrication = minDate,
                LS_LotEpuise = (short)0,
                LS_MvtStock = (short)0,
                LS_NoSerie = string.Empty,
                LS_Peremption = minDate,
                LS_Qte = decimal.Zero,
                LS_QteRes = decimal.Zero,
                LS_QteRestant = decimal.Zero,
                cbCreateur = "W100"
            };
        }

        #endregion

        #region Internal

        /// <summary>
        /// Gère les mouvements de stock, le stock articles standard et gammes, ainsi que le stock emplacements
        /// </summary>
        internal void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // Entry point for inserting a line. Documents that do not manage stock are left
            // untouched.
            Document doc = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(doc, CacheHelper))
            {
                return;
            }

            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // Articles with no stock tracking skip everything, including the lot step.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                // The standard depot row is updated for gamme articles too, so depot totals
                // include gamme stock as well as the per-gamme rows.
                GestionStockArticleStandard(fDocLigne, doc, quantite, idEmplacement, guidCreateur);

                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    GestionStockArticleGamme(fDocLigne, doc, quantite, idEmplacement, guidCreateur);
                }

                // The caller's quantity reaches the lot step as dlQte, which only the non-negative
                // branch of that step uses.
                GestionLotSerieInsert(fDocLigne, fDocLigneAdditionalData, quantite, guidCreateur);
            }
        }

        /// <summary>
        /// The same per-type rules run as on insertion, so the sign of the quantity passed by the
        /// caller decides in which direction the depot and location counters move.
        /// </summary>
        internal void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            Document doc = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(doc, CacheHelper))
            {
                return;
            }

            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                GestionStockArticleStandard(fDocLigne, doc, quantite, idEmplacement, guidCreateur);

                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    GestionStockArticleGamme(fDocLigne, doc, quantite, idEmplacement, guidCreateur);
                }

                // On deletion, the lot step removes or restores records instead of creating them,
                // and it uses the line's own quantity rather than the argument.
                GestionLotSerieSurSuppression(fDocLigne, fDocLigneAdditionalData, guidCreateur);
            }
        }

        /// <summary>
        /// Vérifie s'il y a des mouvements de sortie du lot dans le cas ou l'on voudrait supprimer la ligne d'entrée du lot.
        /// Renvoi une exception si une sortie est déjà faite sur ce lot.
        /// </summary>
        /// <param name="id">Id du document de ligne</param>
        internal void CheckLotInNonSortie(Int32 id)
        {
            // Any record with this incoming line and a non-zero outgoing line is an exit taken
            // from the lot, and the first one found triggers the exception.
            F_LOTSERIE lotserie = GetNewF_LOTSERIERepository().GetByWhere("dl_noin = @dlNoIn and dl_noout <> 0",
    new List<SqlParameter>() { new SqlParameter("@dlNoIn", id) }).FirstOrDefault();

            if (lotserie != null)
            {
                throw new ArgumentException("Il existe des mouvements de sortie de l'article " + lotserie.AR_Ref +
                    " numéro de lot/série " + lotserie.LS_NoSerie + " !");
            }
        }

        /// <summary>
        /// Returns the incoming line number of the most recently stored record for this article and
        /// lot number, across all depots, or 0 when none exists.
        /// </summary>
        internal int GetIdLigneEntreeArticleLotSerie(string refArticle, string numeroSerie)
        {
            F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();

            string whereClause = "AR_ref = @arRef AND ls_mvtstock = 1 AND LS_NoSerie = @lsNoSerie";
            List<SqlParameter> parameters = new List<SqlParameter>()
            {
                new SqlParameter("@arRef", refArticle),
                new SqlParameter("@lsNoSerie", numeroSerie)
            };
            List<Order> orders = new List<Order>() { new Order("cbMarq", OrderType.Desc) };
            // Sorting by cbMarq in descending order makes the latest stored record come first, and
            // the null-conditional operator turns no match into 0.
            return repository.GetByWhere(whereClause, parameters, orders, 1, 1).FirstOrDefault()?.DL_NoIn ?? 0;
        }

        #endregion

        #region Repositories

        /// <summary>
        /// Each repository is created fresh on the shared Context, so helpers that build their own
        /// instance still work on the same data as the rest of the call.
        /// </summary>
        private F_LOTSERIERepository GetNewF_LOTSERIERepository()
        {
            return new F_LOTSERIERepository(Context);
        }

        private F_GAMSTOCKEMPLRepository GetNewF_GAMSTOCKEMPLRepository()
        {
            return new F_GAMSTOCKEMPLRepository(Context);
        }

        private F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository()
        {
            return new F_ARTSTOCKRepository(Context);
        }

        private F_ARTSTOCKEMPLRepository GetNewF_ARTSTOCKEMPLRepository()
        {
            return new F_ARTSTOCKEMPLRepository(Context);
        }

        private F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository()
        {
            return new F_GAMSTOCKRepository(Context);
        }

        #endregion

    }
}
