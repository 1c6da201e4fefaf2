/*
 * Fills the tax, quantity, date, discount, weight and amount fields of an F_DOCLIGNE document line
 * from a LigneArticle, its Document and cached reference data, and builds the tracking record
 * written when such a line is deleted. The three ManageTaxeN wrappers bind setters to their own
 * tax slot and feed one shared path, ManageTaxe, then ApplyTaxe, then CodeTaxeHelper.ApplyTaxe.
 * The quantity and date mappers first take explicit values from the incoming line and fall back to
 * rules keyed on document type and provenance. MapMontants reads discounts, net weight, quantity
 * and flags back from fDocLigne, so those fields must be mapped before it runs. Documents and
 * tiers are looked up once and then kept in DocumentByIdentifiantDico and TiersDico.
 */
using Newtonsoft.Json;
using SageFramework2.BL.I7_70;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using SageFramework.Common.OM;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region Methods

        #region Manage Taxe

        /// <summary>
        /// Sends slot 1 of the line's tax data through the shared ManageTaxe path. codeTaxe1Db is
        /// used only when useSageProcess is true and the line itself has no CodeTaxe1.
        /// </summary>
        private void ManageTaxe1(LigneArticle ligneArticle, Document document, string codeTaxe1Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            // Each closure captures fDocLigne, so the generic code can write DL_CodeTaxe1,
            // DL_Taxe1, DL_TypeTaxe1 and DL_TypeTaux1 without knowing which slot it is filling.
            var codeTaxeDetermineDepuisSageSetter = new Action<string>(s => fDocLigne.DL_CodeTaxe1 = s);
            var fDocLigneTaux1Setter = new Action<decimal>(s => fDocLigne.DL_Taxe1 = s);

            var fDocLigneTypeTaxe1Setter = new Action<short>(s => fDocLigne.DL_TypeTaxe1 = s);
            var fDocLigneTypeTaux1Setter = new Action<short>(s => fDocLigne.DL_TypeTaux1 = s);

            ManageTaxe(codeTaxe1Db, ligneArticle.CodeTaxe1, ligneArticle.Taux1, document, codeTaxeDetermineDepuisSageSetter, fDocLigneTaux1Setter, fDocLigneTypeTaxe1Setter, fDocLigneTypeTaux1Setter, useSageProcess);
        }

        /// <summary>
        /// Same as ManageTaxe1, but bound to the slot 2 fields (DL_CodeTaxe2, DL_Taxe2,
        /// DL_TypeTaxe2, DL_TypeTaux2) and to the line's CodeTaxe2 and Taux2.
        /// </summary>
        private void ManageTaxe2(LigneArticle ligneArticle, Document document, string codeTaxe2Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            var codeTaxeDetermineDepuisSageSetter = new Action<string>(s => fDocLigne.DL_CodeTaxe2 = s);
            var fDocLigneTaux2Setter = new Action<decimal>(s => fDocLigne.DL_Taxe2 = s);

            var fDocLigneTypeTaxe2Setter = new Action<short>(s => fDocLigne.DL_TypeTaxe2 = s);
            var fDocLigneTypeTaux2Setter = new Action<short>(s => fDocLigne.DL_TypeTaux2 = s);

            ManageTaxe(codeTaxe2Db, ligneArticle.CodeTaxe2, ligneArticle.Taux2, document, codeTaxeDetermineDepuisSageSetter, fDocLigneTaux2Setter, fDocLigneTypeTaxe2Setter, fDocLigneTypeTaux2Setter, useSageProcess);
        }

        /// <summary>
        /// Same as ManageTaxe1, but bound to the slot 3 fields and to the line's CodeTaxe3 and
        /// Taux3.
        /// </summary>
        private void ManageTaxe3(LigneArticle ligneArticle, Document document, string codeTaxe3Db, F_DOCLIGNE fDocLigne, bool useSageProcess)
        {
            var codeTaxeDetermineDepuisSageSetter = new Action<string>(s => fDocLigne.DL_CodeTaxe3 = s);
            var fDocLigneTaux3Setter = new Action<decimal>(s => fDocLigne.DL_Taxe3 = s);

            var fDocLigneTypeTaxe3Setter = new Action<short>(s => fDocLigne.DL_TypeTaxe3 = s);
            var fDocLigneTypeTaux3Setter = new Action<short>(s => fDocLigne.DL_TypeTaux3 = s);

            ManageTaxe(codeTaxe3Db, ligneArticle.CodeTaxe3, ligneArticle.Taux3, document, codeTaxeDetermineDepuisSageSetter, fDocLigneTaux3Setter, fDocLigneTypeTaxe3Setter, fDocLigneTypeTaux3Setter, useSageProcess);
        }
        #endregion

        #region Taxe Generic Methods

        /// <summary>
        /// Picks the tax code to apply. With useSageProcess the line's own code wins and the code
        /// determined from the database is only a fallback. Without it, only the line's code is
        /// used, even when it is empty. tauxTaxeLigneArticle is received but not passed on.
        /// Example: useSageProcess true, line code empty, database code "C1" gives C1;
        /// useSageProcess false with the same inputs applies nothing.
        /// </summary>
        private void ManageTaxe(string codeTaxeDetermineDepuisSage, string codeTaxeLigneArticle, decimal tauxTaxeLigneArticle, Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter, bool useSageProcess)
        {
            if (useSageProcess)
            {
                // An empty string counts as missing here, the same as null, so a blank code on the
                // line falls through to the database code.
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
                // If the line's code is null or empty, ApplyTaxe does nothing and the slot's
                // fields keep whatever value they already had.
                ApplyTaxe(codeTaxeLigneArticle, document, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        /// <summary>
        /// Resolves the tax code through the cache and hands it, together with the document's
        /// domain, to CodeTaxeHelper, which calls the four setters. A null or empty code leaves the
        /// line untouched.
        /// </summary>
        private void ApplyTaxe(string codeTaxe, Document document, Action<string> fDocLigneDlCodeTaxeSetter, Action<decimal> fDocLigneDlTaxeSetter, Action<short> fDocLigneDlTypeTaxeSetter, Action<short> fDocLigneDlTypeTauxSetter)
        {
            if (!string.IsNullOrEmpty(codeTaxe))
            {
                var taxe = CacheHelper.GetTaxe(codeTaxe);

                CodeTaxeHelper.ApplyTaxe(taxe, document.Domaine, fDocLigneDlCodeTaxeSetter, fDocLigneDlTaxeSetter, fDocLigneDlTypeTaxeSetter, fDocLigneDlTypeTauxSetter);
            }
        }

        /// <summary>
        /// Maps a sales or purchase invoice's provenance to a short code: FactureDeRetour gives 1,
        /// FactureAvoir gives 2, Rectificatif gives 3. Every other provenance, and every other
        /// document type, gives 0. Example: a FactureAchat with provenance FactureAvoir returns 2,
        /// while a BonDeLivraisonVente returns 0 whatever its provenance.
        /// </summary>
        private short GetTypePL(Document document)
        {
            switch (document.TypeDocument)
            {
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    {
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.FactureDeRetour: return 1;
                            case ProvenanceDocument.FactureAvoir: return 2;
                            case ProvenanceDocument.Rectificatif: return 3;
                        }
                    }
                    // Reached only when an invoice has a provenance not listed above. It leaves
                    // the switch so the method ends with the default 0.
                    break;
            }
            return 0;
        }


        /// <summary>
        /// Starts from the article's sales unit. For purchase documents, the unit of the
        /// supplier-specific article record for the document's tiers replaces it when such a record
        /// exists. The chosen id is then resolved to a UniteVente.
        /// </summary>
        private UniteVente GetUniteVente(Document document, Article article)
        {
            var idUnite = article.IdUniteVente;
            switch (document.Domaine)
            {
                case DomaineDocument.Achat:
                    {
                        var articleFournisseur = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(article.Reference, document.NumeroTiers);
                        if (articleFournisseur != null)
                        {
                            // The supplier unit id is narrowed to short to match
                            // article.IdUniteVente.
                            idUnite = (short)articleFournisseur.IdUnite;
                        }
                    }
                    break;
                case DomaineDocument.Vente:
                case DomaineDocument.Stock:
                case DomaineDocument.DocumentInterne:
                    //rien à faire ici
                    break;
            }

            return Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUnite);
        }

        /// <summary>
        /// Looks up a document by (type, number), first in DocumentByIdentifiantDico and then in
        /// the cache. A document that is found is stored, so later calls for the same key skip the
        /// cache. A missing document throws ArgumentException and is not stored, so the next call
        /// tries again.
        /// </summary>
        private Document GetDocumentThrowExceptionIfNull(TypeDocument typeDocument, string numeroDocument)
        {
            var document = default(Document);

            // Tuple gives value equality, so two separately built keys with the same type and
            // number hit the same dictionary entry.
            var key = new Tuple<TypeDocument, string>(typeDocument, numeroDocument);
            if (!DocumentByIdentifiantDico.TryGetValue(key, out document))
            {
                document =
                    CacheHelper.GetDocument(typeDocument, numeroDocument);

                if (document == null)
                {
                    throw new ArgumentException($"Le document {typeDocument} {numeroDocument} n'existe pas !");
                }

                DocumentByIdentifiantDico.Add(key, document);
            }
            
            return document;
        }

        /// <summary>
        /// Adds an in-use check on top of GetDocumentThrowExceptionIfNull. The check runs on every
        /// call, even when the document came from the dictionary, so a document can pass once and
        /// fail later.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
        {
            var document = GetDocumentThrowExceptionIfNull(typeDocument, numeroDocument);

            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
            {
                throw new ArgumentException($"Le document {typeDocument} {numeroDocument} est en cours d'utilisation !");
            }

            return document;
        }

        /// <summary>
        /// Same caching pattern as for documents, keyed on the tiers number. An unknown tiers
        /// throws ArgumentException and is never stored in TiersDico.
        /// </summary>
        private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
        {
            if (!TiersDico.TryGetValue(numeroTiers, out var tiers))
            {
                tiers =
                    Manager.CommonManager.TiersManager.GetTiers(numeroTiers);

                if (tiers == null)
                {
                    throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
                }

                TiersDico.Add(numeroTiers, tiers);
            }

            
            return tiers;
        }

        /// <summary>
        /// Builds a fresh user checker on each call and validates the creator guid for the
        /// commercial-management application type. What comes back for an invalid or null guid is
        /// decided by CheckUserGuid.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            var userGuidChecker = GetNewGuidUserChecker();
            return userGuidChecker
                            .CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }


        #endregion

        #region Tracking

        /// <summary>
        /// Builds the tracking entry for deleting a line. DescriptionId joins the document label,
        /// the tiers label and the article label with " - ", and any null part is dropped. Example:
        /// if the tiers is neither client nor supplier, the result has only two parts. Resolving
        /// the tiers can throw when CT_Num is unknown, so building this record can fail before
        /// anything is deleted. A helper is created only when the caller passes none.
        /// </summary>
        private TrackingInfo GetTrackingInfoDelete(F_DOCLIGNE fDocLigne, Document document, Guid? guidUtilisateur, TrackingHelper trackingHelper = null)
        {
            if (trackingHelper == null)
            {
                trackingHelper = GetNewTrackingHelper();
            }

            var trackingInfo = new TrackingInfo
            {
                Createur = "W100",
                DescriptionId =
                    string.Join(" - ",
                        new List<string>
                        {
                            trackingHelper.GetUserFriendlyTrackedTypeDocument(document),
                            GetUserFriendlyTiers(GetTiersThrowExceptionIfNull(fDocLigne.CT_Num)),
                            GetUserFriendlyArticle(fDocLigne.AR_Ref, fDocLigne.AG_No1, fDocLigne.AG_No2)
                        }.Where(o => o != null)),
                DescriptionValeur = GetDescriptionValeur(fDocLigne),
                GuidUtilisateur = guidUtilisateur,
                ItemId = fDocLigne.cbMarq,

                NomTable = "F_DOCLIGNE",
                TypeOperation = 3
            };

            return trackingInfo;
        }

        /// <summary>
        /// Returns "Client " or "Fournisseur " followed by the tiers number, and null for any other
        /// tiers type. The caller relies on that null to leave the tiers out of the description.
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
        /// Standard articles give just "Article &lt;ref&gt;". For other articles the labels of
        /// gamme 1 and, when its id is above 0, gamme 2 are appended with spaces. Example: ref A1,
        /// gamme 1 id 5 with Intitule "Rouge", no gamme 2, gives "Article A1 Rouge". An id with no
        /// matching gamme adds nothing.
        /// </summary>
        private string GetUserFriendlyArticle(string refArticle, int? idGamme1, int? idGamme2)
        {
            var article = CacheHelper.GetArticle(refArticle);
            var articleValue = "Article " + refArticle;
            if (article.TypeArticle == TypeArticle.Standard)
            {
                return articleValue;
            }

            // A missing gamme id becomes 0. Gamme 2 is then skipped by the "> 0" test below, and
            // gamme 1 is looked up with id 0.
            if (!idGamme1.HasValue)
            {
                idGamme1 = 0;
            }

            if (!idGamme2.HasValue)
            {
                idGamme2 = 0;
            }

            var tokens = new List<string>();
            tokens.Add(articleValue);

            var gammeArticles = CacheHelper.GetGammeArticle1(refArticle);
            // A non-standard article without a gamme 1 list is an error here, not just a missing
            // label.
            if (gammeArticles == null)
            {
                throw new ArgumentException($"L'article {refArticle} est un article à gamme mais il ne possède pas de liste de gamme1 !");
            }

            var gammeArticle = gammeArticles.FirstOrDefault(o => o.Id == idGamme1);
            tokens.Add(gammeArticle?.Intitule);

            // Comparing a nullable with 0 is false when the value is null. The defaulting above
            // has already turned null into 0, so only a real positive id reaches the gamme 2
            // lookup.
            if (idGamme2 > 0)
            {
                gammeArticles = CacheHelper.GetGammeArticle2(refArticle);
                if (gammeArticles == null)
                {
                    throw new ArgumentException($"L'article {refArticle} est un article à gamme mais il ne possède pas de liste de gamme2 !");
                }

                gammeArticle = gammeArticles.FirstOrDefault(o => o.Id == idGamme2);
                tokens.Add(gammeArticle?.Intitule);
            }

            // Removes the null labels from gamme ids that had no match, so the join never produces
            // double spaces.
            tokens = tokens.Where(o => o != null).ToList();

            return string.Join(" ", tokens);
        }

        /// <summary>
        /// Example: quantity 2 and unit price 10.5 give "Quantité 2 - PU HT 10.5". The exact number
        /// text depends on the current culture's formatting of the decimals.
        /// </summary>
        private string GetDescriptionValeur(F_DOCLIGNE fDocLigne)
        {
            return "Quantité " + fDocLigne.DL_Qte + " - PU HT " + fDocLigne.DL_PrixUnitaire;
        }

        #endregion

        #region Nomenclature

        /// <summary>
        /// Turns each parameter detail into a NomenclatureArticle that belongs to the compound
        /// article refArticleCompose, and pairs it with the detail it came from so callers keep
        /// both. The result is never null. A blank reference, a null list or an empty list all give
        /// an empty list, and the output keeps the input's order and count.
        /// </summary>
        private IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> ConvertToNomenclatureArticle(string refArticleCompose, List<DetailParametreNomenclature> detailParametreNomenclatureList)
        {
            var mappedNomenclatureArticleList = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();
            if (string.IsNullOrWhiteSpace(refArticleCompose) || detailParametreNomenclatureList == null || detailParametreNomenclatureList.Count == 0)
            {
                return mappedNomenclatureArticleList;
            }
            foreach (var itemDetailParametreNomenclature in detailParametreNomenclatureList)
            {
                mappedNomenclatureArticleList.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(new NomenclatureArticle
                {
                    IdGamme1 = itemDetailParametreNomenclature.IdGamme1,
                    IdGamme2 = itemDetailParametreNomenclature.IdGamme2,
                    Quantite = itemDetailParametreNomenclature.Quantite,
                    RefArticleCompose = refArticleCompose,
                    refArticleComposant = itemDetailParametreNomenclature.RefArticle,
                    PoidsNet = itemDetailParametreNomenclature.PoidsNet,
                    PoidsBrut = itemDetailParametreNomenclature.PoidsBrut
                },
                itemDetailParametreNomenclature));
            }

            return mappedNomenclatureArticleList;
        }
        #endregion

        #region Quantites

        /// <summary>
        /// Explicit BC, BL and PL quantities on the incoming line take priority. A value of zero
        /// counts as "not given" and falls back to the type-based rule. DE is always derived from
        /// the document type. Example: QuantiteBL 4.567 with arrondiQuantite 2 stores 4.57 whatever
        /// the type. QuantiteBL 0 on a BonDeCommandeVente leaves DL_QteBL unset, because
        /// MapQuantiteBL does not cover that type.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            // Because zero means "not given", a line cannot force an explicit zero quantity
            // through this path.
            if (ligneArticle.QuantiteBC != decimal.Zero)
            {
                // decimal.Round with no mode rounds halves to even. Example: 2.125 at 2 decimals
                // becomes 2.12, not 2.13.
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
        /// Variant without a LigneArticle. Every quantity comes from the document-type rules alone.
        /// </summary>
        private void MapQuantites(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite, ICacheHelper cacheHelper)
        {
            MapQuantiteBC(fDocLigne, document, quantite, arrondiQuantite);
            MapQuantiteBL(fDocLigne, document, quantite, arrondiQuantite, cacheHelper);

            MapQuantitePL(fDocLigne, document, quantite, arrondiQuantite);

            MapQuantiteDE(fDocLigne, document, quantite, arrondiQuantite);
        }

        /// <summary>
        /// Copies the rounded quantity into DL_QteBC for the listed sales and purchase types. Any
        /// type not listed, such as the internal documents, leaves DL_QteBC as it was.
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
        /// Sets DL_QteBL for sales documents from delivery preparation onward and for purchase
        /// documents from order onward. For internal documents it depends on the stock movement
        /// type read from the cache.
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
                    {
                        fDocLigne.DL_QteBL = decimal.Round(quantite, arrondiQuantite);
                        break;
                    }
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    {
                        var info = cacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                        // Internal documents with no stock movement or a stock entry leave
                        // DL_QteBL unset. Every other movement type gets the rounded quantity.
                        switch (info.TypeMouvementStockDocInterne)
                        {
                            case TypeMouvementStockDocInterne.Aucun:
                            case TypeMouvementStockDocInterne.EntreeStock:
                                {
                                    break;
                                }
                            default:
                                {
                                    fDocLigne.DL_QteBL = decimal.Round(quantite, arrondiQuantite);
                                    break;
                                }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// DL_QtePL is set for sales orders through credit notes. For FactureVente it is set only
        /// when the provenance is Normale, FactureDeRetour or FactureAvoir, so a Rectificatif
        /// invoice leaves it unset. Purchase types never get it here.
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
                    {
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                            case ProvenanceDocument.FactureDeRetour:
                            case ProvenanceDocument.FactureAvoir:
                                fDocLigne.DL_QtePL = decimal.Round(quantite, arrondiQuantite);
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// DL_QteDE is set for every sales-domain document, whatever its type. For purchases it is
        /// set for the listed types, and for FactureAchat only with provenance Normale,
        /// FactureDeRetour or FactureAvoir. Example: a FactureAchat marked Rectificatif leaves
        /// DL_QteDE unset.
        /// </summary>
        private void MapQuantiteDE(F_DOCLIGNE fDocLigne, Document document, decimal quantite, short arrondiQuantite)
        {
            var map = false;

            if (document.Domaine == DomaineDocument.Vente)
            {
                map = true;
            }

            switch (document.TypeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    map = true;
                    break;
                case TypeDocument.FactureAchat:
                    {
                        switch (document.Provenance)
                        {
                            case ProvenanceDocument.Normale:
                            case ProvenanceDocument.FactureDeRetour:
                            case ProvenanceDocument.FactureAvoir:
                                map = true;
                                break;
                        }
                        break;
                    }
            }

            // A single flag lets the domain test and the type switch each turn mapping on; neither
            // can turn it back off.
            if (map)
            {
                fDocLigne.DL_QteDE = decimal.Round(quantite, arrondiQuantite);
            }
        }


        #endregion

        #region Remises

        /// <summary>
        /// Reads the document again through cacheHelper from the line's own type and number, not
        /// from a passed-in document. Internal documents always get zero types and zero values.
        /// Other documents copy the three discount type and value pairs from the line. MapMontants
        /// later reads these fields, so this must run first.
        /// </summary>
        private void MapRemises(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, ICacheHelper cacheHelper)
        {
            var document = cacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            //cas spécifique pour les documents internes : toujours à 0
            if (document.Domaine == DomaineDocument.DocumentInterne)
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
                fDocLigne.DL_Remise01REM_Type = (short?)ligneArticle.RemiseType1;
                fDocLigne.DL_Remise02REM_Type = (short?)ligneArticle.RemiseType2;
                fDocLigne.DL_Remise03REM_Type = (short?)ligneArticle.RemiseType3;

                fDocLigne.DL_Remise01REM_Valeur = ligneArticle.RemiseValeur1;
                fDocLigne.DL_Remise02REM_Valeur = ligneArticle.RemiseValeur2;
                fDocLigne.DL_Remise03REM_Valeur = ligneArticle.RemiseValeur3;
            }
        }

        #endregion

        #region Poids

        /// <summary>
        /// Scales both weights by the factor ConvertToGrammes returns for the provenance and unit.
        /// Example: with a factor of 1000, a net weight of 2.5 is stored as 2500.
        /// </summary>
        private void MapPoids(F_DOCLIGNE fDocLigne, UnitePoids unitePoids, decimal poidsNet, decimal poidsBrut, ProvenanceDocument provenance)
        {
            var mutliplicaterUnitePoids = DocumentLigneStaticFunctionHelper.ConvertToGrammes(provenance, unitePoids);

            fDocLigne.DL_PoidsBrut = mutliplicaterUnitePoids * poidsBrut;
            fDocLigne.DL_PoidsNet = mutliplicaterUnitePoids * poidsNet;
        }

        #endregion

        #region Montants
        /// <summary>
        /// Gathers tax data and the three discount pairs from fDocLigne and passes them, with
        /// quantity, net weight, the TTC flag, domain, currency and weight-billing flag, to
        /// MontantHelper. MontantHelper writes unit prices and HT/TTC amounts back through the
        /// setters. The discounts, weight, quantity and DO_Domaine must already be set, and
        /// DO_Domaine.Value throws InvalidOperationException when it is null.
        /// </summary>
        private void MapMontants(F_DOCLIGNE fDocLigne, decimal prixUnitaireEffectif, decimal prixUnitaireDevise, Arrondis arrondis, Preferences preferences,
            Devise devise, decimal coursDevise, bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            var taxeDatas = GetTaxeDatas(fDocLigne);

            var remisesPourcentages = new Tuple<decimal?, short?>[3];
            remisesPourcentages[0] = new Tuple<decimal?, short?>(fDocLigne.DL_Remise01REM_Valeur, fDocLigne.DL_Remise01REM_Type);
            remisesPourcentages[1] = new Tuple<decimal?, short?>(fDocLigne.DL_Remise02REM_Valeur, fDocLigne.DL_Remise02REM_Type);
            remisesPourcentages[2] = new Tuple<decimal?, short?>(fDocLigne.DL_Remise03REM_Valeur, fDocLigne.DL_Remise03REM_Type);

            // Converts the stored net weight back into the unit set in the preferences before it
            // is used for amounts. A null result becomes 0 through GetValueOrDefault.
            var poidsNetUniteArticle = (decimal?)DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(fDocLigne.DL_PoidsNet, preferences.UnitePoids);

            MontantHelper.MapMontants(prixUnitaireEffectif, prixUnitaireDevise,
                fDocLigne.DL_Qte.GetValueOrDefault(),
                poidsNetUniteArticle.GetValueOrDefault(),
                arrondis,
                fDocLigne.DL_TTC.GetValueOrDefault() == 1,
                (DomaineDocument)fDocLigne.DO_Domaine.Value,
                taxeDatas, remisesPourcentages, devise,
                coursDevise,
                d => fDocLigne.DL_PrixUnitaire = d,
                d => fDocLigne.DL_PUTTC = d,
                d => fDocLigne.DL_MontantHT = d,
                d => fDocLigne.DL_MontantTTC = d,
                d => fDocLigne.DL_PUDevise = d,
                fDocLigne.DL_FactPoids == 1,
                prixUnitaireDeviseCalculeAutomatiquement);

        }
        #endregion
        #region Dates

        /// <summary>
        /// DO_DateLivr is always copied from the document. Each of the BC, BL and PL dates is taken
        /// from the line when it is not DateTime.MinValue, which marks "not given", and otherwise
        /// comes from the matching type-based rule. The DE date always comes from its rule.
        /// </summary>
        private void MapDates(F_DOCLIGNE fDocLigne, Document document, LigneDocument ligneDocument, 
            ICacheHelper cacheHelper)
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
        /// Uses the document date as DL_DateBC for the listed types. Unlike MapQuantiteBC,
        /// DevisVente, DemandeAchat, PreparationDeCommandeAchat and the accounted invoices are not
        /// listed, so their DL_DateBC is left as it was.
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

        #endregion

    }
}
