/*
 * Posts the stock effect of a document line. Two kinds of row are read or created and then
 * adjusted by document type and provenance: the per-depot article row (F_ARTSTOCK) and the
 * per-depot row keyed by AG_No1 and AG_No2 (F_GAMSTOCK). Their per-bin rows are adjusted too when
 * bin stock applies. Each row is then inserted or updated according to its cbMarq. GestionStock
 * and GestionStockSurSuppression are the entry points; both gate on the document and the article,
 * then run the article path, the gamme path for standard articles, and finally the batch/serial
 * path. Batch entries are F_LOTSERIE rows carrying DL_NoIn. Exits add a paired row carrying
 * DL_NoOut and consume or reserve the entry's quantity, and deleting a line undoes that. Every
 * repository here is built over the inherited Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    /// <summary>
    /// Holds no per-call state besides CacheHelper. Each public call reads its rows, mutates them
    /// in memory and writes them back before moving to the next table, so nothing is carried
    /// between calls.
    /// </summary>
    internal class DocumentLigneStockHelper : AbstractSageManagerable
    {
        /// <summary>
        /// The manager goes to the base class, which supplies the Context used by every repository
        /// and the Manager used for DateManager. The cache helper is kept for all lookups.
        /// </summary>
        public DocumentLigneStockHelper(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            CacheHelper = cacheHelper;
        }

        /// <summary>
        /// Source of every document, article, depot, bin, internal-document setting and rounding
        /// rule (Arrondis) used below. It is set once in the constructor and never replaced.
        /// </summary>
        private ICacheHelper CacheHelper { get; set; }

        #region Gestion Article Standard

        /// <summary>
        /// Updates the depot-level article row, then, if the document type and the article's
        /// tracking call for it, the matching per-bin row. The depot row is always written first
        /// and stands on its own: the bin step re-reads the article and never rolls back the depot
        /// change. A null DE_No on the line is treated as depot 0.
        /// </summary>
        private void GestionStockArticleStandard(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // GetValueOrDefault turns a line without a depot into depot 0, and that 0 is used both
            // for the lookup and for a newly created row.
            int idDepot = fDocLigne.DE_No.GetValueOrDefault();
            
            F_ARTSTOCK fArtStock = GetF_ARTSTOCK(fDocLigne.AR_Ref, idDepot);
            // When no row exists for this article and depot, a zeroed row is built. It stays in
            // memory until CreateOrUpdate inserts it, because cbMarq is still 0.
            if (fArtStock == null)
            {
                fArtStock = GetNewF_ARTSTOCK();

                fArtStock.AR_Ref = fDocLigne.AR_Ref;
                fArtStock.DE_No = idDepot;

                // The depot must be known to CacheHelper, since its IdEmplacementDefaut becomes
                // the new row's main bin and is later the fallback bin for lines without one.
                Depot depot = CacheHelper.GetDepot(idDepot);
                fArtStock.DP_NoPrincipal = depot.IdEmplacementDefaut;

                // The creator is only stamped on a new row, so updating an existing row keeps
                // whoever created it.
                fArtStock.cbCreationUser = guidCreateur;
            }

            // The bin is looked up with the bin id as passed, before any fallback to the main bin,
            // so a line with bin 0 is classified by whatever CacheHelper returns for bin 0.
            Emplacement emplacement = CacheHelper.GetEmplacement(fArtStock.DE_No, idEmplacement);

            // Every pass marks the row as moved, including the first insert, where
            // GetNewF_ARTSTOCK had left it at 0.
            fArtStock.AS_Mouvemente = 1;

            // Without a known bin, the line counts as Standard, so none of the Contrôle branches
            // in the setters touch the quantity-to-inspect counters.
            TypeEmplacement typeEmplacement = TypeEmplacement.Standard;
            if (emplacement != null)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }

            // Quantité Stock
            SetQuantiteEtMontantStock(fArtStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);

            // Written before the bin row so the depot total is stored even when the bin step is
            // skipped or fails later.
            CreateOrUpdate(fArtStock);
            
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            
            // Bin-level stock depends on both the document type and the article's TypeSuiviStock;
            // when it is false, only the depot row changes.
            bool doitGereStockEmplacement = DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument,
                article.TypeSuiviStock, CacheHelper);
            
            if (doitGereStockEmplacement)
            {
                // A bin of 0 means the line gave none, and the row's DP_NoPrincipal is used
                // instead. typeEmplacement was already decided from the original 0, so the
                // Contrôle rules still follow that first lookup and not the main bin.
                if (idEmplacement == 0)
                {
                    idEmplacement = fArtStock.DP_NoPrincipal.HasValue ? fArtStock.DP_NoPrincipal.Value : 0;
                }

                // Bin rows are keyed by article, depot and bin, so each bin of a depot keeps its
                // own quantities.
                F_ARTSTOCKEMPL fArtStockEmpl = GetF_ARTSTOCKEMPL(fDocLigne.AR_Ref, idDepot, idEmplacement);
                if (fArtStockEmpl == null)
                {
                    // A new bin row copies its article and depot from the depot row just written,
                    // which for a new depot row are the line's AR_Ref and the GetValueOrDefault
                    // depot.
                    fArtStockEmpl = GetNewF_ARTSTOCKEMPL();

                    fArtStockEmpl.AR_Ref = fArtStock.AR_Ref;
                    fArtStockEmpl.DE_No = fArtStock.DE_No;
                    fArtStockEmpl.DP_No = idEmplacement;

                    fArtStockEmpl.cbCreationUser = guidCreateur;
                }

                // Only quantities change at bin level; stock value is held on the depot row alone.
                SetQuantite(fArtStockEmpl, document, quantite, typeEmplacement);

                CreateOrUpdate(fArtStockEmpl);
            }
        }
        #endregion

        #region gestion article standard (gamme)

        /// <summary>
        /// Mirrors GestionStockArticleStandard for the F_GAMSTOCK table, keyed additionally by
        /// AG_No1 and AG_No2. The lookups use .Value on DE_No, AG_No1 and AG_No2, so the line must
        /// carry all three; a null one throws InvalidOperationException before any row is touched.
        /// Unlike the article path, AS_Mouvemente has no counterpart here.
        /// </summary>
        private void GestionStockArticleGamme(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // The four-part key means each AG_No1/AG_No2 pair of an article in a depot has its own
            // stock row.
            F_GAMSTOCK fGamStock = GetF_GAMSTOCK(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value);
            if (fGamStock == null)
            {
                fGamStock = GetNewF_GAMSTOCK();

                fGamStock.AR_Ref = fDocLigne.AR_Ref;
                fGamStock.AG_No1 = fDocLigne.AG_No1;
                fGamStock.AG_No2 = fDocLigne.AG_No2;
                // DE_No already had to be non-null for the lookup above, so GetValueOrDefault here
                // yields the same depot id.
                fGamStock.DE_No = fDocLigne.DE_No.GetValueOrDefault();

                // As for the article row, the depot must be known so that its default bin becomes
                // DP_NoPrincipal.
                Depot depot = CacheHelper.GetDepot(fGamStock.DE_No);
                fGamStock.DP_NoPrincipal = depot.IdEmplacementDefaut;

                fGamStock.cbCreationUser = guidCreateur;
            }

            // The bin type comes from the bin passed in, before the fallback below, as on the
            // article path.
            Emplacement emplacement = CacheHelper.GetEmplacement(fGamStock.DE_No, idEmplacement);

            TypeEmplacement typeEmplacement = TypeEmplacement.Standard;
            if (emplacement != null)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }

            // Resolves to the F_GAMSTOCK overload, whose value rules differ from the article
            // overload for normal purchase invoices and stock exits.
            SetQuantiteEtMontantStock(fGamStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);

            // Rounds GS_MontSto and inserts or updates depending on cbMarq.
            CreateOrUpdate(fGamStock);

            // Same test as on the article path, so gamme bin rows are kept exactly when article
            // bin rows are.
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            
            bool doitGereStockEmplacement = DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument,
                article.TypeSuiviStock, CacheHelper);
            
            if (doitGereStockEmplacement)
            {
                if (idEmplacement == 0)
                {
                    // A line without a bin falls back to the main bin of the variant row, or to 0
                    // when that main bin is null.
                    idEmplacement = fGamStock.DP_NoPrincipal.HasValue ? fGamStock.DP_NoPrincipal.Value : 0;
                }

                // Bin rows of this table are keyed by article, depot, both AG_No values and bin.
                F_GAMSTOCKEMPL fGamStockEmpl = GetF_GAMSTOCKEMPL(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value, idEmplacement);
                if (fGamStockEmpl == null)
                {
                    fGamStockEmpl = GetNewF_GAMSTOCKEMPL();

                    fGamStockEmpl.AR_Ref = fDocLigne.AR_Ref;
                    fGamStockEmpl.DE_No = fDocLigne.DE_No.GetValueOrDefault();
                    fGamStockEmpl.AG_No1 = fDocLigne.AG_No1;
                    fGamStockEmpl.AG_No2 = fDocLigne.AG_No2;
                    fGamStockEmpl.DP_No = idEmplacement;

                    fGamStockEmpl.cbCreationUser = guidCreateur;
                }

                // Resolves to the F_GAMSTOCKEMPL overload, which changes GE_ quantities only.
                SetQuantite(fGamStockEmpl, document, quantite, typeEmplacement);

                CreateOrUpdate(fGamStockEmpl);
            }
        }
        #endregion

        #region Lot et Série

        /// <summary>
        /// Creates the F_LOTSERIE rows for a lot- or serial-tracked line. The direction is chosen
        /// by the sign of the line's own DL_Qte. A negative DL_Qte is handled from document type
        /// and provenance using its absolute value. Otherwise DL_MvtStock picks entry or exit, and
        /// the quantity used is dlQte. All other tracking types return without writing.
        /// </summary>
        private void GestionLotSerieInsert(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal dlQte, Guid? guidCreateur)
        {
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // Articles not tracked by lot or serial have no F_LOTSERIE rows, so nothing more is
            // done.
            if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                return;
            }

            // DO_Type is cast to TypeDocument here, whereas GestionStock passes it to GetDocument
            // directly.
            Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
            // For documents that do not manage lot numbers, a line is still processed only when it
            // carries a number and its type does not forbid one. Otherwise it is left to the other
            // path noted below.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
            {
                if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
                {
                    return;
                }

                // Dans ces cas là, c'est géré dans la gestion des numéros de série
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                {
                    return;
                }
            }

            // One repository instance is shared by the entry or exit call below. The other values
            // are read from the line once. DL_No uses .Value, so the line must already have its
            // number.
            F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();
            decimal quantite = fDocLigne.DL_Qte.GetValueOrDefault();
            int idDepot = fDocLigne.DE_No.GetValueOrDefault();
            short typeMouvementStock = fDocLigne.DL_MvtStock.GetValueOrDefault();
            int dlNo = fDocLigne.DL_No.Value;

            // Only Serialise and ParLot have a case; other values fall out of the switch and write
            // nothing.
            switch (article.TypeSuiviStock)
            {
                case TypeSuiviStock.Serialise:
                case TypeSuiviStock.ParLot:
                    #region Gestion les appelles spécifiques appellés par le Manager
                    // Example: a sales delivery line with DL_Qte -3 reaches the else branch below
                    // and creates an entry row of 3, since every call here passes
                    // Math.Abs(quantite).
                    if (quantite < 0) // Appel généré par le DoitEmplacement
                    {
                        // For return invoices, a purchase invoice takes the batch out and a
                        // sales invoice puts it back.
                        if (document.Provenance == ProvenanceDocument.FactureDeRetour)
                        {
                            if (document.TypeDocument == TypeDocument.FactureAchat)
                            {
                                SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, idDepot, typeMouvementStock, dlNo, Math.Abs(quantite), repository, guidCreateur);
                            }
                            if (document.TypeDocument == TypeDocument.FactureVente)
                            {
                                EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, dlNo, Math.Abs(quantite), repository, guidCreateur);
                            }
                        }
                        else
                        {
                            // A delivery note or a normal sales invoice line with a negative
                            // quantity puts the batch back into stock.
                            if (document.TypeDocument == TypeDocument.BonDeLivraisonVente || (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.Normale))
                            {
                                EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, dlNo, Math.Abs(quantite), repository, guidCreateur);
                            }
                            // A purchase delivery note or a normal purchase invoice with a negative
                            // quantity takes the batch out of stock.
                            if (document.TypeDocument == TypeDocument.BonDeLivraisonAchat || (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale))
                            {
                                SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, idDepot, typeMouvementStock, dlNo, Math.Abs(quantite), repository, guidCreateur);
                            }
                        }
                    }
                    else // L'appel viens forcement de l'utilisateur
                    {
                        // A positive quantity on a return invoice is not accepted and stops
                        // the line with an exception.
                        if (document.Provenance == ProvenanceDocument.FactureDeRetour)
                        {
                            throw new System.ApplicationException();
                        }

                        // DL_MvtStock is nullable; a null, or any value other than 1, 0 or 3,
                        // matches no case and the line creates no batch row.
                        switch (fDocLigne.DL_MvtStock)
                        {
                            case 1:
                                // An entry always records a positive quantity: dlQte -4 and 4 both
                                // create an entry row of 4.
                                EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, fDocLigne.DE_No.Value, fDocLigne.DL_No.Value, Math.Abs(dlQte), repository, guidCreateur);
                                break;
                            case 0:
                            case 3:
                                // Exits pass dlQte with its sign and the line's movement type.
                                // SortirLotSerieStock then either consumes remaining quantity (3)
                                // or reserves it (0).
                                SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, fDocLigne.DE_No.Value, fDocLigne.DL_MvtStock.Value, fDocLigne.DL_No.Value, dlQte, repository, guidCreateur);
                                break;
                        }
                    }
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Undoes the batch rows of a line being deleted. It uses the same gates as
        /// GestionLotSerieInsert and hands the line's number, movement type and absolute quantity
        /// to DeleteLotSerie. DL_No, DL_MvtStock and DL_Qte must all have values, as .Value is read
        /// on each.
        /// </summary>
        private void GestionLotSerieSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, Guid? guidCreateur)
        {
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                return;
            }
            
            Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
            {
                if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
                {
                    return;
                }

                // Dans ces cas là, c'est géré dans la gestion des numéros de série
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                {
                    return;
                }
            }

            F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();

            switch (article.TypeSuiviStock)
            {
                case TypeSuiviStock.Serialise:
                case TypeSuiviStock.ParLot:
                    // Math.Abs makes the quantity positive whatever the line's sign, so
                    // DeleteLotSerie restores the same amount that was consumed or reserved.
                    DeleteLotSerie(fDocLigne.DL_No.Value, fDocLigne.DL_MvtStock.Value, Math.Abs(fDocLigne.DL_Qte.Value), repository);
                    break;
            }
        }
        #endregion

        #region F_ARTSTOCK

        /// <summary>
        /// Returns the single article-depot row, or null when none exists yet. The parameters keep
        /// the article reference out of the SQL text.
        /// </summary>
        private F_ARTSTOCK GetF_ARTSTOCK(string refArticle, int idDepot)
        {
            F_ARTSTOCKRepository repository = GetNewF_ARTSTOCKRepository();

            string where = "AR_Ref = @ArRef AND DE_No = @DeNo";
            List<System.Data.SqlClient.SqlParameter> people = new List<System.Data.SqlClient.SqlParameter> {
                                      new System.Data.SqlClient.SqlParameter("@ArRef", refArticle) ,
                                      new System.Data.SqlClient.SqlParameter("@DeNo", idDepot)
                };

            // FirstOrDefault takes the first match and yields null when the article has no row in
            // that depot.
            return repository.GetByWhere(where, people).FirstOrDefault();
        }

        /// <summary>
        /// Persists an article-depot row. A null row is ignored. The stock value is rounded first,
        /// and cbMarq decides between insert and update.
        /// </summary>
        private void CreateOrUpdate(F_ARTSTOCK fArtStock)
        {
            if (fArtStock == null)
            {
                return;
            }

            // A null AS_MontSto is stored as 0, and the value is rounded to the amount precision
            // with decimal.Round's default midpoint-to-even rule. With 2 decimals, 12.3456 becomes
            // 12.35, and 0.125 becomes 0.12.
            fArtStock.AS_MontSto = decimal.Round(fArtStock.AS_MontSto.GetValueOrDefault(), CacheHelper.Arrondis.NombreDecimalesMontant);

            F_ARTSTOCKRepository repository = GetNewF_ARTSTOCKRepository();

            // A cbMarq of 0 is taken as a row not yet stored; rows read from the repository carry
            // their own cbMarq and are updated.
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
        /// Applies one line to an article-depot row according to document type and, for invoices,
        /// provenance. Stock value moves by the quantity times the average cost (cmup) or by the
        /// line's net amount (montantHT). Each case adds or subtracts the signed quantite, so a
        /// negative line reverses the usual direction. quantite must be non-zero, because the sign
        /// is computed by dividing by it and 0 throws DivideByZeroException.
        /// </summary>
        private void SetQuantiteEtMontantStock(F_ARTSTOCK fartStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
        {
            // Yields 1 for a positive quantity and -1 for a negative one. For -2.5 it is 2.5 /
            // -2.5 = -1.
            int signe = Decimal.ToInt32(Math.Abs(quantite) / quantite);
            // Worked value: quantite 3 and cmup 1.3333 with 2 amount decimals give 3.9999, rounded
            // to 4.00. montant keeps the sign of quantite.
            decimal montant = Decimal.Round(quantite * cmup, CacheHelper.Arrondis.NombreDecimalesMontant);

            // Document types with no case below leave the row unchanged.
            switch (document.TypeDocument)
            {
                // Mouvement Sortie
                case TypeDocument.FactureVente:
                    {
                        // Provenances other than Normale and FactureDeRetour change nothing on a
                        // sales invoice.
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                                // A normal sales invoice takes stock out at average cost. A line
                                // of 5 at cmup 8.00 lowers quantity by 5 and value by 40.00.
                                fartStock.AS_QteSto = fartStock.AS_QteSto - quantite;
                                fartStock.AS_MontSto = fartStock.AS_MontSto - montant;
                                break;
                            case ProvenanceDocument.FactureDeRetour:
                                fartStock.AS_QteSto = fartStock.AS_QteSto - quantite;
                                fartStock.AS_MontSto = fartStock.AS_MontSto - montant;

                                // Only return invoices also adjust the quantity to inspect, and
                                // only when the bin is of type Contrôle.
                                if (typeEmplacement == TypeEmplacement.Contrôle)
                                {
                                    fartStock.AS_QteAControler = fartStock.AS_QteAControler - quantite;
                                }

                                break;
                        }

                        break;
                    }

                // Mouvement Entrée
                case TypeDocument.FactureAchat:
                    {
                        // Provenances other than the three handled here leave a purchase invoice
                        // without effect on this row.
                        switch (document.Provenance)
                        {
                            // A credit-note purchase invoice only adds value; its quantity is not
                            // posted to stock at this level.
                            case ProvenanceDocument.FactureAvoir:
                                fartStock.AS_MontSto = fartStock.AS_MontSto + montantHT;

                                break;
                            case ProvenanceDocument.Normale:
                                decimal cmupUnitaire = decimal.Round(montantHT / quantite, CacheHelper.Arrondis.NombreDecimalesPrix);
                                // montant is recomputed here without rounding, as cmup times
                                // quantite. Example: 3 × 1.3333 adds 3.9999, and the total is
                                // rounded only when CreateOrUpdate writes the row.
                                montant = cmup * quantite;

                                fartStock.AS_QteSto = fartStock.AS_QteSto + quantite;
                                fartStock.AS_MontSto = fartStock.AS_MontSto + montant;

                                if (typeEmplacement == TypeEmplacement.Contrôle)
                                {
                                    fartStock.AS_QteAControler = fartStock.AS_QteAControler + quantite;
                                }

                                break;
                            case ProvenanceDocument.FactureDeRetour:
                                // A purchase return invoice adds the signed quantity and its cmup
                                // value, so its effect on stock follows the sign of the line.
                                fartStock.AS_QteSto = fartStock.AS_QteSto + quantite;
                                fartStock.AS_MontSto = fartStock.AS_MontSto + montant;

                                break;
                        }

                        break;
                    }

                // A sales order only adds to the reserved quantity; stock and value are
                // unchanged.
                case TypeDocument.BonDeCommandeVente:
                    {
                        fartStock.AS_QteRes = fartStock.AS_QteRes + quantite;

                        break;
                    }

                case TypeDocument.PreparationDeLivraisonVente:
                    {
                        // A delivery preparation only raises the prepared quantity; stock and
                        // value stay as they are.
                        fartStock.AS_QtePrepa = fartStock.AS_QtePrepa + quantite;

                        break;
                    }

                // Moins de stock value
                case TypeDocument.BonAvoirAchat:
                    {
                        // A supplier credit note only revalues the stock: the quantity is left untouched and
                        // the value moves against the sign of the line, so a positive line lowers
                        // the value by the net amount and a negative line raises it.
                        fartStock.AS_MontSto = fartStock.AS_MontSto - (signe * montantHT);

                        break;
                    }

                // Sortir du stock
                case TypeDocument.BonDeRetourAchat:
                    {
                        // A purchase return takes the quantity out at average cost; Contrôle bins
                        // are not touched.
                        fartStock.AS_QteSto = fartStock.AS_QteSto - quantite;
                        fartStock.AS_MontSto = fartStock.AS_MontSto - montant;

                        break;
                    }

                // Sortir du stock
                case TypeDocument.BonDeLivraisonVente:
                    {
                        // A sales delivery takes stock out at average cost. 5 units at cmup 8.00
                        // lower quantity by 5 and value by 40.00, while a negative line puts them
                        // back.
                        fartStock.AS_QteSto = fartStock.AS_QteSto - quantite;
                        fartStock.AS_MontSto = fartStock.AS_MontSto - montant;

                        break;
                    }

                // Entrer en stock
                case TypeDocument.BonDeRetourVente:
                    {
                        // A sales return re-enters stock at average cost; into a Contrôle bin, the
                        // same quantity is also counted as to be inspected.
                        fartStock.AS_QteSto = fartStock.AS_QteSto + quantite;
                        fartStock.AS_MontSto = fartStock.AS_MontSto + montant;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                        {
                            fartStock.AS_QteAControler = fartStock.AS_QteAControler + quantite;
                        }

                        break;
                    }

                // Entrer en stock
                case TypeDocument.BonDeLivraisonAchat:
                    {
                        // A purchase delivery enters stock at average cost, with the same Contrôle
                        // rule as a sales return.
                        fartStock.AS_QteSto = fartStock.AS_QteSto + quantite;
                        fartStock.AS_MontSto = fartStock.AS_MontSto + montant;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                        {
                            fartStock.AS_QteAControler = fartStock.AS_QteAControler + quantite;
                        }

                        break;
                    }

                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    {
                        // Purchase orders and their preparations both add to the ordered quantity
                        // only; stock and value are unchanged.
                        fartStock.AS_QteCom = fartStock.AS_QteCom + quantite;

                        break;
                    }

                case TypeDocument.MouvementEntreeStock:
                    {
                        // Stock entries value the stock at the line's net amount rather than
                        // at the average cost, and signe makes a negative line take that amount
                        // back out.
                        fartStock.AS_MontSto = fartStock.AS_MontSto + (signe * montantHT);
                        // The quantity moves with the line's sign, so a line of -2 lowers stock by
                        // 2 and, through signe, lowers the value by montantHT's size with the sign
                        // of montantHT.
                        fartStock.AS_QteSto = fartStock.AS_QteSto + quantite;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                        {
                            // Entries into a Contrôle bin are also counted as to be inspected.
                            fartStock.AS_QteAControler = fartStock.AS_QteAControler + quantite;
                        }

                        break;
                    }

                case TypeDocument.MouvementDeSortieStock:
                    {
                        // montant already carries the quantity's sign; for -2 × 10.00, montant is
                        // -20.00 and the value rises by 20.00 as the quantity does.
                        fartStock.AS_MontSto = fartStock.AS_MontSto - montant;
                        // Quantity and average-cost value move together, so a line of 2 at cmup
                        // 10.00 removes 2 units and 20.00.
                        fartStock.AS_QteSto = fartStock.AS_QteSto - quantite;

                        break;
                    }

                // Mouvement de stock en fonction du Type de document
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        // Internal documents have no fixed direction; the setting for this
                        // document type decides, and any other TypeMouvementStockDocInterne leaves
                        // the row unchanged.
                        DocumentInterneInfo documentInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);

                        switch (documentInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                // Internal entries and exits move value at average cost, not at
                                // montantHT as MouvementEntreeStock does.
                                fartStock.AS_MontSto = fartStock.AS_MontSto + montant;
                                fartStock.AS_QteSto = fartStock.AS_QteSto + quantite;
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                fartStock.AS_MontSto = fartStock.AS_MontSto - montant;
                                fartStock.AS_QteSto = fartStock.AS_QteSto - quantite;
                                break;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Builds an all-zero article-depot row. The caller sets AR_Ref, DE_No, DP_NoPrincipal and
        /// cbCreationUser, and raises AS_Mouvemente to 1. cbMarq is left unset so CreateOrUpdate
        /// treats the row as new.
        /// </summary>
        private F_ARTSTOCK GetNewF_ARTSTOCK()
        {
            return new F_ARTSTOCK()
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
                AS_Mouvemente = 0,
            };
        }
        #endregion

        #region F_GAMSTOCK

        /// <summary>
        /// Returns the row for one article, depot and AG_No1/AG_No2 pair, or null when that
        /// combination has no stock row yet.
        /// </summary>
        private F_GAMSTOCK GetF_GAMSTOCK(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2)
        {
            F_GAMSTOCKRepository repository = GetNewF_GAMSTOCKRepository();

            string where = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2";
            List<System.Data.SqlClient.SqlParameter> people = new List<System.Data.SqlClient.SqlParameter> {
                                      new System.Data.SqlClient.SqlParameter("@ArRef", refArticle) ,
                                      new System.Data.SqlClient.SqlParameter("@DeNo", idDepot) ,
                                      new System.Data.SqlClient.SqlParameter("@AgNo1", idGammeArticle1),
                                      new System.Data.SqlClient.SqlParameter("@AgNo2", idGammeArticle2)
                                  };

            return repository.GetByWhere(where, people).FirstOrDefault();
        }

        /// <summary>
        /// Same steps as the article-depot CreateOrUpdate: skip null, round GS_MontSto to the
        /// amount precision with a null counting as 0, then insert when cbMarq is 0 or else update.
        /// </summary>
        private void CreateOrUpdate(F_GAMSTOCK fgamStock)
        {
            if (fgamStock == null)
            {
                return;
            }

            fgamStock.GS_MontSto = decimal.Round(fgamStock.GS_MontSto.GetValueOrDefault(), CacheHelper.Arrondis.NombreDecimalesMontant);

            F_GAMSTOCKRepository repository = GetNewF_GAMSTOCKRepository();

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
        /// Mirrors the article-depot overload on the GS_ fields with the same cases and signs. Two
        /// cases value differently: a normal purchase invoice uses a rounded unit price from
        /// montantHT, and a stock exit uses signe × montantHT instead of average cost. quantite
        /// must be non-zero here as well.
        /// </summary>
        private void SetQuantiteEtMontantStock(F_GAMSTOCK fGamStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
        {
            int signe = Decimal.ToInt32(Math.Abs(quantite) / quantite);
            decimal montant = Decimal.Round(quantite * cmup, CacheHelper.Arrondis.NombreDecimalesMontant);

            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                    {
                        // A sales order only raises the reserved quantity of this row.
                        fGamStock.GS_QteRes = fGamStock.GS_QteRes + quantite;

                        break;
                    }

                case TypeDocument.PreparationDeLivraisonVente:
                    {
                        fGamStock.GS_QtePrepa = fGamStock.GS_QtePrepa + quantite;

                        break;
                    }

                // Sortir du stock
                case TypeDocument.BonDeRetourAchat:
                    {
                        // Returns to the supplier and sales deliveries take the quantity out at
                        // average cost, like the article-depot overload.
                        fGamStock.GS_QteSto = fGamStock.GS_QteSto - quantite;
                        fGamStock.GS_MontSto = fGamStock.GS_MontSto - montant;

                        break;
                    }

                case TypeDocument.BonDeLivraisonVente:
                    {
                        fGamStock.GS_QteSto = fGamStock.GS_QteSto - quantite;
                        fGamStock.GS_MontSto = fGamStock.GS_MontSto - montant;

                        break;
                    }

                case TypeDocument.FactureVente:
                    {
                        // Sales invoices follow the same provenance rules as the article-depot
                        // overload, with the Contrôle adjustment on returns only.
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                                fGamStock.GS_QteSto = fGamStock.GS_QteSto - quantite;
                                fGamStock.GS_MontSto = fGamStock.GS_MontSto - montant;
                                break;
                            case ProvenanceDocument.FactureDeRetour:
                                fGamStock.GS_QteSto = fGamStock.GS_QteSto - quantite;
                                fGamStock.GS_MontSto = fGamStock.GS_MontSto - montant;

                                if (typeEmplacement == TypeEmplacement.Contrôle)
                                {
                                    fGamStock.GS_QteAControler = fGamStock.GS_QteAControler - quantite;
                                }

                                break;
                        }

                        break;
                    }

                case TypeDocument.FactureAchat:
                    {
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                                // Example: montantHT 100.00 over 3 units with 2 price decimals
                                // gives a unit price of 33.33, so montant becomes 33.33 × 3 × 1 =
                                // 99.99 rather than the cmup-based value.
                                decimal cmupUnitaire = decimal.Round(montantHT / quantite, CacheHelper.Arrondis.NombreDecimalesPrix);
                                montant = cmupUnitaire * quantite * signe;

                                fGamStock.GS_QteSto = fGamStock.GS_QteSto + quantite;
                                fGamStock.GS_MontSto = fGamStock.GS_MontSto + montant;

                                if (typeEmplacement == TypeEmplacement.Contrôle)
                                {
                                    fGamStock.GS_QteAControler = fGamStock.GS_QteAControler + quantite;
                                }

                                break;
                            case ProvenanceDocument.FactureDeRetour:
                                fGamStock.GS_QteSto = fGamStock.GS_QteSto + quantite;
                                fGamStock.GS_MontSto = fGamStock.GS_MontSto + montant;

                                break;
                            case ProvenanceDocument.FactureAvoir:
                                // A credit-note purchase invoice adds only montantHT to the value,
                                // leaving the quantity unchanged.
                                fGamStock.GS_MontSto = fGamStock.GS_MontSto + montantHT;

                                break;
                        }

                        break;
                    }

                case TypeDocument.BonAvoirAchat:
                    {
                        // As on the article row, a supplier credit note moves value against the
                        // line's sign without touching the quantity.
                        fGamStock.GS_MontSto = fGamStock.GS_MontSto - (signe * montantHT);

                        break;
                    }

                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    {
                        // Ordered quantity only, shared by purchase orders and their preparations.
                        fGamStock.GS_QteCom = fGamStock.GS_QteCom + quantite;

                        break;
                    }

                // Entrer en stock
                case TypeDocument.BonDeRetourVente:
                    {
                        fGamStock.GS_QteSto = fGamStock.GS_QteSto + quantite;
                        fGamStock.GS_MontSto = fGamStock.GS_MontSto + montant;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                        {
                            fGamStock.GS_QteAControler = fGamStock.GS_QteAControler + quantite;
                        }

                        break;
                    }

                // Entrer en stock
                case TypeDocument.BonDeLivraisonAchat:
                    {
                        fGamStock.GS_QteSto = fGamStock.GS_QteSto + quantite;
                        fGamStock.GS_MontSto = fGamStock.GS_MontSto + montant;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                        {
                            fGamStock.GS_QteAControler = fGamStock.GS_QteAControler + quantite;
                        }

                        break;
                    }

                case TypeDocument.MouvementEntreeStock:
                    {
                        // Entries are valued at the line's net amount with the line's sign. A line
                        // of 4 with montantHT 60.00 adds 4 units and 60.00.
                        fGamStock.GS_MontSto = fGamStock.GS_MontSto + (signe * montantHT);
                        fGamStock.GS_QteSto = fGamStock.GS_QteSto + quantite;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                        {
                            fGamStock.GS_QteAControler = fGamStock.GS_QteAControler + quantite;
                        }

                        break;
                    }

                case TypeDocument.MouvementDeSortieStock:
                    {
                        // Exits here are valued at the net amount too. A line of 2 with montantHT
                        // 50.00 removes 2 units and 50.00, where the article overload would use
                        // average cost.
                        fGamStock.GS_MontSto = fGamStock.GS_MontSto - (signe * montantHT);
                        fGamStock.GS_QteSto = fGamStock.GS_QteSto - quantite;

                        break;
                    }

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        // The internal document's setting picks entry or exit; the value moves at
                        // average cost in both.
                        DocumentInterneInfo documentInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);

                        switch (documentInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                fGamStock.GS_MontSto = fGamStock.GS_MontSto + montant;
                                fGamStock.GS_QteSto = fGamStock.GS_QteSto + quantite;
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                fGamStock.GS_MontSto = fGamStock.GS_MontSto - montant;
                                fGamStock.GS_QteSto = fGamStock.GS_QteSto - quantite;
                                break;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Builds an all-zero gamme-depot row. The caller overwrites AR_Ref, DE_No, both AG_No
        /// values, DP_NoPrincipal and cbCreationUser before it is inserted.
        /// </summary>
        private F_GAMSTOCK GetNewF_GAMSTOCK()
        {
            return new F_GAMSTOCK()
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
        }
        #endregion

        #region  F_ARTSTOCKEMPL

        /// <summary>
        /// Returns the bin row for one article, depot and bin, or null when the article has never
        /// been stocked in that bin.
        /// </summary>
        private F_ARTSTOCKEMPL GetF_ARTSTOCKEMPL(string refArticle, int idDepot, int idEmplacement)
        {
            F_ARTSTOCKEMPLRepository repository = GetNewF_ARTSTOCKEMPLRepository();

            string where = "AR_Ref = @ArRef AND DE_NO = @DeNo AND DP_NO = @DpNo";
            List<System.Data.SqlClient.SqlParameter> people = new List<System.Data.SqlClient.SqlParameter> {
                                      new System.Data.SqlClient.SqlParameter("@arRef", refArticle) ,
                                      new System.Data.SqlClient.SqlParameter("@DeNo", idDepot) ,
                                      new System.Data.SqlClient.SqlParameter("@DpNo", idEmplacement)
                };

            return repository.GetByWhere(where, people).FirstOrDefault();
        }

        /// <summary>
        /// Bin rows hold no amounts, so nothing is rounded. cbMarq alone picks insert or update.
        /// </summary>
        private void CreateOrUpdate(F_ARTSTOCKEMPL fartStockEmpl)
        {
            if (fartStockEmpl == null)
            {
                return;
            }

            F_ARTSTOCKEMPLRepository repository = GetNewF_ARTSTOCKEMPLRepository();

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
        /// Applies a line's quantity to an article bin row. Most document types follow the
        /// depot-level rules, but there is no amount and no reserved or ordered quantity at this
        /// level. Sales and purchase orders, supplier credit notes and credit-note invoices have no
        /// case and leave the bin row unchanged.
        /// </summary>
        private void SetQuantite(F_ARTSTOCKEMPL fArtStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
        {
            switch (document.TypeDocument)
            {
                // A delivery preparation raises the bin's prepared quantity as it does at depot
                // level.
                case TypeDocument.PreparationDeLivraisonVente:
                    fArtStockEmpl.AE_QtePrepa = fArtStockEmpl.AE_QtePrepa + quantite;

                    break;

                // Sortir du stock
                case TypeDocument.BonDeLivraisonVente:
                    // A sales delivery takes the quantity out of this bin; a negative line puts it
                    // back.
                    fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto - quantite;

                    break;

                case TypeDocument.FactureVente:
                    {
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                                fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto - quantite;

                                break;
                            // On a sales return invoice, a Contrôle bin also lowers its quantity
                            // to inspect, matching the depot row.
                            case ProvenanceDocument.FactureDeRetour:
                                fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto - quantite;

                                if (typeEmplacement == TypeEmplacement.Contrôle)
                                {
                                    fArtStockEmpl.AE_QteAControler = fArtStockEmpl.AE_QteAControler - quantite;
                                }

                                break;
                        }

                        break;
                    }

                // Purchase deliveries add to the bin and, for a Contrôle bin, to its quantity to
                // inspect.
                case TypeDocument.BonDeLivraisonAchat:
                    {
                        fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto + quantite;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                        {
                            fArtStockEmpl.AE_QteAControler = fArtStockEmpl.AE_QteAControler + quantite;
                        }

                        break;
                    }

                case TypeDocument.BonDeRetourVente:
                    {
                        fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto + quantite;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                        {
                            fArtStockEmpl.AE_QteAControler = fArtStockEmpl.AE_QteAControler + quantite;
                        }

                        break;
                    }

                case TypeDocument.BonDeRetourAchat:
                    fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto - quantite;

                    break;

                // Only normal and return purchase invoices move bin quantities; a credit-note
                // purchase invoice has no case here.
                case TypeDocument.FactureAchat:
                    {
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                                fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto + quantite;

                                if (typeEmplacement == TypeEmplacement.Contrôle)
                                {
                                    fArtStockEmpl.AE_QteAControler = fArtStockEmpl.AE_QteAControler + quantite;
                                }

                                break;
                            case ProvenanceDocument.FactureDeRetour:
                                fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto + quantite;

                                break;
                        }

                        break;
                    }

                // A stock entry adds to the bin, and for a Contrôle bin to the quantity to
                // inspect, matching the depot row.
                case TypeDocument.MouvementEntreeStock:
                    fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto + quantite;

                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fArtStockEmpl.AE_QteAControler = fArtStockEmpl.AE_QteAControler + quantite;
                    }

                    break;

                case TypeDocument.MouvementDeSortieStock:
                    fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto - quantite;

                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        // Internal documents move bin quantity in the direction set for their
                        // type; other settings leave it unchanged.
                        DocumentInterneInfo documentInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);

                        switch (documentInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto + quantite;
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                fArtStockEmpl.AE_QteSto = fArtStockEmpl.AE_QteSto - quantite;
                                break;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Builds an empty article bin row whose article, depot and bin the caller fills before the
        /// first insert.
        /// </summary>
        private F_ARTSTOCKEMPL GetNewF_ARTSTOCKEMPL()
        {
            return new F_ARTSTOCKEMPL()
            {
                AE_QteAControler = 0,
                AE_QtePrepa = 0,
                AE_QteSto = 0,
                AR_Ref = null,
                DE_No = 0,
                DP_No = 0,
                cbCreateur = "W100"
            };
        }
        #endregion

        #region F_GAMSTOCKEMPL

        /// <summary>
        /// Returns the bin row for one article, depot, AG_No1/AG_No2 pair and bin, or null when
        /// none exists.
        /// </summary>
        private F_GAMSTOCKEMPL GetF_GAMSTOCKEMPL(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2, int idEmplacement)
        {
            F_GAMSTOCKEMPLRepository repository = GetNewF_GAMSTOCKEMPLRepository();

            string where = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2 AND DP_No = @DpNo";
            List<System.Data.SqlClient.SqlParameter> people = new List<System.Data.SqlClient.SqlParameter> {
                                      new System.Data.SqlClient.SqlParameter("@ArRef", refArticle) ,
                                      new System.Data.SqlClient.SqlParameter("@DeNo", idDepot) ,
                                      new System.Data.SqlClient.SqlParameter("@AgNo1", idGammeArticle1),
                                      new System.Data.SqlClient.SqlParameter("@AgNo2", idGammeArticle2),
                                      new System.Data.SqlClient.SqlParameter("@DpNo", idEmplacement)
                                  };

            return repository.GetByWhere(where, people).FirstOrDefault();
        }

        /// <summary>
        /// Same insert-or-update rule as the other bin rows, with no rounding since only quantities
        /// are stored.
        /// </summary>
        private void CreateOrUpdate(F_GAMSTOCKEMPL fgamStockEmpl)
        {
            if (fgamStockEmpl == null)
            {
                return;
            }

            // Built directly over Context; this gives the same repository as
            // GetNewF_GAMSTOCKEMPLRepository.
            F_GAMSTOCKEMPLRepository repository = new F_GAMSTOCKEMPLRepository(Context);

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
        /// Same document-type rules as the article bin overload, applied to the GE_ fields of a
        /// gamme bin row.
        /// </summary>
        private void SetQuantite(F_GAMSTOCKEMPL fGamStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                    fGamStockEmpl.GE_QtePrepa = fGamStockEmpl.GE_QtePrepa + quantite;

                    break;

                // Sortir du stock
                case TypeDocument.BonDeLivraisonVente:
                    fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto - quantite;

                    break;

                case TypeDocument.FactureVente:
                    {
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                                fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto - quantite;

                                break;
                            case ProvenanceDocument.FactureDeRetour:
                                // A sales return invoice also lowers the quantity to inspect when
                                // the bin is of type Contrôle.
                                fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto - quantite;

                                if (typeEmplacement == TypeEmplacement.Contrôle)
                                {
                                    fGamStockEmpl.GE_QteAControler = fGamStockEmpl.GE_QteAControler - quantite;
                                }

                                break;
                        }

                        break;
                    }

                case TypeDocument.BonDeLivraisonAchat:
                    {
                        fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto + quantite;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                        {
                            fGamStockEmpl.GE_QteAControler = fGamStockEmpl.GE_QteAControler + quantite;
                        }

                        break;
                    }

                case TypeDocument.BonDeRetourVente:
                    {
                        fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto + quantite;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                        {
                            fGamStockEmpl.GE_QteAControler = fGamStockEmpl.GE_QteAControler + quantite;
                        }

                        break;
                    }

                case TypeDocument.BonDeRetourAchat:
                    fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto - quantite;

                    break;

                // As for article bins, only normal and return purchase invoices change the
                // quantity here.
                case TypeDocument.FactureAchat:
                    {
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                                fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto + quantite;

                                if (typeEmplacement == TypeEmplacement.Contrôle)
                                {
                                    fGamStockEmpl.GE_QteAControler = fGamStockEmpl.GE_QteAControler + quantite;
                                }

                                break;
                            case ProvenanceDocument.FactureDeRetour:
                                fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto + quantite;

                                break;
                        }

                        break;
                    }

                case TypeDocument.MouvementEntreeStock:
                    fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto + quantite;

                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStockEmpl.GE_QteAControler = fGamStockEmpl.GE_QteAControler + quantite;
                    }

                    break;

                case TypeDocument.MouvementDeSortieStock:
                    fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto - quantite;

                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        // The internal document's configured direction decides whether the bin
                        // quantity rises or falls.
                        DocumentInterneInfo documentInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);

                        switch (documentInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto + quantite;
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                fGamStockEmpl.GE_QteSto = fGamStockEmpl.GE_QteSto - quantite;
                                break;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Builds an empty gamme bin row; the caller sets its article, depot, both AG_No values and
        /// bin before it is inserted.
        /// </summary>
        private F_GAMSTOCKEMPL GetNewF_GAMSTOCKEMPL()
        {
            return new F_GAMSTOCKEMPL()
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
        }
        #endregion

        #region F_LOTSERIE
        /// <summary>
        /// Reverses the batch rows of a document line. For an entry (1), it deletes the entry row
        /// itself. For an exit (0 or 3), it finds the exit row by DL_NoOut and its entry row by
        /// DL_NoIn, gives the quantity back, recomputes the exhausted flag, updates the entry and
        /// deletes the exit. Other movement values change nothing.
        /// </summary>
        private void DeleteLotSerie(int dlNo, short dlMvtStock, decimal quantite, F_LOTSERIERepository fLotSerieRepository)
        {
            F_LOTSERIE fLotSerie = null;
            F_LOTSERIE fLotSorti = null;

            switch (dlMvtStock)
            {
                case 1: // ENTREE
                    // The entry row is the one whose DL_NoIn is this line and whose DL_NoOut is 0,
                    // so exit rows pointing at the same entry are not picked.
                    fLotSerie = GetF_LOTSERIE_ByDlNoIn(dlNo, fLotSerieRepository);
                    fLotSerieRepository.Delete(fLotSerie);

                    break;

                case 0: // SORTIE STOCK
                case 3: // SORTIE CONSOMMATION
                    fLotSorti = GetF_LOTSERIE_ByDlNoOut(dlNo, fLotSerieRepository);
                    // The exit row must exist and carry DL_NoIn, since .Value is read to locate
                    // the entry it drew from.
                    fLotSerie = GetF_LOTSERIE_ByDlNoIn(fLotSorti.DL_NoIn.Value, fLotSerieRepository);

                    // Reversing a reservation: an entry with LS_QteRes 3 goes back to 0 after a
                    // 3-unit exit of type 0 is deleted.
                    if (fLotSorti.LS_MvtStock == 0)
                    {
                        fLotSerie.LS_QteRes = fLotSerie.LS_QteRes - quantite;
                    }

                    // Reversing a consumption: an entry with LS_QteRestant 7 returns to 10 after a
                    // 3-unit exit of type 3 is deleted.
                    if (fLotSorti.LS_MvtStock.GetValueOrDefault() == 3)
                    {
                        fLotSerie.LS_QteRestant = fLotSerie.LS_QteRestant + quantite;
                    }

                    // The flag follows the restored remaining quantity, so any entry given units
                    // back is no longer exhausted.
                    fLotSerie.LS_LotEpuise = (short)(fLotSerie.LS_QteRestant == 0 ? 1 : 0);

                    // The entry is updated before its exit row is deleted.
                    fLotSerieRepository.Update(fLotSerie);
                    fLotSerieRepository.Delete(fLotSorti);

                    break;
            }
        }

        /// <summary>
        /// Creates the entry row for a batch or serial number. DL_NoIn is set to the line and
        /// DL_NoOut to 0, which marks it as an entry row. The full quantity starts as remaining
        /// with none reserved, and the line's additional data supplies the number, dates and
        /// complement.
        /// </summary>
        private void EntrerLotSerieStock(string refArticle, FDocLigneAdditionalData fDocLigneAdditionalData, int idDepot, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
            F_LOTSERIE fLotserie = GetDefaultF_LOTSERIE();

            fLotserie.AR_Ref = refArticle;
            fLotserie.DE_No = idDepot;
            fLotserie.DL_NoIn = dlNo;
            fLotserie.DL_NoOut = 0;

            // The complement is copied only when non-empty; otherwise the default string.Empty
            // stays.
            if (!string.IsNullOrEmpty(fDocLigneAdditionalData.ComplementLotSerie))
            {
                fLotserie.LS_Complement = fDocLigneAdditionalData.ComplementLotSerie;
            }

            fLotserie.LS_Fabrication = fDocLigneAdditionalData.DateFabrication;

            fLotserie.LS_LotEpuise = 0;
            fLotserie.LS_MvtStock = 1;
            fLotserie.LS_NoSerie = fDocLigneAdditionalData.NumLotSerie;
            fLotserie.LS_Peremption = fDocLigneAdditionalData.DatePeremption;

            // An entry of 5 gives LS_Qte 5 and LS_QteRestant 5 with LS_QteRes 0, so all 5 are free
            // for later exits.
            fLotserie.LS_Qte = quantite;
            fLotserie.LS_QteRes = decimal.Zero;
            fLotserie.LS_QteRestant = quantite;

            fLotserie.cbCreationUser = guidCreateur;

            repository.Insert(fLotserie);
        }

        /// <summary>
        /// Takes quantity out of an available entry of the given number. The chosen entry is the
        /// one with the earliest expiry that still has enough free quantity, and cbMarq breaks
        /// ties. An exit row recording the move is then inserted. An ArgumentException is thrown
        /// when no entry exists or none has enough free quantity, before anything is written.
        /// </summary>
        private void SortirLotSerieStock(string referenceArticle, string numeroLotSerie, int idDepot, short typeMouvementStock, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
            // Vérifier si le lot serie existe et possède une quantité disponible suffisant pour le sortir
            IEnumerable<F_LOTSERIE> fLotSerieDisponible = GetLotSerieDisponible(referenceArticle, idDepot, numeroLotSerie);

            // Fails when no entry row for this article, depot and number is still open with free
            // quantity.
            if (!fLotSerieDisponible.Any())
            {
                throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' disponible !");
            }

            // Free quantity is remaining minus reserved. An entry with 10 remaining and 4 reserved
            // has 6 free, so an exit of 6 passes and an exit of 7 does not.
            IEnumerable<F_LOTSERIE> fLotSerieWithQuantity = from o in fLotSerieDisponible
                                                            where (o.LS_QteRestant - o.LS_QteRes) >= quantite
                                                            select o;

            if (!fLotSerieWithQuantity.Any())
            {
                throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' ayant une quantité suffisante !");
            }

            // Earliest expiry first, with cbMarq as the tie-break; the list is never empty here,
            // so a row is always found.
            F_LOTSERIE fLotSerie = (from o in fLotSerieWithQuantity
                                    orderby o.LS_Peremption, o.cbMarq
                                    select o).FirstOrDefault();

            // The exit row copies the entry's article, depot, number, dates and DL_NoIn, and adds
            // this line as DL_NoOut. That pairing is what DeleteLotSerie and CheckLotInNonSortie
            // rely on.
            F_LOTSERIE fLotSerieSortant = GetDefaultF_LOTSERIE();

            fLotSerieSortant.AR_Ref = fLotSerie.AR_Ref;
            fLotSerieSortant.DE_No = fLotSerie.DE_No;
            fLotSerieSortant.DL_NoIn = fLotSerie.DL_NoIn;
            fLotSerieSortant.DL_NoOut = dlNo;

            fLotSerieSortant.LS_Complement = fLotSerie.LS_Complement;
            fLotSerieSortant.LS_Fabrication = fLotSerie.LS_Fabrication;
            fLotSerieSortant.LS_LotEpuise = 1; // C'est une sortie, le lot ne peut plus être utilisé dans des sorties donc c'est épuisé
            fLotSerieSortant.LS_MvtStock = typeMouvementStock;
            fLotSerieSortant.LS_NoSerie = fLotSerie.LS_NoSerie;
            fLotSerieSortant.LS_Peremption = fLotSerie.LS_Peremption;

            // The exit row records the quantity moved and keeps nothing remaining or reserved of
            // its own.
            fLotSerieSortant.LS_Qte = quantite;
            fLotSerieSortant.LS_QteRes = decimal.Zero;
            fLotSerieSortant.LS_QteRestant = decimal.Zero;

            fLotSerieSortant.cbCreationUser = guidCreateur;

            // A consumption exit (3) lowers the entry's remaining quantity directly.
            if (typeMouvementStock == 3)
            {
                fLotSerie.LS_QteRestant = fLotSerie.LS_QteRestant - quantite;
            }

            // A stock exit (0) reserves the quantity instead, leaving LS_QteRestant as it is.
            if (typeMouvementStock == 0)
            {
                fLotSerie.LS_QteRes = fLotSerie.LS_QteRes + quantite;
            }

            // Only a consumption can bring the remaining quantity to 0. An exit of type 0 of the
            // whole quantity leaves the flag at 0, yet remaining minus reserved is then 0, so
            // GetLotSerieDisponible no longer offers the entry.
            fLotSerie.LS_LotEpuise = (short)(fLotSerie.LS_QteRestant.Value == decimal.Zero ? 1 : 0);

            // The entry is updated before the exit row is inserted.
            repository.Update(fLotSerie);
            repository.Insert(fLotSerieSortant);
        }

        /// <summary>
        /// Lists the open entry rows of one number for an article in a depot. These are rows with
        /// LS_MvtStock 1 that are not exhausted and have remaining minus reserved above 0. They are
        /// ordered by expiry, then by number.
        /// </summary>
        private List<F_LOTSERIE> GetLotSerieDisponible(string refArticle, int idDepot, string numSerie)
        {
            F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();

            string where = "AR_Ref = @ArRef AND DE_No = @DeNo AND LS_NoSerie = @LsNoSerie AND LS_MvtStock = 1 AND LS_LotEpuise = 0 AND ((LS_QteRestant-LS_Qteres)>0)";
            List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter> {
                                      new System.Data.SqlClient.SqlParameter("@ArRef", refArticle) ,
                                      new System.Data.SqlClient.SqlParameter("@DeNo", idDepot) ,
                                      new System.Data.SqlClient.SqlParameter("@LsNoSerie", numSerie)
                                  };

            List<Order> orders = new List<Order>{new Order("LS_Peremption",OrderType.Asc)
                                                    ,new Order("ls_noserie",OrderType.Asc)};
            return repository.GetByWhere(where, parameters, orders);
        }

        /// <summary>
        /// Returns the first row whose DL_NoOut is this line, or null when the line has no exit
        /// row.
        /// </summary>
        private F_LOTSERIE GetF_LOTSERIE_ByDlNoOut(int dlNoOut, F_LOTSERIERepository repository)
        {
            string where = "dl_noOut = @dlNoOut";
            List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter> {
                                      new System.Data.SqlClient.SqlParameter("@dlNoOut", dlNoOut)
                                  };

            return repository.GetByWhere(where, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Requiring DL_NoOut 0 picks the entry row itself, since exit rows carry the same DL_NoIn
        /// as the entry they drew from.
        /// </summary>
        private F_LOTSERIE GetF_LOTSERIE_ByDlNoIn(int dlNoIn, F_LOTSERIERepository repository)
        {
            string where = "dl_noin = @dlNoIn AND dl_noOut = 0";
            List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter> {
                                      new System.Data.SqlClient.SqlParameter("@dlNoIn", dlNoIn)
                                  };

            return repository.GetByWhere(where, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Base for both entry and exit rows. Every field starts at zero or empty, and both dates
        /// start at DateManager.MinDateValue, which callers replace when they have real dates.
        /// </summary>
        private F_LOTSERIE GetDefaultF_LOTSERIE()
        {
            // Taken from the manager's DateManager rather than DateTime.MinValue.
            DateTime minDate = Manager.CommonManager.DateManager.MinDateValue;

            return new F_LOTSERIE()
            {
                DL_NoIn = 0,
                DL_NoOut = 0,
                AR_Ref = string.Empty,
                cbCreateur = "W100",
                LS_Complement = string.Empty,
                LS_Fabrication = minDate,
                LS_LotEpuise = 0,
                LS_MvtStock = 0,
                LS_NoSerie = string.Empty,
                LS_Peremption = minDate,
                LS_Qte = 0,
                LS_QteRes = 0,
                LS_QteRestant = 0,
            };
        }
        #endregion

        /// <summary>
        /// Entry point when a line's stock is posted. Nothing happens unless the document manages
        /// stock and the article has a tracking type other than Aucun. The article-depot rows come
        /// first, then the gamme rows for standard articles, then the batch rows. The same quantite
        /// drives all three and reaches GestionLotSerieInsert as dlQte.
        /// </summary>
        internal void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // DO_Type is passed to GetDocument as it is, without the cast used in the batch
            // methods.
            Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
            {
                return;
            }
            // Article standard
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // Articles with tracking Aucun keep no stock rows, so all three steps are skipped.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);
                
                // Article stndard & En gestion Gamme
                if (article.TypeArticle == TypeArticle.Standard)
                {
                    // Standard articles also get F_GAMSTOCK rows, which needs the line's AG_No1
                    // and AG_No2 to be set.
                    GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
                }

                // Runs last, after the quantity rows are written; an exception thrown here leaves
                // those rows already written by this helper.
                GestionLotSerieInsert(fDocLigne, fDocLigneAdditionalData, quantite, guidCreateur);
            }
        }

        /// <summary>
        /// Entry point when a line is deleted. It takes the same gated path as GestionStock and
        /// applies quantite with the same add and subtract rules, so the direction of the reversal
        /// comes from the sign the caller passes. Batch rows are removed by
        /// GestionLotSerieSurSuppression instead of created.
        /// </summary>
        internal void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement,
            Guid? guidCreateur)
        {
            Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
            {
                return;
            }
            // Article standard
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);

                // Article standard & En gestion Gamme
                if (article.TypeArticle == TypeArticle.Standard)
                {
                    GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
                }

                // Batch reversal uses the line's own DL_Qte, not the quantite passed to this
                // method.
                GestionLotSerieSurSuppression(fDocLigne, fDocLigneAdditionalData, guidCreateur);
            }
        }

        /// <summary>
        /// Throws an ArgumentException when any exit row still points at the entry line id through
        /// DL_NoIn. An entry with dependent exits therefore cannot go unnoticed before it is
        /// removed.
        /// </summary>
        internal void CheckLotInNonSortie(int id)
        {
            // Vérification qu'il n'y a pas de doc de sortie dépendant du numéro de lot
            F_LOTSERIE fLotSerie = GetNewF_LOTSERIERepository().GetByWhere("dl_noin = @dlNoIn and dl_noout <> 0", new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@dlNoIn", id) }).FirstOrDefault();
            if (fLotSerie != null)
            {
                throw new System.ArgumentException("Il existe des mouvements de sortie de l'article " + fLotSerie.AR_Ref + " numéro de lot/série " + fLotSerie.LS_NoSerie + " !");
            }
        }
        
        /// <summary>
        /// Returns the DL_NoIn of the most recent entry row (highest cbMarq) carrying this number
        /// for the article, in any depot. It returns 0 when no entry exists or its DL_NoIn is null.
        /// </summary>
        internal int GetIdLigneEntreeArticleLotSerie(string refArticle, string numeroSerie)
        {
            F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();

            string where = "AR_ref = @arRef AND ls_mvtstock = 1 AND LS_NoSerie = @lsNoSerie";
            List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter> {
                                      new System.Data.SqlClient.SqlParameter("@arRef", refArticle)
                                    , new System.Data.SqlClient.SqlParameter("@lsNoSerie", numeroSerie)
                                  };
            List<Order> orders = new List<Order> { new Order("cbMarq",OrderType.Desc) };

            // The ?. and ?? turn an empty result into 0 instead of throwing.
            return repository.GetByWhere(where, parameters, orders, 1, 1).FirstOrDefault()?.DL_NoIn ?? 0;
        }

        /// <summary>
        /// Each call builds a new repository over the shared Context, so no repository instance
        /// outlives the method that uses it.
        /// </summary>
        private F_LOTSERIERepository GetNewF_LOTSERIERepository()
        {
            return new F_LOTSERIERepository(Context);
        }

        /// <summary>
        /// New repository over Context, used for gamme bin lookups.
        /// </summary>
        private F_GAMSTOCKEMPLRepository GetNewF_GAMSTOCKEMPLRepository()
        {
            return new F_GAMSTOCKEMPLRepository(Context);
        }

        /// <summary>
        /// New repository over Context, used for both the lookup and the write of article-depot
        /// rows.
        /// </summary>
        private F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository()
        {
            return new F_ARTSTOCKRepository(Context);
        }

        /// <summary>
        /// New repository over Context for article bin rows.
        /// </summary>
        private F_ARTSTOCKEMPLRepository GetNewF_ARTSTOCKEMPLRepository()
        {
            return new F_ARTSTOCKEMPLRepository(Context);
        }

        /// <summary>
        /// New repository over Context for gamme-depot rows.
        /// </summary>
        private F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository()
        {
            return new F_GAMSTOCKRepository(Context);
        }
    }
}
