/*
 * Applies a shipping mode to a sales document and works out its shipping fees, with a few small
 * lookup helpers. The entry points load the document, run the domain and accounting checks, clear
 * its stored fee and threshold fields and pass it to a checker. They then write the mode into the
 * header row, map the header and document through the document helper, and recompute totals from
 * that header. GetFraisPortHT_TTC turns the header fields and the valued article lines into an
 * excluding-tax and including-tax fee pair. It uses a free-shipping threshold, a flat amount, a
 * rate per weight, quantity or packing unit, or a shipping grid. The other members look up header
 * and payment rows by type and number, handle line location rows and nomenclature parameters, and
 * build unit prices that include an article's fixed fees.
 */
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Applique les frais de ports définis sur le tiers du document.  Les informations sont dans le record du documents
        /// </summary>
        internal void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument, DocumentHelper documentHelper)
        {
            // The helper is checked before the document is loaded, so a missing helper fails
            // without any lookup.
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            //récupérer le tiers
            var tiers = GetTiersThrowExceptionIfNull(document.NumeroTiers);
            // Only the customer's shipping mode id is used here; the fee values come from that
            // mode through the overload below.
            var idModeExpedition = tiers.IdModeExpedition;

            // Uses the overload that takes a loaded document, so both entry points share the same
            // checks and header update.
            AppliquerModeExpedition(document, idModeExpedition, documentHelper);
        }


        /// <summary>
        /// Applique les frais de ports définis sur un mode d'expédition.  Les informations sont dans le record du documents
        /// </summary>
        internal void AppliquerModeExpedition(Document document, short idModeExpedition, DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            // Domain and accounting checks run before the helper is checked, so a document in the
            // wrong state fails even when no helper is given.
            ThrowExceptionIFDomaineNotValideForExpedition(document);
            ThrowExceptionIfDocumentComptabilise(document);

            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            var modeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition);

            // An index with no matching mode raises ArgumentException, and the message shows the
            // index.
            if (modeExpedition == null)
            {
                throw new ArgumentException(String.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", "Id", idModeExpedition));
            }

            // All six fee and threshold fields are set to null, so none of the document's old
            // values reach the checker; only the new mode id is kept.
            document.IdModeExpedition = idModeExpedition;
            document.TypeFraisExpedition = null;
            document.TypeFrancoPort = null;
            document.TypePrixFraisExpedition = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = null;
            document.FrancoDePort = null;


            // The checker gets the document after the reset above, and the header is loaded only
            // after it returns.
            var newFraisPortDocumentChecker = GetNewFraisPortDocumentChecker();
            newFraisPortDocumentChecker.CheckFraisPortData(document);


            // The header row is read again by type and number; a missing row raises
            // ArgumentException.
            var fDocEntete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);

            // Fee type, fee value and fee line type are zeroed in the header, so an amount entered
            // by hand does not survive a change of mode.
            fDocEntete.DO_Expedit = idModeExpedition;
            fDocEntete.DO_TypeFrais = 0;
            fDocEntete.DO_ValFrais = 0;
            fDocEntete.DO_TypeLigneFrais = 0;

            //Frais à la ligne, inutile je pense mais au cas ou
            fDocEntete.DO_TypeFranco = 0;
            // The threshold type, value and line type are also zeroed, so no free-shipping
            // threshold remains in the header after this step.
            fDocEntete.DO_ValFranco = 0;
            fDocEntete.DO_TypeLigneFranco = 0;

            // The mapping gets the header as changed above, together with the document.
            documentHelper.MapInfoExpedition(fDocEntete, document, true);

            // Totals are recomputed last, from the header as it now stands.
            UpdateTotalDocument(fDocEntete);
        }

        /// <summary>
        /// Applique les frais de ports définis sur un mode d'expédition.  Les informations sont dans le record du documents
        /// </summary>
        internal void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            AppliquerModeExpedition(document, idModeExpedition, documentHelper);
        }

        private IEnumerable<F_DOCREGL> GetDocReglCollectionOfDocument(TypeDocument typeDocument, string numeroDocument)
        {
            return GetDocReglCollectionOfDocument((int)typeDocument, numeroDocument);
        }

        private IEnumerable<F_DOCREGL> GetDocReglCollectionOfDocument(int typeDocument, string numeroDocument)
        {
            // A parameterised query on type and number returns every payment row of the document,
            // or an empty sequence.
            return GetNewF_DOCREGLRepository().GetByWhere($"DO_Type = @doType and DO_Piece = @doPiece"
                , new List<SqlParameter>() { new SqlParameter("@doType", typeDocument), new SqlParameter("@doPiece", numeroDocument) });
        }

        /// <summary>
        /// Returns Item1 as the fee excluding tax and Item2 as the fee including tax; montantHT and
        /// montantTTC are the document amounts used only for the threshold test.
        /// </summary>
        private Tuple<decimal, decimal> GetFraisPortHT_TTC(F_DOCENTETE docentete, decimal montantHT, decimal montantTTC, IEnumerable<Dal._100C_V5.Dto.F_DOCLIGNE> ligneArticleValoriseeCollection)
        {
            if (ligneArticleValoriseeCollection == null)
            {
                throw new ArgumentNullException("ligneArticleValoriseeCollection");
            }

            // Every result starts at zero, so any case that matches no branch below returns (0,
            // 0).
            decimal fraisPortHT = decimal.Zero;
            decimal fraisPortTTC = decimal.Zero;
            decimal montantCalculDesFraix = decimal.Zero;

            // Null header values count as zero; a null fee line type becomes the enum value 0.
            var fraisExpedition = docentete.DO_ValFrais ?? decimal.Zero;
            var typeLigneFraisPort = (TypePrix)(docentete.DO_TypeLigneFrais ?? decimal.Zero);
            var provenanceDocument = (ProvenanceDocument)docentete.DO_Provenance;

            // Documents whose fees follow the shipping mode take this branch; all others use the
            // header fee value directly in the else branch.
            if (DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition((TypeDocument)docentete.DO_Type, provenanceDocument))
            {
                // A null mode id is looked up as 0; the grid path below runs only when a mode is
                // actually found.
                var modeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(docentete.DO_Expedit ?? 0);

                var valeurFrancoPort = docentete.DO_ValFranco ?? 0;
                // A threshold value of zero means the document has no free-shipping threshold.
                var estASeuilFranco = valeurFrancoPort != 0;

                var typeLigneFranco = (TypePrix)(docentete.DO_TypeLigneFranco ?? decimal.Zero);
                var typeFranco = (TypeFrancoModeExpedition)(docentete.DO_TypeFranco ?? decimal.Zero);
                var typeFrais = (TypeFraisModeExpedition)(docentete.DO_TypeFrais ?? decimal.Zero);

                // Quantities are summed over all valued lines, nulls as zero; the total is used
                // for the threshold test and as a fee base.
                var totalQuantite = ligneArticleValoriseeCollection.Sum(o => o.DL_Qte ?? decimal.Zero);
                bool estFrancoPorte = false;
                
                if (estASeuilFranco)
                {
                    // Example: threshold 500, amount type with TTC line type and montantTTC 520
                    // gives 520 >= 500, so shipping is free and the fees stay 0. Other threshold
                    // types never set the flag.
                    switch (typeFranco)
                    {
                        case TypeFrancoModeExpedition.MontantForfaitaire:
                            decimal valeur = montantHT;

                            if (typeLigneFranco == TypePrix.TTC)
                            {
                                valeur = montantTTC;
                            }
                            if (valeur >= valeurFrancoPort)
                            {
                                estFrancoPorte = true;
                            }
                            break;

                        case TypeFrancoModeExpedition.Quantite:
                            if (totalQuantite >= valeurFrancoPort)
                            {
                                estFrancoPorte = true;
                            }
                            break;
                    }
                }

                #region Calcul
                if (!estFrancoPorte)
                {
                    // Once the grid path is taken this flag stays true, even when the grid has no
                    // match, and that blocks the rate fallback further down.
                    var estFraiCalculeSurArticle = false;

                    var totalPoidsBrut = ligneArticleValoriseeCollection.Sum(o => o.DL_PoidsBrut ?? decimal.Zero);
                    var totalPoidsNet = ligneArticleValoriseeCollection.Sum(o => o.DL_PoidsNet ?? decimal.Zero);
                    var totalColisage = (decimal)(docentete.DO_Colisage ?? decimal.Zero);

                    if (typeFrais == TypeFraisModeExpedition.MontantForfaitaire)
                    {
                        //Montant fixe
                        montantCalculDesFraix = fraisExpedition;
                    }
                    else
                    {
                        //Si frais expédition = 0 => on retrouve le frais via le grille d'expédition
                        if (fraisExpedition == decimal.Zero && modeExpedition != null && modeExpedition.TypeCalcul != TypeCalculFraisExpedition.Valeur)
                        {
                            // The grid is used only when the header fee value is zero, a mode was
                            // found and its calculation type is not Valeur; the fee type chooses
                            // the base value.
                            decimal valeurReference = decimal.Zero;

                            switch (typeFrais)
                            {
                                case TypeFraisModeExpedition.PoidsBrut:
                                    valeurReference = totalPoidsBrut;
                                    break;

                                case TypeFraisModeExpedition.PoidsNet:
                                    valeurReference = totalPoidsNet;
                                    break;

                                case TypeFraisModeExpedition.Quantite:
                                    valeurReference = totalQuantite;
                                    break;

                                case TypeFraisModeExpedition.Colisage:
                                    valeurReference = (decimal)(docentete.DO_Colisage ?? 0);
                                    break;
                            }

                            var fraisExpeditionFromGrille = GetFraisExpeditionFromGrille(modeExpedition, valeurReference);
                            // The flag is set before the null check, so a grid with no matching
                            // row leaves the fee at zero instead of falling back to the header
                            // rate.
                            estFraiCalculeSurArticle = true;

                            if (fraisExpeditionFromGrille != null)
                            {
                                // A variable grid multiplies the row rate by the base; weights are
                                // scaled by 0.001. Example: rate 2 with net weight 1500 gives 2 *
                                // 1500 * 0.001 = 3. Any other grid type uses the row value as it
                                // is.
                                if (modeExpedition.TypeCalcul == TypeCalculFraisExpedition.GrilleVariable)
                                {
                                    decimal multiplicateur = 0;

                                    switch (typeFrais)
                                    {
                                        case TypeFraisModeExpedition.Quantite:
                                        case TypeFraisModeExpedition.Colisage:
                                            multiplicateur = 1;
                                            break;

                                        case TypeFraisModeExpedition.PoidsNet:
                                        case TypeFraisModeExpedition.PoidsBrut:
                                            multiplicateur = 0.001m;
                                            break;
                                    }

                                    montantCalculDesFraix = (fraisExpeditionFromGrille.ValeurFrais * valeurReference * multiplicateur);
                                }
                                else
                                {
                                    montantCalculDesFraix = fraisExpeditionFromGrille.ValeurFrais;
                                }
                            }

                        }

                        // The rate fallback runs only when the grid was not used. Example: rate 4
                        // with gross weight 2500 gives 4 * 2500 / 1000 = 10; rate 0.5 with
                        // quantity 10 gives 5.
                        if (montantCalculDesFraix == decimal.Zero && !estFraiCalculeSurArticle)
                        {
                            switch (typeFrais)
                            {
                                case TypeFraisModeExpedition.MontantForfaitaire:
                                    montantCalculDesFraix = fraisExpedition;
                                    break;

                                case TypeFraisModeExpedition.PoidsNet:
                                    montantCalculDesFraix = fraisExpedition * totalPoidsNet / 1000.0m;
                                    break;

                                case TypeFraisModeExpedition.PoidsBrut:
                                    montantCalculDesFraix = fraisExpedition * totalPoidsBrut / 1000.0m;
                                    break;

                                case TypeFraisModeExpedition.Quantite:
                                    montantCalculDesFraix = fraisExpedition * totalQuantite;
                                    break;

                                case TypeFraisModeExpedition.Colisage:
                                    montantCalculDesFraix = fraisExpedition * totalColisage;
                                    break;
                            }
                        }

                    }

                }

                #endregion
            }
            else
            {
                // Return and credit invoices negate the header fee value; any provenance not
                // listed leaves the fee at zero.
                switch (provenanceDocument)
                {
                    case ProvenanceDocument.Normale:
                        montantCalculDesFraix = fraisExpedition;
                        break;

                    case ProvenanceDocument.FactureDeRetour:
                    case ProvenanceDocument.FactureAvoir:
                        montantCalculDesFraix = -fraisExpedition;
                        break;
                }
            }

            // The tax data comes from the header and drives the HT/TTC conversion below.
            var taxeDatas = GetTaxeDatas(docentete);

            // The fee line type says whether the computed amount already includes tax, and the
            // other figure is derived from it; a type other than HT or TTC returns (0, 0).
            switch (typeLigneFraisPort)
            {
                //Frais de port en HT
                case TypePrix.HT:
                    fraisPortHT = montantCalculDesFraix;
                    fraisPortTTC = MontantHelper.CalculPrixTTC(montantCalculDesFraix, 0, 0, taxeDatas);
                    break;

                //Frais de port en TTC
                case TypePrix.TTC:
                    fraisPortTTC = montantCalculDesFraix;
                    fraisPortHT = MontantHelper.CalculPrixHT(montantCalculDesFraix, 0, 0, taxeDatas);
                    break;
            }

            return new Tuple<decimal, decimal>(fraisPortHT, fraisPortTTC);
        }


        private GrilleExpedition GetFraisExpeditionFromGrille(ModeExpedition modeExpedition, decimal valeurReference)
        {
            // A null mode throws; the only caller in this file passes a mode it has already
            // checked for null.
            if (modeExpedition == null)
            {
                throw new ArgumentNullException("modeExpedition");
            }
            // The grid row is found from the mode id and the base value, and may be null.
            return GetNewGrilleExpeditionHelper().GetExpeditionValue(modeExpedition.Id, valeurReference);
        }



        public void GestionEmplacement(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            // Creating or updating the line's location row is left entirely to the location
            // helper.
            var docLigneEmplHelper = GetNewDocLigneEmplacementHelper();
            docLigneEmplHelper.CreateOrUpdateF_DOCLIGNEEMPL(fDocLigne, typeDocument, idEmplacement, guidCreateur);            
        }


        internal ParametreNomenclatureDico CheckAndConvertToParametreNomenclatureDico(List<ParametreNomenclature> parametreNomenclatureList, string parametreNomenclatureName)
        {
            // The list is turned into a dictionary by the nomenclature checker, which is also
            // given the parameter name.
            return GetNewParametreNomenclatureChecker()
                .ConvertToParametreNomenclatureDico(parametreNomenclatureList, parametreNomenclatureName);
        }

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            return GetF_DOCENTETEThrowExceptionIfNull((int)typeDocument, numeroDocument, fDocenteteRepository);
        }

        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(int typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            // A caller may pass its own repository; when it passes none, a new one is created for
            // this single query.
            if (fDocenteteRepository == null)
            {
                fDocenteteRepository = GetNewF_DOCENTETERepository();
            }
            var where = $@"DO_TYPE = @DoType AND DO_Piece = @DoPiece";

            var filterParams = new List<SqlParameter>()
            {
                new SqlParameter("@DoType", typeDocument),
                new SqlParameter("DoPiece", numeroDocument)
            };

            var fDocentete = fDocenteteRepository.GetByWhere(where, filterParams).FirstOrDefault();

            // A missing header raises ArgumentException whose message shows the number and the
            // numeric type.
            if (fDocentete == null)
            {
                throw new ArgumentException($@"Le document numéro '{numeroDocument}' de type '{typeDocument}' n'existe pas !");
            }

            return fDocentete;
        }

        private decimal GetPrixUnitaireAvecFraisArticleSurCMUP(Article article, decimal cmup, decimal quantite)
        {
            // The cost is multiplied by the absolute quantity, so a negative quantity still gives
            // a positive amount, while the signed quantity is passed on. Example: cmup 12.5 and
            // quantity -4 give 50.
            return GetPrixUnitaireAvecFraisArticleSurMontantHT(article, cmup * Math.Abs(quantite), quantite);
        }

        private decimal GetPrixUnitaireAvecFraisArticleSurMontantHT(Article article, decimal montantHT, decimal quantite)
        {
            // The article's three fixed fees are passed to the calculation, and the unit price is
            // rounded to the configured number of price decimals.
            return Math.Round(MontantHelper.CalculPrixUnitaireAvecFraisArticle(montantHT, quantite, new List<FraisFixe>() { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 }), CacheHelper.Arrondis.NombreDecimalesPrix);
        }
    }
}
