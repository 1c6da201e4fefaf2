/*
 * Fills one document line record (F_DOCLIGNE) from an article line and its parent document, and
 * builds the audit entry written when a line is deleted. Three slot-specific tax entry points bind
 * setters for one tax slot and share a single code path that picks the tax code and applies it.
 * The quantity, date, discount, weight and amount mappers write their fields in place. MapMontants
 * reads the quantity, weight, discount and tax fields already on the record, so those need to be
 * filled before it runs. Documents and tiers fetched through the ThrowExceptionIfNull lookups are
 * kept in class-level dictionaries, so repeated calls for the same key reuse one instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework2.BL.I7_70;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region Manage taxe

        /// <summary>
        /// Binds setters to tax slot 1 of the record, so the shared ManageTaxe can write the code,
        /// rate, tax type and rate type without knowing which slot it fills. The lambdas capture
        /// fDocLigne, so every write lands on that same instance.
        /// </summary>
        private void ManageTaxe1(LigneArticle ligneArticle, Document document, string codeTaxe1Db,
            F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = (s) => fDocLigne.DL_CodeTaxe1 = s;
            Action<decimal> fDocLigneDlTaxeSetter = (s) => fDocLigne.DL_Taxe1 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = (s) => fDocLigne.DL_TypeTaxe1 = s;
            Action<short> fDocLigneDlTypeTauxSetter = (s) => fDocLigne.DL_TypeTaux1 = s;

            ManageTaxe(codeTaxe1Db, ligneArticle.CodeTaxe1, ligneArticle.Taux1, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
                fDocLigneDlTypeTaxeSetter,
                fDocLigneDlTypeTauxSetter,
                useSageProcess);
        }

        /// <summary>
        /// Same as ManageTaxe1, but for tax slot 2 and the line's second code and rate.
        /// </summary>
        private void ManageTaxe2(LigneArticle ligneArticle, Document document, string codeTaxe2Db,
            F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = (s) => fDocLigne.DL_CodeTaxe2 = s;
            Action<decimal> fDocLigneDlTaxeSetter = (s) => fDocLigne.DL_Taxe2 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = (s) => fDocLigne.DL_TypeTaxe2 = s;
            Action<short> fDocLigneDlTypeTauxSetter = (s) => fDocLigne.DL_TypeTaux2 = s;

            ManageTaxe(codeTaxe2Db, ligneArticle.CodeTaxe2, ligneArticle.Taux2, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
                fDocLigneDlTypeTaxeSetter,
                fDocLigneDlTypeTauxSetter,
                useSageProcess);
        }

        /// <summary>
        /// Same as ManageTaxe1, but for tax slot 3 and the line's third code and rate.
        /// </summary>
        private void ManageTaxe3(LigneArticle ligneArticle, Document document, string codeTaxe3Db,
            F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            Action<string> fDocLigneDlCodeTaxeSetter = (s) => fDocLigne.DL_CodeTaxe3 = s;
            Action<decimal> fDocLigneDlTaxeSetter = (s) => fDocLigne.DL_Taxe3 = s;
            Action<short> fDocLigneDlTypeTaxeSetter = (s) => fDocLigne.DL_TypeTaxe3 = s;
            Action<short> fDocLigneDlTypeTauxSetter = (s) => fDocLigne.DL_TypeTaux3 = s;

            ManageTaxe(codeTaxe3Db, ligneArticle.CodeTaxe3, ligneArticle.Taux3, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
                fDocLigneDlTypeTaxeSetter,
                fDocLigneDlTypeTauxSetter,
                useSageProcess);
        }

        /// <summary>
        /// Chooses which tax code reaches ApplyTaxe. With useSageProcess, a non-empty code on the
        /// article line wins and the code determined from the database is only a fallback. Without
        /// it, only the line code is used. Example: line code "A" and database code "B" give "A" in
        /// both modes. Line code "" and database code "B" give "B" with useSageProcess, and no
        /// write at all without it.
        /// </summary>
        private void ManageTaxe(string codeTaxeDetermineDepuisSage, string codeTaxeLigneArticle, decimal tauxTaxeLigneArticle,
            Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter,
            Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter, bool useSageProcess)
        {
            if (useSageProcess)
            {
                if (!string.IsNullOrEmpty(codeTaxeLigneArticle))
                {
                    ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter,
                        fDocLigneDlTypeTauxSetter);
                }
                else
                {
                    //on ne tient pas compte du taux récupéré du front, on utilise plutot la taxe déterminée en BDD
                    ApplyTaxe(codeTaxeDetermineDepuisSage, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
                        fDocLigneDlTypeTaxeSetter,
                        fDocLigneDlTypeTauxSetter);
                }
            }

            else
            {
                ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter,
                    fDocLigneDlTypeTauxSetter);
            }
        }

        /// <summary>
        /// A null or empty code calls no setter, so the slot keeps whatever values it already held.
        /// Otherwise the Taxe is loaded from the cache and applied with the document's domain.
        /// </summary>
        private void ApplyTaxe(string codeTaxe, Document document, Action<string> fDocLigneDlCodeTaxeSetter,
            Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter,
            Action<short> fDocLigneDlTypeTauxSetter)
        {
            if (!string.IsNullOrEmpty(codeTaxe))
            {
                Taxe taxe = CacheHelper.GetTaxe(codeTaxe);
                CodeTaxeHelper.ApplyTaxe(taxe, document.Domaine, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter,
                    fDocLigneDlTypeTaxeSetter,
                    fDocLigneDlTypeTauxSetter);
            }
        }
        #endregion

        /// <summary>
        /// Only sale and purchase invoices can give a non-zero value. Their provenance maps
        /// FactureDeRetour to 1, FactureAvoir to 2 and Rectificatif to 3, and any other provenance
        /// to 0. Every other document type gives 0 whatever its provenance, for example a
        /// BonAvoirVente marked FactureAvoir.
        /// </summary>
        private short GetTypePL(Document document)
        {
            TypeDocument typeDocument = document.TypeDocument;
            if (typeDocument == TypeDocument.FactureVente || typeDocument == TypeDocument.FactureAchat)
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
            return 0;
        }

        /// <summary>
        /// Starts from the article's own sale unit. On purchase documents, a supplier record for
        /// this article and the document's tiers overrides the unit id. Without such a record, and
        /// in every other domain, the article's unit is kept.
        /// </summary>
        private UniteVente GetUniteVente(Document document, Article article)
        {
            int idUnite = article.IdUniteVente;
            switch (document.Domaine)
            {
                case DomaineDocument.Achat:
                    ArticleFournisseur articleFournisseur = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(article.Reference, document.NumeroTiers);
                    if (articleFournisseur != null)
                    {
                        idUnite = articleFournisseur.IdUnite;
                    }
                    break;
            }
            return Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUnite);
        }

        /// <summary>
        /// Results are kept in DocumentByIdentifiantDico under a (type, number) tuple. Tuple
        /// compares its items, so a new tuple with equal values finds the stored entry. On a miss
        /// the document comes from CacheHelper. A null result throws before anything is added, so a
        /// missing document is looked up again on the next call.
        /// </summary>
        private Document GetDocumentThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
        {

            Document document = null;
            Tuple<TypeDocument, string> documentIdentifiant = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
            if (!DocumentByIdentifiantDico.TryGetValue(documentIdentifiant, out document))
            {
                document = CacheHelper.GetDocument(typeDocument, numeroDocument);
                if (document == null)
                {
                    throw new ArgumentException(string.Format("Le document {0} {1} n'existe pas !",
                        typeDocument, numeroDocument));
                }
                DocumentByIdentifiantDico.Add(documentIdentifiant, document);
            }

            return document;
        }

        /// <summary>
        /// The document is cached before the in-use check runs, and the check is repeated on every
        /// call. So a document that was in use can pass on a later call once it is free.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = GetDocumentThrowExceptionIfNull(typeDocument, numeroDocument);

            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
            {
                throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !",
                    typeDocument, numeroDocument));
            }
            return document;
        }

        /// <summary>
        /// Same memoising pattern as the document lookup, keyed by tiers number in TiersDico. An
        /// unknown number throws and is not stored.
        /// </summary>
        private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
        {
            Tiers tiers = null;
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
        /// Creates a new user checker on each call and validates the creator against the commercial
        /// management application type.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }


        /// <summary>
        /// Reuses the caller's tracking helper when one is given, otherwise creates one. The
        /// lookups below throw if the line's tiers is unknown.
        /// </summary>
        private TrackingInfo GetTrackingInfoDelete(F_DOCLIGNE fDocLigne, Document document,
           Guid? guidUtilisateur, TrackingHelper trackingHelper=null)
        {

            if (trackingHelper==null)
            {
                trackingHelper = GetNewTrackingHelper();
            }

            var info = new TrackingInfo();
            info.Createur = "W100";
           

            var listDescriptionKeyPart = new List<string>();
            listDescriptionKeyPart.Add(trackingHelper.GetUserFriendlyTrackedTypeDocument(document));


            Tiers tiers = GetTiersThrowExceptionIfNull(fDocLigne.CT_Num);
            listDescriptionKeyPart.Add(GetUserFriendlyTiers(tiers));

            listDescriptionKeyPart.Add(GetUserFriendlyArticle(fDocLigne.AR_Ref, fDocLigne.AG_No1, fDocLigne.AG_No2));
            info.DescriptionId = string.Join(" - ", listDescriptionKeyPart.Where(o => o != null));
            info.DescriptionValeur = GetDescriptionValeur(fDocLigne);
            info.GuidUtilisateur = guidUtilisateur;
            // cbMarq identifies the deleted row within the F_DOCLIGNE table named below.
            info.ItemId = fDocLigne.cbMarq;
            info.NomTable = "F_DOCLIGNE";
            info.TypeOperation = 3;
            return info;
        }

        /// <summary>
        /// Gives null for any tiers type other than client or supplier, and callers filter that
        /// null out.
        /// </summary>
        private string GetUserFriendlyTiers(Tiers tiers)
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
        /// A standard article gives just "Article &lt;ref&gt;". Any other article type is treated
        /// as having ranges (gammes). A missing range id counts as 0, and a range id that matches
        /// no entry adds nothing. Example: ref R, range 1 id 5 named "Rouge", range 2 id 0 give
        /// "Article R Rouge".
        /// </summary>
        private string GetUserFriendlyArticle(string refArticle, int? idGamme1, int? idGamme2)
        {
            Article article = CacheHelper.GetArticle(refArticle);
            string result = "Article " + refArticle;
            if (article.TypeArticle == TypeArticle.Standard)
            {
                return result;
            }
            // The null-to-zero defaults make the lookups below compare against 0, so a line
            // without a range matches only an entry whose Id is 0.
            if (idGamme1 == null)
            {
                idGamme1 = 0;
            }
            if (idGamme2 == null)
            {
                idGamme2 = 0;
            }
            List<string> listKeyPart = new List<string>();
            listKeyPart.Add(result);
            IList<GammeArticle> listGamme1 = CacheHelper.GetGammeArticle1(refArticle);
            if (listGamme1 == null)
            {
                throw new ArgumentException("L'article " + refArticle + " est un article à gamme mais il ne possède pas de liste de gamme1 !");
            }
            var gamme1 = listGamme1.FirstOrDefault(o => o.Id == idGamme1);
            listKeyPart.Add(gamme1?.Intitule);
            // The second range list is read only for a positive id, so an article with one range
            // axis never needs a second list.
            if (idGamme2 > 0)
            {
                IList<GammeArticle> listGamme2 = CacheHelper.GetGammeArticle2(refArticle);
                if (listGamme2 == null)
                {
                    throw new ArgumentException("L'article " + refArticle + " est un article à gamme mais il ne possède pas de liste de gamme2 !");
                }
                gamme1 = listGamme2.FirstOrDefault(o => o.Id == idGamme2);
                listKeyPart.Add(gamme1?.Intitule);
            }
            listKeyPart = listKeyPart.Where(o => o != null).ToList();
            return string.Join(" ", listKeyPart);
        }

        private string GetDescriptionValeur(F_DOCLIGNE fDocLigne)
        {
            // string.Format without a provider uses the current culture, so the decimal separator
            // in this text follows the thread culture.
            return string.Format("Quantité {0} - PU HT {1}", fDocLigne.DL_Qte, fDocLigne.DL_PrixUnitaire);
        }

        /// <summary>
        /// Builds one pair per detail entry, in input order and duplicates included, and keeps each
        /// source detail next to the NomenclatureArticle created from it. A blank composite
        /// reference or a null or empty list returns an empty list, not null.
        /// </summary>
        private IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>>
            ConvertToNomenclatureArticle(string refArticleCompose, List<DetailParametreNomenclature> detailParametreNomenclatureList)
        {
            List<Tuple<NomenclatureArticle, DetailParametreNomenclature>> result = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
            if (string.IsNullOrWhiteSpace(refArticleCompose) || detailParametreNomenclatureList == null || detailParametreNomenclatureList.Count == 0)
            {
                return result;
            }
            foreach (var detailParametreNomenclature in detailParametreNomenclatureList)
            {
                result.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(new NomenclatureArticle()
                {
                    IdGamme1 = detailParametreNomenclature.IdGamme1,
                    IdGamme2 = detailParametreNomenclature.IdGamme2,
                    Quantite = detailParametreNomenclature.Quantite,
                    RefArticleCompose = refArticleCompose,
                    refArticleComposant = detailParametreNomenclature.RefArticle,
                    PoidsNet = detailParametreNomenclature.PoidsNet,
                    PoidsBrut = detailParametreNomenclature.PoidsBrut
                },
                detailParametreNomenclature));
            }
            return result;
        }

        /// <summary>
        /// A non-zero quantity on the article line overrides the type-based default for BC, BL and
        /// PL, so zero means "not provided" and always falls back to the rule. DE always comes from
        /// the rule. Decimal.Round rounds halves to the even digit, so 2.345 at two places gives
        /// 2.34. arrondiQuantite outside 0 to 28 throws.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, LigneArticle ligneArticle,
            ICacheHelper cacheHelper)
        {
            if (ligneArticle.QuantiteBC != 0)
            {
                fDocLigne.DL_QteBC = Decimal.Round(ligneArticle.QuantiteBC, arrondiQuantite);
            }
            else
            {
                MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            }

            if (ligneArticle.QuantiteBL != 0)
            {
                fDocLigne.DL_QteBL = Decimal.Round(ligneArticle.QuantiteBL, arrondiQuantite);
            }
            else
            {
                MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);
            }

            if (ligneArticle.QuantitePL != 0)
            {
                fDocLigne.DL_QtePL = Decimal.Round(ligneArticle.QuantitePL, arrondiQuantite);
            }
            else
            {
                MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);
            }

            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// Same as the overload above with no per-line overrides: all four quantities follow the
        /// document type rules.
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
        /// The listed sale and purchase types, quotes and purchase requests included, get the
        /// rounded quantity. Internal documents and any unlisted type leave DL_QteBC as it was.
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
                    fDocLigne.DL_QteBC = Decimal.Round(quantite, arrondiQuantite);
                    return;
            }
        }

        /// <summary>
        /// Quotes, sale orders, purchase requests and purchase order preparations are not listed,
        /// so their DL_QteBL stays untouched.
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
                    fDocLigne.DL_QteBL = Decimal.Round(quantite, arrondiQuantite);
                    return;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // The movement type of an internal document comes from the cache helper passed
                    // in, looked up by document type.
                    var documentInterne = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    // For internal documents, SortieStock and EntreeStock movements leave the delivered
                    // quantity unset; every other movement type gets it.
                    if (documentInterne.TypeMouvementStockDocInterne != TypeMouvementStockDocInterne.SortieStock &&
                        documentInterne.TypeMouvementStockDocInterne != TypeMouvementStockDocInterne.EntreeStock)
                    {
                        fDocLigne.DL_QteBL = Decimal.Round(quantite, arrondiQuantite);
                    }
                    return;
            }
        }

        /// <summary>
        /// Only sale documents from the order onwards get this quantity, and purchase documents
        /// never do. A sale invoice gets it only for the Normale, FactureDeRetour or FactureAvoir
        /// provenances, so a Rectificatif invoice keeps its previous value.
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
                    fDocLigne.DL_QtePL = Decimal.Round(quantite, arrondiQuantite);
                    return;
                case TypeDocument.FactureVente:
                    if (document.Provenance == ProvenanceDocument.Normale || document.Provenance == ProvenanceDocument.FactureDeRetour ||
                        document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        fDocLigne.DL_QtePL = Decimal.Round(quantite, arrondiQuantite);
                    }
                    return;
            }
        }

        /// <summary>
        /// Every sale-domain document gets DE whatever its type. In purchase, the listed types get
        /// it, and a purchase invoice gets it only for the same three provenances as the PL rule.
        /// The posted purchase invoice type is not listed, so it gets DE only if its domain is
        /// sale.
        /// </summary>
        private void MapQuantiteDE(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            bool updateQteDe = false;
            if (document.Domaine == DomaineDocument.Vente)
            {
                updateQteDe = true;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    updateQteDe = true;
                    break;
                case TypeDocument.FactureAchat:
                    if (document.Provenance == ProvenanceDocument.Normale || document.Provenance == ProvenanceDocument.FactureDeRetour ||
                        document.Provenance == ProvenanceDocument.FactureAvoir)
                    {
                        updateQteDe = true;
                    }
                    break;
            }

            if (updateQteDe)
            {
                fDocLigne.DL_QteDE = Decimal.Round(quantite, arrondiQuantite);
            }
        }

        /// <summary>
        /// The domain is read from the document that the cache helper returns for the line's own
        /// type and number, not from a document passed in. Internal documents get all three
        /// discounts reset to zero whatever the line carries. Other documents copy them, with the
        /// discount type enums cast to short.
        /// </summary>
        private void MapRemises(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            if (cacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument).Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_Remise01REM_Type = 0;
                fDocLigne.DL_Remise02REM_Type = 0;
                fDocLigne.DL_Remise03REM_Type = 0;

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
        /// Both weights are multiplied by one coefficient that depends on provenance and unit. With
        /// a coefficient of 1000, for instance, a net weight of 2.5 would be stored as 2500.
        /// </summary>
        private void MapPoids(F_DOCLIGNE fDocLigne, UnitePoids unitePoids, decimal poidsNet, decimal poidsBrut, ProvenanceDocument provenance)
        {
            decimal coef = DocumentLigneStaticFunctionHelper.ConvertToGrammes(provenance, unitePoids);
            fDocLigne.DL_PoidsBrut = (poidsBrut * coef);
            fDocLigne.DL_PoidsNet = (poidsNet * coef);
        }

        /// <summary>
        /// Gathers every input from fields already on the record. DO_Domaine must have a value,
        /// because .Value throws on null. A null quantity or weight counts as zero. DL_TTC and
        /// DL_FactPoids become true flags only when they equal 1. The results come back through the
        /// five setters into unit price, unit price incl. tax, amount excl. tax, amount incl. tax
        /// and currency price.
        /// </summary>
        private void MapMontants(F_DOCLIGNE fDocLigne, decimal prixUnitaireEffectif, decimal prixUnitaireDevise, Arrondis arrondis,
            Preferences preferences, Devise devise, decimal coursDevise, bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            // Taken from the record as it stands now, so the tax slots need to be applied first or
            // the amounts use whatever they held before.
            IEnumerable<TaxeData> listTaxeData = GetTaxeDatas(fDocLigne);
            var listRemiseData = new[]
            {
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise01REM_Valeur,fDocLigne.DL_Remise01REM_Type),
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise02REM_Valeur,fDocLigne.DL_Remise02REM_Type),
                new Tuple<decimal?, short?>(fDocLigne.DL_Remise03REM_Valeur,fDocLigne.DL_Remise03REM_Type),
            };
            // The stored net weight is converted back to the preference weight unit before it
            // reaches the amount calculation.
            decimal? poidsNetEnUnite = DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(fDocLigne.DL_PoidsNet, preferences.UnitePoids);
            MontantHelper.MapMontants(prixUnitaireEffectif, prixUnitaireDevise, fDocLigne.DL_Qte.GetValueOrDefault(),
                poidsNetEnUnite.GetValueOrDefault(), arrondis, fDocLigne.DL_TTC == 1, (DomaineDocument)fDocLigne.DO_Domaine.Value, listTaxeData,
                listRemiseData, devise, coursDevise,
                o => fDocLigne.DL_PrixUnitaire = o, o => fDocLigne.DL_PUTTC = o, o => fDocLigne.DL_MontantHT = o,
                o => fDocLigne.DL_MontantTTC = o, o => fDocLigne.DL_PUDevise = o,
                fDocLigne.DL_FactPoids == 1, prixUnitaireDeviseCalculeAutomatiquement);
        }

        /// <summary>
        /// The delivery date always comes from the document. BC, BL and PL each take the line's
        /// date when it is not DateTime.MinValue, the default for an unset DateTime, and otherwise
        /// follow the type rule. DE always follows the type rule.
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
        /// Quotes, purchase requests, purchase order preparations and posted invoices are not
        /// listed, so their DL_DateBC is left unchanged. This list is narrower than the one
        /// MapQuantiteBC uses.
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
                    return;
            }
        }
    }
}
