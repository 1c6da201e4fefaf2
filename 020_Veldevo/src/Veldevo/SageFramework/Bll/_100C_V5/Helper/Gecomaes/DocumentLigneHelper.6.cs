/*
 * Builds one line of a commercial document (an F_DOCLIGNE row) from a LigneArticle and its
 * Document, and builds the audit entry written when such a line is deleted. The tax routines fill
 * tax slots 1 to 3 through setter delegates, so one routine serves all three slots. The lookup
 * helpers cache documents and tiers in the class's shared dictionaries and throw ArgumentException
 * for unknown keys. The MapXXX methods fill quantities, dates, discounts, weights and amounts from
 * the document type and provenance. MapMontants reads the discount and weight fields on the row,
 * so it depends on those being filled first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Comparers;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework2.BL.I7_70;
using NomenclatureArticle = Veldevo.SageFramework.DataModel.NomenclatureArticle;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
	internal partial class DocumentLigneHelper : AbstractSageManagerable
	{
        #region ManageTaxe

        /// <summary>
        /// Binds the setters to the DL_CodeTaxe1, DL_Taxe1, DL_TypeTaxe1 and DL_TypeTaux1 columns
        /// and hands slot 1 to the shared ManageTaxe, so slot-specific code stays limited to
        /// choosing the target fields.
        /// </summary>
        private void ManageTaxe1(LigneArticle ligneArticle, Document document, string codeTaxe1Db,
            F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe1 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe1 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe1 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux1 = s;

            ManageTaxe(codeTaxe1Db, ligneArticle.CodeTaxe1, ligneArticle.Taux1, document, fDocLigneDlCodeTaxeSetter,
                fDocLigneDlTaxeSetter,
                fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        /// <summary>
        /// Same as ManageTaxe1 but writes the slot 2 columns; the line's CodeTaxe2 is the preferred
        /// code and codeTaxe2Db is the fallback.
        /// </summary>
        private void ManageTaxe2(LigneArticle ligneArticle, Document document, string codeTaxe2Db,
            F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe2 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe2 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe2 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux2 = s;

            ManageTaxe(codeTaxe2Db, ligneArticle.CodeTaxe2, ligneArticle.Taux2, document, fDocLigneDlCodeTaxeSetter,
                fDocLigneDlTaxeSetter,
                fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        /// <summary>
        /// Same as ManageTaxe1 but writes the slot 3 columns, using CodeTaxe3 and codeTaxe3Db.
        /// </summary>
        private void ManageTaxe3(LigneArticle ligneArticle, Document document, string codeTaxe3Db,
            F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = s => fDocLigne.DL_CodeTaxe3 = s;
            Action<decimal> fDocLigneDlTaxeSetter = s => fDocLigne.DL_Taxe3 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = s => fDocLigne.DL_TypeTaxe3 = s;
            Action<short> fDocLigneDlTypeTauxSetter = s => fDocLigne.DL_TypeTaux3 = s;

            ManageTaxe(codeTaxe3Db, ligneArticle.CodeTaxe3, ligneArticle.Taux3, document, fDocLigneDlCodeTaxeSetter,
                fDocLigneDlTaxeSetter,
                fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        /// <summary>
        /// Chooses which tax code to apply. When useSageProcess is true, the code given on the
        /// article line wins and the code determined from the database is used only if the line's
        /// code is null or empty. When it is false, only the line's code is considered. If the
        /// chosen code is empty, ApplyTaxe does nothing and the slot's fields keep their previous
        /// values.
        /// </summary>
        private void ManageTaxe(string codeTaxeDetermineDepuisSage, string codeTaxeLigneArticle,
            decimal tauxTaxeLigneArticle,
            Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter,
            Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter, bool useSageProcess)
        {
            if (useSageProcess)
            {
                if (!string.IsNullOrEmpty(codeTaxeLigneArticle))
                {
                    ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
                        fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
                }
                else
                {
                    ApplyTaxe(codeTaxeDetermineDepuisSage, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
                        fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
                }
            }
            else
            {
                ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
                    fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        /// <summary>
        /// Looks up the tax in the cache and lets CodeTaxeHelper write code, rate, tax type and
        /// rate type through the four setters. The document's domain is passed in so the helper can
        /// tell sales from purchases. A null or empty code is a no-op.
        /// </summary>
        private void ApplyTaxe(string codeTaxe, Document document,
            Action<string> fDocLigneDlCodeTaxeSetter,
            Action<decimal> fDocLigneDlTaxeSetter,
            Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter)
        {
            if (!string.IsNullOrEmpty(codeTaxe))
            {
                var taxe = CacheHelper.GetTaxe(codeTaxe);
                CodeTaxeHelper.ApplyTaxe(taxe, document.Domaine, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
                    fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        #endregion

        #region GetXXX

        /// <summary>
        /// Returns the invoice kind stored on the line. It only applies to sales and purchase
        /// invoices: FactureDeRetour gives 1, FactureAvoir 2 and Rectificatif 3. Any other
        /// provenance, or any non-invoice document (for example a BonDeLivraisonVente with
        /// provenance FactureAvoir), gives 0.
        /// </summary>
        private short GetTypePL(Document document)
        {
            if (document.TypeDocument == TypeDocument.FactureVente ||
                document.TypeDocument == TypeDocument.FactureAchat)
            {
                switch (document.Provenance)
                {
                    case ProvenanceDocument.FactureDeRetour:
                        return 1;
                    case ProvenanceDocument.FactureAvoir:
                        return 2;
                    case ProvenanceDocument.Rectificatif:
                        return 3;
                }
            }

            return 0;
        }

        /// <summary>
        /// Starts from the article's own unit. In the Achat domain, a supplier-specific article
        /// record for the document's tiers overrides it, and its IdUnite is narrowed to short.
        /// Sales and internal documents always use the article's unit.
        /// </summary>
        private UniteVente GetUniteVente(Document document, Article article)
        {
            var idUniteVente = article.IdUniteVente;

            switch (document.Domaine)
            {
                case DomaineDocument.Achat:
                    var articleFournisseur =
                        Manager.Gecomaes.ArticleManager.GetArticleFournisseur(article.Reference, document.NumeroTiers);

                    if (articleFournisseur != null)
                    {
                        idUniteVente = (short)articleFournisseur.IdUnite;
                    }

                    break;
            }

            return Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUniteVente);
        }

        /// <summary>
        /// Caches by (type, number) in DocumentByIdentifiantDico, so repeated lines of the same
        /// document hit CacheHelper only once. Only documents that were found are stored, so an
        /// unknown key throws on every call instead of being cached as null.
        /// </summary>
        private Document GetDocumentThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = null;
            var key = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
            if (!DocumentByIdentifiantDico.TryGetValue(key, out document))
            {
                document = CacheHelper.GetDocument(typeDocument, numeroDocument);
                if (document == null)
                {
                    throw new ArgumentException("Le document " + typeDocument + " " + numeroDocument +
                                                " n'existe pas !");
                }

                DocumentByIdentifiantDico.Add(key, document);
            }

            return document;
        }

        /// <summary>
        /// The in-use check runs on every call, even when the document came from the cache, because
        /// the document can become locked after it was first loaded.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = GetDocumentThrowExceptionIfNull(typeDocument, numeroDocument);
            var isBeingEdited = Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document);
            if (isBeingEdited)
            {
                throw new ArgumentException("Le document " + typeDocument + " " + numeroDocument +
                                            " est en cours d'utilisation !");
            }

            return document;
        }

        /// <summary>
        /// Same caching pattern as the document lookup, keyed by tiers number in TiersDico. A
        /// missing tiers throws ArgumentException and is not cached.
        /// </summary>
        private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
        {
            Tiers tiers;
            if (!TiersDico.TryGetValue(numeroTiers, out tiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
                if (tiers == null)
                {
                    throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
                }

                TiersDico.Add(numeroTiers, tiers);
            }

            return tiers;
        }

        /// <summary>
        /// Creates a fresh checker on each call and validates the creator GUID against the
        /// commercial management application. The returned value replaces the caller's GUID, so it
        /// may differ from the input.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            var userChecker = GetNewGuidUserChecker();

            return userChecker.CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Builds the audit entry for deleting a line in table F_DOCLIGNE. When no trackingHelper
        /// is passed, a new one is created, so callers that track many lines can pass one in and
        /// reuse it. The tiers lookup can throw if the line's CT_Num is unknown.
        /// </summary>
        private TrackingInfo GetTrackingInfoDelete(F_DOCLIGNE fDocLigne, Document document, Guid? guidUtilisateur,
            TrackingHelper trackingHelper = null)
        {
            if (trackingHelper == null)
            {
                trackingHelper = GetNewTrackingHelper();
            }

            // The creator field is set to a fixed literal instead of the user; the user is
            // recorded separately in GuidUtilisateur.
            var trackingInfo = new TrackingInfo()
                { Createur = "W100" };
            var parts = new List<string>();

            parts.Add(trackingHelper.GetUserFriendlyTrackedTypeDocument(document));

            var tiers = GetTiersThrowExceptionIfNull(fDocLigne.CT_Num);
            parts.Add(GetUserFriendlyTiers(tiers));

            parts.Add(GetUserFriendlyArticle(fDocLigne.AR_Ref, fDocLigne.AG_No1, fDocLigne.AG_No2));

            trackingInfo.DescriptionId = string.Join(" - ",
                parts.Where(o => o != null));
            trackingInfo.DescriptionValeur = GetDescriptionValeur(fDocLigne);
            trackingInfo.GuidUtilisateur = guidUtilisateur;
            // cbMarq identifies the deleted row, so the audit entry can be tied back to it.
            trackingInfo.ItemId = fDocLigne.cbMarq;
            trackingInfo.NomTable = "F_DOCLIGNE";
            trackingInfo.TypeOperation = TypeOperationTracking.Suppression;

            return trackingInfo;
        }

        /// <summary>
        /// Returns null for any tiers type other than Client or Fournisseur; callers filter nulls
        /// out before joining.
        /// </summary>
        private String GetUserFriendlyTiers(Tiers tiers)
        {
            switch (tiers.TypeTiers)
            {
                case TypeTiers.Client:
                    return "Client " + tiers.NumeroTiers;
                case TypeTiers.Fournisseur:
                    return "Fournisseur " + tiers.NumeroTiers;
            }

            return null;
        }

        /// <summary>
        /// A standard article gives just "Article &lt;ref&gt;". Other articles also get the labels
        /// of their range values. A null range id becomes 0, and the first range is always looked
        /// up. For example, ref A1 with idGamme1 3 labelled "Rouge" and idGamme2 null gives
        /// "Article A1 Rouge". A range id with no matching entry adds a null label, which is
        /// removed before the join.
        /// </summary>
        private String GetUserFriendlyArticle(string refArticle, int? idGamme1, int? idGamme2)
        {
            var article = CacheHelper.GetArticle(refArticle);
            var article_refArticle = "Article " + refArticle;

            if (article.TypeArticle == TypeArticle.Standard)
            {
                return article_refArticle;
            }

            idGamme1 = idGamme1 ?? 0;
            idGamme2 = idGamme2 ?? 0;

            var parts = new List<String>();
            parts.Add(article_refArticle);

            // A non-standard article must have a first range list; a null list throws instead of
            // producing a partial label.
            var article_gammeArticle1 = CacheHelper.GetGammeArticle1(refArticle);
            if (article_gammeArticle1 == null)
            {
                throw new ArgumentException("L'article " + refArticle +
                                            " est un article à gamme mais il ne possède pas de liste de gamme1 !");
            }

            var gammeArticle = article_gammeArticle1.FirstOrDefault(o => o.Id == idGamme1);
            parts.Add(gammeArticle?.Intitule);

            // The second range list is only required when a second range id above 0 is given, so
            // articles with a single range never trigger that exception.
            if (idGamme2 > 0)
            {
                var article_gammeArticle2 = CacheHelper.GetGammeArticle2(refArticle);
                if (article_gammeArticle2 == null)
                {
                    throw new ArgumentException("L'article " + refArticle +
                                                " est un article à gamme mais il ne possède pas de liste de gamme2 !");
                }

                gammeArticle = article_gammeArticle2.FirstOrDefault(o => o.Id == idGamme2);
                parts.Add(gammeArticle?.Intitule);
            }

            parts = parts.Where(o => o != null).ToList();

            return String.Join(" ", parts);
        }

        private String GetDescriptionValeur(F_DOCLIGNE fDocLigne)
        {
            // Uses the row's raw quantity and unit price, so the audit text reflects the values as
            // stored, not reformatted.
            return "Quantité " + fDocLigne.DL_Qte + " - PU HT " + fDocLigne.DL_PrixUnitaire;
        }

        /// <summary>
        /// Pairs each parameter detail with a NomenclatureArticle built from it, keeping input
        /// order, so callers can still reach the original detail for each component. A blank
        /// compound reference or a null or empty list gives an empty list, never null.
        /// </summary>
        private IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> ConvertToNomenclatureArticle(
            string refArticleCompose, List<DetailParametreNomenclature> detailParametreNomenclatureList)
        {
            var list = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
            if (string.IsNullOrWhiteSpace(refArticleCompose) || detailParametreNomenclatureList == null ||
                detailParametreNomenclatureList.Count == 0)
            {
                return list;
            }

            foreach (var detailParametreNomenclature in detailParametreNomenclatureList)
            {
                list.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(new NomenclatureArticle()
                {
                    IdGamme1 = detailParametreNomenclature.IdGamme1,
                    IdGamme2 = detailParametreNomenclature.IdGamme2,
                    Quantite = detailParametreNomenclature.Quantite,
                    RefArticleCompose = refArticleCompose,
                    refArticleComposant = detailParametreNomenclature.RefArticle,
                    PoidsNet = detailParametreNomenclature.PoidsNet,
                    PoidsBrut = detailParametreNomenclature.PoidsBrut
                }, detailParametreNomenclature));
            }

            return list;
        }

        #endregion

        #region MapXXX

        /// <summary>
        /// For the BC, BL and PL quantities, a nonzero value given on the article line wins and is
        /// rounded. Zero means not provided and falls back to the document-type rules. The DE
        /// quantity always comes from the document type. Math.Round on decimal rounds half to even
        /// by default: with arrondiQuantite 2, 2.456 gives 2.46 but 2.445 gives 2.44.
        /// arrondiQuantite must stay within 0 to 28, or Math.Round throws.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite,
            LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            if (!(ligneArticle.QuantiteBC == 0))
            {
                fDocLigne.DL_QteBC = Math.Round(ligneArticle.QuantiteBC, arrondiQuantite);
            }
            else
            {
                MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            }

            if (!(ligneArticle.QuantiteBL == 0))
            {
                fDocLigne.DL_QteBL = Math.Round(ligneArticle.QuantiteBL, arrondiQuantite);
            }
            else
            {
                MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            }

            if (!(ligneArticle.QuantitePL == 0))
            {
                fDocLigne.DL_QtePL = Math.Round(ligneArticle.QuantitePL, arrondiQuantite);
            }
            else
            {
                MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            }

            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// Overload without an article line: all four quantities come only from the document-type
        /// rules.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite,
            ICacheHelper cacheHelper)
        {
            MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// Every sales and purchase document type listed receives the ordered quantity. Internal
        /// documents and any unlisted type leave DL_QteBC unchanged.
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
                    fDocLigne.DL_QteBC = Math.Round(quantite, arrondiQuantite);
                    break;
            }
        }

        /// <summary>
        /// Sales documents from preparation onward and purchase documents from order onward receive
        /// the delivered quantity. Sales quotes, sales orders, purchase requests and purchase order
        /// preparations do not.
        /// </summary>
        private void MapQuantiteBL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite,
            ICacheHelper cacheHelper)
        {
            switch
                (document.TypeDocument) // Les entrées et sorties de stock ne doivent pas impacter les quantités livrées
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
                    fDocLigne.DL_QteBL = Math.Round(quantite, arrondiQuantite);
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Internal documents are resolved through their configured stock movement
                    // type. Only those that are neither a stock entry nor a stock exit set
                    // DL_QteBL.
                    var documentInterneInfo = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    if (documentInterneInfo.TypeMouvementStockDocInterne !=
                        TypeMouvementStockDocInterne.EntreeStock &&
                        documentInterneInfo.TypeMouvementStockDocInterne !=
                        TypeMouvementStockDocInterne.SortieStock)
                    {
                        fDocLigne.DL_QteBL = Math.Round(quantite, arrondiQuantite);
                    }

                    break;
            }
        }

        /// <summary>
        /// Sales orders, preparations, delivery notes, return notes and credit notes always set
        /// DL_QtePL. Purchase and internal documents never do.
        /// </summary>
        private void MapQuantitePL(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            // Sales invoices set the prepared quantity only for Normale, Retour and Avoir
            // provenances. Other provenances, such as Rectificatif, leave DL_QtePL untouched.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    fDocLigne.DL_QtePL = Math.Round(quantite, arrondiQuantite);
                    break;
                case TypeDocument.FactureVente:
                {
                    if (!(document.Provenance == ProvenanceDocument.Normale ||
                          document.Provenance == ProvenanceDocument.FactureDeRetour ||
                          document.Provenance == ProvenanceDocument.FactureAvoir))
                    {
                        break;
                    }

                    fDocLigne.DL_QtePL = Math.Round(quantite, arrondiQuantite);
                    break;
                }
            }
        }

        /// <summary>
        /// Every document in the Vente domain sets DL_QteDE. In the purchase domain, requests,
        /// order preparations, orders, delivery, return and credit notes set it, invoices only for
        /// Normale, FactureDeRetour and FactureAvoir provenances. Other cases, such as a posted
        /// purchase invoice or an internal document, leave DL_QteDE unchanged.
        /// </summary>
        private void MapQuantiteDE(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            var hasGammeData = false;
            if (document.Domaine == DomaineDocument.Vente)
            {
                hasGammeData = true;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    hasGammeData = true;
                    break;
                case TypeDocument.FactureAchat:
                    if (document.Provenance == ProvenanceDocument.Normale ||
                        document.Provenance == ProvenanceDocument.FactureDeRetour ||
                        document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        hasGammeData = true;
                    }

                    break;
            }

            if (hasGammeData)
            {
                fDocLigne.DL_QteDE = Math.Round(quantite, arrondiQuantite);
            }
        }

        /// <summary>
        /// Looks up the line's document through cacheHelper to find its domain. Internal documents
        /// get all three discounts forced to type Aucune with value 0, whatever the line says.
        /// Other documents copy the line's three discount types and values.
        /// </summary>
        private void MapRemises(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            if (cacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument).Domaine ==
                DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_Remise01REM_Type = (short)RemiseType.Aucune;
                fDocLigne.DL_Remise02REM_Type = (short)RemiseType.Aucune;
                fDocLigne.DL_Remise03REM_Type = (short)RemiseType.Aucune;

                fDocLigne.DL_Remise01REM_Valeur = 0;
                fDocLigne.DL_Remise02REM_Valeur = 0;
                fDocLigne.DL_Remise03REM_Valeur = 0;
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
        /// Stores weights in grams. The coefficient depends on both provenance and weight unit, and
        /// net and gross weight are each multiplied by it: with coefficient c, a net weight of 2.5
        /// is stored as 2.5 × c.
        /// </summary>
        private void MapPoids(F_DOCLIGNE fDocLigne, UnitePoids unitePoids, decimal poidsNet, decimal poidsBrut,
            ProvenanceDocument provenance)
        {
            var coeffGrammes = DocumentLigneStaticFunctionHelper.ConvertToGrammes(provenance, unitePoids);
            fDocLigne.DL_PoidsBrut = coeffGrammes * poidsBrut;
            fDocLigne.DL_PoidsNet = coeffGrammes * poidsNet;
        }

        /// <summary>
        /// Gathers the line's tax data, its three discount pairs and its net weight, then lets
        /// MontantHelper compute unit prices and totals, which are written back through the five
        /// setters. The discount, weight, quantity, TTC and weight-billing fields are read from
        /// fDocLigne, so MapRemises and MapPoids must already have filled them.
        /// </summary>
        private void MapMontants(F_DOCLIGNE fDocLigne, decimal prixUnitaireEffectif, decimal prixUnitaireDevise,
            Arrondis arrondis, Preferences preferences, Devise devise, decimal coursDevise,
            bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            IEnumerable<TaxeData> taxeDatas = GetTaxeDatas(fDocLigne);

            var remisesData = new Tuple<decimal?, short?>[]
            {
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise01REM_Valeur, fDocLigne.DL_Remise01REM_Type),
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise02REM_Valeur, fDocLigne.DL_Remise02REM_Type),
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise03REM_Valeur, fDocLigne.DL_Remise03REM_Type)
            };

            // DL_PoidsNet is stored in grams, so it is converted back into the unit from the
            // preferences before the amount calculation.
            var poidsNetArticle =
                DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(fDocLigne.DL_PoidsNet,
                    preferences.UnitePoids);

            // A null DL_Qte counts as 0. DL_TTC equal to 1 marks prices as including tax, and
            // DL_FactPoids equal to 1 bills by weight. DO_Domaine is read with .Value, so it must
            // be set before this call.
            MontantHelper.MapMontants(prixUnitaireEffectif, prixUnitaireDevise, fDocLigne.DL_Qte ?? 0,
                poidsNetArticle, arrondis, fDocLigne.DL_TTC == 1, (DomaineDocument)fDocLigne.DO_Domaine.Value,
                taxeDatas, remisesData, devise, coursDevise,
                d => fDocLigne.DL_PrixUnitaire = d,
                d => fDocLigne.DL_PUTTC = d,
                d => fDocLigne.DL_MontantHT = d,
                d => fDocLigne.DL_MontantTTC = d,
                d => fDocLigne.DL_PUDevise = d,
                fDocLigne.DL_FactPoids == 1,
                prixUnitaireDeviseCalculeAutomatiquement);
        }

        /// <summary>
        /// The delivery date always comes from the document. For the BC, BL and PL dates, a date
        /// given on the line wins unless it is DateTime.MinValue, the default meaning not provided,
        /// in which case the document-type rules apply. The DE date always follows the
        /// document-type rules.
        /// </summary>
        private void MapDates(F_DOCLIGNE fDocLigne, Document document, LigneDocument ligneDocument,
            ICacheHelper cacheHelper)
        {
            fDocLigne.DO_DateLivr = document.DateLivraison;

            if (!(ligneDocument.DateBC == DateTime.MinValue))
            {
                fDocLigne.DL_DateBC = ligneDocument.DateBC;
            }
            else
            {
                MapDateBC(fDocLigne, document);
            }

            if (!(ligneDocument.DateBL == DateTime.MinValue))
            {
                fDocLigne.DL_DateBL = ligneDocument.DateBL;
            }
            else
            {
                MapDateBL(fDocLigne, document, cacheHelper);
            }

            if (!(ligneDocument.DatePL == DateTime.MinValue))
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
        /// Uses the document date as the order date for sales documents from order to invoice and
        /// purchase documents from order to invoice. Quotes, purchase requests, order preparations,
        /// posted invoices and internal documents leave DL_DateBC unchanged.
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
