/*
 * Provides lookup, validation and construction helpers for the subscription (abonnement) code of
 * this partial class. Some getters only read dictionaries the class already holds and return null
 * on a miss. Others read through a per-instance cache, querying a Gecomaes manager on the first
 * miss and keeping the answer, null included, for later calls. The ...ThrowArgumentExceptionIfNull
 * variants wrap these lookups and raise ArgumentException with a French message, and the
 * CheckEnumsValueValidity overloads check enum-typed properties. Factory methods build
 * payment-condition rows, empty period rows, repositories bound to this.Context and helpers bound
 * to this.Manager.
 */
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOLIGNE;
using F_ABONNEMENTRepository = Veldevo.SageFramework.Dal._100C.Repository.F_ABONNEMENTRepository;
using F_ABOPERIODE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOPERIODE;
using F_ABOPERIODERepository = Veldevo.SageFramework.Dal._100C.Repository.F_ABOPERIODERepository;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        private static object Locker = new object();

        private static readonly DateTime DateMaxApplication = new DateTime(2027, 12, 31);

        private Collaborateur GetCollaborateurThrowArgumentExceptionIfNull(int idCollaborateur)
        {
            // The helper only filters the cache result: a null from GetCollaborateurFromCache
            // becomes an ArgumentException naming the requested id.
            Collaborateur c = this.GetCollaborateurFromCache(idCollaborateur);
            if (c == null)
            {
                throw new ArgumentException(string.Format("Le collaborateur {0} n'existe pas !", idCollaborateur));
            }
            return c;
        }

        private Taxe GetTaxeFromCache(string codeTaxe)
        {
            // TryGetValue leaves taxe at its default, null, when the code is absent, so a miss
            // returns null rather than throwing.
            _ = this.TaxeDico.TryGetValue(codeTaxe, out Taxe taxe);
            return taxe;
        }

        private Taxe GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(string codeTaxe)
        {
            // Blank codes (null, empty or whitespace only) mean no tax and return null without a
            // lookup. A non-blank code that is not in TaxeDico throws.
            return string.IsNullOrWhiteSpace(codeTaxe) ? null : this.GetTaxeThrowArgumentExceptionIfNull(codeTaxe);
        }

        private Taxe GetTaxeThrowArgumentExceptionIfNull(string codeTaxe)
        {
            Taxe t = this.GetTaxeFromCache(codeTaxe);
            return t == null ? throw new ArgumentException("Le code taxe '" + codeTaxe + "' n'existe pas !") : t;
        }

        private CategorieTarifaire GetCategorieTarifaire(short idCatTarif)
        {
            // Reads only the CategorieTarifaireDico dictionary and never queries the database; an
            // unknown id returns null.
            _ = this.CategorieTarifaireDico.TryGetValue(idCatTarif, out CategorieTarifaire catTarif);
            return catTarif;
        }

        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            // The section is checked against the analytic plan that GetIdPlanAnalytiqueDocument
            // gives for documents, not against every plan.
            short plan = this.GetIdPlanAnalytiqueDocument();
            if (this.Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(plan, sectionAnalytique) == null)
            {
                // The plan is only loaded on failure, so that its Intitule can appear in the error
                // message.
                PlanAnalytique planAffaire = this.Manager.Maestria.PlanAnalytiqueManager.GetByIndice(plan);
                throw new ArgumentException("Il n'existe pas de section analytique '" + sectionAnalytique + "' sur le plan analytique affaire '" + planAffaire.Intitule + "' !");
            }
        }

        private DocumentInterneInfo GetDocumentInterneInfoFromCache(TypeDocument typeDocument)
        {
            // Read-only cache lookup keyed by document type; a type that is not present returns
            // null.
            _ = this.DocumentInterneInfoDico.TryGetValue(typeDocument, out DocumentInterneInfo ib);
            return ib;
        }

        private DocumentInterneInfo GetDocumentInterneInfoThrowArgumentExceptionIfNull(TypeDocument typeDocument)
        {
            DocumentInterneInfo docInterneInfo = this.GetDocumentInterneInfoFromCache(typeDocument);
            return docInterneInfo == null
                ? throw new ArgumentException(string.Format("Le type de document interne {0} n'existe pas !", typeDocument))
                : docInterneInfo;
        }

        private MotifResiliation GetMotifResiliationFromCache(short idMotif)
        {
            // Same read-only pattern as the other dictionary getters: an unknown motif id gives
            // null, and GetMotifThrowArgumentExceptionIfNull turns that null into an exception.
            _ = this.MotifResiliationDico.TryGetValue(idMotif, out MotifResiliation motif);
            return motif;
        }

        private MotifResiliation GetMotifThrowArgumentExceptionIfNull(short idMotif)
        {
            MotifResiliation motif = this.GetMotifResiliationFromCache(idMotif);
            return motif == null
                ? throw new ArgumentException(string.Format("Le motif de résiliation {0} n'existe pas !", idMotif))
                : motif;
        }

        private IList<GammeArticle> GetGammeArticle1(string refArticle)
        {
            // Level-1 and level-2 gammes each use their own dictionary and reader, so the same
            // article reference can hold different lists for the two levels.
            return GetGammeArticle(this.DicoGammes1Article, refArticle, this.Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle);
        }

        private IList<GammeArticle> GetGammeArticle2(string refArticle)
        {
            return GetGammeArticle(this.DicoGammes2Article, refArticle, this.Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle);
        }


        private static IList<GammeArticle> GetGammeArticle(Dictionary<string, IList<GammeArticle>> dicoGammeArticle, string refArticle, Func<string, IList<GammeArticle>> managerGammeReaderFunc)
        {
            // Read-through cache: the reader delegate runs once per reference. Its result is
            // stored even when null or empty, so later calls for that reference never query again.
            // Add cannot meet a duplicate key because it only runs after TryGetValue has failed.
            if (!dicoGammeArticle.TryGetValue(refArticle, out IList<GammeArticle> gammeArticle))
            {
                gammeArticle = managerGammeReaderFunc(refArticle);
                dicoGammeArticle.Add(refArticle, gammeArticle);
            }
            return gammeArticle;
        }

        private UniteVente GetUniteVenteById(int id)
        {
            if (!this.DicoUniteVenteById.TryGetValue(id, out UniteVente unite))
            {
                // An id the manager does not find is cached with its result as well, so it is not
                // fetched a second time.
                unite = this.Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);
                this.DicoUniteVenteById.Add(id, unite);
            }
            return unite;
        }

        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            // Tuple compares its items by value, so two calls with the same reference and supplier
            // number, for example ("ART1", "F001"), hit the same cache entry.
            Tuple<string, string> key = new Tuple<string, string>(refArticle, numeroFournisseur);
            if (!this.DicoArticleFournisseur.TryGetValue(key, out ArticleFournisseur fournisseur))
            {
                fournisseur = this.Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
                this.DicoArticleFournisseur.Add(key, fournisseur);
            }
            return fournisseur;
        }

        private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            if (!this.DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out IList<ConditionnementArticle> cond))
            {
                // The whole packaging list for the article is cached. GetConditionnementPrincipal
                // reads through this cache, so both methods share one query per reference.
                cond = this.Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                this.DicoConditionnementArticleListByRefArticle.Add(refArticle, cond);
            }
            return cond;
        }

        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            IList<ConditionnementArticle> conds = this.GetConditionnementArticleListByRefArticle(refArticle);
            // Returns null both when the list is null and when no packaging in it has EstPrincipal
            // set. If several are marked, the first one in list order wins.
            return conds == null ? null : conds.FirstOrDefault(o => o.EstPrincipal);
        }

        private Article GetArticle(string refArticle)
        {
            if (!this.DicoArticle.TryGetValue(refArticle, out Article art))
            {
                // Same read-through caching as the other article lookups: the first call queries
                // the manager and later calls reuse the stored Article, null included.
                art = this.Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                this.DicoArticle.Add(refArticle, art);
            }
            return art;
        }

        private IEnumerable<short> CheckAndReorderJoursTombee(IEnumerable<short> jourTombeeCollection)
        {
            ThrowArgumentNullExceptionIfNull(jourTombeeCollection, "jourTombeeCollection");
            // The count is taken before zeros are filtered out, so the result keeps the input's
            // length.
            int jourTombeeCollectionCount = jourTombeeCollection.Count();
            // Zero is allowed and treated as an empty slot; only negative days are rejected.
            if (jourTombeeCollection.Any(o => o < 0))
            {
                throw new ArgumentException("Les jours de tombée doivent être positifs !");
            }
            // Non-zero days are sorted ascending and zeros are appended at the end. Example: [15,
            // 0, 5, 0, 30] has a count of 5, gives [5, 15, 30] once filtered and sorted, and is
            // padded to [5, 15, 30, 0, 0].
            List<short> jourTombeeListWithoutZero = jourTombeeCollection.Where(o => o != 0).ToList();
            jourTombeeListWithoutZero = jourTombeeListWithoutZero.OrderBy(o => o).ToList();
            while (jourTombeeListWithoutZero.Count < jourTombeeCollectionCount)
            {
                jourTombeeListWithoutZero.Add(0);
            }
            return jourTombeeListWithoutZero;
        }

        private F_ABOPERIODE GetNewF_ABOPERIODE()
        {
            // All four period dates start at MinDateValue and PE_Etat at 1. Callers are expected
            // to fill in the real dates before the row is used.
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

        public IList<ConditionReglement> GetConditionsReglementByAbonnementId(int idAbonnement)
        {
            // The repository shares this.Context, so the read happens in the same data context as
            // the rest of the helper's work.
            F_ABOREGLEMENTRepository repo = new F_ABOREGLEMENTRepository(this.Context);
            IList<ConditionReglement> listConditionsReglement = new List<ConditionReglement>();
            // The subscription number is passed as the @AB_No SQL parameter. Each matching
            // F_ABOREGLEMENT row is converted by Map, so a subscription without rows gives an
            // empty list, not null.
            repo.GetByWhere("AB_No = @AB_No", new List<SqlParameter>() { new SqlParameter("@AB_No", idAbonnement) }).ForEach(a => listConditionsReglement.Add(this.Map(a)));
            return listConditionsReglement;
        }

        private void CheckEnumsValueValidity(Abonnement abonnement)
        {
            // Each action checks one property against its enum type and passes the property name
            // for the error message. Several properties share an enum: the seven Source* ones use
            // AbonnementSourceGeneration, while TypeGeneration and TypeLivraison both use
            // AbonnementDateReference.
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementType>(abonnement.AbonnementType, "AbonnementType"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementTypeTiers>(abonnement.AbonnementTypeTiers, "AbonnementTypeTiers"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceCategorieComptable, "SourceCategorieComptable"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceContact>(abonnement.SourceContact, "SourceContact"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceDepot, "SourceDepot"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceEcheance, "SourceEcheance"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceEntete, "SourceEntete"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceEscompte, "SourceEscompte"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceRemise, "SourceRemise"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceRepresentant, "SourceRepresentant"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceTarif, "SourceTarif"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementDureeDelaiPreavis>(abonnement.TypeDelaiPreavis, "TypeDelaiPreavis"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementTypeDuree>(abonnement.TypeDureeAbonnement, "TypeDureeAbonnement"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementDateReference>(abonnement.TypeGeneration, "TypeGeneration"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementDateReference>(abonnement.TypeLivraison, "TypeLivraison"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementTypePeriodicite>(abonnement.TypePeriodicite, "TypePeriodicite"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementReconduction>(abonnement.TypeReconduction, "TypeReconduction")
            });
        }

        private static IEnumerable<TaxeData> GetTaxeDatas(F_ABOLIGNE fAboLigne)
        {
            // A null line gives null, not an empty list, so callers must tell the two apart.
            if (fAboLigne == null)
            {
                return null;
            }
            List<TaxeData> datas = new List<TaxeData>();
            // The line holds three fixed tax slots. Slots for which CreateTaxeData returns null
            // are skipped, so the list can hold anywhere from zero to three entries, in slot
            // order.
            for (short i = 1; i <= 3; i++)
            {
                TaxeData data = GetTaxeData(i, fAboLigne);
                if (data != null)
                {
                    datas.Add(data);
                }
            }
            return datas;
        }

        private static TaxeData GetTaxeData(short index, F_ABOLIGNE fAboLigne)
        {
            // Each index picks the matching rate type, tax value and tax type columns. Any index
            // outside 1 to 3 returns null.
            switch (index)
            {
                case 1:
                    return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux1, fAboLigne.AL_Taxe1, fAboLigne.AL_TypeTaxe1);
                case 2:
                    return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux2, fAboLigne.AL_Taxe2, fAboLigne.AL_TypeTaxe2);
                case 3:
                    return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux3, fAboLigne.AL_Taxe3, fAboLigne.AL_TypeTaxe3);
                default:
                    return null;
            }
        }

        private void CheckEnumsValueValidity(AbonnementLigne abonnementLigne)
        {
            // The three discount types are checked one by one against the same RemiseTypeLigne
            // enum.
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue<TypePrix>(abonnementLigne.LigneTTC, "LigneTTC"),
                () => EnumChecker.CheckIsValidPropertyValue<PeriodiciteLigne>(abonnementLigne.Periodicite, "Periodicite"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementProrataLigne>(abonnementLigne.Prorata, "Prorata"),
                () => EnumChecker.CheckIsValidPropertyValue<ReconductionLigne>(abonnementLigne.Reconduction, "Reconduction"),
                () => EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType1, "RemiseType1"),
                () => EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType2, "RemiseType2"),
                () => EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType3, "RemiseType3")
            });
        }

        private void CheckEnumsValueValidity(AbonnementEntete abonnementEntete)
        {
            // Both checks sit inside a single action and run in order. If the Langue check throws,
            // BaseCalculEcheances is not checked within that action.
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue<LangueSage>(abonnementEntete.Langue, "Langue");
                    EnumChecker.CheckIsValidPropertyValue<AbonnementCalculEcheance>(abonnementEntete.BaseCalculEcheances, "BaseCalculEcheances");
                }
            });
        }

        private void CheckBaseCalculEcheances(AbonnementEntete aboEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            // Internal subscriptions (AbonnementTypeTiers.Interne) accept only DateDocument as the
            // due-date base. Every other value is rejected for them, and other tiers types are not
            // checked here.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne && aboEntete.BaseCalculEcheances != AbonnementCalculEcheance.DateDocument)
            {
                throw new ArgumentException($"La base de calcul des échéances doit être définie sur {AbonnementCalculEcheance.DateDocument} sur les abonnements internes !");
            }
        }

        private void ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(AbonnementLigneArticle abonnementLigneArticle)
        {
            // Day, week and month line periodicities are rejected. VersionSageString is included
            // in the message so the error names the Sage version concerned.
            if (abonnementLigneArticle.Periodicite == PeriodiciteLigne.Jour || abonnementLigneArticle.Periodicite == PeriodiciteLigne.Semaine || abonnementLigneArticle.Periodicite == PeriodiciteLigne.Mois)
            {
                throw new ArgumentException("La valeur de Periodicite n'est pas valide dans la version " + VersionSageString + " de Sage !");
            }
        }

        private Devise GetDevise(short idDevise)
        {
            // Read-only lookup in DeviseDico; an unknown currency id gives null.
            _ = this.DeviseDico.TryGetValue(idDevise, out Devise dev);
            return dev;
        }

        private F_ABOREGLEMENT CreateF_ABOREGLFromF_ABONNEMENT(ReglementTiers reglement, int idAbonnement, Guid? guidCreateur)
        {
            // The two enum values are stored as their short codes. The six due days are copied as
            // given, without being reordered here.
            return new F_ABOREGLEMENT
            {
                AB_No = idAbonnement,
                RA_Condition = (short)reglement.TypeConditionReglement,
                RA_JourTb01 = reglement.JourTombee1,
                RA_JourTb02 = reglement.JourTombee2,
                RA_JourTb03 = reglement.JourTombee3,
                RA_JourTb04 = reglement.JourTombee4,
                RA_JourTb05 = reglement.JourTombee5,
                RA_JourTb06 = reglement.JourTombee6,
                RA_NbJour = reglement.NbJour,
                RA_TRepart = (short)reglement.TypeRepartition,
                RA_VRepart = reglement.ValeurRepartition,
                N_Reglement = reglement.IdReglement,
                cbCreateur = StringConstante.BanetteV3OdbcSageDataModel
            };
        }

        /// <summary>
        /// Each call builds a new helper bound to the same Manager, so no instance state carries
        /// over between callers.
        /// </summary>
        private AboReglementHelper GetNewAboReglementHelper() => new AboReglementHelper(this.Manager);

        /// <summary>
        /// Repositories created here share this.Context with the rest of the class, so their reads
        /// and writes go through the same data context.
        /// </summary>
        private F_ABONNEMENTRepository GetNewF_ABONNEMENTRepository() => new F_ABONNEMENTRepository(this.Context);

        private F_ABOPERIODERepository GetNewF_ABOPERIODERepository() => new F_ABOPERIODERepository(this.Context);

        private TrackingHelper GetNewTrackingHelper() => new TrackingHelper(this.Manager);

        private IPrixUnitaireHelper GetNewPrixUnitaireHelper() => new PrixUnitaireHelper(this.Manager);
    }
}
