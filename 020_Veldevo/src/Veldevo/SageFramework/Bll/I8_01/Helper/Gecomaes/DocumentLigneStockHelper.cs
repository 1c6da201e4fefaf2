using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    /// <inheritdoc />
    internal class DocumentLigneStockHelper : AbstractSageManagerable
    {
        /// <inheritdoc />
        public DocumentLigneStockHelper(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            // The cache supplies the depots, locations, items, documents and rounding settings
            // used by every stock update.
            CacheHelper = cacheHelper;
        }

        /// <summary>
        /// Accessor du helper de cache
        /// </summary>
        private ICacheHelper CacheHelper { get; set; }
        /// <summary>
        /// Cette methode permet de gerer les mouvements de stock standard.
        /// Il est donc necessaire de mettre a jour la/les tables des articles-stock liees au depot et a l'article.
        /// Cette methode se debrouille pour recuperer une ligne de stock existante ou en cree une a la volee.
        /// </summary>
        /// <param name="fDocLigne">Informations specifiques de la ligne de document</param>
        /// <param name="document">Information du document parent de cette ligne de document</param>
        /// <param name="quantite">La quantite a prendre en compte</param>
        /// <param name="idEmplacement">L'eventuel emplacement. Il peut etre a 0</param>
        /// <param name="guidCreateur">Une fois pres le guid du createur.</param>
        private void GestionStockArticleStandard(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // A missing depot number is read as 0, so the lookup and any new stock row use depot
            // 0.
            var depotId = fDocLigne.DE_No.GetValueOrDefault();
            F_ARTSTOCK fArtStock = GetF_ARTSTOCK(fDocLigne.AR_Ref, depotId);
            // When there is no stock row for this item and depot, a new one is built in memory.
            // CreateOrUpdate inserts it because its cbMarq is still 0. Its main location is the
            // depot's default location.
            if (fArtStock == null)
            {
                fArtStock = GetNewF_ARTSTOCK();
                fArtStock.AR_Ref = fDocLigne.AR_Ref;
                fArtStock.DE_No = depotId;
                Depot depot = CacheHelper.GetDepot(depotId);
                fArtStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
            }

            // The location is used only for its type, which decides whether quarantine counts
            // move. When no location is found, the type is left at 0.
            Emplacement emplacement = CacheHelper.GetEmplacement(fArtStock.DE_No, idEmplacement);
            TypeEmplacement typeEmplacement = 0;
            if (emplacement != null)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }

            SetQuantiteEtMontantStock(fArtStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
            // Item-level stock is always written before the per-location row. The location branch
            // reads DP_NoPrincipal from this same object.
            CreateOrUpdate(fArtStock);

            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
            {
                // A line without a location books to the main location of the stock row. When that
                // is empty too, it books to location 0.
                if (idEmplacement == 0)
                {
                    idEmplacement = fArtStock.DP_NoPrincipal.HasValue ? fArtStock.DP_NoPrincipal.Value : 0;
                }

                F_ARTSTOCKEMPL fArtStockEmpl = GetF_ARTSTOCKEMPL(fDocLigne.AR_Ref, depotId, idEmplacement);
                if (fArtStockEmpl == null)
                {
                    fArtStockEmpl = GetNewF_ARTSTOCKEMPL();
                    fArtStockEmpl.AR_Ref = fArtStock.AR_Ref;
                    fArtStockEmpl.DE_No = fArtStock.DE_No;
                    fArtStockEmpl.DP_No = idEmplacement;
                }
                SetQuantite(fArtStockEmpl, document, quantite, typeEmplacement);
                CreateOrUpdate(fArtStockEmpl);
            }

        }
        /// <summary>
        /// Cette methode permet de gerer les mouvements de stock avec gamme.
        /// Il est donc necessaire de mettre a jour la/les tables des gammes-stock (et gammes-emplacement) liees au depot et a l'article et aux gammes.
        /// Cette methode se debrouille pour recuperer une ligne de stock (/emplacement) existante ou en cree une a la volee.
        /// </summary>
        /// <param name="fDocLigne">Informations specifiques de la ligne de document</param>
        /// <param name="document">Information du document parent de cette ligne de document</param>
        /// <param name="quantite">La quantite a prendre en compte</param>
        /// <param name="idEmplacement">L'eventuel emplacement. Il peut etre a 0</param>
        /// <param name="guidCreateur">Une fois pres le guid du createur.</param>
        private void GestionStockArticleGamme(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // The depot and both variant numbers are read with .Value. This path requires all
            // three to be set on the line, or it throws InvalidOperationException.
            F_GAMSTOCK fGamStock = GetF_GAMSTOCK(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value);
			if (fGamStock == null)
            {
                fGamStock = GetNewF_GAMSTOCK();
                fGamStock.AR_Ref = fDocLigne.AR_Ref;
                fGamStock.AG_No1 = fDocLigne.AG_No1;
                fGamStock.AG_No2 = fDocLigne.AG_No2;
                fGamStock.DE_No = fDocLigne.DE_No.GetValueOrDefault();
                Depot depot = CacheHelper.GetDepot(fGamStock.DE_No);
                fGamStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
            }
            Emplacement emplacement = CacheHelper.GetEmplacement(fGamStock.DE_No, idEmplacement);
            TypeEmplacement typeEmplacement = 0;
            if (emplacement != null)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }

            SetQuantiteEtMontantStock(fGamStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
            CreateOrUpdate(fGamStock);

            var article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
            {
                if (idEmplacement == 0)
                {
                    // As in the item path, a null DP_NoPrincipal books to location 0.
                    idEmplacement = fGamStock.DP_NoPrincipal.HasValue ? fGamStock.DP_NoPrincipal.Value : 0;
                }
                F_GAMSTOCKEMPL fGamStockEmpl = GetF_GAMSTOCKEMPL(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value, idEmplacement);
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
                // This runs after the item-level update in GestionStock, so the item totals and
                // the variant totals each get the same quantity.
                CreateOrUpdate(fGamStockEmpl);
            }

        }
        /// <summary>
        /// Cette methode gere l'insertion d'un mouvement de stock avec lot/serie
        /// </summary>
        /// <param name="fDocLigne">Informations specifiques de la ligne de document</param>
        /// <param name="fDocLigneAdditionalData">Informations additionnelles de la ligne de document</param>
        /// <param name="dlQte">La quantite a prendre en compte</param>
        /// <param name="guidCreateur">Une fois pres le guid du createur.</param>
        private void GestionLotSerieInsert(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal dlQte, Guid? guidCreateur)
        {
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                return;
            }
            Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
            {
                // Le document n'est pas a gestion des lots/series
                if ((string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie)))
                {
                    return;
                }

                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                {
                    return;
                }
            }

            F_LOTSERIERepository f_LOTSERIERepository = GetNewF_LOTSERIERepository();

            var dlQuantite = fDocLigne.DL_Qte.GetValueOrDefault();
            var deNo = fDocLigne.DE_No.GetValueOrDefault();
            var dlMvtStock = fDocLigne.DL_MvtStock.GetValueOrDefault();
            var dlNo = fDocLigne.DL_No.Value;

            // Only these two tracking types create lot or serial movements. Any other lot tracking
            // value returns without writing anything.
            if ((article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot) || (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot))
            {
                // A negative line quantity reverses the usual direction. Its absolute value is
                // then booked as an entry or an exit, depending on document type and origin.
                if (dlQuantite < 0)
                {
                    if (document.Provenance == ProvenanceDocument.FactureDeRetour)
                    { //provenance FactureDeRetour est toujours en sortie
                        if (document.TypeDocument == TypeDocument.FactureAchat)
                        {
                            SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, deNo, dlMvtStock, dlNo, Math.Abs(dlQuantite), f_LOTSERIERepository, guidCreateur);
                        }
                        if (document.TypeDocument == TypeDocument.FactureVente)
                        {
                            EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, deNo, dlNo, Math.Abs(dlQuantite), f_LOTSERIERepository, guidCreateur);
                        }
                    }
                    else
                    {
                        // && binds tighter than ||. A delivery note always re-enters stock here,
                        // whatever its origin, while a customer invoice does so only when its
                        // origin is Normale.
                        if (document.TypeDocument == TypeDocument.BonDeLivraisonVente || document.TypeDocument == TypeDocument.FactureVente &&
                            document.Provenance == ProvenanceDocument.Normale)
                        {
                            EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, deNo, dlNo, Math.Abs(dlQuantite), f_LOTSERIERepository, guidCreateur);
                        }
                        // The same precedence applies: a purchase receipt always takes stock out
                        // here, while a supplier invoice does so only when its origin is Normale.
                        if (document.TypeDocument == TypeDocument.BonDeLivraisonAchat || document.TypeDocument == TypeDocument.FactureAchat &&
                                  document.Provenance == ProvenanceDocument.Normale)
                        {
                            SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, deNo, dlMvtStock, dlNo, Math.Abs(dlQuantite), f_LOTSERIERepository, guidCreateur);
                        }
                    }
                }
                else
                {
                    if (document.Provenance == ProvenanceDocument.FactureDeRetour)
                    { //provenance FactureDeRetour est toujours en sortie
                        // With a zero or positive quantity, a document of FactureDeRetour origin is refused
                        // with an exception that carries no message.
                        throw new ApplicationException();
                    }
                    // An exit takes dlQte as it is, with its sign, while an entry takes its
                    // absolute value. A DL_MvtStock value not listed here records no lot movement.
                    switch (fDocLigne.DL_MvtStock)
                    {
                        // Aucun and Sortie both write an exit row. Aucun only reserves quantity on
                        // the entry lot, while Sortie consumes it.
                        case (short)TypeMouvement.Aucun:
                        case (short)TypeMouvement.SortieQuantite:
                            SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, fDocLigne.DE_No.Value, fDocLigne.DL_MvtStock.Value, fDocLigne.DL_No.Value, dlQte, f_LOTSERIERepository, guidCreateur);
                            break;
                        case (short)TypeMouvement.EntreeQuantite:
                            EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, fDocLigne.DE_No.Value, fDocLigne.DL_No.Value, Math.Abs(dlQte), f_LOTSERIERepository, guidCreateur);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Cette methode gere la correction du lot/serie sur suppression de la ligne de document
        /// </summary>
        /// <param name="fDocLigne">Informations specifiques de la ligne de document</param>
        /// <param name="fDocLigneAdditionalData">Informations additionnelles de la ligne de document</param>
        /// <param name="guidCreateur">Une fois pres le guid du createur.</param>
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
                // Le document n'est pas a gestion des lots/series
                if ((string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie)))
                {
                    return;
                }
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                {
                    return;
                }
            }

            F_LOTSERIERepository f_LOTSERIERepository = GetNewF_LOTSERIERepository();

            if ((article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot) || (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot))
            {
                // Deletion undoes the line by its number and movement type, using the absolute
                // stored quantity.
                DeleteLotSerie(fDocLigne.DL_No.Value, fDocLigne.DL_MvtStock.Value, Math.Abs(fDocLigne.DL_Qte.Value), f_LOTSERIERepository);
            }
        }

        /// <summary>
        /// Cette methode permet d'obtenir une ligne de table F_ARTSTOCK a partir d'un numero d'article et d'un numero de depot.
        /// </summary>
        /// <param name="refArticle">Le numero de reference de l'article</param>
        /// <param name="idDepot">Le numero du depot</param>
        private F_ARTSTOCK GetF_ARTSTOCK(string refArticle, int idDepot)
        {
            F_ARTSTOCKRepository repository = GetNewF_ARTSTOCKRepository();
            string whereArticleStockByArticleAndDepot = $"AR_Ref = @ArRef AND DE_No = @DeNo";
            List<SqlParameter> whereArticleStockByArticleAndDepotParams = new List<SqlParameter>()
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot)
            };
            return repository.GetByWhere(whereArticleStockByArticleAndDepot, whereArticleStockByArticleAndDepotParams).FirstOrDefault();
        }

        /// <summary>
        /// Cette method permet de crere/mettre a jour en fonction que la ligne de stock est nouvelle ou non.
        /// </summary>
        /// <param name="fArtStock">L'objet F_ARTSTOCK pour lequel il est necessaire de mettre a jour la base</param>
        private void CreateOrUpdate(F_ARTSTOCK fArtStock)
        {
            if (fArtStock == null)
            {
                return;
            }
            // The stored value is rounded to the amount precision on every write. A null value is
            // written as 0.
            fArtStock.AS_MontSto = decimal.Round(fArtStock.AS_MontSto.GetValueOrDefault(), (int)CacheHelper.Arrondis.NombreDecimalesMontant);
            F_ARTSTOCKRepository fArtStockRepository = GetNewF_ARTSTOCKRepository();
            // cbMarq 0 marks a row built in memory and never stored, so it gets inserted. Any
            // other value updates the existing row.
            if (fArtStock.cbMarq == 0)
            {
                fArtStockRepository.Insert(fArtStock);
            }
            else
            {
                fArtStockRepository.Update(fArtStock);
            }
        }
        /// <summary>
        /// Cette methode met a jour l'objet F_ARTSTOCK en fonction de son contenu
        /// </summary>
        /// <param name="fartStock">L'objet F_ARTSTOCK a mettre a jour</param>
        /// <param name="document">Le document provenant de la ligne de document en cours de production. Specifie le mouvement de stock</param>
        /// <param name="quantite">La quantité a prendre en compte</param>
        /// <param name="cmup">Le prix auquel ajouter/soustraire la quantité aux stocks</param>
        private void SetQuantiteEtMontantStock(F_ARTSTOCK fartStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
        {
#pragma warning disable CS0728 
            // quantite must be non-zero: zero divides by zero and throws DivideByZeroException
            // before any counter moves. sens is +1 for a positive quantity and -1 for a negative
            // one, so -3 gives 3 / -3 = -1.
            var sens = (int)(Math.Abs(quantite) / quantite);

            // The stock value uses the weighted average cost of the line, rounded to the amount
            // precision. For example quantite 3, cmup 12.3456 and 2 decimals give 37.0368, rounded
            // to 37.04.
            decimal montant = decimal.Round(quantite * cmup, (int)CacheHelper.Arrondis.NombreDecimalesMontant);

            switch (document.TypeDocument)
            {
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            fartStock.AS_QteSto -= quantite;
                            fartStock.AS_MontSto -= montant;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            fartStock.AS_QteSto -= quantite;
                            fartStock.AS_MontSto -= montant;
                            // Only customer invoices of FactureDeRetour origin release quarantine counts on
                            // the way out. A Normale customer invoice never touches
                            // AS_QteAControler.
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fartStock.AS_QteAControler -= quantite;
                            }
                            break;
                    }
                    break;

                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // A Normale supplier invoice recomputes the value without rounding,
                            // signed like quantite. For example -2 at 10 gives 10 * -2 = -20 while
                            // the quantity drops by 2. The rounding is applied later in
                            // CreateOrUpdate.
                            montant = cmup * quantite;
                            fartStock.AS_QteSto += quantite;
                            fartStock.AS_MontSto += montant;
                            // Receipts into a quarantine location also count as quantity waiting
                            // for control. Issues from quarantine must subtract it the same way,
                            // so the two sides stay balanced.
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fartStock.AS_QteAControler += quantite;
                            }
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            fartStock.AS_QteSto += quantite;
                            fartStock.AS_MontSto += montant;
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            // A FactureAvoir supplier invoice changes only the stock value, by the
                            // raw line total; the quantity is left as it is.
                            fartStock.AS_MontSto += montantHT;
                            break;
                    }
                    break;
                case TypeDocument.BonDeCommandeVente:
                    // Orders and preparations only move the reserved, prepared or ordered
                    // counters. Physical quantity and value are left unchanged.
                    fartStock.AS_QteRes += quantite;
                    break;
                case TypeDocument.PreparationDeLivraisonVente:
                    fartStock.AS_QtePrepa += quantite;
                    break;
                case TypeDocument.BonAvoirAchat:
                    // A supplier credit note changes only the value: sens times the line total is
                    // subtracted, and the quantity does not move.
                    fartStock.AS_MontSto -= sens * montantHT;
                    break;
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                    fartStock.AS_QteSto -= quantite;
                    fartStock.AS_MontSto -= montant;
                    break;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                    fartStock.AS_QteSto += quantite;
                    fartStock.AS_MontSto += montant;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fartStock.AS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    fartStock.AS_QteCom += quantite;
                    break;
                case TypeDocument.MouvementEntreeStock:
                    // A stock entry slip values the stock with the line total times sens, not with
                    // quantity times average cost.
                    fartStock.AS_MontSto += sens * montantHT;
                    fartStock.AS_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fartStock.AS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    // A stock exit slip subtracts the cost-based montant, which carries the sign
                    // of quantite, so a negative quantite raises the value as it raises the
                    // quantity.
                    fartStock.AS_MontSto -= montant;
                    fartStock.AS_QteSto -= quantite;
                    break;
                default:
                    // Only document types 40 to 45 go on to the internal-document lookup. Any
                    // other type that has no case above leaves the stock row unchanged.
                    if (document.TypeDocument < TypeDocument.DocumentInterne1 || document.TypeDocument > TypeDocument.DocumentInterne6)
                    {
                        return;
                    }
                    DocumentInterneInfo docInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    // The direction of an internal document comes from its cached settings. Any
                    // value other than Entree or Sortie moves nothing.
                    switch (docInterne.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            fartStock.AS_MontSto += montant;
                            fartStock.AS_QteSto += quantite;
                            break;
                        case TypeMouvementStockDocInterne.SortieStock:
                            fartStock.AS_MontSto -= montant;
                            fartStock.AS_QteSto -= quantite;
                            break;
                    }
                    break;
            }
