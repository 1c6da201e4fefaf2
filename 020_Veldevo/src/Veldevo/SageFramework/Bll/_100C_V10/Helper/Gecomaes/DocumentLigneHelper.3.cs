/*
 * Applies a shipping mode to a sales document and computes shipping costs in HT (before tax) and
 * TTC (tax-included) amounts from the document header (F_DOCENTETE). It also holds small lookups
 * for header and payment rows, location and nomenclature helpers, and a unit-price calculation
 * that includes an article's fixed costs. The AppliquerModeExpedition overloads reset the
 * Document's shipping fields and run the checker. They then write default shipping values to the
 * header row, map that row through DocumentHelper and recompute the totals. GetFraisPortHT_TTC
 * reads only header values and line quantities and weights, so the totals it feeds depend on what
 * the header holds at call time.
 */
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.OM;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_DOCENTETE;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_DOCLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Uses the shipping mode stored on the document's third party (tiers) as the default,
        /// found through the document's NumeroTiers, and applies it with the Document overload.
        /// </summary>
        internal void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException(nameof(documentHelper));
            }

            var document = this.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            var tiers = this.GetTiersThrowExceptionIfNull(document.NumeroTiers);
            this.AppliquerModeExpedition(document, tiers.IdModeExpedition, documentHelper);
        }

        /// <summary>
        /// Applies a shipping mode to an already loaded Document. The document null check and the
        /// two domain and accounting checks run before documentHelper is checked, so those
        /// exceptions come first.
        /// </summary>
        internal void AppliquerModeExpedition(Document document, short idModeExpedition, DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            this.ThrowExceptionIFDomaineNotValideForExpedition(document);
            this.ThrowExceptionIfDocumentComptabilise(document);

            if (documentHelper == null)
            {
                throw new ArgumentNullException(nameof(documentHelper));
            }

            // The lookup only confirms that the id exists. An unknown id stops the method before
            // either the Document or the header row is changed.
            var modeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition);

            if (modeExpedition == null)
            {
                throw new ArgumentException($"Il n'existe pas de mode d'expédition ayant la propriété {nameof(modeExpedition.Id)} = {idModeExpedition} !");
            }

            // Every explicit shipping and franco setting on the Document is cleared, so the
            // checker and the later mapping start from the mode id alone.
            document.IdModeExpedition = idModeExpedition;
            document.TypeFraisExpedition = null;
            document.TypeFrancoPort = null;
            document.TypePrixFraisExpedition = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = null;
            document.FrancoDePort = null;
            var checker = this.GetNewFraisPortDocumentChecker();
            checker.CheckFraisPortData(document);

            // The header row is read again by type and number. An ArgumentException is thrown if
            // it is missing.
            var fDocentete = this.GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);
            fDocentete.DO_Expedit = idModeExpedition;
            // The header is reset to a zero flat fee and a zero flat franco, both in HT. With
            // these values GetFraisPortHT_TTC gives no franco and a shipping cost of 0, unless
            // MapInfoExpedition overwrites them.
            fDocentete.DO_TypeFrais = (int)TypeFraisModeExpedition.MontantForfaitaire;
            fDocentete.DO_ValFrais = 0m;
            fDocentete.DO_TypeLigneFrais = (int)TypePrix.HT;
            fDocentete.DO_TypeFranco = (int)TypeFrancoModeExpedition.MontantForfaitaire;
            fDocentete.DO_ValFranco = 0m;
            fDocentete.DO_TypeLigneFranco = (int)TypePrix.HT;
            // Mapping must come before UpdateTotalDocument, so that the totals are computed from
            // the header as mapped.
            documentHelper.MapInfoExpedition(fDocentete, document, true);
            this.UpdateTotalDocument(fDocentete);
        }

        /// <summary>
        /// Loads the document by type and number, then delegates to the Document overload.
        /// </summary>
        internal void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException(nameof(documentHelper));
            }

            var document = this.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            this.AppliquerModeExpedition(document, idModeExpedition, documentHelper);
        }

        private IEnumerable<F_DOCREGL> GetDocReglCollectionOfDocument(TypeDocument typeDocument, string numeroDocument)
        {
            return this.GetDocReglCollectionOfDocument((int)typeDocument, numeroDocument);
        }

        /// <summary>
        /// Returns every payment row (F_DOCREGL) whose DO_Type and DO_Piece match. The values are
        /// passed as SQL parameters, not joined into the clause.
        /// </summary>
        private IEnumerable<F_DOCREGL> GetDocReglCollectionOfDocument(int typeDocument, string numeroDocument)
        {
            var whereClause = "DO_Type = @doType and DO_Piece = @doPiece";
            var parameters = new List<SqlParameter> { new SqlParameter("@doType", typeDocument), new SqlParameter("@doPiece", numeroDocument) };
            var docReglCollection = this.GetNewF_DOCREGLRepository().GetByWhere(whereClause, parameters);
            return docReglCollection;
        }

        /// <summary>
        /// Returns a tuple of shipping cost HT (Item1) and TTC (Item2). The cost is worked out in
        /// the header's currency mode (DO_TypeLigneFrais), and the other amount is derived through
        /// the document's taxes.
        /// </summary>
        private Tuple<decimal, decimal> GetFraisPortHT_TTC(F_DOCENTETE docentete, decimal montantHT, decimal montantTTC, IEnumerable<F_DOCLIGNE> ligneArticleValoriseeCollection)
        {
            if (ligneArticleValoriseeCollection == null)
            {
                throw new ArgumentNullException(nameof(ligneArticleValoriseeCollection));
            }

            var fraisPortHT = 0m;
            var fraisPortTTC = 0m;
            var fraisPort = 0m;
            var valeurFrais = docentete.DO_ValFrais.GetValueOrDefault();
            var teFrais = (TypePrix)docentete.DO_TypeLigneFrais.GetValueOrDefault();
            // Unlike the other header fields, provenance and type are read with Value, so a null
            // in either column throws instead of defaulting.
            var provenance = (ProvenanceDocument)docentete.DO_Provenance.Value;
            var typeDocument = (TypeDocument)docentete.DO_Type.Value;

            // Only type and provenance pairs that allow it take costs from the shipping mode,
            // franco rules and grids. Other pairs use the stored value with a sign set by
            // provenance.
            if (DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(typeDocument, provenance))
            {
                var modeExpedition = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(docentete.DO_Expedit.GetValueOrDefault());
                var valeurFranco = docentete.DO_ValFranco.GetValueOrDefault();
                var hasValeurFranco = valeurFranco != 0;
                var teFranco = (TypePrix)docentete.DO_TypeLigneFranco.GetValueOrDefault();
                var typeFranco = (TypeFrancoModeExpedition)docentete.DO_TypeFranco.GetValueOrDefault();
                var typeFrais = (TypeFraisModeExpedition)docentete.DO_TypeFrais.GetValueOrDefault();
                var totalQte = ligneArticleValoriseeCollection.Sum(o => o.DL_Qte.GetValueOrDefault());
                var applyFranco = false;

                // A franco threshold of 0 means no franco. For a flat amount threshold, the HT or
                // TTC total is compared according to DO_TypeLigneFranco: with a threshold of 500
                // in TTC and montantTTC of 520, franco applies and the cost stays 0.
                if (hasValeurFranco)
                {
                    switch (typeFranco)
                    {
                        case TypeFrancoModeExpedition.MontantForfaitaire:
                            var montant = montantHT;

                            if (teFranco == TypePrix.TTC)
                            {
                                montant = montantTTC;
                            }

                            if (montant >= valeurFranco)
                            {
                                applyFranco = true;
                            }

                            break;

                        // A quantity franco compares the summed DL_Qte of the valued lines. Any
                        // other franco type never applies franco.
                        case TypeFrancoModeExpedition.Quantite:
                            if (totalQte >= valeurFranco)
                            {
                                applyFranco = true;
                            }

                            break;
                    }
                }

                if (!applyFranco)
                {
                    var totalPoidsBrut = ligneArticleValoriseeCollection.Sum(o => o.DL_PoidsBrut.GetValueOrDefault());
                    var totalPoidsNet = ligneArticleValoriseeCollection.Sum(o => o.DL_PoidsNet.GetValueOrDefault());
                    var colisage = (decimal)docentete.DO_Colisage.GetValueOrDefault();
                    var isCalculDone = false;
                    // A flat fee always uses the header value directly, even when it is 0.
                    if (typeFrais == TypeFraisModeExpedition.MontantForfaitaire)
                    {
                        fraisPort = valeurFrais;
                    }
                    else if (valeurFrais == 0m && modeExpedition != null && modeExpedition.TypeCalcul != TypeCalculFraisExpedition.Valeur)
                    {
                        // The grid is used only when no explicit fee value is stored, the mode was
                        // found and its calculation type is not Valeur. The reference value
                        // depends on the fee type, and colisage comes from the header.
                        var valeurReference = 0m;
                        switch (typeFrais)
                        {
                            case TypeFraisModeExpedition.Quantite:
                                valeurReference = totalQte;
                                break;
                            case TypeFraisModeExpedition.PoidsNet:
                                valeurReference = totalPoidsNet;
                                break;
                            case TypeFraisModeExpedition.PoidsBrut:
                                valeurReference = totalPoidsBrut;
                                break;
                            case TypeFraisModeExpedition.Colisage:
                                valeurReference = (decimal)docentete.DO_Colisage.GetValueOrDefault();
                                break;
                        }

                        var fraisExpedition = this.GetFraisExpeditionFromGrille(modeExpedition, valeurReference);
                        // Marked as done even when the grid returns nothing, so the cost then
                        // stays 0 and the fallback formula below is skipped.
                        isCalculDone = true;

                        if (fraisExpedition != null)
                        {
                            // For a variable grid, the grid value is a rate applied to the
                            // reference. Weights are scaled by 0.001: a rate of 2 for a net weight
                            // of 1500 gives 2 × 1500 × 0.001 = 3. Any other calculation type takes
                            // the grid value as the cost.
                            if (modeExpedition.TypeCalcul == TypeCalculFraisExpedition.GrilleVariable)
                            {
                                var coefficient = 0m;

                                switch (typeFrais)
                                {
                                    case TypeFraisModeExpedition.Quantite:
                                    case TypeFraisModeExpedition.Colisage:
                                        coefficient = 1m;
                                        break;
                                    case TypeFraisModeExpedition.PoidsNet:
                                    case TypeFraisModeExpedition.PoidsBrut:
                                        coefficient = 0.001m;
                                        break;
                                }

                                fraisPort = fraisExpedition.ValeurFrais * valeurReference * coefficient;
                            }
                            else
                            {
                                fraisPort = fraisExpedition.ValeurFrais;
                            }
                        }
                    }

                    // Fallback when no grid calculation ran: the stored value is multiplied by the
                    // reference, and weights are divided by 1000. With a value of 4 and a gross
                    // weight of 2500, the result is 4 × 2500 / 1000 = 10.
                    if (fraisPort == 0 && !isCalculDone)
                    {
                        switch (typeFrais)
                        {
                            case TypeFraisModeExpedition.MontantForfaitaire:
                                fraisPort = valeurFrais;
                                break;
                            case TypeFraisModeExpedition.PoidsNet:
                                fraisPort = valeurFrais * totalPoidsNet / 1000;
                                break;
                            case TypeFraisModeExpedition.PoidsBrut:
                                fraisPort = valeurFrais * totalPoidsBrut / 1000;
                                break;
                            case TypeFraisModeExpedition.Quantite:
                                fraisPort = valeurFrais * totalQte;
                                break;
                            case TypeFraisModeExpedition.Colisage:
                                fraisPort = valeurFrais * colisage;
                                break;
                        }
                    }
                }
            }
            else
            {
                // Outside the mode-based path, return and credit invoices negate the stored fee.
                // Any other provenance leaves the cost at 0.
                switch (provenance)
                {
                    case ProvenanceDocument.Normale:
                        fraisPort = valeurFrais;
                        break;
                    case ProvenanceDocument.FactureDeRetour:
                    case ProvenanceDocument.FactureAvoir:
                        fraisPort = -valeurFrais;
                        break;
                }
            }

            // The fee is treated as HT or TTC according to DO_TypeLigneFrais, and the other amount
            // is converted with the header's taxes. A TypePrix other than HT or TTC returns 0 for
            // both.
            var taxeDatas = GetTaxeDatas(docentete);

            switch (teFrais)
            {
                case TypePrix.HT:
                    fraisPortHT = fraisPort;
                    fraisPortTTC = MontantHelper.CalculPrixTTC(fraisPort, 0, 0, taxeDatas);
                    break;

                case TypePrix.TTC:
                    fraisPortTTC = fraisPort;
                    fraisPortHT = MontantHelper.CalculPrixHT(fraisPort, 0, 0, taxeDatas);
                    break;
            }

            return new Tuple<decimal, decimal>(fraisPortHT, fraisPortTTC);
        }

        /// <summary>
        /// Looks up the grid entry for the mode id and reference value. The result may be null,
        /// which the caller checks.
        /// </summary>
        private GrilleExpedition GetFraisExpeditionFromGrille(ModeExpedition modeExpedition, decimal valeurReference)
        {
            if (modeExpedition == null)
            {
                throw new ArgumentNullException(nameof(modeExpedition));
            }

            var grilleExpeditionHelper = GetNewGrilleExpeditionHelper();
            var fraisExpedition = grilleExpeditionHelper.GetExpeditionValue(modeExpedition.Id, valeurReference);
            return fraisExpedition;
        }

        /// <summary>
        /// Creates or updates the line's location row through a new DocLigneEmplacementHelper. The
        /// creator guid is passed on as given.
        /// </summary>
        public void GestionEmplacement(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            var docLigneEmplHelper = this.GetNewDocLigneEmplacementHelper();
            docLigneEmplHelper.CreateOrUpdateF_DOCLIGNEEMPL(fDocLigne, typeDocument, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Converts the nomenclature parameter list into a dictionary through a new checker. The
        /// name argument is passed to the checker with the list.
        /// </summary>
        internal ParametreNomenclatureDico CheckAndConvertToParametreNomenclatureDico(List<ParametreNomenclature> parametreNomenclatureList, string parametreNomenclatureName)
        {
            var parametreNomenclatureChecker = this.GetNewParametreNomenclatureChecker();
            return parametreNomenclatureChecker.ConvertToParametreNomenclatureDico(parametreNomenclatureList, parametreNomenclatureName);
        }

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            return this.GetF_DOCENTETEThrowExceptionIfNull((int)typeDocument, numeroDocument, fDocenteteRepository);
        }

        /// <summary>
        /// Reuses the given repository when there is one, otherwise creates a new one. If several
        /// rows match, the first is returned; if none match, an ArgumentException is thrown.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(int typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            if (fDocenteteRepository == null)
            {
                fDocenteteRepository = this.GetNewF_DOCENTETERepository();
            }

            var whereClause = "DO_TYPE = @DoType AND DO_Piece = @DoPiece";
            var parameters = new List<SqlParameter>
                            {
                                new SqlParameter("@DoType", typeDocument),
                                new SqlParameter("DoPiece", numeroDocument)
                            };

            var fDocentete = fDocenteteRepository.GetByWhere(whereClause, parameters).FirstOrDefault();

            if (fDocentete == null)
            {
                throw new ArgumentException($"Le document numéro '{numeroDocument}' de type '{typeDocument}' n'existe pas !");
            }

            return fDocentete;
        }

        /// <summary>
        /// Builds an HT amount from the weighted average cost (CMUP) times the absolute quantity,
        /// while the signed quantity is passed on: a CMUP of 12.5 with a quantity of -4 gives 50.
        /// </summary>
        private decimal GetPrixUnitaireAvecFraisArticleSurCMUP(Article article, decimal cmup, decimal quantite)
        {
            return this.GetPrixUnitaireAvecFraisArticleSurMontantHT(article, (cmup * Math.Abs(quantite)), quantite);
        }

        /// <summary>
        /// Spreads the article's three fixed costs over the amount and quantity, then rounds to the
        /// configured number of price decimals.
        /// </summary>
        private decimal GetPrixUnitaireAvecFraisArticleSurMontantHT(Article article, decimal montantHT, decimal quantite)
        {
            return Math.Round(MontantHelper.CalculPrixUnitaireAvecFraisArticle(montantHT, quantite, new List<FraisFixe>() { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 }), CacheHelper.Arrondis.NombreDecimalesPrix);
        }
    }
}
