/*
 * Fills the line record F_DOCLIGNE from a document line and its parent document: tax slots,
 * quantities, dates, discounts, weights and amounts, plus the audit record used when a line is
 * deleted. For each tax slot, a small method binds that slot's four setters and passes them to one
 * shared chooser, which picks a code and writes the cached tax through the setters. For quantities
 * and dates, a non-zero or non-MinValue value given on the line wins; otherwise the document type
 * decides which fields receive the generic quantity or the document date. Documents and tiers are
 * memoized in DocumentByIdentifiantDico and TiersDico, which are shared across calls, and failed
 * lookups throw ArgumentException. MapMontants reads discounts, quantity, net weight, domain and
 * tax slots back from the record, so those must be written before it runs.
 */
#region Imports

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.I7_70;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Interface.Helpers;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

#endregion

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region Methods

        #region Taxes

        /// <summary>
        /// Binds the four slot-1 fields of the record as setters, so the shared ManageTaxe can fill
        /// slot 1 without knowing which fields it writes; pCodeTaxe1Db is the code used when the
        /// line gives none under useSageProcess.
        /// </summary>
        private void ManageTaxe1(LigneArticle ligneArticle, Document document, string pCodeTaxe1Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe1 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe1 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe1 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux1 = s;
            ManageTaxe(pCodeTaxe1Db, ligneArticle.CodeTaxe1, ligneArticle.Taux1, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        /// <summary>
        /// Same as ManageTaxe1, but the setters target the slot-2 fields and the line's CodeTaxe2.
        /// </summary>
        private void ManageTaxe2(LigneArticle ligneArticle, Document document, string pCodeTaxe2Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe2 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe2 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe2 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux2 = s;
            ManageTaxe(pCodeTaxe2Db, ligneArticle.CodeTaxe2, ligneArticle.Taux2, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        /// <summary>
        /// Same as ManageTaxe1, but the setters target the slot-3 fields and the line's CodeTaxe3.
        /// </summary>
        private void ManageTaxe3(LigneArticle ligneArticle, Document document, string pCodeTaxe3DB, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe3 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe3 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe3 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux3 = s;
            ManageTaxe(pCodeTaxe3DB, ligneArticle.CodeTaxe3, ligneArticle.Taux3, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        /// <summary>
        /// Chooses the tax code for one slot. When useSageProcess is true, the line's own code
        /// wins, and the code determined beforehand is used only when the line code is null or
        /// empty. When it is false, only the line code is considered, so a line with no code leaves
        /// the slot fields as they were.
        /// </summary>
        private void ManageTaxe(string codeTaxeDetermineDepuisSage, string codeTaxeLigneArticle, decimal tauxTaxeLigneArticle, Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter, bool useSageProcess)
        {
            if (useSageProcess)
            {
                if (!string.IsNullOrEmpty(codeTaxeLigneArticle))
                {
                    ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
                }
                else
                {
                    ApplyTaxe(codeTaxeDetermineDepuisSage, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
                }
            }
            else
            {
                ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        /// <summary>
        /// A null or empty code is a no-op and leaves the slot's fields untouched. Otherwise the
        /// tax is read from the cache, and CodeTaxeHelper writes code, rate and types through the
        /// given setters, taking the document's domain into account.
        /// </summary>
        private void ApplyTaxe(string codeTaxe, Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter)
        {
            if (!string.IsNullOrEmpty(codeTaxe))
            {
                Taxe taxe = CacheHelper.GetTaxe(codeTaxe);
                CodeTaxeHelper.ApplyTaxe(taxe, document.Domaine, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        #endregion

        /// <summary>
        /// Only sale and purchase invoices can get a non-standard value, and only through their
        /// provenance: a FactureAvoir invoice gives ParPreparationAchatVente, a Rectificatif gives
        /// ParPreparationPiece. Every other provenance or document type gives Standard.
        /// </summary>
        private short GetTypePL(Document document)
        {
            switch (document.TypeDocument)
            {
                    case TypeDocument.FactureVente:
                    case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                        {
                        case ProvenanceDocument.FactureDeRetour:
                            return (short)TypePL.ParReceptionMarchandise;
                        case ProvenanceDocument.FactureAvoir:
                            return (short)TypePL.ParPreparationAchatVente;
                        case ProvenanceDocument.Rectificatif:
                            return (short)TypePL.ParPreparationPiece;
                        default:
                            return (short)TypePL.Standard;
                    }

                    default:
                    return (short)TypePL.Standard;
            }
        }

        /// <summary>
        /// Starts from the article's sale unit. For purchase documents, the supplier-specific
        /// article record for the document's tiers replaces that unit when one exists. Other
        /// domains, or a missing supplier record, keep the article's unit.
        /// </summary>
        private UniteVente GetUniteVente(Document document, Article article)
        {
            int idUnite = article.IdUniteVente;

            switch (document.Domaine)
            {
                    case DomaineDocument.Achat:
                    ArticleFournisseur articleFournisseur = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(article.Reference, document.NumeroTiers);
                    if (articleFournisseur != null)
                        idUnite = articleFournisseur.IdUnite;
                        break;
                    default:
                        break;
            }

            return Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUnite);
        }

        /// <summary>
        /// Memoized per (type, number) pair. The first successful lookup stores the document in
        /// DocumentByIdentifiantDico, and later calls return that stored instance. A document that
        /// is not found is never stored, so each later call queries again and throws again.
        /// </summary>
        private Document GetDocumentThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = null;
            Tuple<TypeDocument, string> documentIdentifiant = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
            if (!DocumentByIdentifiantDico.TryGetValue(documentIdentifiant, out document))
            {
                document = CacheHelper.GetDocument(typeDocument, numeroDocument);
                if (document == null)
                    throw new ArgumentException(string.Format("Le document {0} {1} n'existe pas !", typeDocument, numeroDocument));

                DocumentByIdentifiantDico.Add(documentIdentifiant, document);
            }

            return document;
        }

        /// <summary>
        /// Runs the in-use check on every call, even when the document comes from the memo
        /// dictionary, so a document that becomes in use later is still rejected.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = GetDocumentThrowExceptionIfNull(typeDocument, numeroDocument);

            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
                throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !", typeDocument, numeroDocument));

            return document;
        }

        /// <summary>
        /// Same memoization pattern as the document lookup, keyed by tiers number in TiersDico.
        /// Unknown numbers throw each time and are never cached.
        /// </summary>
        private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
        {
            Tiers tiers;
            if (!TiersDico.TryGetValue(numeroTiers, out tiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
                if (tiers == null)
                    throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
                TiersDico.Add(numeroTiers, tiers);
            }
            return tiers;
        }

        /// <summary>
        /// Delegates to a freshly created user checker, scoped to the commercial-management
        /// application type, and returns whatever GUID it decides on.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {

            return GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);

        }

        /// <summary>
        /// Builds the audit record for deleting a line. A caller can pass in a tracking helper to
        /// reuse; otherwise a new one is created. The lookup of the line's tiers throws if CT_Num
        /// is unknown.
        /// </summary>
        private TrackingInfo GetTrackingInfoDelete(F_DOCLIGNE fDocLigne, Document document, Guid? guidUtilisateur, TrackingHelper trackingHelper = null)
        {
            if (trackingHelper == null)
                trackingHelper = GetNewTrackingHelper();

            TrackingInfo trackingInfo = new TrackingInfo { Createur = "W100" };

            List<string> iDList = new List<string>();
            iDList.Add(trackingHelper.GetUserFriendlyTrackedTypeDocument(document));
            var tiers = GetTiersThrowExceptionIfNull(fDocLigne.CT_Num);
            iDList.Add(GetUserFriendlyTiers(tiers));
            iDList.Add(GetUserFriendlyArticle(fDocLigne.AR_Ref, fDocLigne.AG_No1, fDocLigne.AG_No2));
            // Joins the document-type, tiers and article labels with " - ", dropping null parts.
            // For example, a tiers that is neither client nor supplier yields only the document
            // and article labels.
            trackingInfo.DescriptionId = String.Join(" - ", iDList.Where(o => o != null));
            trackingInfo.DescriptionValeur = GetDescriptionValeur(fDocLigne);
            trackingInfo.GuidUtilisateur = guidUtilisateur;
            trackingInfo.ItemId = fDocLigne.cbMarq;
            trackingInfo.NomTable = typeof(F_DOCLIGNE).Name;
            trackingInfo.TypeOperation = 3;

            return trackingInfo;
        }

        /// <summary>
        /// Returns null for any tiers type other than client or supplier; GetTrackingInfoDelete
        /// filters these nulls out of its description.
        /// </summary>
        private string GetUserFriendlyTiers(Tiers tiers)
        {
            string userFriendlyIdentity;

            switch (tiers.TypeTiers)
            {
                    case TypeTiers.Client:
                    userFriendlyIdentity = @"Client " + tiers.NumeroTiers;
                        break;

                    case TypeTiers.Fournisseur:
                    userFriendlyIdentity = @"Fournisseur " + tiers.NumeroTiers;
                        break;

                    default:
                        return null;
            }

            return userFriendlyIdentity;
        }

        /// <summary>
        /// Builds the article label. A standard article gives just "Article &lt;ref&gt;". Other
        /// articles append the gamme-1 label and, only when idGamme2 is above zero, the gamme-2
        /// label, all separated by spaces. For example, ref A1 with gamme-1 id 5 labelled Rouge and
        /// no gamme 2 gives "Article A1 Rouge".
        /// </summary>
        private string GetUserFriendlyArticle(string refArticle, int? idGamme1, int? idGamme2)
        {
            Article article = CacheHelper.GetArticle(refArticle);
            string userFriendlyIdentity = "Article " + refArticle;
            if (article.TypeArticle == TypeArticle.Standard)
                return userFriendlyIdentity;

            // Missing gamme ids become 0. An id with no matching gamme adds a null label, which is
            // dropped before the join. A null gamme list is treated as a data error and throws.
            if (idGamme1.HasValue == false)
                idGamme1 = 0;
            if (idGamme2.HasValue == false)
                idGamme2 = 0;

            List<string> iDList = new List<string>();
            iDList.Add(userFriendlyIdentity);
            IList<GammeArticle> gammes;
            GammeArticle gamme;
            gammes = CacheHelper.GetGammeArticle1(refArticle);
            if (gammes == null)
                throw new ArgumentException("L'article " + refArticle + " est un article à gamme mais il ne possède pas de liste de gamme1 !");
            gamme = gammes.FirstOrDefault(o => o.Id == idGamme1);
            iDList.Add(gamme?.Intitule);

            if (idGamme2 > default(int))
            {
                gammes = CacheHelper.GetGammeArticle2(refArticle);
                if (gammes == null)
                    throw new ArgumentException("L'article " + refArticle + " est un article à gamme mais il ne possède pas de liste de gamme2 !");
                gamme = gammes.FirstOrDefault(o => o.Id == idGamme2);
                iDList.Add(gamme?.Intitule);
            }

            iDList = iDList.Where(o => o != null).ToList();
            return String.Join(" ", iDList);
        }

        private string GetDescriptionValeur(F_DOCLIGNE fDocLigne)
        {
            return string.Format("Quantité {0} - PU HT {1}", fDocLigne.DL_Qte, fDocLigne.DL_PrixUnitaire);
        }

        /// <summary>
        /// Pairs each detail with a new NomenclatureArticle that copies its gammes, quantity,
        /// weights and component reference, all under the one composed reference, keeping the input
        /// order. A blank composed reference, or a null or empty list, returns an empty list.
        /// </summary>
        private IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> ConvertToNomenclatureArticle(string refArticleCompose, List<DetailParametreNomenclature> detailParametreNomenclatureList)
        {
            List<Tuple<NomenclatureArticle, DetailParametreNomenclature>> nomenclatureArticleDetailParamList = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();

            if (string.IsNullOrWhiteSpace(refArticleCompose) || detailParametreNomenclatureList == null || detailParametreNomenclatureList.Count == 0)
                return nomenclatureArticleDetailParamList;

            foreach (DetailParametreNomenclature detailParam in detailParametreNomenclatureList)
            {
                NomenclatureArticle nomenclature = new NomenclatureArticle
                {
                    IdGamme1 = detailParam.IdGamme1,
                    IdGamme2 = detailParam.IdGamme2,
                    Quantite = detailParam.Quantite,
                    RefArticleCompose = refArticleCompose,
                    refArticleComposant = detailParam.RefArticle,
                    PoidsNet = detailParam.PoidsNet,
                    PoidsBrut = detailParam.PoidsBrut
                };
                nomenclatureArticleDetailParamList.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(nomenclature, detailParam));
            }

            return nomenclatureArticleDetailParamList;
        }

        /// <summary>
        /// Overload used when the line carries its own quantities. A non-zero BC, BL or PL quantity
        /// on the line is rounded and stored whatever the document type; zero falls back to the
        /// type-based mapping. DE is always type-based. For example, QuantiteBC 2.345 with
        /// arrondiQuantite 2 stores 2.34, because decimal.Round rounds half to even.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            if (ligneArticle.QuantiteBC != decimal.Zero)
            {
                fDocLigne.DL_QteBC = decimal.Round(ligneArticle.QuantiteBC, arrondiQuantite);
            }
            else
            {
                MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            }

            if (ligneArticle.QuantiteBL != decimal.Zero)
            {
                fDocLigne.DL_QteBL = decimal.Round(ligneArticle.QuantiteBL, arrondiQuantite);
            }
            else
            {
                MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            }

            if (ligneArticle.QuantitePL != decimal.Zero)
            {
                fDocLigne.DL_QtePL = decimal.Round(ligneArticle.QuantitePL, arrondiQuantite);
            }
            else
            {
                MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            }
            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// Overload without line-level quantities: all four fields go through the type-based
        /// mappings, in the order BC, BL, PL, DE.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, ICacheHelper cacheHelper)
        {
            MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// Sale and purchase types, including quotes and purchase requests, get the rounded
        /// quantity. Types not listed, such as internal documents, leave DL_QteBC as it was.
        /// </summary>
        private void MapQuantiteBC(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    fDocLigne.DL_QteBC = decimal.Round(quantite, arrondiQuantite);
                    break;
            }
        }

        /// <summary>
        /// Unlike BC, quotes, sales orders, purchase requests and purchase order preparations get
        /// no BL quantity here.
        /// </summary>
        private void MapQuantiteBL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, ICacheHelper cacheHelper)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    fDocLigne.DL_QteBL = decimal.Round(quantite, arrondiQuantite);
                    break;

                // For internal documents, the movement type comes from the cache. BL is set only
                // when the movement is neither a stock entry nor a stock exit; either of those
                // leaves DL_QteBL unchanged.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    TypeMouvementStockDocInterne typeMouvementSortieDoc = cacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
                    if (typeMouvementSortieDoc != TypeMouvementStockDocInterne.EntreeStock &&
                        typeMouvementSortieDoc != TypeMouvementStockDocInterne.SortieStock)
                    {
                        fDocLigne.DL_QteBL = decimal.Round(quantite, arrondiQuantite);
                    }
                    break;
            }
        }

        /// <summary>
        /// Only sales orders, deliveries, returns, credit notes and certain invoices carry a
        /// prepared quantity. Invoices qualify only for provenances Normale,
        /// FactureDeRetour and FactureAvoir.
        /// </summary>
        private void MapQuantitePL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    fDocLigne.DL_QtePL = decimal.Round(quantite, arrondiQuantite);
                    break;

                case TypeDocument.FactureVente:
                    if (document.Provenance == ProvenanceDocument.Normale ||
                        document.Provenance == ProvenanceDocument.FactureDeRetour ||
                        document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        fDocLigne.DL_QtePL = decimal.Round(quantite, arrondiQuantite);
                    }
                    break;
            }
        }

        /// <summary>
        /// DE is set for every sales document, whatever its type. The purchase switch below can
        /// only add to that flag, never clear it. A purchase invoice gets DE only when its
        /// provenance is Normale, FactureDeRetour or FactureAvoir. Any other
        /// provenance leaves the flag unchanged.
        /// </summary>
        private void MapQuantiteDE(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            bool isDEMapped = false;

            switch (document.Domaine)
            {
                    case DomaineDocument.Vente:
                    isDEMapped = true;
                        break;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    isDEMapped = true;
                    break;

                case TypeDocument.FactureAchat:
                    if (document.Provenance != ProvenanceDocument.Normale &&
                        document.Provenance != ProvenanceDocument.FactureDeRetour &&
                        document.Provenance != ProvenanceDocument.FactureAvoir)
                    {
                        break;
                    }
                    else
                    {
                        isDEMapped = true;
                    }
                    break;
            }

            if (isDEMapped)
            {
                fDocLigne.DL_QteDE = decimal.Round(quantite, arrondiQuantite);
            }
        }

        /// <summary>
        /// Re-reads the document from the supplied cache by the line's type and number, not from
        /// DocumentByIdentifiantDico. Internal documents get all three discount types and values
        /// zeroed, whatever the line carries. Other domains copy the three pairs, casting each type
        /// enum to short.
        /// </summary>
        private void MapRemises(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            Document document = cacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            if (document.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_Remise01REM_Type = default(short);
                fDocLigne.DL_Remise02REM_Type = default(short);
                fDocLigne.DL_Remise03REM_Type = default(short);

                fDocLigne.DL_Remise01REM_Valeur = default(decimal);
                fDocLigne.DL_Remise02REM_Valeur = default(decimal);
                fDocLigne.DL_Remise03REM_Valeur = default(decimal);
            }
            else
            {
                fDocLigne.DL_Remise01REM_Type = (short)ligneArticle.RemiseType1;
                fDocLigne.DL_Remise02REM_Type = (short)ligneArticle.RemiseType2;
                fDocLigne.DL_Remise03REM_Type = (short)ligneArticle.RemiseType3;

                fDocLigne.DL_Remise01REM_Valeur = ligneArticle.RemiseValeur1;
                fDocLigne.DL_Remise02REM_Valeur = ligneArticle.RemiseValeur2;
                fDocLigne.DL_Remise03REM_Valeur = ligneArticle.RemiseValeur3;
            }
        }

        /// <summary>
        /// Both weights are multiplied by the same coefficient, chosen from the provenance and the
        /// weight unit. For example, if the helper returns 1000, a net weight of 2.5 is stored as
        /// 2500.
        /// </summary>
        private void MapPoids(F_DOCLIGNE fDocLigne, UnitePoids unitePoids, decimal poidsNet, decimal poidsBrut, ProvenanceDocument provenance)
        {
            decimal coeffConvertir = DocumentLigneStaticFunctionHelper.ConvertToGrammes(provenance, unitePoids);
            fDocLigne.DL_PoidsBrut = coeffConvertir * poidsBrut;
            fDocLigne.DL_PoidsNet = coeffConvertir * poidsNet;
        }

        /// <summary>
        /// Reads its inputs back from the record: the three discount pairs, the tax slots, DL_Qte
        /// (null counts as 0), DL_PoidsNet converted with the preferences weight unit, DO_Domaine
        /// (which must have a value, or Value throws) and DL_FactPoids. The line is priced
        /// tax-included only when DL_TTC equals 1. MontantHelper returns unit prices, the HT and
        /// TTC amounts and the currency unit price through the five setters.
        /// </summary>
        private void MapMontants(F_DOCLIGNE fDocLigne, decimal prixUnitaireEffectif, decimal prixUnitaireDevise, Arrondis arrondis, Preferences preferences, Devise devise, decimal coursDevise, bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            IEnumerable<TaxeData> taxesDatas = GetTaxeDatas(fDocLigne);
            Tuple<decimal?, short?>[] remiseTuple = new Tuple<decimal?, short?>[3] {
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise01REM_Valeur, fDocLigne.DL_Remise01REM_Type),
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise02REM_Valeur, fDocLigne.DL_Remise02REM_Type),
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise03REM_Valeur, fDocLigne.DL_Remise03REM_Type)};

            MontantHelper.MapMontants(
                prixUnitaireEffectif,
                prixUnitaireDevise,
                fDocLigne.DL_Qte.GetValueOrDefault(),
                DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(fDocLigne.DL_PoidsNet, preferences.UnitePoids),
                arrondis,
                fDocLigne.DL_TTC.GetValueOrDefault() == 1 ? true : false,
                (DomaineDocument)fDocLigne.DO_Domaine.Value,
                taxesDatas,
                remiseTuple,
                devise,
                coursDevise,
                value => fDocLigne.DL_PrixUnitaire = value,
                value => fDocLigne.DL_PUTTC = value,
                valueHT => fDocLigne.DL_MontantHT = valueHT,
                valueTTC => fDocLigne.DL_MontantTTC = valueTTC,
                value => fDocLigne.DL_PUDevise = value,
                fDocLigne.DL_FactPoids == (int)FactPoids.Poids,
                prixUnitaireDeviseCalculeAutomatiquement);
        }

        /// <summary>
        /// DO_DateLivr is always copied from the document. Each BC, BL or PL date on the line is
        /// used when it differs from DateTime.MinValue, which stands for unset; otherwise the
        /// type-based default applies. The DE date is always type-based.
        /// </summary>
        private void MapDates(F_DOCLIGNE fDocLigne, Document document, LigneDocument ligneDocument, ICacheHelper cacheHelper)
        {
            fDocLigne.DO_DateLivr = document.DateLivraison;

            if (ligneDocument.DateBC != DateTime.MinValue)
            {
                fDocLigne.DL_DateBC = ligneDocument.DateBC;
            }
            else
            {
                MapDateBC(fDocLigne, document);
            }

            if (ligneDocument.DateBL != DateTime.MinValue)
            {
                fDocLigne.DL_DateBL = ligneDocument.DateBL;
            }
            else
            {
                MapDateBL(fDocLigne, document, cacheHelper);
            }

            if (ligneDocument.DatePL != DateTime.MinValue)
            {
                fDocLigne.DL_DatePL = ligneDocument.DatePL;
            }
            else
            {
                MapDatePL(fDocLigne, document);
            }

            MapDateDE(fDocLigne, document);

        }

        /// <summary>
        /// Only the listed order, delivery, return, credit-note and invoice types receive the
        /// document date. Quotes, purchase requests, purchase order preparations, accounted
        /// invoices and internal documents keep their previous DL_DateBC.
        /// </summary>
        private void MapDateBC(F_DOCLIGNE fDocLigne, Document document)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                    fDocLigne.DL_DateBC = document.Date;
                    break;
            }
        }


        #endregion
    }
}
