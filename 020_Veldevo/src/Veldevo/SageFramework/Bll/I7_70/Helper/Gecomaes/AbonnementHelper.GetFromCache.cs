/*
 * Looks up, validates and maps the data that subscription processing relies on. Most getters read
 * per-instance dictionaries. Some, on a miss, load the entry from a manager or repository and
 * store it, while others only read what the dictionary already holds. Each
 * `...ThrowArgumentExceptionIfNull` variant wraps a cache getter and turns a missing entry into an
 * `ArgumentException` that names the key. The remaining helpers map payment-term rows, sort due
 * days, build tax data from a line row and check enum properties.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Copies one payment-term row into a `ConditionReglement`. Nullable columns fall back to 0
        /// through `GetValueOrDefault`, but `RA_Condition` is read with `.Value`, so a row whose
        /// condition is null makes `.Value` throw `InvalidOperationException`.
        /// </summary>
        private ConditionReglement Map(F_ABOREGLEMENT fAboReglement)
        {
            ConditionReglement conditionReglement = new ConditionReglement();
            conditionReglement.IdReglement = fAboReglement.N_Reglement.GetValueOrDefault();
            conditionReglement.TypeConditionReglement = (TypeConditionReglement)fAboReglement.RA_Condition.Value;
            conditionReglement.JourTombee1 = fAboReglement.RA_JourTb01.GetValueOrDefault();
            conditionReglement.JourTombee2 = fAboReglement.RA_JourTb02.GetValueOrDefault();
            conditionReglement.JourTombee3 = fAboReglement.RA_JourTb03.GetValueOrDefault();
            conditionReglement.JourTombee4 = fAboReglement.RA_JourTb04.GetValueOrDefault();
            conditionReglement.JourTombee5 = fAboReglement.RA_JourTb05.GetValueOrDefault();
            conditionReglement.JourTombee6 = fAboReglement.RA_JourTb06.GetValueOrDefault();
            conditionReglement.NbJour = fAboReglement.RA_NbJour.GetValueOrDefault();
            conditionReglement.TypeRepartition = (TypeRepartitionReglement)fAboReglement.RA_TRepart.GetValueOrDefault();
            conditionReglement.ValeurRepartition = fAboReglement.RA_VRepart.GetValueOrDefault();
            conditionReglement.Createur = fAboReglement.cbCreateur;
            // A null modification date becomes `DefaultCbModificationDateValue`. The creation date
            // is not read from the row and is always set to `MinDateValue`.
            conditionReglement.DateModification = fAboReglement.cbModification ?? DefaultCbModificationDateValue;
            conditionReglement.DateCreation = MinDateValue;
            return conditionReglement;
        }

        private void ThrowArgumentNullExceptionIfNull(object o, string name)
        {
            if (o == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>
        /// Queries the commercial parameter rows on every call, with no caching, and returns the
        /// analytic plan index of the first row. With no row it throws `ArgumentException`, and a
        /// null `P_ChpAnalDoc` makes `.Value` throw.
        /// </summary>
        private Int16 GetIdPlanAnalytiqueDocument()
        {
            P_PARAMETRECIALRepository parametreRepository = new P_PARAMETRECIALRepository(Context);
            P_PARAMETRECIAL pParametreCial = parametreRepository.GetAll().FirstOrDefault();
            if (pParametreCial == null)
            {
                throw new ArgumentException("Il n'existe pas de paramètre commercial !");
            }

            return pParametreCial.P_ChpAnalDoc.Value;
        }

        /// <summary>
        /// Asks the stock manager for depots whose `EstPrincipal` is true and keeps the first one
        /// returned. If several are flagged, the manager's order decides which one wins. With none
        /// it throws `ApplicationException` rather than the `ArgumentException` used elsewhere in
        /// this class.
        /// </summary>
        private Int32 GetIdDepotPrincipal()
        {
            Depot depot = this.Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true)).FirstOrDefault();
            if (depot == null)
            {
                throw new ApplicationException("Il n'y a aucun dépot défini comme principal dans la base Sage !");
            }
            else
            {
                return depot.Id;
            }
        }

        /// <summary>
        /// A null or blank number returns null without touching the dictionary. A number that is
        /// not cached also returns null, because this getter never loads from the database.
        /// </summary>
        private Tiers GetTiersFromCache(String numeroTiers)
        {
            Tiers tiers = null;
            if (!String.IsNullOrWhiteSpace(numeroTiers))
                TiersDico.TryGetValue(numeroTiers, out tiers);

            return tiers;
        }

        private CompteGeneral GetCompteGeneralFromCache(String numCompteGeneral)
        {
            CompteGeneral compteGeneral = null;
            if (!String.IsNullOrWhiteSpace(numCompteGeneral))
                CompteGeneralDico.TryGetValue(numCompteGeneral, out compteGeneral);

            return compteGeneral;
        }

        private Tiers GetTiersThrowArgumentExceptionIfNull(String numeroTiers)
        {
            Tiers tiers = GetTiersFromCache(numeroTiers);
            if (tiers == null)
            {
                throw new ArgumentException("Le tiers '" + numeroTiers + "' n'existe pas !");
            }

            return tiers;
        }

        /// <summary>
        /// Fails in two distinct ways. An unknown number throws from the inner call with "n'existe
        /// pas". A known tiers that is not a `Client` makes the `as` cast return null, and the
        /// message then names the expected type.
        /// </summary>
        private Client GetClientThrowArgumentExceptionIfNull(String numeroTiers)
        {
            Client client = GetTiersThrowArgumentExceptionIfNull(numeroTiers) as Client;
            if (client == null)
            {
                throw new ArgumentException("Le tiers '" + numeroTiers + "' n'est pas " + typeof(Client).Name + " !");
            }

            return client;
        }

        private CompteGeneral GetCompteGeneralThrowArgumentExceptionIfNull(String numCompteGeneral)
        {
            CompteGeneral compteGeneral = GetCompteGeneralFromCache(numCompteGeneral);
            if (compteGeneral == null)
            {
                throw new ArgumentException("Le compte général '" + numCompteGeneral + "' n'existe pas !");
            }

            return compteGeneral;
        }

        /// <summary>
        /// On a miss, loads the subscription through `GetAbonnementById` and caches it under its
        /// own `Id`. A null result is not cached, so each later request for a missing id queries
        /// again before throwing.
        /// </summary>
        private Abonnement GetAbonnementThrowArgumentExceptionIfNull(int idAbonnement)
        {
            Abonnement abonnement;
            if (!AbonnementDico.TryGetValue(idAbonnement, out abonnement))
            {
                abonnement = GetAbonnementById(idAbonnement);
                if (abonnement != null)
                    AbonnementDico.Add(abonnement.Id, abonnement);
            }

            if (abonnement == null)
            {
                throw new ArgumentException(String.Format("L'abonnement {0} n'existe pas !", idAbonnement));
            }

            return abonnement;
        }

        /// <summary>
        /// A blank model name skips the lookup and goes straight to the exception. The cache is
        /// keyed by model name only, so a cached model of another tiers type is read again from
        /// the database and not cached.
        /// </summary>
        private Abonnement GetModeleAbonnementByNameThrowExceptionIfNull(String modeleName, AbonnementTypeTiers aboTypeTiers)
        {
            Abonnement modele = null;

            if (!string.IsNullOrWhiteSpace(modeleName))
            {
                if (!ModeleAbonnementDico.TryGetValue(modeleName, out modele) || modele.AbonnementTypeTiers != aboTypeTiers)
                {
                    Criteria criteriaTiers = new CriteriaComparison("Modele", ComparisonOperator.Equals, modeleName);
                    Criteria criteriaTypeDoc = new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele);
                    Criteria criteriaTypeTiers = new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, aboTypeTiers);
                    // All three criteria must hold: same model name, model document type and
                    // requested tiers type. If several rows match, the first one returned is used.
                    Criteria djaCriteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTiers, criteriaTypeDoc, criteriaTypeTiers });

                    modele = GetAbonnementList(djaCriteria).FirstOrDefault();
                    // Checking `ContainsKey` first keeps `Add` from throwing when the name is
                    // already cached for another tiers type. The entry cached first stays in
                    // place.
                    if (modele != null && !ModeleAbonnementDico.ContainsKey(modele.Modele))
                        ModeleAbonnementDico.Add(modele.Modele, modele);
                }
            }

            if (modele == null)
            {
                throw new ArgumentException(string.Format("Le modèle '{0}' pour le type {1} n'existe pas !", modeleName, aboTypeTiers));
            }

            return modele;
        }

        /// <summary>
        /// Same load-on-miss pattern as `GetAbonnementThrowArgumentExceptionIfNull`, keyed by the
        /// subscription id. A missing header is not cached and is queried again on each call.
        /// </summary>
        private AbonnementEntete GetAbonnementEnteteThrowArgumentExceptionIfNull(int idAbonnement)
        {
            AbonnementEntete abonnementEntete;
            if (!AbonnementEnteteDico.TryGetValue(idAbonnement, out abonnementEntete))
            {
                abonnementEntete = GetAbonnementEnteteByIdAbonnement(idAbonnement);
                if (abonnementEntete != null)
                    AbonnementEnteteDico.Add(abonnementEntete.IdAbonnement, abonnementEntete);
            }

            if (abonnementEntete == null)
            {
                throw new ArgumentException(String.Format("Il n'existe pas d'entête d'abonnement pour l'abonnement {0} !", idAbonnement));
            }

            return abonnementEntete;
        }

        /// <summary>
        /// A blank reference returns null. Otherwise a cache miss loads the article from the
        /// article manager and caches only a non-null result, so unknown references are queried
        /// again each time.
        /// </summary>
        private Article GetArticleFromCache(String refArticle)
        {
            Article article = null;
            if (!String.IsNullOrWhiteSpace(refArticle))
            {
                if (!ArticleDico.TryGetValue(refArticle, out article))
                {
                    article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                    if (article != null)
                        ArticleDico.Add(refArticle, article);
                }
            }

            return article;
        }

        private Article GetArticleThrowArgumentExceptionIfNull(String refArticle)
        {
            Article article = GetArticleFromCache(refArticle);
            if (article == null)
            {
                throw new ArgumentException("L'article '" + refArticle + "' n'existe pas !");
            }

            return article;
        }

        /// <summary>
        /// Only reads `DicoDepot` and never loads, so an id absent from the dictionary throws even
        /// if the depot exists in the database.
        /// </summary>
        private Depot GetDepotThrowArgumentExceptionIfNull(int idDepot)
        {
            Depot depot;
            if (!DicoDepot.TryGetValue(idDepot, out depot))
            {
                throw new ArgumentException(String.Format("Le dépot {0} n'existe pas !", idDepot));
            }

            return depot;
        }

        /// <summary>
        /// The key is an integer, so no blank check is needed. A missing id leaves the out variable
        /// at null, and that null is returned.
        /// </summary>
        private Collaborateur GetCollaborateurFromCache(Int32 idCollaborateur)
        {
            Collaborateur collaborateur;
            CollaborateurDico.TryGetValue(idCollaborateur, out collaborateur);
            return collaborateur;
        }

        private Collaborateur GetCollaborateurThrowArgumentExceptionIfNull(Int32 idCollaborateur)
        {
            Collaborateur collaborateur = GetCollaborateurFromCache(idCollaborateur);
            if (collaborateur == null)
            {
                throw new ArgumentException(String.Format("Le collaborateur {0} n'existe pas !", idCollaborateur));
            }

            return collaborateur;
        }

        /// <summary>
        /// Unlike the tiers and article getters, this one does not screen out blank codes. Callers
        /// that may pass blank codes go through `GetTaxeNullIfEmptyThrowExceptionIfTaxeNull`.
        /// </summary>
        private Taxe GetTaxeFromCache(String codeTaxe)
        {
            Taxe taxe;
            TaxeDico.TryGetValue(codeTaxe, out taxe);
            return taxe;
        }

        /// <summary>
        /// Tells "no tax given" apart from "unknown tax". For example, "" or "  " returns null,
        /// while a non-blank code missing from `TaxeDico` throws `ArgumentException`.
        /// </summary>
        private Taxe GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(String codeTaxe)
        {
            if (String.IsNullOrWhiteSpace(codeTaxe))
                return null;

            return GetTaxeThrowArgumentExceptionIfNull(codeTaxe);
        }

        private Taxe GetTaxeThrowArgumentExceptionIfNull(String codeTaxe)
        {
            Taxe taxe = GetTaxeFromCache(codeTaxe);
            if (taxe == null)
            {
                throw new ArgumentException("Le code taxe '" + codeTaxe + "' n'existe pas !");
            }

            return taxe;
        }

        /// <summary>
        /// Returns null for an unknown category. This lookup has no throwing variant.
        /// </summary>
        private CategorieTarifaire GetCategorieTarifaire(Int16 idCatTarif)
        {
            CategorieTarifaire categorieTarifaire;
            CategorieTarifaireDico.TryGetValue(idCatTarif, out categorieTarifaire);
            return categorieTarifaire;
        }

        /// <summary>
        /// Validates a section code against the plan chosen by the commercial parameters, so that
        /// parameter row must exist. The plan itself is fetched only when building the error
        /// message, and its `Intitule` is put into the message.
        /// </summary>
        private void CheckSectionAnalytique(String sectionAnalytique)
        {
            Int16 idPlanAnalDoc = GetIdPlanAnalytiqueDocument();

            CompteAnalytique compteAnalytique = this.Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalDoc, sectionAnalytique);
            if (compteAnalytique == null)
            {
                PlanAnalytique pa = this.Manager.Maestria.PlanAnalytiqueManager.GetByIndice(idPlanAnalDoc);
                throw new ArgumentException("Il n'existe pas de section analytique '" + sectionAnalytique + "' sur le plan analytique affaire '" + pa.Intitule + "' !");
            }
        }

        private DocumentInterneInfo GetDocumentInterneInfoFromCache(TypeDocument typeDocument)
        {
            DocumentInterneInfo documentInterneInfo;
            DocumentInterneInfoDico.TryGetValue(typeDocument, out documentInterneInfo);
            return documentInterneInfo;
        }

        /// <summary>
        /// The enum value is formatted into the message, so an unknown document type shows by name
        /// or by number.
        /// </summary>
        private DocumentInterneInfo GetDocumentInterneInfoThrowArgumentExceptionIfNull(TypeDocument typeDocument)
        {
            DocumentInterneInfo documentInterneInfo = GetDocumentInterneInfoFromCache(typeDocument);
            if (documentInterneInfo == null)
            {
                throw new ArgumentException(String.Format("Le type de document interne {0} n'existe pas !", typeDocument));
            }

            return documentInterneInfo;
        }

        private MotifResiliation GetMotifResiliationFromCache(Int16 idMotif)
        {
            MotifResiliation motifResiliation;
            MotifResiliationDico.TryGetValue(idMotif, out motifResiliation);
            return motifResiliation;
        }

        /// <summary>
        /// Same lookup-then-throw pattern as the other variants, keyed by the short motive id.
        /// `MotifResiliationDico` is only read here and never filled.
        /// </summary>
        private MotifResiliation GetMotifThrowArgumentExceptionIfNull(Int16 idMotif)
        {
            MotifResiliation motifResiliation = GetMotifResiliationFromCache(idMotif);
            if (motifResiliation == null)
            {
                throw new ArgumentException(String.Format("Le motif de résiliation {0} n'existe pas !", idMotif));
            }

            return motifResiliation;
        }

        /// <summary>
        /// Both range levels share one generic caching helper, each with its own dictionary and its
        /// own manager reader.
        /// </summary>
        private IList<GammeArticle> GetGammeArticle1(String refArticle)
        {
            return GetGammeArticle
            (
                DicoGammes1Article,
                refArticle,
                Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle
            );
        }

        private IList<GammeArticle> GetGammeArticle2(String refArticle)
        {
            return GetGammeArticle
            (
                DicoGammes2Article,
                refArticle,
                Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle
            );
        }

        /// <summary>
        /// Stores whatever the reader returns for a reference, including null or an empty list.
        /// Each reference is therefore read at most once per dictionary. The reference is used as
        /// the key unchanged, with no blank check.
        /// </summary>
        private static IList<GammeArticle> GetGammeArticle
        (
            Dictionary<String, IList<GammeArticle>> dicoGammeArticle,
            String refArticle,
            Func<String, IList<GammeArticle>> managerGammeReaderFunc
        )
        {
            IList<GammeArticle> gammeArticleList;

            if (!dicoGammeArticle.TryGetValue(refArticle, out gammeArticleList))
            {
                gammeArticleList = managerGammeReaderFunc(refArticle);
                dicoGammeArticle.Add(refArticle, gammeArticleList);
            }

            return gammeArticleList;
        }

        /// <summary>
        /// Caches the manager's result even when it is null, so an unknown unit id is looked up in
        /// the database only once.
        /// </summary>
        private UniteVente GetUniteVenteById(int id)
        {
            if (!DicoUniteVenteById.TryGetValue(id, out UniteVente output))
            {
                output = this.Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);

                DicoUniteVenteById.Add(id, output);
            }

            return output;
        }

        /// <summary>
        /// `Tuple` compares its items by value, so a later call with the same article and supplier
        /// pair finds the same entry. Null results are cached as well.
        /// </summary>
        private ArticleFournisseur GetArticleFournisseur(String refArticle, String numeroFournisseur)
        {
            Tuple<String, String> key = new Tuple<string, string>(refArticle, numeroFournisseur);

            if (!DicoArticleFournisseur.TryGetValue(key, out ArticleFournisseur output))
            {
                output = this.Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);

                DicoArticleFournisseur.Add(key, output);
            }

            return output;
        }

        /// <summary>
        /// Caches the packaging list per article reference, including a null result, so each
        /// reference reaches the manager at most once.
        /// </summary>
        private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(String refArticle)
        {
            if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out IList<ConditionnementArticle> output))
            {
                output = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);

                DicoConditionnementArticleListByRefArticle.Add(refArticle, output);
            }

            return output;
        }

        /// <summary>
        /// Returns null when the list is null or when no packaging is flagged `EstPrincipal`. If
        /// several are flagged, the first in list order is returned.
        /// </summary>
        private ConditionnementArticle GetConditionnementPrincipal(String refArticle)
        {
            IList<ConditionnementArticle> listConditionnementArticle = GetConditionnementArticleListByRefArticle(refArticle);
            if (listConditionnementArticle == null)
            {
                return null;
            }

            return listConditionnementArticle.FirstOrDefault(o => o.EstPrincipal);
        }

        /// <summary>
        /// Uses `DicoArticle`, a separate dictionary from `ArticleDico` in `GetArticleFromCache`.
        /// It has no blank check and caches null results, so the same article can be held in both
        /// dictionaries.
        /// </summary>
        private Article GetArticle(String refArticle)
        {
            if (!DicoArticle.TryGetValue(refArticle, out Article output))
            {
                output = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

                DicoArticle.Add(refArticle, output);
            }

            return output;
        }

        /// <summary>
        /// Keeps the input length while moving the non-zero days to the front in ascending order.
        /// For example, [0, 15, 5, 0, 10, 0] gives count 6, non-zero days [15, 5, 10], sorted [5,
        /// 10, 15], then padded to [5, 10, 15, 0, 0, 0]. The source is enumerated several times.
        /// </summary>
        private IEnumerable<Int16> CheckAndReorderJoursTombee(IEnumerable<short> jourTombeeCollection)
        {
            ThrowArgumentNullExceptionIfNull(jourTombeeCollection, nameof(jourTombeeCollection));

            Int32 totalitem = jourTombeeCollection.Count();

            // Any negative day rejects the whole set before any reordering takes place.
            if (jourTombeeCollection.Any(o => o < 0))
            {
                throw new ArgumentException("Les jours de tombée doivent être positifs !");
            }

            // Zeros are removed first so that the sort cannot place them ahead of real days. They
            // are added back at the end by the padding loop.
            List<Int16> result = jourTombeeCollection.Where(o => o != 0).ToList();

            result = result.OrderBy(o => o).ToList();

            // Ajoute autant que nécéssaire de 0 à la liste.
            while (result.Count < totalitem)
            {
                result.Add(0);
            }

            return result;
        }

        /// <summary>
        /// Builds a period row whose four dates are `MinDateValue`, with a fixed state and creator
        /// value. Callers set the real dates afterwards.
        /// </summary>
        private F_ABOPERIODE GetNewF_ABOPERIODE()
        {
            return new F_ABOPERIODE
            {
                PE_Debut = MinDateValue,
                PE_Fin = MinDateValue,
                PE_Generation = MinDateValue,
                PE_Livraison = MinDateValue,
                PE_Etat = 1,
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Reads every payment-term row of the subscription through a parameterized `AB_No` filter
        /// and maps each with `Map`, in the order the repository returns them. A subscription with
        /// no rows yields an empty list, not null.
        /// </summary>
        public IList<ConditionReglement> GetConditionsReglementByAbonnementId(int idAbonnement)
        {
            F_ABOREGLEMENTRepository fAboReglementRepository = new F_ABOREGLEMENTRepository(Context);
            IList<ConditionReglement> listConditionsReglement = new List<ConditionReglement>();
            fAboReglementRepository.GetByWhere
            (
                "AB_No = @AB_No",
                new List<SqlParameter>
                {
                    new SqlParameter("@AB_No", idAbonnement)
                }
            ).ForEach(a => listConditionsReglement.Add(Map(a)));

            return listConditionsReglement;
        }

        private void CheckEnumsValueValidity(Abonnement abonnement)
        {
            // Wraps each of the 17 enum properties in its own action, so `EnumChecker` decides
            // when each check runs and how failures are collected. `nameof` supplies the property
            // name for the message.
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementType, nameof(abonnement.AbonnementType)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementTypeTiers, nameof(abonnement.AbonnementTypeTiers)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceCategorieComptable, nameof(abonnement.SourceCategorieComptable)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceContact, nameof(abonnement.SourceContact)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceDepot, nameof(abonnement.SourceDepot)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEcheance, nameof(abonnement.SourceEcheance)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEntete, nameof(abonnement.SourceEntete)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEscompte, nameof(abonnement.SourceEscompte)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRemise, nameof(abonnement.SourceRemise)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRepresentant, nameof(abonnement.SourceRepresentant)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceTarif, nameof(abonnement.SourceTarif)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDelaiPreavis, nameof(abonnement.TypeDelaiPreavis)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDureeAbonnement, nameof(abonnement.TypeDureeAbonnement)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeGeneration, nameof(abonnement.TypeGeneration)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeLivraison, nameof(abonnement.TypeLivraison)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypePeriodicite, nameof(abonnement.TypePeriodicite)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeReconduction, nameof(abonnement.TypeReconduction))
            });
        }

        /// <summary>
        /// A null row gives null rather than an empty list. Otherwise it tries tax slots 1 to 3 and
        /// keeps only the slots for which `CreateTaxeData` returns non-null, so the result has zero
        /// to three entries in slot order.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_ABOLIGNE fAboLigne)
        {
            if (fAboLigne == null)
            {
                return null;
            }

            List<TaxeData> taxeDatas = new List<TaxeData>();
            for (short i = 1; i <= 3; i++)
            {
                TaxeData taxeData = GetTaxeData(i, fAboLigne);
                if (taxeData != null)
                {
                    taxeDatas.Add(taxeData);
                }
            }

            return taxeDatas;
        }

        /// <summary>
        /// Maps slot 1, 2 or 3 to its three rate, tax and tax-type columns. Any other index returns
        /// null.
        /// </summary>
        private static TaxeData GetTaxeData(short index, F_ABOLIGNE fAboLigne)
        {
            switch (index)
            {
                case 1: return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux1, fAboLigne.AL_Taxe1, fAboLigne.AL_TypeTaxe1);
                case 2: return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux2, fAboLigne.AL_Taxe2, fAboLigne.AL_TypeTaxe2);
                case 3: return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux3, fAboLigne.AL_Taxe3, fAboLigne.AL_TypeTaxe3);
                default: return null;
            }
        }
    }
}
