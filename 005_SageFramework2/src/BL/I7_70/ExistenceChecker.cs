/*
 * Checks that reference records exist, or do not yet exist, and throws ArgumentException when the
 * expectation fails. The caller's message is used if given; otherwise a French default is used.
 * Each public check pairs a private lookup with a null test. Most lookups read private
 * dictionaries that a property builds on first access through CreateIfNull, under one shared lock.
 * Small reference tables are loaded whole, while accounts, articles and general accounts are
 * cached one found record at a time. The cbMarq, contact, delivery-address and statistic-family
 * checks call the mappers directly. CompleteCleanProcess clears and nulls every cache, so the next
 * read reloads from the mappers.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Helpers;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Reaches every mapper through HelperHolder, which comes from the base class given to the
    /// constructor.
    /// </summary>
    class ExistenceChecker:AbstractHelperHolderable, IExistenceChecker
    {
        /// <summary>
        /// All dictionary fields start null. Those with a matching Dico property below are built on
        /// their first read. CompleteCleanProcess clears and nulls every one of them, so each cache
        /// lives until the next clean.
        /// </summary>
        Dictionary<int, Calendrier> _dicoCalendrier;
        /// <summary>
        /// Purchase-side categories keyed by Id, held apart from the sales ones so that the same Id
        /// can map to a different category in each.
        /// </summary>
        Dictionary<short, CategorieComptable> _dicoCategorieComptableAchat;
        Dictionary<DomaineDocument, IEnumerable<CategorieComptable>> _dicoCategorieComptableCollectionByDomaine;
        Dictionary<short, CategorieComptable> _dicoCategorieComptableVente;
        Dictionary<short, CategorieTarifaire> _dicoCategorieTarifaire;
        Dictionary<int, Collaborateur> _dicoCollaborateur;
        /// <summary>
        /// Keyed by the pair (IdPlanAnalytique, Section), so a section number is unique only within
        /// its plan.
        /// </summary>
        Dictionary<Tuple<short, string>, CompteAnalytique> _dicoCompteAnalytique;
        Dictionary<string, CompteGeneral> _dicoCompteGeneral;
        Dictionary<short, ConditionLivraison> _dicoConditionLivraison;
        Dictionary<int, Depot> _dicoDepot;
        Dictionary<short, Devise> _dicoDevise;
        Dictionary<short, ModeExpedition> _dicoModeExpedition;
        Dictionary<int, ModeleReglement> _dicoModeleReglement;
        Dictionary<short, NiveauAnalyse> _dicoNiveauAnalyse;
        /// <summary>
        /// Keyed by TypeTiers. It holds at most one parameter set per third-party type, because
        /// Dictionary.Add rejects a second entry with the same key.
        /// </summary>
        Dictionary<TypeTiers, ParametresTiers> _dicoParametreParTypeTiers;
        Dictionary<short, Periodicite> _dicoPeriodicite;
        Dictionary<short, PlanAnalytique> _dicoPlanAnalytique;
        Dictionary<short, Risque> _dicoRisque;
        /// <summary>
        /// Keyed by the pair (Id, Intitule) of each statistic item. Lookups must supply both parts
        /// with exact case to match.
        /// </summary>
        Dictionary<Tuple<short, string>, Statistique> _dicoStatistique;
        /// <summary>
        /// Filled one found account at a time, keyed by NumeroTiers, and never preloaded.
        /// </summary>
        Dictionary<string, Tiers> _dicoTiers;
        Dictionary<string, Article> _dicoArticle;
        /// <summary>
        /// Single lock shared by every lazy cache. It guards only the creation step in
        /// CreateIfNull, not later reads or Add calls.
        /// </summary>
        object Locker = new object();
        /// <summary>
        /// Keyed by a (Guid, application type) pair. Its property creates it empty.
        /// </summary>
        Dictionary< Tuple<Guid, TypeApplicationSage>, string> _userNameByGuidDico;
        Dictionary<short, UniteVente> _dicoUniteVente;

        /// <summary>
        /// Only forwards the helper holder to the base. No cache is built here, so constructing the
        /// checker reads no data.
        /// </summary>
        public ExistenceChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Resolves through GetTiersByNumTiers, so a blank number throws ArgumentNullException
        /// before any existence test, and a found account is cached for later calls. A null, empty
        /// or whitespace-only errorMessage falls back to the default text. For example, a missing
        /// "C001" gives "Le tiers 'C001' n'existe pas !".
        /// </summary>
        public Tiers GetTiersThrowExceptionIfNotExists(string numeroTiers, string errorMessage = null)
        {
            Tiers tiers = GetTiersByNumTiers(numeroTiers);
            if (tiers == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage ))
                {
                    errorMessage = GetDefaultErrorMessageTiersNotExists(numeroTiers);
                }

                throw new ArgumentException(errorMessage);

            }
            return tiers;
        }


        /// <summary>
        /// Inverse check, used before creating an account: it passes only when the lookup returns
        /// null. Because the lookup caches any hit, a later existence check for the same number is
        /// answered from memory.
        /// </summary>
        public void ThrowExceptionIfTiersExists(string numeroTiers, string errorMessage = null)
        {
            Tiers tiers = GetTiersByNumTiers(numeroTiers);
            if (tiers != null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = $"Il existe déjà un tiers ayant le NumeroTiers '{numeroTiers}' !";
                }
                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Reads the cbMarq straight from TiersMapper, without the account cache, and treats 0 as
        /// absent. Blank numbers are not rejected here first. The default text is the same one
        /// GetTiersThrowExceptionIfNotExists uses, so both paths report a missing account the same
        /// way.
        /// </summary>
        public int GetCbMarqTiersThrowExceptionIfNotExists(string numeroTiers)
        {
            var cbMarq = HelperHolder.TiersMapper.GetCbMarq(numeroTiers);
            if (cbMarq == 0)
            {
                throw new ArgumentException(GetDefaultErrorMessageTiersNotExists(numeroTiers));
            }

            return cbMarq;
        }

        /// <summary>
        /// Shared by both account-missing paths, the record lookup and the cbMarq lookup.
        /// </summary>
        static string GetDefaultErrorMessageTiersNotExists(string numeroTiers)
        {
            return $"Le tiers '{numeroTiers}' n'existe pas !";
        }

        /// <summary>
        /// Shared by GetArticleThrowExceptionIfNotExists and
        /// GetCbMarqArticleThrowExceptionIfNotExists, so both report a missing reference with
        /// identical wording.
        /// </summary>
        static string GetDefaultErrorMessageArticleNotExists(string reference)
        {
            return $"L'article '{reference}' n'existe pas !";
        }

        #region CompteGeneral

        #region ExistenceChecker

        /// <summary>
        /// Goes through GetCompteGeneralByNumCompte, which rejects a blank number with
        /// ArgumentNullException and caches only accounts it finds. A number that does not exist
        /// therefore costs a mapper call on every check.
        /// </summary>
        public CompteGeneral GetCompteGeneralThrowExceptionIfNotExists(string numeroCompteGeneral, string errorMessageIfNotExists = null)
        {
            CompteGeneral compteGeneral = GetCompteGeneralByNumCompte(numeroCompteGeneral);
            if (compteGeneral == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessageIfNotExists))
                {
                    errorMessageIfNotExists = $"Le compte général '{numeroCompteGeneral}' n'existe pas !";
                }
                throw new ArgumentException(errorMessageIfNotExists);
            }

            return compteGeneral;
        }

        
        /// <summary>
        /// Passes when no general account has that number. Any hit throws, and the default text
        /// names the duplicate number.
        /// </summary>
        public void ThrowExceptionIfCompteGeneralExists(string numeroCompteGeneral, string errorMessage = null)
        {
            CompteGeneral compteGeneral = GetCompteGeneralByNumCompte(numeroCompteGeneral);
            if (compteGeneral != null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = $"Il existe déjà un compte général ayant le NumeroCompte '{numeroCompteGeneral}' !";
                }
                throw new ArgumentException(errorMessage);
            }
        }

        #endregion
        #endregion

        #region Article

        #region ExistenceChecker

        /// <summary>
        /// A found article is cached by reference, so a repeated check for the same reference reads
        /// the dictionary rather than ArticleMapper.
        /// </summary>
        public Article GetArticleThrowExceptionIfNotExists(string reference, string errorMessage = null)
        {
            Article article = GetArticleByReference(reference);
            if (article == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = GetDefaultErrorMessageArticleNotExists(reference);
                }
                throw new ArgumentException(errorMessage);

            }
            return article;
        }

        /// <summary>
        /// Passes only when GetArticleByReference returns null. A null or empty reference throws
        /// ArgumentNullException from the lookup, not the duplicate message.
        /// </summary>
        public void ThrowExceptionIfArticleExists(string reference, string errorMessage = null)
        {
            Article article = GetArticleByReference(reference);
            if (article != null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = $"Il existe déjà un article ayant la Reference '{reference}' !";
                }
                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Goes straight to the mapper and bypasses the article cache. A cbMarq of 0 is treated
        /// as "not found".
        /// </summary>
        public int GetCbMarqArticleThrowExceptionIfNotExists(string reference)
        {
            var cbMarq = HelperHolder.ArticleMapper.GetCbMarq(reference);
            if (cbMarq == 0)
            {
                throw new ArgumentException(GetDefaultErrorMessageArticleNotExists(reference));
            }

            return cbMarq;
        }

        #endregion
        #endregion
        #region CategorieComptable

        #region ExistenceChecker

        /// <summary>
        /// Reads the sales dictionary, which GetCategorieComptablesVente loads whole on first use.
        /// There is no per-id mapper fallback, so only categories present at that load can be
        /// found.
        /// </summary>
        public CategorieComptable GetCategorieComptableVenteThrowExceptionIfNotExists(short idCategorieComptable, string errorMessage = null)
        {
            return GetCategorieComptableThrowExceptionIfNotExists(DicoCategorieComptableVente, idCategorieComptable, errorMessage);
        }
        /// <summary>
        /// Same check against the purchase dictionary loaded from GetCategorieComptablesAchat.
        /// Identical Ids in the two dictionaries are independent.
        /// </summary>
        public CategorieComptable GetCategorieComptableAchatThrowExceptionIfNotExists(short idCategorieComptable, string errorMessage = null)
        {
            return GetCategorieComptableThrowExceptionIfNotExists(DicoCategorieComptableAchat, idCategorieComptable, errorMessage);
        }
        #endregion
        #endregion
        #region CategorieTarifaire

        #region ExistenceChecker

        /// <summary>
        /// Reads the dictionary built from CategorieTarifaireMapper.GetList. A miss throws with the
        /// id formatted into the text, so id 3 gives "La catégorie tarifaire '3' n'existe pas.".
        /// </summary>
        public CategorieTarifaire GetCategorieTarifaireThrowExceptionIfNotExists(short idCategorieTarifaire, string errorMessage = null)
        {
            var cat = GetCategorieTarifaireById(idCategorieTarifaire);
            if (cat == null)
            {
                throw new ArgumentException(string.Format("La catégorie tarifaire '{0}' n'existe pas.", idCategorieTarifaire));
            }
            return cat;
        }

        #endregion
        #endregion

        #region Expedition

        #region ExistenceChecker

        /// <summary>
        /// Tests the message with string.IsNullOrEmpty, so, unlike the whitespace-tested checks, a
        /// message of only spaces is thrown as given. The lookup reads the preloaded dictionary
        /// first, then asks the mapper by id and caches any record it finds.
        /// </summary>
        public ModeExpedition GetModeExpeditionThrowExceptionIfNotExists(short idModeExpedition, string errorMessage = null)
        {
            var modeExpedition = GetModeExpeditionById(idModeExpedition);
            if (modeExpedition == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("Le mode d'expédition {0} n'existe pas !", idModeExpedition);
                }
                throw new ArgumentException(errorMessage);
            }

            return modeExpedition;
        }

        /// <summary>
        /// The lookup reads the preloaded dictionary, then falls back to
        /// ConditionLivraisonMapper.GetByIndice and caches a hit under its Id. The missing-record
        /// text formats the id.
        /// </summary>
        public ConditionLivraison GetConditionLivraisonThrowExceptionIfNotExists(short idConditionLivraison, string errorMessage = null)
        {
            var conditionLivraison = GetConditionLivraisonByIndice(idConditionLivraison);
            if (conditionLivraison == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("La condition de livraison {0} n'existe pas !", idConditionLivraison);
                }
                throw new ArgumentException(errorMessage);
            }
            return conditionLivraison;
        }
        #endregion
        #endregion

        #region ModeleReglement

        #region ExistenceChecker

        /// <summary>
        /// The dictionary is loaded once from ModeleReglementMapper.GetList with no per-id
        /// fallback. A payment model added after that load reads as missing until
        /// CompleteCleanProcess resets the cache.
        /// </summary>
        public ModeleReglement GetModeleReglementThrowExceptionIfNotExists(int idModeleReglement, string errorMessage = null)
        {
            var modeleReglement = GetModeleReglementById(idModeleReglement);
            if (modeleReglement == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("Le modèle de réglement {0} n'existe pas !", idModeleReglement);
                }
                throw new ArgumentException(errorMessage);
            }

            return modeleReglement;
        }
        #endregion

        #endregion

        #region Depot

        #region ExistenceChecker
        /// <summary>
        /// Depots come from StockMapper.GetListDepot, loaded whole on first use. As with the other
        /// fully loaded tables, a miss is not retried against the mapper.
        /// </summary>
        public Depot GetDepotThrowExceptionIfNotExists(int idDepot, string errorMessage = null)
        {
            var depot = GetDepotById(idDepot);
            if (depot == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("Le dépôt {0} n'existe pas !", idDepot);
                }
                throw new ArgumentException(errorMessage);
            }

            return depot;
        }

        #endregion

        #endregion

        #region Collaborateur

        #region ExistenceChecker

        /// <summary>
        /// Uses the whitespace test for the message. The lookup combines the preloaded list with a
        /// GetById fallback, so a collaborator added after the load can still be found.
        /// </summary>
        public Collaborateur GetCollaborateurThrowExceptionIfNotExists(int idCollaborateur, string errorMessage = null)
        {
            var collaborateur = GetCollaborateurById(idCollaborateur);
            if (collaborateur == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = string.Format("Le collaborateur '{0}' n'existe pas !", idCollaborateur);
                }
                throw new ArgumentException(errorMessage);
            }

            return collaborateur;
        }

        #endregion
        #endregion

        #region Risque

        #region ExistenceChecker
        /// <summary>
        /// Risks are loaded whole from RisqueMapper.GetList. The id is formatted into the default
        /// text, so 2 gives "Le risque 2 n'existe pas !".
        /// </summary>
        public Risque GetRisqueOrThrowExceptionIfNotExists(short idRisque, string errorMessage = null)
        {
            var risque = GetRisqueById(idRisque);
            if (risque == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("Le risque {0} n'existe pas !", idRisque);
                }
                throw new ArgumentException(errorMessage);
            }

            return risque;
        }
        #endregion

        #endregion

        #region Periodicite

        #region ExistenceChecker

        /// <summary>
        /// Periodicities are loaded whole from PeriodiciteMapper.GetList, keyed by short Id, with
        /// no fallback.
        /// </summary>
        public Periodicite GetPeriodiciteThrowExceptionIfNotExists(short idPeriodicite, string errorMessage = null)
        {
            var periodicite = GetPeriodiciteById(idPeriodicite);
            if (periodicite == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("La périodicité {0} n'existe pas !", idPeriodicite);
                }
                throw new ArgumentException(errorMessage);
            }

            return periodicite;
        }
        #endregion

        #endregion

        #region Devise

        #region ExistenceChecker

        /// <summary>
        /// Currencies are loaded whole, and null entries returned by DeviseMapper.GetList are
        /// skipped at load, so they can never match.
        /// </summary>
        public Devise GetDeviseThrowExceptionIfNotExists(short idDevise, string errorMessage = null)
        {
            var devise = GetDeviseById(idDevise);
            if (devise == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("La devise {0} n'existe pas !", idDevise);
                }
                throw new ArgumentException(errorMessage);
            }

            return devise;
        }

        #endregion
        #endregion

        #region ParametreTiers

        #region ExistenceChecker

        /// <summary>
        /// The lookup tries the dictionary preloaded from ParametreTiersMapper.GetAll, then
        /// GetNumerotationTiers for that type. string.Format renders the enum value by its name in
        /// the default text.
        /// </summary>
        public ParametresTiers GetParametreTiersThrowExceptionIfNotExists(TypeTiers typeTiers, string errorMessage = null)
        {
            var paratreTiers = GetParametreTiers(typeTiers);
            if (paratreTiers == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = string.Format("Il n'existe pas de paramétrage tiers pour le type {0} !", typeTiers);
                }
                throw new ArgumentException(errorMessage);
            }

            return paratreTiers;

        }
        #endregion

        #endregion

        #region FamilleStatistique

        #region ExistenceChecker
        /// <summary>
        /// Not cached: every call asks FamilleStatistiqueMapper, with the short id widened to int
        /// by GetFamilleStatistique. The result always reflects the current data.
        /// </summary>
        public FamilleStatistique GetFamilleStatistiqueThrowExceptionIfNotExists(short idFamilleStatistique, string errorMessage = null)
        {
            var fs = GetFamilleStatistique(idFamilleStatistique);
            if (fs == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("La famille {0} n'existe pas !", idFamilleStatistique);
                }
                throw new ArgumentException(errorMessage);
            }

            return fs;
        }

        #endregion

        #endregion

        #region StatistiqueArticle

        #region ExistenceChecker

        /// <summary>
        /// Matches on both the family id and the label through the tuple-keyed dictionary. Tuple
        /// equality compares strings ordinally, so "Nord" and "nord" are different items. The
        /// default text names only the label.
        /// </summary>
        public Statistique GetItemStatistiqueThrowExceptionIfNotExists(short idFamilleStatistique, string intituleItem, string errorMessage = null)
        {
            var item = GetItemStatistique(idFamilleStatistique, intituleItem);
            if (item == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = "La statistique " + intituleItem + " n'existe pas !";
                }
                throw new ArgumentException(errorMessage);
            }

            return item;
        }

        /// <summary>
        /// Passes only when the exact (family, label) pair is absent. The same label under another
        /// family id does not count as a duplicate.
        /// </summary>
        public void ThrowExceptionIfStatistiqueExists(short idFamilleStatistique, string intituleItem, string errorMessage = null)
        {
            var item = GetItemStatistique(idFamilleStatistique, intituleItem);
            if (item != null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("La statistique {0} pour la famille {1} existe déjà !", intituleItem, idFamilleStatistique);
                }
                throw new ArgumentException(errorMessage);
            }
        }


        #endregion

        #endregion

        #region CompteAnalytique

        #region ExistenceChecker

        /// <summary>
        /// Key lookup on (plan id, section number). The shared helper below produces the default
        /// message.
        /// </summary>
        public CompteAnalytique GetCompteAnalytiqueThrowExceptionIfNotExists(short idPlanAnalytique, string numSectionAnalytique, string errorMessage = null)
        {
            var sa = GetItemCompteAnalytique(idPlanAnalytique, numSectionAnalytique);
            if (sa == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = GetDefaultErrorMessageSectionAnalytiqueNotExists(idPlanAnalytique, numSectionAnalytique);
                }
                throw new ArgumentException(errorMessage);
            }

            return sa;
        }


        /// <summary>
        /// Passes only when that section is absent from that plan. The dictionary is loaded once,
        /// so sections created after the load are not seen until the caches are cleaned.
        /// </summary>
        public void ThrowExceptionIfCompteAnalytiqueExists(short idPlanAnalytique, string numSectionAnalytique, string errorMessage = null)
        {
            var sa = GetItemCompteAnalytique(idPlanAnalytique, numSectionAnalytique);
            if (sa != null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("Il existe déjà une section analytique '{0}' sur le plan analytique {1} !", numSectionAnalytique, idPlanAnalytique);

                }
                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Goes to CompteAnalytiqueMapper.GetCbMarq directly, bypassing the dictionary, and treats
        /// a cbMarq of 0 as absent.
        /// </summary>
        public int GetCbMarqCompteAnalytiqueThrowExceptionIfNotExists(short idPlanAnalytique, string numSectionAnalytique)
        {
            var cbMarq = HelperHolder.CompteAnalytiqueMapper.GetCbMarq(idPlanAnalytique, numSectionAnalytique);
            if (cbMarq == 0)
            {
                throw new ArgumentException(GetDefaultErrorMessageSectionAnalytiqueNotExists(idPlanAnalytique, numSectionAnalytique));
            }

            return cbMarq;
        }

        #endregion
        /// <summary>
        /// For example, plan 1 and section "A100" give "La section 'A100' du plan analytique 1
        /// n'existe pas !".
        /// </summary>
        static string GetDefaultErrorMessageSectionAnalytiqueNotExists(short idPlanAnalytique, string numSectionAnalytique)
        {
            return string.Format("La section '{0}' du plan analytique {1} n'existe pas !", numSectionAnalytique, idPlanAnalytique);
        }
        #endregion
        #region PlanAnalytique

        #region ExistenceChecker

        /// <summary>
        /// Plans come from PlanAnalytiqueMapper.GetAll, loaded once with null entries skipped.
        /// There is no per-id fallback.
        /// </summary>
        public PlanAnalytique GetPlanAnalytiqueThrowExceptionIfNotExists(short idPlanAnalytique, string errorMessage = null)
        {
            var pa = GetItemPlanAnalytique(idPlanAnalytique);
            if (pa == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = "Le plan analytique PlanAnalytique.Id n'existe pas !";
                }
                throw new ArgumentException(errorMessage);
            }

            return pa;
        }

        /// <summary>
        /// Calendars are loaded whole from CalendrierMapper.GetAll with null entries skipped, keyed
        /// by int Id.
        /// </summary>
        public Calendrier GetCalendrierThrowExceptionIfNotExists(int idCalendrier, string errorMessage = null)
        {
            var calendrier = GetCalendrierById(idCalendrier);
            if (calendrier == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = string.Format("Le calendrier'{0}' n'existe pas !", idCalendrier);
                }
                throw new ArgumentException(errorMessage);
            }

            return calendrier;
        }
        #endregion

        #endregion

        #region ContactTiers

        #region ExistenceChecker

        /// <summary>
        /// Delegates matching on account number, last name and first name to CheckContactTiers, and
        /// throws on any non-null result. No cache is involved, so the check reflects the data at
        /// call time.
        /// </summary>
        public void ThrowExceptionIfContactTiersExists(string numeroTiers, string contactName, string contactFirstName, string errorMessage = null)
        {
            var cts = HelperHolder.ContactTiersMapper.CheckContactTiers(numeroTiers, contactName, contactFirstName);
            if (cts != null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = "Il existe déjà un contact ayant le Nom '" + contactName + "', le Prenom '" + contactFirstName + "' pour le tiers '" + numeroTiers + "' !";
                }
                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Looks the contact up by its account number and Id, not by name; the names appear only in
        /// the default text. contactTiers itself must be non-null, since its properties are read
        /// before anything else.
        /// </summary>
        public void ThrowExceptionIfContactTiersDoesNotExist(ContactTiers contactTiers, string errorMessage = null)
        {
            var cts = HelperHolder.ContactTiersMapper.GetContactTiers(contactTiers.NumeroTiers, contactTiers.Id);
            if (cts == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = "il n'existe pas de contact ayant le Nom '" + contactTiers.Nom + "', le Prenom '" + contactTiers.Prenom + "' pour le tiers '" + contactTiers.NumeroTiers + "' !";
                }
                throw new ArgumentException(errorMessage);
            }

        }
        #endregion

        #endregion

        #region AdresseLivraison

        #region ExistenceChecker

        /// <summary>
        /// Direct mapper check on the (account number, label) pair, with no caching. The message is
        /// tested with IsNullOrEmpty.
        /// </summary>
        public void ThrowExceptionIfTiersAdresseLivraisonExists(string numeroTiers, string intitule, string errorMessage = null)
        {
            var adresse = HelperHolder.AdresseLivraisonMapper.CheckAdresseLivraison(numeroTiers, intitule);
            if (adresse != null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = "Il existe déjà une adresse de livraison '" + intitule + "' pour le tiers '" + numeroTiers + "' !";
                }
                throw new ArgumentException(errorMessage);
            }
        }

        

        /// <summary>
        /// Makes the same CheckAdresseLivraison call as the check above but inverts the test, so
        /// the two always agree on what counts as existing.
        /// </summary>
        public void ThrowExceptionIfTiersAdresseLivraisonDoesNotExists(string numeroTiers, string intitule, string errorMessage = null)
        {
            var adresse = HelperHolder.AdresseLivraisonMapper.CheckAdresseLivraison(numeroTiers, intitule);
            if (adresse == null)
            {
                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = "Il n'existe pas d'adresse de livraison '" + intitule + "' pour le tiers '" + numeroTiers + "' !";
                }
                throw new ArgumentException(errorMessage);
            }
        }

        /// <summary>
        /// Intended before an update: it fetches the stored address by Id and compares its
        /// NumeroTiers with the incoming one. string.Equals is ordinal and case-sensitive, and two
        /// nulls compare equal. Both failures throw a plain Exception, not ArgumentException, so a
        /// handler catching only ArgumentException will not see them.
        /// </summary>
        public void ThrowExceptionIftryingToChangeNumeroTiersOnExistingAdresseLivraison(AdresseLivraison adresse, string errorMessage = null)
        {
            var mapper = HelperHolder.AdresseLivraisonMapper;
            // A single equality criterion on the Id column. FirstOrDefault yields null when no row
            // matches and keeps only the first row otherwise.
            Criteria CriteriaCodeId = new CriteriaComparison("Id", ComparisonOperator.Equal, adresse.Id);

            var existing = mapper.GetList(CriteriaCodeId).FirstOrDefault();
            if (existing == null)
            {
                throw new Exception(string.Format("l'adresse {0} n'existe pas !", adresse.Id));
            }
            if (!string.Equals(existing.NumeroTiers, adresse.NumeroTiers))
            {
                throw new Exception("Il est impossible de modifier le numéro du tiers à la mise à jour de l'adresse de livraison !");
            }
        }
        #endregion

        #endregion

        #region NiveauAnalyse

        #region ExistenceChecker

        /// <summary>
        /// Analysis levels are loaded whole from NiveauAnalyseMapper.GetList with null entries
        /// skipped. The message is tested for whitespace.
        /// </summary>
        public NiveauAnalyse GetNiveauAnalyseThrowExceptionIfNotExists(short id, string errorMessage = null)
        {
            var na = GetNiveauAnalyseById(id);
            if (na == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = string.Format("Le niveau d'analyse {0} n'existe pas !", id);
                }
                throw new ArgumentException(errorMessage);
            }
            return na;
        }

        #endregion

        #endregion

        #region UniteVente

        #region ExistenceChecker

        /// <summary>
        /// Sales units come from UniteVenteMapper.GetUniteVenteList, loaded once with null entries
        /// skipped.
        /// </summary>
        public UniteVente GetUniteVenteThrowExceptionIfNotExists(short idUniteVente, string errorMessage = null)
        {
            var uniteVente = GetUniteVenteById(idUniteVente);
            if (uniteVente == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    errorMessage = string.Format("L'unité de vente {0} n'existe pas !", idUniteVente);
                }
                throw new ArgumentException(errorMessage);
            }
            return uniteVente;
        }

        #endregion

        #endregion

        /// <summary>
        /// Created empty. GetTiersByNumTiers adds each account it finds, so its size grows with the
        /// distinct accounts checked.
        /// </summary>
        Dictionary<string, Tiers> DicoTiers { get { return CreateIfNull(ref _dicoTiers, () => new Dictionary<string, Tiers>()); } }

        /// <summary>
        /// Created empty and filled on demand by GetArticleByReference, one found article at a
        /// time.
        /// </summary>
        Dictionary<string, Article> DicoArticle { get { return CreateIfNull(ref _dicoArticle, () => new Dictionary<string, Article>()); } }

        /// <summary>
        /// Created empty and filled by GetCompteGeneralByNumCompte with found accounts only.
        /// </summary>
        Dictionary<string, CompteGeneral> DicoCompteGeneral { get { return CreateIfNull(ref _dicoCompteGeneral, () => new Dictionary<string, CompteGeneral>()); } }

        /// <summary>
        /// The sales and purchase caches come from two separate mapper calls. A null collection
        /// from either yields an empty dictionary, so every check on that side then throws.
        /// </summary>
        Dictionary<short, CategorieComptable> DicoCategorieComptableVente { get { return CreateIfNull(ref _dicoCategorieComptableVente, () => CreateAndFillDicoCatCompta(HelperHolder.CategorieComptableMapper.GetCategorieComptablesVente())); } }
        Dictionary<short, CategorieComptable> DicoCategorieComptableAchat { get { return CreateIfNull(ref _dicoCategorieComptableAchat, () => CreateAndFillDicoCatCompta(HelperHolder.CategorieComptableMapper.GetCategorieComptablesAchat())); } }

        /// <summary>
        /// Preloaded with every collaborator. GetCollaborateurById adds later finds from the mapper
        /// into this same dictionary.
        /// </summary>
        Dictionary<int, Collaborateur> DicoCollaborateur { get { return CreateIfNull(ref _dicoCollaborateur, CreateAndFillDicoCollaborateur); } }

        Dictionary<short, CategorieTarifaire> DicoCategorieTarifaire { get { return CreateIfNull(ref _dicoCategorieTarifaire, CreateAndFillDicoCategorieTarifaire); } }

        Dictionary<int, ModeleReglement> DicoModeleReglement { get { return CreateIfNull(ref _dicoModeleReglement, CreateAndFillDicoModeleReglement); } }

        Dictionary<int, Depot> DicoDepot { get { return CreateIfNull(ref _dicoDepot, CreateAndFillDicoDepot); } }

        Dictionary<short, Risque> DicoRisque { get { return CreateIfNull(ref _dicoRisque, CreateAndFillDicoRisque); } }

        /// <summary>
        /// Key is (stat.Id, stat.Intitule) from each loaded item. GetItemStatistique passes the
        /// family id in the first slot.
        /// </summary>
        Dictionary<Tuple<short, string>, Statistique> DicoStatistique { get { return CreateIfNull(ref _dicoStatistique, CreateAndFilleDicoStatistique); } }

        /// <summary>
        /// Key is (IdPlanAnalytique, Section) of each loaded account. Two accounts with the same
        /// pair would make the load throw.
        /// </summary>
        Dictionary<Tuple<short, string>, CompteAnalytique> DicoCompteAnalytique { get { return CreateIfNull(ref _dicoCompteAnalytique, CreateAndFilleDicoCompteAnalytique); } }

        Dictionary<short, Periodicite> DicoPeriodicite { get { return CreateIfNull(ref _dicoPeriodicite, CreateAndFillDicoPeriodicite); } }

        Dictionary<short, Devise> DicoDevise { get { return CreateIfNull(ref _dicoDevise, CreateAndFillDicoDevise); } }

        Dictionary<short, ModeExpedition> DicoModeExpedition { get { return CreateIfNull(ref _dicoModeExpedition, CreateAndFillDicoModeExpedition); } }

        Dictionary<short, ConditionLivraison> DicoConditionLivraison { get { return CreateIfNull(ref _dicoConditionLivraison, CreateAndFillDicoConditionLivraison); } }

        /// <summary>
        /// Preloaded from GetAll. GetParametreTiers later adds any type found only through
        /// GetNumerotationTiers.
        /// </summary>
        Dictionary<TypeTiers, ParametresTiers> DicoParametreTiers { get { return CreateIfNull(ref _dicoParametreParTypeTiers, CreateAndFillDicoParametreTiers); } }

        Dictionary<int, Calendrier> DicoCalendrier { get { return CreateIfNull(ref _dicoCalendrier, CreateAndFillDicoCalendrier); } }

        /// <summary>
        /// Static, so it is shared by all instances, and it is not reset by CompleteCleanProcess.
        /// </summary>
        static IReadOnlyCollection<TypeApplicationSage> _allTypeApplicationSage = new[] { TypeApplicationSage.Sage30, TypeApplicationSage.Sage50 };

        /// <summary>
        /// Created empty, unlike the preloaded reference tables.
        /// </summary>
        Dictionary<Tuple<Guid, TypeApplicationSage>, string> UserNameByGuidDico { get { return CreateIfNull(ref _userNameByGuidDico, () => new Dictionary<Tuple<Guid, TypeApplicationSage>, string>()); } }

        Dictionary<short, PlanAnalytique> DicoPlanAnalytique { get { return CreateIfNull(ref _dicoPlanAnalytique, CreateAndFillDicoPlanAnalytique); } }

        Dictionary<short, NiveauAnalyse> DicoNiveauAnalyse { get { return CreateIfNull(ref _dicoNiveauAnalyse, CreateAndFillNiveauAnalyse); } }

        Dictionary<short, UniteVente> DicoUniteVente { get { return CreateIfNull(ref _dicoUniteVente, CreateAndFillDicoUniteVente); } }

        /// <summary>
        /// Lazy creation on a field passed by ref. The first null test avoids the lock once the
        /// field is set. The second test, inside the lock, stops a thread that waited from
        /// replacing the dictionary another thread has just built. If createFunc throws, for
        /// instance when Add meets a duplicate Id, the field stays null and the next access retries
        /// the whole load.
        /// </summary>
        T CreateIfNull<T>(ref T t, Func<T> createFunc)
        {
            if (t == null)
            {
                lock (Locker)
                {
                    if (t == null)
                    {
                        t = createFunc();
                    }
                }
            }

            return t;
        }

        /// <summary>
        /// Rejects a null, empty or whitespace number, tries the cache, then falls back to
        /// TiersMapper.GetById. Only non-null results are stored, under the returned account's
        /// NumeroTiers. A number that does not exist is queried again on every call.
        /// </summary>
        Tiers GetTiersByNumTiers(string numeroTiers)
        {
            if (string.IsNullOrWhiteSpace(numeroTiers))
            {
                throw new ArgumentNullException("numeroTiers", "Le paramètre 'numeroTiers' est requis pour la recherche de tiers !");
            }

            Tiers tiers = null;

            if (!DicoTiers.TryGetValue(numeroTiers, out tiers))
            {
                tiers = HelperHolder.TiersMapper.GetById(numeroTiers);

                if (tiers != null)
                {
                    DicoTiers.Add(tiers.NumeroTiers, tiers);
                }
            }

            return tiers;
        }

        /// <summary>
        /// Récupère un article à partir de sa référence.
        /// </summary>
        /// <param name="reference"></param>
        /// <returns></returns>
        Article GetArticleByReference(string reference)
        {
            // Only null or empty is rejected here. A reference made of spaces reaches the
            // dictionary and then ArticleMapper.GetArticle.
            if (string.IsNullOrEmpty(reference))
            {
                throw new ArgumentNullException("reference", "Le paramètre 'reference' est requis pour la recherche d'article !");
            }

            Article article = null;

            // On a miss, the mapper result is stored under article.Reference, the value on the
            // returned record.
            if (!DicoArticle.TryGetValue(reference, out article))
            {
                article = HelperHolder.ArticleMapper.GetArticle(reference);

                if (article != null)
                {
                    DicoArticle.Add(article.Reference, article);
                }
            }

            return article;
        }

        /// <summary>
        /// Same cache-then-mapper pattern as the account lookup: blank input throws, and only found
        /// accounts are cached under their NumeroCompte.
        /// </summary>
        CompteGeneral GetCompteGeneralByNumCompte(string numeroCompte)
        {
            if (string.IsNullOrWhiteSpace(numeroCompte))
            {
                throw new ArgumentNullException("numeroCompte", "Le paramètre numeroCompte est requis pour la recherche de compte général !");
            }

            CompteGeneral compteGeneral = null;

            if (!DicoCompteGeneral.TryGetValue(numeroCompte, out compteGeneral))
            {
                compteGeneral = HelperHolder.CompteGeneralMapper.GetById( numeroCompte);

                if (compteGeneral != null)
                {
                    DicoCompteGeneral.Add(compteGeneral.NumeroCompte, compteGeneral);
                }
            }

            return compteGeneral;
        }

        /// <summary>
        /// Reading DicoParametreTiers first triggers the full load. The per-type mapper call runs
        /// only for a type absent from that load.
        /// </summary>
        ParametresTiers GetParametreTiers(TypeTiers typeTiers)
        {
            ParametresTiers pt = null;


            if (!DicoParametreTiers.TryGetValue(typeTiers, out pt))
            {
                pt = HelperHolder.ParametreTiersMapper.GetNumerotationTiers(typeTiers);

                if (pt != null)
                {
                    DicoParametreTiers.Add(pt.TypeTiers, pt);
                }
            }

            return pt;
        }

        /// <summary>
        /// Shared by the sales and purchase checks. When nomDomaine is blank, the domain part
        /// collapses to one space: id 4 gives "La catégorie comptable avec l'identifiant 4 n'existe
        /// pas !", while nomDomaine "vente" gives "La catégorie comptable de vente avec
        /// l'identifiant 4 n'existe pas !".
        /// </summary>
        CategorieComptable GetCategorieComptableThrowExceptionIfNotExists(Dictionary<short, CategorieComptable> dico, short idCategorieComptable, string nomDomaine, string errorMessage = null)
        {
            var categorieComptable = GetCategorieComptableById(idCategorieComptable, dico);
            if (categorieComptable == null)
            {
                if (string.IsNullOrWhiteSpace(errorMessage))
                {
                    string domaine = (string.IsNullOrWhiteSpace(nomDomaine) ? " " : " de " + nomDomaine + " ");
                    errorMessage = string.Format("La catégorie comptable{0}avec l'identifiant {1} n'existe pas !", domaine, idCategorieComptable);
                }
                throw new ArgumentException(errorMessage);
            }

            return categorieComptable;
        }

        /// <summary>
        /// A pure dictionary read with no mapper fallback. A null dictionary throws
        /// ArgumentNullException, and a missing id returns null.
        /// </summary>
        static CategorieComptable GetCategorieComptableById(short id, Dictionary<short, CategorieComptable> dico)
        {
            if (dico == null)
            {
                throw new ArgumentNullException("dico", "Problème dans la recheche de categorie comptable par son id");
            }

            CategorieComptable cat = null;

            dico.TryGetValue(id, out cat);

            return cat;
        }


        /// <summary>
        /// Skips null entries. Two parameter sets with the same TypeTiers make Add throw, which
        /// leaves the cache null for a retry on the next access.
        /// </summary>
        Dictionary<TypeTiers, ParametresTiers> CreateAndFillDicoParametreTiers()
        {
            Dictionary<TypeTiers, ParametresTiers> dicoParametreTiers = new Dictionary<TypeTiers, ParametresTiers>();
            foreach (ParametresTiers parametresTiers in HelperHolder.ParametreTiersMapper.GetAll())
            {
                if (parametresTiers != null)
                {
                    dicoParametreTiers.Add(parametresTiers.TypeTiers, parametresTiers);
                }

            }

            return dicoParametreTiers;
        }

        /// <summary>
        /// A null collection gives an empty dictionary rather than an error, so later lookups
        /// simply miss. A duplicate category Id makes Add throw ArgumentException.
        /// </summary>
        Dictionary<short, CategorieComptable> CreateAndFillDicoCatCompta( IEnumerable<CategorieComptable> collection)
        {
            Dictionary<short, CategorieComptable> dicoCateCompta = new Dictionary<short, CategorieComptable>();
            if (collection != null)
            {
                foreach (CategorieComptable categorieComptable in collection)
                {
                    dicoCateCompta.Add(categorieComptable.Id, categorieComptable);
                }
            }

            return dicoCateCompta;
        }

        /// <summary>
        /// Loads every collaborator in one mapper call. A duplicate Id makes Add throw, and
        /// CreateIfNull then leaves the cache unset.
        /// </summary>
        Dictionary<int, Collaborateur> CreateAndFillDicoCollaborateur()
        {
            Dictionary<int, Collaborateur> dicoCollaborateur = new Dictionary<int, Collaborateur>();
            foreach (Collaborateur collaborateur in HelperHolder.CollaborateurMapper.GetAll())
            {
                dicoCollaborateur.Add(collaborateur.Id, collaborateur);
            }

            return dicoCollaborateur;
        }

        /// <summary>
        /// A null list from the mapper yields an empty dictionary. Each entry is keyed by its short
        /// Id.
        /// </summary>
        Dictionary<short, CategorieTarifaire> CreateAndFillDicoCategorieTarifaire()
        {
            Dictionary<short, CategorieTarifaire> dicoCateTari = new Dictionary<short, CategorieTarifaire>();
            var collection = HelperHolder.CategorieTarifaireMapper.GetList();
            if (collection != null)
            {
                foreach (CategorieTarifaire categorieTarifaire in collection)
                {
                    dicoCateTari.Add(categorieTarifaire.Id, categorieTarifaire);
                }
            }

            return dicoCateTari;
        }

        /// <summary>
        /// Same pattern as the other fully loaded tables: a null list gives an empty dictionary,
        /// and entries are keyed by Id.
        /// </summary>
        Dictionary<int, ModeleReglement> CreateAndFillDicoModeleReglement()
        {
            Dictionary<int, ModeleReglement> dicoMR = new Dictionary<int, ModeleReglement>();
            var collection = HelperHolder.ModeleReglementMapper.GetList();
            if (collection != null)
            {
                foreach (ModeleReglement modeleReglement in collection)
                {
                    dicoMR.Add(modeleReglement.Id, modeleReglement);
                }
            }

            return dicoMR;

        }

        /// <summary>
        /// Depots are keyed by their int Id. A null list leaves the dictionary empty, so every
        /// depot check throws.
        /// </summary>
        Dictionary<int, Depot> CreateAndFillDicoDepot()
        {
            Dictionary<int, Depot> dicoDepot = new Dictionary<int, Depot>();
            var collection = HelperHolder.StockMapper.GetListDepot();
            if (collection != null)
            {
                foreach (Depot depot in collection)
                {
                    dicoDepot.Add(depot.Id, depot);
                }
            }

            return dicoDepot;


        }

        /// <summary>
        /// A null list yields an empty dictionary. Each risk is keyed by its short Id.
        /// </summary>
        Dictionary<short, Risque> CreateAndFillDicoRisque()
        {
            Dictionary<short, Risque> dicoRisque = new Dictionary<short, Risque>();
            var collection = HelperHolder.RisqueMapper.GetList();
            if (collection != null)
            {
                foreach (Risque risque in collection)
                {
                    dicoRisque.Add(risque.Id, risque);
                }
            }

            return dicoRisque;
        }

        /// <summary>
        /// Builds the composite (Id, Intitule) key for each item. Items sharing both parts would
        /// make Add throw.
        /// </summary>
        Dictionary<Tuple<short, string>, Statistique> CreateAndFilleDicoStatistique()
        {
            Dictionary<Tuple<short, string>, Statistique> dicoStatistique = new Dictionary<Tuple<short, string>, Statistique>();
            var collection = HelperHolder.StatistiqueMapper.GetList();
            if (collection != null)
            {
                foreach (Statistique stat in collection)
                {
                    dicoStatistique.Add(new Tuple<short, string>(stat.Id, stat.Intitule), stat);
                }
            }

            return dicoStatistique;
        }

        /// <summary>
        /// Builds the composite (IdPlanAnalytique, Section) key for each loaded account.
        /// </summary>
        Dictionary<Tuple<short, string>, CompteAnalytique> CreateAndFilleDicoCompteAnalytique()
        {
            Dictionary<Tuple<short, string>, CompteAnalytique> dicoCompteAnalytique = new Dictionary<Tuple<short, string>, CompteAnalytique>();
            var collection = HelperHolder.CompteAnalytiqueMapper.GetList();
            if (collection != null)
            {
                foreach (CompteAnalytique cpt in collection)
                {
                    dicoCompteAnalytique.Add(new Tuple<short, string>(cpt.IdPlanAnalytique, cpt.Section), cpt);
                }
            }

            return dicoCompteAnalytique;
        }

        /// <summary>
        /// A null list yields an empty dictionary, and each entry is keyed by Id.
        /// </summary>
        Dictionary<short, Periodicite> CreateAndFillDicoPeriodicite()
        {
            Dictionary<short, Periodicite> dicoPeriodicite = new Dictionary<short, Periodicite>();
            var collection = HelperHolder.PeriodiciteMapper.GetList();
            if (collection != null)
            {
                foreach (Periodicite periodicite in collection)
                {
                    dicoPeriodicite.Add(periodicite.Id, periodicite);
                }
            }

            return dicoPeriodicite;
        }

        /// <summary>
        /// Skips null currencies as well as a null list, so neither adds an entry.
        /// </summary>
        Dictionary<short, Devise> CreateAndFillDicoDevise()
        {
            Dictionary<short, Devise> dicoDevise = new Dictionary<short, Devise>();
            var collection = HelperHolder.DeviseMapper.GetList();
            if (collection != null)
            {
                foreach (Devise devise in collection)
                {
                    if (devise != null)
                    {
                        dicoDevise.Add(devise.Id, devise);
                    }
                }
            }

            return dicoDevise;
        }

        /// <summary>
        /// Iterates GetAll directly with no null test on the collection. GetModeExpeditionById can
        /// still find later records through the mapper.
        /// </summary>
        Dictionary<short, ModeExpedition> CreateAndFillDicoModeExpedition()
        {
            Dictionary<short, ModeExpedition> dicoModeExp = new Dictionary<short, ModeExpedition>();
            foreach (ModeExpedition modeExp in HelperHolder.ModeExpeditionMapper.GetAll())
            {
                dicoModeExp.Add(modeExp.Id, modeExp);
            }

            return dicoModeExp;
        }

        /// <summary>
        /// Iterates GetList directly. Records missing here are still reachable through the
        /// GetByIndice fallback in GetConditionLivraisonByIndice.
        /// </summary>
        Dictionary<short, ConditionLivraison> CreateAndFillDicoConditionLivraison()
        {
            Dictionary<short, ConditionLivraison> dicoCondLiv = new Dictionary<short, ConditionLivraison>();
            foreach (ConditionLivraison condliv in HelperHolder.ConditionLivraisonMapper.GetList())
            {
                dicoCondLiv.Add(condliv.Id, condliv);
            }

            return dicoCondLiv;
        }

        /// <summary>
        /// Skips null entries before keying by Id.
        /// </summary>
        Dictionary<int, Calendrier> CreateAndFillDicoCalendrier()
        {
            Dictionary<int, Calendrier> dicoCal = new Dictionary<int, Calendrier>();
            foreach (Calendrier calendrier in HelperHolder.CalendrierMapper.GetAll())
            {
                if (calendrier != null)
                {
                    dicoCal.Add(calendrier.Id, calendrier);
                }
            }

            return dicoCal;
        }

        /// <summary>
        /// Null entries are skipped. Each plan is keyed by its short Id.
        /// </summary>
        Dictionary<short, PlanAnalytique> CreateAndFillDicoPlanAnalytique()
        {
            Dictionary<short, PlanAnalytique> dicoPlanAnalytique = new Dictionary<short, PlanAnalytique>();
            foreach (PlanAnalytique calendrier in HelperHolder.PlanAnalytiqueMapper.GetAll())
            {
                if (calendrier != null)
                {
                    dicoPlanAnalytique.Add(calendrier.Id, calendrier);
                }
            }

            return dicoPlanAnalytique;
        }

        /// <summary>
        /// Null entries are skipped, and the rest are keyed by Id.
        /// </summary>
        Dictionary<short, NiveauAnalyse> CreateAndFillNiveauAnalyse()
        {
            Dictionary<short, NiveauAnalyse> dicoNivAnalyse = new Dictionary<short, NiveauAnalyse>();
            foreach (NiveauAnalyse nivAn in HelperHolder.NiveauAnalyseMapper.GetList())
            {
                if (nivAn != null)
                {
                    dicoNivAnalyse.Add(nivAn.Id, nivAn);
                }
            }

            return dicoNivAnalyse;
        }

        /// <summary>
        /// Null entries are skipped, and each unit is keyed by its short Id.
        /// </summary>
        Dictionary<short, UniteVente> CreateAndFillDicoUniteVente()
        {
            Dictionary<short, UniteVente> dicoUniteVente = new Dictionary<short, UniteVente>();
            foreach (UniteVente uniteVente in HelperHolder.UniteVenteMapper.GetUniteVenteList())
            {
                if (uniteVente != null)
                {
                    dicoUniteVente.Add(uniteVente.Id, uniteVente);
                }
            }

            return dicoUniteVente;
        }

        /// <summary>
        /// Reading DicoCollaborateur loads every collaborator. A miss then tries GetById and stores
        /// any hit under its Id, without taking Locker.
        /// </summary>
        Collaborateur GetCollaborateurById(int idCollaborateur)
        {
            Collaborateur collaborateur = null;

            if (!DicoCollaborateur.TryGetValue(idCollaborateur, out collaborateur))
            {
                collaborateur = HelperHolder.CollaborateurMapper.GetById(idCollaborateur);

                if (collaborateur != null)
                {
                    DicoCollaborateur.Add(collaborateur.Id, collaborateur);
                }
            }
            return collaborateur;
        }

        /// <summary>
        /// Cache first, then ModeExpeditionMapper.GetById. A hit is added to the preloaded
        /// dictionary, so the next lookup for that id stays in memory.
        /// </summary>
        ModeExpedition GetModeExpeditionById(short idModeExpedition)
        {
            ModeExpedition expedition = null;

            if (!DicoModeExpedition.TryGetValue(idModeExpedition, out expedition))
            {
                expedition = HelperHolder.ModeExpeditionMapper.GetById(idModeExpedition);

                if (expedition != null)
                {
                    DicoModeExpedition.Add(expedition.Id, expedition);
                }
            }
            return expedition;
        }

        /// <summary>
        /// Same two-step lookup, using the mapper's GetByIndice and caching the result under the
        /// record's Id.
        /// </summary>
        ConditionLivraison GetConditionLivraisonByIndice(short idConditionLivraison)
        {
            ConditionLivraison conditionLivraison = null;

            if (!DicoConditionLivraison.TryGetValue(idConditionLivraison, out conditionLivraison))
            {
                conditionLivraison = HelperHolder.ConditionLivraisonMapper.GetByIndice(idConditionLivraison);

                if (conditionLivraison != null)
                {
                    DicoConditionLivraison.Add(conditionLivraison.Id, conditionLivraison);
                }
            }
            return conditionLivraison;
        }

        /// <summary>
        /// TryGetValue leaves the out variable null on a miss, so a missing id returns null without
        /// any mapper call.
        /// </summary>
        ModeleReglement GetModeleReglementById(int idModeleReglement)
        {
            ModeleReglement modeleReglement = null;

            DicoModeleReglement.TryGetValue(idModeleReglement, out modeleReglement);

            return modeleReglement;
        }


        /// <summary>
        /// Plain dictionary read: null on miss, and no fallback to StockMapper.
        /// </summary>
        Depot GetDepotById(int idDepot)
        {
            Depot modeleReglement = null;

            DicoDepot.TryGetValue(idDepot, out modeleReglement);

            return modeleReglement;
        }

        /// <summary>
        /// Reads only the preloaded risks.
        /// </summary>
        Risque GetRisqueById(short idRisque)
        {
            Risque risque = null;

            DicoRisque.TryGetValue(idRisque, out risque);

            return risque;
        }

        /// <summary>
        /// Reads only the preloaded periodicities.
        /// </summary>
        Periodicite GetPeriodiciteById(short idPeriodicite)
        {
            Periodicite periodicite = null;

            DicoPeriodicite.TryGetValue(idPeriodicite, out periodicite);

            return periodicite;
        }

        /// <summary>
        /// The only entity lookup here with no cache at all. Each call queries the mapper.
        /// </summary>
        FamilleStatistique GetFamilleStatistique(int idFamilleStatistique)
        {
            return HelperHolder.FamilleStatistiqueMapper.GetFamilleStatistique(idFamilleStatistique);
        }

        /// <summary>
        /// Builds a fresh tuple per call. Tuple equality compares components by value, so it
        /// matches the key built at load time.
        /// </summary>
        Statistique GetItemStatistique(short idFamilleStatistique, string intituleItem)
        {
            Statistique item = null;

            DicoStatistique.TryGetValue(new Tuple<short, string>(idFamilleStatistique, intituleItem), out item);

            return item;
        }

        /// <summary>
        /// Uses the same composite key as the load. An exact-case section number is required.
        /// </summary>
        CompteAnalytique GetItemCompteAnalytique(short idPlanAnalytique, string numSectionAnalytique)
        {
            CompteAnalytique sa = null;

            DicoCompteAnalytique.TryGetValue(new Tuple<short, string>(idPlanAnalytique, numSectionAnalytique), out sa);

            return sa;
        }

        /// <summary>
        /// TryGetValue sets pa to null on a miss, so it needs no initializer.
        /// </summary>
        PlanAnalytique GetItemPlanAnalytique(short idPlanAnalytique)
        {
            PlanAnalytique pa;

            DicoPlanAnalytique.TryGetValue(idPlanAnalytique, out pa);

            return pa;
        }

        /// <summary>
        /// Currency read with no fallback, returning null on miss.
        /// </summary>
        Devise GetDeviseById(short idDevise)
        {
            Devise item = null;

            DicoDevise.TryGetValue(idDevise, out item);

            return item;
        }

        /// <summary>
        /// Calendar read by int Id, returning null on miss.
        /// </summary>
        Calendrier GetCalendrierById(int idCalendrier)
        {
            Calendrier item = null;

            DicoCalendrier.TryGetValue(idCalendrier, out item);

            return item;
        }

        /// <summary>
        /// Price category read with no fallback, returning null on miss.
        /// </summary>
        CategorieTarifaire GetCategorieTarifaireById(short idCategorieTarifaire)
        {
            CategorieTarifaire cateTarifaire = null;

            DicoCategorieTarifaire.TryGetValue(idCategorieTarifaire, out cateTarifaire);

            return cateTarifaire;
        }

        /// <summary>
        /// Analysis level read with no fallback, returning null on miss.
        /// </summary>
        NiveauAnalyse GetNiveauAnalyseById(short idNiveauAnalyse)
        {
            NiveauAnalyse cateTarifaire = null;

            DicoNiveauAnalyse.TryGetValue(idNiveauAnalyse, out cateTarifaire);

            return cateTarifaire;
        }

        /// <summary>
        /// Sales unit read with no fallback, returning null on miss.
        /// </summary>
        UniteVente GetUniteVenteById(short idUniteVente)
        {
            UniteVente cateTarifaire = null;

            DicoUniteVente.TryGetValue(idUniteVente, out cateTarifaire);

            return cateTarifaire;
        }

        /// <summary>
        /// Runs the base clean first, then clears and nulls every cache field. The next property
        /// read rebuilds each one through CreateIfNull, so data changed since the first load
        /// becomes visible.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            base.CompleteCleanProcess();
            ClearAndNull(ref _dicoCalendrier);
            ClearAndNull(ref _dicoCategorieComptableAchat);
            ClearAndNull(ref _dicoCategorieComptableCollectionByDomaine);
            ClearAndNull(ref _dicoCategorieComptableVente);
            ClearAndNull(ref _dicoCategorieTarifaire);
            ClearAndNull(ref _dicoCollaborateur);
            ClearAndNull(ref _dicoCompteAnalytique);
            ClearAndNull(ref _dicoCompteGeneral);
            ClearAndNull(ref _dicoConditionLivraison);
            ClearAndNull(ref _dicoDepot);
            ClearAndNull(ref _dicoDevise);
            ClearAndNull(ref _dicoModeExpedition);
            ClearAndNull(ref _dicoModeleReglement);
            ClearAndNull(ref _dicoNiveauAnalyse);
            ClearAndNull(ref _dicoParametreParTypeTiers);
            ClearAndNull(ref _dicoPeriodicite);
            ClearAndNull(ref _dicoPlanAnalytique);
            ClearAndNull(ref _dicoRisque);
            ClearAndNull(ref _dicoStatistique);
            ClearAndNull(ref _dicoTiers);
            ClearAndNull(ref _dicoArticle);
            ClearAndNull(ref _userNameByGuidDico);
            ClearAndNull(ref _dicoUniteVente);
        }

        /// <summary>
        /// Clear empties the dictionary for any other holder of the same reference, and nulling the
        /// field makes the next property access build a new one. The null-conditional call skips
        /// fields that were never built.
        /// </summary>
        static void ClearAndNull<T>(ref T t) where T: class, IDictionary
        {
            t?.Clear();
            t = null;
        }
    }
}
