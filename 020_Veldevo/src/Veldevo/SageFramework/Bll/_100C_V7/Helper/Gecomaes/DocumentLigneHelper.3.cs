/*
 * Applies a shipping method to a document and works out its shipping fee. AppliquerFraisPortDefaut
 * and the overload that takes a type and number load the document and pass it to
 * AppliquerModeExpedition(Document, ...). That method validates the document, clears its fee
 * properties and writes the method id with zeroed flat-amount fee and franco settings to the
 * header row. It then maps the header back into the document and recomputes the totals from it.
 * GetFraisPortHT_TTC builds the fee from the header fields, the summed line quantities and weights
 * and, where allowed, the method's grid, and returns it as an HT and a TTC amount. The remaining
 * members look up header and payment rows by type and piece, and compute a rounded unit price that
 * includes the article's fixed costs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework2.BL.I7_70;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCREGL;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    // ReSharper disable InconsistentNaming
    // ReSharper disable RedundantBaseQualifier
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region Méthodes internes

        #region AppliquerModeExpedition

        /// <summary>
        /// Re-applies the shipping method stored on the document's tiers (IdModeExpedition). The
        /// tiers is found through the document's NumeroTiers, so the document is loaded first.
        /// </summary>
        internal void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument, DocumentHelper documentHelper)
        {
            // Checked before any lookup, so a null helper fails without reading the document or
            // the tiers.
            if (documentHelper == null) {
                throw new ArgumentNullException("documentHelper");
            }

            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            var tiers = GetTiersThrowExceptionIfNull(document.NumeroTiers);

            AppliquerModeExpedition(document, tiers.IdModeExpedition, documentHelper);
        }

        /// <summary>
        /// The checks run in order: null document, domain, accounted document, then null helper. A
        /// null helper is therefore reported only after the document checks pass.
        /// </summary>
        internal void AppliquerModeExpedition(Document document, short idModeExpedition, DocumentHelper documentHelper)
        {
            if (document == null) {
                throw new ArgumentNullException("document");
            }

            ThrowExceptionIFDomaineNotValideForExpedition(document);

            ThrowExceptionIfDocumentComptabilise(document);

            if (documentHelper == null) {
                throw new ArgumentNullException("documentHelper");
            }

            // An id with no matching shipping method ends here with an ArgumentException, before
            // the document or the header is changed.
            var courant = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition);

            if (courant == null) {
                throw new ArgumentException(string.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", "Id", idModeExpedition));
            }

            document.IdModeExpedition = idModeExpedition;

            // All six fee properties are set to null before CheckFraisPortData runs, so the check
            // sees the document without any earlier fee or franco values.
            document.TypeFraisExpedition = null;
            document.TypeFrancoPort = null;
            document.TypePrixFraisExpedition = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = null;
            document.FrancoDePort = null;

            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

            // The header is re-read by type and number; a missing row raises ArgumentException.
            // The fee and the franco threshold are both reset to a flat amount of 0 in HT, so a
            // newly applied method starts with no fee and no threshold.
            var f_DocEnteteCourant = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);
            f_DocEnteteCourant.DO_Expedit = idModeExpedition;
            f_DocEnteteCourant.DO_TypeFrais = (short)TypeFraisModeExpedition.MontantForfaitaire;
            f_DocEnteteCourant.DO_ValFrais = 0;
            f_DocEnteteCourant.DO_TypeLigneFrais = (short)TypePrix.HT;
            f_DocEnteteCourant.DO_TypeFranco = (short)TypeFrancoModeExpedition.MontantForfaitaire;
            f_DocEnteteCourant.DO_ValFranco = 0;
            f_DocEnteteCourant.DO_TypeLigneFranco = (short)TypePrix.HT;

            // The updated header goes back into the document before the totals are recomputed from
            // that same header row.
            documentHelper.MapInfoExpedition(f_DocEnteteCourant, document, true);

            this.UpdateTotalDocument(f_DocEnteteCourant);
        }

        internal void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition, DocumentHelper documentHelper)
        {
            if (documentHelper == null) {
                throw new ArgumentNullException("documentHelper");
            }

            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            AppliquerModeExpedition(document, idModeExpedition, documentHelper);
        }

        /// <summary>
        /// Same query as the int overload, with the enum cast to its numeric value.
        /// </summary>
        private IEnumerable<F_DOCREGL> GetDocReglCollectionOfDocument(TypeDocument typeDocument,
                                                                      string numeroDocument)
        {
            return GetDocReglCollectionOfDocument((int)typeDocument, numeroDocument);
        }

        /// <summary>
        /// Reads the payment rows of one document, filtered by its type and piece number through
        /// SQL parameters.
        /// </summary>
        private IEnumerable<F_DOCREGL> GetDocReglCollectionOfDocument(int typeDocument,
                                                                      string numeroDocument)
        {
            var f_DocReglRepository = this.GetNewF_DOCREGLRepository();

            string whereClause = "DO_Type = @doType and DO_Piece = @doPiece";

            var sqlParameters = new List<SqlParameter>
            {
                new SqlParameter("@doType", typeDocument),
                new SqlParameter("@doPiece", numeroDocument)
            };

            return f_DocReglRepository.GetByWhere(whereClause, sqlParameters, null);
        }

        /// <summary>
        /// Returns Item1 as the fee in HT, which is used for the franco computation, and Item2 as
        /// the fee in TTC. Only the line collection is null-checked; docentete is dereferenced
        /// directly.
        /// </summary>
        private Tuple<decimal, decimal> GetFraisPortHT_TTC(F_DOCENTETE docentete,
                                                           decimal montantHT,
                                                           decimal montantTTC,
                                                           IEnumerable<F_DOCLIGNE> ligneArticleValoriseeCollection)
        {
            if (ligneArticleValoriseeCollection == null) {
                throw new ArgumentNullException("ligneArticleValoriseeCollection");
            }

            decimal montantHTFraisPort = 0;
            decimal montantTTCFraisPort = 0;
            decimal montantHTPourCalculFrancoPort = 0;

            // A missing DO_ValFrais counts as 0. From here on, a value of 0 means no stored fee.
            decimal valFraisPort = docentete.DO_ValFrais.GetValueOrDefault();
            var typePrixFraisPort = (TypePrix)docentete.DO_TypeLigneFrais.GetValueOrDefault();
            var provDocument = (ProvenanceDocument)docentete.DO_Provenance;

            // Only documents whose type and origin allow it take the shipping-method logic; all
            // others go to the origin switch in the else branch.
            if (DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition((TypeDocument)docentete.DO_Type, provDocument)) {
                var modeExpedition = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(docentete.DO_Expedit.GetValueOrDefault());

                var valFrancoPort = docentete.DO_ValFranco.GetValueOrDefault();
                // The franco threshold is considered only when it is non-zero. A threshold of 0
                // never waives the fee.
                var findFranco = valFrancoPort != 0;
                var typePrixFrancoPort = (TypePrix)docentete.DO_TypeLigneFranco.GetValueOrDefault();
                var typeFranco = (TypeFrancoModeExpedition)docentete.DO_TypeFranco.GetValueOrDefault();
                var typeFraisDePort = (TypeFraisModeExpedition)docentete.DO_TypeFrais.GetValueOrDefault();
                // Sums DL_Qte over the priced lines, with missing quantities counted as 0. This
                // sum is used both for the Quantite franco and for quantity-based fees.
                var nombreCoches = ligneArticleValoriseeCollection.Sum(o => o.DL_Qte.GetValueOrDefault());

                var francoEstOk = false;
                // Example: with a flat-amount franco priced in TTC, a threshold of 120 and a
                // montantTTC of 150, the threshold is reached and the fee stays 0. With a Quantite
                // franco, the summed quantity is compared to the threshold instead.
                if (findFranco) {
                    switch (typeFranco) {
                        case TypeFrancoModeExpedition.MontantForfaitaire: {
                                var valMontantHT = montantHT;
                                if (typePrixFrancoPort == TypePrix.TTC) {
                                    valMontantHT = montantTTC;
                                }

                                if (valMontantHT >= valFrancoPort) {
                                    francoEstOk = true;
                                }
                            }
                            break;
                        case TypeFrancoModeExpedition.Quantite: {
                                if (nombreCoches >= valFrancoPort) {
                                    francoEstOk = true;
                                }
                            }
                            break;
                    }
                }

                // The fee is computed only when the franco threshold was not reached; otherwise
                // both amounts come out as 0.
                if (!francoEstOk) {
                    var fraisPortGeneresParGrille = false;

                    var poidBruts = ligneArticleValoriseeCollection.Sum(o => o.DL_PoidsBrut.GetValueOrDefault());
                    var poidNets = ligneArticleValoriseeCollection.Sum(o => o.DL_PoidsNet.GetValueOrDefault());
                    // nbColis is the header's package count, used only by the Colisage fallback
                    // below.
                    var nbColis = (decimal)docentete.DO_Colisage.GetValueOrDefault();

                    // For a flat-amount fee type, the stored DO_ValFrais is taken as is and the
                    // grid is never consulted.
                    if (typeFraisDePort == TypeFraisModeExpedition.MontantForfaitaire) {
                        montantHTFraisPort = valFraisPort;
                    } else if (valFraisPort == 0) {
                        if (modeExpedition != null && modeExpedition.TypeCalcul != TypeCalculFraisExpedition.Valeur) {
                            decimal valeurReference = 0;
                            // The reference value passed to the grid depends on the fee type:
                            // summed quantity, net weight, gross weight or package count.
                            switch (typeFraisDePort) {
                                case TypeFraisModeExpedition.Quantite:
                                    valeurReference = nombreCoches;
                                    break;
                                case TypeFraisModeExpedition.PoidsNet:
                                    valeurReference = poidNets;
                                    break;
                                case TypeFraisModeExpedition.PoidsBrut:
                                    valeurReference = poidBruts;
                                    break;
                                case TypeFraisModeExpedition.Colisage: {
                                        valeurReference = (decimal)docentete.DO_Colisage.GetValueOrDefault();
                                        break;
                                    }
                            }

                            var fraisExpedition = this.GetFraisExpeditionFromGrille(modeExpedition, valeurReference);

                            // The flag is set even when the grid returns null. In that case the
                            // fallback switch below is skipped and the fee stays 0.
                            fraisPortGeneresParGrille = true;
                            if (fraisExpedition != null) {
                                // Variable grid: the fee is rate × reference × coef. Example: net
                                // weight 2500 at rate 4 gives 4 × 2500 × 0.001 = 10. A fixed grid
                                // takes the row's value as the fee.
                                if (modeExpedition.TypeCalcul == TypeCalculFraisExpedition.GrilleVariable) {
                                    decimal coef = 0;
                                    switch (typeFraisDePort) {
                                        case TypeFraisModeExpedition.Quantite:
                                        case TypeFraisModeExpedition.Colisage: {
                                                coef = 1;
                                                break;
                                            }
                                        case TypeFraisModeExpedition.PoidsNet:
                                        case TypeFraisModeExpedition.PoidsBrut: {
                                                coef = 0.001m;
                                                break;
                                            }
                                    }
                                    montantHTFraisPort = fraisExpedition.ValeurFrais * valeurReference * coef;
                                } else {
                                    montantHTFraisPort = fraisExpedition.ValeurFrais;
                                }
                            }
                        }
                    }
                    // This fallback applies when no grid was used and the fee is still 0, which
                    // mainly means a stored non-flat fee value. It multiplies DO_ValFrais by the
                    // matching quantity.
                    if (montantHTFraisPort == 0 && !fraisPortGeneresParGrille) {
                        switch (typeFraisDePort) {
                            case TypeFraisModeExpedition.MontantForfaitaire: {
                                    montantHTFraisPort = valFraisPort;
                                    break;
                                }
                            // Example: DO_ValFrais 8 and a net weight of 1500 give 8 × 1500 / 1000
                            // = 12.
                            case TypeFraisModeExpedition.PoidsNet: {
                                    //Le mode d'expedition defini le poid en Kg => division par 1000
                                    montantHTFraisPort = valFraisPort * poidNets / 1000;
                                    break;
                                }
                            case TypeFraisModeExpedition.PoidsBrut: {
                                    //Le mode d'expedition defini le poid en Kg => division par 1000
                                    montantHTFraisPort = valFraisPort * poidBruts / 1000;
                                    break;
                                }
                            case TypeFraisModeExpedition.Quantite: {
                                    montantHTFraisPort = valFraisPort * nombreCoches;
                                    break;
                                }
                            // Example: DO_ValFrais 5 with 3 packages gives a fee of 15.
                            case TypeFraisModeExpedition.Colisage: {
                                    montantHTFraisPort = valFraisPort * nbColis;
                                    break;
                                }
                        }
                    }
                }
            } else {
                // Documents whose fee cannot come from a shipping method: normal ones keep the
                // stored value, return and credit-note invoices take it negated, any other
                // origin gets 0.
                switch (provDocument) {
                    case ProvenanceDocument.Normale:
                        montantHTFraisPort = valFraisPort;
                        break;
                    case ProvenanceDocument.FactureDeRetour:
                    case ProvenanceDocument.FactureAvoir: {
                            montantHTFraisPort = -valFraisPort;
                            break;
                        }
                }
            }

            // The header's tax data drives the conversion between HT and TTC below.
            var taxeDataCollection = GetTaxeDatas(docentete);

            // DO_TypeLigneFrais decides whether the computed amount is HT, which is then converted
            // to TTC, or TTC, from which the HT amount is derived. Any other value leaves both
            // returned amounts at 0.
            switch (typePrixFraisPort) {
                case TypePrix.HT: {
                        montantHTPourCalculFrancoPort = montantHTFraisPort;
                        montantTTCFraisPort = MontantHelper.CalculPrixTTC(montantHTFraisPort, 0, 0, taxeDataCollection);
                        break;
                    }
                case TypePrix.TTC: {
                        montantTTCFraisPort = montantHTFraisPort;
                        montantHTPourCalculFrancoPort = MontantHelper.CalculPrixHT(montantHTFraisPort, 0, 0, taxeDataCollection);
                        break;
                    }
            }

            return new Tuple<decimal, decimal>(montantHTPourCalculFrancoPort, montantTTCFraisPort);
        }


        /// <summary>
        /// Looks up the grid row for the method's id and the reference value. The result can be
        /// null, and GetFraisPortHT_TTC handles that case.
        /// </summary>
        private Bll.InternalDtos.GrilleExpedition GetFraisExpeditionFromGrille(ModeExpedition modeExpedition,
                                                                               decimal valeurReference)
        {
            if (modeExpedition == null) {
                throw new ArgumentNullException("modeExpedition");
            }

            var grilleExpeditionHelper = this.GetNewGrilleExpeditionHelper();

            var grilleExpedition = grilleExpeditionHelper.GetExpeditionValue(modeExpedition.Id, valeurReference);

            return grilleExpedition;
        }

        /// <summary>
        /// Delegates creation or update of the line's location row to the line-location helper.
        /// </summary>
        public void GestionEmplacement(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            this.GetNewDocLigneEmplacementHelper().CreateOrUpdateF_DOCLIGNEEMPL(fDocLigne, typeDocument, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Delegates the conversion of the named nomenclature parameter list to the nomenclature
        /// checker.
        /// </summary>
        internal ParametreNomenclatureDico CheckAndConvertToParametreNomenclatureDico(List<ParametreNomenclature> parametreNomenclatureList, string parametreNomenclatureName)
        {
            return GetNewParametreNomenclatureChecker().ConvertToParametreNomenclatureDico(parametreNomenclatureList, parametreNomenclatureName);
        }

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            return GetF_DOCENTETEThrowExceptionIfNull((int)typeDocument, numeroDocument, fDocenteteRepository);
        }

        /// <summary>
        /// Uses the caller's repository when one is given, otherwise a new one. Filters by type and
        /// piece, keeps the first matching row and throws ArgumentException when none exists.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(int typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            if (fDocenteteRepository == null) {
                fDocenteteRepository = this.GetNewF_DOCENTETERepository();
            }

            var whereClauseBuilder = new StringBuilder();

            whereClauseBuilder.Append("DO_TYPE = @DoType");
            whereClauseBuilder.Append(" AND DO_Piece = @DoPiece");

            var whereClause = whereClauseBuilder.ToString();
            var sqlParameterList = new List<SqlParameter> {
                new SqlParameter("@DoType", typeDocument),
                new SqlParameter("DoPiece", numeroDocument)
            };

            var f_DocEntete = fDocenteteRepository.GetByWhere(whereClause, sqlParameterList).FirstOrDefault();

            if (f_DocEntete == null) {
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }

            return f_DocEntete;
        }

        /// <summary>
        /// The cost basis is CMUP × |quantity|, while the signed quantity is passed on. Example: a
        /// CMUP of 2.5 and a quantity of -4 give an HT amount of 10.
        /// </summary>
        private decimal GetPrixUnitaireAvecFraisArticleSurCMUP(Article article, decimal cmup, decimal quantite)
        {
            return GetPrixUnitaireAvecFraisArticleSurMontantHT(article, (cmup * Math.Abs(quantite)), quantite);
        }

        private decimal GetPrixUnitaireAvecFraisArticleSurMontantHT(Article article, decimal montantHT, decimal quantite)
        {
            // The article's three fixed-cost entries are spread over the quantity. The result is
            // rounded to the cached number of price decimals.
            var fraisFixeCollection = new List<FraisFixe> { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 };
            var prixUnitaireAvecFrais = MontantHelper.CalculPrixUnitaireAvecFraisArticle(montantHT, quantite, fraisFixeCollection);
            return decimal.Round(prixUnitaireAvecFrais, (int)CacheHelper.Arrondis.NombreDecimalesPrix);
        }

        #endregion
        #endregion
    }
    // ReSharper restore RedundantBaseQualifier
    // ReSharper restore InconsistentNaming
}
