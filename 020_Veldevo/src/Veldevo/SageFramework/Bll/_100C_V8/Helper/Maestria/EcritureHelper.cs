/*
 * Validates, normalises and converts accounting entries (Ecriture) and their analytic splits to
 * and from F_ECRITUREC, F_ECRITUREA and F_JMOUV rows, and works out piece numbers, lettering codes
 * and closure numbers. CheckInfoPieceComptableList is the main pass: it pre-treats each voucher,
 * checks every referenced code against reference lists, fills in derived fields, then checks
 * balance and required tiers. The reference lists (taxes, accounts, journals, free fields,
 * currencies, analytic plans and sections, fiscal years) are loaded lazily once per instance and
 * reset by CompleteCleanProcess. InsertEcrituresAnalytiquesOfEcritures needs each Ecriture.Id to
 * already hold a stored EC_No, such as ReloadEcritureId writes from cbMarq.
 */
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Dal._100C_V8.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using F_ECRITUREC = Veldevo.SageFramework.Dal._100C_V8.Dto.F_ECRITUREC;
using F_ECRITURECRepository = Veldevo.SageFramework.Dal._100C_V8.Repository.F_ECRITURECRepository;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Maestria
{
    /// <summary>
    /// Keeps the reference caches below as instance state, so one helper gives consistent lookups
    /// across calls until CompleteCleanProcess empties them.
    /// </summary>
    internal class EcritureHelper : AbstractSageManagerable
    {
        #region local structs
        /// <summary>
        /// Minimal projection of an F_ECRITUREC row (EC_No, JO_Num, CG_Num, EC_Montant), built by
        /// GetEcritureLightCollectionThrowExceptionIfNotExists. It is used to check analytic splits
        /// against the journal, account and amount of their parent entry. A null column becomes 0
        /// or null.
        /// </summary>
        internal struct EcritureLight
        {
            public EcritureLight(int id, string codeJournal, string compteGeneral, decimal montant)
            {
                Id = id;
                CodeJournal = codeJournal;
                CompteGeneral = compteGeneral;
                Montant = montant;
            }

            internal int Id { get; private set; }
            internal string CodeJournal { get; private set; }
            internal string CompteGeneral { get; private set; }
            internal decimal Montant { get; private set; }
        }
        #endregion


        #region local class
        /// <summary>
        /// Groups analytic lines under the IdEcriture they point to. The list is the one built by
        /// GroupBy, so CheckVentilationAnalytiqueObligatoire can append stored lines to it without
        /// touching the caller's collections.
        /// </summary>
        private class EcritureAnalytiqueGroupByIdEcriture
        {
            public EcritureAnalytiqueGroupByIdEcriture(int idEcriture, List<EcritureAnalytique> ecrituresAnalytiques)
            {
                IdEcriture = idEcriture;
                EcritureAnalytiqueList = ecrituresAnalytiques;
            }

            internal int IdEcriture { get; private set; }
            internal List<EcritureAnalytique> EcritureAnalytiqueList { get; private set; }
        }
        /// <summary>
        /// Journal and month key for F_JMOUV rows. Two keys are equal when the journal codes match
        /// ignoring case and the month starts match, so "vt" on the 3rd and "VT" on the 28th of the
        /// same month are one key. CreatePeriodes relies on this in a HashSet and in Except.
        /// </summary>
        private class JMouvKey
        {
            public JMouvKey(string codeJournal, DateTime jmDate)
            {
                CodeJournal = codeJournal;
                // The date is reduced to its month start here, so Equals and GetHashCode only ever
                // see month starts, and rows read back from F_JMOUV through this same constructor
                // compare equal to keys built from entry dates.
                JmDate = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(jmDate);
            }

            internal string CodeJournal { get; private set; }
            internal DateTime JmDate { get; private set; }

            /// <summary>
            /// Compares the month first, then the journal code with an invariant, case-insensitive
            /// comparison that matches the comparer used in GetHashCode.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as JMouvKey;
                if (other == null)
                {
                    return false;
                }

                if (other.JmDate != JmDate)
                {
                    return false;
                }

                if (!string.Equals(CodeJournal, other.CodeJournal, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }

                return true;
            }

            public override int GetHashCode()
            {
                // The hash uses the month start, which the constructor has already normalised, and
                // the journal code ignoring case, as Equals. The multipliers only spread the two
                // parts.
                return 101 * JmDate.GetHashCode() + 113 * (CodeJournal == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(CodeJournal));
            }
        }
        /// <summary>
        /// Key of DicoCompteAnalytique: an analytic plan id plus a section number compared ignoring
        /// case, so a split with section "a100" on plan 2 finds the stored section "A100" of plan 2
        /// but not "A100" of plan 3.
        /// </summary>
        private class CompteAnalytiqueKey
        {
            public CompteAnalytiqueKey(short idPlan, string numCompteAnalytique)
            {
                IdPlanAnalytique = idPlan;
                NumCompteAnalytique = numCompteAnalytique;
            }

            internal short IdPlanAnalytique { get; private set; }
            internal string NumCompteAnalytique { get; private set; }

            public override bool Equals(object obj)
            {
                var other = obj as CompteAnalytiqueKey;
                if (other == null)
                {
                    return false;
                }
                if (other.IdPlanAnalytique != IdPlanAnalytique)
                {
                    return false;
                }
                if (!string.Equals(NumCompteAnalytique, other.NumCompteAnalytique, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }

                return true;
            }

            public override int GetHashCode()
            {
                // Uses the same case-insensitive comparer as Equals so equal keys hash alike; for
                // plan 2 and a null section the hash is 202.
                return 101 * IdPlanAnalytique + 113 * (NumCompteAnalytique == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(NumCompteAnalytique));
            }
        }
        #endregion

        /// <summary>
        /// SqlDateTime.MinValue converts to the earliest date a SQL Server datetime column accepts.
        /// It serves as the empty date: dates at or below it count as missing, and null dates read
        /// from the database come back as it.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Default for DateModification when cbModification is null; it holds the same value as
        /// MinDateValue.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        public EcritureHelper(ISageManager manager) : base(manager)
        {
            // A one-element list, passed to the user cache helper whenever a creator name is
            // resolved from cbCreationUser.
            _typeApplicationSageCollection = new List<TypeApplicationSage>() { TypeApplicationSage.GestionCommerciale };
        }
        /// <summary>
        /// Lazy caches: null means not loaded yet. Each property below fills its field on first
        /// read and keeps it until CompleteCleanProcess sets it back to null.
        /// </summary>
        private IList<Taxe> _listTaxes;
        private Dictionary<string, CompteGeneral> _dicoCompteGeneral = null;
        private Dictionary<string, Journal> _dicoJournal = null;
        private IList<InfoLibre> _listInfoLibres = null;
        private IEnumerable<Devise> _deviseCollection = null;
        private IEnumerable<PlanAnalytique> _planAnalytiqueCollection = null;
        private Dictionary<CompteAnalytiqueKey, CompteAnalytique> _dicoCompteAnalytique = null;
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection = null;
        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        private IEnumerable<Periode> _periodeCollection = null;

        #region interface internals methods
        /// <summary>
        /// Read by Map (for TA_Provenance) and by CheckTaxes; the list is fetched from TaxeManager
        /// once per cache lifetime.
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
        /// Builds a new list from the dictionary values on each read; CheckCompteTiersRequis uses
        /// it to find accounts that require a tiers.
        /// </summary>
        internal IList<CompteGeneral> ListComptesGeneraux => DicoCompteGeneral.Values.ToList();
        internal IReadOnlyDictionary<string,CompteGeneral> DicoCompteGeneral
        {
            get
            {
                if (_dicoCompteGeneral == null)
                {
                    // ToDictionary throws if two accounts share a NumeroCompte. Keys use the
                    // default case-sensitive string comparer, so lookups only match after
                    // PreTraitementEcritures has upper-cased the entry codes.
                    _dicoCompteGeneral = Manager.Maestria.CompteGeneralManager.GetList().ToDictionary(o=>o.NumeroCompte,o=>o);
                }
                return _dicoCompteGeneral;
            }
        }

        internal IReadOnlyDictionary<string, Journal> DicoJournal
        {
            get
            {
                if (_dicoJournal == null)
                {
                    // Same lazy, case-sensitive dictionary for journals, keyed by CodeJournal;
                    // InitializeNumPiece, GetJournauxThrowExceptionIfNotFound and the analytic
                    // checks read it.
                    _dicoJournal = Manager.Maestria.JournalManager.GetList().ToDictionary(o => o.CodeJournal, o => o);
                }
                return _dicoJournal;
            }
        }


        private IList<InfoLibre> ListInfoLibres
        {
            get
            {
                if (_listInfoLibres == null)
                {
                    // Free-field definitions for entries, handed to InfoLibreHelper by
                    // CheckInfosLibres.
                    _listInfoLibres = Manager.InfoLibreManager.GetInfosLibresEcriture();
                }
                return _listInfoLibres;
            }
        }
        private IEnumerable<PlanAnalytique> PlanAnalytiqueList
        {
            get
            {
                if (_planAnalytiqueCollection == null)
                {
                    // Plan list read by every check of mandatory plans and by
                    // CheckPlansSectionsAnalytiques for plan existence and titles.
                    _planAnalytiqueCollection = Manager.Maestria.PlanAnalytiqueManager.GetList();
                }
                return _planAnalytiqueCollection;
            }
        }

        private IReadOnlyDictionary<CompteAnalytiqueKey, CompteAnalytique> DicoCompteAnalytique
        {
            get
            {
                if (_dicoCompteAnalytique == null)
                {
                    // Keyed by plan id and section with CompteAnalytiqueKey; two sections of one
                    // plan that differ only by case would make ToDictionary throw.
                    _dicoCompteAnalytique = Manager.Maestria.CompteAnalytiqueManager.GetList().ToDictionary(o => new CompteAnalytiqueKey(o.IdPlanAnalytique, o.Section), o => o);
                }
                return _dicoCompteAnalytique;
            }
        }

        private IEnumerable<Periode> PeriodeCollection
        {
            get
            {
                if (_periodeCollection == null)
                {
                    // Fiscal years, searched by GetExerciceByDate with both bounds inclusive.
                    _periodeCollection = Manager.CommonManager.DossierManager.GetExercices();
                }
                return _periodeCollection;
            }
        }
        private IEnumerable<Devise> DeviseCollection
        {
            get
            {
                if (_deviseCollection == null)
                {
                    // Currencies, read by CheckDevises and by CheckOrInitialize to take a default
                    // parity from Cours.
                    _deviseCollection = Manager.CommonManager.DeviseManager.GetList();
                }
                return _deviseCollection;
            }
        }

        /// <summary>
        /// Each inner list is one voucher. The entries are modified in place, and the order of
        /// steps matters: codes are upper-cased before the case-sensitive lookups, IdReglement is
        /// reset before CheckReglements, and amounts are derived before CheckEquilibre. The first
        /// failing rule throws, possibly after some entries have already been changed. An empty
        /// voucher makes First throw InvalidOperationException.
        /// </summary>
        internal void CheckInfoPieceComptableList(List<List<Ecriture>> pieceComptableList)
        {
            //Pretraitement
            foreach (List<Ecriture> pieceComptable in pieceComptableList)
            {
                // Runs per voucher before the uniformity checks, so "vt" and "VT" already count as
                // the same journal below.
                PreTraitementEcritures(pieceComptable);

                Ecriture first = pieceComptable.First();
                if (pieceComptable.Any(o=>o.CodeJournal!=first.CodeJournal))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même code journal !");
                }

                // Only the month has to match: the 1st and 31st of one month pass, while the 31st
                // of one month and the 1st of the next throw.
                DateTime jmDate = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(first.DateEcriture);
                if (pieceComptable.Any(o => Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.DateEcriture) != jmDate))
                {
                    throw new ArgumentException("Toutes les écriture d'une pièce comptable doivent avoir le même mois !");
                }

                // Exact comparison; a voucher whose lines all have a null NumeroPiece passes and
                // can be numbered later by InitializeNumPiece.
                if (pieceComptable.Any(o => o.NumeroPiece != first.NumeroPiece))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même numéro de pièce !");
                }
            }
            //Present en BD
            var dicoComptesGenerauxDB = DicoCompteGeneral;
            // Checked twice, for line accounts and for counterpart accounts; null and empty
            // numbers are skipped inside, so lines that rely on a tiers for their account pass
            // here.
            GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneral)).Distinct().ToList(), dicoComptesGenerauxDB);
            GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneralContrepartie)).Distinct().ToList(), dicoComptesGenerauxDB);

            // Tiers and counterpart tiers are merged and deduplicated into one query; the returned
            // Tiers list feeds CheckOrInitialize, which takes default accounts from it.
            var tiersCodeList = pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiers)).Distinct().ToList();
            var tiersCodeCListe = pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiersContrepartie)).Distinct().ToList();
            tiersCodeList.AddRange(tiersCodeCListe);
            tiersCodeList = tiersCodeList.Distinct().ToList();
            var tiersList = CheckTiers(tiersCodeList);

            var taxeList = pieceComptableList.SelectMany(o => o.Select(p => p.CodeTaxe)).Distinct().ToList();
            CheckTaxes(taxeList);

            var devisesList = pieceComptableList.SelectMany(o => o.Select(p => p.IdDevise)).Distinct().ToList();
            CheckDevises(devisesList);

            // Must come before CheckReglements: for accounts that don't ask for a due date it sets
            // IdReglement to 0, and CheckReglements ignores ids of 0 or less.
            CheckOrInitializeIdReglementDateEcheance(pieceComptableList, dicoComptesGenerauxDB);

            var reglementList = pieceComptableList.SelectMany(o => o.Select(p => p.IdReglement)).Distinct().ToList();
            CheckReglements(reglementList);

            // Not deduplicated: each free-field value of each entry is passed on, and entries with
            // null InfosLibres are skipped.
            var infosLibresList = pieceComptableList.SelectMany(o => o.Where(p => p.InfosLibres != null).SelectMany(q => q.InfosLibres)).ToList();
            CheckInfosLibres(infosLibresList);

            // Dates are sorted so only the earliest and latest go through CheckExercice; with a
            // single distinct date it is checked once.
            var dateList = pieceComptableList.SelectMany(o => o.Select(p => p.DateEcriture)).Distinct().OrderBy(p => p).ToList();
            CheckExercice(dateList.First());
            if (dateList.Count > 1)
            {
                CheckExercice(dateList.Last());
            }

            var journalList = pieceComptableList.SelectMany(o => o.Select(p => p.CodeJournal)).Distinct().ToList();
            // The returned journals are not used; the call is kept for the exception it throws on
            // unknown codes.
            GetJournauxThrowExceptionIfNotFound(journalList);

            // Fails if any journal and month pair used by the vouchers is flagged as in use by
            // UtilitiesManager.
            CheckJournalEnCoursUtilisation(pieceComptableList);

            // Rejects vouchers that land in a journal month whose F_JMOUV row has JM_Cloture equal
            // to 2.
            CheckCloturePeriodes(pieceComptableList);

            // Runs before the balance check, so amounts derived from currency amounts here are
            // part of CheckEquilibre's totals.
            CheckOrInitialize(pieceComptableList, tiersList);

            // Sees the amounts derived by CheckOrInitialize, so a currency-only line is balanced
            // on its computed local amount.
            CheckEquilibre(pieceComptableList);

            // Comes last because CheckOrInitialize may have filled CompteGeneral from the tiers'
            // collective account.
            CheckCompteTiersRequis(pieceComptableList);
        }

        /// <summary>
        /// Joins every entry with the accounts whose SaisirCompteTiers is set and keeps those with
        /// a blank NumeroTiers. The message lists each such account number once. The join uses
        /// exact string equality, so it matches the upper-cased numbers.
        /// </summary>
        private void CheckCompteTiersRequis(IEnumerable<IEnumerable<Ecriture>> pieceComptableList )
        {
            IEnumerable<Ecriture> ecritureCollection = pieceComptableList.SelectMany(o => o);

            IEnumerable<CompteGeneral> compteGeneralRequiertCompteTiers = ListComptesGeneraux.Where(o => o.SaisirCompteTiers);

            var listCompteSansCompteTiers = ecritureCollection .Join(compteGeneralRequiertCompteTiers, ec => ec.CompteGeneral, compteG => compteG.NumeroCompte, (ec, compteG) => ec)
                .Where(o => string.IsNullOrWhiteSpace(o.NumeroTiers))
                .Select( o=> o.CompteGeneral)
                .Distinct();
            var compteSansCompteTiersCount = listCompteSansCompteTiers.Count();

            if (compteSansCompteTiersCount > 0)
            {
                throw new ArgumentException("Des écritures utilisent un des comptes généraux requérant un compte tiers sans définir la propriété 'NumeroTiers' ! " +
                    "[comptes généraux : " + string.Join(",", listCompteSansCompteTiers) + "]");
            }
        }

        /// <summary>
        /// Reloads each entry by Id through EcritureManager, so only the Id of each passed object
        /// is used. The reloaded set must be unlettered, balanced, on a single account, with at
        /// most one non-blank tiers and one fiscal year, open years and no fully closed month. It
        /// returns the reloaded entries in input order; a repeated Id is loaded and counted twice.
        /// </summary>
        internal List<Ecriture> CheckTraitementInfoEcritureLettrage(List<Ecriture> ecritures)
        {
            Dictionary<string, Dictionary<DateTime, List<Ecriture>>> dicoJournalMois;
            string key;
            DateTime keyMois;
            Dictionary<string, bool> compteGeneralDico, tiersDico;
            decimal montantDebit;
            Dictionary<Periode, bool> exerciceDico;
            IList<Periode> listExercice;
            Periode exercice;
            Ecriture ecriture;

            dicoJournalMois = new Dictionary<string, Dictionary<DateTime, List<Ecriture>>>();
            tiersDico = new Dictionary<string, bool>();
            compteGeneralDico = new Dictionary<string, bool>();
            exerciceDico = new Dictionary<Periode, bool>();
            // Read fresh from DossierManager here rather than through the PeriodeCollection cache.
            listExercice = Manager.CommonManager.DossierManager.GetExercices();
            List<Ecriture> listEcriture = new List<Ecriture>();

            foreach (var ecri in ecritures)
            {
                ecriture = Manager.Maestria.EcritureManager.GetEcriture(ecri.Id);
                if (ecriture == null)
                {
                    throw new Exception(string.Format("L'écriture '{0}' n'existe pas !", ecri.Id));
                }

                if (ecriture.EstLettree == true)
                {
                    throw new Exception(string.Format("L'écriture '{0}' est déjà lettrée !", ecri.Id));
                }
                
                listEcriture.Add(ecriture);
                // Journal codes are upper-cased for the key, so entries that differ only by case
                // group into one journal.
                key = ecriture.CodeJournal.ToUpperIgnoreNull();
                keyMois = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(ecriture.DateEcriture);
                if (!dicoJournalMois.ContainsKey(key))
                {
                    dicoJournalMois.Add(key, new Dictionary<DateTime, List<Ecriture>>());
                }

                if (!dicoJournalMois[key].ContainsKey(keyMois))
                {
                    dicoJournalMois[key].Add(keyMois, new List<Ecriture>());
                }

                dicoJournalMois[key][keyMois].Add(ecriture);

                if (!compteGeneralDico.ContainsKey(ecriture.CompteGeneral))
                {
                    compteGeneralDico.Add(ecriture.CompteGeneral, true);
                }

                if (!string.IsNullOrWhiteSpace(ecriture.NumeroTiers))
                {
                    if (!tiersDico.ContainsKey(ecriture.NumeroTiers))
                    {
                        tiersDico.Add(ecriture.NumeroTiers, true);
                    }
                }

                // An entry outside every fiscal year adds nothing here; CheckExercice below still
                // throws for its month.
                exercice = listExercice.FirstOrDefault(o => o.Debut <= ecriture.DateEcriture && ecriture.DateEcriture <= o.Fin);
                if (exercice != null && !exerciceDico.ContainsKey(exercice))
                {
                    exerciceDico.Add(exercice, true);
                }
            }

            // Running total: debit lines add their amount and every other Sens subtracts it, so a
            // debit of 100 against credits of 60 and 40 ends at 0 and passes.
            montantDebit = 0;
            foreach (var journal in dicoJournalMois.Keys)
            {
                foreach (var liste in dicoJournalMois[journal].Values)
                {
                    foreach (var item in liste)
                    {
                        if (item.Sens == SensEcriture.Debit)
                        {
                            montantDebit = montantDebit + item.Montant;
                        }
                        else
                        {
                            montantDebit = montantDebit - item.Montant;
                        }
                    }
                }
            }

            if (montantDebit != 0)
            {
                throw new Exception("Les écritures sont déséquilibrées !");
            }

            // Account numbers are compared as stored, so two spellings that differ by case count
            // as two accounts.
            if (compteGeneralDico.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs comptes comptables !");
            }

            if (tiersDico.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs tiers !");
            }

            if (exerciceDico.Keys.Count > 1)
            {
                throw new Exception("Les écritures concernent plusieurs exercices !");
            }

            // Only the earliest and latest month starts are checked, not the exact entry dates; an
            // entry on the 15th is tested on the 1st of its month.
            CheckExercice(dicoJournalMois.Values.SelectMany(o => o.Keys).Min());
            CheckExercice(dicoJournalMois.Values.SelectMany(o => o.Keys).Max());

            foreach (var journal in dicoJournalMois.Keys)
            {
                // One F_JMOUV query per journal, checking each month used by that journal.
                CheckCloturePeriodes(journal, dicoJournalMois[journal].Keys.ToList());
            }

            return listEcriture;
        }

        /// <summary>
        /// With no row given, a defaulted new row is created and stamped with the creator; with an
        /// existing row the creation fields are left alone and the business fields are overwritten.
        /// The entry date is split into month and day: the 17th of a month gives JM_Date on the 1st
        /// of that month and EC_Jour 17.
        /// </summary>
        internal F_ECRITUREC Map(Ecriture ecriture, Guid? guidCreateur, F_ECRITUREC fEcritureC = null)
        {
            if (fEcritureC == null)
            {
                fEcritureC = this.GetNewF_ECRITUREC();
                fEcritureC.cbCreationUser = guidCreateur;
            }

            fEcritureC.EC_No = ecriture.Id;
            fEcritureC.JO_Num = ecriture.CodeJournal;
            fEcritureC.EC_Piece = ecriture.NumeroPiece;
            // Built from year and month only, so the time of day of DateEcriture is dropped.
            fEcritureC.JM_Date = new DateTime(ecriture.DateEcriture.Year, ecriture.DateEcriture.Month, 1, 0, 0, 0);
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
            // TA_Provenance is ProvenanceTaxe plus one (0 gives 1). First throws if the code is
            // not in ListTaxes, which CheckTaxes has verified during CheckInfoPieceComptableList.
            if (fEcritureC.TA_Code != null)
            {
                fEcritureC.TA_Provenance = (short)(ListTaxes.First(o => o.CodeTaxe == fEcritureC.TA_Code).ProvenanceTaxe + 1);
            }
            fEcritureC.N_Reglement = ecriture.IdReglement;
            fEcritureC.EC_Lettre = ecriture.EstLettree ? (short)1 : (short)0;
            // A null lettering code is stored as an empty string.
            fEcritureC.EC_Lettrage = ecriture.Lettre ?? string.Empty;
            fEcritureC.EC_Cloture = (short)(ecriture.EstCloturee ? 1 : 0);
            if (ecriture.InfosLibres != null)
            {
                // Each free-field value of the entry is handed to AddInfoLibre on the row.
                ecriture.InfosLibres.ForEach(o => fEcritureC.AddInfoLibre(o));
            }
            fEcritureC.EC_ExtProvenance = (short)ecriture.ExtProvenance;
            fEcritureC.EC_ExtSequence = ecriture.ExtSequence;
            fEcritureC.EC_NoCloture = ecriture.NumCloture;
            return fEcritureC;
        }

        /// <summary>
        /// Reverse mapping. Null columns become defaults: dates become MinDateValue, amounts and
        /// ids 0, NumCloture 1. The entry date is JM_Date plus EC_Jour minus one days, so a month
        /// start with EC_Jour 17 gives the 17th; a null EC_Jour makes .Value throw.
        /// </summary>
        internal Ecriture Map(F_ECRITUREC objet)
        {
            var ecriture = new Ecriture();
            ecriture.Id = objet.EC_No;
            ecriture.CodeJournal = objet.JO_Num;
            ecriture.NumeroPiece = objet.EC_Piece;
            ecriture.DateEcriture = objet.JM_Date.AddDays(objet.EC_Jour.Value - 1);
            ecriture.DateSaisie = objet.EC_Date ?? MinDateValue; //peut être null
            ecriture.DateEcheance = objet.EC_Echeance ?? MinDateValue; //peut être null
            ecriture.NumeroFacture = objet.EC_RefPiece;
            ecriture.Reference = objet.EC_Reference;
            ecriture.Intitule = objet.EC_Intitule;
            ecriture.CompteGeneral = objet.CG_Num;
            ecriture.CompteGeneralContrepartie = objet.CG_NumCont;
            ecriture.NumeroTiers = objet.CT_Num;
            ecriture.NumeroTiersContrepartie = objet.CT_NumCont;
            ecriture.Montant = objet.EC_Montant ?? 0;
            ecriture.Sens = (SensEcriture)(objet.EC_Sens ?? 0);
            ecriture.Parite = objet.EC_Parite ?? 0;
            ecriture.MontantDevise = objet.EC_Devise ?? 0;
            ecriture.IdDevise = objet.N_Devise ?? 0;
            ecriture.CodeTaxe = objet.TA_Code;
            ecriture.IdReglement = objet.N_Reglement ?? 0;
            // Any non-zero EC_Lettre reads as lettered, while EC_Cloture only reads as closed when
            // it is exactly 1.
            ecriture.EstLettree = (objet.EC_Lettre ?? 0) == 0 ? false : true;
            ecriture.Lettre = objet.EC_Lettrage;
            ecriture.EstCloturee = (objet.EC_Cloture ?? 0) == 1;
            ecriture.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => ecriture.InfosLibres.Add(o));
            ecriture.GuidFichierPdf = objet.EC_FactureFile;
            ecriture.Createur = objet.cbCreateur;
            ecriture.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            ecriture.DateCreation = objet.cbCreation ?? MinDateValue;
            // Resolved through the lazily created user cache helper, with the one-element
            // application list set in the constructor.
            ecriture.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser( objet.cbCreationUser);
            ecriture.ExtProvenance = (ExternalProvenence)(objet.EC_ExtProvenance ?? 0);
            ecriture.ExtSequence = objet.EC_ExtSequence ?? 0;
            ecriture.NumCloture = objet.EC_NoCloture ?? 1;

            return ecriture;
        }

        /// <summary>
        /// Loads the row with this EC_No together with its free fields, throws ArgumentException if
        /// none exists, then has InfoLibreHelper.CheckForUpdate validate the new values. It returns
        /// the loaded row for the caller to change. When no repository is passed a new one is
        /// created.
        /// </summary>
        internal F_ECRITUREC CheckInfosLibresUpdate(int id, List<InfoLibre> infoLibreList, F_ECRITURECRepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_ECRITURECRepository();
            }

            Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, id);
            // The free-field definitions are read directly from InfoLibreManager here, not from
            // the ListInfoLibres cache.
            List<InfoLibre> infosLibresEcriture = Manager.InfoLibreManager.GetInfosLibresEcriture();
            F_ECRITUREC fEcritureC = repository.GetByCriteria(criteria, null, 0, 0, infosLibresEcriture).FirstOrDefault();
            if (fEcritureC == null)
            {
                throw new ArgumentException(string.Format("L'écriture {0} n'existe pas !", id));
            }

            GetNewInfoLibreHelper().CheckForUpdate(infoLibreList, infosLibresEcriture, "d'écriture");
            return fEcritureC;
        }

        /// <summary>
        /// Copy of the listed properties into a new Ecriture, with InfosLibres rebuilt through
        /// ListInfoLibre.Create. NumCloture, EcrituresAnalytiques and the creator and date stamps
        /// are not set on the copy.
        /// </summary>
        internal Ecriture MapEcriture(Ecriture ecriture)
        {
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
                ExtProvenance = ecriture.ExtProvenance,
                ExtSequence = ecriture.ExtSequence
            };
        }

        /// <summary>
        /// Makes sure an F_JMOUV row exists for every distinct journal and month in the entries.
        /// One query ORs a (JO_Num, JM_Date) pair per key, and only missing keys are inserted, with
        /// JM_Cloture and JM_Impression at 0. Entries in "VT" on the 3rd and the 20th of one month
        /// and in "AC" in the next month give two keys.
        /// </summary>
        internal void CreatePeriodes(IEnumerable<Ecriture> ecritureCollection, Guid? guidCreateur)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException("ecritureCollection");
            }

            var jmouvKeySet = ecritureCollection.Select(o => new JMouvKey(o.CodeJournal, o.DateEcriture)).ToHashSet();
            var criteriaList = new List<Criteria>();
            foreach (var jmouvKey in jmouvKeySet)
            {
                Criteria journalCriteria = new CriteriaComparison("JO_Num", ComparisonOperator.Equals, jmouvKey.CodeJournal);
                Criteria dateCriteria = new CriteriaComparison("JM_Date", ComparisonOperator.Equals, jmouvKey.JmDate);
                Criteria journalDateCriteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { journalCriteria, dateCriteria });
                criteriaList.Add(journalDateCriteria);
            }

            Criteria criteria = new CriteriaLogical(LogicalOperator.Or, criteriaList);
            var repo = GetNewF_JMOUVRepository();
            IEnumerable<F_JMOUV> jmouvExistants = repo.GetByCriteria(criteria);
            // Except uses JMouvKey equality, so an existing row stored as "vt" satisfies the key
            // "VT" and is not inserted again.
            var jmouvManquants = jmouvKeySet.Except(jmouvExistants.Select(o => new JMouvKey(o.JO_Num, o.JM_Date)));
            if (jmouvManquants != null && jmouvManquants.Any())
            {
                foreach (var jmouvKey in jmouvManquants)
                {
                    var jmouv = new F_JMOUV();
                    jmouv.JO_Num = jmouvKey.CodeJournal;
                    jmouv.JM_Date = jmouvKey.JmDate;
                    jmouv.JM_Cloture = 0;
                    jmouv.JM_Impression = 0;
                    jmouv.cbCreateur = "W100";
                    jmouv.cbCreationUser = guidCreateur;
                    // The creation stamp is the current local time passed through
                    // TimeWithoutMilliseconds, as in the other new-row builders.
                    jmouv.cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(System.DateTime.Now);
                    repo.Insert(jmouv);
                }
            }
        }

        /// <summary>
        /// Searches the fiscal year of the entry date for lettered entries of the same account and
        /// tiers, ordered by code length and then by value, so "AA" is taken over "Z" and "AC" over
        /// "AB". With no match it returns "A"; otherwise IncreaseLettre derives the next code from
        /// the highest one.
        /// </summary>
        public string GetNextLettre(Ecriture ecriture)
        {
            Periode exercice = Manager.CommonManager.DossierManager.GetExerciceByDate(ecriture.DateEcriture);
            var repo = GetNewGenericRepository();
            var query = @"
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
            // A null tiers is sent as an empty string, which matches the ISNULL(CT_Num,'') side of
            // the query, so entries without a tiers letter among themselves.
            var lettre = (string)repo.ExecuteScalar(query, new List<SqlParameter>()
            {
                new SqlParameter("@DEBUT", exercice.Debut),
                new SqlParameter("@FIN", exercice.Fin),
                new SqlParameter("@COMPTE", ecriture.CompteGeneral.TrimIgnoreNull()),
                new SqlParameter("@TIERS", ecriture.NumeroTiers.TrimIgnoreNull() ?? string.Empty)
            });

            if (string.IsNullOrEmpty(lettre))
            {
                return "A";
            }
            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreaseLettre(lettre);
        }

        /// <summary>
        /// Finds the F_JMOUV row for the journal and month and runs the schema's CB_LockRecord on
        /// its cbMarq. It returns true on success and false on any exception, including no matching
        /// row, since jmouv is then null. jmDate must equal the stored month start exactly.
        /// </summary>
        internal bool LockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                var repo = GetNewF_JMOUVRepository();
                var parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@jmDate", jmDate));
                parameters.Add(new SqlParameter("@joNum", codeJournal));
                var jmouv = repo.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", parameters, null, 0, 0, null).FirstOrDefault();
                GetNewGenericRepository().ExecuteQuery(string.Format("exec {0}CB_LockRecord '{1}F_JMOUV',3,{2}", Context.SchemaPrefix, Context.SchemaPrefix, jmouv.cbMarq));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Unlocks each pair in turn; since each call swallows its errors, one failing pair doesn't
        /// stop the others.
        /// </summary>
        internal void UnlockJMouv(IEnumerable<Tuple<string, DateTime>> JmouvToUnlockCollection)
        {
            foreach (var jmouvToUnlock in JmouvToUnlockCollection)
            {
                UnlockJMouv(jmouvToUnlock.Item1, jmouvToUnlock.Item2);
            }
        }

        /// <summary>
        /// Mirror of LockJMouv using CB_UnlockRecord; every exception is swallowed, so a missing
        /// row or a failed call gives no sign to the caller.
        /// </summary>
        internal void UnlockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                var repo = GetNewF_JMOUVRepository();
                var parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@jmDate", jmDate));
                parameters.Add(new SqlParameter("@joNum", codeJournal));
                var jmouv = repo.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", parameters, null, 0, 0, null).FirstOrDefault();
                GetNewGenericRepository().ExecuteQuery(string.Format("exec {0}CB_UnlockRecord '{1}F_JMOUV',3,{2}", Context.SchemaPrefix, Context.SchemaPrefix, jmouv.cbMarq));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when the first entry has a blank NumeroPiece, and then gives one number to
        /// every entry of the list. Journals are looked up in the cached DicoJournal instead of
        /// JournalManager. A journal with manual numbering yields an empty string.
        /// </summary>
        internal void InitializeNumPiece(List<Ecriture> list)
        {
            Ecriture first = list.First();
            if (string.IsNullOrWhiteSpace(first.NumeroPiece))
            {
                Func<string, Journal> funcLectureJournal = code =>
                {
                    Journal journal;
                    DicoJournal.TryGetValue(code, out journal);
                    return journal;
                };
                string numeroPiece = GetLastPiece(first.CodeJournal, Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(first.DateEcriture), funcLectureJournal);
                foreach (var ecriture in list)
                {
                    ecriture.NumeroPiece = numeroPiece.LimitText(13);
                }
            }
        }

        /// <summary>
        /// All entries get the value from GetLastNumCloture for the journal, year and month of the
        /// first entry: a month whose highest EC_NoCloture is 4 gives 5.
        /// </summary>
        internal void InitializeNumCloture(List<Ecriture> list)
        {
            int newNumCloture = 0;
            Ecriture first = list.First();
            newNumCloture = GetLastNumCloture(first.CodeJournal, first.DateEcriture.Year, first.DateEcriture.Month);
            list.ForEach(e => e.NumCloture = newNumCloture);
        }

        #endregion

        #region local methods


        #region InternalCheck
        /// <summary>
        /// Reads the highest EC_NoCloture of the journal for that year and month and adds one. If
        /// there is none (no rows or all null) the base is 1, so the result is 2; a maximum of 3
        /// gives 4.
        /// </summary>
        private int GetLastNumCloture(string codeJournal, int year, int month)
        {
            int numCloture = 0;
            var repo = new GenericRepository(Context);
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@JO_Num", codeJournal),
                new SqlParameter("@Year", year),
                new SqlParameter("@Month", month)
            };
            DataTable dt = repo.GetData("SELECT MAX(EC_NoCloture) FROM " + Context.SchemaPrefix + "F_ECRITUREC WHERE JO_Num = @JO_Num AND YEAR(JM_Date) = @Year and Month(JM_Date) = @Month", parameters);
            if (dt?.Rows?.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                numCloture = Convert.ToInt32(dt.Rows[0][0]);
            }
            else
            {
                numCloture = 1;
            }
            return numCloture + 1;
        }

        /// <summary>
        /// Lines whose Sens is neither Debit nor Credit count on neither side. A debit of 120
        /// against credits of 100 and 20 passes; the message names the journal of the first line.
        /// </summary>
        private void CheckEquilibre(List<List<Ecriture>> pieceComptableList)
        {
            foreach (List<Ecriture> pieceComptable in pieceComptableList)
            {
                decimal totalDebit = pieceComptable.Where(o => o.Sens == SensEcriture.Debit).Sum(o => o.Montant);
                decimal totalCredit = pieceComptable.Where(o => o.Sens == SensEcriture.Credit).Sum(o => o.Montant);
                // Debits and credits are summed per voucher, not per journal. A currency line
                // already carries its derived local amount at this stage.
                if (totalDebit != totalCredit)
                {
                    Ecriture first = pieceComptable.First();
                    throw new ArgumentException("Le journal '" + first.CodeJournal + "' sera déséquilibré !");
                }
            }
        }

        /// <summary>
        /// Anonymous types compare by value, so Distinct leaves one check per journal and month
        /// even when many lines share them; the first pair in use throws.
        /// </summary>
        private void CheckJournalEnCoursUtilisation(List<List<Ecriture>> pieceComptableList)
        {
            var journalPeriodeCollection = pieceComptableList.SelectMany(o => o.Select(p => new { p.CodeJournal, Date = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(p.DateEcriture) })).Distinct();
            foreach (var journalPeriode in journalPeriodeCollection)
            {
                if (Manager.CommonManager.UtilitiesManager.IsJournalSaisieInUse(journalPeriode.CodeJournal, journalPeriode.Date))
                {
                    throw new Exception("Le journal '" + journalPeriode.CodeJournal + "' pour la période " + journalPeriode.Date.ToShortDateString() + " est en cours d'utilisation !");
                }
            }
        }

        /// <summary>
        /// Collapses the lines to distinct months per journal, so the F_JMOUV rows of each journal
        /// are read once.
        /// </summary>
        private void CheckCloturePeriodes(List<List<Ecriture>> pieceComptableList)
        {
            var journalPeriodesCollection = pieceComptableList.SelectMany(o => o.Select(p => new { p.CodeJournal, Date = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(p.DateEcriture) }))
                .Distinct()
                .GroupBy(o => o.CodeJournal, o => o.Date, (key, g) => new { CodeJournal = key, DateList = g.Distinct().ToList() });
            foreach (var journalPeriodes in journalPeriodesCollection)
            {
                CheckCloturePeriodes(journalPeriodes.CodeJournal, journalPeriodes.DateList);
            }
        }

        /// <summary>
        /// Defaults for a new entry row: strings empty, numbers 0, dates MinDateValue, optional
        /// codes null, and the creation stamp set to now. Map then overwrites most business fields.
        /// </summary>
        private F_ECRITUREC GetNewF_ECRITUREC()
        {
            F_ECRITUREC objetNuevo = new F_ECRITUREC()
            {
                JO_Num = string.Empty,
                EC_No = 0,
                EC_NoLink = 0,
                JM_Date = MinDateValue,
                EC_Jour = 0,
                EC_Date = MinDateValue,
                EC_Piece = string.Empty,
                EC_RefPiece = string.Empty,
                EC_TresoPiece = string.Empty,
                CG_Num = null,
                CG_NumCont = null,
                CT_Num = null,
                EC_Intitule = string.Empty,
                N_Reglement = 0,
                EC_Echeance = MinDateValue,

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
                EC_DatePenal = MinDateValue,
                EC_DateRelance = MinDateValue,
                EC_DateRappro = MinDateValue,
                EC_Reference = string.Empty,
                EC_StatusRegle = 0,
                EC_MontantRegle = 0,
                EC_DateRegle = MinDateValue,
                EC_RIB = 0,
                EC_DateOp = MinDateValue,
                EC_NoCloture = 0,
                EC_ExportRappro = 0,
                EC_FactureGUID = null,
                cbCreateur = "W100",
                cbHashDate = MinDateValue,
                cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(System.DateTime.Now),

                EC_ExtProvenance = 0,
                EC_ExtSequence = 0


            };
            return objetNuevo;


        }
        /// <summary>
        /// Two passes: the first validates every line and clamps negative currency and payment ids
        /// to 0; the second upper-cases the codes. A line may have a zero Montant only when a
        /// currency is set, and then it needs a non-zero MontantDevise from which CheckOrInitialize
        /// derives Montant. Either an account or a tiers must be given.
        /// </summary>
        private void PreTraitementEcritures(List<Ecriture> ecriture)
        {
            foreach (var item in ecriture)
            {
                // An unset DateEcriture is DateTime.MinValue, which lies before MinDateValue, so
                // it is rejected here.
                if (item.DateEcriture <= MinDateValue)
                {
                    throw new Exception("Le champ 'Ecriture.DateEcriture' est obligatoire !");
                }

                if (string.IsNullOrEmpty(item.CodeJournal.TrimIgnoreNull()))
                {
                    throw new Exception("Le champ 'Ecriture.CodeJournal' est obligatoire !");
                }

                // Montant 0 with IdDevise 0 throws; Montant 0 with a currency and MontantDevise
                // 150 passes and gets its amount later.
                if (item.Montant == 0 && item.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.Montant' est obligatoire !");
                }

                if (item.MontantDevise == 0 && item.IdDevise != 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' est obligatoire si une devise est spécifiée !");
                }

                if (item.MontantDevise != 0 && item.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' doit être égal à zéro si aucune devise n'est spécifiée !");
                }

                // Both fields are trimmed for this test, so a line with no account but a tiers
                // passes; its account comes later from the tiers' collective account.
                if (string.IsNullOrEmpty(item.CompteGeneral.TrimIgnoreNull()) && string.IsNullOrEmpty(item.NumeroTiers.TrimIgnoreNull()))
                {
                    throw new Exception("Le champ 'Ecriture.CompteGeneral' est obligatoire !");
                }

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
                // Upper-casing makes the later case-sensitive dictionary lookups, Join and Equals
                // calls match stored codes.
                item.CodeJournal = item.CodeJournal.ToUpperIgnoreNull();
                item.CodeTaxe = item.CodeTaxe.ToUpperIgnoreNull();
                item.CompteGeneral = item.CompteGeneral.ToUpperIgnoreNull();
                item.CompteGeneralContrepartie = item.CompteGeneralContrepartie.ToUpperIgnoreNull();
                item.NumeroTiers = item.NumeroTiers.ToUpperIgnoreNull();
                item.NumeroTiersContrepartie = item.NumeroTiersContrepartie.ToUpperIgnoreNull();
            }
        }

        /// <summary>
        /// Maps tiers numbers to their collective account; tiers without CompteCollectif are left
        /// out, so lines that name them keep no default account.
        /// </summary>
        private void CheckOrInitialize(List<List<Ecriture>> pieceComptableList, IEnumerable<Tiers> tiersValidCollection)
        {
            if (tiersValidCollection == null)
            {
                throw new ArgumentNullException("tiersValidCollection");
            }

            var dicoTiersCompteGeneral = tiersValidCollection.Distinct().Where(o => o.CompteCollectif != null).ToDictionary(o => o.NumeroTiers, o => o.CompteCollectif);
            foreach (List<Ecriture> pieceComptable in pieceComptableList)
            {
                CheckOrInitialize(pieceComptable, dicoTiersCompteGeneral);
            }

        }

        /// <summary>
        /// Fills derived fields line by line: normalises the due date through DateManager, defaults
        /// the entry-time date to now at start of day, derives Montant from MontantDevise, takes
        /// the account from the tiers when missing, and caps field lengths.
        /// </summary>
        private void CheckOrInitialize(List<Ecriture> pieceComptable, IReadOnlyDictionary<string, string> dicoTiersCompteGeneral)
        {
            foreach (Ecriture item in pieceComptable)
            {
                item.DateEcheance = Manager.CommonManager.DateManager.GetMinValueOfInvalid(item.DateEcheance);

                if (item.DateSaisie == DateTime.MinValue)
                {
                    item.DateSaisie = DateTime.Now;
                }
                item.DateSaisie = item.DateSaisie.GetStartOfDay();

                // Only lines without a local amount are derived. MontantDevise 110 with Parite 0
                // and a currency whose Cours is 1.1 gives Parite 1.1 and Montant 100. A Cours of 0
                // or an unknown currency gives Parite 1.
                if (item.Montant == 0)
                {
                    if (item.Parite <= 0)
                    {
                        Devise devise = this.DeviseCollection.FirstOrDefault(o => o.Id == item.IdDevise);
                        if (devise != null)
                        {
                            item.Parite = devise.Cours == 0 ? 1 : devise.Cours;
                        }
                        else
                        {
                            item.Parite = 1;
                        }
                    }
                    // Math.Round with two decimals uses banker's rounding by default, so 10.125
                    // becomes 10.12.
                    item.Montant = Math.Round(item.MontantDevise / item.Parite, 2);
                }

                // PreTraitementEcritures has already ensured a tiers number is present whenever
                // the account is null or empty.
                if (string.IsNullOrEmpty(item.CompteGeneral) && dicoTiersCompteGeneral.ContainsKey(item.NumeroTiers))
                {
                    item.CompteGeneral = dicoTiersCompteGeneral[item.NumeroTiers];
                }

                if (string.IsNullOrEmpty(item.CompteGeneral))
                {
                    throw new Exception("Le compte général de l'écriture est obligatoire !");
                }

                // Lengths are capped at 13 for piece and account numbers, 17 for invoice number,
                // reference and tiers, 69 for the label and 5 for the tax code. Codes left empty
                // after the cap become null.
                item.NumeroPiece = item.NumeroPiece.LimitText(13);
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
        /// Looks the date up in the cached fiscal years; a date outside every year or in a closed
        /// year throws, with only the year in the message.
        /// </summary>
        private void CheckExercice(DateTime date)
        {
            Periode exercice = GetExerciceByDate(date);
            if (exercice == null)
            {
                throw new Exception(string.Format("L'exercice '{0}' n'existe pas !", date.Year));
            }

            if (exercice.EstCloturee == true)
            {
                throw new Exception(string.Format("L'exercice '{0}' est clôturé !", date.Year));
            }
        }

        /// <summary>
        /// Loads every F_JMOUV row matching the journal through a Like comparison, then compares
        /// each month start with JM_Date exactly. Only a JM_Cloture of 2 throws; other values pass.
        /// </summary>
        private void CheckCloturePeriodes(string journal, List<DateTime> list)
        {
            var repo = GetNewF_JMOUVRepository();
            Criteria journalCriteria = new CriteriaComparison(nameof(F_JMOUV.JO_Num), ComparisonOperator.Like, journal);
            var jmouvList = repo.GetByCriteria(journalCriteria);
            foreach (var date in list)
            {
                foreach (var jmouv in jmouvList)
                {
                    if (date == jmouv.JM_Date)
                    {
                        if (jmouv.JM_Cloture == 2)
                        {
                            throw new Exception("La période '" + date.ToShortDateString() + "' du journal '" + journal + "' est complètement clôturée !");
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Controle l'existence de tous les journaux dont les codes sont référencés dans la liste en paramètre.
        /// Si au moins un des journaux n'existent pas dans la base de données, une exception est lancée.
        /// </summary>
        /// <param name="list">La liste des codes journaux à contrôler</param>
        /// <returns>La collection des journaux correspondants aux codes en paramètres</returns>
        private IEnumerable<Journal> GetJournauxThrowExceptionIfNotFound(IEnumerable<string> list)
        {
            List<string> listTemp;
            List<string> notFound;
            List<Journal> result;
            bool codeJournalNotFound;

            // Null and empty codes are skipped; the others must match a DicoJournal key exactly,
            // case included.
            listTemp = list.Where(o => o != string.Empty && o != null).ToList();
            notFound = new List<string>();
            result = new List<Journal>();
            codeJournalNotFound = false;
            listTemp.ForEach
            (
                o =>
                {
                    Journal journal;
                    if (!DicoJournal.TryGetValue(o, out journal))
                    {
                        codeJournalNotFound = true;
                        notFound.Add(o);

                    }
                    else
                    {
                        // Once a code is missing later journals are not added, but the method then
                        // throws, so a result is only returned when every code was found; repeated
                        // codes appear repeatedly.
                        if (!codeJournalNotFound)
                        {
                            result.Add(journal);
                        }
                    }
                }
            );
            if (codeJournalNotFound)
            {
                throw new Exception(string.Format("Les journaux suivants n'existent pas : '{0}'", string.Join(",", notFound)));
            }

            return result;
        }

        /// <summary>
        /// Controle l'existence de tous les codes taxes dont les codes sont référencés dans la liste en paramètre.
        /// Si au moins un des codes taxes n'existe pas dans la base de données, une exception est lancée.
        /// </summary>
        /// <param name="list">La liste des codes taxes à contrôler</param>
        private void CheckTaxes(List<string> list)
        {
            // Matches with string Equals, which is case-sensitive, against the cached tax list;
            // blank codes are ignored.
            list = list.Where(o => o != string.Empty && o != null).ToList();
            IList<Taxe> listTaxe = ListTaxes;
            List<string> notFound = list.Where(o => (listTaxe.Where(c => c.CodeTaxe.Equals(o)).ToList()).Count == 0).ToList();
            if (notFound.Count > 0)
            {
                throw new Exception(string.Format("Les codes taxes suivants n'existent pas : '{0}'", string.Join(",", notFound)));
            }
        }

        /// <summary>
        /// Controle l'existence de toutes les devises dont les identifiants sont référencés dans la liste en paramètre.
        /// Si au moins une des devises n'existe pas dans la base de données, une exception est lancée.
        /// </summary>
        /// <param name="list">La liste des identifants devises à contrôler</param>
        private void CheckDevises(List<short> list)
        {
            // Ids of 0 or less stand for no currency and are not checked.
            list = list.Where(o => o > 0).ToList();
            var listDevise = DeviseCollection;
            var notFound = list.Where(o => (listDevise.Where(c => c.Id.Equals(o)).ToList()).Count == 0).ToList();
            if (notFound.Count > 0)
            {
                throw new Exception(string.Format("Les devises suivantes n'existent pas : '{0}'", string.Join(",", notFound)));
            }
        }

        /// <summary>
        /// Controle l'existence de tous les modes reglement dont les identifiants sont référencés dans la liste en paramètre.
        /// Si au moins un des modes reglement n'existent pas dans la base de données, une exception est lancée.
        /// </summary>
        /// <param name="list">La liste des identifants modes reglement à contrôler</param>
        private void CheckReglements(List<short> list)
        {
            // Ids of 0 or less are skipped; the payment-method list is fetched from
            // ModeReglementManager on every call, with no cache.
            list = list.Where(o => o > 0).ToList();
            var listReglement = Manager.Maestria.ModeReglementManager.GetList();
            var notFound = list.Where(o => (listReglement.Where(c => c.Id.Equals(o)).ToList()).Count == 0).ToList();
            if (notFound.Count > 0)
            {
                throw new Exception(string.Format("Les modes de règlement suivants n'existent pas : '{0}'", string.Join(",", notFound)));
            }
        }

        /// <summary>
        /// Controle l'existence de tous les comptes généraux dont les numéros de comptes sont référencés dans la liste en paramètre.
        /// Si au moins un des comptes généraux n'existent pas dans la base de données, une exception est lancée.
        /// </summary>
        /// <param name="numCompteGeneralCollection">La liste des numéros de comptes généraux à contrôler</param>
        /// <returns>La collection des compte généraux correspondants aux numéros de comptes en paramètres</returns>
        private static IEnumerable<CompteGeneral> GetComptesGenerauxThrowExceptionIfNotFound(IEnumerable<string> numCompteGeneralCollection, IReadOnlyDictionary<string, CompteGeneral> compteGenerauxDBDico)
        {
            if (numCompteGeneralCollection == null)
            {
                throw new ArgumentNullException("numCompteGeneralCollection");
            }

            // Null and empty numbers are skipped; each remaining number must be an exact key, and
            // repeated numbers appear repeatedly in the result.
            var listTemp = numCompteGeneralCollection.Where(o => o != string.Empty && o != null).ToList();
            var notFound = new List<string>();
            var result = new List<CompteGeneral>();
            bool oneNotFound = false;
            listTemp.ForEach
            (
                o =>
                {
                    CompteGeneral compteGeneral;
                    if (!compteGenerauxDBDico.TryGetValue(o, out compteGeneral))
                    {
                        oneNotFound = true;
                        notFound.Add("'" + o + "'");
                    }
                    else
                    {
                        result.Add(compteGeneral);
                    }
                }
            );
            if (oneNotFound)
            {
                throw new Exception(string.Format("Les comptes généraux suivants n'existent pas : {0}", string.Join(",", notFound)));
            }

            return result;
        }

        /// <summary>
        /// Controle l'existence de tous les tiers dont les numéros de tiers sont référencés dans la liste en paramètre.
        /// Si au moins un des tiers n'existent pas dans la base de données, ou est un prospect dans le cas d'un tiers, une exception est lancée.
        /// </summary>
        /// <param name="list">La liste des numéros de tiers à contrôler</param>
        /// <returns>La collection des tiers correspondants aux numéros de tiers en paramètres</returns>
        private IEnumerable<Tiers> CheckTiers(List<string> list)
        {
            // Blank numbers are skipped. The rest are fetched in one query, then upper-cased and
            // compared exactly with NumeroTiers. Unknown numbers and Client tiers flagged
            // EstProspect are both gathered, and the message reports both problems at once.
            var listTemp = list.Where(o => o != string.Empty && o != null).ToList();
            Criteria criteria = new CriteriaIn("NumeroTiers", true, listTemp);
            IList<Tiers> listTiers = Manager.CommonManager.TiersManager.GetList(criteria);
            var listTiretCmp = listTemp.Select(o => o.ToUpperIgnoreNull()).ToList();
            var notFound = listTiretCmp.Where(o => (listTiers.Where(c => c.NumeroTiers.Equals(o)).ToList()).Count == 0).ToList();
            var clientProspectCollection = listTiers.OfType<Client>().Where(o => o.EstProspect == true);
            var prospects = listTiretCmp.Where(o => clientProspectCollection.Any(c => c.NumeroTiers.Equals(o))).ToList();
            if (notFound.Count > 0 || prospects.Count > 0)
            {
                StringBuilder stb = new StringBuilder();
                if (notFound.Count > 0)
                {
                    stb.AppendLine("Les tiers suivants n'existent pas : '" + string.Join(",", notFound) + "'");
                }
                if (prospects.Count > 0)
                {
                    stb.AppendLine("Les tiers suivants sont des prospects : '" + string.Join(",", prospects) + "'");
                }
                throw new Exception(stb.ToString());
            }

            return listTiers;
        }

        private void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            // InfoLibreHelper checks or completes the values against the free-field definitions of
            // entries.
            GetNewInfoLibreHelper().CheckOrInitializeInfosLibres(infosLibres, ListInfoLibres);
        }

        /// <summary>
        /// Groups the lines of all vouchers by account. For an account that requires a due date,
        /// any line with a due date at or below MinDateValue is reported. For other accounts the
        /// due date is reset and IdReglement set to 0. Lines with no account yet, or an unknown
        /// one, are left as they are, since their account may only be set later by
        /// CheckOrInitialize.
        /// </summary>
        private void CheckOrInitializeIdReglementDateEcheance(List<List<Ecriture>> pieceComptableList, IReadOnlyDictionary<string, CompteGeneral> dicoComptesGenerauxDB)
        {
            var comptesSansDateEcheance = new List<string>();
            var ecrituresParCompteCollection = pieceComptableList.SelectMany(o => o).GroupBy(o => o.CompteGeneral, (key, g) => new { NumCompte = key, Ecritures = g.ToList() });
            foreach (var ecrituresParCompte in ecrituresParCompteCollection)
            {
                CompteGeneral compteGeneral;
                if (ecrituresParCompte.NumCompte != null && dicoComptesGenerauxDB.TryGetValue(ecrituresParCompte.NumCompte, out compteGeneral))
                {
                    if (compteGeneral.SaisirDateEcheance)
                    {
                        if (ecrituresParCompte.Ecritures.Any(o => o.DateEcheance <= MinDateValue))
                        {
                            comptesSansDateEcheance.Add("'" + ecrituresParCompte.NumCompte + "'");
                        }
                    }
                    else
                    {
                        ecrituresParCompte.Ecritures.ForEach(o =>
                        {
                            o.DateEcheance = MinDateValue;
                            o.IdReglement = 0;
                        });
                    }
                }
            }

            if (comptesSansDateEcheance.Any())
            {
                throw new ArgumentException("La propriété 'DateEcheance' est requise sur les " + typeof(Ecriture).Name + " dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance ! [Numéro de comptes : " + string.Join(", ", comptesSansDateEcheance) + "]");
            }
        }
        #endregion

        /// <summary>
        /// Returns at once when no plan is mandatory. Otherwise, for each journal and account pair
        /// where both allow analytic entry, each entry must have at least one split on every
        /// mandatory plan. Only presence is checked here, not amounts. Missing plans are gathered
        /// as plan, journal, accounts and reported in one ApplicationException.
        /// </summary>
        private void CheckPresenceVentilationAnalytiquePlanObligatoire(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException("ecritureCollection");
            }

            var planObligatoireCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);
            if (!planObligatoireCollection.Any())
            {
                return;
            }

            var dicoJournalCompteGeneral = ecritureCollection.GroupBy(o => new { o.CodeJournal, o.CompteGeneral }).ToDictionary(o => o.Key, g => g.ToList());
            var dicoPlanSectionNonVentile = new Dictionary<short, Dictionary<string, HashSet<string>>>();

            foreach (var keyValuePair in dicoJournalCompteGeneral)
            {
                Journal journal;
                CompteGeneral compteGeneral;
                if (DicoJournal.TryGetValue(keyValuePair.Key.CodeJournal, out journal)
                    && journal.EstAnalytique
                    && DicoCompteGeneral.TryGetValue(keyValuePair.Key.CompteGeneral, out compteGeneral)
                    && compteGeneral.EstAnalytique)
                {
                    foreach (var ecriture in keyValuePair.Value)
                    {
                        // Mandatory plan ids minus the plans the entry has splits on: with
                        // mandatory plans 1 and 2 and splits only on plan 1, plan 2 is reported; a
                        // null split list counts as empty.
                        var idPlanAnalytiqueObligatoireManquantCollection = planObligatoireCollection.Select(o => o.Id).Except((ecriture.EcrituresAnalytiques ?? new List<EcritureAnalytique>()).Select(o => o.IdPlanAnalytique));
                        if (idPlanAnalytiqueObligatoireManquantCollection.Any())
                        {
                            foreach (var idPlanAnalytique in idPlanAnalytiqueObligatoireManquantCollection)
                            {
                                Dictionary<string, HashSet<string>> dicoJournalGeneral;
                                if (!dicoPlanSectionNonVentile.TryGetValue(idPlanAnalytique, out dicoJournalGeneral))
                                {
                                    dicoJournalGeneral = new Dictionary<string, HashSet<string>>();
                                    dicoPlanSectionNonVentile.Add(idPlanAnalytique, dicoJournalGeneral);
                                }

                                HashSet<string> hashSet;
                                if (!dicoJournalGeneral.TryGetValue(keyValuePair.Key.CodeJournal, out hashSet))
                                {
                                    hashSet = new HashSet<string>();
                                    dicoJournalGeneral.Add(keyValuePair.Key.CodeJournal, hashSet);
                                }
                                hashSet.Add(keyValuePair.Key.CompteGeneral);
                            }
                        }
                    }
                }
            }

            if (dicoPlanSectionNonVentile.Any())
            {
                var sb = new StringBuilder();
                foreach (var kvp in dicoPlanSectionNonVentile)
                {
                    var planAnalytique = planObligatoireCollection.FirstOrDefault(o => o.Id == kvp.Key);
                    var identifiantPlanAnalytique = planAnalytique == null ? kvp.Key.ToString() : string.Format("{0} - {1}", planAnalytique.Id, planAnalytique.Intitule);
                    var listJournauxComptesSansVentilationAnalytique = GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(kvp.Value);
                    sb.Append("La ventilation sur le plan analytique obligatoire '" + identifiantPlanAnalytique + "' est absente sur les écritures des journaux - comptes généraux suivants :" + listJournauxComptesSansVentilationAnalytique);
                }
                throw new ApplicationException(sb.ToString());
            }
        }

        /// <summary>
        /// Formats each journal with its accounts, as "[VT - (411A, 411B)], [AC - (401B)]", for the
        /// mandatory-plan message.
        /// </summary>
        private static string GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(IReadOnlyDictionary<string, HashSet<string>> dicoJournauxCompteGenerauxSansVentilationAnalytique)
        {
            var listPaires = new List<string>();
            if (dicoJournauxCompteGenerauxSansVentilationAnalytique == null)
            {
                throw new ArgumentNullException("dicoJournauxCompteGenerauxSansVentilationAnalytique");
            }
            foreach (var kvp in dicoJournauxCompteGenerauxSansVentilationAnalytique)
            {
                listPaires.Add("[" + kvp.Key + " - (" + string.Join(", ", kvp.Value) + ")]");
            }
            return string.Join(", ", listPaires);
        }


        /// <summary>
        /// Checks mandatory presence on the entries, copies each entry's Id into its splits'
        /// IdEcriture, then inserts all splits. Entries with no splits add nothing to the insert.
        /// </summary>
        internal void InsertEcrituresAnalytiquesOfEcritures(IEnumerable<Ecriture> ecrituresCollection, Guid? guidCreateurChecked)
        {
            try
            {
                CheckPresenceVentilationAnalytiquePlanObligatoire(ecrituresCollection);

                ecrituresCollection.ToList().ForEach(o =>
                {
                    if (o.EcrituresAnalytiques?.Any() == true)
                    {
                        o.EcrituresAnalytiques.ForEach(p => { p.IdEcriture = o.Id; });
                    }
                });

                InsertAnalytiques(ecrituresCollection.Where(o => o.EcrituresAnalytiques?.Any() == true).SelectMany(o => o.EcrituresAnalytiques), guidCreateurChecked);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validation runs before the transaction, so a failing check inserts nothing. All the
        /// inserts then run inside ExecuteInTransaction, and each split's EA_Ligne is worked out
        /// while it is mapped.
        /// </summary>
        internal void InsertAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, Guid? guidCreateur)
        {
            if (ecritureAnalytiqueCollection == null)
            {
                throw new ArgumentNullException();
            }

            var repo = GetNewF_ECRITUREARepository();

            CheckInfosAnalytique(ecritureAnalytiqueCollection);

            ExecuteInTransaction(() =>
            {
                ecritureAnalytiqueCollection.ToList().ForEach(o =>
                {
                    var fEcritureA = Map(o, guidCreateur);
                    repo.Insert(fEcritureA);
                });
            });
        }

        /// <summary>
        /// Defaults for a new analytic row; Map sets the entry, plan, line number, section and
        /// amount.
        /// </summary>
        private F_ECRITUREA GetNewF_ECRITUREA()
        {
            F_ECRITUREA objetNuevo = new F_ECRITUREA()
            {
                EC_No = 0,
                N_Analytique = 0,
                EA_Ligne = 0,
                CA_Num = string.Empty,
                EA_Montant = 0,
                EA_Quantite = 0,
                cbCreateur = "W100",
                cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(System.DateTime.Now)

            };
            return objetNuevo;
        }

        /// <summary>
        /// Plan and section existence come first, then the parent entries: existence, journal and
        /// account permissions, and full amounts on mandatory plans.
        /// </summary>
        internal void CheckInfosAnalytique(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            CheckPlansSectionsAnalytiques(ecritureAnalytiqueList);

            CheckEcrituresCompteGeneralJournal(ecritureAnalytiqueList);
        }

        /// <summary>
        /// EA_Ligne comes from GetEA_Ligne as the current stored maximum plus one. It is recomputed
        /// even when an existing row is passed, while the creation user is only set on new rows.
        /// </summary>
        internal F_ECRITUREA Map(EcritureAnalytique ecriture, Guid? guidCreateur, F_ECRITUREA fEcritureA = null)
        {
            if (fEcritureA == null)
            {
                fEcritureA = GetNewF_ECRITUREA();
                fEcritureA.cbCreationUser = guidCreateur;
            }

            fEcritureA.EC_No = ecriture.IdEcriture;
            fEcritureA.N_Analytique = ecriture.IdPlanAnalytique;
            fEcritureA.EA_Ligne = GetEA_Ligne(ecriture);
            fEcritureA.CA_Num = ecriture.Section;
            fEcritureA.EA_Montant = ecriture.Montant;
            return fEcritureA;
        }

        /// <summary>
        /// The split's Id is the row's cbMarq; a null amount reads as 0 and the date stamps default
        /// as in the entry mapping.
        /// </summary>
        internal EcritureAnalytique Map(F_ECRITUREA objet)
        {
            var ecritureAnalytique = new EcritureAnalytique()
            {
                Id = objet.cbMarq,
                IdEcriture = objet.EC_No,
                IdPlanAnalytique = objet.N_Analytique
            };
            ecritureAnalytique.Montant = objet.EA_Montant ?? 0;
            ecritureAnalytique.Section = objet.CA_Num;
            ecritureAnalytique.Createur = objet.cbCreateur;
            ecritureAnalytique.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            ecritureAnalytique.DateCreation = objet.cbCreation ?? MinDateValue;
            ecritureAnalytique.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);
            return ecritureAnalytique;
        }

        /// <summary>
        /// Plan ids of 0 are left out of the existence check. For each split, its plan and section
        /// pair must exist in DicoCompteAnalytique (section case ignored), and missing pairs are
        /// listed together. A section of type Total throws at once.
        /// </summary>
        private void CheckPlansSectionsAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            if (ecritureAnalytiqueList == null || ecritureAnalytiqueList.Count() == 0)
            {
                return;
            }
            var listPlan = ecritureAnalytiqueList.Select(o => o.IdPlanAnalytique).Where(o => o != 0).ToList();
            var listPlanIds = PlanAnalytiqueList;

            var notFoundPlans = listPlan.Distinct().Where(o => !listPlanIds.Any(c => c.Id.Equals(o))).ToList();
            if (notFoundPlans.Count > 0)
            {
                throw new Exception(string.Format("Les plans analytiques suivants n'existent pas : '{0}'", string.Join(",", notFoundPlans)));
            }

            List<string> list = new List<string>();
            foreach (var ecritureAnalytique in ecritureAnalytiqueList)
            {
                var plan = listPlanIds.FirstOrDefault(o => o.Id == ecritureAnalytique.IdPlanAnalytique);

                CompteAnalytique sectionAnalytique = null;
                DicoCompteAnalytique.TryGetValue(new CompteAnalytiqueKey(ecritureAnalytique.IdPlanAnalytique, ecritureAnalytique.Section), out sectionAnalytique);

                if (sectionAnalytique == null)
                {
                    list.Add(string.Format("['{0}' - '{1}']", plan.Intitule, ecritureAnalytique.Section));
                }
                else
                {
                    if (sectionAnalytique.TypeCompte == TypeCompte.Total)
                    {
                        throw new ArgumentException("Il n'est pas possible de ventiler sur la section analytique '" + sectionAnalytique.Section + "' du plan '" + plan.Intitule + "' qui est de type total.");
                    }
                }
            }
            if (list.Count > 0)
            {
                throw new Exception(string.Format("Les paires [plan analytique - section analytique] suivantes n'existent pas : {0}", string.Join(", ", list)));
            }
        }

        /// <summary>
        /// With no splits at all it only passes when no plan is mandatory. Otherwise splits are
        /// grouped by parent id, the parents are loaded (unknown ids throw), their journals and
        /// accounts must allow analytic entry, and mandatory plans must be fully split.
        /// </summary>
        private void CheckEcrituresCompteGeneralJournal(IEnumerable<EcritureAnalytique> ecritureAnalytiquelist)
        {
            if (ecritureAnalytiquelist == null || !ecritureAnalytiquelist.Any())
            {
                ThrowExceptionIfPlanAnalytiqueObligatoireExists();
                return;
            }
            var ecritureAnalytiqueCollectionByIdEcritureGroupement = ecritureAnalytiquelist.GroupBy(o => o.IdEcriture, o => o, (idEcriture, analytiqueCollection) => new EcritureAnalytiqueGroupByIdEcriture(idEcriture, analytiqueCollection.ToList()));
            IEnumerable<EcritureLight> ecritureLightCollection = GetEcritureLightCollectionThrowExceptionIfNotExists(ecritureAnalytiqueCollectionByIdEcritureGroupement.Select(o => o.IdEcriture));

            var codeJournalCollection = ecritureLightCollection.Select(o => o.CodeJournal);
            CheckJournauxAutorisantAnalytique(codeJournalCollection);

            var compteGeneralCollection = ecritureLightCollection.Select(o => o.CompteGeneral);
            CheckComptesGenerauxAutorisantAnalytique(compteGeneralCollection);

            CheckVentilationAnalytiqueObligatoire(ecritureAnalytiqueCollectionByIdEcritureGroupement, ecritureLightCollection);
        }

        /// <summary>
        /// Builds parent id to submitted splits, then appends the splits already stored for those
        /// parents from GetAnalytiques, so the amount check covers stored and new lines together.
        /// Each parent's total is checked against the amount read from F_ECRITUREC.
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

            Dictionary<int, List<EcritureAnalytique>> dicoEcritureAnalytiqueByIdEcriture = ecritureAnalytiqueCollectionByIdEcritureGroupement.ToDictionary(o => o.IdEcriture, o => o.EcritureAnalytiqueList ?? new List<EcritureAnalytique>());
            foreach (KeyValuePair<int, IEnumerable<EcritureAnalytique>> kvp in Manager.Maestria.EcritureManager.GetAnalytiques(dicoEcritureAnalytiqueByIdEcriture.Keys))
            {
                List<EcritureAnalytique> listFromDico = null;
                if (dicoEcritureAnalytiqueByIdEcriture.TryGetValue(kvp.Key, out listFromDico) && listFromDico == null)
                {
                    listFromDico = new List<EcritureAnalytique>();
                }
                if (kvp.Value != null)
                {
                    listFromDico.AddRange(kvp.Value);
                }
                EcritureLight ecritureLight = ecritureLightCollection.FirstOrDefault(o => o.Id == kvp.Key);
                CheckPlansAnalytiquesObligatoires(listFromDico, ecritureLight.Montant);
            }
        }

        /// <summary>
        /// For each mandatory plan, the split amounts on that plan must add up exactly to the entry
        /// amount. For an entry of 100, splits of 60 and 40 on plan 1 pass, while 60 alone throws
        /// with 60 and 100 in the message. Non-mandatory plans are not summed.
        /// </summary>
        private void CheckPlansAnalytiquesObligatoires(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, decimal montantEcriture)
        {
            foreach (var planAnalytiqueObligatoire in PlanAnalytiqueList.Where(o => o.EstObligatoire))
            {
                decimal totalMontant = ecritureAnalytiqueCollection.Where(o => o.IdPlanAnalytique == planAnalytiqueObligatoire.Id).Sum(o => o.Montant);
                if (totalMontant != montantEcriture)//Le signe est pris en compte.
                {
                    throw new ArgumentException(string.Format("La ventilation sur le plan {0} est incomplète ! [montant ventilé = {1}, montant écriture = {2}].", planAnalytiqueObligatoire.Intitule, totalMontant, montantEcriture));
                }
            }
        }

        /// <summary>
        /// Lists every mandatory plan as id:'title' in the message.
        /// </summary>
        private void ThrowExceptionIfPlanAnalytiqueObligatoireExists()
        {
            var list = PlanAnalytiqueList.Where(o => o.EstObligatoire);
            if (list.Count() > 0)
            {
                var messagePlansAnalytiquesObligatoires = "[" + string.Join("; ", list.Select(o => string.Format("{0}:'{1}'", o.Id, o.Intitule))) + "]";
                throw new ArgumentException("Vous devez procéder à la ventilation analytique sur les plans obligatoires " + messagePlansAnalytiquesObligatoires);
            }
        }

        /// <summary>
        /// Next line number for an entry and plan: the stored maximum with NULL read as 0, plus
        /// one, so the first split gets 1 and a third gets 3. The cast unboxes the scalar as a
        /// short, so it relies on the column mapping to Int16.
        /// </summary>
        private short GetEA_Ligne(EcritureAnalytique ecriture)
        {
            string query = "SELECT ISNULL(MAX(EA_Ligne),0) FROM " + Context.SchemaPrefix + "F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @NANALYTIQUE";
            object ret = GetNewGenericRepository().ExecuteScalar(query, new List<SqlParameter>() { new SqlParameter("@ECNO", ecriture.IdEcriture), new SqlParameter("@NANALYTIQUE", ecriture.IdPlanAnalytique) });

            return (short)((short)ret + 1);

        }

        private void CheckJournauxAutorisantAnalytique(IEnumerable<string> codeJournalCollection)
        {
            if (codeJournalCollection == null)
            {
                throw new ArgumentNullException("codeJournalCollection");
            }

            // Every journal must exist and allow analytic entry; the message lists all the codes
            // given, not only the refused ones.
            if (GetJournauxThrowExceptionIfNotFound(codeJournalCollection).Where(o => !o.EstAnalytique).Select(o => "'" + o.CodeJournal + "'").Any())
            {
                throw new Exception("Les journaux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", codeJournalCollection) + "]");
            }
        }

        private void CheckComptesGenerauxAutorisantAnalytique(IEnumerable<string> numCompteGeneralCollection)
        {
            // Every account must exist in DicoCompteGeneral and allow analytic entry; only the
            // refused numbers are listed, in quotes.
            IEnumerable<string> comptesGenerauxSansAutorisationAnalytique = GetComptesGenerauxThrowExceptionIfNotFound(numCompteGeneralCollection, DicoCompteGeneral).Where(o => !o.EstAnalytique).Select(o => "'" + o.NumeroCompte + "'");
            if (comptesGenerauxSansAutorisationAnalytique.Any())
            {
                throw new Exception("Les comptes généraux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", comptesGenerauxSansAutorisationAnalytique) + "]");
            }
        }

        /// <summary>
        /// Reads id, account, journal and amount for the given ids, with an IN clause from
        /// GetInSqlClause. Any requested id with no row throws. An empty id collection yields no
        /// WHERE clause, so the query then reads every row. If the table comes back without rows,
        /// an empty list is returned without the existence check.
        /// </summary>
        internal IEnumerable<EcritureLight> GetEcritureLightCollectionThrowExceptionIfNotExists(IEnumerable<int> ecritureIdCollection)
        {
            if (ecritureIdCollection == null)
            {
                throw new ArgumentNullException("ecritureIdCollection");
            }

            string whereClause = string.Empty;
            var inSqlClause = GetInSqlClause("EC_No", ecritureIdCollection);
            if (!string.IsNullOrWhiteSpace(inSqlClause))
            {
                whereClause = "WHERE (" + inSqlClause + ")";
            }

            var cbMarqField = "EC_No";
            var compteGeneralField = "CG_Num";
            var joNumField = "JO_Num";
            var montantField = "EC_Montant";
            var query = "SELECT " + cbMarqField + ", " + compteGeneralField + ", " + joNumField + "," + montantField + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + whereClause;

            var dataTableEcriture = GetNewGenericRepository().GetData(query);
            var ecritureLightCollection = new List<EcritureLight>();

            if (dataTableEcriture?.Rows != null)
            {
                foreach (DataRow rowEcriture in dataTableEcriture.Rows)
                {
                    int id = 0;
                    string codeJournal = null;
                    string compteGeneral = null;
                    decimal montant = 0;
                    object data = null;

                    data = rowEcriture[cbMarqField];
                    if (data != DBNull.Value)
                    {
                        id = Convert.ToInt32(data);
                    }
                    data = rowEcriture[compteGeneralField];
                    if (data != DBNull.Value)
                    {
                        compteGeneral = data.ToString();
                    }
                    data = rowEcriture[joNumField];
                    if (data != DBNull.Value)
                    {
                        codeJournal = data.ToString();
                    }
                    data = rowEcriture[montantField];
                    if (data != DBNull.Value)
                    {
                        montant = Convert.ToDecimal(data);
                    }

                    var ecritureLight = new EcritureLight(id, codeJournal, compteGeneral, montant);
                    ecritureLightCollection.Add(ecritureLight);
                }
                var idNotExists = ecritureIdCollection.Except(ecritureLightCollection.Select(o => o.Id));
                if (idNotExists.Any())
                {
                    throw new ArgumentException("Les écritures avec les Id suivants n'existent pas dans la base de données. [" + string.Join(", ", idNotExists) + "]");
                }
            }
            return ecritureLightCollection;
        }

        /// <summary>
        /// Splits the values with Chunck into sub-collections of at most subCollectionMaxSize and
        /// ORs one IN list per chunk: 1200 ids with the default 500 give three IN lists of 500, 500
        /// and 200. Values are written with their ToString text, and an empty collection gives an
        /// empty string.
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

            var result = idCollection.Chunck(subCollectionMaxSize).ToList();

            List<string> res = new List<string>();
            result.ForEach(subItems =>
            {
                res.Add(fieldName + " IN (" + string.Join(", ", subItems) + ")");
            });

            return string.Join(" OR ", res) ?? "";
        }

        /// <summary>
        /// Resolves the journal through the given lookup, or JournalManager when none is given,
        /// then picks the scope of the highest existing piece from its numbering type: the journal
        /// within the fiscal year, all journals within the fiscal year, or the journal within the
        /// month. Manual numbering and unknown types give an empty string.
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
            var journal = funcLectureJournal.Invoke(codeJournal);

            if (journal == null)
            {
                throw new Exception(string.Format("Le journal '{0}' n'existe pas !", codeJournal.ToUpperIgnoreNull()));
            }

            switch (journal.TypeNumerotationPiece)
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
        /// RIGHT(SPACE(13)+EC_PIECE,13) pads pieces on the left to 13 characters so MAX compares by
        /// length first: padded "100" beats padded "99", which plain text order would not.
        /// IncreasePiece then derives the next number from the trimmed maximum.
        /// </summary>
        private string GetLastPieceMensuelle(string codeJournal, DateTime date)
        {

            DateTime dateDebut = date.GetStartOfMonth();

            var repo = GetNewGenericRepository();
            var query = @"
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
            var ret = repo.ExecuteScalar(query, new List<SqlParameter>() { new SqlParameter("@JONUM", codeJournal), new SqlParameter("@JMDATE", dateDebut) });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(ret == null ? string.Empty : ret.ToString().Trim());
        }

        /// <summary>
        /// Same padded maximum, taken over every journal within the fiscal year that holds the
        /// date; a date outside every year throws.
        /// </summary>
        private string GetLastPieceContinueFichier(DateTime date)
        {
            Periode exercice = GetExerciceByDate(date);
            if (exercice == null)
            {
                throw new Exception(string.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
            }

            var repo = GetNewGenericRepository();
            var query = @"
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
            var ret = repo.ExecuteScalar(query, new List<SqlParameter>() { new SqlParameter("@DATEDEB", exercice.Debut), new SqlParameter("@DATEFIN", exercice.Fin) });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(ret == null ? string.Empty : ret.ToString().Trim());
        }

        /// <summary>
        /// Same padded maximum, limited to one journal within the fiscal year of the date.
        /// </summary>
        private string GetLastPieceContinueJournal(string codeJournal, DateTime date)
        {
            Periode exercice = GetExerciceByDate(date);
            if (exercice == null)
            {
                throw new Exception(string.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
            }

            var repo = GetNewGenericRepository();
            var query = @"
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
            var ret = repo.ExecuteScalar(query, new List<SqlParameter>() {new SqlParameter("@JONUM", codeJournal), new SqlParameter("@DATEDEB", exercice.Debut), new SqlParameter("@DATEFIN", exercice.Fin) });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(ret == null ? string.Empty : ret.ToString().Trim());
        }

        /// <summary>
        /// Default lookup for GetLastPiece, going to JournalManager instead of the cached
        /// dictionary.
        /// </summary>
        private Journal GetSingleJournalFromJournalManager(string codeJournal)
        {
            return Manager.Maestria.JournalManager.GetJournal(codeJournal);
        }

        /// <summary>
        /// The keys are the cbMarq values of rows just written. Each entry's Id is replaced by the
        /// EC_No stored on that row, and any key with no row throws.
        /// </summary>
        internal void ReloadEcritureId(IReadOnlyDictionary<int, Ecriture> dicoEcritureByCbMarq)
        {
            try
            {
                if (dicoEcritureByCbMarq == null)
                {
                    throw new ArgumentNullException("dicoEcritureByCbMarq");
                }

                var dicoNewId = GetEcNoByCbMarqThrowExceptionIfMissing(dicoEcritureByCbMarq.Keys);
                foreach (var kvp in dicoEcritureByCbMarq)
                {
                    int newId;
                    if (dicoNewId.TryGetValue(kvp.Key, out newId))
                    {
                        kvp.Value.Id = newId;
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
        /// Reads EC_No and cbMarq for the distinct cbMarq values in one query and maps cbMarq to
        /// EC_No. Null columns read as 0. If any requested cbMarq has no row, ApplicationException
        /// is thrown.
        /// </summary>
        private IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> cbMarqCollection)
        {
            if (cbMarqCollection == null)
            {
                throw new ArgumentNullException("cbMarqCollection");
            }
            try
            {
                var dico = new Dictionary<int, int>();
                var distinctCbMarqCollection = cbMarqCollection.Distinct();

                var repo = GetNewGenericRepository();
                var whereClause = string.Empty;
                var inSqlClause = GetInSqlClause("cbMarq", distinctCbMarqCollection);
                if (!string.IsNullOrWhiteSpace(inSqlClause))
                {
                    whereClause = "WHERE (" + inSqlClause + ")";
                }

                var cbMarqField = "EC_No";
                var cbMarqSourceField = "cbMarq";
                var query = "SELECT " + cbMarqField + ", " + cbMarqSourceField + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + whereClause;

                var dt = repo.GetData(query);
                if (dt?.Rows?.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        int newId = 0;
                        int cbMarq = 0;
                        var data = row[cbMarqField];
                        if (data != DBNull.Value)
                        {
                            newId = Convert.ToInt32(data);
                        }
                        data = row[cbMarqSourceField];
                        if (data != DBNull.Value)
                        {
                            cbMarq = Convert.ToInt32(data);
                        }
                        dico.Add(cbMarq, newId);
                    }
                }
                if (distinctCbMarqCollection.Except(dico.Keys).Any())
                {
                    throw new ApplicationException("Il manque des Id dans le rechargement des identifiants des  éléments de type 'Ecriture' ! ");
                }
                return dico;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// First fiscal year whose Debut and Fin both include the date, or null.
        /// </summary>
        Periode GetExerciceByDate(DateTime date)
        {
            return PeriodeCollection.FirstOrDefault(o => o.Debut <= date && date <= o.Fin);
        }

        InfoLibreHelper GetNewInfoLibreHelper()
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


        #endregion

        /// <summary>
        /// Created lazily from GlobalFactory and kept for the life of the helper;
        /// CompleteCleanProcess does not reset it.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper _userCacheHelper = null;

        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper UserCacheHelper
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

        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
             return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Empties and drops every reference cache, so the next read of each property reloads from
        /// its manager. Currencies, plans and fiscal years are only set to null, and the user cache
        /// helper is kept.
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
    }
}
