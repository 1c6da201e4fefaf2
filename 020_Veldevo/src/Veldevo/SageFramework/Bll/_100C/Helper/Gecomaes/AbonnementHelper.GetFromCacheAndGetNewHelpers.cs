/*
 * Helper methods for subscription handling: cached reference-data lookups, input checks, and
 * builders for period and payment rows. Taxes, tariff categories, currencies, termination reasons
 * and internal document types are read only from dictionaries already held by the helper. Ranges,
 * sales units, supplier articles, packagings and articles are loaded through the Gecomaes managers
 * on the first miss, then kept for later calls. The ThrowArgumentException variants wrap a lookup
 * and turn a null result into an ArgumentException that names the missing key. The factory methods
 * at the end give each caller a fresh repository or helper over this instance's Context or
 * Manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using System.Data.SqlClient;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using System.Data;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOLIGNE;
using F_ABOPERIODE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOPERIODE;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        private static object Locker = new object();
        private static readonly DateTime DateMaxApplication = new DateTime(2027, 12, 31);

        #region Méthodes auxiliaires
        /// <summary>
        /// Resolves the collaborator through the cache lookup and treats a null result as invalid
        /// input, so callers never receive null.
        /// </summary>
        private Collaborateur GetCollaborateurThrowArgumentExceptionIfNull(int idCollaborateur)
        {
            var result = GetCollaborateurFromCache(idCollaborateur);
            if (result == null)
                throw new ArgumentException($"Le collaborateur {idCollaborateur} n'existe pas !");
            return result;
        }

        #region Taxes
        /// <summary>
        /// Read-only lookup that never loads on a miss: an unknown code yields null through
        /// TryGetValue's out default.
        /// </summary>
        private Taxe GetTaxeFromCache(string codeTaxe)
        {
            TaxeDico.TryGetValue(codeTaxe, out var taxe);
            
            return taxe;
        }
        /// <summary>
        /// A blank or whitespace code means "no tax" and returns null without a lookup. Any other
        /// code must exist, or an ArgumentException is thrown.
        /// </summary>
        private Taxe GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(string codeTaxe)
        {
            if (string.IsNullOrWhiteSpace(codeTaxe))
                return null;

            return GetTaxeThrowArgumentExceptionIfNull(codeTaxe);
        }

        private Taxe GetTaxeThrowArgumentExceptionIfNull(string codeTaxe)
        {
            var result = GetTaxeFromCache(codeTaxe);
            if (result == null)            
                throw new ArgumentException($"Le code taxe '{codeTaxe}' n'existe pas !");            
            return result;
        }
        #endregion

        /// <summary>
        /// Returns null for an unknown category, like the other read-only dictionary lookups.
        /// Callers must handle null themselves.
        /// </summary>
        private CategorieTarifaire GetCategorieTarifaire(short idCatTarif)
        {
            CategorieTarifaireDico.TryGetValue(idCatTarif, out var categorieTarifaire);

            return categorieTarifaire;
        }

        /// <summary>
        /// Validates the section against the analytic plan from GetIdPlanAnalytiqueDocument. The
        /// plan itself is fetched only on failure, to put its title in the error message.
        /// </summary>
        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            var idPlanAnalytiqueDocument = GetIdPlanAnalytiqueDocument();
            var compteAnalytique = this.Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytiqueDocument, sectionAnalytique);
            if (compteAnalytique == null)
            {
                var planAnalytique = this.Manager.Maestria.PlanAnalytiqueManager.GetByIndice(idPlanAnalytiqueDocument);
                throw new ArgumentException($"Il n'existe pas de section analytique '{sectionAnalytique}' sur le plan analytique affaire '{planAnalytique.Intitule}' !");
            }
        }

        /// <summary>
        /// A type with no entry yields null. GetDocumentInterneInfoThrowArgumentExceptionIfNull is
        /// the variant that rejects it.
        /// </summary>
        private DocumentInterneInfo GetDocumentInterneInfoFromCache(TypeDocument typeDocument)
        {
            DocumentInterneInfoDico.TryGetValue(typeDocument, out var documentInterneInfo);

            return documentInterneInfo;
        }

        private DocumentInterneInfo GetDocumentInterneInfoThrowArgumentExceptionIfNull(TypeDocument typeDocument)
        {
            var result = GetDocumentInterneInfoFromCache(typeDocument);
            if (result == null)
                throw new ArgumentException($"Le type de document interne {typeDocument} n'existe pas !");

            return result;
        }

        /// <summary>
        /// Looks up the termination reason by its short id without loading. A missing id gives
        /// null, which GetMotifThrowArgumentExceptionIfNull turns into an exception.
        /// </summary>
        private MotifResiliation GetMotifResiliationFromCache(short idMotif)
        {
            MotifResiliationDico.TryGetValue(idMotif, out var motifResiliation);

            return motifResiliation;
        }

        private MotifResiliation GetMotifThrowArgumentExceptionIfNull(short idMotif)
        {
            var result = GetMotifResiliationFromCache(idMotif);
            if (result == null)
                throw new ArgumentException($"Le motif de résiliation {idMotif} n'existe pas !");
            return result;
        }

        #region Gammes
        /// <summary>
        /// First-range variant: it shares the lazy cache logic below but has its own dictionary and
        /// manager reader. The two ranges never mix entries.
        /// </summary>
        private IList<GammeArticle> GetGammeArticle1(string refArticle)
        {
            return GetGammeArticle(DicoGammes1Article, refArticle, new Func<string, IList<GammeArticle>>(Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle));
        }

        private IList<GammeArticle> GetGammeArticle2(string refArticle)
        {
            return GetGammeArticle(DicoGammes2Article, refArticle, new Func<string, IList<GammeArticle>>(Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle));
        }

        /// <summary>
        /// Memoizes per article reference: on a miss it calls the reader once and stores its
        /// result, null included, so later calls reuse it without re-querying. The dictionary is a
        /// Dictionary, so a null refArticle throws ArgumentNullException.
        /// </summary>
        private static IList<GammeArticle> GetGammeArticle(Dictionary<string, IList<GammeArticle>> dicoGammeArticle,
            string refArticle, Func<string, IList<GammeArticle>> managerGammeReaderFunc)
        {
            if (!dicoGammeArticle.TryGetValue(refArticle, out var gammes))
            {
                gammes = managerGammeReaderFunc(refArticle);
                dicoGammeArticle.Add(refArticle, gammes);
            }
            return gammes;
        }
        #endregion

        /// <summary>
        /// Same lazy pattern keyed by sales unit id. The first call for an id hits ArticleManager
        /// and every later call reads the stored value.
        /// </summary>
        private UniteVente GetUniteVenteById(int id)
        {
            if (!DicoUniteVenteById.TryGetValue(id, out var result))
            {
                result = Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);
                DicoUniteVenteById.Add(id, result);
            }
            return result;
        }

        /// <summary>
        /// The key combines both values in a Tuple, which compares by value. The same article and
        /// supplier pair hits the cache even with new string instances.
        /// </summary>
        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            var key = Tuple.Create(refArticle, numeroFournisseur);

            if (!DicoArticleFournisseur.TryGetValue(key, out var result))
            {
                result = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
                DicoArticleFournisseur.Add(key, result);
            }
            return result;
        }

        /// <summary>
        /// Caches the whole packaging list per article, so GetConditionnementPrincipal and other
        /// callers share one query per reference.
        /// </summary>
        private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out var result))
            {
                result = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                DicoConditionnementArticleListByRefArticle.Add(refArticle, result);
            }
            return result;
        }

        /// <summary>
        /// Returns null either when no list was loaded or when no packaging has EstPrincipal set.
        /// If several are flagged, the first in list order wins.
        /// </summary>
        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            var conditionnements = GetConditionnementArticleListByRefArticle(refArticle);
            if (conditionnements == null) return null;

            return conditionnements.FirstOrDefault(o => o.EstPrincipal);
        }

        /// <summary>
        /// Lazily loads and memoizes the article, storing a null result too, so a missing reference
        /// is not looked up again.
        /// </summary>
        private Article GetArticle(string refArticle)
        {
            if (!DicoArticle.TryGetValue(refArticle, out var result))
            {
                result = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                DicoArticle.Add(refArticle, result);
            }
            return result;
        }
        #endregion
                
        #region Méthodes de manipulation des jours de tombée
        /// <summary>
        /// Trie les jours de tombée dans l'odre croissant avec des 0 après
        /// </summary>
        private IEnumerable<short> CheckAndReorderJoursTombee(IEnumerable<short> jourTombeeCollection)
        {
            // The input is enumerated several times (Count, Any, Where), so a lazily built
            // sequence is evaluated more than once.
            ThrowArgumentNullExceptionIfNull(jourTombeeCollection, nameof(jourTombeeCollection));
            // The original count, zeros included, sets the length of the result, so the result is
            // always as long as the input.
            int initialTombeeCount = jourTombeeCollection.Count();
            if (jourTombeeCollection.Any(o => o < 0))
                throw new ArgumentException("Les jours de tombée doivent être positifs !");
            // Zeros are taken out before sorting so they end up at the tail rather than at the
            // front.
            var jourTombees = jourTombeeCollection.Where(o => o != 0).ToList();

            jourTombees = jourTombees.OrderBy(o => o).ToList();

            // Pads with zeros back to the original length. For example, [15, 0, 5, 30] becomes the
            // sorted non-zero list [5, 15, 30] and is padded to [5, 15, 30, 0]. An empty input
            // returns an empty list.
            while (jourTombees.Count < initialTombeeCount)
            {
                jourTombees.Add(0);
            }

            return jourTombees;
        }

        #endregion

        #region Création Controlers

        /// <summary>
        /// Builds a blank period row: the four dates start at MinDateValue, with the fixed state
        /// and creator values below. Callers fill in the real dates afterwards.
        /// </summary>
        private F_ABOPERIODE GetNewF_ABOPERIODE()
        {
            return new F_ABOPERIODE()
            {
                PE_Debut = MinDateValue,
                PE_Fin = MinDateValue,
                PE_Generation = MinDateValue,
                PE_Livraison = MinDateValue,
                PE_Etat = 1,
                cbCreateur = "W100"
            };
        }
        #endregion

        #region Méthodes auxiliaires de liste

        /// <summary>
        /// Queries payment rows with a parameterized AB_No filter on a repository built over the
        /// current Context. Each row is mapped to a ConditionReglement, and no rows gives an empty
        /// list, not null.
        /// </summary>
        public IList<ConditionReglement> GetConditionsReglementByAbonnementId(int idAbonnement)
        {
            Veldevo.SageFramework.Dal.I7_70.Repository.F_ABOREGLEMENTRepository repository = new Veldevo.SageFramework.Dal.I7_70.Repository.F_ABOREGLEMENTRepository(Context);
            IList<ConditionReglement> listConditionsReglement = new List<ConditionReglement>();

            var fAboReglements = repository.GetByWhere("AB_No = @AB_No", new List<SqlParameter>(){new SqlParameter("@AB_No", idAbonnement)});
            fAboReglements.ForEach(a => 
                { 
                    listConditionsReglement.Add(Map(a)); 
                });
            return listConditionsReglement;
        }

        #endregion

        #region Méthodes auxiliaires de manipulation de donnée de l'abonnement

        /// <summary>
        /// Each enum property check is wrapped in a deferred Action and handed to
        /// EnumChecker.ExecuteCheckIsValidValueActions, which controls how the checks run and
        /// report. Adding an enum property to Abonnement means adding a line here.
        /// </summary>
        private void CheckEnumsValueValidity(Abonnement abonnement)
        {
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
        /// A null line gives null, not an empty list. Otherwise tax slots 1 to 3 are read in order
        /// and any slot for which CreateTaxeData returns null is skipped, so the result holds zero
        /// to three entries.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_ABOLIGNE fAboLigne)
        {
            if (fAboLigne is null)
                return null;

            var result = new List<TaxeData>();
            for (short i = 1; i <= 3; i++)
            {
                var taxeData = GetTaxeData(i, fAboLigne);
                if (taxeData != null)
                    result.Add(taxeData);
            }
            return result;
        }

        /// <summary>
        /// Maps a slot number to its rate type, tax and tax type columns. Any index outside 1 to 3
        /// returns null, which GetTaxeDatas treats as an absent slot.
        /// </summary>
        private static TaxeData GetTaxeData(short index, F_ABOLIGNE fAboLigne)
        {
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

        /// <summary>
        /// Same deferred-action check for the subscription line's enum properties, including the
        /// three discount types.
        /// </summary>
        private void CheckEnumsValueValidity(AbonnementLigne abonnementLigne)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue(abonnementLigne.LigneTTC, nameof(abonnementLigne.LigneTTC)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnementLigne.Periodicite, nameof(abonnementLigne.Periodicite)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnementLigne.Prorata, nameof(abonnementLigne.Prorata)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnementLigne.Reconduction, nameof(abonnementLigne.Reconduction)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnementLigne.RemiseType1, nameof(abonnementLigne.RemiseType1)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnementLigne.RemiseType2, nameof(abonnementLigne.RemiseType2)),
                () => EnumChecker.CheckIsValidPropertyValue(abonnementLigne.RemiseType3, nameof(abonnementLigne.RemiseType3))
            });
        }

        /// <summary>
        /// Both header checks sit in a single action, so if the language check throws, the due-date
        /// base check in the same action does not run.
        /// </summary>
        private void CheckEnumsValueValidity(AbonnementEntete abonnementEntete)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue(abonnementEntete.Langue, nameof(abonnementEntete.Langue));
                    EnumChecker.CheckIsValidPropertyValue(abonnementEntete.BaseCalculEcheances, nameof(abonnementEntete.BaseCalculEcheances));
                }
            });
        }

        /// <summary>
        /// Only internal subscriptions are constrained: their due dates must be based on the
        /// document date. Other third-party types pass unchecked.
        /// </summary>
        private void CheckBaseCalculEcheances(AbonnementEntete aboEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne && aboEntete.BaseCalculEcheances != AbonnementCalculEcheance.DateDocument)
                throw new ArgumentException(
                    $"La base de calcul des échéances doit être définie sur {AbonnementCalculEcheance.DateDocument} sur les abonnements internes !");
        }

        /// <summary>
        /// Day, week and month periodicities are rejected. The message includes VersionSageString
        /// so the caller can see which Sage version refused the value.
        /// </summary>
        private void ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(AbonnementLigneArticle abonnementLigneArticle)
        {
            if (abonnementLigneArticle.Periodicite == PeriodiciteLigne.Jour ||
                abonnementLigneArticle.Periodicite == PeriodiciteLigne.Semaine ||
                abonnementLigneArticle.Periodicite == PeriodiciteLigne.Mois)
            {
                throw new ArgumentException($"La valeur de Periodicite n'est pas valide dans la version {VersionSageString} de Sage !");
            }
        }

        /// <summary>
        /// Read-only currency lookup: an unknown id gives null and nothing is loaded.
        /// </summary>
        private Devise GetDevise(short idDevise)
        {
            DeviseDico.TryGetValue(idDevise, out var devise);

            return devise;
        }

        #endregion

        #region Méthodes F_ABOREGLEMENT
        /// <summary>
        /// Copies the payment terms onto a new row for the given subscription number. Enum values
        /// are cast to short for the condition and split-type columns, and the six due days are
        /// copied in order.
        /// </summary>
        private F_ABOREGLEMENT CreateF_ABOREGLFromF_ABONNEMENT(ReglementTiers reglement, int idAbonnement, Guid? guidCreateur)
        {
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
                cbCreateur = "W100"
            };
        }
        #endregion Méthodes F_ABOREGLEMENT

        #region Méthodes dépendances helpers
        /// <summary>
        /// Each call returns a new helper over the same Manager, so no state carries over between
        /// uses.
        /// </summary>
        private AboReglementHelper GetNewAboReglementHelper()
        {
            return new AboReglementHelper(Manager);
        }

        /// <summary>
        /// Creates a fresh repository over this instance's Context, so its work shares that
        /// context.
        /// </summary>
        private F_ABONNEMENTRepository GetNewF_ABONNEMENTRepository()
        {
            return new F_ABONNEMENTRepository(Context); 
        }

        private F_ABOPERIODERepository GetNewF_ABOPERIODERepository()
        {
            return new F_ABOPERIODERepository(Context);
        }

        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(Manager);
        }

        /// <summary>
        /// Returned through the IPrixUnitaireHelper interface, so callers depend only on the
        /// contract and not on PrixUnitaireHelper.
        /// </summary>
        private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
        {
            return new PrixUnitaireHelper(Manager);
        }
        #endregion Méthodes dépendances helpers
    }
}