#pragma warning restore CS0728 
        }

        /// <summary>
        /// Cette methode permet de rendre un objet F_ARTSTOCK "standard" a partir de valeur par defaut.<br />
        /// On pourra toujours refaire une querie per la suite pour l'avoir plus standard encore.
        /// </summary>
        private F_ARTSTOCK GetNewF_ARTSTOCK()
        {
            return new F_ARTSTOCK
            {
                AR_Ref = null,
                AS_MontSto = 0,
                AS_Principal = 0,
                AS_QteAControler = 0,
                AS_QteCom = 0,
                AS_QteComCM = 0,
                AS_QteMaxi = 0,
                AS_QteMini = 0,
                AS_QtePrepa = 0,
                AS_QteRes = 0,
                AS_QteResCM = 0,
                AS_QteSto = 0,
                DE_No = 0,
                DP_NoControle = 0,
                DP_NoPrincipal = 0,
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Cette methode permet d'obtenir une ligne de table F_GAMSTOCK a partir d'un numero d'article, d'un numero de depot et des deux numeros de gammes.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idGammeArticle1"></param>
        /// <param name="idGammeArticle2"></param>
        private F_GAMSTOCK GetF_GAMSTOCK(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2)
        {
            F_GAMSTOCKRepository repository = GetNewF_GAMSTOCKRepository();

            string whereGammeStockByArticleDepotGammeArticle = $"AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2";
            List<SqlParameter> whereGammeStockByArticleDepotGammeArticleParams = new List<SqlParameter>()
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@AgNo1", idGammeArticle1),
                new SqlParameter("@AgNo2", idGammeArticle2)
            };
            return repository.GetByWhere(whereGammeStockByArticleDepotGammeArticle, whereGammeStockByArticleDepotGammeArticleParams).FirstOrDefault();
        }
        /// <summary>
        /// Cette method permet de creer/mettre a jour en fonction que la ligne de stock est nouvelle ou non.
        /// </summary>
        /// <param name="fgamStock">L'objet F_GAMSTOCK pour lequel il est necessaire de mettre a jour la base</param>
        private void CreateOrUpdate(F_GAMSTOCK fgamStock)
        {
            if (fgamStock == null)
            {
                return;
            }
            fgamStock.GS_MontSto = decimal.Round(fgamStock.GS_MontSto.GetValueOrDefault(), (int)CacheHelper.Arrondis.NombreDecimalesMontant);
            F_GAMSTOCKRepository fGamStockRepository = GetNewF_GAMSTOCKRepository();
            if (fgamStock.cbMarq == 0)
            {
                fGamStockRepository.Insert(fgamStock);
            }
            else
            {
                fGamStockRepository.Update(fgamStock);
            }
        }

        /// <summary>
        /// Cette methode met a jour l'objet F_GAMSTOCK en fonction de son contenu
        /// </summary>
        /// <param name="fGamStock">L'objet F_GAMSTOCK a mettre a jour</param>
        /// <param name="document">Le document provenant de la ligne de document en cours de production. Specifie le mouvement de stock</param>
        /// <param name="quantite">La quantité a prendre en compte</param>
        /// <param name="cmup">Le prix auquel ajouter/soustraire la quantité aux stocks</param>
        private void SetQuantiteEtMontantStock(F_GAMSTOCK fGamStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
        {
#pragma warning disable CS0728
            // Same sign rule as the F_ARTSTOCK overload: a zero quantite throws
            // DivideByZeroException here, and sens is +1 or -1 from the sign of quantite.
            var sens = (int)(Math.Abs(quantite) / quantite);

            decimal montant = decimal.Round(quantite * cmup, (int)CacheHelper.Arrondis.NombreDecimalesMontant);

            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                    fGamStock.GS_QteRes += quantite;
                    break;
                case TypeDocument.PreparationDeLivraisonVente:
                    fGamStock.GS_QtePrepa += quantite;
                    break;
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonDeLivraisonVente:
                    fGamStock.GS_QteSto -= quantite;
                    fGamStock.GS_MontSto -= montant;
                    break;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                    fGamStock.GS_QteSto += quantite;
                    fGamStock.GS_MontSto += montant;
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
                            fGamStock.GS_MontSto -= montant;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            fGamStock.GS_QteSto -= quantite;
                            fGamStock.GS_MontSto -= montant;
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
                            // For variants the supplier invoice value is rebuilt from the line
                            // total. The unit price is rounded to the price precision, then
                            // multiplied by quantite and sens. For example 100 / 3 = 33.3333 at 4
                            // decimals, times 3, gives 99.9999. A zero quantite would already have
                            // thrown at the sens computation.
                            montant = (decimal.Round((montantHT / quantite), (int)CacheHelper.Arrondis.NombreDecimalesPrix) * quantite) * sens;
                            fGamStock.GS_QteSto += quantite;
                            fGamStock.GS_MontSto += montant;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                            {
                                fGamStock.GS_QteAControler += quantite;
                            }
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            fGamStock.GS_QteSto += quantite;
                            fGamStock.GS_MontSto += montant;
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            // A FactureAvoir supplier invoice changes only the variant stock value,
                            // by the raw line total; the quantity is left as it is.
                            fGamStock.GS_MontSto += montantHT;
                            break;
                    }
                    break;
                case TypeDocument.BonAvoirAchat:
                    // A supplier credit note changes only the variant value, by sens times the
                    // line total; the quantity does not move.
                    fGamStock.GS_MontSto -= sens * montantHT;
                    break;
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    fGamStock.GS_QteCom += quantite;
                    break;
                case TypeDocument.MouvementEntreeStock:
                    // The variant stock entry slip is also valued with the line total times sens.
                    fGamStock.GS_MontSto += sens * montantHT;
                    fGamStock.GS_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStock.GS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    // The variant stock exit slip subtracts sens times the line total, not the
                    // cost-based montant used by the F_ARTSTOCK overload.
                    fGamStock.GS_MontSto -= sens * montantHT;
                    fGamStock.GS_QteSto -= quantite;
                    break;
                default:
                    // Types outside 40 to 45 that are not handled above leave the variant stock
                    // row unchanged.
                    if (document.TypeDocument < TypeDocument.DocumentInterne1 || document.TypeDocument > TypeDocument.DocumentInterne6)
                    {
                        return;
                    }
                    DocumentInterneInfo docInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterne.TypeMouvementStockDocInterne)
                    {
                        case TypeMouvementStockDocInterne.EntreeStock:
                            fGamStock.GS_MontSto += montant;
                            fGamStock.GS_QteSto += quantite;
                            break;
                        case TypeMouvementStockDocInterne.SortieStock:
                            fGamStock.GS_MontSto -= montant;
                            fGamStock.GS_QteSto -= quantite;
                            break;
                    }
                    break;
            }
