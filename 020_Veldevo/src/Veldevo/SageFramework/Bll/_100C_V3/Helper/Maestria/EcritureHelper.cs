/*
 * Checks, fills in and converts accounting entries, stored as F_ECRITUREC rows, along with their
 * analytic lines, stored as F_ECRITUREA rows. CheckInfoPieceComptableList takes a batch of pieces,
 * each a list of entries, and changes the entries in place. It then checks their accounts, third
 * parties, taxes, currencies, payment modes, free fields, fiscal years, journal periods and
 * balance, throwing on the first rule that fails. The Map overloads turn entries into rows and
 * rows back into entries. GetLastPiece, GetNextLettre and InitializeNumCloture read the database
 * to work out the next piece number, lettering code and closing number. Reference data is loaded
 * into fields the first time it is needed, shared by all methods and kept until
 * CompleteCleanProcess resets it. Analytic lines take their parent entry's Id, are checked against
 * plans, sections and mandatory plans, and are then inserted in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

using F_ECRITUREC = Veldevo.SageFramework.Dal._100C_V3.Dto.F_ECRITUREC;
using F_ECRITUREC_REP = Veldevo.SageFramework.Dal._100C_V3.Repository.F_ECRITURECRepository;
using F_ECRITUREA = Veldevo.SageFramework.Dal.I7_70.Dto.F_ECRITUREA;
using F_ECRITUREA_REP = Veldevo.SageFramework.Dal.I7_70.Repository.F_ECRITUREARepository;
using F_JMOUVRepository = Veldevo.SageFramework.Dal._100C.Repository.F_JMOUVRepository;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Maestria
{
    internal class EcritureHelper : AbstractSageManagerable
    {
        #region Données membres

        /// <summary>
        /// Tax definitions loaded once by ListTaxes. Map uses them to derive TA_Provenance and
        /// CheckTaxes uses them to check codes. Like the other caches below, this field stays
        /// filled until CompleteCleanProcess sets it back to null.
        /// </summary>
        private IList<Taxe> _listTaxes = null;
        /// <summary>
        /// Lower bound used as the "no date" value. Map and GetNewF_ECRITUREC write it for unset
        /// dates. PreTraitementEcritures and CheckOrInitializeIdReglementDateEcheance treat any
        /// date at or below it as missing.
        /// </summary>
        private readonly DateTime MinDateValue = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
        /// <summary>
        /// Value both row-reading Map overloads give DateModification when the row's cbModification
        /// column is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;

        /// <summary>
        /// Account cache keyed by account number. DicoCompteGeneral builds it on first use, and it
        /// is then shared by the account checks, CheckCompteTiersRequis and the analytic checks.
        /// </summary>
        private Dictionary<string, CompteGeneral> _dicoCompteGeneral = null;
        /// <summary>
        /// Journal cache keyed by journal code. The journal checks, InitializeNumPiece and the
        /// mandatory analytic plan check all read it.
        /// </summary>
        private Dictionary<string, Journal> _dicoJournal = null;
        /// <summary>
        /// Free field definitions for entries, passed to InfoLibreHelper when the free field values
        /// of a batch are checked.
        /// </summary>
        private IList<InfoLibre> _listInfoLibres = null;

        /// <summary>
        /// Small copy of a stored entry's EC_No, JO_Num, CG_Num and EC_Montant, filled by
        /// GetEcritureLightCollectionThrowExceptionIfNotExists. Because it is a struct, a
        /// FirstOrDefault that finds nothing gives a default value rather than null: Id 0, null
        /// codes and Montant 0.
        /// </summary>
        internal struct EcritureLight
        {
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

        /// <summary>
        /// Currency cache, used by CheckDevises and by CheckOrInitialize to find a parity when an
        /// entry has none.
        /// </summary>
        private IEnumerable<Devise> _deviseCollection;

        /// <summary>
        /// Analytic plans, filtered on EstObligatoire by three of the analytic checks each time
        /// they run.
        /// </summary>
        private IEnumerable<PlanAnalytique> _planAnalytiqueCollection;
        /// <summary>
        /// Analytic sections keyed by plan id and section, using CompteAnalytiqueKey, which
        /// compares sections without regard to case.
        /// </summary>
        private Dictionary<CompteAnalytiqueKey, CompteAnalytique> _dicoCompteAnalytique;

        /// <summary>
        /// Fiscal years searched by GetExerciceByDate for CheckExercice and the piece numbering
        /// methods.
        /// </summary>
        private IEnumerable<Periode> _periodeCollection;
        #endregion

        #region Constructeurs

        /// <summary>
        /// Only hands the manager to the base class. No data is loaded until one of the cached
        /// properties is first read.
        /// </summary>
        public EcritureHelper(ISageManager manager)
            : base(manager) { }

        #endregion

        #region Propriétés

        /// <summary>
        /// Loads the whole tax list on first read and returns that same list instance afterwards.
        /// Callers therefore share it, and they see it emptied when CompleteCleanProcess clears it.
        /// </summary>
        internal IList<Taxe> ListTaxes
        {
            get
            {
                if (this._listTaxes == null)
                {
                    this._listTaxes = this.Manager.Maestria.TaxeManager.GetList(null, null);
                }

                return this._listTaxes;
            }
        }

        /// <summary>
        /// Builds a new list from the cached dictionary on every read, so each call copies all
        /// accounts again.
        /// </summary>
        internal IList<CompteGeneral> ListComptesGeneraux => this.DicoCompteGeneral.Values.ToList();
        /// <summary>
        /// ToDictionary uses the default case-sensitive string comparer, so a lookup only matches
        /// an account number written with the same case. PreTraitementEcritures upper-cases input
        /// codes before they are looked up here. Two accounts with the same number would make
        /// ToDictionary throw ArgumentException.
        /// </summary>
        internal IReadOnlyDictionary<string, CompteGeneral> DicoCompteGeneral
        {
            get
            {
                if (this._dicoCompteGeneral == null)
                {
                    this._dicoCompteGeneral =
                        this.Manager.Maestria.CompteGeneralManager.GetList()
                            .ToDictionary(o => o.NumeroCompte, o => o);
                }
                return this._dicoCompteGeneral;
            }
        }

        /// <summary>
        /// Same pattern as DicoCompteGeneral, keyed by journal code with case-sensitive matching.
        /// InitializeNumPiece and the journal checks look codes up here instead of asking the
        /// journal manager each time.
        /// </summary>
        internal IReadOnlyDictionary<string, Journal> DicoJournal
        {
            get
            {
                if (this._dicoJournal == null)
                {
                    this._dicoJournal = this.Manager.Maestria.JournalManager.GetList()
                        .ToDictionary(o => o.CodeJournal, o => o);
                }
                return this._dicoJournal;
            }
        }

        /// <summary>
        /// Free field definitions for entries, loaded once. CheckInfosLibresUpdate does not read
        /// this cache and fetches its own copy.
        /// </summary>
        private IList<InfoLibre> ListInfoLibres
        {
            get
            {
                if (this._listInfoLibres == null)
                {
                    this._listInfoLibres = this.Manager.InfoLibreManager.GetInfosLibresEcriture();
                }
                return this._listInfoLibres;
            }
        }

        /// <summary>
        /// Kept as the IEnumerable returned by GetList. Callers filter it with Where each time they
        /// use it.
        /// </summary>
        private IEnumerable<PlanAnalytique> PlanAnalytiqueList
        {
            get
            {
                if (_planAnalytiqueCollection == null)
                {
                    _planAnalytiqueCollection = this.Manager.Maestria.PlanAnalytiqueManager.GetList();
                }

                return _planAnalytiqueCollection;
            }
        }

        /// <summary>
        /// Sections are keyed by the pair (plan id, section). Because CompteAnalytiqueKey ignores
        /// case, a line that gives a section in lower case still finds the stored section.
        /// </summary>
        private IReadOnlyDictionary<CompteAnalytiqueKey, CompteAnalytique> DicoCompteAnalytique
        {
            get
            {
                if (this._dicoCompteAnalytique == null)
                {
                    this._dicoCompteAnalytique =
                        this.Manager.Maestria.CompteAnalytiqueManager.GetList()
                            .ToDictionary(o => new CompteAnalytiqueKey(o.IdPlanAnalytique, o.Section), o => o);
                }
                return this._dicoCompteAnalytique;
            }
        }

        /// <summary>
        /// Fiscal years of the dossier, loaded once and searched by GetExerciceByDate.
        /// </summary>
        private IEnumerable<Periode> PeriodeCollection
        {
            get
            {
                if (this._periodeCollection == null)
                {
                    this._periodeCollection = this.Manager.CommonManager.DossierManager.GetExercices();
                }
                return this._periodeCollection;
            }
        }

        /// <summary>
        /// Currencies loaded once, used both to check ids and to provide the Cours that becomes an
        /// entry's parity.
        /// </summary>
        private IEnumerable<Devise> DeviseCollection
        {
            get
            {
                if (_deviseCollection == null)
                {
                    _deviseCollection = this.Manager.CommonManager.DeviseManager.GetList();
                }

                return _deviseCollection;
            }
        }
        #endregion

        #region Méthodes métiers - publiques

        /// <summary>
        /// Checks a batch of pieces and fills in their entries in place, throwing on the first rule
        /// broken. The order below matters. Codes are upper-cased before any lookup. IdReglement is
        /// reset before payment modes are checked. CheckOrInitialize computes Montant from
        /// MontantDevise before CheckEquilibre, so currency pieces are balanced on the converted
        /// amounts. Accounts taken from a third party's collective account are filled in before
        /// CheckCompteTiersRequis runs.
        /// </summary>
        internal void CheckInfoPieceComptableList(List<List<Ecriture>> pieceComptableList)
        {
            foreach (var pieceComptable in pieceComptableList)
            {
                // Runs first so that the comparisons within a piece and every later lookup see
                // upper-cased codes and non-negative currency and payment ids.
                PreTraitementEcritures(pieceComptable);
                // An empty piece makes First throw InvalidOperationException here.
                var first = pieceComptable.First();
                if (pieceComptable.Any(o => o.CodeJournal != first.CodeJournal))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même code journal !");
                }

                // A piece must stay within one calendar month. Entries on the 3rd and the 28th of
                // a month have the same month start and pass; an entry on the 1st of the next
                // month does not.
                var jmDate = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(first.DateEcriture);
                if (pieceComptable.Any(o => Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.DateEcriture) != jmDate))
                {
                    throw new ArgumentException("Toutes les écriture d'une pièce comptable doivent avoir le même mois !");
                }

                // Piece numbers are compared exactly, so a piece whose entries all have an empty
                // number passes. A null number and an empty string count as different values here.
                if (pieceComptable.Any(o => o.NumeroPiece != first.NumeroPiece))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même numéro de pièce !");
                }
            }

            // Check Comptes Généraux
            IReadOnlyDictionary<string, CompteGeneral> dicoCompteGeneralFromDB = this.DicoCompteGeneral;
            // Main accounts and counterpart accounts are each checked against the same cached
            // dictionary. Null and empty numbers are skipped, so an entry given only a third party
            // passes here and gets its account later in CheckOrInitialize.
            GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneral)).Distinct().ToList(), dicoCompteGeneralFromDB);
            GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneralContrepartie)).Distinct().ToList(), dicoCompteGeneralFromDB);

            // Check Tiers
            List<string> listTiersCheck = pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiers)).Distinct().ToList();
            // Third parties and counterpart third parties are merged and de-duplicated so
            // CheckTiers queries each number once. The third parties it returns feed
            // CheckOrInitialize, which uses their CompteCollectif to fill in missing accounts.
            List<string> listTiersContrepartieCheck = pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiersContrepartie)).Distinct().ToList();
            listTiersCheck.AddRange(listTiersContrepartieCheck);
            listTiersCheck = listTiersCheck.Distinct().ToList();
            IEnumerable<Tiers> tiersValidCollection = this.CheckTiers(listTiersCheck);

            // Check Taxes
            List<string> listTaxeCheck = pieceComptableList.SelectMany(o => o.Select(p => p.CodeTaxe)).Distinct().ToList();
            // Tax codes, already upper-cased, are matched exactly against the cached codes; null
            // and empty codes are skipped.
            this.CheckTaxes(listTaxeCheck);

            // Check Devises
            List<short> listDeviseCheck = pieceComptableList.SelectMany(o => o.Select(p => p.IdDevise)).Distinct().ToList();
            // Currency id 0 means no currency and is skipped. Negative ids were already set to 0
            // by PreTraitementEcritures.
            this.CheckDevises(listDeviseCheck);

            // Check ou initialiazation IdReglement et DateEcheance
            this.CheckOrInitializeIdReglementDateEcheance(pieceComptableList, dicoCompteGeneralFromDB);

            // Check Règlements
            List<short> listReglementCheck = pieceComptableList.SelectMany(o => o.Select(p => p.IdReglement)).Distinct().ToList();
            // Runs after CheckOrInitializeIdReglementDateEcheance, which sets IdReglement to 0 on
            // entries whose account does not ask for a due date. Those ids are then skipped
            // instead of looked up.
            this.CheckReglements(listReglementCheck);

            // Check Infos Libre
            List<InfoLibre> listInfoLibreCheck = pieceComptableList.SelectMany(o => o.Where(p => p.InfosLibres != null).SelectMany(q => q.InfosLibres)).ToList();
            // Free fields of all entries are flattened into one list; an entry whose InfosLibres
            // is null adds nothing.
            this.CheckInfosLibres(listInfoLibreCheck);

            // Check date exercice et exercice clos
            List<DateTime> dateCollection = pieceComptableList.SelectMany(o => o.Select(p => p.DateEcriture)).Distinct().OrderBy(p => p).ToList();

            // Only the earliest and latest distinct entry dates go to CheckExercice, and each must
            // fall in an existing fiscal year that is not closed. When the batch has a single
            // distinct date, the second call is skipped.
            this.CheckExercice(dateCollection.First());

            if (dateCollection.Count > 1)
            {
                this.CheckExercice(dateCollection.Last());
            }

            // Check journaux
            List<string> listJournalCheck = pieceComptableList.SelectMany(o => o.Select(p => p.CodeJournal)).Distinct().ToList();
            // The returned journals are not used; the call is made for the exception that lists
            // unknown journal codes.
            this.GetJournauxThrowExceptionIfNotFound(listJournalCheck);

            // Check en cours d'utilisation
            this.CheckJournalEnCoursUtilisation(pieceComptableList);

            // Check clôture
            this.CheckCloturePeriodes(pieceComptableList);

            // Check or Initialize
            this.CheckOrInitialize(pieceComptableList, tiersValidCollection);

            // Check équilibre
            this.CheckEquilibre(pieceComptableList);

            // compte tiers
            this.CheckCompteTiersRequis(pieceComptableList);
        }

        /// <summary>
        /// Rejects entries posted to an account flagged SaisirCompteTiers that have no third party.
        /// It joins all entries of the batch with the flagged accounts on account number, keeps
        /// those whose NumeroTiers is blank, and names each offending account once in the message.
        /// </summary>
        private void CheckCompteTiersRequis(IEnumerable<IEnumerable<Ecriture>> pieceComptableList)
        {
            // Flattens the pieces into one sequence of entries; the cast only gives SelectMany the
            // element type.
            var pieceComptableCollection = pieceComptableList.SelectMany(o => (IEnumerable<Ecriture>)o);

            IEnumerable<CompteGeneral> comptesGenerauxSaisissableCollection = this.ListComptesGeneraux.Where(o => o.SaisirCompteTiers);
            var compteGenerauxSaisissablesSansCompteTiersCollection = 
                pieceComptableCollection
                    .Join(comptesGenerauxSaisissableCollection, ec => ec.CompteGeneral, compteG => compteG.NumeroCompte, (ec, compteG) => ec)
                    .Where(o => string.IsNullOrWhiteSpace(o.NumeroTiers))
                    .Select(o => o.CompteGeneral)
                    .Distinct();

            // The join is run by Count here and run again by string.Join when the message is
            // built.
            if (compteGenerauxSaisissablesSansCompteTiersCollection.Count() > 0)
            {
                throw new ArgumentException("Des écritures utilisent un des comptes généraux requérant un compte tiers sans définir la propriété 'NumeroTiers' ! [comptes généraux : " + string.Join(",", compteGenerauxSaisissablesSansCompteTiersCollection) + "]");
            }
        }

        /// <summary>
        /// Prepares entries for lettering. Each entry is reloaded by Id from the database, without
        /// analytic lines, and the reloaded copies are returned in input order; only the Id of each
        /// input object is read. The set must balance overall and use one account, at most one
        /// non-blank third party and at most one fiscal year. It must also lie in open fiscal years
        /// and avoid fully closed journal periods, or a plain Exception is thrown.
        /// </summary>
        internal List<Ecriture> CheckTraitementInfoEcritureLettrage(List<Ecriture> ecritures)
        {
            DateTime jmDate;
            string codeJournal;

            Dictionary<string, Dictionary<DateTime, List<Ecriture>>> dicoJournauxClePeriodes = new Dictionary<string, Dictionary<DateTime, List<Ecriture>>>();
            Dictionary<string, bool> dicoComptesTraites = new Dictionary<string, bool>();
            Dictionary<string, bool> dicoTiersTraites = new Dictionary<string, bool>();
            Dictionary<Periode, bool> dicoExercices = new Dictionary<Periode, bool>();

            // Fresh list of fiscal years from the dossier, used below to count how many years the
            // entries fall in. An entry matching no listed year is not counted.
            IList<Periode> dossierExercices = this.Manager.CommonManager.DossierManager.GetExercices();

            List<Ecriture> newEcritures = new List<Ecriture>();

            foreach (Ecriture itemEcritureId in ecritures)
            {
                // A missing entry, or one already lettered, stops the whole set before the later
                // checks run.
                Ecriture itemEcriture = this.Manager.Maestria.EcritureManager.GetEcriture(itemEcritureId.Id, includeEcrituresAnalytiques: false);
                if (itemEcriture == null)
                {
                    throw new Exception(string.Format("L'écriture '{0}' n'existe pas !", itemEcritureId.Id));
                }

                if (itemEcriture.EstLettree)
                {
                    throw new Exception(string.Format("L'écriture '{0}' est déjà lettrée !", itemEcritureId.Id));
                }

                newEcritures.Add(itemEcriture);

                // -- journaux

                codeJournal = StringExtension.ToUpperIgnoreNull(itemEcriture.CodeJournal);

                // --- périodes
                jmDate = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(itemEcriture.DateEcriture);
                // Entries are grouped by upper-cased journal code, then by month start. These
                // groups drive the balance loop and the closure check per journal below.
                if (!dicoJournauxClePeriodes.ContainsKey(codeJournal))
                {
                    dicoJournauxClePeriodes.Add(codeJournal, new Dictionary<DateTime, List<Ecriture>>());
                }

                if (!dicoJournauxClePeriodes[codeJournal].ContainsKey(jmDate))
                {
                    dicoJournauxClePeriodes[codeJournal].Add(jmDate, new List<Ecriture>());
                }

                dicoJournauxClePeriodes[codeJournal][jmDate].Add(itemEcriture);
                // ---

                // --- comptes
                if (!dicoComptesTraites.ContainsKey(itemEcriture.CompteGeneral))
                {
                    dicoComptesTraites.Add(itemEcriture.CompteGeneral, true);
                }
                // ---

                // --- tiers
                if (!string.IsNullOrWhiteSpace(itemEcriture.NumeroTiers) && !dicoTiersTraites.ContainsKey(itemEcriture.NumeroTiers))
                {
                    // Blank third parties are not recorded, so entries with and without a third
                    // party can be mixed as long as at most one distinct number appears.
                    dicoTiersTraites.Add(itemEcriture.NumeroTiers, true);
                }
                // ---

                // --- exercices
                Periode exerciceTmp = dossierExercices.FirstOrDefault(o => o.Debut <= itemEcriture.DateEcriture && itemEcriture.DateEcriture <= o.Fin);
                // An entry outside every listed fiscal year adds nothing here; CheckExercice below
                // still rejects its month if that month's start has no open year.
                if (exerciceTmp != null)
                {
                    if (!dicoExercices.ContainsKey(exerciceTmp))
                    {
                        dicoExercices.Add(exerciceTmp, true);
                    }
                }
                // ---
            }

            // -- check équilibre
            decimal solde = 0;
            // Debits add to the balance and every other direction subtracts, so the set passes
            // only when debits equal credits across all journals and months together, not per
            // group. A debit of 100 against credits of 60 and 40 leaves 0 and passes. A debit of
            // 100 against one credit of 90 leaves 10 and throws.
            foreach (string journal in dicoJournauxClePeriodes.Keys)
            {
                foreach (var dicoPeriode in dicoJournauxClePeriodes[journal].Values)
                {
                    foreach (var ecr in dicoPeriode)
                    {
                        if (ecr.Sens == SensEcriture.Debit)
                        {
                            solde += ecr.Montant;
                        }
                        else
                        {
                            solde -= ecr.Montant;
                        }
                    }
                }
            }

            if (solde != decimal.Zero)
            {
                throw new Exception("Les écritures sont déséquilibrées !");
            }

            // -- check comptes
            if (dicoComptesTraites.Keys.Count > 1)
            {
                // Account numbers are counted as stored, so a second distinct account makes the
                // set fail.
                throw new Exception("Les écritures contiennent plusieurs comptes comptables !");
            }

            // -- check tiers
            if (dicoTiersTraites.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs tiers !");
            }

            // -- check périodes
            if (dicoExercices.Keys.Count > 1)
            {
                throw new Exception("Les écritures concernent plusieurs exercices !");
            }

            // -- check exercice dates min et max
            DateTime minDate = dicoJournauxClePeriodes.Values.SelectMany(o => o.Keys).Min();
            this.CheckExercice(minDate);

            DateTime maxDate = dicoJournauxClePeriodes.Values.SelectMany(o => o.Keys).Max();
            this.CheckExercice(maxDate);

            // -- check clôture périodes
            foreach (string journalcode in dicoJournauxClePeriodes.Keys)
            {
                // Each journal's period rows are read once and compared with all the months that
                // journal uses in the set.
                this.CheckCloturePeriodes(journalcode, dicoJournauxClePeriodes[journalcode].Keys.ToList());
            }

            return newEcritures;
        }

        /// <summary>
        /// Copies an entry onto a row. When no row is given, a default row from GetNewF_ECRITUREC
        /// is used. When a row is given, only the fields set here are overwritten and its other
        /// columns keep their values.
        /// </summary>
        internal F_ECRITUREC Map(Ecriture ecriture, Guid? guidCreateur, F_ECRITUREC fEcritureC = null)
        {
            if (fEcritureC == null)
            {
                fEcritureC = this.GetNewF_ECRITUREC();
            }

            fEcritureC.EC_No = ecriture.Id;
            fEcritureC.JO_Num = ecriture.CodeJournal;
            fEcritureC.EC_Piece = ecriture.NumeroPiece;
            // The entry date is split into the month start (JM_Date) and the day of the month
            // (EC_Jour). An entry on the 17th is stored with its month's first day and EC_Jour 17;
            // the reverse Map rebuilds the date as JM_Date plus EC_Jour minus one day.
            fEcritureC.JM_Date = new DateTime(ecriture.DateEcriture.Year, ecriture.DateEcriture.Month, 1);
            fEcritureC.EC_Jour = Convert.ToInt16(ecriture.DateEcriture.Day);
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
            fEcritureC.EC_Sens = (short?)ecriture.Sens;
            fEcritureC.EC_Parite = ecriture.Parite;
            fEcritureC.EC_Devise = ecriture.MontantDevise;
            fEcritureC.N_Devise = ecriture.IdDevise;
            fEcritureC.TA_Code = ecriture.CodeTaxe;

            if (fEcritureC.TA_Code != null)
            {
                // First throws InvalidOperationException for a code that is not in ListTaxes.
                // CheckTaxes rejects unknown codes earlier in CheckInfoPieceComptableList.
                Taxe taxe = this.ListTaxes.First(o => o.CodeTaxe == fEcritureC.TA_Code);
                // The stored provenance is the enum's integer value plus one, so a tax whose
                // ProvenanceTaxe is 0 is written as 1. The reverse Map does not read this column.
                fEcritureC.TA_Provenance = (short?)((int)taxe.ProvenanceTaxe + 1);
            }

            fEcritureC.N_Reglement = ecriture.IdReglement;
            // Boolean flags are stored as short 1 or 0, and a null Lettre is written as an empty
            // string rather than null.
            fEcritureC.EC_Lettre = ecriture.EstLettree ? (short?)1 : (short?)0;
            fEcritureC.EC_Lettrage = ecriture.Lettre == null ? string.Empty : ecriture.Lettre;
            fEcritureC.EC_Cloture = ecriture.EstCloturee ? (short?)1 : (short?)0;
            fEcritureC.EC_StatFinexKap = (short?)ecriture.CessionCreance;

            // Infos libres
            if (ecriture.InfosLibres != null)
            {
                // Each free field is passed to the row's AddInfoLibre; a null InfosLibres list
                // adds nothing.
                ecriture.InfosLibres.ForEach(o => fEcritureC.AddInfoLibre(o));
            }

            fEcritureC.EC_NoCloture = ecriture.NumCloture;

            return fEcritureC;
        }

        /// <summary>
        /// Builds a new entry from a row. Nullable number columns fall back to their default of 0,
        /// and the nullable entry, due and modification dates fall back to MinDateValue or
        /// DefaultCbModificationDateValue.
        /// </summary>
        internal Ecriture Map(F_ECRITUREC objet)
        {
            Ecriture ecriture = new Ecriture();
            ecriture.Id = objet.EC_No;
            ecriture.CodeJournal = objet.JO_Num;
            ecriture.NumeroPiece = objet.EC_Piece;
            // Rebuilds the entry date from the split columns. A JM_Date on the first of a month
            // with EC_Jour 17 adds 16 days and gives the 17th.
            ecriture.DateEcriture = objet.JM_Date.AddDays((double)(objet.EC_Jour.Value - 1));
            ecriture.DateSaisie = objet.EC_Date.HasValue ? objet.EC_Date.GetValueOrDefault() : this.MinDateValue;
            ecriture.DateEcheance = objet.EC_Echeance.HasValue ? objet.EC_Echeance.GetValueOrDefault() : this.MinDateValue;
            ecriture.NumeroFacture = objet.EC_RefPiece;
            ecriture.Reference = objet.EC_Reference;
            ecriture.Intitule = objet.EC_Intitule;
            ecriture.CompteGeneral = objet.CG_Num;
            ecriture.CompteGeneralContrepartie = objet.CG_NumCont;
            ecriture.NumeroTiers = objet.CT_Num;
            ecriture.NumeroTiersContrepartie = objet.CT_NumCont;
            ecriture.Montant = objet.EC_Montant.GetValueOrDefault();
            ecriture.Sens = (SensEcriture)objet.EC_Sens.GetValueOrDefault();
            ecriture.Parite = objet.EC_Parite.GetValueOrDefault();
            ecriture.MontantDevise = objet.EC_Devise.GetValueOrDefault();
            ecriture.IdDevise = objet.N_Devise.GetValueOrDefault();
            ecriture.CodeTaxe = objet.TA_Code;
            ecriture.IdReglement = objet.N_Reglement.GetValueOrDefault();
            // EC_Lettre counts as lettered for any non-zero value, while EC_Cloture counts as
            // closed only when it equals 1. A stored value of 2 would therefore read as lettered
            // but not closed.
            ecriture.EstLettree = objet.EC_Lettre.GetValueOrDefault() == 0 ? false : true;
            ecriture.Lettre = objet.EC_Lettrage;
            ecriture.EstCloturee = objet.EC_Cloture.GetValueOrDefault() == 1;
            ecriture.CessionCreance = (CessionCreanceEcriture)objet.EC_StatFinexKap.GetValueOrDefault();

            // InfosLibres is set to a new ListInfoLibre filled from the row, even when the row has
            // no free fields.
            ecriture.InfosLibres = new ListInfoLibre();

            objet.GetInfoLibres().ForEach(o => ecriture.InfosLibres.Add(o));

            ecriture.GuidFichierPdf = objet.EC_FactureFile;

            ecriture.Createur = objet.cbCreateur;
            // DateCreation and UtilisateurCreateur are not read from the row; they are set to
            // MinDateValue and null.
            ecriture.DateModification = objet.cbModification.HasValue ? objet.cbModification.GetValueOrDefault() : this.DefaultCbModificationDateValue;
            ecriture.DateCreation = this.MinDateValue;
            ecriture.UtilisateurCreateur = null;
            // A null EC_NoCloture reads as 1, while a new row from GetNewF_ECRITUREC writes 0.
            ecriture.NumCloture = objet.EC_NoCloture.HasValue ? objet.EC_NoCloture.Value : 1;

            return ecriture;
        }

        /// <summary>
        /// Loads the row with the given EC_No together with its free field columns, then checks the
        /// new free field values against the definitions. It returns the row without applying those
        /// values; the caller does that. A null repository is replaced by a new one on this
        /// helper's context. The definitions are fetched again here rather than taken from the
        /// ListInfoLibres cache.
        /// </summary>
        internal F_ECRITUREC CheckInfosLibresUpdate(int id, List<InfoLibre> infoLibreList, F_ECRITUREC_REP repository)
        {
            if (repository == null)
            {
                repository = this.GetNewF_ECRITURECRepository();
            }

            Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, id);

            List<InfoLibre> sageInfoLibres = this.Manager.InfoLibreManager.GetInfosLibresEcriture();

            // An unknown id throws ArgumentException before the free field values are checked.
            F_ECRITUREC fEcriture = repository.GetByCriteria(criteria, freeFields: sageInfoLibres).FirstOrDefault();
            if (fEcriture == null)
            {
                throw new ArgumentException(string.Format("L'écriture {0} n'existe pas !", id));
            }

            this.GetNewInfoLibreHelper().CheckForUpdate(infoLibreList, sageInfoLibres, "d'écriture");

            return fEcriture;
        }

        /// <summary>
        /// Returns a new entry holding only the fields listed here. EcrituresAnalytiques,
        /// NumCloture, the creator, and the creation and modification data are not carried over and
        /// keep the values a new Ecriture starts with.
        /// </summary>
        internal Ecriture MapEcriture(Ecriture ecriture)
        {
            Ecriture comptabiliteLight = new Ecriture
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
                GuidFichierPdf = ecriture.GuidFichierPdf
            };

            return comptabiliteLight;
        }

        /// <summary>
        /// Makes sure an F_JMOUV period row exists for each journal and month used by the entries,
        /// and inserts the missing ones. Keys are JMouvKey values, which reduce dates to the month
        /// start and compare codes without regard to case, so the HashSet holds one key per journal
        /// and month. Existing rows come from one query built as an OR of (JO_Num = code AND
        /// JM_Date = month) pairs.
        /// </summary>
        internal void CreatePeriodes(IEnumerable<Ecriture> ecritureCollection, Guid? guidCreateur)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException("ecritureCollection");
            }

            var jmDateKeyCollection = ecritureCollection.Select(o => new JMouvKey(o.CodeJournal, o.DateEcriture));
            HashSet<JMouvKey> jmouvToCheckExistanceList = new HashSet<JMouvKey>(jmDateKeyCollection);

            List<Criteria> criteraJmouvList = new List<Criteria>();
            foreach (JMouvKey jmKey in jmouvToCheckExistanceList)
            {
                Criteria criteriaJO = new CriteriaComparison("JO_Num", ComparisonOperator.Equals, jmKey.CodeJournal);
                Criteria criteriaDate = new CriteriaComparison("JM_Date", ComparisonOperator.Equals, jmKey.JmDate);
                Criteria criteriaAnd = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaJO, criteriaDate });

                criteraJmouvList.Add(criteriaAnd);
            }
            Criteria criteriaJmouv = new CriteriaLogical(LogicalOperator.Or, criteraJmouvList);

            F_JMOUVRepository jmouvRep = this.GetNewF_JMOUVRepository();
            var fjmouvCollection = jmouvRep.GetByCriteria(criteriaJmouv);

            // Set difference using JMouvKey equality, so a period stored under a code that differs
            // only in case counts as existing. For example, keys for two journals in the same
            // month, one already stored, leave one row to insert.
            var notFoundInJmouv = jmouvToCheckExistanceList.Except(fjmouvCollection.Select(o => new JMouvKey(o.JO_Num, o.JM_Date)));

            if (notFoundInJmouv != null && notFoundInJmouv.Any())
            {
                foreach (var jmouvKey in notFoundInJmouv)
                {
                    var fJmouv = new SageFramework.Dal._100C.Dto.F_JMOUV();
                    fJmouv.JO_Num = jmouvKey.CodeJournal;
                    fJmouv.JM_Date = jmouvKey.JmDate;
                    // New periods start with closure and printing states at 0 and with the same
                    // creator code as new entry rows.
                    fJmouv.JM_Cloture = 0;
                    fJmouv.JM_Impression = 0;
                    fJmouv.cbCreateur = "W100";

                    jmouvRep.Insert(fJmouv);
                }
            }
        }

        /// <summary>
        /// Finds the entry's fiscal year through DossierManager, then reads the highest lettering
        /// code already used on the entry's account and third party within that year.
        /// </summary>
        public string GetNextLettre(Ecriture ecriture)
        {
            Periode exercice = this.Manager.CommonManager.DossierManager.GetExerciceByDate(ecriture.DateEcriture);

            IGenericRepository repository = this.GetNewGenericRepository();

            // Takes the highest letter already used on the same account and third party within the
            // fiscal year of the entry; the longest, then the last in text order, is highest. The
            // account and third party values go to LIKE, so any wildcard characters in them also
            // act as wildcards.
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
            // Account and third party are trimmed. A null third party becomes an empty string,
            // which with ISNULL(CT_Num,'') matches only rows that have no third party.
            string lettreMax = (string)repository.ExecuteScalar(sql,
                new List<SqlParameter>()
                {
                    new SqlParameter("@DEBUT", exercice.Debut),
                    new SqlParameter("@FIN", exercice.Fin),
                    new SqlParameter("@COMPTE", StringExtension.TrimIgnoreNull(ecriture.CompteGeneral)),
                    new SqlParameter("@TIERS", StringExtension.TrimIgnoreNull(ecriture.NumeroTiers) ?? string.Empty)
                });
            // When nothing in the year is lettered yet, the result is "A"; otherwise the highest
            // code found is passed to IncreaseLettre.
            if (string.IsNullOrEmpty(lettreMax))
            {
                return "A";
            }
            else
            {
                return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreaseLettre(lettreMax);
            }
        }

        /// <summary>
        /// Locks the F_JMOUV row of a journal and month by passing its cbMarq to the CB_LockRecord
        /// procedure. jmDate is compared exactly with JM_Date, so callers pass a month start. Any
        /// exception is caught and reported as false, including the one raised when no row matches
        /// and fJmouv is null; true means the procedure call returned without error.
        /// </summary>
        internal bool LockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                F_JMOUVRepository jmRepository = this.GetNewF_JMOUVRepository();

                List<SqlParameter> sqlParams = new List<SqlParameter>();
                sqlParams.Add(new SqlParameter("@jmDate", jmDate));
                sqlParams.Add(new SqlParameter("@joNum", codeJournal));

                SageFramework.Dal._100C.Dto.F_JMOUV fJmouv = jmRepository.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", sqlParams).FirstOrDefault();

                this.GetNewGenericRepository().ExecuteQuery(string.Format("exec {0}CB_LockRecord '{0}F_JMOUV',3,{1}", Context.SchemaPrefix, fJmouv.cbMarq));

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Unlocks each (journal code, month) pair in turn. A failure on one pair does not stop the
        /// others, because the single-pair overload swallows its exceptions.
        /// </summary>
        internal void UnlockJMouv(IEnumerable<Tuple<string, DateTime>> JmouvToUnlockCollection)
        {
            foreach (var item in JmouvToUnlockCollection)
            {
                this.UnlockJMouv(item.Item1, item.Item2);
            }
        }

        /// <summary>
        /// Counterpart of LockJMouv, using CB_UnlockRecord. Errors, including a missing period row,
        /// are ignored, so the caller gets no sign of whether anything was unlocked.
        /// </summary>
        internal void UnlockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                F_JMOUVRepository jmRepository = this.GetNewF_JMOUVRepository();

                List<SqlParameter> sqlParams = new List<SqlParameter>();
                sqlParams.Add(new SqlParameter("@jmDate", jmDate));
                sqlParams.Add(new SqlParameter("@joNum", codeJournal));

                SageFramework.Dal._100C.Dto.F_JMOUV fJmouv = jmRepository.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", sqlParams).FirstOrDefault();

                this.GetNewGenericRepository().ExecuteQuery(string.Format("exec {0}CB_UnlockRecord '{0}F_JMOUV',3,{1}", Context.SchemaPrefix, fJmouv.cbMarq));
            }
            catch { }
        }

        /// <summary>
        /// Gives the whole list the next piece number when the first entry has none. If the first
        /// entry already has a number, no entry is changed, including entries that have no number.
        /// The first entry's journal and month decide the numbering, and an empty list makes First
        /// throw.
        /// </summary>
        internal void InitializeNumPiece(List<Ecriture> list)
        {
            Ecriture firstEcriture = list.First();
            if (string.IsNullOrWhiteSpace(firstEcriture.NumeroPiece))
            {
                // The journal is looked up in the cached DicoJournal rather than through the
                // journal manager. An unknown code gives null, which makes GetLastPiece throw.
                Func<string, Journal> funcLectureJournal = (string code) => { this.DicoJournal.TryGetValue(code, out var journal); return journal; };
                var lastpiece = this.GetLastPiece(firstEcriture.CodeJournal, Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(firstEcriture.DateEcriture), funcLectureJournal);
                foreach (Ecriture ecriture in list)
                {
                    // The number is cut to 13 characters. For a journal with manual numbering,
                    // GetLastPiece returns an empty string, which is what gets passed in here.
                    ecriture.NumeroPiece = lastpiece.LimitText(13);
                }
            }
        }

        /// <summary>
        /// Computes one closing number from the first entry's journal, year and month and writes it
        /// to every entry in the list.
        /// </summary>
        internal void InitializeNumCloture(List<Ecriture> list)
        {
            int newNumCloture = 0;
            Ecriture first = list.First();
            newNumCloture = this.GetLastNumCloture(first.CodeJournal, first.DateEcriture.Year, first.DateEcriture.Month);
            list.ForEach(e => e.NumCloture = newNumCloture);
        }

        /// <summary>
        /// Reads the highest EC_NoCloture of the journal for the given year and month and returns
        /// it plus one, so a maximum of 4 gives 5. When that month has no entries, or only null
        /// values, the start value 1 is incremented and 2 is returned.
        /// </summary>
        private int GetLastNumCloture(string codeJournal, int year, int month)
        {
            int numClotureResult = 0;

            GenericRepository rep = new GenericRepository(Context);

            List<SqlParameter> param = new List<SqlParameter>() { new SqlParameter("@JO_Num", codeJournal), new SqlParameter("@Year", year), new SqlParameter("@Month", month) };
            var dt = rep.GetData("SELECT MAX(EC_NoCloture) FROM " + Context.SchemaPrefix + "F_ECRITUREC WHERE JO_Num = @JO_Num AND YEAR(JM_Date) = @Year and Month(JM_Date) = @Month", param);

            if (dt?.Rows?.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                numClotureResult = Convert.ToInt32(dt.Rows[0][0]);
            }
            else
            {
                numClotureResult = 1;
            }

            return ++numClotureResult;
        }
        #endregion

        #region Méthodes métiers - internes

        /// <summary>
        /// Checks each piece on its own: the sum of debit amounts must equal the sum of credit
        /// amounts. Debits of 120 and 30 against a credit of 150 pass; against a credit of 140 they
        /// fail. Entries with any other Sens count on neither side. Currency entries are compared
        /// on the Montant that CheckOrInitialize computed.
        /// </summary>
        private void CheckEquilibre(List<List<Ecriture>> pieceComptableList)
        {
            foreach (List<Ecriture> pieceComptable in pieceComptableList)
            {
                decimal debit = pieceComptable.Where(o => o.Sens == SensEcriture.Debit).Sum(o => o.Montant);
                decimal credit = pieceComptable.Where(o => o.Sens == SensEcriture.Credit).Sum(o => o.Montant);
                if (debit != credit)
                {
                    Ecriture ecriture = pieceComptable.First();
                    throw new ArgumentException("Le journal '" + ecriture.CodeJournal + "' sera déséquilibré !");
                }
            }
        }

        /// <summary>
        /// Distinct works on these tuples because Tuple compares its items by value, so each
        /// journal and month is asked once whether it is in use. The first one in use throws.
        /// </summary>
        private void CheckJournalEnCoursUtilisation(List<List<Ecriture>> pieceComptableList)
        {
            var journalPeriodes = pieceComptableList.SelectMany(o => o.Select(p => new Tuple<string, DateTime>(p.CodeJournal, Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(p.DateEcriture)))).Distinct();

            foreach (var journalPeriode in journalPeriodes)
            {
                if (this.Manager.CommonManager.UtilitiesManager.IsJournalSaisieInUse(journalPeriode.Item1, journalPeriode.Item2))
                {
                    throw new Exception("Le journal '" + journalPeriode.Item1 + "' pour la période " + journalPeriode.Item2.ToShortDateString() + " est en cours d'utilisation !");
                }
            }
        }

        /// <summary>
        /// Groups the distinct (journal, month) pairs by journal, so the other overload reads each
        /// journal's periods once.
        /// </summary>
        private void CheckCloturePeriodes(List<List<Ecriture>> pieceComptableList)
        {
            var journalPeriodes = pieceComptableList.SelectMany(o => o.Select(p => new Tuple<string, DateTime>(p.CodeJournal, Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(p.DateEcriture)))).Distinct();

            var dicojournalDates = journalPeriodes.GroupBy(x => x.Item1, x => x.Item2, (key, g) => new { CodeJournal = key, DateList = g.Distinct().ToList() });

            foreach (var item in dicojournalDates)
            {
                this.CheckCloturePeriodes(item.CodeJournal, item.DateList);
            }
        }

        /// <summary>
        /// Default row used by Map when no row is given: strings empty, numbers 0, dates
        /// MinDateValue, and account, third party and tax codes null. The creator code "W100" is
        /// the same one used in CreatePeriodes and GetNewF_ECRITUREA. Columns that Map does not set
        /// keep these defaults.
        /// </summary>
        private F_ECRITUREC GetNewF_ECRITUREC()
        {
            var item =
                new F_ECRITUREC
                {
                    JO_Num = string.Empty,
                    EC_No = 0,
                    EC_NoLink = 0,
                    JM_Date = this.MinDateValue,
                    EC_Jour = 0,
                    EC_Date = this.MinDateValue,
                    EC_Piece = string.Empty,
                    EC_RefPiece = string.Empty,
                    EC_TresoPiece = string.Empty,
                    CG_Num = null,
                    CG_NumCont = null,
                    CT_Num = null,
                    EC_Intitule = string.Empty,
                    N_Reglement = 0,
                    EC_Echeance = this.MinDateValue,
                    EC_Parite = 0,
                    EC_Quantite = 0,
                    N_Devise = 0,
                    EC_Sens = 0,
                    EC_Montant = 0,
                    EC_Lettre = 0,
                    EC_Lettrage = string.Empty,
                    EC_Point = 0,
                    EC_Pointage = string.Empty,
                    EC_Impression = 0,
                    EC_Cloture = 0,
                    EC_CType = 0,
                    EC_Rappel = 0,
                    CT_NumCont = null,
                    EC_LettreQ = 0,
                    EC_LettrageQ = string.Empty,
                    EC_ANType = 0,
                    EC_RType = 0,
                    EC_Devise = 0,
                    EC_Remise = 0,
                    EC_ExportExpert = 0,
                    TA_Code = null,
                    EC_Norme = 0,
                    TA_Provenance = 0,
                    EC_PenalType = 0,
                    EC_DatePenal = this.MinDateValue,
                    EC_DateRelance = this.MinDateValue,
                    EC_DateRappro = this.MinDateValue,
                    EC_Reference = string.Empty,
                    EC_StatusRegle = 0,
                    EC_MontantRegle = 0,
                    EC_DateRegle = this.MinDateValue,
                    EC_RIB = 0,
                    EC_DateOp = this.MinDateValue,
                    EC_NoCloture = 0,
                    EC_ExportRappro = 0,
                    EC_FactureGUID = null,
                    cbCreateur = "W100",
                    EC_StatFinexKap = 0,
                    cbHashDate = this.MinDateValue
                };

            return item;
        }
        #region check dans pieceComptableList

        /// <summary>
        /// The first loop checks each entry and throws on the first rule broken. The second loop
        /// upper-cases the codes and runs only once all entries have passed.
        /// </summary>
        private void PreTraitementEcritures(List<Ecriture> ecriture)
        {
            foreach (var item in ecriture)
            {
                // A date at or below MinDateValue counts as missing, and that includes
                // DateTime.MinValue from a date that was never set.
                if (item.DateEcriture <= this.MinDateValue)
                {
                    throw new Exception("Le champ 'Ecriture.DateEcriture' est obligatoire !");
                }

                if (string.IsNullOrEmpty(item.CodeJournal.TrimIgnoreNull()))
                {
                    throw new Exception("Le champ 'Ecriture.CodeJournal' est obligatoire !");
                }

                // The amount rules depend on the currency. Without a currency (IdDevise 0),
                // Montant must be non-zero and MontantDevise must be zero. With a currency,
                // MontantDevise must be non-zero while Montant may be zero, since
                // CheckOrInitialize later computes it from MontantDevise and the parity.
                if (item.Montant == decimal.Zero && item.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.Montant' est obligatoire !");
                }

                if (item.MontantDevise == decimal.Zero && item.IdDevise != 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' est obligatoire si une devise est spécifiée !");
                }

                if (item.MontantDevise != decimal.Zero && item.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' doit être égal à zéro si aucune devise n'est spécifiée !");
                }

                // An entry needs either an account or a third party. With only a third party,
                // CheckOrInitialize later takes the account from that third party's collective
                // account.
                if (string.IsNullOrEmpty(item.CompteGeneral.TrimIgnoreNull()) && string.IsNullOrEmpty(item.NumeroTiers.TrimIgnoreNull()))
                {
                    throw new Exception("Le champ 'Ecriture.CompteGeneral' est obligatoire !");
                }

                // Negative currency and payment ids are treated as "none" and set to 0, so later
                // checks that skip ids of 0 or less ignore them.
                if (item.IdDevise < 0)
                {
                    item.IdDevise = 0;
                }

                if (item.IdReglement < 0)
                {
                    item.IdReglement = 0;
                }
            }

            foreach (var item in ecriture)
            {
                item.CodeJournal = item.CodeJournal.ToUpperIgnoreNull();
                item.CodeTaxe = item.CodeTaxe.ToUpperIgnoreNull();
                item.CompteGeneral = item.CompteGeneral.ToUpperIgnoreNull();
                item.CompteGeneralContrepartie = item.CompteGeneralContrepartie.ToUpperIgnoreNull();
                item.NumeroTiers = item.NumeroTiers.ToUpperIgnoreNull();
                item.NumeroTiersContrepartie = item.NumeroTiersContrepartie.ToUpperIgnoreNull();
            }
        }

        /// <summary>
        /// Builds a map from third party number to collective account, leaving out third parties
        /// that have none, then fills in the entries of each piece.
        /// </summary>
        private void CheckOrInitialize(List<List<Ecriture>> pieceComptableList, IEnumerable<Tiers> tiersValidCollection)
        {
            if (tiersValidCollection == null)
            {
                throw new ArgumentNullException("tiersValidCollection");
            }

            // Keys are the numbers as returned by TiersManager, and entries are looked up by their
            // upper-cased NumeroTiers.
            IReadOnlyDictionary<string, string> dicoTiersCompteGeneral = tiersValidCollection.Distinct().Where(o => o.CompteCollectif != null).ToDictionary(o => o.NumeroTiers, o => o.CompteCollectif);

            foreach (var pieceComptable in pieceComptableList)
            {
                this.CheckOrInitialize(pieceComptable, dicoTiersCompteGeneral);
            }
        }

        /// <summary>
        /// Fills in or cuts each entry's dates, amount, account and text fields. The rejection of
        /// an entry with no account is the only check made here.
        /// </summary>
        private void CheckOrInitialize(List<Ecriture> pieceComptable, IReadOnlyDictionary<string, string> dicoTiersCompteGeneral)
        {
            foreach (Ecriture item in pieceComptable)
            {
                // The due date passes through the date manager's GetMinValueOfInvalid before any
                // later check reads it.
                item.DateEcheance = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(item.DateEcheance);

                // An unset entry date becomes the current time, and in both cases GetStartOfDay
                // then drops the time part.
                if (item.DateSaisie == DateTime.MinValue)
                {
                    item.DateSaisie = DateTime.Now;
                }
                item.DateSaisie = DateTimeExtension.GetStartOfDay(item.DateSaisie);

                // Only entries without a Montant are converted; PreTraitementEcritures has already
                // rejected such entries when they have no currency. A parity that is not set is
                // taken from the currency's Cours, and a zero Cours or an unknown currency gives
                // 1. Montant is then MontantDevise divided by Parite, rounded to 2 decimals: 110
                // with a parity of 1.1 gives 100.00, and 10 with a parity of 3 gives 3.33.
                if (item.Montant == decimal.Zero)
                {
                    // Parité
                    if (item.Parite <= decimal.Zero)
                    {
                        Devise devise = this.DeviseCollection.FirstOrDefault(o => o.Id == item.IdDevise);
                        if (devise != null)
                        {
                            item.Parite = devise.Cours == decimal.Zero ? decimal.One : devise.Cours;
                        }
                        else
                        {
                            item.Parite = decimal.One;
                        }
                    }

                    // Math.Round uses banker's rounding by default, so a quotient of exactly 0.125
                    // becomes 0.12, not 0.13.
                    item.Montant = Math.Round(item.MontantDevise / item.Parite, 2);
                }

                // Compte Général
                if (string.IsNullOrEmpty(item.CompteGeneral))
                {
                    // A missing account is taken from the third party's collective account; if
                    // there is neither, the entry is rejected.
                    if (dicoTiersCompteGeneral.ContainsKey(item.NumeroTiers))
                    {
                        item.CompteGeneral = dicoTiersCompteGeneral[item.NumeroTiers];
                    }

                    if (string.IsNullOrEmpty(item.CompteGeneral))
                    {
                        throw new Exception("Le compte général de l'écriture est obligatoire !");
                    }
                }

                // Trim
                item.NumeroPiece = item.NumeroPiece.LimitText(13);
                // Texts are cut to the lengths used here: 13 for piece and account numbers, 17 for
                // invoice number, reference and third parties, 35 for the label and 5 for the tax
                // code. Account, third party and tax fields left empty after cutting are stored as
                // null.
                item.NumeroFacture = item.NumeroFacture.LimitText(17);
                item.Reference = item.Reference.LimitText(17);
                item.Intitule = item.Intitule.LimitText(35);
                item.CompteGeneral = item.CompteGeneral.LimitText(13) == string.Empty ? null : item.CompteGeneral.LimitText(13);
                item.CompteGeneralContrepartie = item.CompteGeneralContrepartie.LimitText(13) == string.Empty ? null : item.CompteGeneralContrepartie.LimitText(13);
                item.NumeroTiers = item.NumeroTiers.LimitText(17) == string.Empty ? null : item.NumeroTiers.LimitText(17);
                item.NumeroTiersContrepartie = item.NumeroTiersContrepartie.LimitText(17) == string.Empty ? null : item.NumeroTiersContrepartie.LimitText(17);
                item.CodeTaxe = item.CodeTaxe.LimitText(5) == string.Empty ? null : item.CodeTaxe.LimitText(5);
            }
        }

        /// <summary>
        /// Throws unless the date falls in a known fiscal year that is not closed. The messages
        /// give the calendar year of the date, not the fiscal year's bounds.
        /// </summary>
        private void CheckExercice(DateTime date)
        {
            Periode exercice = this.GetExerciceByDate(date);
            if (exercice == null)
            {
                throw new Exception(string.Format("L'exercice '{0}' n'existe pas !", date.Year));
            }

            if (exercice.EstCloturee)
            {
                throw new Exception(string.Format("L'exercice '{0}' est clôturé !", date.Year));
            }
        }

        /// <summary>
        /// Loads all F_JMOUV rows of the journal in one query. It throws when one of the given
        /// months has a row whose JM_Cloture is 2. Months without a row, and rows with other or
        /// null closure values, pass. The dates must be month starts, because they are compared
        /// exactly with JM_Date.
        /// </summary>
        private void CheckCloturePeriodes(string journal, List<DateTime> list)
        {
            var repJmouv = this.GetNewF_JMOUVRepository();
            var criteriaF_ECRITUREC = new CriteriaComparison("JO_Num", ComparisonOperator.Like, journal);
            // The rows are read once and the loops below compare them in memory for every
            // requested month.
            var allJmouv = repJmouv.GetByCriteria(criteriaF_ECRITUREC);

            foreach (DateTime jmDate in list)
            {
                foreach (var fJmouv in allJmouv)
                {
                    if (jmDate == fJmouv.JM_Date)
                    {
                        if (fJmouv.JM_Cloture.GetValueOrDefault() == 2)
                        {
                            throw new Exception("La période '" + jmDate.ToShortDateString() + "' du journal '" + journal + "' est complètement clôturée !");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up each non-empty code in the cached journal dictionary and gathers all unknown
        /// codes into one exception. When none is missing, it returns the journals found in input
        /// order, duplicates included.
        /// </summary>
        private IEnumerable<Journal> GetJournauxThrowExceptionIfNotFound(IEnumerable<string> list)
        {
            var listCheck = list.Where(o => o != string.Empty && o != null).ToList();

            List<string> notFound = new List<string>();
            List<Journal> listJournal = new List<Journal>();

            bool codeJournalNotFound = false;
            listCheck.ForEach(o => {
                if (!this.DicoJournal.TryGetValue(o, out var journal))
                {
                    codeJournalNotFound = true;
                    notFound.Add(o);
                }
                else
                {
                    if (!codeJournalNotFound)
                    {
                        listJournal.Add(journal);
                    }
                }
            });

            if (codeJournalNotFound)
            {
                throw new Exception(string.Format("Les journaux suivants n'existent pas : '{0}'", string.Join(",", notFound)));
            }

            return listJournal;
        }

        /// <summary>
        /// Same pattern as the journal check, applied to account numbers in the given dictionary.
        /// Null and empty numbers are ignored, and every unknown number is quoted in one exception;
        /// otherwise the accounts found are returned. Being static, it takes the dictionary as a
        /// parameter, and both callers pass DicoCompteGeneral.
        /// </summary>
        private static IEnumerable<CompteGeneral> GetComptesGenerauxThrowExceptionIfNotFound(IEnumerable<string> numCompteGeneralCollection, IReadOnlyDictionary<string, CompteGeneral> compteGenerauxDBDico)
        {
            if (numCompteGeneralCollection == null)
            {
                throw new ArgumentNullException("numCompteGeneralCollection");
            }

            var listCheck = numCompteGeneralCollection.Where(o => o != string.Empty && o != null).ToList();

            List<string> notFound = new List<string>();
            List<CompteGeneral> listCompteGeneral = new List<CompteGeneral>();

            bool oneNotFound = false;
            listCheck.ForEach(o => {
                if (!compteGenerauxDBDico.TryGetValue(o, out var compte))
                {
                    oneNotFound = true;
                    notFound.Add("'" + o + "'");
                }
                else
                {
                    if (!oneNotFound)
                    {
                        listCompteGeneral.Add(compte);
                    }
                }
            });

            if (oneNotFound)
            {
                throw new Exception(string.Format("Les comptes généraux suivants n'existent pas : {0}", string.Join(",", notFound)));
            }

            return listCompteGeneral;
        }

        /// <summary>
        /// Fetches the requested third parties in one query. It rejects numbers with no match and
        /// clients marked as prospects, reporting both lists in a single exception. Matching
        /// compares each upper-cased request with NumeroTiers using exact Equals. The fetched third
        /// parties are returned for CheckOrInitialize.
        /// </summary>
        private IEnumerable<Tiers> CheckTiers(List<string> list)
        {
            var listCheck = list.Where(o => o != string.Empty && o != null).ToList();

            Criteria criteria = new CriteriaIn("NumeroTiers", true, listCheck);

            IList<Tiers> listTiers = this.Manager.CommonManager.TiersManager.GetList(criteria: criteria);
            var listCheckUpper = listCheck.Select(o => o.ToUpperIgnoreNull()).ToList();

            List<string> notFound = listCheckUpper.Where(o => !listTiers.Where(c => c.NumeroTiers.Equals(o)).Any()).ToList();

            // OfType<Client> keeps only client third parties; other kinds of third party are not
            // checked for prospect status.
            var clientProspectCollection = listTiers.OfType<Client>().Where(o => o.EstProspect);
            List<string> prospect = listCheckUpper.Where(o => clientProspectCollection.Any(c => c.NumeroTiers.Equals(o))).ToList();

            if (notFound.Count > 0 || prospect.Count > 0)
            {
                StringBuilder sb = new StringBuilder();

                if (notFound.Count > 0)
                {
                    sb.AppendLine("Les tiers suivants n'existent pas : '" + string.Join(",", notFound) + "'");
                }

                if (prospect.Count > 0)
                {
                    sb.AppendLine("Les tiers suivants sont des prospects : '" + string.Join(",", prospect) + "'");
                }

                // Both problem lists go into one message, one line each, so the caller sees
                // missing numbers and prospects together.
                throw new Exception(sb.ToString());
            }

            return listTiers;
        }

        private void CheckTaxes(List<string> list)
        {
            var listCheck = list.Where(o => o != string.Empty && o != null).ToList();

            var listTaxe = this.ListTaxes;

            // A code matches only if it is equal, with the same case, to a cached tax code.
            List<string> notFound = listCheck.Where(o => !listTaxe.Where(c => c.CodeTaxe.Equals(o)).Any()).ToList();

            if (notFound.Count > 0)
            {
                throw new Exception(string.Format("Les codes taxes suivants n'existent pas : '{0}'", string.Join(",", notFound)));
            }
        }

        /// <summary>
        /// Ids of 0 or less mean no currency and are not looked up; each remaining id must match a
        /// cached currency Id.
        /// </summary>
        private void CheckDevises(List<short> list)
        {
            var listCheck = list.Where(o => o > 0).ToList();

            var listDevise = this.DeviseCollection;

            List<short> notFound = listCheck.Where(o => !listDevise.Where(c => c.Id.Equals(o)).Any()).ToList();

            if (notFound.Count > 0)
            {
                throw new Exception(string.Format("Les devises suivantes n'existent pas : '{0}'", string.Join(",", notFound)));
            }
        }

        /// <summary>
        /// Same rule as for currencies, applied to payment modes, except that the payment mode list
        /// is fetched from the manager on each call rather than cached.
        /// </summary>
        private void CheckReglements(List<short> list)
        {
            var listCheck = list.Where(o => o > 0).ToList();

            var listReglement = this.Manager.Maestria.ModeReglementManager.GetList();

            List<short> notFound = listCheck.Where(o => !listReglement.Where(c => c.Id.Equals(o)).Any()).ToList();

            if (notFound.Count > 0)
            {
                throw new Exception(string.Format("Les modes de règlement suivants n'existent pas : '{0}'", string.Join(",", notFound)));
            }
        }

        /// <summary>
        /// Hands the collected values to InfoLibreHelper.CheckOrInitializeInfosLibres together with
        /// the cached entry definitions.
        /// </summary>
        private void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            this.GetNewInfoLibreHelper().CheckOrInitializeInfosLibres(infosLibres, this.ListInfoLibres);
        }

        /// <summary>
        /// Groups all entries of the batch by account. For an account that requires a due date,
        /// each entry must have one above MinDateValue, and offending accounts are gathered into
        /// one ArgumentException. For other known accounts, the due date is reset to MinDateValue
        /// and the payment id to 0. Entries whose account is null or unknown are left unchanged.
        /// </summary>
        private void CheckOrInitializeIdReglementDateEcheance(List<List<Ecriture>> pieceComptableList, IReadOnlyDictionary<string, CompteGeneral> dicoComptesGenerauxDB)
        {
            List<string> numeroCompteRequisInvalides = new List<string>();

            var dicoEcrituresGroupeesByCompteGeneral = pieceComptableList.SelectMany(o => o).GroupBy(o => o.CompteGeneral, (cpt, e) => new { NumCompte = cpt, Ecritures = e.ToList() });
            foreach (var groupCompteGeneral in dicoEcrituresGroupeesByCompteGeneral)
            {
                if (groupCompteGeneral.NumCompte != null && dicoComptesGenerauxDB.TryGetValue(groupCompteGeneral.NumCompte, out CompteGeneral CompteGeneral))
                {
                    if (CompteGeneral.SaisirDateEcheance)
                    {
                        if (groupCompteGeneral.Ecritures.Any(o => o.DateEcheance <= this.MinDateValue))
                        {
                            numeroCompteRequisInvalides.Add("'" + groupCompteGeneral.NumCompte + "'");
                        }
                    }
                    else
                    {
                        groupCompteGeneral.Ecritures.ForEach(o =>
                            {
                                o.DateEcheance = this.MinDateValue;
                                o.IdReglement = 0;
                            });
                    }
                }
            }

            if (numeroCompteRequisInvalides.Any())
            {
                throw new ArgumentException("La propriété 'DateEcheance' est requise sur les " + typeof(Ecriture).Name + " dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance ! [Numéro de comptes : " + string.Join(", ", numeroCompteRequisInvalides) + "]");
            }
        }

        #endregion

        #endregion

        #region Méthodes métiers - analytique

        /// <summary>
        /// Checks plans and sections first, then the parent entries' journals and accounts and the
        /// totals of the mandatory plans.
        /// </summary>
        internal void CheckInfosAnalytique(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            this.CheckPlansSectionsAnalytiques(ecritureAnalytiqueList);
            this.CheckEcrituresCompteGeneralJournal(ecritureAnalytiqueList);
        }

        /// <summary>
        /// Copies an analytic line onto a new or given F_ECRITUREA row; the line number comes from
        /// a database query.
        /// </summary>
        internal F_ECRITUREA Map(EcritureAnalytique ecriture, Guid? guidCreateur, F_ECRITUREA fEcritureA = null)
        {
            if (fEcritureA == null)
            {
                fEcritureA = GetNewF_ECRITUREA();
            }

            fEcritureA.EC_No = ecriture.IdEcriture;
            fEcritureA.N_Analytique = ecriture.IdPlanAnalytique;
            fEcritureA.EA_Ligne = GetEA_Ligne(ecriture);
            fEcritureA.CA_Num = ecriture.Section;
            fEcritureA.EA_Montant = ecriture.Montant;
            return fEcritureA;
        }

        /// <summary>
        /// The returned line's Id is the row's cbMarq. Creation data is set to MinDateValue and
        /// null, as in the entry Map.
        /// </summary>
        internal EcritureAnalytique Map(F_ECRITUREA objet)
        {
            EcritureAnalytique ecriture = new EcritureAnalytique()
            {
                Id = objet.cbMarq,
                IdEcriture = objet.EC_No,
                IdPlanAnalytique = objet.N_Analytique,
                Montant = objet.EA_Montant.GetValueOrDefault(),
                Section = objet.CA_Num,
                Createur = objet.cbCreateur,

                DateModification = objet.cbModification.HasValue ? objet.cbModification.GetValueOrDefault() : this.DefaultCbModificationDateValue,
                DateCreation = this.MinDateValue,
                UtilisateurCreateur = null
            };
            return ecriture;
        }

        /// <summary>
        /// Rejects entries posted to a journal and an account that both allow analytics when they
        /// have no analytic line on one of the mandatory plans. Only the presence of at least one
        /// line per mandatory plan is checked here, not the amounts. Findings are grouped by
        /// missing plan, then by journal as a set of accounts, and reported in one
        /// ApplicationException.
        /// </summary>
        private void CheckPresenceVentilationAnalytiquePlanObligatoire(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException("ecritureCollection");
            }

            var planAnalytiqueObligatoireCollection = this.PlanAnalytiqueList.Where(o => o.EstObligatoire);

            // Without any mandatory plan there is nothing to check.
            if (!planAnalytiqueObligatoireCollection.Any())
            {
                return;
            }

            // pour chaque couple [Journal; CompteGeneral], je regarde s'il est analytique, s'il est analytique, je recherche tous les plans analytiques manquants depuis les écritures analytiques éventuellement attachées aux écritures dont ils sont Id de journal - compte général
            var dicoJournalCompteGeneralEcrituresCollection =
                ecritureCollection.GroupBy(o => new { o.CodeJournal, o.CompteGeneral }).ToDictionary(o => o.Key, g => g.ToList());

            // Missing plan id, then journal code, then the set of accounts that lack a line on
            // that plan.
            Dictionary<short, Dictionary<string, HashSet<string>>> dicoPlanCodeJournalCompteGeneralSansAnalytiqueObligatoire = new Dictionary<short, Dictionary<string, HashSet<string>>>();

            foreach (var kvp in dicoJournalCompteGeneralEcrituresCollection)
            {
                // Entries whose journal or account is unknown, or does not allow analytics, are
                // not checked here.
                if (this.DicoJournal.TryGetValue(kvp.Key.CodeJournal, out var journal) && journal.EstAnalytique && this.DicoCompteGeneral.TryGetValue(kvp.Key.CompteGeneral, out var compteGeneral) && compteGeneral.EstAnalytique)
                {
                    foreach (var ecritureAvecAnalytique in kvp.Value)
                    {
                        // Mandatory plan ids minus the plans used by this entry's lines; a null
                        // line list counts as empty. With mandatory plans 1 and 2 and lines only
                        // on plan 1, plan 2 is missing.
                        var idPlanAnalytiqueSansVentilation = planAnalytiqueObligatoireCollection.Select(o => o.Id).Except((ecritureAvecAnalytique.EcrituresAnalytiques ?? new List<EcritureAnalytique>()).Select(o => o.IdPlanAnalytique));

                        if (idPlanAnalytiqueSansVentilation.Any())
                        {
                            foreach (var idPlanAnalytiqueSansVentilationOne in idPlanAnalytiqueSansVentilation)
                            {
                                Dictionary<string, HashSet<string>> dicoCodeJournalCompteGeneraux;

                                if (!dicoPlanCodeJournalCompteGeneralSansAnalytiqueObligatoire.TryGetValue(idPlanAnalytiqueSansVentilationOne, out dicoCodeJournalCompteGeneraux))
                                {
                                    dicoCodeJournalCompteGeneraux = new Dictionary<string, HashSet<string>>();
                                    dicoPlanCodeJournalCompteGeneralSansAnalytiqueObligatoire.Add(idPlanAnalytiqueSansVentilationOne, dicoCodeJournalCompteGeneraux);
                                }

                                HashSet<string> compteGenerauxHS;
                                if (!dicoCodeJournalCompteGeneraux.TryGetValue(kvp.Key.CodeJournal, out compteGenerauxHS))
                                {
                                    compteGenerauxHS = new HashSet<string>();
                                    dicoCodeJournalCompteGeneraux.Add(kvp.Key.CodeJournal, compteGenerauxHS);
                                }

                                compteGenerauxHS.Add(kvp.Key.CompteGeneral);
                            }
                        }
                    }
                }
            }

            if (dicoPlanCodeJournalCompteGeneralSansAnalytiqueObligatoire.Any())
            {
                StringBuilder messageBuilder = new StringBuilder();
                foreach (var kvp in dicoPlanCodeJournalCompteGeneralSansAnalytiqueObligatoire)
                {
                    var plan = planAnalytiqueObligatoireCollection.FirstOrDefault(o => o.Id == kvp.Key);

                    string planInfo = plan == null ? kvp.Key.ToString() : $"{plan.Id} - {plan.Intitule}";

                    string journauxComptesPourManquants = GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(kvp.Value);
                    messageBuilder.Append("La ventilation sur le plan analytique obligatoire '" + planInfo + "' est absente sur les écritures des journaux - comptes généraux suivants :" + journauxComptesPourManquants);
                }
                // One exception carries the messages for all missing plans.
                throw new ApplicationException(messageBuilder.ToString());
            }
        }

        /// <summary>
        /// Formats each journal with its accounts as "[journal - (account, account)]" and joins the
        /// groups with commas.
        /// </summary>
        private static string GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(IReadOnlyDictionary<string, HashSet<string>> dicoJournauxCompteGenerauxSansVentilationAnalytique)
        {
            List<string> infoList = new List<string>();

            if (dicoJournauxCompteGenerauxSansVentilationAnalytique == null)
            {
                throw new ArgumentNullException("dicoJournauxCompteGenerauxSansVentilationAnalytique");
            }

            foreach (KeyValuePair<string, HashSet<string>> kvp in dicoJournauxCompteGenerauxSansVentilationAnalytique)
            {
                infoList.Add("[" + kvp.Key + " - (" + string.Join(", ", kvp.Value) + ")]");
            }

            return string.Join(", ", infoList);
        }

        /// <summary>
        /// Checks that mandatory plans are present, copies each parent's Id into the IdEcriture of
        /// its analytic lines, then inserts all lines. The parent Id must already be the stored
        /// EC_No, which ReloadEcritureId can set from cbMarq. InsertAnalytiques rejects lines whose
        /// IdEcriture is not found in F_ECRITUREC.
        /// </summary>
        internal void InsertEcrituresAnalytiquesOfEcritures(IEnumerable<Ecriture> ecrituresCollection, Guid? guidCreateurChecked)
        {
            try
            {
                this.CheckPresenceVentilationAnalytiquePlanObligatoire(ecrituresCollection);

                ecrituresCollection.ToList().ForEach(o =>
                {
                    if (o.EcrituresAnalytiques?.Any() == true)
                    {
                        o.EcrituresAnalytiques.ForEach(p => p.IdEcriture = o.Id);
                    }
                });

                // Only entries that have at least one analytic line add lines to the insert.
                this.InsertAnalytiques(ecrituresCollection.Where(o => o.EcrituresAnalytiques?.Any() == true).SelectMany(o => o.EcrituresAnalytiques), guidCreateurChecked);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// All checks run before the transaction starts, so a failed check writes nothing. The
        /// lines are then mapped and inserted one by one inside ExecuteInTransaction. An empty
        /// collection still goes through CheckInfosAnalytique, which throws when a mandatory plan
        /// exists.
        /// </summary>
        internal void InsertAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, Guid? guidCreateur)
        {
            if (ecritureAnalytiqueCollection == null)
            {
                throw new ArgumentNullException();
            }

            var repository = this.GetNewF_ECRITUREARepository();

            this.CheckInfosAnalytique(ecritureAnalytiqueCollection);

            this.ExecuteInTransaction(() =>
            {
                ecritureAnalytiqueCollection.ToList().ForEach(o =>
                {
                    F_ECRITUREA fEcritureA = Map(o, guidCreateur);
                    repository.Insert(fEcritureA);
                });
            });
        }

        /// <summary>
        /// Default analytic row: plan, line, amount and quantity at 0, empty section, and the same
        /// creator code as new entry rows.
        /// </summary>
        private F_ECRITUREA GetNewF_ECRITUREA()
        {
            var item = new F_ECRITUREA
            {
                EC_No = 0,
                N_Analytique = 0,
                EA_Ligne = 0,
                CA_Num = string.Empty,
                EA_Montant = 0,
                EA_Quantite = 0,
                cbCreateur = "W100"
            };

            return item;
        }

        /// <summary>
        /// Checks that each non-zero plan id exists, then that each line's (plan, section) pair
        /// exists among the cached sections and is not a total section. Missing pairs are collected
        /// and reported together, while a total section throws at once. Null or empty input passes.
        /// </summary>
        private void CheckPlansSectionsAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            if (ecritureAnalytiqueList != null && ecritureAnalytiqueList.Count() != 0)
            {
                List<short> listCheck = ecritureAnalytiqueList.Select(o => o.IdPlanAnalytique).Where(o => o != 0).ToList();

                IEnumerable<PlanAnalytique> listPlan = this.PlanAnalytiqueList;

                // Each unknown plan id is listed once, thanks to Distinct.
                List<short> notFound = listCheck.Where(o => !listPlan.Where(c => c.Id.Equals(o)).Any()).Distinct().ToList();

                if (notFound.Count > 0)
                {
                    throw new Exception(string.Format("Les plans analytiques suivants n'existent pas : '{0}'", string.Join(",", notFound)));
                }

                List<string> notFoundCompte = new List<string>();

                foreach (EcritureAnalytique ecritureAnalytique in ecritureAnalytiqueList)
                {
                    var planCollection = listPlan.Where(o => o.Id == ecritureAnalytique.IdPlanAnalytique);
                    var plan = planCollection.FirstOrDefault();

                    CompteAnalytique compte = null;
                    // The lookup ignores the case of the section, because of how
                    // CompteAnalytiqueKey compares.
                    this.DicoCompteAnalytique.TryGetValue(new CompteAnalytiqueKey(ecritureAnalytique.IdPlanAnalytique, ecritureAnalytique.Section), out compte);
                    if (compte == null)
                    {
                        notFoundCompte.Add(string.Format("['{0}' - '{1}']", plan.Intitule, ecritureAnalytique.Section));
                    }
                    else if (compte.TypeCompte == TypeCompte.Total)
                    {
                        throw new ArgumentException("Il n'est pas possible de ventiler sur la section analytique '" + compte.Section + "' du plan '" + plan.Intitule + "' qui est de type total.");
                    }
                }

                if (notFoundCompte.Count > 0)
                {
                    throw new Exception(string.Format("Les paires [plan analytique - section analytique] suivantes n'existent pas : {0}", string.Join(", ", notFoundCompte)));
                }
            }
        }

        /// <summary>
        /// With no analytic lines at all, the call fails if any plan is mandatory. Otherwise it
        /// groups the lines by parent entry and loads those entries, throwing for unknown ids. It
        /// then requires their journals and accounts to allow analytics before checking the
        /// mandatory plan totals.
        /// </summary>
        private void CheckEcrituresCompteGeneralJournal(IEnumerable<EcritureAnalytique> ecritureAnalytiquelist)
        {
            if (ecritureAnalytiquelist == null || !ecritureAnalytiquelist.Any())
            {
                this.ThrowExceptionIfPlanAnalytiqueObligatoireExists();

                return;
            }

            var ecritureAnalytiqueCollectionByIdEcritureGroupement = ecritureAnalytiquelist.GroupBy(o => o.IdEcriture, o => o, (idEcriture, analytiqueCollection) => new EcritureAnalytiqueGroupByIdEcriture(idEcriture, analytiqueCollection.ToList()));

            // Reads the parents straight from F_ECRITUREC, so an IdEcriture with no stored row
            // throws here.
            IEnumerable<EcritureLight> ecritureLightCollection = GetEcritureLightCollectionThrowExceptionIfNotExists(ecritureAnalytiqueCollectionByIdEcritureGroupement.Select(o => o.IdEcriture));

            IEnumerable<string> codeJournalCompteGeneralCollection = ecritureLightCollection.Select(o => o.CodeJournal);
            this.CheckJournauxAutorisantAnalytique(codeJournalCompteGeneralCollection);

            IEnumerable<string> numCompteGeneralCollection = ecritureLightCollection.Select(o => o.CompteGeneral);
            this.CheckComptesGenerauxAutorisantAnalytique(numCompteGeneralCollection);

            this.CheckVentilationAnalytiqueObligatoire(ecritureAnalytiqueCollectionByIdEcritureGroupement, ecritureLightCollection);
        }

        /// <summary>
        /// Merges each entry's new lines with the lines already stored for it. It then checks that,
        /// for each mandatory plan, the merged lines add up exactly to the entry's amount. For an
        /// entry of 100 with 60 already stored on a mandatory plan, 40 new on that plan passes,
        /// while 30 new gives 90 and throws.
        /// </summary>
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

            // The values are the grouped lists themselves, so the AddRange below appends stored
            // lines into those same lists.
            Dictionary<int, List<EcritureAnalytique>> dicoAnalytiqueByIdEcriture = ecritureAnalytiqueCollectionByIdEcritureGroupement.ToDictionary(o => o.IdEcriture, o => o.EcritureAnalytiqueList ?? new List<EcritureAnalytique>());

            // GetAnalytiques returns, for each entry id, the lines already stored. The loop checks
            // only the ids present in that result.
            foreach (var kvp in this.Manager.Maestria.EcritureManager.GetAnalytiques(dicoAnalytiqueByIdEcriture.Keys))
            {
                List<EcritureAnalytique> ecritureAnalytiqueCollection = null;
                if (dicoAnalytiqueByIdEcriture.TryGetValue(kvp.Key, out ecritureAnalytiqueCollection) && ecritureAnalytiqueCollection == null)
                {
                    ecritureAnalytiqueCollection = new List<EcritureAnalytique>();
                }

                if (kvp.Value != null)
                {
                    ecritureAnalytiqueCollection.AddRange(kvp.Value);
                }

                // EcritureLight is a struct, so when nothing matches the default value is used,
                // with Montant 0.
                EcritureLight ecritureLight = ecritureLightCollection.FirstOrDefault(o => o.Id == kvp.Key);

                this.CheckPlansAnalytiquesObligatoires(ecritureAnalytiqueCollection, ecritureLight.Montant);
            }
        }

        /// <summary>
        /// The comparison is exact: sums are not rounded, and a line with the opposite sign lowers
        /// the total.
        /// </summary>
        private void CheckPlansAnalytiquesObligatoires(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, decimal montantEcriture)
        {
            var planAnalytiqueObligatoireCollection = this.PlanAnalytiqueList.Where(o => o.EstObligatoire);

            foreach (var planAnalytiqueObligatoire in planAnalytiqueObligatoireCollection)
            {
                decimal montantDejaVentileForPlan =
                    ecritureAnalytiqueCollection.Where(o => o.IdPlanAnalytique == planAnalytiqueObligatoire.Id).Sum(o => o.Montant);
                if (montantDejaVentileForPlan != montantEcriture)
                {
                    throw new ArgumentException(string.Format("La ventilation sur le plan {0} est incomplète ! [montant ventilé = {1}, montant écriture = {2}].", planAnalytiqueObligatoire.Intitule, montantDejaVentileForPlan, montantEcriture));
                }
            }
        }

        /// <summary>
        /// Used when no analytic line is given at all. Any mandatory plan makes the empty set
        /// invalid, and the message lists each such plan as id:'title'.
        /// </summary>
        private void ThrowExceptionIfPlanAnalytiqueObligatoireExists()
        {
            var planAnalytiqueObligatoireCollection = this.PlanAnalytiqueList.Where(o => o.EstObligatoire);
            if (planAnalytiqueObligatoireCollection.Count() > 0)
            {
                var infoPlans = "[" + string.Join("; ", planAnalytiqueObligatoireCollection.Select(o => string.Format("{0}:'{1}'", o.Id, o.Intitule))) + "]";
                throw new ArgumentException("Vous devez procéder à la ventilation analytique sur les plans obligatoires " + infoPlans);
            }
        }

        private short GetEA_Ligne(EcritureAnalytique ecriture)
        {
            return (short)((short)this.GetNewGenericRepository().ExecuteScalar(
                "SELECT ISNULL(MAX(EA_Ligne),0) FROM " + Context.SchemaPrefix + "F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @NANALYTIQUE",
                new List<SqlParameter>()
                {
                    new SqlParameter("@ECNO", ecriture.IdEcriture),
                    new SqlParameter("@NANALYTIQUE", ecriture.IdPlanAnalytique)
                }) + 1);
        }

        /// <summary>
        /// Reuses the not-found check, so unknown codes fail first with that message. Only after
        /// that are journals without EstAnalytique reported.
        /// </summary>
        private void CheckJournauxAutorisantAnalytique(IEnumerable<string> codeJournalCollection)
        {
            if (codeJournalCollection == null)
            {
                throw new ArgumentNullException("codeJournalCollection");
            }

            var journalNoAnalytiqueCode = this.GetJournauxThrowExceptionIfNotFound(codeJournalCollection).Where(o => !o.EstAnalytique).Select(o => "'" + o.CodeJournal + "'");
            if (journalNoAnalytiqueCode.Any())
            {
                throw new Exception("Les journaux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", journalNoAnalytiqueCode) + "]");
            }
        }

        /// <summary>
        /// Same two steps for accounts: unknown numbers throw first, then accounts without
        /// EstAnalytique are listed together.
        /// </summary>
        private void CheckComptesGenerauxAutorisantAnalytique(IEnumerable<string> numCompteGeneralCollection)
        {
            var compteGeneralNoAnalytiqueCollection = GetComptesGenerauxThrowExceptionIfNotFound(numCompteGeneralCollection, this.DicoCompteGeneral).Where(o => !o.EstAnalytique).Select(o => "'" + o.NumeroCompte + "'");
            if (compteGeneralNoAnalytiqueCollection.Any())
            {
                throw new Exception("Les comptes généraux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", compteGeneralNoAnalytiqueCollection) + "]");
            }
        }

        /// <summary>
        /// Reads id, account, journal and amount of the given entries straight from F_ECRITUREC,
        /// using an IN list split into chunks of 500. Null columns become 0 or null. Ids that were
        /// requested but not returned are listed in one ArgumentException.
        /// </summary>
        internal IEnumerable<EcritureLight> GetEcritureLightCollectionThrowExceptionIfNotExists(IEnumerable<int> ecritureIdCollection)
        {
            if (ecritureIdCollection == null)
            {
                throw new ArgumentNullException("ecritureIdCollection");
            }

            string whereClause = string.Empty;
            // GetInSqlClause writes the integer ids into the SQL text; an empty id list gives no
            // WHERE clause.
            string inClause = GetInSqlClause("EC_No", ecritureIdCollection, 500);
            if (!string.IsNullOrWhiteSpace(inClause))
            {
                whereClause = "WHERE (" + inClause + ")";
            }

            string PK = "EC_No", fieldCompteGeneral = "CG_Num", fieldCodeJournal = "JO_Num", fieldMontant = "EC_Montant";
            string query = "SELECT " + PK + ", " + fieldCompteGeneral + ", " + fieldCodeJournal + "," + fieldMontant + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + whereClause;

            DataTable dt = this.GetNewGenericRepository().GetData(query);

            List<EcritureLight> result = new List<EcritureLight>();
            if (dt?.Rows != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int ecId = 0;
                    string compteGeneral = null;
                    string codeJournal = null;
                    decimal montant = 0;

                    object value = null;
                    value = row[PK];
                    if (value != DBNull.Value)
                    {
                        ecId = Convert.ToInt32(value);
                    }

                    value = row[fieldCompteGeneral];
                    if (value != DBNull.Value)
                    {
                        compteGeneral = value.ToString();
                    }

                    value = row[fieldCodeJournal];
                    if (value != DBNull.Value)
                    {
                        codeJournal = value.ToString();
                    }

                    value = row[fieldMontant];
                    if (value != DBNull.Value)
                    {
                        montant = Convert.ToDecimal(value);
                    }

                    EcritureLight ecritureLight = new EcritureLight(ecId, codeJournal, compteGeneral, montant);
                    result.Add(ecritureLight);
                }

                // Except yields distinct values, so each missing id is named once.
                IEnumerable<int> notFound = ecritureIdCollection.Except(result.Select(o => o.Id));
                if (notFound.Any())
                {
                    throw new ArgumentException("Les écritures avec les Id suivants n'existent pas dans la base de données. [" + string.Join(", ", notFound) + "]");
                }
            }

            return result;
        }

        /// <summary>
        /// Splits the values into chunks of at most subCollectionMaxSize and joins one "field IN
        /// (...)" per chunk with OR. Values are written in their ToString form, without quotes.
        /// 1200 ids with the default size give three IN lists of 500, 500 and 200. An empty
        /// collection gives an empty string.
        /// </summary>
        private static string GetInSqlClause<T>(string fieldName, IEnumerable<T> idCollection, int subCollectionMaxSize = 500)
        {
            if (string.IsNullOrWhiteSpace(fieldName))
            {
                throw new ArgumentNullException("fieldName");
            }

            if (idCollection == null)
            {
                throw new ArgumentNullException("idCollection");
            }

            if (subCollectionMaxSize <= 0)
            {
                throw new ArgumentException("Le paramètre doit avoir une valeur positive et différente de 0", "subCollectionMaxSize");
            }

            List<IEnumerable<T>> listList = idCollection.Chunck(subCollectionMaxSize).ToList();
            List<string> res = new List<string>();

            listList.ForEach(subItems =>
                {
                    res.Add(fieldName + " IN (" + string.Join(", ", subItems) + ")");
                });

            return string.Join(" OR ", res) ?? "";
        }
        #endregion

        #region Solution de repli

        /// <summary>
        /// Returns the next piece number for the journal according to its numbering type. Manual
        /// numbering, or a type not listed, gives an empty string. The other types increase,
        /// through IncreasePiece, the largest piece of the month, of the journal within the fiscal
        /// year, or of the whole file within the fiscal year. A null lookup function falls back to
        /// a journal manager query, and an unknown journal throws.
        /// </summary>
        internal string GetLastPiece(string codeJournal, DateTime date, Func<string, Journal> funcLectureJournal)
        {
            if (string.IsNullOrEmpty(codeJournal))
            {
                throw new ArgumentException(string.Format("Le paramètre '{0}' est requis !", "codeJournal"));
            }

            if (funcLectureJournal == null)
            {
                funcLectureJournal = this.GetSingleJournalFromJournalManager;
            }

            Journal journal = funcLectureJournal(codeJournal);
            if (journal == null)
            {
                throw new Exception(string.Format("Le journal '{0}' n'existe pas !", codeJournal.ToUpperIgnoreNull()));
            }

            switch (journal.TypeNumerotationPiece)
            {
                case TypeNumerotationPieceJournal.Manuelle:
                    return string.Empty;
                case TypeNumerotationPieceJournal.ContinueJournal:
                    return this.GetLastPieceContinueJournal(codeJournal, date);
                case TypeNumerotationPieceJournal.ContinueFichier:
                    return this.GetLastPieceContinueFichier(date);
                case TypeNumerotationPieceJournal.Mensuelle:
                    return this.GetLastPieceMensuelle(codeJournal, date);
            }

            return string.Empty;
        }

        private string GetLastPieceMensuelle(string codeJournal, DateTime date)
        {
            DateTime tempsDateDebut = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(date);

            IGenericRepository repository = this.GetNewGenericRepository();

            // Pieces are right-aligned to 13 characters with leading spaces so that MAX compares
            // them like numbers of equal width. "9" becomes 12 spaces and 9, which sorts before 11
            // spaces and "10", so "10" is taken as the maximum rather than "9".
            string sql = @"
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
            object lastPiece = repository.ExecuteScalar(sql,
                new List<SqlParameter>() 
                {
                    new SqlParameter("@JONUM", codeJournal),
                    new SqlParameter("@JMDATE", tempsDateDebut)
                });

            // With no piece yet, the scalar is null or DBNull, and both reach IncreasePiece as an
            // empty string because DBNull's ToString is empty. The padding is trimmed off first.
            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(lastPiece == null ? string.Empty : lastPiece.ToString().Trim());
        }

        /// <summary>
        /// Numbering continues across all journals: the largest piece of any entry whose month
        /// falls within the fiscal year of the date. A date outside every fiscal year throws.
        /// </summary>
        private string GetLastPieceContinueFichier(DateTime date)
        {
            Periode exercice = this.GetExerciceByDate(date);
            if (exercice == null)
            {
                throw new Exception(string.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
            }

            IGenericRepository repository = this.GetNewGenericRepository();

            string sql = @"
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
            object lastPiece = repository.ExecuteScalar(sql,
                new List<SqlParameter>() 
                {
                    new SqlParameter("@DATEDEB", exercice.Debut),
                    new SqlParameter("@DATEFIN", exercice.Fin)
                });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(lastPiece == null ? string.Empty : lastPiece.ToString().Trim());
        }

        /// <summary>
        /// Same as the file-wide variant, limited to one journal within the fiscal year of the
        /// date.
        /// </summary>
        private string GetLastPieceContinueJournal(string codeJournal, DateTime date)
        {
            Periode exercice = this.GetExerciceByDate(date);
            if (exercice == null)
            {
                throw new Exception(string.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
            }

            IGenericRepository repository = this.GetNewGenericRepository();

            string sql = @"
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
            object lastPiece = repository.ExecuteScalar(sql, new List<SqlParameter>() 
                {
                    new SqlParameter("@JONUM", codeJournal),
                    new SqlParameter("@DATEDEB", exercice.Debut),
                    new SqlParameter("@DATEFIN", exercice.Fin)
                });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(lastPiece == null ? string.Empty : lastPiece.ToString().Trim());
        }
        #endregion

        /// <summary>
        /// Fallback used by GetLastPiece when no lookup function is given; it queries the journal
        /// manager on each call.
        /// </summary>
        private Journal GetSingleJournalFromJournalManager(string codeJournal)
        {
            return this.Manager.Maestria.JournalManager.GetJournal(codeJournal);
        }

        /// <summary>
        /// Replaces each entry's Id with the EC_No stored for its cbMarq key, reading all of them
        /// in one query. A cbMarq with no row throws before any Id is changed.
        /// </summary>
        internal void ReloadEcritureId(IReadOnlyDictionary<int, Ecriture> dicoEcritureByCbMarq)
        {
            try
            {
                if (dicoEcritureByCbMarq == null)
                {
                    throw new ArgumentNullException("dicoEcritureByCbMarq");
                }

                var ecNoByCbMarqDic = this.GetEcNoByCbMarqThrowExceptionIfMissing(dicoEcritureByCbMarq.Keys);

                foreach (var kvp in dicoEcritureByCbMarq)
                {
                    if (ecNoByCbMarqDic.TryGetValue(kvp.Key, out int ecNo))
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
        /// Builds a map from cbMarq to EC_No for the distinct cbMarq values, queried in chunks of
        /// 500. It throws when one of the values has no row.
        /// </summary>
        private IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> cbMarqCollection)
        {
            if (cbMarqCollection == null)
            {
                throw new ArgumentNullException("cbMarqCollection");
            }

            try
            {
                Dictionary<int, int> ecNoByCbMarq = new Dictionary<int, int>();
                IEnumerable<int> cbMarqCollectionUnique = cbMarqCollection.Distinct();

                IGenericRepository gRepository = this.GetNewGenericRepository();

                string whereClause = string.Empty;
                string inClause = GetInSqlClause("cbMarq", cbMarqCollectionUnique, 500);
                if (!string.IsNullOrWhiteSpace(inClause))
                {
                    whereClause = "WHERE (" + inClause + ")";
                }                

                string EC_No = "EC_No";
                string cbMarqField = "cbMarq";

                string sql = "SELECT " + EC_No + ", " + cbMarqField + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + whereClause;

                DataTable dt = gRepository.GetData(sql);

                if (dt?.Rows?.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        int EC_No_int = 0;
                        int cbMarq_int = 0;

                        object value = null;

                        value = row[EC_No];
                        if (value != DBNull.Value)
                        {
                            EC_No_int = Convert.ToInt32(value);
                        }

                        value = row[cbMarqField];
                        if (value != DBNull.Value)
                        {
                            cbMarq_int = Convert.ToInt32(value);
                        }

                        // A null EC_No or cbMarq column is added as 0.
                        ecNoByCbMarq.Add(cbMarq_int, EC_No_int);
                    }
                }

                if (cbMarqCollectionUnique.Except(ecNoByCbMarq.Keys).Any())
                {
                    throw new ApplicationException("Il manque des Id dans le rechargement des identifiants des " +
                                                   " éléments de type 'Ecriture' ! ");
                }

                return ecNoByCbMarq;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Helper autres

        /// <summary>
        /// Returns the first cached fiscal year whose bounds include the date, both ends inclusive,
        /// or null when none matches.
        /// </summary>
        private Periode GetExerciceByDate(DateTime date)
        {
            return this.PeriodeCollection.FirstOrDefault(o => o.Debut <= date && date <= o.Fin);
        }

        private InfoLibreHelper GetNewInfoLibreHelper()
        {
            return new InfoLibreHelper(this.Manager);
        }

        private IGenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
        }

        #region DAL
        // --- F_ECRITUREC
        private F_ECRITUREC_REP GetNewF_ECRITURECRepository()
        {
            return new F_ECRITUREC_REP(this.Context);
        }

        // --- F_ECRITUREA
        private F_ECRITUREA_REP GetNewF_ECRITUREARepository()
        {
            return new F_ECRITUREA_REP(this.Context);
        }

        // --- F_JMOUV
        private Veldevo.SageFramework.Dal._100C.Repository.F_JMOUVRepository GetNewF_JMOUVRepository()
        {
            return new Veldevo.SageFramework.Dal._100C.Repository.F_JMOUVRepository(this.Context);
        }
        #endregion
        #endregion

        /// <summary>
        /// Empties and forgets the caches so the next read reloads from the database. Clear acts on
        /// the same list and dictionary instances handed out by ListTaxes, DicoCompteGeneral and
        /// DicoJournal, so references kept by callers become empty too. The enumerable caches are
        /// only set to null.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            if (this._listTaxes != null)
            {
                this._listTaxes.Clear();
            }
            this._listTaxes = null;

            if (this._dicoCompteGeneral != null)
            {
                this._dicoCompteGeneral.Clear();
            }
            this._dicoCompteGeneral = null;

            if (this._dicoJournal != null)
            {
                this._dicoJournal.Clear();
            }
            this._dicoJournal = null;

            if (this._listInfoLibres != null)
            {
                this._listInfoLibres.Clear();
            }
            this._listInfoLibres = null;

            this._deviseCollection = null;

            this._planAnalytiqueCollection = null;

            if (this._dicoCompteAnalytique != null)
            {
                this._dicoCompteAnalytique.Clear();
            }
            this._dicoCompteAnalytique = null;

            this._periodeCollection = null;
        }

        /// <summary>
        /// Analytic lines of one parent entry, built by the GroupBy in
        /// CheckEcrituresCompteGeneralJournal.
        /// </summary>
        private class EcritureAnalytiqueGroupByIdEcriture
        {
            public EcritureAnalytiqueGroupByIdEcriture(int idEcriture, List<EcritureAnalytique> ecrituresAnalytiques)
            {
                this.IdEcriture = idEcriture;
                this.EcritureAnalytiqueList = ecrituresAnalytiques;
            }

            internal int IdEcriture { get; private set; }

            internal List<EcritureAnalytique> EcritureAnalytiqueList { get; private set; }
        }

        /// <summary>
        /// Key for a journal period made of a journal code and a month. Codes are compared without
        /// regard to case.
        /// </summary>
        private class JMouvKey
        {
            public JMouvKey(string codeJournal, DateTime jmDate)
            {
                this.CodeJournal = codeJournal;
                // Any date is reduced to its month start, so the 3rd and the 28th of the same
                // month give equal keys.
                this.JmDate = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(jmDate);
            }

            internal string CodeJournal { get; private set; }
            internal DateTime JmDate { get; private set; }

            public override bool Equals(object obj)
            {
                JMouvKey keyObj = obj as JMouvKey;
                if (keyObj == null)
                {
                    return false;
                }

                if (keyObj.JmDate != this.JmDate)
                {
                    return false;
                }
                if (!string.Equals(this.CodeJournal, keyObj.CodeJournal, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }

                return true;
            }

            public override int GetHashCode()
            {
                // The hash ignores the case of the code, as Equals does, so two keys that differ
                // only by case land in the same bucket.
                return 101 * this.JmDate.GetHashCode() + 113 * (this.CodeJournal == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(this.CodeJournal));
            }
        }

        /// <summary>
        /// Key for an analytic section within a plan, used by DicoCompteAnalytique. Plan ids must
        /// be equal, and section numbers are compared without regard to case.
        /// </summary>
        private class CompteAnalytiqueKey
        {
            public CompteAnalytiqueKey(short idPlan, string numCompteAnalytique)
            {
                this.IdPlanAnalytique = idPlan;
                this.NumCompteAnalytique = numCompteAnalytique;
            }

            internal short IdPlanAnalytique { get; private set; }
            internal string NumCompteAnalytique { get; private set; }

            public override bool Equals(object obj)
            {
                CompteAnalytiqueKey keyObj = obj as CompteAnalytiqueKey;
                if (keyObj == null)
                {
                    return false;
                }

                if (keyObj.IdPlanAnalytique != this.IdPlanAnalytique)
                {
                    return false;
                }
                if (!string.Equals(this.NumCompteAnalytique, keyObj.NumCompteAnalytique, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }

                return true;
            }

            public override int GetHashCode()
            {
                // As with JMouvKey, the hash ignores case as Equals does, so dictionary lookups
                // match sections whatever their case.
                return 101 * this.IdPlanAnalytique + 113 * (this.NumCompteAnalytique == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(this.NumCompteAnalytique));
            }
        }
    }
}
