/*
 * Applies a shipping mode to a sales document and computes the HT and TTC shipping cost of a
 * document header. It also loads headers and payment rows by document type and number, computes a
 * unit price with an article's fixed costs, and forwards location and nomenclature work to other
 * helpers. AppliquerFraisPortDefaut loads the document and its tiers, then passes the tiers'
 * IdModeExpedition to AppliquerModeExpedition. AppliquerModeExpedition clears the document's
 * shipping fields, lets the shipping checker refill them, loads the F_DOCENTETE row, sets default
 * shipping values and hands the header to DocumentHelper.MapInfoExpedition. It then recomputes the
 * totals. GetFraisPortHT_TTC reads only header fields and line sums, and calls the grid helper
 * when the shipping mode uses a grid.
 */
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TypeFrancoModeExpedition = Veldevo.SageFramework.DataModel.TypeFrancoModeExpedition;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V8.Dto.F_DOCREGL;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
	{
        #region Méthodes pour la gestion des frais de port par défaut

        /// <summary>
        /// Applique les frais de port par défaut d'un document à partir de son mode d'expedition par défaut.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        internal void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument, DocumentHelper documentHelper)
        {
            // The helper is checked before any document or tiers is loaded, so a missing helper
            // fails before anything is read.
            if (documentHelper == null) { throw new ArgumentNullException(nameof(documentHelper)); }

            //Récupère le document
            Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument: typeDocument, numeroDocument: numeroDocument);
            // The tiers is found through the document's NumeroTiers, and its IdModeExpedition
            // becomes the mode that is applied.
            Tiers tiers = GetTiersThrowExceptionIfNull(numeroTiers: document.NumeroTiers);

            //Applique le frais de port
            AppliquerModeExpedition(document: document, idModeExpedition: tiers.IdModeExpedition, documentHelper: documentHelper);
        }

        /// <summary>
        /// Applique les frais de port définis par un mode d'expédition sur les documents de vente.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="idModeExpedition"></param>
        internal void AppliquerModeExpedition(Document document, short idModeExpedition, DocumentHelper documentHelper)
        {
            // The checks run in this order: a null document, a domain that cannot take shipping,
            // an accounted document, and then a null helper.
            if (document == null) { throw new ArgumentNullException(nameof(document)); }
            ThrowExceptionIFDomaineNotValideForExpedition(document);
            ThrowExceptionIfDocumentComptabilise(document);
            if (documentHelper == null) { throw new ArgumentNullException(nameof(documentHelper)); }

            // The mode is looked up by its index. An index that matches no mode gives null, which
            // is turned into an ArgumentException below.
            ModeExpedition modeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(indice: idModeExpedition);

            if (modeExpedition == null)
            {
                throw new ArgumentException(message: $"Il n'existe pas de mode d'expédition ayant la propriété {nameof(ModeExpedition.Id)} = {idModeExpedition} !");
            }

            // The six shipping fields are set to null so that the checker fills them from the new
            // mode instead of keeping the values of the previous one.
            document.IdModeExpedition = idModeExpedition;
            document.TypeFraisExpedition = null;
            document.TypeFrancoPort = null;
            document.TypePrixFraisExpedition = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = null;
            document.FrancoDePort = null;

            GetNewFraisPortDocumentChecker().CheckFraisPortData(document: document); //Permet de calculer les champs toujours de récupérer les valeurs qui peuvent être remplies automatiquement
            // The header row is read again by type and number. If no row matches, an
            // ArgumentException is thrown.
            F_DOCENTETE fDocentete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument: document.TypeDocument, numeroDocument: document.NumeroDocument);

            #region Information pour l'expedition

            // A flat fee of 0 HT and a flat franco threshold of 0 HT are written to the header
            // before it is passed to MapInfoExpedition with the checked document.
            fDocentete.DO_Expedit = idModeExpedition; //Mode expédition
            fDocentete.DO_TypeFrais = (short)TypeFraisModeExpedition.MontantForfaitaire;
            fDocentete.DO_ValFrais = 0;
            fDocentete.DO_TypeLigneFrais = (short)TypePrix.HT;
            fDocentete.DO_TypeFranco = (short)TypeFrancoModeExpedition.MontantForfaitaire;
            fDocentete.DO_ValFranco = 0;
            fDocentete.DO_TypeLigneFranco = (short)TypePrix.HT;
            documentHelper.MapInfoExpedition(entete: fDocentete, document: document, useSageProcess: true);

            #endregion

            // Totals are recomputed last so that they use the shipping values just written to the
            // header.
            UpdateTotalDocument(docentete: fDocentete);
        }
        #endregion

        #region Méthodes pour la gestion des frais de port par défaut

        /// <summary>
        /// Applique les frais de port définis par un mode d'expédition sur les documents de vente.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="idModeExpedition"></param>
        internal void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition, DocumentHelper documentHelper)
        {
            // Unlike AppliquerFraisPortDefaut, this overload lets the caller choose the mode index
            // instead of using the tiers' default. The document is loaded by type and number
            // first.
            if (documentHelper == null) { throw new ArgumentNullException(nameof(documentHelper)); }
            Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument: typeDocument, numeroDocument: numeroDocument);

            AppliquerModeExpedition(document: document, idModeExpedition: idModeExpedition, documentHelper: documentHelper);
        }
        #endregion

        /// <summary>
        /// Permet de récupérer les règlements liés à un document.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        private IEnumerable<F_DOCREGL> GetDocReglCollectionOfDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // The enum is cast to int to match the numeric DO_Type column.
            return GetDocReglCollectionOfDocument(typeDocument: (int)typeDocument, numeroDocument: numeroDocument);
        }

        private IEnumerable<F_DOCREGL> GetDocReglCollectionOfDocument(int typeDocument, string numeroDocument)
        {
            // The query is parameterized on DO_Type and DO_Piece and returns every payment row of
            // the document. The result may be empty.
            return GetNewF_DOCREGLRepository().GetByWhere($"{nameof(F_DOCREGL.DO_Type)} = @doType and {nameof(F_DOCREGL.DO_Piece)} = @doPiece", new List<SqlParameter>()
            {
                new SqlParameter("@doType", typeDocument),
                new SqlParameter("@doPiece", numeroDocument)
            });
        }

        /// <summary>
        /// Returns the shipping cost as (HT, TTC) from the header's shipping fields, the document
        /// amounts and the valued article lines. The header's DO_TypeLigneFrais decides which of
        /// the two is the base and which is converted.
        /// </summary>
        private Tuple<decimal, decimal> GetFraisPortHT_TTC(F_DOCENTETE docentete, decimal montantHT, decimal montantTTC, IEnumerable<F_DOCLIGNE> ligneArticleValoriseeCollection)
        {
            // Only the line collection is checked. A null header fails when its first field is
            // read.
            if (ligneArticleValoriseeCollection == null) { throw new ArgumentNullException(nameof(ligneArticleValoriseeCollection)); }

            decimal fraisPortHT = 0;
            decimal fraisPortTTC = 0;
            decimal fraisExpedition;
            IEnumerable<TaxeData> taxeCollection;

            #region Récupération des frais de port selon le mode d'expédition.

            // Null header values become 0 through GetValueOrDefault. DO_Provenance and DO_Type are
            // read with .Value, so a null in either one throws InvalidOperationException.
            decimal valFrais = docentete.DO_ValFrais.GetValueOrDefault();
            TypePrix typeLigneFrais = (TypePrix)docentete.DO_TypeLigneFrais.GetValueOrDefault();
            ProvenanceDocument provenance = (ProvenanceDocument)docentete.DO_Provenance.Value;
            // For documents whose shipping cannot come from the mode, the stored value is used as
            // it is. It is negated for return and credit invoices, so valFrais 15 on a
            // FactureAvoir gives -15, and any other provenance gives 0.
            if (DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(typeDocument: (TypeDocument)docentete.DO_Type.Value, provenanceDocument: provenance) == false)
            {
                switch (provenance)
                {
                    case ProvenanceDocument.Normale:
                        fraisExpedition = valFrais;
                        break;

                    case ProvenanceDocument.FactureDeRetour:
                    case ProvenanceDocument.FactureAvoir:
                        fraisExpedition = -valFrais;
                        break;

                    default:
                        fraisExpedition = 0;
                        break;
                }
            }
            else
            {
                // The mode can be null when the index matches nothing. In that case the grid
                // branch below is skipped.
                ModeExpedition modeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(indice: docentete.DO_Expedit.GetValueOrDefault());
                decimal valfranco = docentete.DO_ValFranco.GetValueOrDefault();
                // A franco threshold of 0 means there is no franco, so shipping is always charged.
                bool existeFranco = valfranco != 0;
                TypePrix typeLigneFranco = (TypePrix)docentete.DO_TypeLigneFranco.GetValueOrDefault();
                TypeFrancoModeExpedition typeFranco = (TypeFrancoModeExpedition)docentete.DO_TypeFranco.GetValueOrDefault();
                TypeFraisModeExpedition typeFrais = (TypeFraisModeExpedition)docentete.DO_TypeFrais.GetValueOrDefault();
                decimal totalQty = ligneArticleValoriseeCollection.Sum(o => o.DL_Qte.GetValueOrDefault());
                bool isFraisInclus = false;
                fraisExpedition = 0;
                if (existeFranco == true)
                {
                    // The franco threshold is compared with the HT total, or with the TTC total
                    // when DO_TypeLigneFranco is TTC. For example, with a threshold of 500 and
                    // montantHT 520, isFraisInclus becomes true and the fee stays 0.
                    decimal montantFranco = montantHT;
                    if (typeLigneFranco == TypePrix.TTC)
                    {
                        montantFranco = montantTTC;
                    }
                    switch (typeFranco)
                    {
                        case TypeFrancoModeExpedition.MontantForfaitaire:
                            if (montantFranco >= valfranco)
                            {
                                isFraisInclus = true;
                                break;
                            }
                            break;

                        // A quantity franco compares the summed line quantity with the threshold.
                        // Any other franco type never waives the fee.
                        case TypeFrancoModeExpedition.Quantite:
                            if (totalQty >= valfranco)
                            {
                                isFraisInclus = true;
                            }
                            break;
                    }
                }

                if (isFraisInclus == false)
                {
                    bool isDefinedFromModeExp = false;
                    decimal totalPoidsBrut = ligneArticleValoriseeCollection.Sum(o => o.DL_PoidsBrut.GetValueOrDefault());
                    decimal totalPoidsNet = ligneArticleValoriseeCollection.Sum(o => o.DL_PoidsNet.GetValueOrDefault());
                    decimal colisage = docentete.DO_Colisage.GetValueOrDefault();
                    // A flat fee takes the header value directly, with no grid and no line sums.
                    if (typeFrais == TypeFraisModeExpedition.MontantForfaitaire)
                    {
                        fraisExpedition = valFrais;
                    }
                    else
                    {
                        // The grid is consulted only when the header has no value (0), the mode
                        // exists and the mode does not compute by Valeur.
                        if (valFrais == 0 && modeExpedition != null && modeExpedition.TypeCalcul != TypeCalculFraisExpedition.Valeur)
                        {
                            // The grid's reference value is the summed gross weight, the summed
                            // net weight, the summed quantity or the header colisage, depending on
                            // the fee type.
                            decimal qteRefPourGrille = 0;
                            switch (typeFrais)
                            {
                                case TypeFraisModeExpedition.PoidsBrut:
                                    qteRefPourGrille = totalPoidsBrut;
                                    break;

                                case TypeFraisModeExpedition.PoidsNet:
                                    qteRefPourGrille = totalPoidsNet;
                                    break;

                                case TypeFraisModeExpedition.Quantite:
                                    qteRefPourGrille = totalQty;
                                    break;

                                case TypeFraisModeExpedition.Colisage:
                                    qteRefPourGrille = docentete.DO_Colisage.GetValueOrDefault();
                                    break;
                            }
                            // isDefinedFromModeExp is set even when no grid row is found. The
                            // fallback below is then skipped and the fee stays 0.
                            GrilleExpedition grille = GetFraisExpeditionFromGrille(modeExpedition: modeExpedition, valeurReference: qteRefPourGrille);
                            isDefinedFromModeExp = true;
                            if (grille != null)
                            {
                                // A variable grid multiplies the grid value by the reference.
                                // Weights are scaled by 0.001, so ValeurFrais 2 with PoidsNet 1500
                                // gives 2 × 1500 × 0.001 = 3. A fixed grid uses the grid value as
                                // it is.
                                if (modeExpedition.TypeCalcul == TypeCalculFraisExpedition.GrilleVariable)
                                {
                                    decimal div = 0;
                                    switch (typeFrais)
                                    {
                                        case TypeFraisModeExpedition.Colisage:
                                        case TypeFraisModeExpedition.Quantite:
                                            div = 1;
                                            break;

                                        case TypeFraisModeExpedition.PoidsNet:
                                        case TypeFraisModeExpedition.PoidsBrut:
                                            div = (decimal)0.001;
                                            break;
                                    }
                                    fraisExpedition = grille.ValeurFrais * qteRefPourGrille * div;
                                }
                                else
                                {
                                    fraisExpedition = grille.ValeurFrais;
                                }
                            }
                        }

                        // The fallback runs only when the grid was not consulted. Weights are
                        // divided by 1000, so valFrais 2 with a gross weight of 2500 gives 5, and
                        // valFrais 4 per unit with a quantity of 10 gives 40.
                        if (fraisExpedition == 0 && isDefinedFromModeExp == false)
                        {
                            switch (typeFrais)
                            {
                                case TypeFraisModeExpedition.MontantForfaitaire:
                                    fraisExpedition = valFrais;
                                    break;

                                case TypeFraisModeExpedition.PoidsNet:
                                    fraisExpedition = valFrais * totalPoidsNet / 1000;
                                    break;

                                case TypeFraisModeExpedition.PoidsBrut:
                                    fraisExpedition = valFrais * totalPoidsBrut / 1000;
                                    break;

                                case TypeFraisModeExpedition.Quantite:
                                    fraisExpedition = valFrais * totalQty;
                                    break;

                                case TypeFraisModeExpedition.Colisage:
                                    fraisExpedition = valFrais * colisage;
                                    break;
                            }
                        }
                    }
                }
            }

            // Taxes come from the header. The fee is treated as HT or as TTC according to
            // DO_TypeLigneFrais, and the other amount is derived from it. Any other type leaves
            // both amounts at 0.
            taxeCollection = GetTaxeDatas(docentete);
            switch (typeLigneFrais)
            {
                case TypePrix.HT:
                    fraisPortHT = fraisExpedition;
                    fraisPortTTC = MontantHelper.CalculPrixTTC(fraisExpedition, 0, 0, taxeCollection);
                    break;

                case TypePrix.TTC:
                    fraisPortTTC = fraisExpedition;
                    fraisPortHT = MontantHelper.CalculPrixHT(fraisExpedition, 0, 0, taxeCollection);
                    break;

                default:
                    break;
            }

            #endregion Récupération des frais de port selon le mode d'expédition.

            // Item1 holds the HT amount and Item2 holds the TTC amount.
            return new Tuple<decimal, decimal>(fraisPortHT, fraisPortTTC);
        }

        /// <summary>
        /// Retourne une grille d'expédition pour un mode d'expédition.
        /// </summary>
        /// <param name="modeExpedition"></param>
        /// <param name="valeurReference"></param>
        /// <returns></returns>
        private GrilleExpedition GetFraisExpeditionFromGrille(ModeExpedition modeExpedition, decimal valeurReference)
        {
            // The grid row is looked up by the mode's Id and the reference value. The caller
            // handles a null result by keeping a fee of 0.
            if (modeExpedition == null) { throw new ArgumentNullException(nameof(modeExpedition)); }
            return GetNewGrilleExpeditionHelper().GetExpeditionValue(idModeExpedition: modeExpedition.Id, valeurReference: valeurReference);
        }

        #region emplacement

        /// <summary>
        /// Permet de mettre à jours l'emplacement
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="emplacement"></param>
        public void GestionEmplacement(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            // The line's location record is created or updated by the location helper with the
            // given location id and creator.
            GetNewDocLigneEmplacementHelper().CreateOrUpdateF_DOCLIGNEEMPL(fDocLigne: fDocLigne, typeDocument: typeDocument, idEmplacement: idEmplacement, guidCreateur: guidCreateur);
        }
        #endregion
        internal ParametreNomenclatureDico CheckAndConvertToParametreNomenclatureDico(List<ParametreNomenclature> parametreNomenclatureList, string parametreNomenclatureName)
        {
            // The conversion is delegated to the nomenclature parameter checker, using the given
            // list and the parameter name.
            return GetNewParametreNomenclatureChecker().ConvertToParametreNomenclatureDico(parametreNomenclatureList: parametreNomenclatureList, parametreNomenclatureName: parametreNomenclatureName);
        }

        #region GetF_DOCENTETE

        /// <summary>
        /// Permet de récupérer une entête de document à partir de son type et de son numéro. Dans le cas où le document n'existe pas en base, une erreur est lançée.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="fDocenteteRepository"></param>
        /// <returns></returns>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            // The enum is cast to int and the repository is passed on, so both overloads share one
            // query.
            return GetF_DOCENTETEThrowExceptionIfNull(typeDocument: (int)typeDocument, numeroDocument: numeroDocument, fDocenteteRepository: fDocenteteRepository);
        }

        /// <summary>
        /// Permet de récupérer une entête de document à partir de son type et de son numéro. Dans le cas où le document n'existe pas en base, une erreur est lançée.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="fDocenteteRepository"></param>
        /// <returns></returns>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(int typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            // A repository given by the caller is reused. Otherwise a new one is created for this
            // lookup.
            fDocenteteRepository = fDocenteteRepository ?? GetNewF_DOCENTETERepository();

            string clause = $"DO_TYPE = @DoType AND {nameof(F_DOCENTETE.DO_Piece)} = @DoPiece";
            List<SqlParameter> parameterCollection = new List<SqlParameter>()
            {
                new SqlParameter("@DoType", typeDocument),
                new SqlParameter("DoPiece", numeroDocument)
            };
            // Only the first matching row is kept. When there is none, the thrown message names
            // the document number and the numeric type.
            F_DOCENTETE fDocentete = fDocenteteRepository.GetByWhere(where: clause,
                                                                     parameters: parameterCollection).FirstOrDefault();

            if (fDocentete == null)
            {
                throw new ArgumentException($"Le document numéro '{numeroDocument}' de type '{typeDocument}' n'existe pas !");
            }

            return fDocentete;
        }

        /// <summary>
        /// Permet de calculer le prix unitaire HT d'un article en prenant en compte ses frais fixes
        /// </summary>
        /// <param name="article"></param>
        /// <param name="cmup">cump sur la quantité en stock</param>
        /// <returns></returns>
        private decimal GetPrixUnitaireAvecFraisArticleSurCMUP(Article article, decimal cmup, decimal quantite)
        {
            // The CMUP is multiplied by the absolute quantity, so a negative quantity still gives
            // a positive amount. For example, CMUP 12 with quantite -3 gives a montantHT of 36.
            return GetPrixUnitaireAvecFraisArticleSurMontantHT(article: article, montantHT: cmup * Math.Abs(value: quantite), quantite: quantite);
        }

        /// <summary>
        /// Permet de calculer le prix unitaire HT d'un article en prenant en compte ses frais fixes
        /// </summary>
        /// <param name="article"></param>
        /// <param name="montantHT">montant Ht du document</param>
        /// <returns></returns>
        private decimal GetPrixUnitaireAvecFraisArticleSurMontantHT(Article article, decimal montantHT, decimal quantite)
        {
            // The article's three fixed costs are passed together, and the unit price is rounded
            // to the number of price decimals configured in CacheHelper.Arrondis.
            return decimal.Round(MontantHelper.CalculPrixUnitaireAvecFraisArticle(montantHTLigne: montantHT, quantite: quantite, fraisFixeCollection: new List<FraisFixe> { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 }),
                (int)CacheHelper.Arrondis.NombreDecimalesPrix);
        }
		#endregion
	}
}
