/*
 * Applies a document line's quantity to stock records: stock per article and deposit, stock per
 * range, stock per location for both, and the lot/serial records. GestionStock and
 * GestionStockSurSuppression fetch the document and the article from the cache helper and stop
 * early when the document does not manage stock or the article is not stock-tracked. Otherwise
 * they update the standard stock, then the range stock for range articles, then the lot/serial
 * records. Each stock table follows the same steps: fetch the row by its key or build a default
 * one, apply the deltas chosen by document type and provenance, then insert when cbMarq is 0 or
 * update otherwise. Repositories are built on the shared Context for each call, and the cache
 * helper supplies deposits, locations, articles, documents and rounding settings.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_DOCLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    /// <summary>
    /// Collection des méthodes de gestion des stocks, qui diminue le code commun entre les bll de la couche métiers
    /// </summary>
    internal class DocumentLigneStockHelper: AbstractSageManagerable
    {
        /// <summary>
        /// Represente l'instance qui met en cache les enregistrements
        /// </summary>
        private ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// Keeps the cache helper for the life of the instance; the stock, location and lot/serial
        /// methods read deposits, locations, articles, documents, internal-document settings and
        /// rounding precision through it.
        /// </summary>
        public DocumentLigneStockHelper(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            // Conservation du cache
            CacheHelper = cacheHelper;
        }

        #region Standard

        /// <summary>
        /// Gestion du satde du stock standard suivant le type de mouvement
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="document"></param>
        /// <param name="quantite"></param>
        /// <param name="idEmplacement"></param>
        /// <param name="guidCreateur"></param>
        private void GestionStockArticleStandard(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // A line with no deposit is treated as deposit 0, and this same value is used both for
            // the lookup and for a newly built row.
            int idDepot = fDocLigne.DE_No.GetValueOrDefault();
            // Returns null when the article has no stock row in this deposit yet, which leads to
            // building a new row below.
            F_ARTSTOCK fArtStock = GetF_ARTSTOCK(fDocLigne.AR_Ref, idDepot);
            if (fArtStock == null)
            {
                // The new row starts with all quantities and amounts at zero; CreateOrUpdate
                // inserts it rather than updating it when its cbMarq is 0.
                fArtStock = GetNewF_ARTSTOCK();
                fArtStock.AR_Ref = fDocLigne.AR_Ref;
                fArtStock.DE_No = idDepot;

                // Recupération du depot de la ligne
                Depot depot = CacheHelper.GetDepot(idDepot);
                // The deposit's default location becomes the row's principal location, and this is
                // also the fallback used further down when the line gives no location.
                fArtStock.DP_NoPrincipal = depot.IdEmplacementDefaut;

                // Only a newly built row receives the creating user; an existing row keeps the
                // creator it already has.
                fArtStock.cbCreationUser = guidCreateur;
            }

            // Changement du stock seulement sur mise en enregistrement
            Emplacement emplacement = CacheHelper.GetEmplacement(fArtStock.DE_No, idEmplacement);
            // The moved flag is set on every call for new and existing rows alike, even when the
            // document type leads to no quantity change, and the row is saved either way.
            fArtStock.AS_Mouvemente = (short)1;

            // Stays at the enum's zero value when the cache finds no location for this deposit and
            // id; the to-be-checked quantity changes only when the type equals Contrôle.
            TypeEmplacement typeEmplacement = 0;
            // Only a location that was found supplies its type; a missing location is not an error
            // here.
            if (emplacement != null)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }

            // Gestion des quantités et montants du stock
            SetQuantiteEtMontantStock(fArtStock, document, quantite, fDocLigne.DL_CMUP??0, fDocLigne.DL_MontantHT ?? 0, typeEmplacement);

            // Mise à jour en base
            CreateOrUpdate(fArtStock);

            // Vérification de la gestion du stock par emplacement
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // The per-location stock is updated only after the deposit row has been saved, and
            // only when the document type and the article's tracking type call for it, as decided
            // by DocumentLigneStaticFunctionHelper.
            if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
            {
                // En cas d'emplacement non valorisé, on prend l'emplacement principal
                if (idEmplacement == 0)
                {
                    // A null principal location falls back to 0, so the location row is then
                    // looked up and created with location 0.
                    idEmplacement = fArtStock.DP_NoPrincipal.HasValue ? fArtStock.DP_NoPrincipal.Value : 0;
                }

                // Recupération du stock par emplacement
                F_ARTSTOCKEMPL fArtStockEmpl = GetF_ARTSTOCKEMPL(fDocLigne.AR_Ref, idDepot, idEmplacement);
                // Looks up the location row by article, deposit and the resolved location, so a
                // line with no location updates the principal location's row.
                if (fArtStockEmpl == null)
                {
                    // A new location row copies the article and deposit from the deposit row,
                    // which share the line's values, and starts with zero quantities.
                    fArtStockEmpl = GetNewF_ARTSTOCKEMPL();
                    fArtStockEmpl.AR_Ref = fArtStock.AR_Ref;
                    fArtStockEmpl.DE_No = fArtStock.DE_No;
                    // Uses the resolved location, so it is the principal location whenever the
                    // line gave 0.
                    fArtStockEmpl.DP_No = idEmplacement;
                    // As with the deposit row, only a newly built location row gets the creating
                    // user.
                    fArtStockEmpl.cbCreationUser = guidCreateur;
                }

                // Gestion des quantités et montants du stock par emplacement
                SetQuantite(fArtStockEmpl, document, quantite, typeEmplacement);

                // Mise à jour en base
                CreateOrUpdate(fArtStockEmpl);

            }
            
        }

        /// <summary>
        /// Recupération du stock (vérification unicité)
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        private F_ARTSTOCK GetF_ARTSTOCK(string refArticle, int idDepot)
        {
            // A new repository on the shared Context is built on each lookup.
            F_ARTSTOCKRepository fArtStockRepository = GetNewF_ARTSTOCKRepository();

            // The article reference and deposit are passed as SQL parameters rather than being
            // concatenated into the clause.
            string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot)
            };

            // Returns the first matching row or null; when the key matches several rows, only the
            // first is used by the caller.
            return fArtStockRepository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Methode générique pour changer un enr dans F_ARTSTOCK
        /// </summary>
        /// <param name="fArtStock"></param>
        private void CreateOrUpdate(F_ARTSTOCK fArtStock)
        {
            // A null row is ignored without error.
            if (fArtStock == null) return;
            // The stored amount is rounded to the configured amount decimals before every write,
            // and a null amount becomes 0. With 2 decimals, decimal.Round uses banker's rounding,
            // so 12.345 is stored as 12.34 and 12.355 as 12.36.
            fArtStock.AS_MontSto = decimal.Round(fArtStock.AS_MontSto.GetValueOrDefault(), (int)CacheHelper.Arrondis.NombreDecimalesMontant);

            var fArtStockRepository = GetNewF_ARTSTOCKRepository();

            // cbMarq 0 marks a row that is not yet in the database, so it is inserted; any other
            // value updates the existing row.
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
        /// Gestion des quantités et montants du stock
        /// </summary>
        private void SetQuantiteEtMontantStock(F_ARTSTOCK fartStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
        {
            // Gives the sign of the quantity as 1 or -1, for example 4/4 = 1 and 4/-4 = -1. The
            // quantity must not be zero, because decimal division by zero throws
            // DivideByZeroException.
            int signeQte = (int)(Math.Abs(quantite) / quantite);
            // Default movement value: quantity times average unit cost, rounded to the amount
            // decimals with banker's rounding. For example 3 × 10.125 = 30.375, which gives 30.38
            // with 2 decimals.
            decimal montant = decimal.Round(quantite * cmup, (int)CacheHelper.Arrondis.NombreDecimalesMontant);
            
            // Each document type picks which counters move; the quantity is applied with its own
            // sign, so a negative line quantity reverses the direction of each case.
            switch (document.TypeDocument)
            {
                // Mouvement Qte Réservées
                case TypeDocument.BonDeCommandeVente:
                    {
                        // A sales order only reserves quantity; the stocked quantity and value are
                        // left unchanged.
                        fartStock.AS_QteRes += quantite;
                    }
                    break;
                // Mouvement Qte Prépa
                case TypeDocument.PreparationDeLivraisonVente:
                    {
                        // A delivery preparation only adds to the quantity being prepared.
                        fartStock.AS_QtePrepa += quantite;
                    }
                    break;
                // Mouvement Qte & Montant Stockés
                case TypeDocument.BonDeLivraisonVente:
                    {
                        // A sales delivery lowers both the stocked quantity and its value at
                        // average cost.
                        fartStock.AS_QteSto -= quantite;
                        fartStock.AS_MontSto -= montant;
                    }
                    break;
                // A sales return adds back quantity and value; in a Contrôle location the returned
                // quantity also waits to be checked.
                case TypeDocument.BonDeRetourVente:
                    {
                        fartStock.AS_QteSto += quantite;
                        fartStock.AS_MontSto += montant;
                        if (typeEmplacement == TypeEmplacement.Contrôle)
                            fartStock.AS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.FactureVente:
                    {
                        // An invoice from any other origin changes nothing. Only the FactureDeRetour origin
                        // also lowers the quantity to be checked in a packing zone.
                        switch (document.Provenance)
                        {
                            // A normal sales invoice takes stock out like a delivery note.
                            case ProvenanceDocument.Normale:
                                fartStock.AS_QteSto -= quantite;
                                fartStock.AS_MontSto -= montant;
                                break;
                            // Same stock and value decrease as a normal invoice, with the
                            // to-be-checked quantity also lowered in a Contrôle location.
                            case ProvenanceDocument.FactureDeRetour:
                                fartStock.AS_QteSto -= quantite;
                                fartStock.AS_MontSto -= montant;
                                if(typeEmplacement == TypeEmplacement.Contrôle)
                                    fartStock.AS_QteAControler -= quantite;
                                break;
                        }
                    }
                    break;
                // Mouvement Qte Commandées
                case TypeDocument.PreparationDeCommandeAchat:
                // A purchase order and its preparation both count only as quantity on order.
                case TypeDocument.BonDeCommandeAchat:
                    {
                        fartStock.AS_QteCom += quantite;
                    }
                    break;
                // A purchase receipt adds quantity and value; in a Contrôle location the quantity
                // also waits to be checked.
                case TypeDocument.BonDeLivraisonAchat:
                    {
                        fartStock.AS_QteSto += quantite;
                        fartStock.AS_MontSto += montant;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                            fartStock.AS_QteAControler += quantite;
                    }
                    break;
                // A purchase return removes quantity and value at average cost.
                case TypeDocument.BonDeRetourAchat:
                    {
                        fartStock.AS_QteSto -= quantite;
                        fartStock.AS_MontSto -= montant;
                    }
                    break;
                // A purchase credit note changes only the value, by the pre-tax amount signed by
                // the quantity; for quantity 2 and pre-tax amount 50 the stock value drops by 50,
                // while for quantity -2 it rises by 50.
                case TypeDocument.BonAvoirAchat:
                    {
                        fartStock.AS_MontSto -= signeQte * montantHT;
                    }
                    break;
                // For a purchase invoice, only the three provenances below move stock; any other
                // provenance leaves the row unchanged.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // Cost times quantity keeps the sign of the quantity, and unlike the
                            // shared amount it is not rounded here; CreateOrUpdate rounds the
                            // total later.
                            montant = cmup * quantite;
                            // The quantity is added in full; in a Contrôle location it is also
                            // added to the quantity waiting to be checked.
                            fartStock.AS_QteSto += quantite;
                            fartStock.AS_MontSto += montant;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                                fartStock.AS_QteAControler += quantite;
                            break;
                        // A purchase return invoice adds quantity and the rounded average-cost
                        // value, with its sign taken from the quantity.
                        case ProvenanceDocument.FactureDeRetour:
                            fartStock.AS_QteSto += quantite;
                            fartStock.AS_MontSto += montant;
                            break;
                        // A credit-note invoice adds its pre-tax amount to the value as given,
                        // without applying the quantity's sign and without touching quantities.
                        case ProvenanceDocument.FactureAvoir:
                            fartStock.AS_MontSto += montantHT;
                            break;
                    }
                    break;
                case TypeDocument.MouvementEntreeStock:
                    {
                        // A stock entry is valued at the line's pre-tax amount, not at the
                        // average cost.
                        fartStock.AS_MontSto += signeQte * montantHT;
                        // The quantity is added with its own sign, whatever sign was applied to
                        // the amount above.
                        fartStock.AS_QteSto += quantite;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                            fartStock.AS_QteAControler += quantite;
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    {
                        // A stock exit uses the average-cost amount here, while the range
                        // stock uses the pre-tax amount, so the two tables can carry different
                        // values for the same line.
                        fartStock.AS_MontSto -= montant;
                        // The quantity is removed with its own sign, in the same way as a
                        // delivery.
                        fartStock.AS_QteSto -= quantite;
                    }
                    break;
                // Prise en compte des documents internes
                default:
                    {
                        // Only the six internal document types, which are expected to be
                        // contiguous in the enum, go on from here; any other type leaves the
                        // counters unchanged. The caller still saves the row, with its moved flag
                        // set.
                        if (document.TypeDocument < TypeDocument.DocumentInterne1 || document.TypeDocument > TypeDocument.DocumentInterne6)
                            return;

                        // The stock direction of an internal document comes from its cached
                        // settings rather than from its type.
                        DocumentInterneInfo documentInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                        // An internal document whose movement type is neither entry nor exit
                        // changes nothing.
                        switch (documentInterneInfo.TypeMouvementStockDocInterne) 
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                {
                                    fartStock.AS_MontSto += montant;
                                    fartStock.AS_QteSto += quantite;
                                }
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                {
                                    fartStock.AS_MontSto -= montant;
                                    fartStock.AS_QteSto -= quantite;
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Recuperation d'un nouveau ArticleStock
        /// </summary>
        /// <returns></returns>
        private F_ARTSTOCK GetNewF_ARTSTOCK()
        {
            // Every counter and amount starts at zero so that the signed deltas above apply to a
            // clean base; the caller then sets the article, deposit, principal location and
            // creating user.
            return new F_ARTSTOCK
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
        }

        #endregion

        #region Gamme

        /// <summary>
        /// Gestion du stock sur gamme suivant le type de mouvement
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="document"></param>
        /// <param name="quantite"></param>
        /// <param name="idEmplacement"></param>
        /// <param name="guidCreateur"></param>
        private void GestionStockArticleGamme(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // Unlike the standard stock, the deposit and both range numbers are read with .Value,
            // so the line must have all three set; a null throws InvalidOperationException.
            F_GAMSTOCK fGamStock = GetF_GAMSTOCK(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value);
            // As for the standard stock, a missing row leads to a new one built from the line's
            // article, ranges and deposit.
            if (fGamStock == null)
            {
                fGamStock = GetNewF_GAMSTOCK();
                fGamStock.AR_Ref = fDocLigne.AR_Ref;
                fGamStock.AG_No1 = fDocLigne.AG_No1;
                fGamStock.AG_No2 = fDocLigne.AG_No2;
                // Reads the deposit with GetValueOrDefault, but the lookup above has already
                // required it to be non-null.
                fGamStock.DE_No = fDocLigne.DE_No.GetValueOrDefault();

                // Recupération du depot de la ligne
                Depot depot = CacheHelper.GetDepot(fGamStock.DE_No);
                // The deposit's default location becomes the principal location, used as the
                // fallback when the line gives no location.
                fGamStock.DP_NoPrincipal = depot.IdEmplacementDefaut;

                // Only a newly built range row gets the creating user.
                fGamStock.cbCreationUser = guidCreateur;
            }

            // Unlike the standard stock, the range row's moved flag is not set here.
            Emplacement emplacement = CacheHelper.GetEmplacement(fGamStock.DE_No, idEmplacement);

            // Stays at the enum's zero value when no location is found, so none of the Contrôle
            // branches apply.
            TypeEmplacement typeEmplacement = 0;
            if (emplacement != null)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }

            // Gestion des quantités et montants du stock sur gamme
            SetQuantiteEtMontantStock(fGamStock, document, quantite, fDocLigne.DL_CMUP ?? 0, fDocLigne.DL_MontantHT ?? 0, typeEmplacement);

            // Mise à jour en base
            CreateOrUpdate(fGamStock);

            // Vérification de la gestion du stock par emplacement
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // The per-location range stock is updated after the range row is saved, under the same
            // rule as the standard stock.
            if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
            {
                // En cas d'emplacement non valorisé, on prend l'emplacement principal
                if (idEmplacement == 0)
                {
                    // Here the principal location is read with .Value, so a null principal
                    // location throws, while the standard stock falls back to 0.
                    idEmplacement = fGamStock.DP_NoPrincipal.Value;
                }

                // Recupération du stock sur gamme par emplacement
                F_GAMSTOCKEMPL fGamStockEmpl = GetF_GAMSTOCKEMPL(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value, idEmplacement);
                // A missing location row is built from the line's article, deposit and ranges and
                // the resolved location.
                if (fGamStockEmpl == null)
                {
                    // The new row starts with zero quantities, and CreateOrUpdate inserts it
                    // because of its cbMarq.
                    fGamStockEmpl = GetNewF_GAMSTOCKEMPL();
                    fGamStockEmpl.AR_Ref = fDocLigne.AR_Ref;
                    fGamStockEmpl.DE_No = fDocLigne.DE_No.GetValueOrDefault();
                    fGamStockEmpl.AG_No1 = fDocLigne.AG_No1;
                    fGamStockEmpl.AG_No2 = fDocLigne.AG_No2;
                    // Uses the resolved location, so it is the principal location whenever the
                    // line gave 0.
                    fGamStockEmpl.DP_No = idEmplacement;
                    fGamStockEmpl.cbCreationUser = guidCreateur;
                }

                // Gestion des quantités du stock sur gamme par emplacement
                SetQuantite(fGamStockEmpl, document, quantite, typeEmplacement);

                // Mise à jour en base
                CreateOrUpdate(fGamStockEmpl);
            }
        }

        /// <summary>
        /// Recupération du stock d'un article sur gamme pour un dépôt
        /// </summary>
        private F_GAMSTOCK GetF_GAMSTOCK(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2)
        {
            // A new repository on the shared Context is built on each lookup.
            var fGamStockRepository = GetNewF_GAMSTOCKRepository();
          
            // The key is article, deposit and both range numbers, all passed as parameters.
            string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2";

            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@AgNo1", idGammeArticle1),
                new SqlParameter("@AgNo2", idGammeArticle2)
            };

            // Returns the first match or null; null leads the caller to build a new range row.
            return fGamStockRepository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Methode générique pour changer un enregistrement dans F_GAMSTOCK
        /// </summary>
        /// <param name="fgamStock"></param>
        private void CreateOrUpdate(F_GAMSTOCK fgamStock)
        {
            // A null row is ignored without error.
            if (fgamStock == null) return;
            // Rounds the stored value to the amount decimals with banker's rounding, turning a
            // null into 0, before every insert or update.
            fgamStock.GS_MontSto = decimal.Round(fgamStock.GS_MontSto.GetValueOrDefault(), (int)CacheHelper.Arrondis.NombreDecimalesMontant);

            F_GAMSTOCKRepository fGamStockRepository = GetNewF_GAMSTOCKRepository();

            // cbMarq 0 means the row is not yet in the database, so it is inserted; otherwise it
            // is updated.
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
        /// Gestion des quantités et montants du stock
        /// </summary>
        private void SetQuantiteEtMontantStock(F_GAMSTOCK fGamStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
        {
            // Sign of the quantity as 1 or -1; a zero quantity throws DivideByZeroException here.
            int signeQte = (int)(Math.Abs(quantite) / quantite);
            // Default value for a movement: quantity times average cost, rounded to the amount
            // decimals.
            decimal montant = decimal.Round(quantite * cmup, (int)CacheHelper.Arrondis.NombreDecimalesMontant);

            // Most cases match the standard stock, with types of the same effect grouped together;
            // the purchase invoice and stock movement cases value stock in a different way.
            switch (document.TypeDocument)
            {
                // Mouvement Qte Réservées
                case TypeDocument.BonDeCommandeVente:
                    {
                        // A sales order only reserves range quantity.
                        fGamStock.GS_QteRes += quantite;
                    }
                    break;
                // Mouvement Qte Prépa
                case TypeDocument.PreparationDeLivraisonVente:
                    {
                        // A delivery preparation only adds to the range quantity being prepared.
                        fGamStock.GS_QtePrepa += quantite;
                    }
                    break;
                // Mouvement Qte & Montant Stockés
                case TypeDocument.BonDeLivraisonVente:
                // A sales delivery and a purchase return both remove quantity and value at average
                // cost.
                case TypeDocument.BonDeRetourAchat:
                    {
                        fGamStock.GS_QteSto -= quantite;
                        fGamStock.GS_MontSto -= montant;
                    }
                    break;
                case TypeDocument.BonDeRetourVente:
                // A sales return and a purchase receipt both add quantity and value; in a Contrôle
                // location the quantity also waits to be checked.
                case TypeDocument.BonDeLivraisonAchat:
                    {
                        fGamStock.GS_QteSto += quantite;
                        fGamStock.GS_MontSto += montant;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                            fGamStock.GS_QteAControler += quantite; // Gestion Emballage
                    }
                    break;
                case TypeDocument.FactureVente:
                    // For a sales invoice, provenances other than the two below leave the range
                    // row unchanged.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // Mouvement Qte & Montant Stockés
                            fGamStock.GS_QteSto -= quantite;
                            fGamStock.GS_MontSto -= montant;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            // Mouvement Qte & Montant Stockés
                            fGamStock.GS_QteSto -= quantite;
                            fGamStock.GS_MontSto -= montant;

                            // Only a return invoice in a Contrôle location lowers the quantity
                            // waiting to be checked.
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                                fGamStock.GS_QteAControler -= quantite;// Gestion Emballage
                            break;
                    }
                    break;
                case TypeDocument.FactureAchat:
                    // For a purchase invoice, provenances other than the three below leave the
                    // range row unchanged.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // The unit pre-tax price is derived from the line amount and rounded
                            // to the price decimals. For an amount of 100 over 3 units with 2
                            // decimals, 33.333… becomes 33.33.
                            decimal montantHTUnitaire = decimal.Round(montantHT / quantite, (int)CacheHelper.Arrondis.NombreDecimalesPrix);
                            // The amount is rebuilt from the rounded unit price, so it can differ
                            // slightly from the line total: 33.33 × 3 × 1 = 99.99 rather than 100.
                            // The standard stock instead uses average cost times quantity in this
                            // case.
                            montant = montantHTUnitaire * quantite * signeQte;
                            fGamStock.GS_QteSto += quantite;
                            fGamStock.GS_MontSto += montant;

                            if (typeEmplacement == TypeEmplacement.Contrôle)
                                fGamStock.GS_QteAControler += quantite; // Gestion Emballage
                            break;
                        // A purchase return invoice adds quantity and the rounded average-cost
                        // value.
                        case ProvenanceDocument.FactureDeRetour:
                            // Mouvement Qte & Montant Stockés
                            fGamStock.GS_QteSto += quantite;
                            fGamStock.GS_MontSto += montant;
                            break;
                        // A credit-note invoice adds its pre-tax amount to the value as given and
                        // leaves quantities alone.
                        case ProvenanceDocument.FactureAvoir:
                            // Mouvement Montant Stocké
                            fGamStock.GS_MontSto += montantHT;
                            break;
                    }
                    break;
                // A purchase credit note changes only the value, by the pre-tax amount signed by
                // the quantity.
                case TypeDocument.BonAvoirAchat:
                    {
                        fGamStock.GS_MontSto -= signeQte * montantHT;
                    }
                    break;
                // Mouvement Qte Commandées
                case TypeDocument.PreparationDeCommandeAchat:
                // A purchase order and its preparation count only as quantity on order.
                case TypeDocument.BonDeCommandeAchat:
                    {
                        fGamStock.GS_QteCom += quantite;
                    }
                    break;
                case TypeDocument.MouvementEntreeStock:
                    {
                        // Both stock entries and exits use the signed pre-tax amount for the range
                        // stock.
                        fGamStock.GS_MontSto += signeQte * montantHT;
                        // The quantity is added with its own sign; in a Contrôle location it is
                        // also added to the quantity waiting to be checked.
                        fGamStock.GS_QteSto += quantite;

                        if (typeEmplacement == TypeEmplacement.Contrôle)
                            fGamStock.GS_QteAControler += quantite; // Gestion Emballage
                    }
                    break;
                case TypeDocument.MouvementDeSortieStock:
                    {
                        // Unlike the standard stock, a stock exit removes the signed pre-tax
                        // amount rather than the average-cost amount.
                        fGamStock.GS_MontSto -= signeQte * montantHT;
                        fGamStock.GS_QteSto -= quantite;
                    }
                    break;
                default:
                    {
                        // Non-internal types that reach here leave the range row unchanged, but
                        // the caller still saves it.
                        if (document.TypeDocument < TypeDocument.DocumentInterne1 || document.TypeDocument > TypeDocument.DocumentInterne6)
                            return;

                        // Particularité docs interne
                        DocumentInterneInfo documentInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                        // Entry and exit internal documents use the average-cost amount; any other
                        // movement type changes nothing.
                        switch (documentInterneInfo.TypeMouvementStockDocInterne)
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
                    }
                    break;
            }
        }

        /// <summary>
        /// Recuperation d'une nouvelle relation Article/Depot/Emplacement sur gamme
        /// </summary>
        /// <returns></returns>
        private F_GAMSTOCK GetNewF_GAMSTOCK()
        {
            // Ranges, article, deposit and principal location are placeholders that the caller
            // overwrites; all counters and the value start at zero.
            return new F_GAMSTOCK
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
                cbCreateur = "W100",
            };
        }

        #endregion

        #region Par emplacement

        /// <summary>
        /// Recupération de l'emplacement en fonction des valeurs passées en paramètres
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idEmplacement"></param>
        /// <returns></returns>
        private F_ARTSTOCKEMPL GetF_ARTSTOCKEMPL(string refArticle, int idDepot, int idEmplacement)
        {
            // A new repository on the shared Context is built on each lookup.
            F_ARTSTOCKEMPLRepository fArtStockEmplRepository = GetNewF_ARTSTOCKEMPLRepository();

            // The key is article, deposit and location, all passed as SQL parameters.
            string whereClause = "AR_Ref = @ArRef AND DE_NO = @DeNo AND DP_NO = @DpNo";

            // Parameters
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@arRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@DpNo", idEmplacement)
            };

            // Returns the first match or null; null makes the caller build a new location row.
            return fArtStockEmplRepository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Methode générique pour changer un enregistrement dans F_ARTSTOCKEMPL
        /// </summary>
        /// <param name="fartStockEmpl"></param>
        private void CreateOrUpdate(F_ARTSTOCKEMPL fartStockEmpl)
        {
            // A null row is ignored; location rows hold no amount, so nothing is rounded before
            // saving.
            if (fartStockEmpl == null) return;

            F_ARTSTOCKEMPLRepository fArtStockEmplRepository = GetNewF_ARTSTOCKEMPLRepository();

            // Inserts when cbMarq is 0 and updates otherwise, as for the other stock tables.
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
        /// Gestion des quantités et montants du stock
        /// </summary>
        private void SetQuantite(F_ARTSTOCKEMPL fArtStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
        {
            // Only quantities are kept per location. Types that have no case here, such as sales
            // and purchase orders and purchase credit notes, fall to the default branch and change
            // nothing unless they are internal documents.
            switch (document.TypeDocument)
            {
                // Mouvement Qte Prépa
                case TypeDocument.PreparationDeLivraisonVente:
                    {
                        // Only a delivery preparation moves the location's prepared quantity;
                        // sales orders reserve nothing at this level.
                        fArtStockEmpl.AE_QtePrepa += quantite;
                    }
                    break;
                // A sales delivery and a purchase return both take quantity out of the location.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                    {
                        fArtStockEmpl.AE_QteSto -= quantite;
                    }
                    break;
                // For a sales invoice, only the normal and return provenances below move location
                // stock.
                case TypeDocument.FactureVente:
                    {
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                                fArtStockEmpl.AE_QteSto -= quantite;
                                break;
                            case ProvenanceDocument.FactureDeRetour:
                                fArtStockEmpl.AE_QteSto -= quantite;
                                // A return invoice in a Contrôle location also lowers the quantity
                                // waiting to be checked.
                                if (typeEmplacement == TypeEmplacement.Contrôle)
                                    fArtStockEmpl.AE_QteAControler -= quantite;
                                break;
                        }
                    }
                    break;
                // A sales return and a purchase receipt add to the location in the same way as a
                // stock entry.
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                // A stock entry adds to the location, and in a packing zone also to the
                // quantity to be checked.
                case TypeDocument.MouvementEntreeStock:
                    {
                        // Mouvement Qte Stockée
                        fArtStockEmpl.AE_QteSto += quantite;
                        if (typeEmplacement == TypeEmplacement.Contrôle)
                            fArtStockEmpl.AE_QteAControler += quantite; // Gestion Emballage
                    }
                    break;
                // A stock exit lowers only the stocked quantity of the location.
                case TypeDocument.MouvementDeSortieStock:
                    {
                        fArtStockEmpl.AE_QteSto -= quantite;

                    }
                    break;
                // A purchase credit-note invoice has no case here, so it leaves location
                // quantities unchanged, as does any other unlisted provenance.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // Mouvement Qte Stockée
                            fArtStockEmpl.AE_QteSto += quantite;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                                fArtStockEmpl.AE_QteAControler += quantite;// Gestion Emballage
                            break;
                        // A purchase return invoice adds its signed quantity without touching the
                        // quantity to be checked.
                        case ProvenanceDocument.FactureDeRetour:
                            // Mouvement Qte Stockée
                            fArtStockEmpl.AE_QteSto += quantite;
                            break;
                    }
                    break;
                default:
                    {
                        // Any non-internal type that reaches this point leaves the location row
                        // unchanged.
                        if (document.TypeDocument < TypeDocument.DocumentInterne1 || document.TypeDocument > TypeDocument.DocumentInterne6)
                            return;

                        // Particularité docs interne
                        DocumentInterneInfo documentInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                        // Internal documents move only the stocked quantity, in the direction set
                        // in their cached settings.
                        switch (documentInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                fArtStockEmpl.AE_QteSto += quantite;
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                fArtStockEmpl.AE_QteSto -= quantite;
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Recuperation d'une nouvelle relation Article/Depot/Emplacement 
        /// </summary>
        /// <returns></returns>
        private F_ARTSTOCKEMPL GetNewF_ARTSTOCKEMPL()
        {
            // The new location row has zero quantities and placeholder keys, which the caller
            // replaces with the line's article, deposit and resolved location.
            return new F_ARTSTOCKEMPL
            {
                AE_QteAControler = decimal.Zero,
                AE_QtePrepa = decimal.Zero,
                AE_QteSto = decimal.Zero,
                AR_Ref = null,
                DE_No = 0,
                DP_No = 0,
                cbCreateur = "W100",
            };
        }

        #endregion

        #region Gamme avec emplacement

        /// <summary>
        /// Recupération d'une relation Article/Depot/Emplacement sur gamme
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <param name="idGammeArticle1"></param>
        /// <param name="idGammeArticle2"></param>
        /// <param name="idEmplacement"></param>
        /// <returns></returns>
        private F_GAMSTOCKEMPL GetF_GAMSTOCKEMPL(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2, int idEmplacement)
        {
            // A new repository on the shared Context is built on each lookup.
            var fGamStockEmplRepository = GetNewF_GAMSTOCKEMPLRepository();
            // The key is article, deposit, both range numbers and location, all passed as
            // parameters.
            string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2 AND DP_No = @DpNo";
            
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@AgNo1", idGammeArticle1),
                new SqlParameter("@AgNo2", idGammeArticle2),
                new SqlParameter("@DpNo", idEmplacement)
            };

            // Returns the first match or null; null makes the caller build a new row.
            return fGamStockEmplRepository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Methode générique pour changer un enregistrement dans F_GAMSTOCKEMPL
        /// </summary>
        /// <param name="fgamStockEmpl"></param>
        private void CreateOrUpdate(F_GAMSTOCKEMPL fgamStockEmpl)
        {
            // A null row is ignored; this table holds only quantities, so there is nothing to
            // round.
            if (fgamStockEmpl == null) return;
            // Builds the repository directly on Context, which is what
            // GetNewF_GAMSTOCKEMPLRepository also does.
            F_GAMSTOCKEMPLRepository fGamStockEmplRepository = new F_GAMSTOCKEMPLRepository(Context);

            // Inserts when cbMarq is 0 and updates otherwise.
            if (fgamStockEmpl.cbMarq == 0)
            {
                fGamStockEmplRepository.Insert(fgamStockEmpl);
            }
            else
            {
                fGamStockEmplRepository.Update(fgamStockEmpl);
            }
        }
       

        /// <summary>
        /// Gestion des quantités et montants du stock
        /// </summary>
        /// <param name="fGamStockEmpl"></param>
        /// <param name="document"></param>
        /// <param name="quantite"></param>
        /// <param name="typeEmplacement"></param>
        private void SetQuantite(F_GAMSTOCKEMPL fGamStockEmpl, Document document, decimal quantite ,TypeEmplacement typeEmplacement)
        {
            // Follows the same case table as the standard per-location SetQuantite, applied to the
            // range location counters.
            switch (document.TypeDocument)
            {
                // Mouvement Qte Prépa
                case TypeDocument.PreparationDeLivraisonVente:
                    {
                        // Only a delivery preparation moves the prepared quantity of the range
                        // location.
                        fGamStockEmpl.GE_QtePrepa += quantite;
                    }
                    break;
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourAchat:
                    {
                        // Mouvement Qte Stockée
                        fGamStockEmpl.GE_QteSto -= quantite;
                    }
                    break;
                // Sales-invoice provenances other than normal and return leave the row unchanged.
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // Mouvement Qte Stockée
                            fGamStockEmpl.GE_QteSto -= quantite;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            // Mouvement Qte Stockée
                            fGamStockEmpl.GE_QteSto -= quantite;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                                fGamStockEmpl.GE_QteAControler -= quantite;// Gestion Emballage
                            break;
                    }
                    break;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonDeLivraisonAchat:
                // Sales returns, purchase receipts and stock entries all add the quantity, and
                // also add it to the to-be-checked quantity in a Contrôle location.
                case TypeDocument.MouvementEntreeStock:
                    {
                        // Mouvement Qte Stockée
                        fGamStockEmpl.GE_QteSto += quantite;
                        if (typeEmplacement == TypeEmplacement.Contrôle)
                            fGamStockEmpl.GE_QteAControler += quantite; // Gestion Emballage
                    }
                    break;
                // A stock exit only lowers the stocked quantity.
                case TypeDocument.MouvementDeSortieStock:
                    {
                        // Mouvement Qte Stockée
                        fGamStockEmpl.GE_QteSto -= quantite;
                    }
                    break;
                case TypeDocument.FactureAchat:
                    // A purchase credit-note invoice has no case here, so it changes no range
                    // location quantity.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            // Mouvement Qte Stockée
                            fGamStockEmpl.GE_QteSto += quantite;
                            if (typeEmplacement == TypeEmplacement.Contrôle)
                                fGamStockEmpl.GE_QteAControler += quantite;// Gestion Emballage
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            // Mouvement Qte Stockée
                            fGamStockEmpl.GE_QteSto += quantite;
                            break;
                    }
                    break;
                default:
                    {
                        // Types outside the internal-document range change nothing, but the caller
                        // still saves the row.
                        if (document.TypeDocument < TypeDocument.DocumentInterne1 || document.TypeDocument > TypeDocument.DocumentInterne6)
                            return;

                        // Particularité docs interne
                        DocumentInterneInfo documentInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                        // Internal documents move only the stocked quantity; any other movement
                        // type is ignored.
                        switch (documentInterneInfo.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.EntreeStock:
                                fGamStockEmpl.GE_QteSto += quantite;
                                break;
                            case TypeMouvementStockDocInterne.SortieStock:
                                fGamStockEmpl.GE_QteSto -= quantite;
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Recuperation d'une nouvelle relation Article/Depot/Emplacement sur gamme
        /// </summary>
        /// <returns></returns>
        private F_GAMSTOCKEMPL GetNewF_GAMSTOCKEMPL()
        {
            // Starts with zero quantities and placeholder keys, which the caller fills from the
            // line and the resolved location.
            return new F_GAMSTOCKEMPL
            {
                AG_No1 = null,
                AG_No2 = 0,
                AR_Ref = null,
                DE_No = 0,
                DP_No = 0,
                GE_QteAControler = decimal.Zero,
                GE_QtePrepa = decimal.Zero,
                GE_QteSto = decimal.Zero,
                cbCreateur = "W100",
            };
        }

        #endregion

        #region LOT SERIE

        /// <summary>
        /// Undoes the lot/serial effect of a deleted line based on its movement code: 1 removes the
        /// entry record the line created, while 0 and 3 remove the line's out record and give its
        /// quantity back to the source entry. Any other code does nothing.
        /// </summary>
        private void DeleteLotSerie(int dlNo, short dlMvtStock, decimal quantite, F_LOTSERIERepository fLotSerieRepository)
        {
            F_LOTSERIE fLotSerie = null;
            F_LOTSERIE fLotSerieIn = null;

            // The codes follow the convention used on insert: 1 for an entry, 0 for an exit, 3 for
            // a transfer.
            switch (dlMvtStock)
            {
                case 1: // Entrée
                    // The entry record is found by its DL_NoIn with DL_NoOut 0, which is how
                    // EntrerLotSerieStock stores it.
                    fLotSerie = GetF_LOTSERIE_ByDlNoIn(dlNo, fLotSerieRepository);
                    fLotSerieRepository.Delete(fLotSerie);
                    break;
                case 0: // Sortie
                case 3: // Transfert
                    {
                        // The line's out record is found by its DL_NoOut; its DL_NoIn points back
                        // to the entry record it was taken from.
                        fLotSerieIn = GetF_LOTSERIE_ByDlNoOut(dlNo, fLotSerieRepository);

                        int dlNoIn = (int)fLotSerieIn.DL_NoIn;
                        // Fetches the source entry record so the withdrawn quantity can be
                        // returned to it.
                        fLotSerie = GetF_LOTSERIE_ByDlNoIn(dlNoIn, fLotSerieRepository);
                       
                        // The out record's own movement code decides what is reversed, not the
                        // code passed in: an exit releases the reservation that
                        // SortirLotSerieStock added.
                        if (fLotSerieIn.LS_MvtStock == 0)
                        {
                            fLotSerie.LS_QteRes -= quantite;
                        }

                        // A transfer gives the quantity back to the remaining quantity, reversing
                        // the decrease made on withdrawal.
                        if (fLotSerieIn.LS_MvtStock == 3)
                        {
                            fLotSerie.LS_QteRestant += quantite;
                        }
                        // The lot is marked exhausted only when exactly nothing remains; for
                        // example, a remaining quantity of 0 plus 5 returned gives 5, so the flag
                        // becomes 0.
                        fLotSerie.LS_LotEpuise = (short)(fLotSerie.LS_QteRestant == 0 ? 1 : 0);
                        // The entry record is updated before the out record is deleted, and both
                        // use the repository passed in.
                        fLotSerieRepository.Update(fLotSerie);
                        fLotSerieRepository.Delete(fLotSerieIn);
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Insère un lot/série en QTE IN
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="fDocLigneAdditionalData"></param>
        /// <param name="idDepot"></param>
        /// <param name="dlNo"></param>
        /// <param name="quantite"></param>
        /// <param name="repository"></param>
        private void EntrerLotSerieStock(string refArticle, FDocLigneAdditionalData fDocLigneAdditionalData, int idDepot, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
            // Starts from the default record, so the complement is empty and any dates not
            // supplied keep the manager's minimum date.
            F_LOTSERIE fLotSerie = GetDefaultF_LOTSERIE();
            fLotSerie.AR_Ref = refArticle;
            fLotSerie.DE_No = idDepot;
            // An entry record carries the line number in DL_NoIn and 0 in DL_NoOut;
            // GetF_LOTSERIE_ByDlNoIn and GetLotSerieDisponible depend on this shape.
            fLotSerie.DL_NoIn = dlNo;
            fLotSerie.DL_NoOut = 0;

            // A complement that is null or empty keeps the default empty string.
            if (!string.IsNullOrEmpty(fDocLigneAdditionalData.ComplementLotSerie))
            {
                fLotSerie.LS_Complement = fDocLigneAdditionalData.ComplementLotSerie;
            }
            fLotSerie.LS_Fabrication = fDocLigneAdditionalData.DateFabrication;
            fLotSerie.LS_LotEpuise = (short)0;
            // Movement code 1 marks an entry, which is the only code GetLotSerieDisponible offers
            // for withdrawal.
            fLotSerie.LS_MvtStock = (short)1;
            fLotSerie.LS_NoSerie = fDocLigneAdditionalData.NumLotSerie;
            fLotSerie.LS_Peremption = fDocLigneAdditionalData.DatePeremption;
            // The full quantity is both received and remaining, and nothing is reserved, so the
            // whole lot is free to take.
            fLotSerie.LS_Qte = quantite;
            fLotSerie.LS_QteRes = decimal.Zero;
            fLotSerie.LS_QteRestant = quantite;
            fLotSerie.cbCreationUser = guidCreateur;
            
            // Insert only; no existing record is checked for the same lot number.
            repository.Insert(fLotSerie);
        }

        /// <summary>
        /// Enlève un lot de la quantité sortancte
        /// </summary>
        /// <param name="referenceArticle"></param>
        /// <param name="numeroLotSerie"></param>
        /// <param name="idDepot"></param>
        /// <param name="dlNo"></param>
        /// <param name="quantite"></param>
        /// <param name="repository"></param>
        private void SortirLotSerieStock(string referenceArticle, string numeroLotSerie, int idDepot, short typeMouvementStock, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
            // Fetches the entry records for this article, deposit and lot number that are not
            // exhausted and still have free quantity.
            var lotSerieDisponibles = GetLotSerieDisponible(referenceArticle, idDepot, numeroLotSerie);

            // Throws ArgumentException when no entry record for this lot number is available in
            // the deposit.
            if (!lotSerieDisponibles.Any())
            {
                throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' disponible !");
            }

            // Free quantity is the remaining quantity minus the reserved quantity, and a single
            // record must cover the whole request, because a withdrawal is never split. For
            // example, with 10 remaining and 4 reserved, 6 are free: a request for 5 passes, but
            // one for 7 fails.
            var quantiteDisponible = lotSerieDisponibles.
                Where(o => o.LS_QteRestant - o.LS_QteRes >= quantite);

            // Throws ArgumentException when each available record on its own has less free
            // quantity than requested.
            if (!quantiteDisponible.Any())
            {
                throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' ayant une quantité suffisante !");
            }

            // Recupération du premier élément en fonction de la date de péremption
            F_LOTSERIE fLotSerieDispo = quantiteDisponible
                .OrderBy(o => o.LS_Peremption)
                .ThenBy(o => o.cbMarq)
                .FirstOrDefault();

            // Création de la sortie de stock
            F_LOTSERIE fLotSerieInsert = GetDefaultF_LOTSERIE();
            // The out record copies the lot's identity from the chosen entry, keeps its DL_NoIn as
            // a link back, and stores this line in DL_NoOut.
            fLotSerieInsert.AR_Ref = fLotSerieDispo.AR_Ref;
            fLotSerieInsert.DE_No = fLotSerieDispo.DE_No;
            fLotSerieInsert.DL_NoIn = fLotSerieDispo.DL_NoIn;
            fLotSerieInsert.DL_NoOut = dlNo;
            fLotSerieInsert.LS_Complement = fLotSerieDispo.LS_Complement;
            fLotSerieInsert.LS_Fabrication = fLotSerieDispo.LS_Fabrication;
            // The out record is flagged exhausted with nothing remaining or reserved, so
            // GetLotSerieDisponible never offers it.
            fLotSerieInsert.LS_LotEpuise = (short)1;
            // Stores the movement code as received; DeleteLotSerie later reads it to decide what
            // to reverse.
            fLotSerieInsert.LS_MvtStock = typeMouvementStock;
            fLotSerieInsert.LS_NoSerie = fLotSerieDispo.LS_NoSerie;
            fLotSerieInsert.LS_Peremption = fLotSerieDispo.LS_Peremption;
            // The out record holds only the withdrawn quantity.
            fLotSerieInsert.LS_Qte = quantite;
            fLotSerieInsert.LS_QteRes = 0;
            fLotSerieInsert.LS_QteRestant = 0;
            fLotSerieInsert.cbCreationUser = guidCreateur;

            // Transfert
            if (typeMouvementStock == 3)
            {
                // A transfer consumes the remaining quantity of the source entry.
                fLotSerieDispo.LS_QteRestant -= quantite;
            }

            // Sortie
            if (typeMouvementStock == 0)
            {
                // An exit reserves the quantity on the source entry instead of lowering what
                // remains; other codes change neither counter.
                fLotSerieDispo.LS_QteRes += quantite;
            }

            // The exhausted flag is recomputed from the remaining quantity alone, so an exit that
            // only reserves never marks the lot as exhausted.
            fLotSerieDispo.LS_LotEpuise = (short)((fLotSerieDispo.LS_QteRestant == 0) ? 1 : 0);

            // Mise à jour
            repository.Update(fLotSerieDispo);
            // The source entry is updated before the out record is inserted, both through the
            // repository passed in.
            repository.Insert(fLotSerieInsert);
        }

        /// <summary>
        /// Recupération des numéros de lot/série disponibles
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idDepot"></param>
        /// <returns></returns>
        private List<F_LOTSERIE> GetLotSerieDisponible(string refArticle, int idDepot, string numSerie)
        {
            // A new repository on the shared Context is used for this query, not the repository
            // passed to the caller.
            var fLotSerieRepository = GetNewF_LOTSERIERepository();
            // Only entry records (movement 1) that are not exhausted and have a positive free
            // quantity qualify.
            string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo AND LS_NoSerie = @LsNoSerie " +
                "AND LS_MvtStock = 1 AND LS_LotEpuise = 0 AND ((LS_QteRestant-LS_Qteres)>0)";
            // The article, deposit and lot number are passed as parameters; the fixed conditions
            // are written directly into the clause.
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@ArRef", refArticle),
                new SqlParameter("@DeNo", idDepot),
                new SqlParameter("@LsNoSerie", numSerie)
            };

            // Ajout tri sur la péremption
            List<Order> orders = new List<Order>
            {
                new Order("LS_Peremption"),
                new Order("ls_noserie"),
            };

            // Results come sorted by expiry date, then lot number; SortirLotSerieStock then
            // re-sorts by expiry and cbMarq after filtering on quantity.
            return fLotSerieRepository.GetByWhere(whereClause, parameters, orders);
        }


        /// <summary>
        /// Returns the first record whose DL_NoOut is the given line, meaning a withdrawal made by
        /// that line, or null when there is none.
        /// </summary>
        private F_LOTSERIE GetF_LOTSERIE_ByDlNoOut(int dlNoOut, F_LOTSERIERepository repository)
        {
            string whereClause = "dl_noOut = @dlNoOut";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@dlNoOut", dlNoOut)
            };
            // Uses the repository passed in, so reads and writes go through the same repository
            // instance.
            return repository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Limits the search to entry records (DL_NoOut 0), so an out record that shares the same
        /// DL_NoIn is never returned.
        /// </summary>
        private F_LOTSERIE GetF_LOTSERIE_ByDlNoIn(int dlNoIn, F_LOTSERIERepository repository)
        {
            string whereClause = "dl_noin = @dlNoIn AND dl_noOut = 0";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@dlNoIn", dlNoIn)
            };
            return repository.GetByWhere(whereClause, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Builds a lot/serial record with empty text, zero quantities and line numbers, and both
        /// dates at the manager's minimum date; callers then overwrite the fields they use.
        /// </summary>
        private F_LOTSERIE GetDefaultF_LOTSERIE()
        {
            // The minimum date comes from the manager rather than from DateTime.MinValue, so date
            // fields left unset hold that value.
            DateTime minDate = Manager.CommonManager.DateManager.MinDateValue;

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
                LS_Qte = decimal.Zero,
                LS_QteRes = decimal.Zero,
                LS_QteRestant = decimal.Zero,
                cbCreateur = "W100"
            };
        }

        #endregion
        
        /// <summary>
        /// Fonction principale de gestion des stocks en fonction des types de document
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="fDocLigneAdditionalData"></param>
        /// <param name="quantite"></param>
        /// <param name="idEmplacement"></param>
        /// <param name="guidCreateur"></param>
        internal void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // Vérification de la prise en compte des articles en stock non pris en compte
            Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);

            // Documents that do not manage stock return before any stock or lot/serial record is
            // touched.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
                return;

            // The article's tracking type and article type decide which of the stock updates below
            // run.
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // Articles with no stock tracking are skipped entirely, including their lot/serial
            // handling; range articles get both the standard and the range updates, in that order.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                // Modification du stock
                GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);

                // Modification du stock sur Gamme sur Standard=> Fortement dérivé de GestionStockArticleStandard -> factorisation difficile
                if (article.TypeArticle == TypeArticle.Gamme)
                    GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);

                // Création du lot-serie si demandé
                GestionLotSerieInsert(fDocLigne, fDocLigneAdditionalData, quantite, guidCreateur);
            }
        }

        /// <summary>
        /// Remet le stock à vide sur suppression de la ligne à 0
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="fDocLigneAdditionalData"></param>
        /// <param name="quantite"></param>
        /// <param name="idEmplacement"></param>
        /// <param name="guidCreateur"></param>
        internal void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // Vérification de la prise en compte des articles en stock non pris en compte
            Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
            // Documents without stock management return before anything is touched, as in
            // GestionStock.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
                return;

            // The article's tracking and article type choose the same stock updates as in
            // GestionStock.
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // The stock tables receive exactly the same deltas as GestionStock for the quantity
            // given; only the lot/serial step differs, deleting records instead of creating them.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                // Modification du stock
                GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);

                // Modification du stock sur Gamme sur Standard=> Fortement dérivé de GestionStockArticleStandard -> factorisation difficile
                if (article.TypeArticle == TypeArticle.Gamme)
                    GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);

                // Suppression du lot-serie
                GestionLotSerieSurSuppression(fDocLigne, fDocLigneAdditionalData, guidCreateur);
            }

        }

        
        /// <summary>
        /// Gestion de l'enregistrement ou non des lots/série
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="fDocLigneAdditionalData"></param>
        /// <param name="dlQte"></param>
        private void GestionLotSerieInsert(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal dlQte, Guid? guidCreateur)
        {
            // Lot/serial records are written only for articles whose tracking is by lot or serial
            // number.
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // Vérification de l'article : enregistrement pour les les articles en sotck lot/série seulement
            if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
                return;

            // Vérification du document : enregistrement pour les documents à gestion de lot/série seulement
            Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
            // A document type that manages lot numbers always continues. Any other type continues
            // only when a lot number was entered and the type does not forbid lot numbers.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
            {
                // Numéro de série non saisie
                if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
                    return;

                // Type document de de reception ou expédition
                if(DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                    return;
            }


            // One repository is shared by the entry and withdrawal helpers, so all lot/serial
            // writes for this line use it.
            var fLotSerieRepository = GetNewF_LOTSERIERepository();
            // Decides the direction from the line's own quantity, which is rounded to the price
            // decimals with banker's rounding and defaults to 0 when null; for example 2.345
            // becomes 2.34 with 2 decimals.
            decimal dlQteAbsolue = decimal.Round(fDocLigne.DL_Qte??0M, (int)CacheHelper.Arrondis.NombreDecimalesPrix); // Arrondi Qte Unitaire
            // A missing deposit becomes 0 in this branch.
            int idDepot = fDocLigne.DE_No.GetValueOrDefault();
            // A missing movement code is treated as 0, which is an exit.
            short dlMvtStock = fDocLigne.DL_MvtStock ?? 0;
            // The line number becomes DL_NoIn of an entry record or DL_NoOut of an out record.
            int dlNo = (int)fDocLigne.DL_No;

            // The tracking types other than by-lot and serialised fall through without writing
            // anything.
            switch (article.TypeSuiviStock)
            {
                case TypeSuiviStock.ParLot:
                case TypeSuiviStock.Serialise:
                    {
                        // A negative quantity reverses the usual direction of a document: sales
                        // documents enter stock and purchase documents take it out, always using
                        // the absolute quantity.
                        if (dlQteAbsolue < 0)
                        {
                            // Mouvement IN / Sortie / Transfert
                            if (document.Provenance == ProvenanceDocument.FactureDeRetour)
                            {
                                // A negative purchase return invoice takes the lot out of stock.
                                if (document.TypeDocument == TypeDocument.FactureAchat)
                                {
                                    SortirLotSerieStock(fDocLigne.AR_Ref,
                                    fDocLigneAdditionalData.NumLotSerie, idDepot,
                                    dlMvtStock, dlNo, Math.Abs(dlQteAbsolue), fLotSerieRepository, guidCreateur);
                                }

                                // A negative sales return invoice brings the lot back into stock
                                // as a new entry record.
                                if (document.TypeDocument == TypeDocument.FactureVente)// Particularité ajout lot/serie
                                {
                                    EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, dlNo, Math.Abs(dlQteAbsolue), fLotSerieRepository, guidCreateur);
                                }
                            }
                            else
                            {
                                // Mouvement de stock reception
                                if (document.TypeDocument == TypeDocument.BonDeLivraisonVente || (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.Normale))
                                {
                                    // A negative sales delivery or normal sales invoice creates a
                                    // new entry record for the lot.
                                    EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, dlNo, Math.Abs(dlQteAbsolue), fLotSerieRepository, guidCreateur);
                                }

                                // Mouvement de stock exp.
                                if (document.TypeDocument == TypeDocument.BonDeLivraisonAchat || (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale))
                                {
                                    // A negative purchase receipt or normal purchase invoice
                                    // withdraws the absolute quantity from an available lot.
                                    SortirLotSerieStock(fDocLigne.AR_Ref,
                                    fDocLigneAdditionalData.NumLotSerie, idDepot,
                                    dlMvtStock, dlNo, Math.Abs(dlQteAbsolue), fLotSerieRepository, guidCreateur);
                                }
                            }
                        }
                        else
                        {
                            // Covers zero and positive quantities; from here on the line's
                            // movement code, not the document type, chooses the direction.
                            if (document.Provenance == ProvenanceDocument.FactureDeRetour)
                            {
                                // A non-negative quantity with FactureDeRetour provenance is rejected with no
                                // message.
                                throw new ApplicationException();
                            }

                            // Movement codes other than 1, 0 and 3 write nothing.
                            switch (fDocLigne.DL_MvtStock)
                            {
                                case 1: // IN
                                    // Uses the absolute value of the quantity passed in rather
                                    // than the rounded line quantity; the deposit and line number
                                    // are cast directly, so a null deposit throws here.
                                    EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, (int)fDocLigne.DE_No, (int)fDocLigne.DL_No, Math.Abs(dlQte), fLotSerieRepository, guidCreateur);
                                    break;
                                case 0: // Sortie
                                case 3: // Transfert
                                    // Passes the quantity as received, neither rounded nor made
                                    // absolute, together with the line's movement code.
                                    SortirLotSerieStock(fDocLigne.AR_Ref,
                                       fDocLigneAdditionalData.NumLotSerie, (int)fDocLigne.DE_No,
                                       (short)fDocLigne.DL_MvtStock, (int)fDocLigne.DL_No, dlQte, fLotSerieRepository, 
                                       guidCreateur);
                                    break;
                            }  
                                        
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Suppression des lots/série de la ligne
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="fDocLigneAdditionalData"></param>
        /// <param name="guidCreateur"></param>
        private void GestionLotSerieSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, Guid? guidCreateur)
        {
            // As on insert, only lot or serial-tracked articles have records to remove.
            Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

            // Vérification de l'article : articles en stock lot/série seulement
            if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
                return;

            // Vérification du document : documents à gestion de lot/série seulement
            Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
            // Uses the same document and lot-number conditions as GestionLotSerieInsert, so a
            // deletion goes ahead exactly when the matching insertion would have.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
            {
                // Numéro de série non saisie
                if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
                    return;

                // Type document de reception ou expédition
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                    return;
            }

            // One repository is passed to DeleteLotSerie and used for its lookups, updates and
            // deletes.
            var fLotSerieRepository = GetNewF_LOTSERIERepository();

            switch (article.TypeSuiviStock)
            {
                case TypeSuiviStock.ParLot:
                case TypeSuiviStock.Serialise:
                    // The line number, movement code and quantity are read with .Value, so each
                    // must be set; the quantity is made absolute because the reversal adds or
                    // subtracts it in a fixed direction.
                    DeleteLotSerie(fDocLigne.DL_No.Value, fDocLigne.DL_MvtStock.Value, Math.Abs(fDocLigne.DL_Qte.Value), fLotSerieRepository);
                    break;
            }
        }
        
        /// <summary>
        /// Throws ArgumentException when the entry line id has any withdrawal or transfer recorded
        /// against it, meaning a record with this DL_NoIn and a non-zero DL_NoOut; otherwise
        /// returns without effect.
        /// </summary>
        internal void CheckLotInNonSortie(int id)
        {
            // Only the first such out record is fetched; its article and lot number are used in
            // the message.
            F_LOTSERIE fLotSerie = GetNewF_LOTSERIERepository().GetByWhere("dl_noin = @dlNoIn and dl_noout <> 0",
                new List<SqlParameter>() { new SqlParameter("@dlNoIn", id) }).FirstOrDefault();

            if (fLotSerie != null)
            {
                throw new ArgumentException("Il existe des mouvements de sortie de l'article " + fLotSerie.AR_Ref
                                            + " numéro de lot/série " + fLotSerie.LS_NoSerie + " !");
            }
        }

        /// <summary>
        /// Retourne l'id de la ligne principale à la création un lot
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="numeroSerie"></param>
        /// <returns></returns>
        internal int GetIdLigneEntreeArticleLotSerie(string refArticle, string numeroSerie)
        {
            // Returns the line number that created the most recent entry record for the article
            // and lot number, searched across every deposit, or 0 when there is none.
            var fLotSerieRepository = GetNewF_LOTSERIERepository();

            // Only entry records (movement 1) are considered, so out records that share the lot
            // number are ignored.
            string whereClause = "AR_ref = @arRef AND ls_mvtstock = 1 AND LS_NoSerie = @lsNoSerie";
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@arRef", refArticle),
                new SqlParameter("@lsNoSerie", numeroSerie)
            };
            // The descending cbMarq order puts the most recently inserted entry first.
            List<Order> orders = new List<Order>
            {
                new Order("cbMarq", OrderType.Desc)
            };

            // Takes the first row in that order; when the query finds nothing, the
            // null-conditional and null-coalescing operators turn the result into 0.
            return fLotSerieRepository.GetByWhere(whereClause, parameters, orders, 1,1).FirstOrDefault()?.DL_NoIn ?? 0;
        }
        
        #region Methodes d'instanciation de repository

        /// <summary>
        /// Recuperation du repository F_LOTSERIE
        /// </summary>
        /// <returns></returns>
        private F_LOTSERIERepository GetNewF_LOTSERIERepository()
        {
            // Each call builds a new repository on the shared Context, so repositories are not
            // cached between calls.
            return new F_LOTSERIERepository(Context);
        }

        /// <summary>
        /// Recuperation du repository F_GAMSTOCKEMPL
        /// </summary>
        /// <returns></returns>
        private F_GAMSTOCKEMPLRepository GetNewF_GAMSTOCKEMPLRepository()
        {
            // New repository on the shared Context for each call.
            return new F_GAMSTOCKEMPLRepository(Context);
        }

        /// <summary>
        /// Recuperation du repository F_ARTSTOCK
        /// </summary>
        /// <returns></returns>
        private F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository()
        {
            // New repository on the shared Context for each call.
            return new F_ARTSTOCKRepository(Context);
        }

        /// <summary>
        /// Recuperation du repository F_ARTSTOCKEMPL
        /// </summary>
        /// <returns></returns>
        private F_ARTSTOCKEMPLRepository GetNewF_ARTSTOCKEMPLRepository()
        {
            // New repository on the shared Context for each call.
            return new F_ARTSTOCKEMPLRepository(Context);
        }

        /// <summary>
        /// Recuperation du repository F_GAMSTOCK
        /// </summary>
        /// <returns></returns>
        private F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository()
        {
            // New repository on the shared Context for each call.
            return new F_GAMSTOCKRepository(Context);
        }

        #endregion
    }
}