#pragma warning restore CS0728
        }

        /// <summary>
        /// Cette methode permet de rendre un objet F_GAMSTOCK "standard" a partir de valeur par defaut.<br />
        /// On pourra toujours refaire une querie per la suite pour l'avoir plus standard encore.
        /// </summary>
        private F_GAMSTOCK GetNewF_GAMSTOCK()
        {
            return new F_GAMSTOCK
            {
                AG_No1 = default(int?),
                AG_No2 = 0,
                AR_Ref = null,
                DE_No = 0,
                DP_NoControle = 0,
                DP_NoPrincipal = 0,
                GS_MontSto = 0,
                GS_QteAControler = 0,
                GS_QteCom = 0,
                GS_QteComCM = 0,
                GS_QteMaxi = 0,
                GS_QteMini = 0,
                GS_QtePrepa = 0,
                GS_QteRes = 0,
                GS_QteResCM = 0,
                GS_QteSto = 0,
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Cette methode permet d'obtenir une ligne de table F_ARTSTOCKEMPL a partir d'un numero d'article, d'un numero de depot et d'un numero d'emplacement.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idEmplacement"></param>
        /// <returns></returns>
        private F_ARTSTOCKEMPL GetF_ARTSTOCKEMPL(string refArticle, int idDepot, int idEmplacement)
        {
            F_ARTSTOCKEMPLRepository repository = GetNewF_ARTSTOCKEMPLRepository();

            string whereArticleStockEmplacementByArticleDepotEmplacement = $"AR_Ref = @ArRef AND DE_NO = @DeNo AND DP_NO = @DpNo";
            List<SqlParameter> whereArticleStockEmplacementByArticleDepotEmplacementParams = new List<SqlParameter>()
            {
                new SqlParameter("@arRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@DpNo", idEmplacement)
            };
            return repository.GetByWhere(whereArticleStockEmplacementByArticleDepotEmplacement, whereArticleStockEmplacementByArticleDepotEmplacementParams).FirstOrDefault();
        }
        /// <summary>
        /// Cette method permet de crere/mettre a jour en fonction que la ligne de stock est nouvelle ou non.
        /// </summary>
        /// <param name="fartStockEmpl">L'objet F_ARTSTOCKEMPL pour lequel il est necessaire de mettre a jour la base</param>
        private void CreateOrUpdate(F_ARTSTOCKEMPL fartStockEmpl)
        {
            if (fartStockEmpl == null)
            {
                return;
            }
            F_ARTSTOCKEMPLRepository fArtStockEmplRepository = GetNewF_ARTSTOCKEMPLRepository();
            if (fartStockEmpl.cbMarq == 0)
            {
                fArtStockEmplRepository.Insert(fartStockEmpl);
            }
            else
            {
                fArtStockEmplRepository.Update(fartStockEmpl);
            }
        }
        /// <summary>
        ///    Cette methode met a jour l'objet F_ARTSTOCKEMPL en fonction de son contenu
        /// </summary>
        /// <param name="fArtStockEmpl">L'objet F_ARTSTOCKEMPL a mettre a jour</param>
        /// <param name="document">Le document provenant de la ligne de document en cours de production. Specifie le mouvement de stock</param>
        /// <param name="quantite">La quantité a prendre en compte</param>
        /// <param name="typeEmplacement">Le type d'emplacement. Nous verifierons qu'il est Reception (type auquel ont appliquera les quantités en attente de controle)</param>
        private void SetQuantite(F_ARTSTOCKEMPL fArtStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
        {
#pragma warning disable CS0728 
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                    fArtStockEmpl.AE_QtePrepa += quantite;
                    break;
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
                    fArtStockEmpl.AE_QteSto -= quantite;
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
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.MouvementEntreeStock:
                    fArtStockEmpl.AE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fArtStockEmpl.AE_QteAControler += quantite;
                    }
                    break;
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
                    }
                    break;
                default:
                    // Types outside 40 to 45 that are not handled above leave the location row
                    // unchanged.
                    if (document.TypeDocument < TypeDocument.DocumentInterne1 || document.TypeDocument > TypeDocument.DocumentInterne6)
                    {
                        return;
                    }
                    DocumentInterneInfo docInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    switch (docInterne.TypeMouvementStockDocInterne)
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
#pragma warning restore CS0728 
        }
        /// <summary>
        /// Cette methode permet de rendre un objet F_ARTSTOCKEMPL "standard" a partir de valeur par defaut.<br />
        /// On pourra toujours refaire une querie per la suite pour l'avoir plus standard encore.
        /// </summary>
        private F_ARTSTOCKEMPL GetNewF_ARTSTOCKEMPL()
        {
            return new F_ARTSTOCKEMPL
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

        /// <summary>
        /// Cette methode permet d'obtenir une ligne de table F_GAMSTOCKEMPL a partir d'un numero d'article, d'un numero de depot et d'un numero d'emplacement.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idGammeArticle1"></param>
        /// <param name="idGammeArticle2"></param>
        /// <param name="idEmplacement"></param>
        private F_GAMSTOCKEMPL GetF_GAMSTOCKEMPL(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2, int idEmplacement)
        {
            F_GAMSTOCKEMPLRepository repository = GetNewF_GAMSTOCKEMPLRepository();

            string whereGammeStockEmplacementArticleDepotGammeArticleEmplacement = $"AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2 AND DP_No = @DpNo";
            List<SqlParameter> whereGammeStockEmplacementArticleDepotGammeArticleEmplacementParams = new List<SqlParameter>()
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@AgNo1", idGammeArticle1),
                new SqlParameter("@AgNo2", idGammeArticle2),
                new SqlParameter("@DpNo", idEmplacement)
            };
            return repository.GetByWhere(whereGammeStockEmplacementArticleDepotGammeArticleEmplacement, whereGammeStockEmplacementArticleDepotGammeArticleEmplacementParams).FirstOrDefault();
        }
        /// <summary>
        /// Cette method permet de creer/mettre a jour en fonction que la ligne de stock est nouvelle ou non.
        /// </summary>
        /// <param name="fgamStockEmpl">L'objet F_GAMSTOCKEMPL pour lequel il est necessaire de mettre a jour la base</param>
        private void CreateOrUpdate(F_GAMSTOCKEMPL fgamStockEmpl)
        {
            if (fgamStockEmpl == null)
            {
                return;
            }
            // This builds the repository directly, with the same context the shared factory method
            // would use.
            var GamStockEmplRepository = new F_GAMSTOCKEMPLRepository(Context);
            if (fgamStockEmpl.cbMarq == 0)
            {
                GamStockEmplRepository.Insert(fgamStockEmpl);
            }
            else
            {
                GamStockEmplRepository.Update(fgamStockEmpl);
            }
        }

        /// <summary>
        /// Cette methode met a jour l'objet F_GAMSTOCKEMPL en fonction de son contenu
        /// </summary>
        /// <param name="fGamStockEmpl">L'objet F_GAMSTOCKEMPL a mettre a jour</param>
        /// <param name="document">Le document provenant de la ligne de document en cours de production. Specifie le mouvement de stock</param>
        /// <param name="quantite">La quantité a prendre en compte</param>
        /// <param name="typeEmplacement">Le type d'emplacement. Nous verifierons qu'il est Reception (type auquel ont appliquera les quantités en attente de controle)</param>
        private void SetQuantite(F_GAMSTOCKEMPL fGamStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
        {
#pragma warning disable CS0728
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                    fGamStockEmpl.GE_QtePrepa += quantite;
                    break;
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementDeSortieStock:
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
                    }
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.MouvementEntreeStock:
                    fGamStockEmpl.GE_QteSto += quantite;
                    if (typeEmplacement == TypeEmplacement.Contrôle)
                    {
                        fGamStockEmpl.GE_QteAControler += quantite;
                    }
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
                    }
                    break;
                default:
                    // Types outside 40 to 45 that are not handled above leave the variant location
                    // row unchanged.
                    if (document.TypeDocument < TypeDocument.DocumentInterne1 || document.TypeDocument > TypeDocument.DocumentInterne6)
                    {
                        return;
                    }
                    switch (CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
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
#pragma warning restore CS0728
        }

        /// <summary>
        /// Cette methode permet de rendre un objet F_GAMSTOCKEMPL "standard" a partir de valeur par defaut.<br />
        /// On pourra toujours refaire une querie per la suite pour l'avoir plus standard encore.
        /// </summary>
        private F_GAMSTOCKEMPL GetNewF_GAMSTOCKEMPL()
        {
            return new F_GAMSTOCKEMPL
            {
                AG_No1 = default(int?),
                AG_No2 = 0,
                AR_Ref = null,
                DE_No = 0,
                DP_No = 0,
                GE_QteAControler = 0,
                GE_QtePrepa = 0,
                GE_QteSto = 0,
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Cette methode permet de supprimer des entrees de numeros de lot/serie correspondants 
        /// </summary>
        /// <param name="dlNo">Numero de la ligne de document</param>
        /// <param name="dlMvtStock">Le mouvement rattache au document. Il peut etre entre ou sorti livraison</param>
        /// <param name="quantite">La quantite supprimer</param>
        /// <param name="fLotSerieRepository"></param>
        private void DeleteLotSerie(int dlNo, short dlMvtStock, decimal quantite, F_LOTSERIERepository fLotSerieRepository)
        {
            F_LOTSERIE fLotSerieEntree = null;
            F_LOTSERIE fLotSerieSortie = null;

            switch (dlMvtStock)
            {
                case (int)TypeMouvement.EntreeQuantite:
                    // Removing an entry deletes the entry row found for the line.
                    // CheckLotInNonSortie is what refuses this when exits are still attached to
                    // it.
                    fLotSerieEntree = GetF_LOTSERIE_ByDlNoIn(dlNo, fLotSerieRepository);
                    fLotSerieRepository.Delete(fLotSerieEntree);
                    break;
                case (int)TypeMouvement.Aucun:
                case (int)TypeMouvement.SortieQuantite:
                    // Removing an exit finds the matching entry lot through DL_NoIn. Throws
                    // NullReferenceException if no exit row exists for the line.
                    fLotSerieSortie = GetF_LOTSERIE_ByDlNoOut(dlNo, fLotSerieRepository);
                    fLotSerieEntree = GetF_LOTSERIE_ByDlNoIn(fLotSerieSortie.DL_NoIn.Value, fLotSerieRepository);
                    // This gives back what SortirLotSerieStock took: a reservation for Aucun, or
                    // the remaining quantity for Sortie.
                    if (fLotSerieSortie.LS_MvtStock == (short)TypeMouvement.Aucun)
                    {
                        fLotSerieEntree.LS_QteRes -= quantite;
                    }
                    if (fLotSerieSortie.LS_MvtStock.GetValueOrDefault() == (int)TypeMouvement.SortieQuantite)
                    {
                        fLotSerieEntree.LS_QteRestant += quantite;
                    }
                    // A lot counts as used up only when its remaining quantity is exactly 0.
                    fLotSerieEntree.LS_LotEpuise = (short)(fLotSerieEntree.LS_QteRestant == 0 ? 1 : 0);
                    // The entry lot is updated before the exit row is deleted, so that quantity is
                    // put back onto the lot.
                    fLotSerieRepository.Update(fLotSerieEntree);
                    fLotSerieRepository.Delete(fLotSerieSortie);
                    break;
            }
        }
        /// <summary>
        /// Cette methode permet d'inserer une ligne de table de type F_LOTSERIE
        /// </summary>
        /// <param name="refArticle">La reference d'article concernes par la ligne de document source</param>
        /// <param name="fDocLigneAdditionalData">Les donnees additionnelles necessaires pour inserer l'entree de stock-lot-serie</param>
        /// <param name="idDepot">le numero d'id du depot concernes par la ligne de document source</param>
        /// <param name="dlNo">Le numero de la ligne de document</param>
        /// <param name="quantite">La quantite de stock a inserer</param>
        /// <param name="repository">Le repository pour l'insertion facile et standardisee de la ligne</param>
        /// <param name="guidCreateur">Une fois pres le guid du createur.</param>
        private void EntrerLotSerieStock(string refArticle, FDocLigneAdditionalData fDocLigneAdditionalData, int idDepot, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
            F_LOTSERIE fLotSerieInsert = GetDefaultF_LOTSERIE();
            fLotSerieInsert.AR_Ref = refArticle;
            fLotSerieInsert.DE_No = idDepot;
            fLotSerieInsert.DL_NoIn = dlNo;
            fLotSerieInsert.DL_NoOut = 0;
            if (!string.IsNullOrEmpty(fDocLigneAdditionalData.ComplementLotSerie))
            {
                fLotSerieInsert.LS_Complement = fDocLigneAdditionalData.ComplementLotSerie;
            }
            fLotSerieInsert.LS_Fabrication = fDocLigneAdditionalData.DateFabrication;
            fLotSerieInsert.LS_LotEpuise = 0;
            fLotSerieInsert.LS_MvtStock = (short)TypeMouvement.EntreeQuantite;
            fLotSerieInsert.LS_NoSerie = fDocLigneAdditionalData.NumLotSerie;
            fLotSerieInsert.LS_Peremption = fDocLigneAdditionalData.DatePeremption;
            fLotSerieInsert.LS_Qte = quantite;
            fLotSerieInsert.LS_QteRes = 0;
            fLotSerieInsert.LS_QteRestant = quantite;
            repository.Insert(fLotSerieInsert);
        }

        /// <summary>
        /// Cette methode permet d'inserer une ligne de table de type F_LOTSERIE a partir des informations standard disponible avec le numero de lot/serie
        /// </summary>
        /// <param name="referenceArticle">La reference d'article concernes par la ligne de document source</param>
        /// <param name="numeroLotSerie">Le numero de lot/serie a prendre en compte</param>
        /// <param name="idDepot">le numero d'id du depot concernes par la ligne de document source</param>
        /// <param name="typeMouvementStock">Le mouvement rattache au document. Il peut etre entre ou sorti livraison</param>
        /// <param name="dlNo">Le numero de la ligne de document</param>
        /// <param name="quantite">La quantite de stock a inserer</param>
        /// <param name="repository">Le repository pour l'insertion facile et standardisee de la ligne</param>
        /// <param name="guidCreateur">Une fois pres le guid du createur.</param>
        private void SortirLotSerieStock(string referenceArticle, string numeroLotSerie, int idDepot, short typeMouvementStock, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
            var lotSerieDisponible = GetLotSerieDisponible(referenceArticle, idDepot, numeroLotSerie);
            if (!lotSerieDisponible.Any())
            {
                throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '"
                    + referenceArticle + "' disponible !");
            }

            // A lot qualifies only when its free quantity, remaining minus reserved, covers the
            // whole request. For example 10 remaining and 7 reserved cannot serve 4. Quantities
            // are never split across lots.
            var lotsendisponibles = lotSerieDisponible
                .Where(o => (o.LS_QteRestant - o.LS_QteRes) >= quantite);
            if (!lotsendisponibles.Any())
            {
                throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '"
                    + referenceArticle + "' ayant une quantité suffisante !");
            }
            // Among the qualifying lots, the earliest expiry date is used first, and the oldest
            // row breaks ties.
            var fLotsSerieSort = lotsendisponibles.OrderBy(o => o.LS_Peremption).ThenBy(o => o.cbMarq).FirstOrDefault();

            F_LOTSERIE fLotSerieSortieInsert = GetDefaultF_LOTSERIE();
            fLotSerieSortieInsert.AR_Ref = fLotsSerieSort.AR_Ref;
            fLotSerieSortieInsert.DE_No = fLotsSerieSort.DE_No;
            fLotSerieSortieInsert.DL_NoIn = fLotsSerieSort.DL_NoIn;
            fLotSerieSortieInsert.DL_NoOut = dlNo;
            fLotSerieSortieInsert.LS_Complement = fLotsSerieSort.LS_Complement;
            fLotSerieSortieInsert.LS_Fabrication = fLotsSerieSort.LS_Fabrication;
            // An exit row is always marked as used up with nothing remaining; it only records what
            // was taken.
            fLotSerieSortieInsert.LS_LotEpuise = 1;
            fLotSerieSortieInsert.LS_MvtStock = typeMouvementStock;
            fLotSerieSortieInsert.LS_NoSerie = fLotsSerieSort.LS_NoSerie;
            fLotSerieSortieInsert.LS_Peremption = fLotsSerieSort.LS_Peremption;
            fLotSerieSortieInsert.LS_Qte = quantite;
            fLotSerieSortieInsert.LS_QteRes = 0;
            fLotSerieSortieInsert.LS_QteRestant = 0;

            // A real exit lowers the lot's remaining quantity, while Aucun only reserves it. Any
            // other movement value leaves the lot unchanged.
            if (typeMouvementStock == (short)TypeMouvement.SortieQuantite)
            {
                fLotsSerieSort.LS_QteRestant -= quantite;
            }

            if (typeMouvementStock == (short)TypeMouvement.Aucun)
            {
                fLotsSerieSort.LS_QteRes += quantite;
            }

            fLotsSerieSort.LS_LotEpuise = (short)(fLotsSerieSort.LS_QteRestant == 0 ? 1 : 0);

            // The source lot is updated before the exit row is inserted.
            repository.Update(fLotsSerieSort);

            repository.Insert(fLotSerieSortieInsert);
        }

        /// <summary>
        /// Cette methode permet d'obtenir une liste de lignes candidates a l'insertion de sortie-disponible.
        /// </summary>
        /// <param name="refArticle">La reference d'article concernee par le document source</param>
        /// <param name="idDepot">le numero d'id du depot concerne par le document source</param>
        /// <param name="numSerie">Le numero de lot/serie a prendre en compte</param>
        private List<F_LOTSERIE> GetLotSerieDisponible(string refArticle, int idDepot, string numSerie)
        {
            F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();
            // LS_MvtStock = 1 selects the entry rows. Lots already used up or with no free
            // quantity are left out.
            string whereLotserieSortieDisponibleByNumSerieAndArticleAndDepot = $"AR_Ref = @ArRef AND DE_No = @DeNo AND LS_NoSerie = @LsNoSerie AND LS_MvtStock = 1 AND LS_LotEpuise = 0 AND ((LS_QteRestant-LS_Qteres)>0)";
            List<SqlParameter> whereLotserieSortieDisponibleByNumSerieAndArticleAndDepotParams = new List<SqlParameter>()
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@LsNoSerie", numSerie)
            };

            var ordersLotSerie = new List<Order>() { new Order("LS_Peremption", OrderType.Asc), new Order("ls_noserie", OrderType.Asc) };

            return repository.GetByWhere(whereLotserieSortieDisponibleByNumSerieAndArticleAndDepot, whereLotserieSortieDisponibleByNumSerieAndArticleAndDepotParams, ordersLotSerie);
        }

        /// <summary>
        /// Cette methode permet d'obtenir une ligne de F_LOTSERIE a partir du numero de ligne de document de sortie
        /// </summary>
        /// <param name="dlNoOut">Le numero de ligne de document de sortie</param>
        /// <param name="repository">Le repository pour l'insertion facile et standardisee de la ligne</param>
        private F_LOTSERIE GetF_LOTSERIE_ByDlNoOut(int dlNoOut, F_LOTSERIERepository repository)
        {
            string where = "dl_noOut = @dlNoOut";
            List<SqlParameter> whereParameters = new List<SqlParameter>()
            {
                new SqlParameter("@dlNoOut", dlNoOut)
            };
            return repository.GetByWhere(where, whereParameters).FirstOrDefault();
        }

        /// <summary>
        /// Cette methode permet d'obtenir une ligne de F_LOTSERIE a partir du numero de ligne de document d'entree
        /// </summary>
        /// <param name="dlNoIn">Le numero de ligne de document d'entree</param>
        /// <param name="repository">Le repository pour l'insertion facile et standardisee de la ligne</param>
        private F_LOTSERIE GetF_LOTSERIE_ByDlNoIn(int dlNoIn, F_LOTSERIERepository repository)
        {
            // dl_noOut = 0 keeps only the entry row for the line, not the exit rows that share its
            // DL_NoIn.
            string where = "dl_noin = @dlNoIn AND dl_noOut = 0";
            List<SqlParameter> whereParameters = new List<SqlParameter>()
            {
                new SqlParameter("@dlNoIn", dlNoIn)
            };
            return repository.GetByWhere(where, whereParameters).FirstOrDefault();
        }
        /// <summary>
        /// Cette methode permet d'obtenir un element de table de type F_LOTSERIE standard avec les valeurs preremplis
        /// </summary>
        private F_LOTSERIE GetDefaultF_LOTSERIE()
        {
            // The manufacturing and expiry dates default to the platform's minimum date rather
            // than null.
            var minDate = Manager.CommonManager.DateManager.MinDateValue;
            return new F_LOTSERIE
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
                LS_Qte = 0,
                LS_QteRes = 0,
                LS_QteRestant = 0,
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Cette methode permet de gerer le stock en fonction de la ligne de document, des informations additionnelles et de la quantite en parametres.<br />
        /// Elle gerera differents interventions en fonction du type de l'article (standard/gamme/lotserie/...)
        /// </summary>
        /// <param name="fDocLigne">L'objet specifique de la ligne de document F_DOCLIGNE</param>
        /// <param name="fDocLigneAdditionalData">Les donnees additionnels de la ligne de document F_DOCLIGNEDATAADDITIONAL</param>
        /// <param name="quantite">La quantite (avec le sens)</param>
        /// <param name="guidCreateur">Une fois pres le guid du createur.</param>
        internal void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
            {
                return;
            }

            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // Items with no stock tracking are skipped entirely. Otherwise the item level is
            // always updated, the variant level too for variant items, and lot or serial rows come
            // last.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);

                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
                }

                // Lot movements are handled after the quantity updates. If SortirLotSerieStock
                // throws, the stock rows before it have already been written through the
                // repositories.
                GestionLotSerieInsert(fDocLigne, fDocLigneAdditionalData, quantite, guidCreateur);
            }
        }

        /// <summary>
        /// Cette methode permet de gerer le stock (sur suppression de ligne de document) en fonction de la ligne de document, des informations additionnelles et de la quantite en parametres.<br />
        /// Elle gerera differents interventions en fonction du type de l'article (standard/gamme/lotserie/...)
        /// </summary>
        /// <param name="fDocLigne">L'objet specifique de la ligne de document F_DOCLIGNE</param>
        /// <param name="fDocLigneAdditionalData">Les donnees additionnels de la ligne de document F_DOCLIGNEDATAADDITIONAL</param>
        /// <param name="quantite">La quantite (avec le sens)</param>
        /// <param name="guidCreateur">Une fois pres le guid du createur.</param>
        internal void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
            {
                return;
            }

            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                // Deletion reuses the insert path. The caller must pass the quantity with its sign
                // inverted for the stock counters to be reversed.
                GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);

                if (article.TypeArticle == TypeArticle.Gamme)
                {
                    GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
                }

                GestionLotSerieSurSuppression(fDocLigne, fDocLigneAdditionalData, guidCreateur);
            }
        }

        /// <summary>
        /// Cette methode verifie qu'aucune sortie de lot/serie n'est rattachee a la ligne d'entree.<br />
        /// Si elle en detecte une, une exception speciale est levee.
        /// </summary>
        /// <param name="id">L'id de la ligne de document d'entree a controller</param>
        internal void CheckLotInNonSortie(int id)
        {
            // An entry line with any exit attached cannot be removed; the first exit found is
            // named in the message.
            var lots = GetNewF_LOTSERIERepository().GetByWhere("dl_noin = @dlNoIn and dl_noout <> 0",
                new List<SqlParameter>() { new SqlParameter("@dlNoIn", id) });
            F_LOTSERIE lot = lots.FirstOrDefault();
            if (lot != null)
            {
                throw new ArgumentException("Il existe des mouvements de sortie de l'article " + lot.AR_Ref + " numéro de lot/série " + lot.LS_NoSerie + " !");
            }
        }

        /// <summary>
        /// Cette methode permet d'obtenir l'identifiant de la ligne d'entree en stock correspondant a la donnee en parametre.
        /// </summary>
        /// <param name="refArticle">L'article concerne par l'entree lot/serie</param>
        /// <param name="numeroSerie">Le numero de lot/serie dont nous desirons l'identifiant de la ligne de document correspondante</param>
        internal int GetIdLigneEntreeArticleLotSerie(string refArticle, string numeroSerie)
        {
            F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();
            string whereSortieDisponibleByNumSerieAndArticle = $"AR_ref = @arRef AND ls_mvtstock = 1 AND LS_NoSerie = @lsNoSerie";
            List<SqlParameter> whereSortieDisponibleByNumSerieAndArticleParams = new List<SqlParameter>()
            {
                new SqlParameter("@arRef", refArticle),
                new SqlParameter("@lsNoSerie", numeroSerie)
            };
            // Only the newest entry row for this number is read. 0 is returned when none exists.
            var orders = new List<Order>() { new Order("cbMarq", OrderType.Desc) };

            var lotSerie = repository.GetByWhere(whereSortieDisponibleByNumSerieAndArticle, whereSortieDisponibleByNumSerieAndArticleParams, orders, 1, 1);
            var fLotSer = lotSerie.FirstOrDefault();
            return fLotSer?.DL_NoIn ?? 0;
        }

        /// <summary>
        /// Cette methode premet d'obtenir un objet de type F_LOTSERIERepository a partir du contexte actuel
        /// </summary>
        private F_LOTSERIERepository GetNewF_LOTSERIERepository()
        {
            return new F_LOTSERIERepository(Context);
        }

        /// <summary>
        /// Cette methode premet d'obtenir un objet de type F_GAMSTOCKEMPLRepository a partir du contexte actuel
        /// </summary>
        private F_GAMSTOCKEMPLRepository GetNewF_GAMSTOCKEMPLRepository()
        {
            return new F_GAMSTOCKEMPLRepository(Context);
        }

        /// <summary>
        /// Cette methode premet d'obtenir un objet de type F_ARTSTOCKRepository a partir du contexte actuel
        /// </summary>
        private F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository()
        {
            return new F_ARTSTOCKRepository(Context);
        }
        /// <summary>
        /// Cette methode premet d'obtenir un objet de type F_ARTSTOCKEMPLRepository a partir du contexte actuel
        /// </summary>
        private F_ARTSTOCKEMPLRepository GetNewF_ARTSTOCKEMPLRepository()
        {
            return new F_ARTSTOCKEMPLRepository(Context);
        }

        /// <summary>
        /// Cette methode premet d'obtenir un objet de type F_GAMSTOCKRepository a partir du contexte actuel
        /// </summary>
        private F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository()
        {
            return new F_GAMSTOCKRepository(Context);
        }
    }
}
