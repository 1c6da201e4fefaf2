/*
 * Checks, normalizes and converts accounting entries (Ecriture) and their analytic lines
 * (EcritureAnalytique) to and from F_ECRITUREC and F_ECRITUREA rows, using the Sage manager and
 * repositories. Reference data (taxes, general accounts, journals, free fields, currencies,
 * analytic plans and accounts, fiscal periods) is loaded on first read and kept in private fields
 * until CompleteCleanProcess clears them. CheckInfoPieceComptableList is the main validation path:
 * it upper-cases each piece, checks it against that data, fills derived amounts and accounts, and
 * verifies balance. Other members compute piece numbers, lettering letters and closure numbers
 * with SQL, create or lock F_JMOUV rows, and reload entry ids from cbMarq.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria
{
    /// <summary>
    /// Classe assistant pour la manipulation des <see cref="Ecriture"/>
    /// </summary>
    internal class EcritureHelper : AbstractSageManagerable
    {
        // Cache      
        #region +-+-+-+-+ Cache +-+-+-+-+

        private IList<Taxe> _listTaxes;

        /// <summary>
        /// Keyed by NumeroCompte with the default ordinal, case-sensitive comparer, so a lookup
        /// only matches a number written in the same case. The validation path upper-cases entry
        /// account numbers in PreTraitementEcritures before any lookup.
        /// </summary>
        private Dictionary<string, CompteGeneral> _dicoCompteGeneral;

        private Dictionary<string, Journal> _dicoJournal;

        private IList<InfoLibre> _listInfoLibres;

        private IEnumerable<Devise> _deviseCollection;

        private IEnumerable<PlanAnalytique> _planAnalytiqueCollection;

        /// <summary>
        /// The composite key compares the section case-insensitively, so a section typed in another
        /// case still finds its analytic account in CheckPlansSectionsAnalytiques.
        /// </summary>
        private Dictionary<CompteAnalytiqueKey, CompteAnalytique> _dicoCompteAnalytique;

        #endregion


        #region #-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-# Fields #-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#

        /// <summary>
        /// Holds only the accounting application type. GetNomUtilisateurByCbCreationUser passes it
        /// to the user cache when it resolves creator names.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;


        /// <summary>
        /// Filled by PeriodeCollection and read through GetExerciceByDate. CompleteCleanProcess
        /// sets it back to null, so a later read reloads the exercises.
        /// </summary>
        private IEnumerable<Periode> _periodeCollection;

        /// <summary>
        /// Created once by UserCacheHelper. CompleteCleanProcess does not reset it, so it outlives
        /// the reference-data caches.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        // Valeurs minimum pour les dates de Sql Server
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        // Valeur du chmaps CbModification lors de l'insertion 
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        #endregion


        #region #-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#

        /// <summary>
        /// Only the application type list is set here. Every other cache starts as null and is
        /// filled by its property on first read.
        /// </summary>
        public EcritureHelper(ISageManager manager)
            : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>() { TypeApplicationSage.Comptabilite };
        }

        #endregion

        #region #-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#-#

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        /// <summary>
        /// Loaded once from TaxeManager on the first read. Later reads return the same list until
        /// CompleteCleanProcess nulls the field. Map reads it to derive TA_Provenance, and
        /// CheckTaxes reads it to validate tax codes.
        /// </summary>
        internal IList<Taxe> ListTaxes
        {
            get
            {
                if (_listTaxes == null)
                {
                    _listTaxes = Manager.Maestria.TaxeManager.GetList();
                }
                return _listTaxes;
            }
        }


        /// <summary>
        /// Builds a new list from the dictionary values on every read, loading the dictionary first
        /// if needed. Callers can enumerate it without touching the cached dictionary.
        /// </summary>
        internal IList<CompteGeneral> ListComptesGeneraux
        {
            get { return DicoCompteGeneral.Values.ToList(); }
        }

        /// <summary>
        /// Built on first read with ToDictionary, which throws ArgumentException if two general
        /// accounts share a NumeroCompte. Both the piece validation and the analytic checks share
        /// this one instance.
        /// </summary>
        internal IReadOnlyDictionary<string, CompteGeneral> DicoCompteGeneral
        {
            get
            {
                if (_dicoCompteGeneral == null)
                {
                    _dicoCompteGeneral = Manager.Maestria.CompteGeneralManager.GetList().ToDictionary(o => o.NumeroCompte, o => o);
                }
                return _dicoCompteGeneral;
            }
        }

        /// <summary>
        /// Keyed by CodeJournal. InitializeNumPiece, GetJournauxThrowExceptionIfNotFound and
        /// CheckPresenceVentilationAnalytiquePlanObligatoire read it. A duplicate code makes
        /// ToDictionary throw on the first read.
        /// </summary>
        internal IReadOnlyDictionary<string, Journal> DicoJournal
        {
            get
            {
                if (_dicoJournal == null)
                {
                    _dicoJournal = Manager.Maestria.JournalManager.GetList().ToDictionary(o => o.CodeJournal, o => o);
                }
                return _dicoJournal;
            }
        }


        /// <summary>
        /// Free-field definitions for entries, passed to InfoLibreHelper by CheckInfosLibres.
        /// CheckInfosLibresUpdate asks the manager again instead of using this cache.
        /// </summary>
        private IList<InfoLibre> ListInfoLibres
        {
            get
            {
                if (_listInfoLibres == null)
                {
                    _listInfoLibres = Manager.InfoLibreManager.GetInfosLibresEcriture();
                }
                return _listInfoLibres;
            }
        }


        /// <summary>
        /// Read by the checks for mandatory plans and by the plan and section validation. Reads
        /// after the first one reuse the same collection.
        /// </summary>
        private IEnumerable<PlanAnalytique> PlanAnalytiqueList
        {
            get
            {
                if (_planAnalytiqueCollection == null)
                {
                    _planAnalytiqueCollection = Manager.Maestria.PlanAnalytiqueManager.GetList();
                }
                return _planAnalytiqueCollection;
            }
        }

        /// <summary>
        /// Built once from every analytic account. Its key is the account's plan id together with
        /// its section, so the same section code can exist in several plans.
        /// </summary>
        private IReadOnlyDictionary<CompteAnalytiqueKey, CompteAnalytique> DicoCompteAnalytique
        {
            get
            {
                if (_dicoCompteAnalytique == null)
                {
                    _dicoCompteAnalytique = Manager.Maestria.CompteAnalytiqueManager.GetList().ToDictionary(o => new CompteAnalytiqueKey(o.IdPlanAnalytique, o.Section), o => o);
                }
                return _dicoCompteAnalytique;
            }
        }


        /// <summary>
        /// Exercises come from DossierManager. GetExerciceByDate picks the first one whose
        /// Debut..Fin range contains a date, bounds included.
        /// </summary>
        private IEnumerable<Periode> PeriodeCollection
        {
            get
            {
                if (_periodeCollection == null)
                {
                    _periodeCollection = Manager.CommonManager.DossierManager.GetExercices();
                }
                return _periodeCollection;
            }
        }

        /// <summary>
        /// Read by CheckDevises and by CheckOrInitialize, which takes the currency rate when an
        /// entry has no valid parity.
        /// </summary>
        private IEnumerable<Devise> DeviseCollection
        {
            get
            {
                if (_deviseCollection == null)
                {
                    _deviseCollection = Manager.CommonManager.DeviseManager.GetList();
                }
                return _deviseCollection;
            }
        }

        /// <summary>
        /// Built through GlobalFactory on the first read and kept afterwards.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        #endregion


        /// <summary>
        /// Cette méthode vérifie les écritures d'une pièce comptable en lecture seule (pas de modification possible)
        /// </summary>
        /// <param name="pieceComptableList"></param>
        internal void CheckInfoPieceComptableList(List<List<Ecriture>> pieceComptableList)
        {
            // Vérification  que toutes les écritures ont le mêmes propriétés
            foreach (var pieceComptable in pieceComptableList)
            {
                // Pré traitement
                PreTraitementEcritures(pieceComptable);

                // First throws InvalidOperationException on an empty piece. Each following rule
                // compares every entry with this first one, after PreTraitementEcritures has
                // upper-cased the codes.
                var firstEcriture = pieceComptable.First();

                // Vérification du code journal
                if (pieceComptable.Any(o => o.CodeJournal != firstEcriture.CodeJournal))
                {
                    throw new System.ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même code journal !");
                }

                // Vérification du mois de la pièce
                var jmDate = firstEcriture.DateEcriture.GetStartOfMonth();
                // Only year and month matter. Entries on the 3rd and the 28th of the same month
                // pass; the last day of one month and the first day of the next one fail.
                if (pieceComptable.Any(o => o.DateEcriture.GetStartOfMonth() != jmDate))
                {
                    throw new System.ArgumentException("Toutes les écriture d'une pièce comptable doivent avoir le même mois !");
                }

                // Vérification du même numéro de pièce
                if (pieceComptable.Any(o => o.NumeroPiece != firstEcriture.NumeroPiece))
                {
                    throw new System.ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même numéro de pièce !");
                }
            }

            // Test d'exception sur CG
            IReadOnlyDictionary<string, CompteGeneral> dicoComptesGenerauxDB = DicoCompteGeneral;
            // Entries with an empty or null account are skipped here, because only the tiers was
            // given. CheckOrInitialize later fills their account from the tiers' collective
            // account.
            GetComptesGenerauxThrowExceptionIfNotFound(
                pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneral)).Distinct().ToList(),
                dicoComptesGenerauxDB
                );
            // Counterpart accounts go through the same lookup against the same cached dictionary.
            // A null or empty counterpart is allowed.
            GetComptesGenerauxThrowExceptionIfNotFound(
                pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneralContrepartie)).Distinct().ToList(),
                dicoComptesGenerauxDB);

            // Test d'exception Tiers
            List<string> numTiersCollection =
                pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiers)).Distinct().ToList();
            // Tiers and counterpart tiers are merged and deduplicated, so CheckTiers sends one
            // query for all the pieces.
            List<string> numTiersContrepartieCollection =
                pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiersContrepartie)).Distinct().ToList();
            numTiersCollection.AddRange(numTiersContrepartieCollection);
            numTiersCollection = numTiersCollection.Distinct().ToList();
            // The returned tiers are kept for CheckOrInitialize, which reads their CompteCollectif
            // to fill missing general accounts.
            var tiersValidCollection = CheckTiers(numTiersCollection);

            // Test d'exception Code Taxes
            var codeTaxeCollection =
                pieceComptableList.SelectMany(o => o.Select(p => p.CodeTaxe)).Distinct().ToList();
            // Codes were upper-cased by PreTraitementEcritures, and CheckTaxes compares them with
            // Equals, which is case-sensitive.
            CheckTaxes(codeTaxeCollection);

            // Test d'exception sur les devises
            List<short> idDeviseCollection =
               pieceComptableList.SelectMany(o => o.Select(p => p.IdDevise)).Distinct().ToList();
            // Ids of zero or less are ignored by CheckDevises. PreTraitementEcritures has already
            // turned negative ids into 0.
            CheckDevises(idDeviseCollection);

            // Vérification des champs DateEcheance, IdReglement
            CheckOrInitializeIdReglementDateEcheance(pieceComptableList, dicoComptesGenerauxDB);

            // Test d'exception sur les modes de règlements
            List<short> idReglementCollection =
                pieceComptableList.SelectMany(o => o.Select(p => p.IdReglement)).Distinct().ToList();
            // Runs after CheckOrInitializeIdReglementDateEcheance, which resets IdReglement to 0
            // on accounts that do not use due dates. Those ids are therefore no longer checked
            // here.
            CheckReglements(idReglementCollection);

            // Vérification des informations libres
            var infosCollection = pieceComptableList.SelectMany(o => o.Where(p => p.InfosLibres != null).SelectMany(q => q.InfosLibres)).ToList();
            // Free fields of every entry are flattened into one list; entries whose InfosLibres is
            // null add nothing.
            CheckInfosLibres(infosCollection);

            // Test d'exercice valide et non cloturé

            var dateList = pieceComptableList.SelectMany(o => o.Select(p => p.DateEcriture)).Distinct().OrderBy(p => p).ToList();
            // Only the earliest distinct date is checked here. When there are several dates, the
            // latest is checked as well. Dates in between are not checked one by one.
            CheckExercice(dateList.First());
            // With one distinct date, First and Last are the same value, so the second check is
            // skipped.
            if (dateList.Count > 1)
            {
                CheckExercice(dateList.Last());
            }


            // Vérification si journaux existent
            var codeJournalCollection =
                pieceComptableList.SelectMany(o => o.Select(p => p.CodeJournal)).Distinct().ToList();
            // After the journals are known to exist, the remaining steps run in a fixed order. The
            // in-use check and the period closure checks come first. CheckOrInitialize then fills
            // Montant and missing general accounts, which CheckEquilibre and
            // CheckCompteTiersRequis depend on.
            GetJournauxThrowExceptionIfNotFound(codeJournalCollection);

            // Vérification qu'un utilisateur n'est pas entrain de faire une saisie sur un des journaux concernés
            CheckJournalEnCoursUtilisation(pieceComptableList);

            // Vérification de la clôture des périodes
            CheckCloturePeriodes(pieceComptableList);

            // Vérification des montants : 
            // 1, si dévise avec montant devise, alors caluls les autres montants
            // 2, si ! devise alors montant devise = montant
            CheckOrInitialize(pieceComptableList, tiersValidCollection);

            // Vérification de l'équilibre            
            CheckEquilibre(pieceComptableList);

            // Vérification d'au moins un tiers si compte général demande tiers
            CheckCompteTiersRequis(pieceComptableList);
        }


        /// <summary>
        /// Cette méthode vérifie que les comptes généraux utilisés dans un lot d'ecritures requiert ou non un numéro de compte tiers
        /// </summary>
        /// <param name="pieceComptableList"></param>
        private void CheckCompteTiersRequis(IEnumerable<IEnumerable<Ecriture>> pieceComptableList)
        {
            // Flattens every piece so the rule is checked over the whole batch at once.
            var allEcritures = pieceComptableList.SelectMany(o => o);                   // On selectionne toutes les écritures

            // Reads the cached accounts, so no query runs here.
            var comptesGenerauxCollectionSaisieTiersRequise = ListComptesGeneraux.Where(o => o.SaisirCompteTiers == true); // On selectionne les compte généraux qui demandent un compte tiers

            // The inner join keeps only entries whose account requires a tiers. Entries whose
            // NumeroTiers is null, empty or white space are then kept as offenders.
            var ecritureCollectionWithComptesGenerauxTiersRequis = allEcritures.Join(
                comptesGenerauxCollectionSaisieTiersRequise,
                ec => ec.CompteGeneral,
                compteG => compteG.NumeroCompte,
                (ec, compteG) => ec).Where(o => string.IsNullOrWhiteSpace(o.NumeroTiers));  // On selectionne les écritures qui utilisent un des comptes généraux demandant un compte tiers SANS spécifier de compte tiers

            // Each offending account is named once in the message, however many entries use it.
            var cptGenerauxRequerantTiersList =
                ecritureCollectionWithComptesGenerauxTiersRequis.Select(o => o.CompteGeneral).Distinct();            // On selectionne les comptes généraux ()

            // Count() runs the deferred join query. Any offender aborts the whole batch.
            if (cptGenerauxRequerantTiersList.Count() > 0)
            {
                throw new System.ArgumentException(string.Format("Des écritures utilisent un des comptes généraux requérant un compte tiers sans définir la propriété 'NumeroTiers' ! [comptes généraux : {0}]",
                    string.Join(",", cptGenerauxRequerantTiersList)));
            }
        }

        /// <summary>
        /// Cette méthode vérifie les écritures et leurs lettrages, dates de clotures, exercice d'appartenance, équilibre... afin de procéder au lettrage
        /// NE PAS UTILISER cette méthode pour valider des écritures VIA CreateUpdateDelete()
        /// </summary>
        /// <param name="ecritures"></param>
        /// <returns></returns>
        internal List<Ecriture> CheckTraitementInfoEcritureLettrage(List<Ecriture> ecritures)
        {
            // Reused for each entry in the loop. The journal code is upper-cased so that journals
            // written in different cases share one group.
            string codeJournal;
            DateTime date;

            // chargement de chaque écriture, vérification + recherche du journal dans un dico
            Dictionary<string, Dictionary<DateTime, List<Ecriture>>> dicoJournauxDate = new Dictionary<string, Dictionary<DateTime, List<Ecriture>>>();
            // The three dictionaries act as sets. Their key counts are checked after the loop: at
            // most one general account, one tiers and one exercise.
            Dictionary<string, bool> dicoComptes = new Dictionary<string, bool>();
            Dictionary<string, bool> dicoTiers = new Dictionary<string, bool>();
            Dictionary<Periode, bool> dicoPeriodes = new Dictionary<Periode, bool>();

            // Exercises come straight from DossierManager on every call, not from the cached
            // PeriodeCollection.
            IList<Periode> periodeList = Manager.CommonManager.DossierManager.GetExercices();

            List<Ecriture> ListEcriture = new List<Ecriture>();
            foreach (var item in ecritures)
            {
                // Each entry is reloaded by Id, so only the Id of the input matters. The method
                // returns the stored versions, not the objects it was given.
                Ecriture ecriture = Manager.Maestria.EcritureManager.GetEcriture(item.Id, false);
                if (ecriture == null)
                {
                    throw new Exception(String.Format("L'écriture '{0}' n'existe pas !", item.Id));
                }
                // An entry that is already lettered aborts the whole call, so a batch is never
                // partly re-lettered.
                if (ecriture.EstLettree)
                {
                    throw new Exception(String.Format("L'écriture '{0}' est déjà lettrée !", item.Id));
                }
                ListEcriture.Add(ecriture);

                // The key groups entries by upper-cased journal and by month start. The balance
                // loop and the closure checks below read this grouping.
                codeJournal = ecriture.CodeJournal.ToUpperIgnoreNull();
                date = ecriture.DateEcriture.GetStartOfMonth();

                if (!dicoJournauxDate.ContainsKey(codeJournal))
                {
                    dicoJournauxDate.Add(codeJournal, new Dictionary<DateTime, List<Ecriture>>());
                }

                if (!dicoJournauxDate[codeJournal].ContainsKey(date))
                {
                    dicoJournauxDate[codeJournal].Add(date, new List<Ecriture>());
                }

                dicoJournauxDate[codeJournal][date].Add(ecriture);

                if (!dicoComptes.ContainsKey(ecriture.CompteGeneral))
                {
                    dicoComptes.Add(ecriture.CompteGeneral, true);
                }

                // A blank tiers is ignored. An entry without a tiers can therefore be lettered
                // together with entries of one tiers.
                if (!String.IsNullOrWhiteSpace(ecriture.NumeroTiers) && !dicoTiers.ContainsKey(ecriture.NumeroTiers))
                {
                    dicoTiers.Add(ecriture.NumeroTiers, true);
                }

                // An entry outside every exercise adds no key here. CheckExercice further down
                // rejects it through its month start.
                Periode periode = periodeList.FirstOrDefault(o => o.Debut <= ecriture.DateEcriture && ecriture.DateEcriture <= o.Fin);
                if (periode != null && !dicoPeriodes.ContainsKey(periode))
                {
                    dicoPeriodes.Add(periode, true);
                }
            }

            // Vérification de l'état des écritures
            decimal montant = 0;
            // Every grouped entry is summed with its sign. For example, a debit of 100 with
            // credits of 60 and 40 gives 0 and passes.
            foreach (var item1 in dicoJournauxDate.Keys)
            {
                foreach (var item2 in dicoJournauxDate[item1].Values)
                {
                    foreach (var item3 in item2)
                    {
                        // Any Sens other than Debit is subtracted.
                        if (item3.Sens == SensEcriture.Debit)
                        {
                            montant += item3.Montant;
                        }
                        else
                        {
                            montant -= item3.Montant;
                        }
                    }
                }
            }

            if (montant != 0)
            {
                throw new Exception("Les écritures sont déséquilibrées !");
            }

            // Lettering only pairs entries of a single general account.
            if (dicoComptes.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs comptes comptables !");
            }

            if (dicoTiers.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs tiers !");
            }

            // Entries from two exercises cannot be lettered together, even if each exercise is
            // open.
            if (dicoPeriodes.Keys.Count > 1)
            {
                throw new Exception("Les écritures concernent plusieurs exercices !");
            }

            // The month starts are passed, so the first day of the earliest and of the latest
            // month must lie in an open exercise.
            CheckExercice(dicoJournauxDate.Values.SelectMany(o => o.Keys).Min());
            CheckExercice(dicoJournauxDate.Values.SelectMany(o => o.Keys).Max());

            foreach (var item in dicoJournauxDate.Keys)
            {
                // Each journal is checked against its own F_JMOUV rows, with the month starts used
                // as exact dates.
                CheckCloturePeriodes(item, dicoJournauxDate[item].Keys.ToList());
            }


            return ListEcriture;
        }


        /// <summary>
        /// Cette méthode convertit un objet de type <see cref="Ecriture"/> en un objet de type <see cref="F_ECRITUREC"/>
        /// L'id de l'écriture n'est pas sauvegardé
        /// </summary>
        /// <param name="ecriture">objet à mettre en conformité</param>
        /// <param name="guidCreateur">guid de l'utilisateur qui effectue la modification</param>
        /// <param name="fEcritureC">objet de référence</param>
        /// <returns>renvoi un objet de type <see cref="F_ECRITUREC"/></returns>
        internal F_ECRITUREC Map(Ecriture ecriture, Guid? guidCreateur, F_ECRITUREC fEcritureC = null)
        {
            // A new row is built only when none is passed. cbCreationUser is set only in that
            // case, so updating an existing row keeps its creator.
            if (fEcritureC == null)
            {
                fEcritureC = GetNewF_ECRITUREC();
                fEcritureC.cbCreationUser = guidCreateur;
            }

            // EC_No is copied from ecriture.Id whether or not the row is new.
            fEcritureC.EC_No = ecriture.Id;
            fEcritureC.JO_Num = ecriture.CodeJournal;
            fEcritureC.EC_Piece = ecriture.NumeroPiece;
            // The entry date is split into its month start and its day. For example, the 15th of a
            // month gives JM_Date on the 1st and EC_Jour 15, and the reverse Map rebuilds the 15th
            // from them.
            fEcritureC.JM_Date = new DateTime(ecriture.DateEcriture.Year, ecriture.DateEcriture.Month, 1);
            fEcritureC.EC_Jour = (short)ecriture.DateEcriture.Day;
            fEcritureC.EC_Date = ecriture.DateSaisie;
            fEcritureC.EC_Echeance = ecriture.DateEcheance;
            fEcritureC.EC_RefPiece = ecriture.NumeroFacture;
            fEcritureC.EC_Reference = ecriture.Reference;
            fEcritureC.EC_Intitule = ecriture.Intitule;
            fEcritureC.CG_Num = ecriture.CompteGeneral;
            fEcritureC.CG_NumCont = ecriture.CompteGeneralContrepartie;
            fEcritureC.CT_Num = ecriture.NumeroTiers;
            fEcritureC.CT_NumCont = ecriture.NumeroTiersContrepartie;
            fEcritureC.EC_Montant = ecriture.Montant;
            fEcritureC.EC_Sens = (short)ecriture.Sens;
            fEcritureC.EC_Parite = ecriture.Parite;
            fEcritureC.EC_Devise = ecriture.MontantDevise;
            fEcritureC.N_Devise = ecriture.IdDevise;
            fEcritureC.TA_Code = ecriture.CodeTaxe;
            // TA_Provenance is ProvenanceTaxe plus one, so a provenance of 0 is stored as 1. First
            // throws if the code is not in ListTaxes; on the validation path CheckTaxes rejects
            // unknown codes first.
            if (fEcritureC.TA_Code != null)
            {
                fEcritureC.TA_Provenance = (short)(ListTaxes.First(o => o.CodeTaxe == fEcritureC.TA_Code).ProvenanceTaxe + 1);
            }
            fEcritureC.N_Reglement = ecriture.IdReglement;
            // The flag is stored as 1 or 0, and a null letter becomes an empty string.
            fEcritureC.EC_Lettre = ecriture.EstLettree ? (short)1 : (short)0;
            fEcritureC.EC_Lettrage = ecriture.Lettre != null ? ecriture.Lettre : string.Empty;
            fEcritureC.EC_Cloture = (short)(ecriture.EstCloturee ? 1 : 0);            
            // The enum is stored as its numeric value; the reverse Map casts it back.
            fEcritureC.EC_StatFinexKap = (short)ecriture.CessionCreance;
            // Each free field is added to the row. Nothing is removed, so a reused row keeps free
            // fields that the entry does not mention.
            if (ecriture.InfosLibres != null)
            {
                ecriture.InfosLibres.ForEach(o => fEcritureC.AddInfoLibre(o));
            }
            fEcritureC.EC_NoCloture = ecriture.NumCloture;
            return fEcritureC;
        }

        /// <summary>
        /// Convertie un objet de type <see cref="F_ECRITUREC"/> en un objet de type <see cref="Ecriture"/>
        /// </summary>
        /// <param name="objet"></param>
        /// <returns></returns>
        internal Ecriture Map(F_ECRITUREC objet)
        {
            // Nullable columns get fixed defaults: MinDateValue for dates, 0 for amounts and ids,
            // 1 for the closure number.
            Ecriture item = new Ecriture();
            item.Id = objet.EC_No;
            item.CodeJournal = objet.JO_Num;
            item.NumeroPiece = objet.EC_Piece;
            // EC_Jour.Value throws if the column is null. With JM_Date on the 1st and EC_Jour 15,
            // adding 14 days gives the 15th.
            item.DateEcriture = objet.JM_Date.AddDays(objet.EC_Jour.Value -1);
            // Null date columns become MinDateValue, which PreTraitementEcritures and
            // CheckOrInitializeIdReglementDateEcheance treat as no date.
            item.DateSaisie = objet.EC_Date ?? MinDateValue;
            item.DateEcheance = objet.EC_Echeance ?? MinDateValue;
            item.NumeroFacture = objet.EC_RefPiece;
            item.Reference = objet.EC_Reference;
            item.Intitule = objet.EC_Intitule;
            item.CompteGeneral = objet.CG_Num;
            item.CompteGeneralContrepartie = objet.CG_NumCont;
            item.NumeroTiers = objet.CT_Num;
            item.NumeroTiersContrepartie = objet.CT_NumCont;
            item.Montant = objet.EC_Montant ?? 0;
            item.Sens = (SensEcriture)(objet.EC_Sens ?? 0);
            item.Parite = objet.EC_Parite ?? 0;
            item.MontantDevise = objet.EC_Devise ?? 0;
            item.IdDevise = objet.N_Devise ?? 0;
            item.CodeTaxe = objet.TA_Code;
            item.IdReglement = objet.N_Reglement ?? 0;
            // Any non-zero EC_Lettre counts as lettered, while EC_Cloture counts as closed only
            // when it is exactly 1.
            item.EstLettree = (objet.EC_Lettre ?? 0) == 0 ? false : true;
            item.Lettre = objet.EC_Lettrage;
            item.EstCloturee = (objet.EC_Cloture ?? 0) == 1;
            item.CessionCreance = (CessionCreanceEcriture)(objet.EC_StatFinexKap ?? 0);
            item.InfosLibres = new ListInfoLibre();
            // A new ListInfoLibre is always assigned, so InfosLibres is never null on a mapped
            // entry.
            objet.GetInfoLibres().ForEach(o => item.InfosLibres.Add(o));
            item.GuidFichierPdf = objet.EC_FactureFile;
            item.Createur = objet.cbCreateur;
            // A null cbModification falls back to DefaultCbModificationDateValue, which holds the
            // same value as MinDateValue.
            item.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            item.DateCreation = objet.cbCreation ?? MinDateValue;
            // The creator name comes from the user cache, keyed by the creator guid and the
            // accounting application type.
            item.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);
            // A null closure number maps to 1.
            item.NumCloture = objet.EC_NoCloture ?? 1;

            return item;
        }

        /// <summary>
        /// Cette méthode permet de vérifier les infos libres 
        /// Elle renvoi le <see cref="F_ECRITUREC"/> concerné qui est entrain d'etre modifiée
        /// </summary>
        /// <param name="id"></param>
        /// <param name="infoLibreList"></param>
        /// <param name="repository"></param>
        /// <returns></returns>
        internal F_ECRITUREC CheckInfosLibresUpdate(int id, List<InfoLibre> infoLibreList, F_ECRITURECRepository repository)
        {
            // Callers may pass their own repository, so that this lookup shares it; otherwise a
            // new one is created for this call.
            if (repository == null)
            {
                repository = GetNewF_ECRITURECRepository();
            }

            // The row is read by EC_No together with the current free-field definitions, so its
            // free-field values come back with it.
            Criteria criteriaF_ECRITUREC = new CriteriaComparison("EC_No", ComparisonOperator.Equals, id);
            var infoLibreListFromBdd = Manager.InfoLibreManager.GetInfosLibresEcriture();
            F_ECRITUREC objet = repository.GetByCriteria(criteriaF_ECRITUREC, freeFields: infoLibreListFromBdd).FirstOrDefault();
            if (objet == null)
            {
                // A missing entry throws before the free fields are checked.
                throw new ArgumentException(String.Format("L'écriture {0} n'existe pas !", id));
            }

            // Validates the requested free fields against the definitions; the word passed in only
            // goes into InfoLibreHelper's messages.
            GetNewInfoLibreHelper().CheckForUpdate(infoLibreList, infoLibreListFromBdd, "d'écriture");

            return objet;
        }

        /// <summary>
        /// Cette méthode execute un clonage simple de l'écriture en cours de modification, afin de ne pas modifier des champs sur l'objet passé en paramètre
        /// </summary>
        /// <param name="ecriture">écriture en cours de modification/de création</param>
        /// <returns>renvoi l'objet clôné</returns>
        internal Ecriture MapEcriture(Ecriture ecriture)
        {
            // Copies the fields one by one, so the later upper-casing and truncation do not change
            // the caller's object. NumCloture, EcrituresAnalytiques and the creator and
            // modification fields are not copied and keep their new-object defaults.
            return new Ecriture()
            {
                Id = ecriture.Id,
                CodeJournal = ecriture.CodeJournal,
                NumeroPiece = ecriture.NumeroPiece,
                DateEcriture = ecriture.DateEcriture,
                DateSaisie = ecriture.DateSaisie,
                DateEcheance = ecriture.DateEcheance,
                NumeroFacture = ecriture.NumeroFacture,
                Reference = ecriture.Reference,
                Intitule = ecriture.Intitule,
                CompteGeneral = ecriture.CompteGeneral,
                CompteGeneralContrepartie = ecriture.CompteGeneralContrepartie,
                NumeroTiers = ecriture.NumeroTiers,
                NumeroTiersContrepartie = ecriture.NumeroTiersContrepartie,
                Montant = ecriture.Montant,
                Sens = ecriture.Sens,
                Parite = ecriture.Parite,
                MontantDevise = ecriture.MontantDevise,
                IdDevise = ecriture.IdDevise,
                CodeTaxe = ecriture.CodeTaxe,
                IdReglement = ecriture.IdReglement,
                EstLettree = ecriture.EstLettree,
                Lettre = ecriture.Lettre,
                EstCloturee = ecriture.EstCloturee,
                CessionCreance = ecriture.CessionCreance,
                InfosLibres = ListInfoLibre.Create(ecriture.InfosLibres),
                GuidFichierPdf = ecriture.GuidFichierPdf,
            };
        }
        /// <summary>
        /// Creates the missing F_JMOUV rows, one per journal and month used by the entries. Rows
        /// that already exist are left untouched.
        /// </summary>
        internal void CreatePeriodes(IEnumerable<Ecriture> ecritureCollection, Guid? guidCreateur)
        {
            if (ecritureCollection == null) 
            {
                throw new ArgumentNullException("ecritureCollection");
            }

            // JMouvKey moves the date to its month start and compares journal codes
            // case-insensitively. Two entries of the same journal and month, whatever their day,
            // yield one key.
            var jmDateHashSet = ecritureCollection.Select(o => new JMouvKey(o.CodeJournal, o.DateEcriture)).ToHashSet();

            List<Criteria> criteriaCollection = new List<Criteria>();
            foreach (var jmdateKey in jmDateHashSet)
            {
                var codeJournalCriteria = new CriteriaComparison("JO_Num", ComparisonOperator.Equals, jmdateKey.CodeJournal);
                var jmDateCriteria = new CriteriaComparison("JM_Date", ComparisonOperator.Equals, jmdateKey.JmDate);
                // Each key becomes a condition JO_Num = code AND JM_Date = month start; the
                // conditions are then joined with OR into one query.
                var criteriaEmbed = new CriteriaLogical(LogicalOperator.And, new Criteria[] { codeJournalCriteria, jmDateCriteria });
                criteriaCollection.Add(criteriaEmbed);
            }
            var criteria = new CriteriaLogical( LogicalOperator.Or,
                   criteriaCollection
                );

            var repository = GetNewF_JMOUVRepository();
            // One query loads every existing row that matches a key.
            var existingExerciceCollection = repository.GetByCriteria(criteria);
            // Except uses JMouvKey.Equals and GetHashCode, so a stored journal code in another
            // case still counts as existing.
            var jmDatesNotExists = jmDateHashSet.Except(existingExerciceCollection.Select(o => new JMouvKey(o.JO_Num, o.JM_Date)));

            if (jmDatesNotExists != null && jmDatesNotExists.Any())
            {
                foreach (var jmdateKey in jmDatesNotExists)
                {
                    // A new row starts neither closed nor printed, with the fixed creator string
                    // and the current time without milliseconds.
                    F_JMOUV objet = new F_JMOUV();
                    objet.JO_Num = jmdateKey.CodeJournal;
                    objet.JM_Date = jmdateKey.JmDate;
                    objet.JM_Cloture = 0;
                    objet.JM_Impression = 0;
                    objet.cbCreateur = "W100";
                    objet.cbCreationUser = guidCreateur;
                    objet.cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now);

                    // Rows are inserted one at a time with no transaction of their own here.
                    repository.Insert(objet);
                }
            }
        }

        /// <summary>
        /// Récupérer le prochain lettrage libre en comptabilité
        /// </summary>
        /// <param name="ecriture"></param>
        /// <returns></returns>
        public string GetNextLettre(Ecriture ecriture)
        {
            // The exercise containing the entry date bounds the search, so letters restart in each
            // exercise.
            Periode periode = Manager.CommonManager.DossierManager.GetExerciceByDate(ecriture.DateEcriture);

            IGenericRepository repository = GetNewGenericRepository();

            // This finds the highest matching letter already used for this account and third party
            // inside the fiscal year of the entry. The letters are compared by length, then as text,
            // in descending order, and the entry date is rebuilt as JM_Date + EC_Jour - 1.
            string sql = @"
SELECT TOP 1 ISNULL(EC_Lettrage,'') AS LETTRE
FROM 
    " + Context.SchemaPrefix + @"F_ECRITUREC
WHERE 
    EC_Lettre = 1 
    AND ISNULL(EC_Lettrage,'') <> ''
    AND (JM_DATE + EC_JOUR - 1) BETWEEN @DEBUT AND @FIN
    AND CG_Num LIKE @COMPTE
    AND ISNULL(CT_Num,'') LIKE @TIERS
ORDER BY 
    LEN(ISNULL(EC_Lettrage,'')) DESC,
    ISNULL(EC_Lettrage,'') DESC";
            // The letter comes back as a string. Matching ignores surrounding spaces on the
            // account and tiers; a null tiers becomes an empty string, which matches only entries
            // with no tiers.
            string lettrage = (string)repository.ExecuteScalar(sql, new List<SqlParameter>
            {
                new SqlParameter("@DEBUT",periode.Debut),
                new SqlParameter("@FIN",periode.Fin),
                new SqlParameter("@COMPTE",ecriture.CompteGeneral.TrimIgnoreNull()),
                new SqlParameter("@TIERS",ecriture.NumeroTiers.TrimIgnoreNull() ?? string.Empty)
            });

            // With no letter yet in this account, tiers and exercise the result is "A". Otherwise
            // the SQL ordering picks the longest letter first, so "AA" beats "Z", and that letter
            // goes to IncreaseLettre.
            if (string.IsNullOrEmpty(lettrage))
            {
                return "A";
            }
            else
            {
                return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreaseLettre(lettrage);
            }
        }


        /// <summary>
        /// Méthode permettant de locker un enregistrement de la table <see cref="F_JMOUV"/>
        /// </summary>
        /// <param name="codeJournal">code du journal à locker (non vide, non nul)</param>
        /// <param name="jmDate">jour du mois combiné au code journal, servant de clé dans la table <see cref="F_JMOUV"/></param>
        /// <returns></returns>
        internal bool LockJMouv(string codeJournal, DateTime jmDate)
        {
            // Returns true once the lock procedure has run, and false on any exception.
            try
            {
                var repository = GetNewF_JMOUVRepository();

                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@jmDate", jmDate));
                parameters.Add(new SqlParameter("@joNum", codeJournal));

                // If no F_JMOUV row matches, objetDtoJMouv is null; the next line then throws, and
                // the catch turns that into false.
                F_JMOUV objetDtoJMouv = repository.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", parameters).FirstOrDefault();

                // The lock procedure gets the table name with the schema prefix, the literal 3 and
                // the row's cbMarq, all built into the command text.
                GetNewGenericRepository().ExecuteQuery($"exec {Context.SchemaPrefix}CB_LockRecord '{Context.SchemaPrefix}F_JMOUV',3,{objetDtoJMouv.cbMarq}");

                return true;
            }
            catch { return false;  }
        }

        /// <summary>
        /// Unlocks each (journal, month) pair in turn; failures are swallowed one by one, so the
        /// loop always reaches the end.
        /// </summary>
        internal void UnlockJMouv(IEnumerable<Tuple<string, DateTime>> JmouvToUnlockCollection)
        {
            foreach (var item in JmouvToUnlockCollection)
            {
                UnlockJMouv(item.Item1, item.Item2);
            }
        }

        /// <summary>
        /// Mirror of LockJMouv with CB_UnlockRecord. Every exception, including a missing row, is
        /// swallowed, so the caller gets no signal.
        /// </summary>
        internal void UnlockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                var repository = GetNewF_JMOUVRepository();

                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@jmDate", jmDate));
                parameters.Add(new SqlParameter("@joNum", codeJournal));

                F_JMOUV objetDtoJMouv = repository.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", parameters).FirstOrDefault();

                GetNewGenericRepository().ExecuteQuery($"exec {Context.SchemaPrefix}CB_UnlockRecord '{Context.SchemaPrefix}F_JMOUV',3,{objetDtoJMouv.cbMarq}");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only the first entry is tested. If it already has a piece number, no entry is changed,
        /// even those without one.
        /// </summary>
        internal void InitializeNumPiece(List<Ecriture> list)
        {
            // même pièce injectée sur toutes les écritures => basé sur la première écriture
            var firstEcriture = list.First();
            if (string.IsNullOrWhiteSpace(firstEcriture.NumeroPiece))
            {
                // Journals are looked up in the cached dictionary rather than through
                // JournalManager. An unknown code yields null, and GetLastPiece then throws its
                // "n'existe pas" error.
                Func<string, Journal> funcLectureJournal = code => { DicoJournal.TryGetValue(code, out var journal); return journal; };
                // The month start of the first entry picks the numbering scope for Mensuelle
                // journals and the exercise for the continuous modes.
                var lastPiece = GetLastPiece(firstEcriture.CodeJournal, firstEcriture.DateEcriture.GetStartOfMonth(), funcLectureJournal);
                foreach (var ecriture in list)
                {
                    // Every entry of the piece gets the same value, including an empty string when
                    // the journal numbers pieces by hand.
                    ecriture.NumeroPiece = lastPiece.LimitText(13);
                }
            }
        }

        /// <summary>
        /// Cette méthode initialize les numéros de clôture des écrtures passées en paramètres
        /// SI LES ECRITURES EN QUESTIONS NE POSSEDENT PAS DE NUM DE CLOTURE !
        /// </summary>
        /// <param name="list"></param>
        internal void InitializeNumCloture(List<Ecriture> list)
        {
            // Every entry gets the same number, computed from the first entry's journal, year and
            // month.
            int newNumCloture = 0;
            // a priori, ces écritures sont postées, donc le N° de clôture à appliquer sur les écritures doit être identique
            // Donc on recherche la DERNIERE Num Cloture pour ce jour et ce journal. On recupere le 1er d'ailleurs car tous les numéros de cloture pour ce jmouv sont identiques
            var ecriture1 = list.First();
            // The number comes from the highest EC_NoCloture already stored for that journal and
            // month.
            newNumCloture = GetLastNumCloture(ecriture1.CodeJournal, ecriture1.DateEcriture.Year, ecriture1.DateEcriture.Month);

            // Overwrites NumCloture on every entry, whatever it held before.
            list.ForEach(e => { e.NumCloture = newNumCloture; });  // on donne le même autant de fois comme pour les écritures concernées
        }

        /// <summary>
        /// Récupérer le dernier EC_NoCloture que l'on incrémente de 1 pour la valeur de retour
        /// </summary>
        /// <param name="codeJournal"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
       private int GetLastNumCloture(string codeJournal, int year, int month)
        {
            // Takes the highest EC_NoCloture for the journal in that year and month and returns it
            // plus one. A stored maximum of 4 returns 5.
            int lastNumCloture = 0;
            GenericRepository repository = new GenericRepository(Context);
            List<SqlParameter> sqlParameters = new List<SqlParameter>()
            {
                new SqlParameter("@JO_Num", codeJournal),
                new SqlParameter("@Year", year),
                new SqlParameter("@Month", month)
            };
            // The year and month are compared through YEAR() and MONTH() on JM_Date, so any day of
            // the month selects the same rows.
            DataTable dt = repository.GetData("SELECT MAX(EC_NoCloture) FROM " + Context.SchemaPrefix + "F_ECRITUREC WHERE JO_Num = @JO_Num AND YEAR(JM_Date) = @Year and Month(JM_Date) = @Month", sqlParameters);
            // A missing table, no rows or a NULL aggregate all take the else branch.
            if (dt?.Rows?.Count > 0 && dt.Rows[0][0] != System.DBNull.Value)
            {
                // Les résultats sont là => quelques écritures au moins se sont deja clôturées ce mois
                lastNumCloture = Convert.ToInt32(dt.Rows[0][0]);
            }
            else
            {
                lastNumCloture = 1;
            }

            // The increment applies to both branches.
            return lastNumCloture += 1;
        }

        /// <summary>
        /// Each piece must balance on its own. Debits of 100 against credits of 60 and 40 pass;
        /// debits of 100 against credits of 90 throw.
        /// </summary>
        private void CheckEquilibre(List<List<Ecriture>> pieceComptableList)
        {
            foreach (var pieceComptable in pieceComptableList)
            {
                decimal montantDebit = pieceComptable.Where(o => o.Sens == SensEcriture.Debit).Sum(o => o.Montant);
                decimal montantCredit = pieceComptable.Where(o => o.Sens == SensEcriture.Credit).Sum(o => o.Montant);

                if (montantDebit != montantCredit)
                {
                    var firstED = pieceComptable.First();
                    // The message names the journal of the piece's first entry.
                    throw new ArgumentException("Le journal '" + firstED.CodeJournal + "' sera déséquilibré !");
                }
            }
        }

        /// <summary>
        /// Each distinct (journal, month start) pair is asked once. Anonymous types compare by
        /// value, so Distinct removes repeats.
        /// </summary>
        private void CheckJournalEnCoursUtilisation(List<List<Ecriture>> pieceComptableList)
        {
            var journauxListDistinct = pieceComptableList.SelectMany(o => o.Select(p => new { CodeJournal = p.CodeJournal, Date = p.DateEcriture.GetStartOfMonth() })).Distinct();
            foreach (var item in journauxListDistinct)
            {
                // The first journal and month found in use aborts the whole validation.
                if (Manager.CommonManager.UtilitiesManager.IsJournalSaisieInUse(item.CodeJournal, item.Date))
                {
                    throw new Exception("Le journal '" + item.CodeJournal + "' pour la période " + item.Date.ToShortDateString() + " est en cours d'utilisation !");
                }
            }
        }

        /// <summary>
        /// Groups the month starts by journal, so CheckCloturePeriodes loads the F_JMOUV rows of
        /// each journal once.
        /// </summary>
        private void CheckCloturePeriodes(List<List<Ecriture>> pieceComptableList)
        {
            var groupJournal = pieceComptableList.SelectMany(o => o.Select(p => new { CodeJournal = p.CodeJournal, Date = p.DateEcriture.GetStartOfMonth() })).Distinct().GroupBy(o => o.CodeJournal, o => o.Date, (key, g) => new { CodeJournal = key, DateList = g.Distinct().ToList() });
            foreach (var item in groupJournal)
            {
                CheckCloturePeriodes(item.CodeJournal, item.DateList);
            }
        }


        #region Méthodes privées

        /// <summary>
        /// Gives every column of a new row a value: empty strings, zeros, MinDateValue for dates
        /// and null for accounts, tiers, tax and invoice guid. Map then overwrites the entry
        /// fields.
        /// </summary>
        private F_ECRITUREC GetNewF_ECRITUREC()
        {
            F_ECRITUREC objet = new F_ECRITUREC();
            objet.JO_Num = string.Empty;
            objet.EC_No = 0;
            objet.EC_NoLink = 0;
            objet.JM_Date = MinDateValue;
            objet.EC_Jour = 0;
            objet.EC_Date = MinDateValue;
            objet.EC_Piece = string.Empty;
            objet.EC_RefPiece = string.Empty;
            objet.EC_TresoPiece = string.Empty;
            objet.CG_Num = null;
            objet.CG_NumCont = null;
            objet.CT_Num = null;
            objet.EC_Intitule = string.Empty;
            objet.N_Reglement = 0;
            objet.EC_Echeance = MinDateValue;

            // The local only supplies the decimal zero given to each amount column.
            decimal valDefaut;

            valDefaut = 0;
            objet.EC_Parite = valDefaut;

            valDefaut = 0;
            objet.EC_Quantite = valDefaut;

            objet.N_Devise = 0;
            objet.EC_Sens = 0;

            valDefaut = 0;
            objet.EC_Montant = valDefaut;

            objet.EC_Lettre = 0;
            objet.EC_Lettrage = string.Empty;
            objet.EC_Point = 0;
            objet.EC_Pointage = string.Empty;
            objet.EC_Impression = 0;
            objet.EC_Cloture = 0;
            objet.EC_CType = 0;
            objet.EC_Rappel = 0;
            objet.CT_NumCont = null;
            objet.EC_LettreQ = 0;
            objet.EC_LettrageQ = string.Empty;
            objet.EC_ANType = 0;
            objet.EC_RType = 0;

            valDefaut = 0;
            objet.EC_Devise = valDefaut;

            objet.EC_Remise = 0;
            objet.EC_ExportExpert = 0;
            objet.TA_Code = null;
            objet.EC_Norme = 0;
            objet.TA_Provenance = 0;
            objet.EC_PenalType = 0;
            objet.EC_DatePenal = MinDateValue;
            objet.EC_DateRelance = MinDateValue;
            objet.EC_DateRappro = MinDateValue;
            objet.EC_Reference = string.Empty;
            objet.EC_StatusRegle = 0;

            valDefaut = 0;
            objet.EC_MontantRegle = valDefaut;

            objet.EC_DateRegle = MinDateValue;
            objet.EC_RIB = 0;
            objet.EC_DateOp = MinDateValue;
            objet.EC_NoCloture = 0;
            objet.EC_ExportRappro = 0;
            objet.EC_FactureGUID = null;
            // The same creator string is written on new F_JMOUV and F_ECRITUREA rows.
            objet.cbCreateur = "W100";
            objet.EC_StatFinexKap = 0;
            objet.cbHashDate = MinDateValue;

            // The creation time is the current local time with milliseconds dropped.
            objet.cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now);

            return objet;
        }


        /// <summary>
        /// Vérification que les écritures sont prêtes pour convertion
        /// </summary>
        /// <param name="ecriture"></param>
        private void PreTraitementEcritures(List<Ecriture> ecriture)
        {
            // Les champs requis sont renseignés et valides
            foreach (Ecriture item in ecriture)
            {
                // An unset DateEcriture (DateTime.MinValue) is rejected, as is any date at or
                // before MinDateValue.
                if (item.DateEcriture <= MinDateValue)
                {
                    throw new Exception("Le champ 'Ecriture.DateEcriture' est obligatoire !");
                }
                // A journal code made only of spaces counts as missing.
                if (string.IsNullOrEmpty(item.CodeJournal.TrimIgnoreNull()))
                {
                    throw new Exception("Le champ 'Ecriture.CodeJournal' est obligatoire !");
                }
                // A zero Montant is accepted only with a currency, because CheckOrInitialize later
                // derives it from MontantDevise.
                if (item.Montant == 0 && item.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.Montant' est obligatoire !");
                }
                // With IdDevise 2 and MontantDevise 0 the first rule throws; with IdDevise 0 and
                // MontantDevise 50 the second one throws.
                if (item.MontantDevise == 0 && item.IdDevise != 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' est obligatoire si une devise est spécifiée !");
                }
                if (item.MontantDevise != 0 && item.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' doit être égal à zéro si aucune devise n'est spécifiée !");
                }
                // At least one of general account and tiers is required; a missing account is
                // filled later from the tiers' collective account.
                if (string.IsNullOrEmpty(item.CompteGeneral.TrimIgnoreNull()) && string.IsNullOrEmpty(item.NumeroTiers.TrimIgnoreNull()))
                {
                    throw new Exception("Le champ 'Ecriture.CompteGeneral' est obligatoire !");
                }
                // Negative currency and payment-mode ids become 0, which every later check treats
                // as none.
                if (item.IdDevise < 0)
                {
                    item.IdDevise = 0;
                }
                if (item.IdReglement < 0)
                {
                    item.IdReglement = 0;
                }
            }

            // Les chaines sont passées en majuscules
            // ATTENTION si ecriture est stockée dans une variable, et enduite plus tard utilisée, attention à l'aspect référentiel des listes
            // Copier les éléments de la liste avant de faire cette boucle
            foreach (Ecriture item in ecriture)
            {
                // The codes are upper-cased on the caller's own objects; MapEcriture exists to
                // give callers a copy first.
                item.CodeJournal = item.CodeJournal.ToUpperIgnoreNull();
                item.CodeTaxe = item.CodeTaxe.ToUpperIgnoreNull();
                item.CompteGeneral = item.CompteGeneral.ToUpperIgnoreNull();
                item.CompteGeneralContrepartie = item.CompteGeneralContrepartie.ToUpperIgnoreNull();
                item.NumeroTiers = item.NumeroTiers.ToUpperIgnoreNull();
                item.NumeroTiersContrepartie = item.NumeroTiersContrepartie.ToUpperIgnoreNull();
            }
        }

        /// <summary>
        /// Vérifications du champs bien rensignés, mais si ils ne le sont pas, totaux calculées, premiers caractères en majuscules, etc
        /// </summary>
        /// <param name="pieceComptableList">pièces comptables à vérifier / où initialiser</param>
        /// <param name="tiersValidCollection">Collection des Tiers valides</param>
        private void CheckOrInitialize(List<List<Ecriture>> pieceComptableList, IEnumerable<Tiers> tiersValidCollection)
        {
            // A null collection is rejected even when every entry already has a general account.
            if (tiersValidCollection == null)
            {
                throw new ArgumentNullException("tiersValidCollection");
            }

            // Only tiers with a collective account are kept. ToDictionary throws if two kept tiers
            // share a NumeroTiers.
            IReadOnlyDictionary<string, string> dicoTiersCompteGeneral = tiersValidCollection
                .Distinct()
                .Where(o => o.CompteCollectif != null)
                .ToDictionary(o => o.NumeroTiers, o => o.CompteCollectif);

            foreach (var pieceComptable in pieceComptableList)
            {
                // Each piece is filled separately against the same tiers dictionary.
                CheckOrInitialize(pieceComptable, dicoTiersCompteGeneral);
            }
        }

        private void CheckOrInitialize(List<Ecriture> pieceComptable, IReadOnlyDictionary<string, string> dicoTiersCompteGeneral)
        {
            // Fills missing values and then trims each field. It runs after the reference checks
            // and before the balance check, which reads the computed Montant.
            foreach (var item in pieceComptable)
            {
                // Setting de la date échéance
                item.DateEcheance = Manager.CommonManager.DateManager.GetMinValueOfInvalid(item.DateEcheance);

                // Toutes ecritures à 00:00:00
                if (item.DateSaisie == DateTime.MinValue)
                {
                    // Only DateTime.MinValue is replaced by now; a date equal to MinDateValue is
                    // kept. Either way, the date is then set to midnight.
                    item.DateSaisie = DateTime.Now;
                }
                item.DateSaisie = item.DateSaisie.GetStartOfDay();

                // Calcul du montant
                if (item.Montant == 0)
                {
                    // Without a positive parity, the currency's rate is used, or 1 when the rate
                    // is 0 or the currency is unknown.
                    if (item.Parite <= 0)
                    {
                        Devise devise = DeviseCollection.FirstOrDefault(o => o.Id == item.IdDevise);
                        if (devise != null)
                        {
                            item.Parite = devise.Cours == 0 ? 1 : devise.Cours;
                        }
                        else
                        {
                            item.Parite = 1;
                        }
                    }
                    // Montant is MontantDevise divided by the parity, rounded to two decimals.
                    // With MontantDevise 150 and parity 1.5, Montant becomes 100.
                    item.Montant = Math.Round(item.MontantDevise / item.Parite, 2);
                }

                // MAJ CompteG en fonction du tiers
                if (string.IsNullOrEmpty(item.CompteGeneral))
                {
                    // Here NumeroTiers cannot be blank, because PreTraitementEcritures requires an
                    // account or a tiers. An account made only of spaces is not empty and skips
                    // this block.
                    if (dicoTiersCompteGeneral.ContainsKey(item.NumeroTiers))
                    {
                        item.CompteGeneral = dicoTiersCompteGeneral[item.NumeroTiers];
                    }
                    // A tiers with no collective account leaves the account empty and throws.
                    if (string.IsNullOrEmpty(item.CompteGeneral))
                    {
                        throw new Exception("Le compte général de l'écriture est obligatoire !");
                    }
                }
                
                // Champs avec capacité limité
                item.NumeroPiece = item.NumeroPiece.LimitText(13);
                // Each text passes through LimitText with its number. For account, tiers and tax
                // codes an empty result becomes null, which is what Map writes to the row.
                item.NumeroFacture = item.NumeroFacture.LimitText(17);
                item.Reference = item.Reference.LimitText(17);
                item.Intitule = item.Intitule.LimitText(69);
                item.CompteGeneral = item.CompteGeneral.LimitText(13) == string.Empty ? null : item.CompteGeneral.LimitText(13);
                item.CompteGeneralContrepartie = item.CompteGeneralContrepartie.LimitText(13) == string.Empty ? null : item.CompteGeneralContrepartie.LimitText(13);
                item.NumeroTiers = item.NumeroTiers.LimitText(17) == string.Empty ? null : item.NumeroTiers.LimitText(17);
                item.NumeroTiersContrepartie = item.NumeroTiersContrepartie.LimitText(17) == string.Empty ? null : item.NumeroTiersContrepartie.LimitText(17);
                item.CodeTaxe = item.CodeTaxe.LimitText(5) == string.Empty ? null : item.CodeTaxe.LimitText(5);
            }
        }

        /// <summary>
        /// A date outside every cached exercise, or inside a closed one, throws; the message shows
        /// only the year.
        /// </summary>
        private void CheckExercice(DateTime date)
        {
            Periode periode = GetExerciceByDate(date);
            if (periode == null)
            {
                throw new Exception(string.Format("L'exercice '{0}' n'existe pas !", date.Year));
            }
            if (periode.EstCloturee)
            {
                throw new Exception(string.Format("L'exercice '{0}' est clôturé !", date.Year));
            }
        }

        /// <summary>
        /// Loads every F_JMOUV row whose JO_Num matches the journal with LIKE, then compares each
        /// requested date with them.
        /// </summary>
        private void CheckCloturePeriodes(string journal, List<DateTime> list)
        {
            var repository = GetNewF_JMOUVRepository();
            var criteria = new CriteriaComparison("JO_Num", ComparisonOperator.Like, journal);
            List<F_JMOUV> existing = repository.GetByCriteria(criteria);

            // Test d'exception
            foreach (DateTime item in list)
            {
                foreach (F_JMOUV itemDB in existing)
                {
                    // Equality is on the full DateTime, so callers pass month starts. A row with
                    // JM_Cloture 2 raises the "complètement clôturée" error; other values pass.
                    if (item == itemDB.JM_Date)
                    {
                        if (itemDB.JM_Cloture == 2)
                        {
                            throw new Exception("La période '" + item.ToShortDateString() + "' du journal '" + journal + "' est complètement clôturée !");
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Null and empty codes are dropped. When the method returns every code was found, so the
        /// result holds one journal per remaining code, repeats included.
        /// </summary>
        private IEnumerable<Journal> GetJournauxThrowExceptionIfNotFound(IEnumerable<string> list)
        {
            List<string> note = list.Where(o => o != string.Empty && o != null).ToList();
            List<string> notFound = new List<string>();
            List<Journal> result = new List<Journal>();
            bool codeJournalNotFound = false;
            note.ForEach(o =>
            {
                // Missing codes are all collected before the throw, so the message lists each one.
                if (!DicoJournal.TryGetValue(o, out Journal journal))
                {
                    codeJournalNotFound = true;
                    notFound.Add(o);
                }
                else if (!codeJournalNotFound)
                {
                    result.Add(journal);
                }
            });

            if (codeJournalNotFound)
            {
                throw new Exception(string.Format("Les journaux suivants n'existent pas : '{0}'", string.Join(",", notFound)));
            }
            return result;
        }

        /// <summary>
        /// Null and empty codes are allowed. Each other code must equal a cached CodeTaxe exactly,
        /// case included.
        /// </summary>
        private void CheckTaxes(List<string> list)
        {
            list = list.Where(o => o != string.Empty && o != null).ToList();
            IList<Taxe> listTaxe = ListTaxes;
            List<string> listNotFound = list.Where(o => !listTaxe.Where(c => c.CodeTaxe.Equals(o)).Any()).ToList();

            if (listNotFound.Count > 0)
            {
                throw new Exception(string.Format("Les codes taxes suivants n'existent pas : '{0}'", string.Join(",", listNotFound)));
            }
        }

        /// <summary>
        /// Ids above zero must match a cached currency; all missing ones are listed together.
        /// </summary>
        private void CheckDevises(List<short> list)
        {
            list = list.Where(o => o > 0).ToList();
            IEnumerable<Devise> listDevise = DeviseCollection;
            List<short> listNotFound = list.Where(o => !listDevise.Where(c => c.Id.Equals(o)).Any()).ToList();

            if (listNotFound.Count > 0)
            {
                throw new Exception(string.Format("Les devises suivantes n'existent pas : '{0}'", string.Join(",", listNotFound)));
            }
        }

        /// <summary>
        /// Modes are fetched from ModeReglementManager on every call, without a cache. Ids of zero
        /// or less are ignored.
        /// </summary>
        private void CheckReglements(List<short> list)
        {
            list = list.Where(o => o > 0).ToList();
            IList<ModeReglement> listReglement = Manager.Maestria.ModeReglementManager.GetList();
            List<short> listNotFound = list.Where(o => !listReglement.Where(c => c.Id.Equals(o)).Any()).ToList();

            if (listNotFound.Count > 0)
            {
                throw new Exception(string.Format("Les modes de règlement suivants n'existent pas : '{0}'", string.Join(",", listNotFound)));
            }
        }

        /// <summary>
        /// Same pattern as the journal check, but against the dictionary it is given;
        /// CheckInfoPieceComptableList passes its snapshot of DicoCompteGeneral.
        /// </summary>
        private static IEnumerable<CompteGeneral> GetComptesGenerauxThrowExceptionIfNotFound(IEnumerable<string> numCompteGeneralCollection, IReadOnlyDictionary<string, CompteGeneral> compteGenerauxDBDico)
        {
            if (numCompteGeneralCollection == null)
            {
                throw new ArgumentNullException("numCompteGeneralCollection");
            }

            List<string> note = numCompteGeneralCollection.Where(o => o != string.Empty && o != null).ToList();
            List<string> notFound = new List<string>();
            List<CompteGeneral> result = new List<CompteGeneral>();
            bool oneNotFound = false;
            note.ForEach(o =>
            {
                if (!compteGenerauxDBDico.TryGetValue(o, out CompteGeneral compteGeneral))
                {
                    oneNotFound = true;
                    notFound.Add("'" + o + "'");
                }
                else if (!oneNotFound)
                {
                    result.Add(compteGeneral);
                }
            });

            if (oneNotFound)
            {
                throw new Exception(string.Format("Les comptes généraux suivants n'existent pas : {0}", string.Join(",", notFound)));
            }
            return result;
        }

        /// <summary>
        /// Loads the matching tiers in one query, then reports unknown numbers and prospect clients
        /// together in one exception.
        /// </summary>
        private IEnumerable<Tiers> CheckTiers(List<string> list)
        {
            list = list.Where(o => o != string.Empty && o != null).ToList();
            var criteria = new CriteriaIn("NumeroTiers", true, list);
            IList<Tiers> listTiers = Manager.CommonManager.TiersManager.GetList(criteria);
            // Requested numbers are upper-cased and compared with NumeroTiers through Equals,
            // which is case-sensitive.
            List<string> listUpList = list.Select(o => o.ToUpperIgnoreNull()).ToList();
            List<string> listNotFound = listUpList.Where(o => !listTiers.Where(c => c.NumeroTiers.Equals(o)).Any()).ToList();
            // Only Client instances flagged EstProspect count; other tiers types are never treated
            // as prospects.
            IEnumerable<Client> clientProspectCollection = listTiers.OfType<Client>().Where(o => o.EstProspect);
            List<string> listIsProspect = listUpList.Where(o => clientProspectCollection.Any(c => c.NumeroTiers.Equals(o))).ToList();

            // When both lists are non-empty, the message has one line for each.
            if (listNotFound.Count > 0 || listIsProspect.Count > 0)
            {
                StringBuilder strBld = new StringBuilder();
                if (listNotFound.Count > 0)
                {
                    strBld.AppendLine(string.Format("Les tiers suivants n'existent pas : '{0}'", string.Join(",", listNotFound))); 
                }
                if (listIsProspect.Count > 0)
                {
                    strBld.AppendLine(string.Format("Les tiers suivants sont des prospects : '{0}'", string.Join(",", listIsProspect)));
                }
                throw new Exception(strBld.ToString());
            }
            // Returns every tiers the query found, which CheckOrInitialize uses for collective
            // accounts.
            return listTiers;
        }

        /// <summary>
        /// Checks or fills the flattened free fields against the cached definitions through a new
        /// InfoLibreHelper.
        /// </summary>
        private void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            GetNewInfoLibreHelper().CheckOrInitializeInfosLibres(infosLibres, ListInfoLibres);
        }

        /// <summary>
        /// Entries are grouped by general account across the whole batch. Entries with a null or
        /// unknown account are left as they are.
        /// </summary>
        private void CheckOrInitializeIdReglementDateEcheance(List<List<Ecriture>> pieceComptableList, IReadOnlyDictionary<string, CompteGeneral> dicoComptesGenerauxDB)
        {
            List<string> numCompteGerauxEcheanceRequise = new List<string>();

            var group = pieceComptableList.SelectMany(o => o).GroupBy(o => o.CompteGeneral, (key, g) => new { NumCompte = key, Ecritures = g.ToList() });
            foreach (var item in group)
            {
                if (item.NumCompte != null && dicoComptesGenerauxDB.TryGetValue(item.NumCompte, out CompteGeneral compteGeneral))
                {
                    if (compteGeneral.SaisirDateEcheance)   // Si le compte général gère les dates d'échéance, il faut vérifier qu'elles soient bien valides
                    {
                        // An entry counts as having no due date when its date is at or before
                        // MinDateValue.
                        if (item.Ecritures.Any(o => o.DateEcheance <= MinDateValue))
                        {

                            numCompteGerauxEcheanceRequise.Add(string.Format("'{0}'", item.NumCompte));
                        }
                    }
                    else
                    {
                        // SI CELUI CI NE GERE PAS LES DATES D'ECHEANCES  => ON FORCE LA DATE SUR NEUF POUR LES ECRITURES EN COURS
                        item.Ecritures.ForEach(o =>
                        {
                            // On accounts that do not use due dates, the due date and the payment
                            // mode are cleared even if the caller set them.
                            o.DateEcheance = MinDateValue;
                            o.IdReglement = 0;
                        });
                    }
                }
            }

            if (numCompteGerauxEcheanceRequise.Any())
            {
                // Lists every account with at least one entry missing its due date.
                throw new ArgumentException("La propriété 'DateEcheance' est requise sur les " + typeof(Ecriture).Name+" dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance ! [Numéro de comptes : " + string.Join(", ", numCompteGerauxEcheanceRequise) + "]");
            }
        }

        /// <summary>
        /// Plans and sections are checked first, then the owning entries' journals, accounts and
        /// mandatory distributions.
        /// </summary>
        internal void CheckInfosAnalytique(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            CheckPlansSectionsAnalytiques(ecritureAnalytiqueList);
            CheckEcrituresCompteGeneralJournal(ecritureAnalytiqueList);
        }


        /// <summary>
        /// Cette méthode convertit un objet de type <see cref="EcritureAnalytique"/> en un objet de type <see cref="F_ECRITUREA"/>
        /// </summary>
        /// <param name="ecriture">objet à mettre en conformité</param>
        /// <param name="guidCreateur">guid de l'utilisateur qui effectue la modification</param>
        /// <param name="fEcritureA">objet de référence</param>
        /// <returns>renvoi un objet de type <see cref="F_ECRITUREA"/></returns>
        internal F_ECRITUREA Map(EcritureAnalytique ecriture, Guid? guidCreateur, F_ECRITUREA fEcritureA = null)
        {
            // As in the entry Map, the creator is set only when a new row is built.
            if (fEcritureA == null)
            {
                fEcritureA = GetNewF_ECRITUREA();
                fEcritureA.cbCreationUser = guidCreateur;
            }
            
            fEcritureA.EC_No = ecriture.IdEcriture;
            fEcritureA.N_Analytique = ecriture.IdPlanAnalytique;
            // The line number is read from the database on each call, so mapping the same analytic
            // line twice gives two different numbers.
            fEcritureA.EA_Ligne = GetEA_Ligne(ecriture);
            fEcritureA.CA_Num = ecriture.Section;
            fEcritureA.EA_Montant = ecriture.Montant;
            return fEcritureA;
        }

        /// <summary>
        /// Convertie un objet de type <see cref="F_ECRITUREA"/> en un objet de type <see cref="EcritureAnalytique"/>
        /// </summary>
        /// <param name="objet"></param>
        /// <returns></returns>
        internal EcritureAnalytique Map(F_ECRITUREA objet)
        {
            EcritureAnalytique item = new EcritureAnalytique();
            // The analytic line's Id is its cbMarq, since F_ECRITUREA rows are identified here
            // only by that column.
            item.Id = objet.cbMarq;
            item.IdEcriture = objet.EC_No;
            item.IdPlanAnalytique = objet.N_Analytique;
            item.Montant = objet.EA_Montant ?? 0;
            item.Section = objet.CA_Num;
            item.Createur = objet.cbCreateur;
            item.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            item.DateCreation = objet.cbCreation ?? MinDateValue;
            item.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);

            return item;
        }


        /// <summary>
        /// Cette méthode vérifie que des comptes généraux ayant CompteAnalytique obligatoire = true ont bien un compte analytique sur l'écriture
        /// </summary>
        /// <param name="ecritureCollection"></param>
        private void CheckPresenceVentilationAnalytiquePlanObligatoire(IEnumerable<Ecriture> ecritureCollection)
        {
            // Entries whose journal and account both allow analytic must carry a line on every
            // mandatory plan. Only presence is checked, not amounts.
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException("ecritureCollection");
            }

            IEnumerable<PlanAnalytique> planAnalytiqueObligatoireCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);
            // With no mandatory plan, nothing is checked.
            if (!planAnalytiqueObligatoireCollection.Any())
            {
                return;
            }

            // Dictionnaire
            // Clé : critère de groupement 'CodeJournal | CompteGeneral' 
            // Valeur : liste des écritures répondant aux critère du groupement
            var dicoEcritureByJournalCompteG =
                ecritureCollection.GroupBy(o => new { o.CodeJournal, o.CompteGeneral }).ToDictionary(o => o.Key, g => g.ToList());

            // Missing cases are gathered as plan id, then journal code, then the set of account
            // numbers, so each combination appears once.
            Dictionary<short, Dictionary<string, HashSet<string>>> dicoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire =
                new Dictionary<short, Dictionary<string, HashSet<string>>>();
            foreach (var item in dicoEcritureByJournalCompteG)
            {
                // Condition : normalement, on ne devrai pàs pouvoir créer une écriture où le compte général n'est pas en comptabilité analytique
                // si le journal ou le compte n'est pas en comptabilité analytique, la ventilation analytique n'est pas attendue
                if (DicoJournal.TryGetValue(item.Key.CodeJournal, out Journal journal) && journal.EstAnalytique &&
                    DicoCompteGeneral.TryGetValue(item.Key.CompteGeneral, out var compte) && compte.EstAnalytique)
                {
                    foreach (var itemF in item.Value) // Pour chaque ecriture
                    {

                        // Mandatory plan ids minus the plan ids on the entry's lines. A null
                        // EcrituresAnalytiques counts as no lines.
                        var idsPlanAnalytiqueSansVentilation = planAnalytiqueObligatoireCollection.Select(o => o.Id).Except(
                            (itemF.EcrituresAnalytiques ?? new List<EcritureAnalytique>()).Select(o => o.IdPlanAnalytique)
                        );
                        if (idsPlanAnalytiqueSansVentilation.Any()) // s'il manque une ventilation sur un planAnalytique obligatoire
                        {
                            foreach (var idPlanAnaObligatoire in idsPlanAnalytiqueSansVentilation)
                            {
                                if (!dicoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire.TryGetValue(idPlanAnaObligatoire, out var dicoJournaux))
                                {
                                    dicoJournaux = new Dictionary<string, HashSet<string>>();
                                    dicoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire.Add(idPlanAnaObligatoire, dicoJournaux);
                                }
                                if (!dicoJournaux.TryGetValue(item.Key.CodeJournal, out var comptes))
                                {
                                    comptes = new HashSet<string>();
                                    dicoJournaux.Add(item.Key.CodeJournal, comptes);
                                }
                                comptes.Add(item.Key.CompteGeneral);
                            }
                        }
                    }
                }
            }

            if (dicoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire.Any())
            {
                StringBuilder exceptionMessageBuilder = new StringBuilder();
                foreach (var item in dicoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire)
                {
                    var plan = planAnalytiqueObligatoireCollection.FirstOrDefault(o => o.Id == item.Key);
                    // A plan is shown as "id - title"; the bare id is used if it cannot be found.
                    var stringPlan = plan == null ? item.Key.ToString() : string.Format("{0} - {1}", plan.Id, plan.Intitule);
                    var stringJC = GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(item.Value);
                    exceptionMessageBuilder.Append("La ventilation sur le plan analytique obligatoire '" + stringPlan + "' est absente sur les écritures des journaux - comptes généraux suivants :" + stringJC);
                }
                // Every missing plan is reported in a single exception.
                throw new ApplicationException(exceptionMessageBuilder.ToString());
            }
        }

        /// <summary>
        /// Formats each journal with its accounts. A journal J1 with accounts A1 and A2 gives "[J1
        /// - (A1, A2)]", and journals are separated by commas.
        /// </summary>
        private static string GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(IReadOnlyDictionary<string, HashSet<string>> dicoJournauxCompteGenerauxSansVentilationAnalytique)
        {
            List<string> comptesComptableList = new List<string>();
            if (dicoJournauxCompteGenerauxSansVentilationAnalytique == null)
            {
                throw new ArgumentNullException("dicoJournauxCompteGenerauxSansVentilationAnalytique");
            }
            foreach (var item in dicoJournauxCompteGenerauxSansVentilationAnalytique)
            {
                comptesComptableList.Add("[" + item.Key + " - (" + string.Join(", ", item.Value) + ")]");
            }
            return string.Join(", ", comptesComptableList);
        }


        /// <summary>
        /// Call this only after the entries have their database Id, because that Id is copied into
        /// each analytic line's IdEcriture.
        /// </summary>
        internal void InsertEcrituresAnalytiquesOfEcritures(IEnumerable<Ecriture> ecrituresCollection, Guid? guidCreateurChecked)
        {
            try
            {
                CheckPresenceVentilationAnalytiquePlanObligatoire(ecrituresCollection);

                // Each line takes its parent's Id, so the later checks and the insert can find the
                // parent entry.
                ecrituresCollection.ToList().ForEach(o => {
                    if (o.EcrituresAnalytiques?.Any() ?? false)
                    {
                        o.EcrituresAnalytiques.ForEach(p => p.IdEcriture = o.Id);
                    }
                });

                // Only entries with lines are flattened. If none have any, InsertAnalytiques gets
                // an empty sequence, which throws when a mandatory plan exists.
                InsertAnalytiques(ecrituresCollection.Where(o => o.EcrituresAnalytiques?.Any() ?? false).SelectMany(o => o.EcrituresAnalytiques), guidCreateurChecked);
            }
            catch (Exception)
            {                
                throw;
            }
        }

        /// <summary>
        /// Validates every line first, then maps and inserts them inside one ExecuteInTransaction
        /// call.
        /// </summary>
        internal void InsertAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, Guid? guidCreateur)
        {
            if (ecritureAnalytiqueCollection == null)
            {
                throw new ArgumentNullException();
            }
            var repository = GetNewF_ECRITUREARepository();
            CheckInfosAnalytique(ecritureAnalytiqueCollection);
            
            ExecuteInTransaction(() =>
            {
                // The line number is computed just before each line's insert, one line at a time.
                ecritureAnalytiqueCollection.ToList().ForEach(o => {
                    F_ECRITUREA objet = Map(o, guidCreateur);
                    repository.Insert(objet); });
            });
        }

        /// <summary>
        /// Starts a new analytic row with an empty section and zero amount and quantity, stamped
        /// with the fixed creator string and the current time.
        /// </summary>
        private F_ECRITUREA GetNewF_ECRITUREA()
        {
            F_ECRITUREA objet = new F_ECRITUREA();
            objet.EC_No = 0;
            objet.N_Analytique = 0;
            objet.EA_Ligne = 0;
            objet.CA_Num = string.Empty;

            decimal valDefaut;

            valDefaut = 0;
            objet.EA_Montant = valDefaut;

            valDefaut = 0;
            objet.EA_Quantite = valDefaut;

            objet.cbCreateur = "W100";
            objet.cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now);

            return objet;
        }




        /// <summary>
        /// Nonzero plan ids must exist. Each line's plan and section pair must be a known analytic
        /// account that is not of type Total.
        /// </summary>
        private void CheckPlansSectionsAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            // ATTENTION, le plan analytique peut parfois ne pas être spécifié !! (donc = 0), erreurs d'écriture : le journal peut ne pas être analytique

            if (ecritureAnalytiqueList == null || ecritureAnalytiqueList.Count() == 0)
            { return; }

            // Plan id 0 is left out of the existence check; such lines still fail the section
            // lookup below.
            List<short> list = ecritureAnalytiqueList.Select(o => o.IdPlanAnalytique).Where(o => o != 0).ToList();
            IEnumerable<PlanAnalytique> listPlan = PlanAnalytiqueList;

            // On vérifie les plans analytiques
            List<short> listNotFound = list.Where(o => !listPlan.Any(c => c.Id.Equals(o))).Distinct().ToList();

            if (listNotFound.Count > 0)
            {
                throw new Exception(string.Format("Les plans analytiques suivants n'existent pas : '{0}'", string.Join(",", listNotFound)));
            }


            // On vérifie les sections analytiques                 
            List<string> notFoundSectionList = new List<string>();

            foreach (var ecritureAnalytique in ecritureAnalytiqueList)
            {
                var plan = listPlan.FirstOrDefault(o => o.Id == ecritureAnalytique.IdPlanAnalytique);

                // The section is looked up with its plan id through the composite key, ignoring
                // case.
                DicoCompteAnalytique.TryGetValue(new CompteAnalytiqueKey(ecritureAnalytique.IdPlanAnalytique, ecritureAnalytique.Section), out var compteAnalytique);

                if (compteAnalytique == null)
                {
                    // Missing pairs are collected for one final message. A Total section throws at
                    // once instead.
                    notFoundSectionList.Add($"['{plan?.Intitule}' - '{ecritureAnalytique.Section}']");
                }
                else if (compteAnalytique.TypeCompte == TypeCompte.Total)
                {
                    throw new ArgumentException("Il n'est pas possible de ventiler sur la section analytique '" + compteAnalytique.Section + "' du plan '" + plan?.Intitule+ "' qui est de type total.");
                }


            }

            if (notFoundSectionList.Count > 0)
            {
                throw new Exception(string.Format("Les paires [plan analytique - section analytique] suivantes n'existent pas : {0}", string.Join(", ", notFoundSectionList)));
            }
        }

        /// <summary>
        /// Cette méthode vérifie que les journaux et compte généraux utilisés par les écribtures user par les ecritures analytiques saisies ont bien l'instruction
        /// <see cref="Ecriture.EcrituresAnalytiques"/> autorisée en écriture comptables
        /// </summary>
        /// <param name="ecritureAnalytiquelist"></param>
        private void CheckEcrituresCompteGeneralJournal(IEnumerable<EcritureAnalytique> ecritureAnalytiquelist)
        {
            // An empty or null list is rejected only when a mandatory plan exists.
            if (ecritureAnalytiquelist == null || !ecritureAnalytiquelist.Any())
            {
                ThrowExceptionIfPlanAnalytiqueObligatoireExists();
                return;
            }

            // Lines are grouped by parent entry id, so each entry is loaded and checked once.
            var ecritureAnalytiqueCollectionByIdEcritureGroupement = ecritureAnalytiquelist.GroupBy(o => o.IdEcriture, o => o, ((idEcriture, analytiqueCollection) => new EcritureAnalytiqueGroupByIdEcriture(idEcriture, analytiqueCollection.ToList())));
            // Loads only id, journal, account and amount of the parent entries, and throws if any
            // id is missing in F_ECRITUREC.
            var ecritureLightCollection = GetEcritureLightCollectionThrowExceptionIfNotExists(ecritureAnalytiqueCollectionByIdEcritureGroupement.Select(o => o.IdEcriture));

            var journalCollection = ecritureLightCollection.Select(o => o.CodeJournal);
            CheckJournauxAutorisantAnalytique(journalCollection);

            var compteGeneralCollection = ecritureLightCollection.Select(o => o.CompteGeneral);
            CheckComptesGenerauxAutorisantAnalytique(compteGeneralCollection);

            // Runs last, after journals and accounts are known to accept analytic lines.
            CheckVentilationAnalytiqueObligatoire(ecritureAnalytiqueCollectionByIdEcritureGroupement, ecritureLightCollection);
        }

        private void CheckVentilationAnalytiqueObligatoire(IEnumerable<EcritureAnalytiqueGroupByIdEcriture> ecritureAnalytiqueCollectionByIdEcritureGroupement, IEnumerable<EcritureLight> ecritureLightCollection)
        {
            if (ecritureAnalytiqueCollectionByIdEcritureGroupement == null)
            {
                throw new ArgumentNullException("ecritureAnalytiqueCollectionByIdEcritureGroupement");
            }
            if (ecritureLightCollection == null)
            {
                throw new ArgumentNullException("ecritureLightCollection");
            }

            // Maps each entry id to its new lines; a null list becomes an empty one.
            Dictionary<int, List<EcritureAnalytique>> dicoEcritureAnalytique = ecritureAnalytiqueCollectionByIdEcritureGroupement.ToDictionary(o => o.IdEcriture, o => o.EcritureAnalytiqueList ?? new List<EcritureAnalytique>());

            // The stored analytic lines of each entry are added to its new lines, so the sums
            // below cover both.
            foreach (var kvp in Manager.Maestria.EcritureManager.GetAnalytiques(dicoEcritureAnalytique.Keys))
            {
                if (dicoEcritureAnalytique.TryGetValue(kvp.Key, out var ecritureAnalytiqueCollection) && ecritureAnalytiqueCollection == null)
                {
                    ecritureAnalytiqueCollection = new List<EcritureAnalytique>();
                }
                if (kvp.Value != null)
                {
                    ecritureAnalytiqueCollection.AddRange(kvp.Value);
                }

                var ecritureLight = ecritureLightCollection.FirstOrDefault(o => o.Id == kvp.Key);

                // The combined lines must cover each mandatory plan for exactly the entry amount
                // read from the database.
                CheckPlansAnalytiquesObligatoires(ecritureAnalytiqueCollection, ecritureLight.Montant);
            }
        }

        /// <summary>
        /// For each mandatory plan, the lines on that plan must add up exactly to the entry amount.
        /// With an amount of 100, lines of 60 and 40 pass; a single line of 60 throws.
        /// </summary>
        private void CheckPlansAnalytiquesObligatoires(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, decimal montantEcriture)
        {
            foreach (var planAnalytiqueObligatoire in PlanAnalytiqueList.Where(o => o.EstObligatoire))
            {
                var montantVentilation = ecritureAnalytiqueCollection.Where(o => o.IdPlanAnalytique == planAnalytiqueObligatoire.Id).Sum(o => o.Montant);
                if (montantVentilation != montantEcriture)
                {
                    throw new ArgumentException(string.Format("La ventilation sur le plan {0} est incomplète ! [montant ventilé = {1}, montant écriture = {2}].",
                        planAnalytiqueObligatoire.Intitule, montantVentilation, montantEcriture));
                }
            }
        }

        private void ThrowExceptionIfPlanAnalytiqueObligatoireExists()
        {
            // The message lists every mandatory plan as id:'title'.
            IEnumerable<PlanAnalytique> planAnalytiqueObligatoireCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);
            if (planAnalytiqueObligatoireCollection.Count() > 0)
            {
                string stringPlans = $"[{string.Join("; ", planAnalytiqueObligatoireCollection.Select(o => string.Format("{0}:'{1}'", o.Id, o.Intitule)))}]";
                throw new ArgumentException($"Vous devez procéder à la ventilation analytique sur les plans obligatoires {stringPlans}");
            }
        }

        private short GetEA_Ligne(EcritureAnalytique ecriture)
        {
            return (short)((short)GetNewGenericRepository().ExecuteScalar(
                @"SELECT 
ISNULL(MAX(EA_Ligne),0) 
FROM " + Context.SchemaPrefix + @"F_ECRITUREA 
WHERE EC_No = @ECNO AND N_Analytique = @NANALYTIQUE", new List<SqlParameter> { new SqlParameter("@ECNO", ecriture.IdEcriture), new SqlParameter("@NANALYTIQUE", ecriture.IdPlanAnalytique) })
 + 1);
        }

        /// <summary>
        /// Every code must exist, through GetJournauxThrowExceptionIfNotFound. Any journal that
        /// does not allow analytic aborts.
        /// </summary>
        private void CheckJournauxAutorisantAnalytique(IEnumerable<string> codeJournalCollection)
        {
            if (codeJournalCollection == null)
            {
                throw new ArgumentNullException("codeJournalCollection");
            }
            if (GetJournauxThrowExceptionIfNotFound(codeJournalCollection).Where(o => !o.EstAnalytique).Select(o => "'" + o.CodeJournal + "'").Any())
            {
                throw new Exception("Les journaux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", codeJournalCollection) + "]");
            }
        }

        /// <summary>
        /// Unknown account numbers throw first; the accounts that do not allow analytic are then
        /// listed in the message.
        /// </summary>
        private void CheckComptesGenerauxAutorisantAnalytique(IEnumerable<string> numCompteGeneralCollection)
        {
            IEnumerable<string> compteGenerauxNonAutorisant = GetComptesGenerauxThrowExceptionIfNotFound(numCompteGeneralCollection, DicoCompteGeneral)
                .Where(o => !o.EstAnalytique).Select(o => "'" + o.NumeroCompte + "'");
            if (compteGenerauxNonAutorisant.Any())
            {
                throw new Exception("Les comptes généraux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", compteGenerauxNonAutorisant) + "]");
            }
        }

        // Renvoi la liste des écritures déjà sauvegardée dans la base de données
        // Si tous les IdEcriture ne sont pas trouvés, alors une exception est levée 
        // ATTENTION : cette méthode renvoi des vues simplifiées 'EcritureLight' des écritures correspondantes !!
        internal IEnumerable<EcritureLight> GetEcritureLightCollectionThrowExceptionIfNotExists(IEnumerable<int> ecritureIdCollection)
        {
            // Ids are sent as literal IN lists, since they are integers; a SQL parameter is not
            // used.
            if (ecritureIdCollection == null)
            {
                throw new ArgumentNullException("ecritureIdCollection");
            }

            string whereClause = string.Empty;
            // An empty collection gives an empty IN text, so no WHERE clause is added.
            string inClause = GetInSqlClause<int>("EC_No", ecritureIdCollection);
            if (!string.IsNullOrWhiteSpace(inClause))
            {
                whereClause = "WHERE (" + inClause + ")";
            }

            // Liste des champs souhaité dans le résultat de la requête
            string colEC_No = "EC_No";
            string colCG_Num = "CG_Num";
            string colJO_Num = "JO_Num";
            string colEC_Montant = "EC_Montant";

            // Only the four columns needed by EcritureLight are read.
            string query = "SELECT " + colEC_No + ", " + colCG_Num + ", " + colJO_Num + "," + colEC_Montant + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + whereClause;

            DataTable dt = GetNewGenericRepository().GetData(query);
            List<EcritureLight> list = new List<EcritureLight>();
            if (dt?.Rows != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Each row starts from defaults, so a DBNull column leaves 0, null or a zero
                    // amount.
                    int valInt = 0;
                    string valStr1 = null;
                    string valStr2 = null;
                    decimal valDeci = default(decimal);
                    object val = null;
                    val = row[colEC_No];
                    if (val != System.DBNull.Value)
                    {
                        valInt = Convert.ToInt32(val);
                    }
                    val = row[colCG_Num];
                    if (val != System.DBNull.Value)
                    {
                        valStr1 = val.ToString();
                    }
                    val = row[colJO_Num];
                    if (val != System.DBNull.Value)
                    {
                        valStr2 = val.ToString();
                    }
                    val = row[colEC_Montant];
                    if(val != System.DBNull.Value)
                    {
                        valDeci = Convert.ToDecimal(val);
                    }

                    // The constructor takes the journal before the account, so valStr2 (JO_Num)
                    // comes before valStr1 (CG_Num).
                    EcritureLight item = new EcritureLight(valInt, valStr2, valStr1, valDeci);
                    list.Add(item);
                }

                // Every requested id must come back. The missing ones are listed in one
                // ArgumentException.
                var idNotExists = ecritureIdCollection.Except(list.Select(o => o.Id));
                if (idNotExists.Any())
                {
                    throw new System.ArgumentException("Les écritures avec les Id suivants n'existent pas dans la base de données. [" + string.Join(", ", idNotExists) + "]");
                }
            }
            return list;
        }

       
        /// <summary>
        /// Génère un "où" sql de le forme <fieldName> IN (ids) servant à regrouper les critères de la requête
        /// Le where est rendu récupérable même si le nombre d'Id dépasse les 500 unités
        /// </summary>
        /// <param name="fieldName">nom du champ</param>
        /// <param name="idCollection">collections d'id à intéroger</param>
        /// <param name="subCollectionMaxSize">taille de la sous-sélection d'Id avant scindage de la requête</param>
        /// <returns></returns>
        private static string GetInSqlClause<T>(string fieldName, IEnumerable<T> idCollection, int subCollectionMaxSize = 500)
        {
            // Builds "field IN (...)" for each group that Chunck yields and joins them with OR, so
            // a long id list is split across several IN lists.
            if(string.IsNullOrWhiteSpace(fieldName))
            {
                throw new ArgumentNullException("fieldName");
            }
            if(idCollection == null)
            {
                throw new ArgumentNullException("idCollection");
            }
            if (subCollectionMaxSize <= 0)
            {
                throw new ArgumentException("Le paramètre doit avoir une valeur positive et différente de 0", "subCollectionMaxSize");
            }
            // The collection is split only once, with subCollectionMaxSize passed to Chunck.
            var subGroupIds = idCollection.Chunck(subCollectionMaxSize).ToList();
            List<string> res = new List<string>();
            subGroupIds.ForEach(subItems =>
            {
                res.Add(fieldName + " IN (" + string.Join(", ", subItems) + ")");
            });
            // String.Join never returns null; an empty collection gives an empty string.
            return string.Join(" OR ", res) ?? "";
        }
        #endregion


        /// <summary>
        /// Returns the next piece number for the journal's numbering mode; a null reader falls back
        /// to JournalManager.
        /// </summary>
        internal string GetLastPiece(string codeJournal, DateTime date, Func<string, Journal> funcLectureJournal)
        {
            if (string.IsNullOrEmpty(codeJournal))
            {
                throw new ArgumentException(string.Format("Le paramètre '{0}' est requis !", "codeJournal"));
            }
            if (funcLectureJournal == null)
            {
                funcLectureJournal = GetSingleJournalFromJournalManager;
            }
            Journal firstJournal = funcLectureJournal(codeJournal);
            if (firstJournal == null)
            {
                // The journal must exist in the source the reader uses; the code is upper-cased
                // only in the message.
                throw new Exception(string.Format("Le journal '{0}' n'existe pas !", codeJournal.ToUpperIgnoreNull()));
            }
            // Manual numbering, and any unknown value, returns an empty string, so the caller
            // keeps or supplies its own number.
            switch (firstJournal.TypeNumerotationPiece)
            {
                case TypeNumerotationPieceJournal.Manuelle:
                    return string.Empty;
                case TypeNumerotationPieceJournal.ContinueJournal:
                    return GetLastPieceContinueJournal(codeJournal, date);
                case TypeNumerotationPieceJournal.ContinueFichier:
                    return GetLastPieceContinueFichier(date);
                case TypeNumerotationPieceJournal.Mensuelle:
                    return GetLastPieceMensuelle(codeJournal, date);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Monthly numbering: the highest piece of this journal for this month start goes to
        /// IncreasePiece.
        /// </summary>
        private string GetLastPieceMensuelle(string codeJournal, DateTime date)
        {
            DateTime month = date.GetStartOfMonth();

            IGenericRepository repository = GetNewGenericRepository();
            // Padding each piece to 13 characters with leading spaces makes MAX compare
            // right-aligned text. '9' becomes '           9' and '10' becomes '          10', so
            // '10' is the maximum.
            string query = @"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM 
			                " + Context.SchemaPrefix + @"F_ECRITUREC
		                WHERE 		
			                JO_Num=@JONUM 
			                AND 
			                JM_Date=@JMDATE
	                ) AS A";

            object max = repository.ExecuteScalar(query, new List<SqlParameter>() {
                new SqlParameter("@JONUM",codeJournal),
                new SqlParameter("@JMDATE",month)
            });
            // A null result becomes an empty string. A DBNull result also yields an empty string,
            // because its ToString is empty.
            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(max == null ? string.Empty : max.ToString().Trim());
            
        }

        /// <summary>
        /// File-wide numbering: the highest piece across all journals in the date's exercise; an
        /// unknown exercise throws.
        /// </summary>
        private string GetLastPieceContinueFichier(DateTime date)
        {
            Periode periode = GetExerciceByDate(date);
            if (periode == null)
            {
                throw new Exception(String.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString())); 
            }
            IGenericRepository repository = GetNewGenericRepository();
            string query = @"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM
			                " + Context.SchemaPrefix + @"F_ECRITUREC
		                WHERE
			                JM_DATE BETWEEN @DATEDEB AND @DATEFIN
	                ) AS A";

            object max = repository.ExecuteScalar(query, new List<SqlParameter>() {
                new SqlParameter("@DATEDEB",periode.Debut),
                new SqlParameter("@DATEFIN",periode.Fin)
            });
            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(max == null ? string.Empty : max.ToString().Trim());
        }

        /// <summary>
        /// Journal-wide numbering: the highest piece of this journal within the date's exercise.
        /// </summary>
        private string GetLastPieceContinueJournal(string codeJournal, DateTime date)
        {
            Periode periode = GetExerciceByDate(date);
            if (periode == null)
            {
                throw new Exception(String.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
            }
            IGenericRepository repository = GetNewGenericRepository();
            string query = @"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM
			                " + Context.SchemaPrefix + @"F_ECRITUREC
		                WHERE
			                JO_Num = @JONUM
			                AND
			                JM_DATE BETWEEN @DATEDEB AND @DATEFIN
	                ) AS A";

            object max = repository.ExecuteScalar(query, new List<SqlParameter>() {
                new SqlParameter("@JONUM",codeJournal),
                new SqlParameter("@DATEDEB",periode.Debut),
                new SqlParameter("@DATEFIN",periode.Fin)
            });
            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(max == null ? string.Empty : max.ToString().Trim());
        }

        /// <summary>
        /// Default journal reader when GetLastPiece gets none; it asks JournalManager for each
        /// call, without the cache.
        /// </summary>
        private Journal GetSingleJournalFromJournalManager(string codeJournal)
        {
            return Manager.Maestria.JournalManager.GetJournal(codeJournal);
        }

        /// <summary>
        /// After insertion, replaces each entry's Id with the EC_No of the row whose cbMarq is the
        /// dictionary key.
        /// </summary>
        internal void ReloadEcritureId(IReadOnlyDictionary<int, Ecriture> dicoEcritureByCbMarq)
        {
            try
            {
                if (dicoEcritureByCbMarq == null)
                {
                    throw new ArgumentNullException("dicoEcritureByCbMarq");
                }

                // Throws if any cbMarq is missing in the table. The else branch below is a second
                // guard for the same case.
                var ecnoByCbMarq = GetEcNoByCbMarqThrowExceptionIfMissing(dicoEcritureByCbMarq.Keys);
                foreach (KeyValuePair<int, Ecriture> kvp in dicoEcritureByCbMarq)
                {
                    if (ecnoByCbMarq.TryGetValue(kvp.Key, out var ecNo))
                    {
                        kvp.Value.Id = ecNo;
                    }
                    else
                    {
                        throw new ApplicationException("Un problème est survenu lors du rechargement des identifiants des écritures!");
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the EC_No of each requested cbMarq in one query built from IN lists.
        /// </summary>
        private IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> cbMarqCollection)
        {
            if (cbMarqCollection == null)
            {
                throw new ArgumentNullException("cbMarqCollection");
            }

            try
            {
                var dicoEcNoByCbMarq = new Dictionary<int, int>();
                // Duplicates are removed, so each cbMarq appears once in the IN list and in the
                // final missing-id test.
                var cbMarqCollectionDistinct = cbMarqCollection.Distinct();

                var repository = GetNewGenericRepository();

                string whereClause = string.Empty;
                string inClause = GetInSqlClause<int>("cbMarq", cbMarqCollectionDistinct);
                if (!string.IsNullOrWhiteSpace(inClause))
                {
                    whereClause = "WHERE (" + inClause + ")";
                }

                string colEC_No = "EC_No";
                string colCbMarq = "cbMarq";
                string query = "SELECT " + colEC_No + ", " + colCbMarq + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + whereClause;

                DataTable dt = repository.GetData(query);
                if (dt?.Rows?.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        int ecNo = 0;
                        int cbMarq = 0;
                        object val = null;
                        val = row[colEC_No];
                        if (val != System.DBNull.Value)
                        {
                            ecNo = Convert.ToInt32(val);
                        }
                        val = row[colCbMarq];
                        if (val != System.DBNull.Value)
                        {
                            cbMarq = Convert.ToInt32(val);
                        }

                        // Add throws if the result holds the same cbMarq twice.
                        dicoEcNoByCbMarq.Add(cbMarq, ecNo);
                    }
                }

                // Any requested cbMarq absent from the result aborts the reload.
                if (cbMarqCollectionDistinct.Except(dicoEcNoByCbMarq.Keys).Any())
                {
                    throw new ApplicationException("Il manque des Id dans le rechargement des identifiants des  éléments de type 'Ecriture' ! ");
                }

                return dicoEcNoByCbMarq;
            }
            catch (Exception)
            {                
                throw;
            }           
        }

        /// <summary>
        /// Returns the first cached exercise whose range contains the date, bounds included, or
        /// null.
        /// </summary>
        private Periode GetExerciceByDate(DateTime date)
        {
            return PeriodeCollection.FirstOrDefault(o => o.Debut <= date && date <= o.Fin);
        }

        /// <summary>
        /// The factory methods below return a new instance on every call, sharing this helper's
        /// Context or Manager.
        /// </summary>
        private InfoLibreHelper GetNewInfoLibreHelper()
        {
            return new InfoLibreHelper(Manager);
        }

        private IGenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_ECRITURECRepository GetNewF_ECRITURECRepository()
        {
            return new F_ECRITURECRepository(Context);
        }

        private F_ECRITUREARepository GetNewF_ECRITUREARepository()
        {
            return new F_ECRITUREARepository(Context);
        }

        private F_JMOUVRepository GetNewF_JMOUVRepository()
        {
            return new F_JMOUVRepository(Context);
        }
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }


        /// <summary>
        /// A null guid is passed as is; the result depends on the user cache.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Clears and nulls each reference-data cache, so the next read reloads it from the
        /// managers. The user cache and the application type list are kept.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            _listTaxes?.Clear();
            _listTaxes = null;
            _dicoCompteGeneral?.Clear();
            _dicoCompteGeneral = null;
            _dicoJournal?.Clear();
            _dicoJournal = null;
            _listInfoLibres?.Clear();
            _listInfoLibres = null;
            _deviseCollection = null;
            _planAnalytiqueCollection = null;
            _dicoCompteAnalytique?.Clear();
            _dicoCompteAnalytique = null;
            _periodeCollection = null;
        }

        #region Structs

        /// <summary>
        /// Vue simplifiée d'une écriture (identifiant, journal, compte général et montant)
        /// </summary>
        internal struct EcritureLight
        {
            /// <summary>
            /// Read-only view of one F_ECRITUREC row, filled by
            /// GetEcritureLightCollectionThrowExceptionIfNotExists; note that the journal comes
            /// before the account in the parameter order.
            /// </summary>
            public EcritureLight(int id, string codeJournal, string compteGeneral, decimal montant)
            {
                this.Id = id;
                this.CodeJournal = codeJournal;
                this.CompteGeneral = compteGeneral;
                this.Montant = montant;
            }
            internal int Id { get; private set; }
            internal string CodeJournal { get; private set; }
            internal string CompteGeneral { get; private set; }
            internal decimal Montant { get; private set; }
        }

        #endregion

        /// <summary>
        /// Groups the analytic lines of one parent entry; its list is the one the checks extend
        /// with stored lines.
        /// </summary>
        private class EcritureAnalytiqueGroupByIdEcriture
        {
            public EcritureAnalytiqueGroupByIdEcriture(int idEcriture, List<EcritureAnalytique> ecrituresAnalytiques)
            {
                IdEcriture = idEcriture;
                EcritureAnalytiqueList = ecrituresAnalytiques;
            }
            internal Int32 IdEcriture { get; private set; }
            internal List<EcritureAnalytique> EcritureAnalytiqueList { get; private set; }
        }
   
        /// <summary>
        /// Key of an F_JMOUV row: the journal code, compared ignoring case, and the month start of
        /// the date.
        /// </summary>
        private class JMouvKey
        {
            public JMouvKey(string codeJournal, DateTime jmDate)
            {
                CodeJournal = codeJournal;
                // Any day gives the month start, so the 3rd and the 28th of one month make equal
                // keys.
                JmDate = jmDate.GetStartOfMonth();
            }
            internal string CodeJournal { get; private set; }
            internal DateTime JmDate { get; private set; }

            public override bool Equals(object obj)
            {
                var item = obj as JMouvKey;
                if (item == null)
                {
                    return false;
                }
                if (item.JmDate != this.JmDate)
                {
                    return false;
                }
                if (!string.Equals(this.CodeJournal, item.CodeJournal, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// The hash uses the same case-insensitive comparer as Equals, so equal keys always
            /// hash alike; the arithmetic runs unchecked and may wrap.
            /// </summary>
            public override int GetHashCode()
            {
                return (101 * (this.JmDate.GetHashCode())) + (113 * (this.CodeJournal == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(this.CodeJournal)));
            }
        }


        /// <summary>
        /// Key of the analytic account dictionary: the plan id, compared exactly, and the section,
        /// compared ignoring case.
        /// </summary>
        private class CompteAnalytiqueKey
        {
            public CompteAnalytiqueKey(short idPlan, string numCompteAnalytique)
            {
                IdPlanAnalytique = idPlan;
                NumCompteAnalytique = numCompteAnalytique;
            }
            internal short IdPlanAnalytique { get; private set; }
            internal string NumCompteAnalytique{ get; private set; }

            public override bool Equals(object obj)
            {
                var item = obj as CompteAnalytiqueKey;
                if (item == null)
                {
                    return false;
                }
                if (item.IdPlanAnalytique != this.IdPlanAnalytique)
                {
                    return false;
                }
                if (!string.Equals(this.NumCompteAnalytique, item.NumCompteAnalytique, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }
                return true;
            }

            public override int GetHashCode()
            {
                // Equal keys hash alike, because the section hash ignores case the same way Equals
                // does.
                return (101 * (this.IdPlanAnalytique)) + (113 * (this.NumCompteAnalytique == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(this.NumCompteAnalytique)));
            }
        }
    }
}
