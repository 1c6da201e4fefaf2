/*
 * Assigns a shipping mode to a document and works out the document's shipping cost in HT and TTC.
 * AppliquerFraisPortDefaut and the overload of AppliquerModeExpedition that takes a document
 * number both load the document through GetDocumentThrowExceptionIfNullOrInUse. They then hand it
 * to the overload that takes a Document, which clears the document's cost fields and resets the
 * F_DOCENTETE row to zero flat-amount fee and franco values in HT. That overload then maps the
 * shipping info through DocumentHelper and passes the row to UpdateTotalDocument.
 * GetFraisPortHT_TTC derives the cost from the header row and its valued lines, either from the
 * stored fee alone or from the mode's franco threshold, fee type and price grid. The other helpers
 * load header and payment rows by type and piece number and derive unit prices that include
 * article fixed fees.
 */
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCREGL;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Uses the shipping mode stored on the document's third party (looked up by NumeroTiers),
        /// so the document takes that party's mode with every fee setting reset.
        /// </summary>
        internal void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException(nameof(documentHelper));
            }

            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            var tiers = GetTiersThrowExceptionIfNull(document.NumeroTiers);

            AppliquerModeExpedition(document, tiers.IdModeExpedition, documentHelper);
        }

        /// <summary>
        /// The domain and accounted-document checks run before documentHelper is null-checked, so
        /// an invalid document with a null helper raises the domain or accounted error, not
        /// ArgumentNullException.
        /// </summary>
        internal void AppliquerModeExpedition(Document document, short idModeExpedition, DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            ThrowExceptionIFDomaineNotValideForExpedition(document);

            ThrowExceptionIfDocumentComptabilise(document);

            if (documentHelper == null)
            {
                throw new ArgumentNullException(nameof(documentHelper));
            }

            // An unknown index throws before any document property or header field is changed.
            var modeExpedition = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition);

            if (modeExpedition == null)
            {
                throw new ArgumentException($@"Il n'existe pas de mode d'expédition ayant la propriété {nameof(ModeExpedition.Id)} = {idModeExpedition} !");
            }

            // The cost properties are cleared before CheckFraisPortData, so the checker sees only
            // the new mode id; the header row receives explicit values further down.
            document.IdModeExpedition = idModeExpedition;
            document.TypeFraisExpedition = null;
            document.TypeFrancoPort = null;
            document.TypePrixFraisExpedition = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = null;
            document.FrancoDePort = null;

            var newFraisPortDocumentChecker = GetNewFraisPortDocumentChecker();

            newFraisPortDocumentChecker.CheckFraisPortData(document);

            // The header row is read back from the database by type and piece number, and an
            // absent row throws ArgumentException.
            var documentData = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);

            // With a flat-amount fee of 0 and a franco of 0, GetFraisPortHT_TTC computes a zero
            // shipping cost for this row unless a later step changes DO_ValFrais or DO_ValFranco.
            documentData.DO_Expedit = idModeExpedition;
            documentData.DO_TypeFrais = (short)TypeFraisModeExpedition.MontantForfaitaire;
            documentData.DO_ValFrais = 0;
            documentData.DO_TypeLigneFrais = (short)TypePrix.HT;
            documentData.DO_TypeFranco = (short)TypeFrancoModeExpedition.MontantForfaitaire;
            documentData.DO_ValFranco = 0;
            documentData.DO_TypeLigneFranco = (short)TypePrix.HT;

            documentHelper.MapInfoExpedition(documentData, document, true);

            // Totals are updated last, once the row carries both the reset fee fields and the
            // mapped shipping info.
            UpdateTotalDocument(documentData);
        }

        /// <summary>
        /// Resolves the document from its type and number, then applies the mode through the
        /// Document overload.
        /// </summary>
        internal void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException(nameof(documentHelper));
            }

            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            AppliquerModeExpedition(document, idModeExpedition, documentHelper);
        }

        private IEnumerable<F_DOCREGL> GetDocReglCollectionOfDocument(TypeDocument typeDocument, string numeroDocument)
        {
            return GetDocReglCollectionOfDocument((int)typeDocument, numeroDocument);
        }

        /// <summary>
        /// Returns every payment row whose DO_Type and DO_Piece match, or an empty sequence when
        /// the document has none.
        /// </summary>
        private IEnumerable<F_DOCREGL> GetDocReglCollectionOfDocument(int typeDocument, string numeroDocument)
        {
            return GetNewF_DOCREGLRepository().GetByWhere("DO_Type = @doType and DO_Piece = @doPiece", new List<SqlParameter>()
            {
                 new SqlParameter("@doType", typeDocument),
                 new SqlParameter("@doPiece", numeroDocument),
            });
        }

        /// <summary>
        /// Returns the shipping cost as (HT, TTC). ligneArticleValoriseeCollection supplies the
        /// quantity and weight totals, and montantHT and montantTTC are the document amounts
        /// compared against a flat-amount franco threshold.
        /// </summary>
        private Tuple<decimal, decimal> GetFraisPortHT_TTC(F_DOCENTETE docentete,
            decimal montantHT, decimal montantTTC,
            IEnumerable<F_DOCLIGNE> ligneArticleValoriseeCollection)
        {
            if (ligneArticleValoriseeCollection == null)
            {
                throw new ArgumentNullException(nameof(ligneArticleValoriseeCollection));
            }

            decimal fraisPortHT = 0;
            decimal fraisPortTTC = 0;
            decimal fraisPort = 0;

            var valeurFraisExpedition = docentete.DO_ValFrais.GetValueOrDefault();

            var typeFraisExpedition = (TypePrix)docentete.DO_TypeLigneFrais.GetValueOrDefault();

            var provenance = (ProvenanceDocument)docentete.DO_Provenance;

            // Documents whose fees do not come from the shipping mode use the stored DO_ValFrais
            // as is. It is negated for return and credit invoices (12.5 becomes -12.5), and any
            // other provenance leaves the cost at 0.
            if (!DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition((TypeDocument)docentete.DO_Type, provenance))
            {
                switch (provenance)
                {
                    case ProvenanceDocument.Normale:
                        fraisPort = valeurFraisExpedition;
                        break;

                    case ProvenanceDocument.FactureDeRetour:
                    case ProvenanceDocument.FactureAvoir:
                        fraisPort = -valeurFraisExpedition;
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // A header with no DO_Expedit looks up index 0. The result may be null, and it is
                // only used after the null test in the grid branch.
                var modeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(docentete.DO_Expedit.GetValueOrDefault());

                var valeurFranco = docentete.DO_ValFranco.GetValueOrDefault();

                // The franco threshold is considered only when DO_ValFranco is non-zero.
                var isFrancoNatif = valeurFranco != 0;

                var typeFrancoExpedition = (TypePrix)docentete.DO_TypeLigneFranco.GetValueOrDefault();

                var typeFrancoModeExpedition = (TypeFrancoModeExpedition)docentete.DO_TypeFranco.GetValueOrDefault();

                var typeFraisModeExpedition = (TypeFraisModeExpedition)docentete.DO_TypeFrais.GetValueOrDefault();

                var quantite = ligneArticleValoriseeCollection.Sum(o => o.DL_Qte.GetValueOrDefault());

                var isFran = false;

                // Reaching the franco threshold leaves fraisPort at 0. For example, a 500 HT
                // threshold with montantHT 520 sets isFran, or with DO_TypeLigneFranco set to TTC,
                // montantTTC is compared instead. The Quantite type compares the summed DL_Qte,
                // and other franco types never set isFran.
                if (isFrancoNatif)
                {
                    switch (typeFrancoModeExpedition)
                    {
                        case TypeFrancoModeExpedition.MontantForfaitaire:
                        {
                            var montantReference = montantHT;

                            if (typeFrancoExpedition == TypePrix.TTC)
                            {
                                montantReference = montantTTC;
                            }

                            if (montantReference >= valeurFranco)
                            {
                                isFran = true;
                            }

                            break;
                        }
                        case TypeFrancoModeExpedition.Quantite:
                        {
                            if (quantite >= valeurFranco)
                            {
                                isFran = true;
                            }

                            break;
                        }
                        default:
                            break;
                    }
                }

                if (!isFran)
                {
                    bool calculFraisBasedOnGrille = false;

                    var poidsBrutTotal = ligneArticleValoriseeCollection.Sum(o => o.DL_PoidsBrut.GetValueOrDefault());

                    var poidsNetTotal = ligneArticleValoriseeCollection.Sum(o => o.DL_PoidsNet.GetValueOrDefault());

                    var colisage = docentete.DO_Colisage.GetValueOrDefault();

                    // A flat-amount fee type always takes the stored value, whatever the shipping
                    // mode's grid says.
                    if (typeFraisModeExpedition == TypeFraisModeExpedition.MontantForfaitaire)
                    {
                        fraisPort = valeurFraisExpedition;
                    }
                    else
                    {
                        // The grid is consulted only when no fee value is stored, the mode exists
                        // and the mode's calculation type is not Valeur.
                        if (valeurFraisExpedition == 0 && modeExpedition != null && modeExpedition.TypeCalcul != TypeCalculFraisExpedition.Valeur)
                        {
                            decimal valeurReference = 0;

                            // Picks the total the grid is looked up with: gross weight, net
                            // weight, quantity or colisage. Any other fee type looks up 0.
                            switch (typeFraisModeExpedition)
                            {
                                case TypeFraisModeExpedition.PoidsBrut:
                                {
                                    valeurReference = poidsBrutTotal;

                                    break;
                                }
                                case TypeFraisModeExpedition.PoidsNet:
                                {
                                    valeurReference = poidsNetTotal;

                                    break;
                                }
                                case TypeFraisModeExpedition.Quantite:
                                {
                                    valeurReference = quantite;

                                    break;
                                }
                                case TypeFraisModeExpedition.Colisage:
                                {
                                    valeurReference = docentete.DO_Colisage.GetValueOrDefault();

                                    break;
                                }
                                default:
                                    break;
                            }

                            // The flag is set even when the grid returns null, which skips the
                            // fallback formulas below and leaves the cost at 0.
                            var grilleExpedition = GetFraisExpeditionFromGrille(modeExpedition, valeurReference);

                            calculFraisBasedOnGrille = true;

                            if (grilleExpedition != null)
                            {
                                // In a variable grid, the grid value is a rate per unit of the
                                // reference, with weights scaled by 0.001. For example,
                                // ValeurFrais 2 and a gross weight of 3500 give 2 × 3500 × 0.001 =
                                // 7. Any other calculation type takes the grid value as a fixed
                                // amount.
                                if (modeExpedition.TypeCalcul == TypeCalculFraisExpedition.GrilleVariable)
                                {
                                    decimal factMultiplication = 0;

                                    switch (typeFraisModeExpedition)
                                    {
                                        case TypeFraisModeExpedition.Quantite:
                                        case TypeFraisModeExpedition.Colisage:
                                        {
                                            factMultiplication = 1;

                                            break;
                                        }
                                        case TypeFraisModeExpedition.PoidsNet:
                                        case TypeFraisModeExpedition.PoidsBrut:
                                        {
                                            factMultiplication = 0.001M;

                                            break;
                                        }
                                        default:
                                            break;
                                    }

                                    fraisPort = grilleExpedition.ValeurFrais * valeurReference * factMultiplication;
                                }
                                else
                                {
                                    fraisPort = grilleExpedition.ValeurFrais;
                                }
                            }
                        }
                    }

                    // The fallback runs only when no grid was consulted and nothing was computed
                    // yet. It applies the stored value per 1000 weight units, per unit of quantity
                    // or per package. For example, DO_ValFrais 4 with a net weight of 2500 gives
                    // 10, and 5 with quantity 3 gives 15.
                    if (fraisPort == 0 && !calculFraisBasedOnGrille)
                    {
                        switch (typeFraisModeExpedition)
                        {
                            case TypeFraisModeExpedition.MontantForfaitaire:
                            {
                                fraisPort = valeurFraisExpedition;

                                break;
                            }
                            case TypeFraisModeExpedition.PoidsNet:
                            {
                                fraisPort = valeurFraisExpedition * poidsNetTotal / 1000;

                                break;
                            }
                            case TypeFraisModeExpedition.PoidsBrut:
                            {
                                fraisPort = valeurFraisExpedition * poidsBrutTotal / 1000;

                                break;
                            }
                            case TypeFraisModeExpedition.Quantite:
                            {
                                fraisPort = valeurFraisExpedition * quantite;

                                break;
                            }
                            case TypeFraisModeExpedition.Colisage:
                            {
                                fraisPort = valeurFraisExpedition * colisage;

                                break;
                            }
                            default:
                                break;
                        }
                    }
                }
            }

            // DO_TypeLigneFrais says whether fraisPort is HT or TTC, and the other amount is
            // derived with the header's tax data. Any other value returns (0, 0) even when a cost
            // was computed.
            var taxeDatas = GetTaxeDatas(docentete);

            switch (typeFraisExpedition)
            {
                case TypePrix.HT:
                {
                    fraisPortHT = fraisPort;

                    fraisPortTTC = MontantHelper.CalculPrixTTC(fraisPort, 0, 0, taxeDatas);

                    break;
                }
                case TypePrix.TTC:
                {
                    fraisPortTTC = fraisPort;

                    fraisPortHT = MontantHelper.CalculPrixHT(fraisPort, 0, 0, taxeDatas);

                    break;
                }
                default:
                    break;
            }

            return new Tuple<decimal, decimal>(fraisPortHT, fraisPortTTC);
        }

        /// <summary>
        /// Asks the grid helper for the entry matching the mode's Id and the reference value. The
        /// result may be null, which the caller treats as no cost.
        /// </summary>
        private GrilleExpedition GetFraisExpeditionFromGrille(ModeExpedition modeExpedition, decimal valeurReference)
        {
            if (modeExpedition == null)
            {
                throw new ArgumentNullException(nameof(modeExpedition));
            }

            return GetNewGrilleExpeditionHelper().GetExpeditionValue(modeExpedition.Id, valeurReference);
        }

        /// <summary>
        /// Delegates creation or update of the line's location row for idEmplacement to the
        /// location helper, passing the creator guid through.
        /// </summary>
        public void GestionEmplacement(F_DOCLIGNE fDocLigne, TypeDocument typeDocument, int idEmplacement, Guid? guidCreateur)
        {
            GetNewDocLigneEmplacementHelper().CreateOrUpdateF_DOCLIGNEEMPL(fDocLigne, typeDocument, idEmplacement, guidCreateur);
        }

        /// <summary>
        /// Delegates to the nomenclature checker, which converts the list into a dictionary, with
        /// parametreNomenclatureName passed along with the list.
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
        /// A repository can be passed in so the caller reuses one instance, and a new one is
        /// created when none is given. If several rows match, the first is taken, and an absent row
        /// throws ArgumentException.
        /// </summary>
        private F_DOCENTETE GetF_DOCENTETEThrowExceptionIfNull(int typeDocument, string numeroDocument, F_DOCENTETERepository fDocenteteRepository = null)
        {
            if (fDocenteteRepository == null)
            {
                fDocenteteRepository = GetNewF_DOCENTETERepository();
            }

            string where = "DO_TYPE = @DoType AND DO_Piece = @DoPiece";

            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@DoType", typeDocument),
                new SqlParameter("DoPiece", numeroDocument),
            };

            var result = fDocenteteRepository.GetByWhere(where, parameters).FirstOrDefault();

            if (result == null)
            {
                throw new ArgumentException($@"Le document numéro '{numeroDocument}' de type '{typeDocument}' n'existe pas !");
            }

            return result;
        }

        /// <summary>
        /// Turns a weighted average unit cost into a line amount using the absolute quantity, then
        /// reuses the HT-based calculation. For example, cmup 10 and quantity -3 give 30, which is
        /// passed on with the original -3.
        /// </summary>
        private decimal GetPrixUnitaireAvecFraisArticleSurCMUP(Article article, decimal cmup, decimal quantite)
        {
            return GetPrixUnitaireAvecFraisArticleSurMontantHT(article, cmup * System.Math.Abs(quantite), quantite);
        }

        /// <summary>
        /// The article's three fixed fees go to MontantHelper together with the amount and
        /// quantity.
        /// </summary>
        private decimal GetPrixUnitaireAvecFraisArticleSurMontantHT(Article article, decimal montantHT, decimal quantite)
        {
            var prixUnitaireHT = MontantHelper.CalculPrixUnitaireAvecFraisArticle(montantHT, quantite, new List<FraisFixe>()
            {
                 article.FraisFixe1,
                 article.FraisFixe2,
                 article.FraisFixe3,
            });

            // The price is rounded to the cached number of price decimals with decimal.Round's
            // default banker's rounding, so with 2 decimals, 12.345 becomes 12.34 and 12.355
            // becomes 12.36.
            return decimal.Round(prixUnitaireHT, (int)CacheHelper.Arrondis.NombreDecimalesPrix);
        }
    }
}
