/*
 * Fills the fields of an F_DOCLIGNE document line record from a LigneArticle and its parent
 * Document: tax slots, quantities and dates chosen by document type, discounts, weights and
 * amounts, plus the deletion tracking entry for a line. Several mapping steps read fields written
 * by earlier ones, so discounts and weights must be on the record before MapMontants runs.
 * Documents and tiers fetched through the ThrowExceptionIfNull lookups are memoised in
 * DocumentByIdentifiantDico and TiersDico, which are shared by every call on the same helper
 * instance. Explicit values on the incoming line (non-zero quantities, non-MinValue dates) take
 * precedence over values derived from the document type.
 */
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region Private Methods

        private void ManageTaxe1(LigneArticle ligneArticle, Document document, string codeTaxe1Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            // Binds the generic tax routine to slot 1 of the line record; slots 2 and 3 do the
            // same with their own fields, so one code path serves all three tax slots.
            void fDocLigneDlCodeTaxeSetter(string s) => fDocLigne.DL_CodeTaxe1 = s;
            void fDocLigneDlTaxeSetter(decimal s) => fDocLigne.DL_Taxe1 = s;
            void fDocLigneDlTypeTaxeSetter(short s) => fDocLigne.DL_TypeTaxe1 = s;
            void fDocLigneDlTypeTauxSetter(short s) => fDocLigne.DL_TypeTaux1 = s;
            
            // codeTaxe1Db is the code already determined for slot 1 and is only used when the Sage
            // process is on and the line gives no code of its own.
            ManageTaxe(codeTaxe1Db, ligneArticle.CodeTaxe1, ligneArticle.Taux1, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        private void ManageTaxe2(LigneArticle ligneArticle, Document document, string codeTaxe2Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            void fDocLigneDlCodeTaxeSetter(string s) => fDocLigne.DL_CodeTaxe2 = s;
            void fDocLigneDlTaxeSetter(decimal s) => fDocLigne.DL_Taxe2 = s;
            void fDocLigneDlTypeTaxeSetter(short s) => fDocLigne.DL_TypeTaxe2 = s;
            void fDocLigneDlTypeTauxSetter(short s) => fDocLigne.DL_TypeTaux2 = s;

            ManageTaxe(codeTaxe2Db, ligneArticle.CodeTaxe2, ligneArticle.Taux2, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        private void ManageTaxe3(LigneArticle ligneArticle, Document document, string codeTaxe3Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            void fDocLigneDlCodeTaxeSetter(string s) => fDocLigne.DL_CodeTaxe3 = s;
            void fDocLigneDlTaxeSetter(decimal s) => fDocLigne.DL_Taxe3 = s;
            void fDocLigneDlTypeTaxeSetter(short s) => fDocLigne.DL_TypeTaxe3 = s;
            void fDocLigneDlTypeTauxSetter(short s) => fDocLigne.DL_TypeTaux3 = s;

            ManageTaxe(codeTaxe3Db, ligneArticle.CodeTaxe3, ligneArticle.Taux3, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter, useSageProcess);
        }

        /// <summary>
        /// Chooses which tax code goes into a slot. With useSageProcess on, the line's own code
        /// wins when it is non-empty, and otherwise the Sage-determined code is used. With it off,
        /// only the line's code is considered, so an empty line code leaves the slot untouched.
        /// Example: Sage gives "T1" and the line gives "" → "T1" is applied; with the process off,
        /// nothing is applied.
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

        private void ApplyTaxe(string codeTaxe, Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter)
        {
            // A null or empty code is a no-op, so the record keeps whatever the slot already held
            // rather than being cleared.
            if (!string.IsNullOrEmpty(codeTaxe))
            {
                var taxe = CacheHelper.GetTaxe(codeTaxe);
                // The document's domain is passed because the same tax can be applied differently
                // to sales and purchase lines; the four setters write code, rate, tax type and
                // rate type into the chosen slot.
                CodeTaxeHelper.ApplyTaxe(taxe, document.Domaine, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        /// <summary>
        /// Only customer and supplier invoices carry a provenance type: FactureDeRetour gives 1,
        /// FactureAvoir 2, Rectificatif 3. Every other document type, and any other provenance, gives 0.
        /// </summary>
        private short GetTypePL(Document document)
        {
            // Only the invoice types reach the provenance switch; an invoice with Normale
            // provenance still falls to the default branch and gives 0.
            if (document.TypeDocument == TypeDocument.FactureVente || document.TypeDocument == TypeDocument.FactureAchat)
            {
                switch (document.Provenance)
                {
                    case ProvenanceDocument.FactureDeRetour:
                        return 1;
                    case ProvenanceDocument.FactureAvoir:
                        return 2;
                    case ProvenanceDocument.Rectificatif:
                        return 3;
                    default:
                        return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the unit for the line: the article's own unit by default, replaced on purchase
        /// documents by the unit recorded for this article with the document's supplier.
        /// </summary>
        private UniteVente GetUniteVente(Document document, Article article)
        {
            int idUniteVente = article.IdUniteVente;

            switch (document.Domaine)
            {
                case DomaineDocument.Achat :
                    // The supplier link is looked up by article reference and the document's tiers
                    // number; when no link exists the article's default unit is kept.
                    var articleFourn = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(article.Reference, document.NumeroTiers);
                    if (articleFourn != null)
                    {
                        idUniteVente = articleFourn.IdUnite;
                    }
                    break;
                default:
                    break;
            }
            
            // The unit object is resolved by id only after the domain-specific override, so both
            // paths share one lookup.
            return Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUniteVente);
        }

        /// <summary>
        /// Memoised document lookup keyed by the (type, number) pair; Tuple compares by value, so
        /// the same pair always hits the same cache entry.
        /// </summary>
        private Document GetDocumentThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
        {
            Document doc = null;

            var documentIdentification = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
            if (!DocumentByIdentifiantDico.TryGetValue(documentIdentification, out doc))
            {
                // On a miss the document comes from the cache helper; a null result throws before
                // anything is stored, so only existing documents are ever memoised.
                doc = CacheHelper.GetDocument(typeDocument, numeroDocument);
                if (doc == null)
                {
                    throw new ArgumentException($"Le document {typeDocument} {numeroDocument} n'existe pas !");
                }
                DocumentByIdentifiantDico.Add(documentIdentification, doc);
            }

            return doc;
        }

        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            // The in-use check runs on every call, including cache hits, because a memoised
            // document can become locked after it was first fetched.
            var doc = GetDocumentThrowExceptionIfNull(typeDocument, numeroDocument);
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(doc))
            {
                throw new ArgumentException($"Le document {typeDocument} {numeroDocument} est en cours d'utilisation !");
            }
            return doc;
        }

        /// <summary>
        /// Same memoising pattern as the document lookup, keyed by tiers number; an unknown number
        /// throws and is never stored.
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

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // A new checker is created on each call; it validates the creator GUID against the
            // commercial management application and returns the GUID it accepts.
            return GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Builds the audit entry recorded when a line is deleted. A tracking helper can be passed
        /// in so that deleting many lines reuses one instance; otherwise a fresh one is made.
        /// </summary>
        private TrackingInfo GetTrackingInfoDelete(F_DOCLIGNE fDocLigne, Document document, Guid? guidUtilisateur, TrackingHelper trackingHelper = null)
        {
            if (trackingHelper == null)
            {
                trackingHelper = GetNewTrackingHelper();
            }

            var trackingInfo = new TrackingInfo();

            trackingInfo.Createur = "W100";

            var descriptionFragments = new List<string>();
            descriptionFragments.Add(trackingHelper.GetUserFriendlyTrackedTypeDocument(document));
            // Resolving the line's tiers throws if CT_Num names no existing tiers, so tracking a
            // deletion fails rather than writing an incomplete description.
            var tiers = GetTiersThrowExceptionIfNull(fDocLigne.CT_Num);
            descriptionFragments.Add(GetUserFriendlyTiers(tiers));
            descriptionFragments.Add(GetUserFriendlyArticle(fDocLigne.AR_Ref, fDocLigne.AG_No1, fDocLigne.AG_No2));
            // Null fragments are dropped before joining, so a tiers of another type simply
            // disappears. Example: "<type label> - Client C01 - Article A1 Rouge".
            trackingInfo.DescriptionId = string.Join(" - ", descriptionFragments.Where(o => o != null ));

            // The value part records the line's quantity and unit price at deletion time.
            trackingInfo.DescriptionValeur = GetDescriptionValeur(fDocLigne);
            trackingInfo.GuidUtilisateur = guidUtilisateur;
            // cbMarq identifies the deleted row within F_DOCLIGNE; operation 3 is the value used
            // here for a deletion entry.
            trackingInfo.ItemId = fDocLigne.cbMarq;
            trackingInfo.NomTable = "F_DOCLIGNE";
            trackingInfo.TypeOperation = 3;

            return trackingInfo;
        }

        /// <summary>
        /// Only client and supplier tiers get a label; any other tiers type returns null, which
        /// GetTrackingInfoDelete filters out.
        /// </summary>
        private string GetUserFriendlyTiers(Tiers tiers)
        {
            switch (tiers.TypeTiers)
            {
                case TypeTiers.Client:
                    return $"Client {tiers.NumeroTiers}";
                case TypeTiers.Fournisseur:
                    return $"Fournisseur {tiers.NumeroTiers}";
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Labels an article for tracking. A standard article is just "Article &lt;ref&gt;"; an
        /// article with ranges also gets its range labels appended, separated by spaces.
        /// </summary>
        private string GetUserFriendlyArticle(string refArticle, int? idGamme1, int? idGamme2)
        {
            var article = CacheHelper.GetArticle(refArticle);

            string baseRefArticle = $"Article {refArticle}";
            if (article.TypeArticle == TypeArticle.Standard)
            {
                return baseRefArticle;
            }
            // A missing range id becomes 0, which matches no range entry, so its label is null and
            // dropped below instead of failing.
            if(!idGamme1.HasValue)
            {
                idGamme1 = 0;
            }
            if (!idGamme2.HasValue)
            {
                idGamme2 = 0;
            }
            var returnedValue = new List<string>();
            returnedValue.Add(baseRefArticle);
            
            var gammeList1 = CacheHelper.GetGammeArticle1(refArticle);
            // An article with ranges is expected to have a first range list; its absence is
            // treated as corrupt data and throws.
            if(gammeList1 == null)
            {
                throw new ArgumentException("L'article " + refArticle + " est un article à gamme mais il ne possède pas de liste de gamme1 !");
            }
            var gamme1 = gammeList1.FirstOrDefault(o => o.Id == idGamme1);
            returnedValue.Add(gamme1?.Intitule);
            // The second range is only looked up when a positive id is given, so articles with a
            // single range never require a second list.
            if ((idGamme2 ?? 0) > 0)
            {
                var gammeList2 = CacheHelper.GetGammeArticle2(refArticle);
                if (gammeList2 == null)
                {
                    throw new ArgumentException("L'article " + refArticle + " est un article à gamme mais il ne possède pas de liste de gamme2 !");
                }
                var gamme2 = gammeList2.FirstOrDefault(o => o.Id == idGamme2);
                returnedValue.Add(gamme2?.Intitule);
            }
            // Unmatched range ids leave null labels; removing them avoids double spaces. Example:
            // ref "A1", range 1 "Rouge", range 2 "XL" → "Article A1 Rouge XL"; with no second
            // range → "Article A1 Rouge".
            returnedValue = returnedValue.Where(o => o != null).ToList();
            return string.Join(" ", returnedValue);
        }

        private string GetDescriptionValeur(F_DOCLIGNE fDocLigne)
        {
            // Values are interpolated with the current culture's number format, and a null
            // quantity prints as an empty string.
            return $"Quantité {fDocLigne.DL_Qte} - PU HT {fDocLigne.DL_PrixUnitaire}";
        }

        /// <summary>
        /// Turns parameter details into nomenclature components of the given composite article,
        /// pairing each built component with the detail it came from so that callers keep access to
        /// both.
        /// </summary>
        private IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> ConvertToNomenclatureArticle(string refArticleCompose, List<DetailParametreNomenclature> detailParametreNomenclatureList)
        {
            var returnedValue = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();

            // A blank composite reference or a null or empty detail list yields an empty list,
            // never null, so callers can iterate without checks.
            if (string.IsNullOrWhiteSpace(refArticleCompose) || detailParametreNomenclatureList == null || detailParametreNomenclatureList.Count == 0)
            {
                return returnedValue;
            }
            foreach (var detailParametreNomenclature in detailParametreNomenclatureList)
            {
                returnedValue.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(new NomenclatureArticle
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

            return returnedValue;
        }

        #region MapQuantite

        /// <summary>
        /// Overload for lines that may carry their own quantities: each of BC, BL and PL uses the
        /// line's value when it is non-zero and otherwise falls back to the document-type rule. DE
        /// is always derived from the main quantity. Example: QuantiteBC 3.456 with rounding 2
        /// gives 3.46; QuantiteBC 0 with quantite 5 on a sales order gives 5.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            if (ligneArticle.QuantiteBC != 0.0m)
            {
                // decimal.Round uses banker's rounding, so with rounding 2, 2.345 becomes 2.34 and
                // 2.355 becomes 2.36.
                fDocLigne.DL_QteBC = decimal.Round(ligneArticle.QuantiteBC, arrondiQuantite);
            }
            else
            {
                MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            }
            if (ligneArticle.QuantiteBL != 0.0m)
            {
                fDocLigne.DL_QteBL = decimal.Round(ligneArticle.QuantiteBL, arrondiQuantite);
            }
            else
            {
                MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            }
            if (ligneArticle.QuantitePL != 0.0m)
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
        /// Overload without a source line: all four quantities come from the main quantity through
        /// the document-type rules.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, ICacheHelper cacheHelper)
        {
            MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// Every listed sales and purchase type, quotes included, receives the rounded quantity;
        /// other types leave DL_QteBC unchanged.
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Unlike BC, quotes, sales orders, purchase requests and purchase order preparations are
        /// excluded, so their DL_QteBL is left as it was.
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
                default:
                    break;
            }
        }

        /// <summary>
        /// PL is filled only for sales documents from the order onwards; purchase documents never
        /// set it here.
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
                    // A sales invoice sets PL for the Normale, FactureDeRetour and FactureAvoir
                    // provenances; a Rectificatif invoice leaves it unchanged.
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            fDocLigne.DL_QtePL = decimal.Round(quantite, arrondiQuantite);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void MapQuantiteDE(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            // Starts true for every sales-domain document whatever its type, so the purchase
            // switch below can only turn the flag on and never off.
            bool affecteStock = false;
            if(document.Domaine == DomaineDocument.Vente)
            {
                affecteStock = true;
            }
            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    affecteStock = true;
                    break;
                // A purchase invoice sets DE only for Normale, FactureDeRetour and FactureAvoir
                // provenances, mirroring the sales invoice rule for PL.
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureDeRetour:
                        case ProvenanceDocument.FactureAvoir:
                            affecteStock = true;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            // When the flag stays false (for example an internal document or a Rectificatif
            // purchase invoice), DL_QteDE is not written at all.
            if (affecteStock)
            {
                fDocLigne.DL_QteDE = decimal.Round(quantite, arrondiQuantite);
            }
        }

        #endregion
        #region MapRemise

        /// <summary>
        /// The document is fetched again from the cache helper by the line's type and number
        /// instead of being passed in.
        /// </summary>
        private void MapRemises(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            var document = cacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            // Internal documents ignore the line's discounts and get three 0% discounts, so any
            // discount on the source line is dropped.
            if (document.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_Remise01REM_Type = (short)RemiseTypeLigne.Pourcentage;
                fDocLigne.DL_Remise02REM_Type = (short)RemiseTypeLigne.Pourcentage;
                fDocLigne.DL_Remise03REM_Type = (short)RemiseTypeLigne.Pourcentage;
                fDocLigne.DL_Remise01REM_Valeur = 0.0m;
                fDocLigne.DL_Remise02REM_Valeur = 0.0m;
                fDocLigne.DL_Remise03REM_Valeur = 0.0m;
            }
            else
            {
                // Other domains copy the three discount types and values as given, casting each
                // type enum to its short column value.
                fDocLigne.DL_Remise01REM_Type = (short)ligneArticle.RemiseType1;
                fDocLigne.DL_Remise02REM_Type = (short)ligneArticle.RemiseType2;
                fDocLigne.DL_Remise03REM_Type = (short)ligneArticle.RemiseType3;
                fDocLigne.DL_Remise01REM_Valeur = ligneArticle.RemiseValeur1;
                fDocLigne.DL_Remise02REM_Valeur = ligneArticle.RemiseValeur2;
                fDocLigne.DL_Remise03REM_Valeur = ligneArticle.RemiseValeur3;
            }
        }

        #endregion

        /// <summary>
        /// Weights are scaled to grams by a factor that depends on the unit and provenance.
        /// Example: a factor of 1000 with net weight 2.5 gives DL_PoidsNet 2500.
        /// </summary>
        private void MapPoids(F_DOCLIGNE fDocLigne, UnitePoids unitePoids, decimal poidsNet, decimal poidsBrut, ProvenanceDocument provenance)
        {
            decimal poidsUnite = DocumentLigneStaticFunctionHelper.ConvertToGrammes(provenance, unitePoids);

            fDocLigne.DL_PoidsBrut = poidsUnite * poidsBrut;
            fDocLigne.DL_PoidsNet = poidsUnite * poidsNet;
        }

        /// <summary>
        /// Reads discounts, weight, quantity, TTC flag, domain and weight-billing flag from the
        /// record, so MapRemises and MapPoids must already have run. DO_Domaine must be set, since
        /// .Value on a null nullable throws InvalidOperationException.
        /// </summary>
        private void MapMontants(F_DOCLIGNE fDocLigne, decimal prixUnitaireEffectif, decimal prixUnitaireDevise, Arrondis arrondis, Preferences preferences, Devise devise, decimal coursDevise, bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            var taxeDatas = GetTaxeDatas(fDocLigne);
            var remiseTuple = new[] 
            { 
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise01REM_Valeur, fDocLigne.DL_Remise01REM_Type), 
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise02REM_Valeur, fDocLigne.DL_Remise02REM_Type), 
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise03REM_Valeur, fDocLigne.DL_Remise03REM_Type) 
            };

            // DL_PoidsNet is stored in grams by MapPoids, so it is converted back into the
            // preference weight unit before pricing.
            decimal unitePoids = DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(fDocLigne.DL_PoidsNet, preferences.UnitePoids);

            // The amount calculation writes its results back into the record through the five
            // setters: unit price, unit price incl. tax, net amount, gross amount and currency
            // unit price.
            MontantHelper.MapMontants(
                prixUnitaireEffectif,
                prixUnitaireDevise,
                fDocLigne.DL_Qte ?? decimal.Zero,
                unitePoids,
                arrondis,
                fDocLigne.DL_TTC == 1,
                (DomaineDocument)fDocLigne.DO_Domaine.Value,
                taxeDatas,
                remiseTuple,
                devise,
                coursDevise,
                (d) => fDocLigne.DL_PrixUnitaire = d,
                (d) => fDocLigne.DL_PUTTC = d,
                (d) => fDocLigne.DL_MontantHT = d,
                (d) => fDocLigne.DL_MontantTTC = d,
                (d) => fDocLigne.DL_PUDevise = d,
                fDocLigne.DL_FactPoids == 1,
                prixUnitaireDeviseCalculeAutomatiquement);
        }
        
        /// <summary>
        /// The delivery date is always copied from the document; each of the BC, BL and PL dates
        /// uses the line's own date unless it is DateTime.MinValue, which marks "not supplied" and
        /// triggers the document-type rule instead.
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
            // The DE date has no per-line override and always follows the document-type rule.
            MapDateDE(fDocLigne, document);
        }

        private void MapDateBC(F_DOCLIGNE fDocLigne, Document document)
        {
            // BC date takes the document date for sales documents from the order onwards and for
            // purchase documents from the order onwards; quotes, purchase requests, purchase order
            // preparations and posted invoices keep their existing DL_DateBC.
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
                default :
                    break;
            }
        }

        #endregion
    }
}
