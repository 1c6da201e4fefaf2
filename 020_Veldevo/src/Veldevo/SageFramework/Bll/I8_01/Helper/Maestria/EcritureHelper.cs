/*
 * Validates and prepares accounting entries (Ecriture), grouped into vouchers, before they are
 * written to the F_ECRITUREC and F_ECRITUREA tables. It also maps between those domain objects and
 * table rows, and computes the next voucher number, lettering code and closure number from SQL
 * queries. Reference data (taxes, general accounts, journals, currencies, analytic plans and
 * sections, fiscal periods) is loaded lazily through the manager and cached in fields until
 * CompleteCleanProcess drops it. CheckInfoPieceComptableList normalizes entries, checks every
 * reference, fills derived values and only then checks balance. Analytic lines pass plan, section,
 * journal, account and mandatory-plan checks before InsertAnalytiques writes them in one
 * transaction.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I8_01.Manager.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common.Extensions;
using F_ECRITUREC = Veldevo.SageFramework.Dal.I8_01.Dto.F_ECRITUREC;
using F_ECRITURECRepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_ECRITURECRepository;
using F_JMOUVRepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_JMOUVRepository;
using F_JMOUV = Veldevo.SageFramework.Dal.I8_01.Dto.F_JMOUV;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Maestria
{
    /// <summary>
    /// Manager and Context, used throughout, come from AbstractSageManagerable; each helper
    /// instance keeps its own reference-data caches in the fields below.
    /// </summary>
    internal class EcritureHelper : AbstractSageManagerable
    {
        /// <summary>
        /// The caches below stay null until their property is first read, and CompleteCleanProcess
        /// sets them back to null so the next read reloads from the managers.
        /// </summary>
        private IList<Taxe> _listTaxes;
        private Dictionary<string, CompteGeneral> _dicoCompteGeneral;
        private Dictionary<string, Journal> _dicoJournal;
        private IList<InfoLibre> _listInfoLibres;
        private IEnumerable<Devise> _deviseCollection;

        private IEnumerable<PlanAnalytique> _planAnalytiqueCollection;
        private Dictionary<CompteAnalytiqueKey, CompteAnalytique> _dicoCompteAnalytique;
        private IEnumerable<Periode> _periodeCollection;

        /// <summary>
        /// Serves as the "no date" value: entry and due dates at or below it are treated as missing
        /// by the checks, and null date columns become it when rows are mapped back.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Replaces a null cbModification when rows are mapped back to entries or analytic lines;
        /// it holds the same value as MinDateValue.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public EcritureHelper(ISageManager manager) : base(manager)
        {

        }

        #region Proprietes

        /// <summary>
        /// Retourne une liste des taxes
        /// </summary>
        internal IList<Taxe> ListTaxes
        {
            get
            {
                // Loaded once from TaxeManager; both Map and CheckTaxes search this list by
                // CodeTaxe.
                if (_listTaxes == null)
                {
                    _listTaxes = Manager.Maestria.TaxeManager.GetList();
                }

                return _listTaxes;
            }
        }

        /// <summary>
        /// Builds a new list from the cached dictionary on every read, so callers get a separate
        /// list object rather than the dictionary's value view.
        /// </summary>
        internal IList<CompteGeneral> ListComptesGeneraux
        {
            get
            {
                return DicoCompteGeneral.Values.ToList();
            }
        }

        internal IReadOnlyDictionary<string, CompteGeneral> DicoCompteGeneral
        {
            get
            {
                if (_dicoCompteGeneral == null)
                {
                    // ToDictionary throws ArgumentException if two accounts share a NumeroCompte,
                    // and lookups use the default case-sensitive string comparison, so the
                    // upper-casing done in PreTraitementEcritures decides whether supplied numbers
                    // match.
                    _dicoCompteGeneral = this.Manager.Maestria.CompteGeneralManager.GetList().ToDictionary(o => o.NumeroCompte, o => o);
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
                    // Keyed by CodeJournal with the default case-sensitive comparer; a duplicate
                    // code makes ToDictionary throw.
                    _dicoJournal = this.Manager.Maestria.JournalManager.GetList().ToDictionary(o => o.CodeJournal, o => o);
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
                    // Free-field definitions for entries; CheckInfosLibres validates supplied
                    // values against them.
                    _listInfoLibres = this.Manager.InfoLibreManager.GetInfosLibresEcriture();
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
                    _planAnalytiqueCollection = this.Manager.Maestria.PlanAnalytiqueManager.GetList();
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
                    // Keyed by plan id and section through CompteAnalytiqueKey, so section lookups
                    // in CheckPlansSectionsAnalytiques ignore case; a duplicate plan–section pair
                    // would make ToDictionary throw.
                    _dicoCompteAnalytique = this.Manager.Maestria.CompteAnalytiqueManager.GetList().ToDictionary(o => new CompteAnalytiqueKey(o.IdPlanAnalytique, o.Section), o => o);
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
                    // Fiscal periods used by GetExerciceByDate;
                    // CheckTraitementInfoEcritureLettrage reads periods directly from
                    // DossierManager instead of this cache.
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
                    // Currencies are used both to check IdDevise values and to find a rate when
                    // Montant must be derived from MontantDevise.
                    _deviseCollection = Manager.CommonManager.DeviseManager.GetList();
                }

                return _deviseCollection;
            }
        }

        #endregion Proprietes

        #region Méthodes publiques

        /// <summary>
        /// Validates a batch of vouchers, each an inner list of entries, and changes the entries in
        /// place: codes are upper-cased, texts truncated, and amounts, dates and accounts derived.
        /// It throws on the first rule that fails, so callers must run it to completion before
        /// mapping the entries.
        /// </summary>
        internal void CheckInfoPieceComptableList(List<List<Ecriture>> pieceComptableList)
        {
            #region Initialisations

            // Per-voucher checks run after normalization, so codes compare in upper case;
            // piece.First() throws InvalidOperationException on an empty voucher.
            foreach (var piece in pieceComptableList)
            {
                PreTraitementEcritures(piece);

                var firstItem = piece.First();

                if (piece.Any(o => o.CodeJournal != firstItem.CodeJournal))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même code journal !");
                }

                // Months are compared by their first day. For example, the 3rd and the 28th of one
                // month both map to that month's 1st, while a date in the next month makes the
                // voucher fail.
                var jmDate = firstItem.DateEcriture.GetStartOfMonth();
                if (piece.Any(o => o.DateEcriture.GetStartOfMonth() != jmDate))
                {
                    throw new ArgumentException("Toutes les écriture d'une pièce comptable doivent avoir le même mois !");
                }

                // NumeroPiece is compared exactly, so null and empty count as different voucher
                // numbers here.
                if (piece.Any(o => o.NumeroPiece != firstItem.NumeroPiece))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même numéro de pièce !");
                }
            }

            // The cached dictionary is fetched once and passed to both account checks and to
            // CheckOrInitializeIdReglementDateEcheance.
            var dicoCompteGeneralDB = DicoCompteGeneral;

            // Null and empty account numbers are filtered inside the check, so entries that rely
            // on a third party's collective account pass here and get their account later in
            // CheckOrInitialize.
            GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneral)).Distinct().ToList(), dicoCompteGeneralDB);
            GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneralContrepartie)).Distinct().ToList(), dicoCompteGeneralDB);

            // Main and counterpart third parties are merged and de-duplicated so CheckTiers
            // queries the tiers once; the tiers it returns feed CheckOrInitialize with their
            // collective accounts.
            var numTiersCollection = pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiers)).Distinct().ToList();
            var numTiersContrepartieCollection = pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiersContrepartie)).Distinct().ToList();
            numTiersCollection.AddRange(numTiersContrepartieCollection);
            numTiersCollection = numTiersCollection.Distinct().ToList();

            var tiersValidCollection = CheckTiers(numTiersCollection);
            
            var codeTaxeList = pieceComptableList.SelectMany(o => o.Select(p => p.CodeTaxe)).Distinct().ToList();
            CheckTaxes(codeTaxeList);

            var idDeviseList = pieceComptableList.SelectMany(o => o.Select(p => p.IdDevise)).Distinct().ToList();
            CheckDevises(idDeviseList);

            // Runs before CheckReglements. For accounts that do not ask for a due date it resets
            // IdReglement to 0, and the later check skips ids of 0 or less.
            CheckOrInitializeIdReglementDateEcheance(pieceComptableList, dicoCompteGeneralDB);

            var idReglementList = pieceComptableList.SelectMany(o => o.Select(p => p.IdReglement)).Distinct().ToList();
            CheckReglements(idReglementList);

            // Free-field values from all entries are checked together; entries with null
            // InfosLibres add nothing.
            var infosLibres = pieceComptableList.SelectMany(o => o.Where(p => p.InfosLibres != null).SelectMany(q => q.InfosLibres)).ToList();
            CheckInfosLibres(infosLibres);

            // Dates are sorted so that only the earliest and the latest are looked up in the
            // fiscal periods; First() throws if the batch holds no entries.
            var dateList = pieceComptableList.SelectMany(o => o.Select(p => p.DateEcriture)).Distinct().OrderBy(p => p).ToList();
            CheckExercice(dateList.First());
            if (dateList.Count > 1)
            {
                CheckExercice(dateList.Last());
            }

            var codeJournalList = pieceComptableList.SelectMany(o => o.Select(p => p.CodeJournal)).Distinct().ToList();
            // Codes were upper-cased by PreTraitementEcritures, so they must equal the journal
            // codes as stored in DicoJournal.
            GetJournauxThrowExceptionIfNotFound(codeJournalList);
          
            // Both checks work on distinct (journal, month start) pairs. The first rejects pairs
            // whose journal is in use for that month, and the second rejects months whose F_JMOUV
            // row is fully closed.
            CheckJournalEnCoursUtilisation(pieceComptableList);
            CheckCloturePeriodes(pieceComptableList);

            // Fills due and entry dates, derives Montant from MontantDevise where it is zero,
            // takes the account from the third party when it is empty, and truncates texts. The
            // balance check that follows relies on these derived amounts.
            CheckOrInitialize(pieceComptableList, tiersValidCollection);

            // Balance is checked after CheckOrInitialize, so a Montant derived from MontantDevise
            // counts in this sum.
            CheckEquilibre(pieceComptableList);

            // Runs last, once accounts have been filled from third parties, so an entry on an
            // account that asks for a third party must carry a non-blank NumeroTiers.
            CheckCompteTiersRequis(pieceComptableList);

            #endregion Initialisations
        }

        /// <summary>
        /// Joins each entry's CompteGeneral with the accounts flagged SaisirCompteTiers using exact
        /// string equality, and keeps the distinct account numbers of entries with a blank
        /// NumeroTiers. A non-empty result throws with that list. For example, two such entries on
        /// one account report the account once.
        /// </summary>
        private void CheckCompteTiersRequis(IEnumerable<IEnumerable<Ecriture>> pieceComptableList)
        {
            var ecritureCollection = pieceComptableList.SelectMany(o => o);
           
            var compteGeneralRequierantTiers = ListComptesGeneraux.Where(o => o.SaisirCompteTiers);
          
            var comptesGeneraux = ecritureCollection
                .Join(compteGeneralRequierantTiers, ec => ec.CompteGeneral, compteG => compteG.NumeroCompte, (ec, compteG) => ec)
                .Where(o => string.IsNullOrWhiteSpace(o.NumeroTiers))
                .Select(o => o.CompteGeneral)
                .Distinct();

            if (comptesGeneraux.Count() > 0)
            {
                throw new ArgumentException("Des écritures utilisent un des comptes généraux requérant un compte tiers sans définir la propriété 'NumeroTiers' ! [comptes généraux : " + string.Join(",", comptesGeneraux) + "]");
            }
        }
               
        /// <summary>
        /// Validates existing entries before they are lettered together. Each entry is reloaded by
        /// Id, so only Id is read from the input, and the reloaded entries are returned. Rules:
        /// every entry exists and is unlettered, debits equal credits, there is one general
        /// account, at most one third party and one fiscal period, and the months are open. An
        /// empty list reaches dateList.Min() and throws InvalidOperationException.
        /// </summary>
        internal List<Ecriture> CheckTraitementInfoEcritureLettrage(List<Ecriture> ecritures)
        {
            #region Initializations

            DateTime MonthDate;
            string codeJournalEcriture;
            // Groups entries by upper-cased journal code, then by month start; the months kept per
            // journal drive the closure check at the end.
            var dicoCodeJournalMonthDate = new Dictionary<string, Dictionary<DateTime, List<Ecriture>>>();
            // These dictionaries serve as sets: only their key counts are tested.
            var dicoNumCompteGeneral = new Dictionary<string, bool>();
            var dicoNumCompteTiers = new Dictionary<string, bool>();
            var dicoExercice = new Dictionary<Periode, bool>();
            var ecrituresOfThirdParty = new List<Ecriture>();
            decimal solde;
            // Periods are read from DossierManager on each call here rather than from the cached
            // PeriodeCollection.
            var periodeCollection = Manager.CommonManager.DossierManager.GetExercices();

            #endregion Initializations

            foreach (var detailEcriture in ecritures)
            {
                var ecriture = Manager.Maestria.EcritureManager.GetEcriture(detailEcriture.Id);
                if (ecriture == null)
                {
                    throw new Exception(string.Format("L'écriture '{0}' n'existe pas !", detailEcriture.Id));
                }

                if (ecriture.EstLettree)
                {
                    throw new Exception(string.Format("L'écriture '{0}' est déjà lettrée !", detailEcriture.Id));
                }

                ecrituresOfThirdParty.Add(ecriture);

                codeJournalEcriture = ecriture.CodeJournal.ToUpperIgnoreNull();
                MonthDate = ecriture.DateEcriture.GetStartOfMonth();
                if (!dicoCodeJournalMonthDate.ContainsKey(codeJournalEcriture))
                {
                    dicoCodeJournalMonthDate.Add(codeJournalEcriture, new Dictionary<DateTime, List<Ecriture>>());
                }

                if (!dicoCodeJournalMonthDate[codeJournalEcriture].ContainsKey(MonthDate))
                {
                    dicoCodeJournalMonthDate[codeJournalEcriture].Add(MonthDate, new List<Ecriture>());
                }

                dicoCodeJournalMonthDate[codeJournalEcriture][MonthDate].Add(ecriture);

                if (!dicoNumCompteGeneral.ContainsKey(ecriture.CompteGeneral))
                {
                    dicoNumCompteGeneral.Add(ecriture.CompteGeneral, true);
                }

                // Blank third parties are not counted, so a mix of entries with one third party
                // and entries with none still passes the single-third-party rule.
                if (!string.IsNullOrWhiteSpace(ecriture.NumeroTiers) && (!dicoNumCompteTiers.ContainsKey(ecriture.NumeroTiers)))
                {
                    dicoNumCompteTiers.Add(ecriture.NumeroTiers, true);
                }

                // The period is found with inclusive Debut and Fin bounds; an entry whose date
                // falls in no period adds nothing to the period count.
                var exercice = periodeCollection.FirstOrDefault(o => o.Debut <= ecriture.DateEcriture && ecriture.DateEcriture <= o.Fin);
                if (exercice != null
                    && !dicoExercice.ContainsKey(exercice))
                {
                    dicoExercice.Add(exercice, true);
                }
            }

            // The grouping does not change the total: each entry adds its Montant when it is a
            // debit and subtracts it otherwise. For example, a 150 debit against credits of 100
            // and 50 gives 0 and passes; 150 against 100 leaves 50 and throws.
            solde = 0;
            foreach (var codeJournal in dicoCodeJournalMonthDate.Keys)
            {
                foreach (var list in dicoCodeJournalMonthDate[codeJournal].Values)
                {
                    foreach (var ecriture in list)
                    {
                        if (ecriture.Sens == SensEcriture.Debit)
                        {
                            solde += ecriture.Montant;
                        }
                        else
                        {
                            solde -= ecriture.Montant;
                        }
                    }
                }
            }

            if (solde != 0)
            {
                throw new Exception("Les écritures sont déséquilibrées !");
            }

            if (dicoNumCompteGeneral.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs comptes comptables !");
            }

            if (dicoNumCompteTiers.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs tiers !");
            }

            if (dicoExercice.Keys.Count > 1)
            {
                throw new Exception("Les écritures concernent plusieurs exercices !");
            }
            // Month starts, not entry dates, are checked: the earliest and latest month across all
            // journals must fall in an existing, open fiscal period.
            var dateList = dicoCodeJournalMonthDate.Values.SelectMany(o => o.Keys);
            CheckExercice(dateList.Min());
            CheckExercice(dateList.Max());
            // Each journal's months are checked against that journal's F_JMOUV rows.
            foreach (var codeJournal in dicoCodeJournalMonthDate.Keys)
            {
                CheckCloturePeriodes(codeJournal, dicoCodeJournalMonthDate[codeJournal].Keys.ToList());
            }

            return ecrituresOfThirdParty;
        }

        /// <summary>
        /// Maper un objet 'Ecriture' en F_ECRITUREC.
        /// </summary>
        /// <param name="ecriture">Ecriture à mapper.</param>
        /// <param name="guidCreateur">Guid du créateur à attribuer par défaut.</param>
        /// <returns></returns>
        internal F_ECRITUREC Map(Ecriture ecriture, Guid? guidCreateur,
            F_ECRITUREC fEcritureC = null)
        {
            // Without a supplied entity, a new one is seeded by GetNewF_ECRITUREC so that the
            // columns not set below keep their defaults. When an entity is passed, only the fields
            // below are overwritten and the others keep their current values.
            if (fEcritureC == null)
            {
                fEcritureC = GetNewF_ECRITUREC();
            }

            fEcritureC.EC_No = ecriture.Id;
            fEcritureC.JO_Num = ecriture.CodeJournal;

            fEcritureC.EC_Piece = ecriture.NumeroPiece;
            // The entry date is split across two columns: JM_Date holds the first day of the month
            // at midnight and EC_Jour holds the day. For example, the 17th of a month gives that
            // month's 1st and 17. The reverse Map rebuilds the date from these two values.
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
            // TA_Provenance is the tax's ProvenanceTaxe plus one. First throws
            // InvalidOperationException when the code is not in ListTaxes; CheckTaxes rejects such
            // codes earlier in CheckInfoPieceComptableList.
            if (fEcritureC.TA_Code != null)
            {
                fEcritureC.TA_Provenance = (short)(ListTaxes.First(o => o.CodeTaxe == fEcritureC.TA_Code).ProvenanceTaxe + 1);
            }
            fEcritureC.N_Reglement = ecriture.IdReglement;
            // Booleans are stored as short 1 or 0, and a null Lettre is written as an empty
            // string.
            fEcritureC.EC_Lettre = (short)(ecriture.EstLettree ? 1 : 0);
            fEcritureC.EC_Lettrage = ecriture.Lettre ?? string.Empty;
            fEcritureC.EC_Cloture = (short)(ecriture.EstCloturee ? 1 : 0);
            // Each free-field value is added to the entity; nothing is added when InfosLibres is
            // null.
            if (ecriture.InfosLibres != null)
            {
                ecriture.InfosLibres.ForEach(o =>
                {
                    fEcritureC.AddInfoLibre(o);
                });
            }
            fEcritureC.EC_NoCloture = ecriture.NumCloture;

            return fEcritureC;
        }

        /// <summary>
        /// Builds a domain entry from a table row, substituting the fixed defaults below for null
        /// columns.
        /// </summary>
        internal Ecriture Map(F_ECRITUREC objet)
        {
            var ecriture = new Ecriture();
            #region Mapping

            ecriture.Id = objet.EC_No;
            ecriture.CodeJournal = objet.JO_Num;

            ecriture.NumeroPiece = objet.EC_Piece;
            // Rebuilds the entry date as month start plus EC_Jour − 1 days, so EC_Jour 17 gives
            // the 17th. A null EC_Jour counts as 0 and lands on the last day of the previous
            // month.
            ecriture.DateEcriture = objet.JM_Date.AddDays(objet.EC_Jour.GetValueOrDefault() - 1);
            // Null date columns become MinDateValue, the value the checks treat as "no date".
            ecriture.DateSaisie = objet.EC_Date ?? MinDateValue;
            ecriture.DateEcheance = objet.EC_Echeance ?? MinDateValue;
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
            // EstLettree is true for any non-zero EC_Lettre, while EstCloturee is true only for
            // exactly 1.
            ecriture.EstLettree = (objet.EC_Lettre.GetValueOrDefault() == 0) ? false : true;
            ecriture.Lettre = objet.EC_Lettrage;
            ecriture.EstCloturee = objet.EC_Cloture.GetValueOrDefault() == 1;
            // Free fields read from the row are copied into a new ListInfoLibre attached to the
            // entry.
            ecriture.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o =>
            {
                ecriture.InfosLibres.Add(o);
            });
            // Fields with no matching column are set to fixed values: no PDF guid, no creator user
            // and a DateCreation of MinDateValue.
            ecriture.GuidFichierPdf = null;
            ecriture.Createur = objet.cbCreateur;
            ecriture.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            ecriture.DateCreation = MinDateValue;
            ecriture.UtilisateurCreateur = null;
            // A null closure number reads as 1.
            ecriture.NumCloture = objet.EC_NoCloture ?? 1;

            #endregion
            

            return ecriture;
        }

        /// <summary>
        /// Loads the entry row together with its free-field columns and validates the new
        /// free-field values, returning the row for the caller to update. It throws
        /// ArgumentException when no row has that EC_No. A null repository is replaced by a new one
        /// over the same Context.
        /// </summary>
        internal F_ECRITUREC CheckInfosLibresUpdate(int id, List<InfoLibre> infoLibreList, F_ECRITURECRepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_ECRITURECRepository();
            }

            var criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, id);
            var listInfoLibre = Manager.InfoLibreManager.GetInfosLibresEcriture();

            var fEcritureC = repository.GetByCriteria(criteria, freeFields: listInfoLibre).FirstOrDefault();
            if (fEcritureC == null)
            {
                throw new ArgumentException(string.Format("L'écriture {0} n'existe pas !", id));
            }

            // The free-field definitions are re-read from InfoLibreManager here rather than taken
            // from the cached ListInfoLibres.
            GetNewInfoLibreHelper().CheckForUpdate(infoLibreList, listInfoLibre, "d'écriture");

            return fEcritureC;
        }

        /// <summary>
        /// Copies the business fields into a new Ecriture and rebuilds InfosLibres through
        /// ListInfoLibre.Create. NumCloture, the creator, the creation and modification dates and
        /// the analytic lines are not copied, so they keep whatever a new Ecriture starts with.
        /// </summary>
        internal Ecriture MapEcriture(Ecriture ecriture)
        {
            return new Ecriture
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
                InfosLibres = ListInfoLibre.Create(ecriture.InfosLibres),
            };
        }
        
        /// <summary>
        /// Ensures an F_JMOUV row exists for each journal and month used by the entries, inserting
        /// any missing row with JM_Cloture and JM_Impression at 0.
        /// </summary>
        internal void CreatePeriodes(IEnumerable<Ecriture> ecritureCollection, Guid? guidCreateur)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            // JMouvKey reduces each date to its month start and compares journal codes ignoring
            // case, so the HashSet keeps one key per journal and month. For example, entries on
            // the 2nd, 9th and 30th of one month in one journal give a single key.
            var jmouvKeyCollection = ecritureCollection
                .Select(o => new JMouvKey(o.CodeJournal, o.DateEcriture))
                .ToHashSet();

            var criteriaList = new List<Criteria>();

            foreach (var jmouvKey in jmouvKeyCollection)
            {
                var criteriaJournal = new CriteriaComparison("JO_Num", ComparisonOperator.Equals, jmouvKey.CodeJournal);
                var criteriaJMDate = new CriteriaComparison("JM_Date", ComparisonOperator.Equals, jmouvKey.JmDate);
                var criteria = new CriteriaLogical(LogicalOperator.And,
                    criteriaJournal,
                    criteriaJMDate);

                criteriaList.Add(criteria);
            }

            // A single query fetches all existing rows: each key becomes JO_Num = code AND JM_Date
            // = month start, and these terms are joined with OR.
            var criteriaJmouvExist = new CriteriaLogical(LogicalOperator.Or, criteriaList);

            var repositoryFJMouv = GetNewF_JMOUVRepository();
            var jmouvCollection = repositoryFJMouv.GetByCriteria(criteriaJmouvExist);
            // Except uses JMouvKey's Equals and GetHashCode, so a row counts as present when its
            // journal and month match a key.
            var missingJmouvKeyCollection = jmouvKeyCollection.Except(jmouvCollection.Select(o => new JMouvKey(o.JO_Num, o.JM_Date)));

            if (missingJmouvKeyCollection != null && missingJmouvKeyCollection.Any())
            {
                foreach (var jmouvKey in missingJmouvKeyCollection)
                {
                    var F_Jmouv = new F_JMOUV();
                    F_Jmouv.JO_Num = jmouvKey.CodeJournal;
                    F_Jmouv.JM_Date = jmouvKey.JmDate;

                    F_Jmouv.JM_Cloture = 0;
                    F_Jmouv.JM_Impression = 0;

                    F_Jmouv.cbCreateur = "W100";

                    // Missing rows are inserted one at a time through the same repository.
                    repositoryFJMouv.Insert(F_Jmouv);
                }
            }
        }
        
        /// <summary>
        /// Finds the greatest lettering code already used on the entry's account and third party
        /// within the fiscal period that contains the entry date, and returns the next code through
        /// IncreaseLettre.
        /// </summary>
        public string GetNextLettre(Ecriture ecriture)
        {
            var ex = Manager.CommonManager.DossierManager.GetExerciceByDate(ecriture.DateEcriture);
            var repository = GetNewGenericRepository();
            // JM_DATE + EC_JOUR - 1 rebuilds each row's entry date, as the reverse Map does, so
            // rows are filtered on their real date within the period. A null NumeroTiers is sent
            // as an empty string and then matches only rows whose CT_Num is null or empty.
            var query = $@"
SELECT TOP 1 ISNULL(EC_Lettrage,'') AS LETTRE
FROM 
    {Context.SchemaPrefix}F_ECRITUREC
WHERE 
    EC_Lettre = 1 
    AND ISNULL(EC_Lettrage,'') <> ''
    AND (JM_DATE + EC_JOUR - 1) BETWEEN @DEBUT AND @FIN
    AND CG_Num LIKE @COMPTE
    AND ISNULL(CT_Num,'') LIKE @TIERS
ORDER BY 
    LEN(ISNULL(EC_Lettrage,'')) DESC,
    ISNULL(EC_Lettrage,'') DESC";
            // TOP 1 ordered by length, then text, both descending, returns the greatest letter.
            // The account and third-party values are passed to LIKE, so wildcard characters
            // in them act as patterns.
            var strResult = (string)repository.ExecuteScalar(query, new List<SqlParameter>
            {
                new SqlParameter("@DEBUT", ex.Debut),
                new SqlParameter("@FIN", ex.Fin),
                new SqlParameter("@COMPTE", ecriture.CompteGeneral.TrimIgnoreNull()),
                new SqlParameter("@TIERS", ecriture.NumeroTiers.TrimIgnoreNull() ?? string.Empty)
            });
            // A null or empty scalar, meaning no lettered row matched, starts the sequence at A.
            if (string.IsNullOrEmpty(strResult))
            {
                return "A";
            }
            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreaseLettre(strResult);
        }

        /// <summary>
        /// Locks the journal-month row by its cbMarq through the CB_LockRecord procedure. Any error
        /// returns false instead of throwing, including the case where no F_JMOUV row exists for
        /// that journal and month.
        /// </summary>
        internal bool LockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                var fJMouvRepository = GetNewF_JMOUVRepository();

                var param = new List<SqlParameter>();
                param.Add(new SqlParameter("@jmDate", jmDate));
                param.Add(new SqlParameter("@joNum", codeJournal));

                var fJmouv = fJMouvRepository.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", param, null, 0, 0).FirstOrDefault();

                // The schema prefix and cbMarq are written into the command text, and the table
                // name passed to the procedure carries the prefix.
                GetNewGenericRepository().ExecuteQuery(
                        $"exec {Context.SchemaPrefix}CB_LockRecord '{Context.SchemaPrefix}F_JMOUV',3,{fJmouv.cbMarq}"
                    );

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Unlocks each (journal, month) pair in turn; a failure on one pair does not stop the
        /// others, because the single-pair overload swallows exceptions.
        /// </summary>
        internal void UnlockJMouv(IEnumerable<Tuple<string, DateTime>> JmouvToUnlockCollection)
        {
            foreach (var jMouv in JmouvToUnlockCollection)
            {
                UnlockJMouv(jMouv.Item1, jMouv.Item2);
            }
        }

        /// <summary>
        /// Counterpart of LockJMouv using CB_UnlockRecord. Every exception is caught and ignored,
        /// so a missing row or a failed call is invisible to the caller.
        /// </summary>
        internal void UnlockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                var fJMouvRepository = GetNewF_JMOUVRepository();

                var param = new List<SqlParameter>();
                param.Add(new SqlParameter("@jmDate", jmDate));
                param.Add(new SqlParameter("@joNum", codeJournal));

                var fJmouv = fJMouvRepository.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", param, null, 0, 0).FirstOrDefault();

                GetNewGenericRepository().ExecuteQuery(
                        $"exec {Context.SchemaPrefix}CB_UnlockRecord '{Context.SchemaPrefix}F_JMOUV',3,{fJmouv.cbMarq}"
                    );
            }
            catch
            {
            }
        }
      
        /// <summary>
        /// When the first entry has no voucher number, gives every entry in the list the journal's
        /// next number, overwriting numbers that other entries already carry. The number follows
        /// the journal's numbering type, so manual numbering leaves the entries with an empty
        /// number. An empty list makes First() throw.
        /// </summary>
        internal void InitializeNumPiece(List<Ecriture> list)
        {
            var first = list.First();

            if (string.IsNullOrWhiteSpace(first.NumeroPiece))
            {
                // Journals are read from the cached DicoJournal rather than from JournalManager on
                // each call; an unknown code returns null, and GetLastPiece then throws.
                Func<string, Journal> funcLectureJournal = code =>
                {
                    DicoJournal.TryGetValue(code, out Journal res);
                    return res;
                };
                var newNumPiece = GetLastPiece(first.CodeJournal, first.DateEcriture.GetStartOfMonth(), funcLectureJournal);

                foreach (var item in list)
                {
                    item.NumeroPiece = newNumPiece.LimitText(13);
                }
            }
        }

        /// <summary>
        /// Gives every entry in the list the same closure number, computed from the first entry's
        /// journal, year and month.
        /// </summary>
        internal void InitializeNumCloture(List<Ecriture> list)
        {
            var newNumCloture = 0;
            var first = list.First();
            newNumCloture = GetLastNumCloture(first.CodeJournal, first.DateEcriture.Year, first.DateEcriture.Month);
            list.ForEach(e => e.NumCloture = newNumCloture);


        }

        /// <summary>
        /// Returns one more than the highest EC_NoCloture stored for the journal in that calendar
        /// month. A highest value of 5 gives 6; no value (no row or a null MAX) sets 1, which is
        /// then incremented to 2.
        /// </summary>
        private int GetLastNumCloture(string codeJournal, int year, int month)
        {
            var newNumCloture = 0;
            var genericRepository = new GenericRepository(Context);
            
            var param = new List<SqlParameter>
                {
                    new SqlParameter("@JO_Num", codeJournal),
                    new SqlParameter("@Year", year),
                    new SqlParameter("@Month", month)
                };
            // YEAR and MONTH on JM_Date select the month, so every entry of that journal in the
            // month counts, whatever its day.
            var tableLastCloture = genericRepository.GetData($"SELECT MAX(EC_NoCloture) FROM {Context.SchemaPrefix}F_ECRITUREC WHERE JO_Num = @JO_Num AND YEAR(JM_Date) = @Year and Month(JM_Date) = @Month", param);

            if (tableLastCloture?.Rows?.Count > 0
                && tableLastCloture.Rows[0][0] != DBNull.Value)
            {
                newNumCloture = Convert.ToInt32(tableLastCloture.Rows[0][0]);
            }
            else
            {
                newNumCloture = 1;
            }

            return ++newNumCloture;
        }

        #endregion Méthodes publiques

        #region Méthodes privées

        /// <summary>
        /// Vérifier l'équilibre débit/crédit de la pièce comptable
        /// </summary>
        /// <param name="pieceComptableList">Informations de la pièce comptable</param>
        private void CheckEquilibre(List<List<Ecriture>> pieceComptableList)
        {
            // Balance is checked per voucher, not per batch. For example, a voucher with a 100
            // debit and credits of 60 and 40 passes, while one with 100 against 90 throws even if
            // another voucher offsets it. The error names the journal of the voucher's first
            // entry.
            foreach (var piece in pieceComptableList)
            {
                var totalDebit = piece.Where(o => o.Sens == SensEcriture.Debit).Sum(o => o.Montant);
                var totalCredit = piece.Where(o => o.Sens == SensEcriture.Credit).Sum(o => o.Montant);

                if (totalDebit != totalCredit)
                {
                    var firstItem = piece.First();
                    throw new ArgumentException("Le journal '" + firstItem.CodeJournal + "' sera déséquilibré !");
                }
            }
        }

        /// <summary>Contrôle l'utilisation des journaux</summary>
        private void CheckJournalEnCoursUtilisation(List<List<Ecriture>> pieceComptableList)
        {
            // Anonymous types compare by value, so Distinct yields one journal–month pair even
            // when many entries share it; the first pair reported as in use throws.
            foreach (var jmDate in pieceComptableList
                                    .SelectMany(o => o
                                                     .Select(p => new { CodeJournal = p.CodeJournal, Date = p.DateEcriture.GetStartOfMonth() }))
                                    .Distinct())
            {
                if (Manager.CommonManager.UtilitiesManager.IsJournalSaisieInUse(jmDate.CodeJournal, jmDate.Date))
                {
                    throw new Exception("Le journal '" + jmDate.CodeJournal + "' pour la période " + jmDate.Date.ToShortDateString() + " est en cours d'utilisation !");
                }
            }
        }

        /// <summary>Contrôle si des périodes sont clôturées</summary>
        private void CheckCloturePeriodes(List<List<Ecriture>> pieceComptableList)
        {
            // Pairs are grouped by journal so that the per-journal overload loads the F_JMOUV rows
            // once per journal and then checks all of that journal's months.
            foreach (var jmDate in pieceComptableList
                                            .SelectMany(o => o
                                                             .Select(p => new { CodeJournal = p.CodeJournal, Date = p.DateEcriture.GetStartOfMonth() }))
                                            .Distinct()
                                            .GroupBy(o => o.CodeJournal, o => o.Date, (key, g) => new { CodeJournal = key, DateList = g.ToList().Distinct().ToList() }))
            {
                CheckCloturePeriodes(jmDate.CodeJournal, jmDate.DateList);
            }
        }

        /// <summary>
        /// Seed row for inserts: numeric columns at zero, text columns empty, dates at
        /// MinDateValue, and the account, third-party and tax columns null until Map sets them.
        /// </summary>
        private F_ECRITUREC GetNewF_ECRITUREC()
        {
            return new F_ECRITUREC
            {
                JO_Num = string.Empty,
                EC_No = default(int),
                EC_NoLink = default(int),
                JM_Date = MinDateValue,
                EC_Jour = default(short),
                EC_Date = MinDateValue,
                EC_Piece = string.Empty,
                EC_RefPiece = string.Empty,
                EC_TresoPiece = string.Empty,
                CG_Num = default(string),
                CG_NumCont = default(string),
                CT_Num = default(string),
                EC_Intitule = string.Empty,
                N_Reglement = default(short),
                EC_Echeance = MinDateValue,
                EC_Parite = default(decimal),
                EC_Quantite = default(decimal),
                N_Devise = default(short),
                EC_Sens = default(short),
                EC_Montant = default(decimal),
                EC_Lettre = default(short),
                EC_Lettrage = string.Empty,
                EC_Point = default(short),
                EC_Pointage = string.Empty,
                EC_Impression = default(short),
                EC_Cloture = default(short),
                EC_CType = default(short),
                EC_Rappel = default(short),
                CT_NumCont = default(string),
                EC_LettreQ = default(short),
                EC_LettrageQ = string.Empty,
                EC_ANType = default(short),
                EC_RType = default(short),
                EC_Devise = default(decimal),
                EC_Remise = default(short),
                EC_ExportExpert = default(short),
                TA_Code = default(string),
                EC_Norme = default(short),
                TA_Provenance = default(short),
                EC_PenalType = default(short),
                EC_DatePenal = MinDateValue,
                EC_DateRelance = MinDateValue,
                EC_DateRappro = MinDateValue,
                EC_Reference = string.Empty,
                EC_StatusRegle = default(short),
                EC_MontantRegle = default(decimal),
                EC_DateRegle = MinDateValue,
                EC_RIB = default(int),
                EC_DateOp = MinDateValue,
                EC_NoCloture = default(int),
                EC_ExportRappro = default(short),
                EC_FactureGUID = default(Guid?),
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Validates the required fields of every entry in one voucher, then normalizes codes; all
        /// entries are validated before any is changed. Amount rules: without a currency (IdDevise
        /// 0), Montant must be non-zero and MontantDevise zero. With a currency, MontantDevise must
        /// be non-zero while Montant may be zero and is derived later.
        /// </summary>
        private void PreTraitementEcritures(List<Ecriture> ecriture)
        {
            foreach (var detailEcriture in ecriture)
            {
                if (detailEcriture.DateEcriture <= MinDateValue)
                {
                    throw new Exception("Le champ 'Ecriture.DateEcriture' est obligatoire !");
                }

                // Codes are trimmed before the emptiness test, so a blank code counts as missing.
                if (string.IsNullOrEmpty(detailEcriture.CodeJournal.TrimIgnoreNull()))
                {
                    throw new Exception("Le champ 'Ecriture.CodeJournal' est obligatoire !");
                }

                if (detailEcriture.Montant == default(decimal) && detailEcriture.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.Montant' est obligatoire !");
                }

                if (detailEcriture.MontantDevise == default(decimal) && detailEcriture.IdDevise != 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' est obligatoire si une devise est spécifiée !");
                }

                if (detailEcriture.MontantDevise != default(decimal) && detailEcriture.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' doit être égal à zéro si aucune devise n'est spécifiée !");
                }

                // An entry may leave CompteGeneral empty when it names a third party;
                // CheckOrInitialize then takes the account from that third party.
                if (string.IsNullOrEmpty(detailEcriture.CompteGeneral.TrimIgnoreNull())
                    && string.IsNullOrEmpty(detailEcriture.NumeroTiers.TrimIgnoreNull()))
                {
                    throw new Exception("Le champ 'Ecriture.CompteGeneral' est obligatoire !");
                }

                // Negative ids are clamped to 0 after the amount checks, so that 0 means "no
                // currency" or "no payment mode" to the later checks, which skip ids of 0.
                if (detailEcriture.IdDevise < 0)
                {
                    detailEcriture.IdDevise = 0;
                }
                if (detailEcriture.IdReglement < 0)
                {
                    detailEcriture.IdReglement = 0;
                }
            }

            foreach (var detailEcriture in ecriture)
            {
                // Upper-casing lets these codes match the dictionaries and lists used later, which
                // compare strings case-sensitively.
                detailEcriture.CodeJournal = detailEcriture.CodeJournal.ToUpperIgnoreNull();
                detailEcriture.CodeTaxe = detailEcriture.CodeTaxe.ToUpperIgnoreNull();
                detailEcriture.CompteGeneral = detailEcriture.CompteGeneral.ToUpperIgnoreNull();
                detailEcriture.CompteGeneralContrepartie = detailEcriture.CompteGeneralContrepartie.ToUpperIgnoreNull();
                detailEcriture.NumeroTiers = detailEcriture.NumeroTiers.ToUpperIgnoreNull();
                detailEcriture.NumeroTiersContrepartie = detailEcriture.NumeroTiersContrepartie.ToUpperIgnoreNull();
            }
        }

        /// <summary>
        /// Vérifier les infos d'une pièce comptable
        /// </summary>
        /// <param name="pieceComptableList">Info de la pièce comptable</param>
        /// <param name="tiersValidCollection">Tiers existant dans la base</param>
        private void CheckOrInitialize(List<List<Ecriture>> pieceComptableList, IEnumerable<Tiers> tiersValidCollection)
        {
            // Builds a map from third party to collective account; third parties without a
            // collective account are left out of it.
            if (tiersValidCollection == null)
            {
                throw new ArgumentNullException(nameof(tiersValidCollection));
            }

            var dicoTiersCompteGeneral = tiersValidCollection
                .Distinct().Where(o => o.CompteCollectif != null)
                .ToDictionary(o => o.NumeroTiers, o => o.CompteCollectif);
            foreach (var item in pieceComptableList)
            {
                 CheckOrInitialize(item, dicoTiersCompteGeneral);
            }
        }

        /// <summary>
        /// Fills and trims the entries of one voucher in place, using the third-party map to supply
        /// missing general accounts.
        /// </summary>
        private void CheckOrInitialize(List<Ecriture> pieceComptable, IReadOnlyDictionary<string, string> dicoTiersCompteGeneral)
        {
            foreach (var item in pieceComptable)
            {
                item.DateEcheance = Manager.CommonManager.DateManager.GetMinValueOfInvalid(item.DateEcheance);

                // An unset entry date (DateTime.MinValue, not MinDateValue) becomes now, and
                // GetStartOfDay then drops the time so only the day is kept.
                if (item.DateSaisie == DateTime.MinValue)
                {
                    item.DateSaisie = DateTime.Now;
                }
                item.DateSaisie = item.DateSaisie.GetStartOfDay();

                // Derives Montant when none was given. A non-positive Parite is replaced by the
                // currency's Cours, or by 1 when the currency is missing or its rate is zero;
                // Montant is then MontantDevise / Parite rounded to two decimals. For example,
                // MontantDevise 100 with a Cours of 1.1 gives Parite 1.1 and Montant 90.91.
                if (item.Montant == default(decimal))
                {
                    if (item.Parite <= 0)
                    {
                        var devise = DeviseCollection.FirstOrDefault(o => o.Id == item.IdDevise);
                        if (devise != null)
                        {
                            item.Parite = devise.Cours == default(decimal) ? 1 : devise.Cours;
                        }
                        else
                        {
                            item.Parite = 1;
                        }
                    }
                    // Math.Round with no mode rounds midpoints to even, so 0.125 becomes 0.12.
                    item.Montant = Math.Round(item.MontantDevise / item.Parite, 2);
                }

                // PreTraitementEcritures guarantees NumeroTiers is set whenever CompteGeneral is
                // empty, so the lookup key is present. A third party without a collective account
                // still leaves the account empty, which throws.
                if (string.IsNullOrEmpty(item.CompteGeneral))
                {
                    if (dicoTiersCompteGeneral.ContainsKey(item.NumeroTiers))
                    {
                        item.CompteGeneral = dicoTiersCompteGeneral[item.NumeroTiers];
                    }
                    if (string.IsNullOrEmpty(item.CompteGeneral))
                    {
                        throw new Exception("Le compte général de l'écriture est obligatoire !");
                    }
                }

                // Texts are cut to column widths through LimitText: 13 for voucher and account
                // numbers; 17 for invoice number, reference and third parties; 35 for the label;
                // and 5 for the tax code. Optional codes that come out empty become null.
                item.NumeroPiece = item.NumeroPiece.LimitText(13);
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

        /// <summary>Contrôles de l'exercice</summary>
        private void CheckExercice(DateTime date)
        {
            // Throws when the date lies in no cached fiscal period or in a closed one; the message
            // shows only the year.
            var exercice = GetExerciceByDate(date);
            if (exercice == null)
            {
                throw new Exception(string.Format("L'exercice '{0}' n'existe pas !", date.Year));
            }
            if (exercice.EstCloturee)
            {
                throw new Exception(string.Format("L'exercice '{0}' est clôturé !", date.Year));
            }
        }

        /// <summary>Contrôle si des périodes sont clôturées</summary>
        private void CheckCloturePeriodes(string journal, List<DateTime> list)
        {
            // Loads the F_JMOUV rows whose JO_Num matches the journal through a Like comparison.
            // It throws when a listed month has a row with JM_Cloture 2, which the message reports
            // as fully closed; months without a row, or with other closure values, pass.
            var fJmouvRepository = GetNewF_JMOUVRepository();

            var criteria = new CriteriaComparison("JO_Num", ComparisonOperator.Like, journal);
            var fJmouvCollection = fJmouvRepository.GetByCriteria(criteria);

            foreach (var month in list)
            {
                foreach (var fJmouv in fJmouvCollection)
                {
                    // Months are compared as exact DateTime values, so the list must hold month
                    // starts at midnight, which is what both callers pass.
                    if (month == fJmouv.JM_Date)
                    {
                        if (fJmouv.JM_Cloture == 2)
                        {
                            throw new Exception("La période '" + month.ToShortDateString() + "' du journal '" + journal + "' est complètement clôturée !");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up every non-empty code in DicoJournal and collects all unknown codes before
        /// throwing, so the message lists them all. On success it returns the matching journals in
        /// input order.
        /// </summary>
        private IEnumerable<Journal> GetJournauxThrowExceptionIfNotFound(IEnumerable<string> list)
        {
            var codeJournalList = list.Where(o => o != string.Empty && o != null).ToList();
            var notFound = new List<string>();
            var result = new List<Journal>();

            bool codeJournalNotFound = false;
            codeJournalList.ForEach(o =>
            {
                if (!DicoJournal.TryGetValue(o, out Journal journal))
                {
                    codeJournalNotFound = true;
                    notFound.Add(o);
                }
                else
                {
                    if (!codeJournalNotFound)
                    {
                        result.Add(journal);
                    }
                }
            });

            if (codeJournalNotFound)
            {
                throw new Exception(string.Format("Les journaux suivants n'existent pas : '{0}'", string.Join(",", notFound)));
            }

            return result;
        }

        /// <summary>
        /// Every non-empty code must equal a CodeTaxe in ListTaxes, compared case-sensitively; all
        /// unknown codes are listed together in the exception.
        /// </summary>
        private void CheckTaxes(List<string> list)
        {
            list = list.Where(o => o != string.Empty && o != null).ToList();

            var listTaxe = ListTaxes;

            var listNotExists = list.Where(o => !listTaxe.Where(c => c.CodeTaxe.Equals(o)).Any()).ToList();

            if (listNotExists.Count > 0)
            {
                throw new Exception(string.Format("Les codes taxes suivants n'existent pas : '{0}'", string.Join(",", listNotExists)));
            }
        }

        /// <summary>
        /// Ids of 0 or less mean no currency and are skipped; every other id must match a currency
        /// Id in DeviseCollection.
        /// </summary>
        private void CheckDevises(List<short> list)
        {
            list = list.Where(o => o > 0).ToList();

            var listDevise = DeviseCollection;

            var listNotExists = list.Where(o => !listDevise.Where(c => c.Id.Equals(o)).Any()).ToList();

            if (listNotExists.Count > 0)
            {
                throw new Exception(string.Format("Les devises suivantes n'existent pas : '{0}'", string.Join(",", listNotExists)));
            }
        }

        /// <summary>
        /// Payment modes are read from ModeReglementManager on every call rather than cached; ids
        /// of 0 or less are skipped.
        /// </summary>
        private void CheckReglements(List<short> list)
        {
            list = list.Where(o => o > 0).ToList();

            var listReglement = Manager.Maestria.ModeReglementManager.GetList();

            var listNotExists = list.Where(o => !listReglement.Where(c => c.Id.Equals(o)).Any()).ToList();

            if (listNotExists.Count > 0)
            {
                throw new Exception(string.Format("Les modes de règlement suivants n'existent pas : '{0}'", string.Join(",", listNotExists)));
            }
        }

        /// <summary>
        /// Static, and checks any set of account numbers against the dictionary it is given; it
        /// serves the main and counterpart account checks and the analytic account check. Blank
        /// numbers are ignored, and all unknown numbers are quoted and listed in one exception.
        /// </summary>
        private static IEnumerable<CompteGeneral> GetComptesGenerauxThrowExceptionIfNotFound(IEnumerable<string> numCompteGeneralCollection, IReadOnlyDictionary<string, CompteGeneral> compteGenerauxDBDico)
        {
            if (numCompteGeneralCollection == null)
            {
                throw new ArgumentNullException(nameof(numCompteGeneralCollection));
            }

            var accountReceivedList = numCompteGeneralCollection.Where(o => o != string.Empty && o != null).ToList();
            var notFound = new List<string>();
            var result = new List<CompteGeneral>();

            bool oneNotFound = false;
            accountReceivedList.ForEach(o =>
            {
                if (!compteGenerauxDBDico.TryGetValue(o, out var compteGeneral))
                {
                    oneNotFound = true;
                    notFound.Add($"'{o}'");
                }
                else
                {
                    if (!oneNotFound)
                    {
                        result.Add(compteGeneral);
                    }
                }
            });

            if (oneNotFound)
            {
                throw new Exception(string.Format("Les comptes généraux suivants n'existent pas : {0}", string.Join(",", notFound)));
            }

            return result;
        }

        /// <summary>
        /// Queries only the listed third parties through a CriteriaIn on NumeroTiers, then compares
        /// the upper-cased input numbers with the returned numbers using exact equality; any
        /// missing number throws. The returned tiers carry the collective accounts that
        /// CheckOrInitialize uses.
        /// </summary>
        private IEnumerable<Tiers> CheckTiers(List<string> list)
        {
            list = list.Where(o => o != string.Empty && o != null).ToList();

            var criteria = new CriteriaIn(nameof(Tiers.NumeroTiers), true, list);
            var listTiers = Manager.CommonManager.TiersManager.GetList(criteria);

            var listNotExists = list.Select(o => o.ToUpperIgnoreNull()).ToList().Where(o => !listTiers.Where(c => c.NumeroTiers.Equals(o)).Any()).ToList();

            if (listNotExists.Count > 0)
            {
                throw new Exception(string.Format("Les tiers suivants n'existent pas : '{0}'", string.Join(",", listNotExists)));
            }

            return listTiers;
        }

        /// <summary>
        /// Delegates to InfoLibreHelper.CheckOrInitializeInfosLibres, passing the cached free-field
        /// definitions for entries.
        /// </summary>
        private void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            GetNewInfoLibreHelper().CheckOrInitializeInfosLibres(infosLibres, ListInfoLibres);
        }

        /// <summary>
        /// Groups all entries by account. For an account flagged SaisirDateEcheance, every entry
        /// needs a due date after MinDateValue, and all failing accounts are listed in one
        /// exception. For other known accounts, each entry's due date is reset to MinDateValue and
        /// IdReglement to 0. Entries with a null account, or an account missing from the
        /// dictionary, are left untouched.
        /// </summary>
        private void CheckOrInitializeIdReglementDateEcheance(List<List<Ecriture>> pieceComptableList, IReadOnlyDictionary<string, CompteGeneral> dicoComptesGenerauxDB)
        {
            var errorNumeroComptesGeneraux = new List<string>();
            foreach (var group in pieceComptableList
                .SelectMany(o => o)
                .GroupBy(q => q.CompteGeneral, (key, g) => new { NumCompte = key, Ecritures = g.ToList() }))
            {
                if (group.NumCompte != null && dicoComptesGenerauxDB.TryGetValue(group.NumCompte, out var compte))
                {
                    if (compte.SaisirDateEcheance)
                    {
                        if (group.Ecritures.Any(o => o.DateEcheance <= MinDateValue))
                        {
                            errorNumeroComptesGeneraux.Add($"'{group.NumCompte}'");
                        }
                    }
                    else
                    {
                        group.Ecritures.ForEach(o =>
                        {
                            o.DateEcheance = MinDateValue;
                            o.IdReglement = 0;
                        });
                    }
                }
            }

            if (errorNumeroComptesGeneraux.Any())
            {
                throw new ArgumentException("La propriété 'DateEcheance' est requise sur les " + typeof(Ecriture).Name + " dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance ! [Numéro de comptes : " + string.Join(", ", errorNumeroComptesGeneraux) + "]");
            }
        }

        #region Ecritures analytiques

        /// <summary>
        /// Runs the plan and section checks before the journal, account and mandatory-plan checks;
        /// InsertAnalytiques calls it before writing anything.
        /// </summary>
        internal void CheckInfosAnalytique(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            CheckPlansSectionsAnalytiques(ecritureAnalytiqueList);
            CheckEcrituresCompteGeneralJournal(ecritureAnalytiqueList);
        }

        /// <summary>
        /// Maps an analytic line onto a new or supplied F_ECRITUREA. EA_Ligne comes from a database
        /// query on each call, so the line number depends on the rows already stored.
        /// </summary>
        internal F_ECRITUREA Map(EcritureAnalytique ecriture, Guid? guidCreateur,
            F_ECRITUREA fEcritureA = null)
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
        /// Id is taken from cbMarq and IdEcriture from EC_No; the creator fields get the same fixed
        /// values as in the entry Map.
        /// </summary>
        internal EcritureAnalytique Map(F_ECRITUREA objet)
        {
            var ecritureAnalytique = new EcritureAnalytique();

            ecritureAnalytique.Id = objet.cbMarq;

            ecritureAnalytique.IdEcriture = objet.EC_No;
            ecritureAnalytique.IdPlanAnalytique = objet.N_Analytique;
            ecritureAnalytique.Montant = objet.EA_Montant.GetValueOrDefault();
            ecritureAnalytique.Section = objet.CA_Num;

            ecritureAnalytique.Createur = objet.cbCreateur;
            ecritureAnalytique.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            ecritureAnalytique.DateCreation = MinDateValue;
            ecritureAnalytique.UtilisateurCreateur = null;

            return ecritureAnalytique;
        }

        /// <summary>
        /// Rejects entries that sit on a journal and an account both flagged EstAnalytique but lack
        /// a line for every mandatory plan. It returns early when no plan is mandatory. Otherwise
        /// it gathers, for each missing plan, the journals and accounts concerned, and throws one
        /// ApplicationException describing all of them.
        /// </summary>
        private void CheckPresenceVentilationAnalytiquePlanObligatoire(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            var planAnalytiqueObligatoireCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);
            if (!planAnalytiqueObligatoireCollection.Any())
            {
                return;
            }

            // Grouping by journal and account lets each pair be checked once against DicoJournal
            // and DicoCompteGeneral.
            var dicoEcrituresGroupByJournalCompte = ecritureCollection
                .GroupBy(o => new { o.CodeJournal, o.CompteGeneral })
                .ToDictionary(o => o.Key, g => g.ToList());

            var dicoJournauxCompteGenerauxSansVentilationAnalytique = new Dictionary<short, Dictionary<string, HashSet<string>>>();
            foreach (var kvp in dicoEcrituresGroupByJournalCompte)
            {
                if (DicoJournal.TryGetValue(kvp.Key.CodeJournal, out Journal journal) && journal.EstAnalytique
                    && DicoCompteGeneral.TryGetValue(kvp.Key.CompteGeneral, out CompteGeneral compteGeneral) && compteGeneral.EstAnalytique)
                {
                    foreach (var ecriture in kvp.Value)
                    {
                        // An entry without analytic lines covers no plan, so every mandatory plan
                        // counts as missing for it.
                        var idPlanVentilation = ecriture.EcrituresAnalytiques?.Select(o => o.IdPlanAnalytique) ?? new List<short>();

                        // For example, mandatory plans 1 and 2 with lines only on plan 1 leave
                        // plan 2, which is recorded under the entry's journal and account.
                        var idPlanObligatoiresSansVentilation = planAnalytiqueObligatoireCollection.Select(o => o.Id).Except(idPlanVentilation);

                        if (idPlanObligatoiresSansVentilation.Any())
                        {
                            foreach (var idPlan in idPlanObligatoiresSansVentilation)
                            {
                                Dictionary<string, HashSet<string>> dicoJournauxCompteGenerauxDuPlan;
                                if (!dicoJournauxCompteGenerauxSansVentilationAnalytique.TryGetValue(idPlan, out dicoJournauxCompteGenerauxDuPlan))
                                {
                                    dicoJournauxCompteGenerauxDuPlan = new Dictionary<string, HashSet<string>>();
                                    dicoJournauxCompteGenerauxSansVentilationAnalytique.Add(idPlan, dicoJournauxCompteGenerauxDuPlan);
                                }

                                HashSet<string> cptGeneralSansVentilationAnalytique;
                                if (!dicoJournauxCompteGenerauxDuPlan.TryGetValue(kvp.Key.CodeJournal, out cptGeneralSansVentilationAnalytique))
                                {
                                    cptGeneralSansVentilationAnalytique = new HashSet<string>();
                                    dicoJournauxCompteGenerauxDuPlan.Add(kvp.Key.CodeJournal, cptGeneralSansVentilationAnalytique);
                                }

                                cptGeneralSansVentilationAnalytique.Add(kvp.Key.CompteGeneral);
                            }
                        }
                    }
                }
            }

            if (dicoJournauxCompteGenerauxSansVentilationAnalytique.Any())
            {
                var exceptionMessage = new StringBuilder();

                foreach (var kvp in dicoJournauxCompteGenerauxSansVentilationAnalytique)
                {
                    var planAnalytiqueObligatoire = planAnalytiqueObligatoireCollection.FirstOrDefault(o => o.Id == kvp.Key);
                    // The label is "id - Intitule" when the plan is found, and the bare id
                    // otherwise.
                    var intituleIdPlan = planAnalytiqueObligatoire == null ? kvp.Key.ToString() : $"{planAnalytiqueObligatoire.Id} - {planAnalytiqueObligatoire.Intitule}";

                    var infoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire = GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(kvp.Value);

                    exceptionMessage.Append("La ventilation sur le plan analytique obligatoire '" + intituleIdPlan + "' est absente sur les écritures des journaux - comptes généraux suivants :" + infoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire);
                }

                throw new ApplicationException(exceptionMessage.ToString());
            }
        }

        /// <summary>
        /// Formats each journal with its accounts as [journal - (account, account)] and joins the
        /// groups with ", ".
        /// </summary>
        private static string GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(IReadOnlyDictionary<string, HashSet<string>> dicoJournauxCompteGenerauxSansVentilationAnalytique)
        {
            var stringList = new List<string>();

            if (dicoJournauxCompteGenerauxSansVentilationAnalytique == null)
            {
                throw new ArgumentNullException(nameof(dicoJournauxCompteGenerauxSansVentilationAnalytique));
            }

            foreach (var item in dicoJournauxCompteGenerauxSansVentilationAnalytique)
            {
                stringList.Add("[" + item.Key + " - (" + String.Join(", ", item.Value) + ")]");
            }

            return String.Join(", ", stringList);
        }

        /// <summary>
        /// Links each analytic line to its parent by copying the entry's Id into IdEcriture, so the
        /// entries' ids must already be set (ReloadEcritureId can fill them from cbMarq). It then
        /// inserts all lines of the entries that have any.
        /// </summary>
        internal void InsertEcrituresAnalytiquesOfEcritures(IEnumerable<Ecriture> ecrituresCollection, Guid? guidCreateurChecked)
        {
            try
            {
                // The mandatory-plan presence check runs on the entries before any of their lines
                // is inserted.
                CheckPresenceVentilationAnalytiquePlanObligatoire(ecrituresCollection);

                ecrituresCollection.ToList().ForEach(o =>
                {
                    if (o.EcrituresAnalytiques?.Any() == true)
                    {
                        o.EcrituresAnalytiques.ForEach(p =>
                        {
                            p.IdEcriture = o.Id;
                        });
                    }
                });

                InsertAnalytiques(ecrituresCollection
                    .Where(o => o.EcrituresAnalytiques?.Any() == true)
                    .SelectMany(o => o.EcrituresAnalytiques),
                    guidCreateurChecked);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validates the whole set first, then inserts every line inside a single
        /// ExecuteInTransaction call. An empty set still goes through the checks, which throw when
        /// any analytic plan is mandatory.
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
                ecritureAnalytiqueCollection.ToList().ForEach(o =>
                {
                    // Map and Insert alternate line by line, so each EA_Ligne query runs after the
                    // previous line has been inserted.
                    var fEcritureA = Map(o, guidCreateur);
                    repository.Insert(fEcritureA);
                });
            });
        }

        /// <summary>
        /// Seed row for analytic inserts, with zero amount and quantity and an empty section.
        /// </summary>
        private F_ECRITUREA GetNewF_ECRITUREA()
        {
            return new F_ECRITUREA
            {
                EC_No = default(int),
                N_Analytique = default(short),
                EA_Ligne = default(short),
                CA_Num = string.Empty,
                EA_Montant = default(decimal),
                EA_Quantite = default(decimal),
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Plan id 0 is left out of the plan existence check. Each line's plan–section pair must
        /// then exist in DicoCompteAnalytique, with sections compared ignoring case. Missing pairs
        /// are collected and reported together, while a section of type Total throws at once.
        /// </summary>
        private void CheckPlansSectionsAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            if (ecritureAnalytiqueList != null && ecritureAnalytiqueList.Count() != 0)
            {
                var analPlanIdList = ecritureAnalytiqueList.Select(o => o.IdPlanAnalytique).Where(o => o != 0).ToList();

                var listPlan = PlanAnalytiqueList;

                var idPlanNotExistCollection = analPlanIdList.Distinct().Where(o => !listPlan.Where(c => c.Id.Equals(o)).Any()).ToList();

                if (idPlanNotExistCollection.Count > 0)
                {
                    throw new Exception(string.Format("Les plans analytiques suivants n'existent pas : '{0}'", string.Join(",", idPlanNotExistCollection)));
                }

                var analSectionErrorList = new List<string>();

                foreach (var ecritureAnalytique in ecritureAnalytiqueList)
                {
                    var plan = listPlan.FirstOrDefault(o => o.Id == ecritureAnalytique.IdPlanAnalytique);

                    var compteAnalytique = DicoCompteAnalytique
                        .TryGetValue(new CompteAnalytiqueKey(ecritureAnalytique.IdPlanAnalytique, ecritureAnalytique.Section), out var c) ? c : null;

                    if (compteAnalytique == null)
                    {
                            analSectionErrorList.Add($"['{plan.Intitule}' - '{ecritureAnalytique.Section}']");
                    }
                    else if (compteAnalytique.TypeCompte == TypeCompte.Total)
                    {
                        throw new ArgumentException("Il n'est pas possible de ventiler sur la section analytique '" + compteAnalytique.Section + "' du plan '" + plan.Intitule + "' qui est de type total.");
                    }
                }

                if (analSectionErrorList.Count > 0)
                {
                    throw new Exception(string.Format("Les paires [plan analytique - section analytique] suivantes n'existent pas : {0}", string.Join(", ", analSectionErrorList)));
                }
            }
        }

        /// <summary>
        /// With no lines, only the mandatory-plan rule applies, and it throws if any plan is
        /// mandatory. Otherwise lines are grouped by parent entry and the parents are loaded from
        /// F_ECRITUREC, where unknown ids throw. Their journals and accounts must allow analytics,
        /// and each mandatory plan must add up to the entry amount.
        /// </summary>
        private void CheckEcrituresCompteGeneralJournal(IEnumerable<EcritureAnalytique> ecritureAnalytiquelist)
        {
            if (ecritureAnalytiquelist == null || !ecritureAnalytiquelist.Any())
            {
                ThrowExceptionIfPlanAnalytiqueObligatoireExists();

                return;
            }

            var ecritureAnalytiqueCollectionByIdEcritureGroupement = ecritureAnalytiquelist
                .GroupBy(o => o.IdEcriture, o => o, (idEcriture, analytiqueCollection) => new EcritureAnalytiqueGroupByIdEcriture(idEcriture, analytiqueCollection.ToList()));

            var ecritureLightCollection = GetEcritureLightCollectionThrowExceptionIfNotExists(ecritureAnalytiqueCollectionByIdEcritureGroupement.Select(o => o.IdEcriture));
            var codeJournalCollection = ecritureLightCollection.Select(o => o.CodeJournal);

            CheckJournauxAutorisantAnalytique(codeJournalCollection);

            var compteGenerauxCollection = ecritureLightCollection.Select(o => o.CompteGeneral);

            CheckComptesGenerauxAutorisantAnalytique(compteGenerauxCollection);

            CheckVentilationAnalytiqueObligatoire(ecritureAnalytiqueCollectionByIdEcritureGroupement, ecritureLightCollection);
        }

        /// <summary>
        /// For each entry id, combines the new lines with the lines EcritureManager.GetAnalytiques
        /// returns for that id, then checks the mandatory-plan totals against the entry's Montant.
        /// AddRange changes the group's own list, so the combined lines remain in that group object
        /// afterwards.
        /// </summary>
        private void CheckVentilationAnalytiqueObligatoire(IEnumerable<EcritureAnalytiqueGroupByIdEcriture> ecritureAnalytiqueCollectionByIdEcritureGroupement,
            IEnumerable<EcritureLight> ecritureLightCollection)
        {
            if (ecritureAnalytiqueCollectionByIdEcritureGroupement == null)
            {
                throw new ArgumentNullException(nameof(ecritureAnalytiqueCollectionByIdEcritureGroupement));
            }

            if (ecritureLightCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureLightCollection));
            }

            var analytiquesCollectionByIdEcriture = ecritureAnalytiqueCollectionByIdEcritureGroupement.ToDictionary(o => o.IdEcriture, o => o.EcritureAnalytiqueList ?? new List<EcritureAnalytique>());

            var ecritureManager = Manager.Maestria.EcritureManager;

            foreach (var kvp in ecritureManager.GetAnalytiques(analytiquesCollectionByIdEcriture.Keys))
            {
                List<EcritureAnalytique> ecritureAnalytiqueCollection = null;

                if (analytiquesCollectionByIdEcriture.TryGetValue(kvp.Key, out ecritureAnalytiqueCollection))
                {
                    if (ecritureAnalytiqueCollection == null)
                    {
                        ecritureAnalytiqueCollection = new List<EcritureAnalytique>();
                    }

                    if (kvp.Value != null)
                    {
                        ecritureAnalytiqueCollection.AddRange(kvp.Value);
                    }
                }

                var ecriture = ecritureLightCollection.FirstOrDefault(o => o.Id == kvp.Key);
                // The entry is found among the light entries by id, and its Montant is the total
                // that each mandatory plan must reach.
                CheckPlansAnalytiquesObligatoires(ecritureAnalytiqueCollection, ecriture.Montant);
            }
        }

        /// <summary>
        /// A mandatory plan with no line sums to 0 and fails unless the entry amount is 0. For
        /// example, an amount of 1000 with lines of 600 and 400 on a mandatory plan passes, while
        /// 600 alone reports 600 ventilated against 1000.
        /// </summary>
        private void CheckPlansAnalytiquesObligatoires(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, decimal montantEcriture)
        {
            foreach (var planAnalytiqueObligatoire in PlanAnalytiqueList.Where(o => o.EstObligatoire))
            {
                var montantVentilationSurPlan = ecritureAnalytiqueCollection.Where(o => o.IdPlanAnalytique == planAnalytiqueObligatoire.Id).Sum(o => o.Montant);

                if (montantVentilationSurPlan != montantEcriture)
                {
                    throw new ArgumentException($"La ventilation sur le plan {planAnalytiqueObligatoire.Intitule} est incomplète ! [montant ventilé = {montantVentilationSurPlan}, montant écriture = {montantEcriture}].");
                }
            }
        }

        /// <summary>
        /// Lists every mandatory plan in the message as id:'Intitule'.
        /// </summary>
        private void ThrowExceptionIfPlanAnalytiqueObligatoireExists()
        {
            var planAnalytiqueObligatoireCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);

            if (planAnalytiqueObligatoireCollection.Count() > 0)
            {
                var listeStringPlans = $"[{string.Join("; ", planAnalytiqueObligatoireCollection.Select(o => string.Format("{0}:'{1}'", o.Id, o.Intitule)))}]";
                throw new ArgumentException("Vous devez procéder à la ventilation analytique sur les plans obligatoires " + listeStringPlans);
            }
        }

        /// <summary>
        /// Returns one more than the highest EA_Ligne stored for the entry and plan, and 1 when
        /// none exists, because ISNULL turns the empty MAX into 0.
        /// </summary>
        private short GetEA_Ligne(EcritureAnalytique ecriture)
        {
            return (short)((short)GetNewGenericRepository().ExecuteScalar($"SELECT ISNULL(MAX(EA_Ligne),0) FROM {Context.SchemaPrefix}F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @NANALYTIQUE",
                new List<SqlParameter>
                {
                    new SqlParameter("@ECNO", ecriture.IdEcriture),
                    new SqlParameter("@NANALYTIQUE", ecriture.IdPlanAnalytique)
                }) + 1);
        }

        /// <summary>
        /// Unknown journals throw inside GetJournauxThrowExceptionIfNotFound; known journals not
        /// flagged EstAnalytique are listed in a second exception.
        /// </summary>
        private void CheckJournauxAutorisantAnalytique(IEnumerable<string> codeJournalCollection)
        {
            if (codeJournalCollection == null)
            {
                throw new ArgumentNullException(nameof(codeJournalCollection));
            }

            var codeJournauxNotExists = GetJournauxThrowExceptionIfNotFound(codeJournalCollection)
                .Where(o => !o.EstAnalytique)
                .Select(o => "'" + o.CodeJournal + "'");
            if (codeJournauxNotExists.Any())
            {
                throw new Exception("Les journaux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", codeJournauxNotExists) + "]");
            }
        }

        /// <summary>
        /// Unknown accounts throw inside the shared lookup, with blank numbers skipped; known
        /// accounts not flagged EstAnalytique are listed in a second exception.
        /// </summary>
        private void CheckComptesGenerauxAutorisantAnalytique(IEnumerable<string> numCompteGeneralCollection)
        {
            var numCompteGenerauxNotExists = GetComptesGenerauxThrowExceptionIfNotFound(numCompteGeneralCollection, DicoCompteGeneral)
                .Where(o => !o.EstAnalytique)
                .Select(o => "'" + o.NumeroCompte + "'");
            if (numCompteGenerauxNotExists.Any())
            {
                throw new Exception("Les comptes généraux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", numCompteGenerauxNotExists) + "]");
            }
        }

        /// <summary>
        /// Minimal view of an entry row (id, journal, account and amount), which is all the
        /// analytic checks need.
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

        /// <summary>
        /// Reads id, account, journal and amount for the given entry ids in one query; null columns
        /// become defaults. Every requested id must come back, or an ArgumentException lists the
        /// missing ones. When the IN clause is blank, no WHERE is added and the query reads the
        /// whole table.
        /// </summary>
        internal IEnumerable<EcritureLight> GetEcritureLightCollectionThrowExceptionIfNotExists(IEnumerable<int> ecritureIdCollection)
        {
            if (ecritureIdCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureIdCollection));
            }

            string strFilter = string.Empty;
            var sqlClauseIN = GetInSqlClause("EC_No", ecritureIdCollection);
            if (!string.IsNullOrWhiteSpace(sqlClauseIN))
            {
                strFilter = $"WHERE ({sqlClauseIN})";
            }

            var idName = "EC_No";
            var compteGeneralName = "CG_Num";
            var codeJournalName = "JO_Num";
            var montantName = "EC_Montant";

            string sql = $@"SELECT {idName}, {compteGeneralName}, {codeJournalName},{montantName} FROM {Context.SchemaPrefix}F_ECRITUREC {strFilter}";

            var dataTable = GetNewGenericRepository().GetData(sql);

            var result = new List<EcritureLight>();
            if (dataTable?.Rows != null)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    var ec_No = default(int);
                    var cg_Num = default(string);
                    var jo_Num = default(string);
                    var ec_Montant = default(decimal);

                    object oValue = null;
                    oValue = row[idName];
                    if (oValue != DBNull.Value)
                    {
                        ec_No = Convert.ToInt32(oValue);
                    }

                    oValue = row[compteGeneralName];
                    if (oValue != DBNull.Value)
                    {
                        cg_Num = oValue.ToString();
                    }

                    oValue = row[codeJournalName];
                    if (oValue != DBNull.Value)
                    {
                        jo_Num = oValue.ToString();
                    }

                    oValue = row[montantName];
                    if (oValue != DBNull.Value)
                    {
                        ec_Montant = Convert.ToDecimal(oValue);
                    }

                    // The constructor takes the journal before the account, the reverse of the
                    // order in which the columns are read above.
                    var ecritureLight = new EcritureLight(ec_No, jo_Num, cg_Num, ec_Montant);
                    result.Add(ecritureLight);
                }

                var foundedIdEcritureList = ecritureIdCollection.Except(result.Select(o => o.Id));
                if (foundedIdEcritureList.Any())
                {
                    throw new ArgumentException("Les écritures avec les Id suivants n'existent pas dans la base de données. [" + string.Join(", ", foundedIdEcritureList) + "]");
                }
            }

            return result;
        }

        /// <summary>
        /// Builds an OR of IN lists from the values' string forms, with one term for each group
        /// that Chunck yields for the maximum size. For example, groups {1, 2} and {3} give "EC_No
        /// IN (1, 2) OR EC_No IN (3)". The values are written into the SQL text as their ToString
        /// form.
        /// </summary>
        private static string GetInSqlClause<T>(string fieldName, IEnumerable<T> idCollection, int subCollectionMaxSize = 500)
        {
            if (string.IsNullOrWhiteSpace(fieldName))
            {
                throw new ArgumentNullException(nameof(fieldName));
            }

            if (idCollection == null)
            {
                throw new ArgumentNullException(nameof(idCollection));
            }

            if (subCollectionMaxSize <= 0)
            {
                throw new ArgumentException("Le paramètre doit avoir une valeur positive et différente de 0", nameof(subCollectionMaxSize));
            }
            List<string> res = new List<string>();
            var splitResult = idCollection.Chunck(subCollectionMaxSize).ToList();

            splitResult.ForEach(subItems =>
            {
                res.Add($"{fieldName} IN ({string.Join(", ", subItems)})");
            });

            return string.Join(" OR ", res) ?? "";
        }

        #endregion Ecritures analytiques

        #region CB_LocalLibelle

        /// <summary>
        /// Récupère la derniere piece pour le journal et la date donnés
        /// </summary>
        /// <param name="codeJournal">Code du journal</param>
        /// <param name="date">Date</param>
        /// <param name="funcLectureJournal">Fonction de lecture du journal en cours</param>
        /// <returns></returns>
        internal string GetLastPiece(string codeJournal, DateTime date, Func<string, Journal> funcLectureJournal)
        {
            // Returns the next voucher number for a journal and date. A null reader falls back to
            // JournalManager, and an unknown journal throws.
            if (string.IsNullOrEmpty(codeJournal))
            {
                throw new ArgumentException(string.Format(
                        "Le paramètre '{0}' est requis !",
                        nameof(codeJournal)));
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

            // Manual numbering returns empty. Continuous-per-journal and continuous-per-file
            // numbering count within the fiscal period, and monthly numbering counts within the
            // journal's month. Any other type also returns empty.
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
            }
            return string.Empty;
        }

        /// <summary>
        /// Récupère la derniere piece mensuelle pour le journal et la date donnés
        /// </summary>
        /// <param name="codeJournal">Code du journal</param>
        /// <param name="date">Date</param>
        /// <returns></returns>
        private string GetLastPieceMensuelle(string codeJournal, DateTime date)
        {
            // Takes the highest existing number in the journal for the month, then IncreasePiece
            // advances it.
            var startOfMonth = date.GetStartOfMonth();

            var repository = GetNewGenericRepository();

            // RIGHT(SPACE(13)+EC_PIECE,13) left-pads numbers to 13 characters, so MAX favours
            // longer numbers: "10" gets eleven leading spaces and "9" twelve, and "10" wins
            // because a digit sorts above a space.
            var query = $@"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM 
			                {Context.SchemaPrefix}F_ECRITUREC
		                WHERE 		
			                JO_Num=@JONUM 
			                AND 
			                JM_Date=@JMDATE
	                ) AS A";

            var res = repository.ExecuteScalar(query, new List<SqlParameter>
            {
                new SqlParameter("@JONUM", codeJournal),
                new SqlParameter("@JMDATE", startOfMonth)
            });

            // MAX over no rows comes back as DBNull, whose ToString is empty, so IncreasePiece
            // then starts from an empty string; the padding spaces are trimmed first.
            return ((res == null) ? string.Empty : res.ToString().Trim()).IncreasePiece();
        }

        /// <summary>
        /// Récupère la derniere piece continue pour le fichier avec une date donnée
        /// </summary>
        /// <param name="date">Date</param>
        /// <returns></returns>
        private string GetLastPieceContinueFichier(DateTime date)
        {
            // File-wide numbering ignores the journal: the maximum runs over every entry whose
            // month falls in the fiscal period containing the date, and that period must exist.
            var periode = GetExerciceByDate(date);
            if (periode == null)
            {
                throw new Exception(string.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
            }

            var repository = GetNewGenericRepository();

            var query = $@"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM
			                {Context.SchemaPrefix}F_ECRITUREC
		                WHERE
			                JM_DATE BETWEEN @DATEDEB AND @DATEFIN
	                ) AS A";

            var res = repository.ExecuteScalar(query, new List<SqlParameter>
            {
                new SqlParameter("@DATEDEB", periode.Debut),
                new SqlParameter("@DATEFIN", periode.Fin)
            });

            return ((res == null) ? string.Empty : res.ToString().Trim()).IncreasePiece();
        }

        /// <summary>
        /// Récupère la derniere piece continue pour le journal et la date donnés
        /// </summary>
        /// <param name="codeJournal">Code du journal</param>
        /// <param name="date">Date</param>
        /// <returns></returns>
        private string GetLastPieceContinueJournal(string codeJournal, DateTime date)
        {
            // Per-journal continuous numbering: the maximum runs over the journal's entries whose
            // month falls in the fiscal period containing the date, and that period must exist.
            var periode = GetExerciceByDate(date);
            if (periode == null)
            {
                throw new Exception(string.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
            }

            var repository = GetNewGenericRepository();

            var query = $@"
                SELECT 
	                MAX(A.PIECE)
                FROM 
	                (
		                SELECT 
			                RIGHT(SPACE(13)+EC_PIECE,13) AS PIECE
		                FROM
			                {Context.SchemaPrefix}F_ECRITUREC
		                WHERE
			                JO_Num = @JONUM
			                AND
			                JM_DATE BETWEEN @DATEDEB AND @DATEFIN
	                ) AS A";

            var res = repository.ExecuteScalar(query, new List<SqlParameter>
            {
                new SqlParameter("@JONUM", codeJournal),
                new SqlParameter("@DATEDEB", periode.Debut),
                new SqlParameter("@DATEFIN", periode.Fin)
            });

            return ((res == null) ? string.Empty : res.ToString().Trim()).IncreasePiece();
        }

        /// <summary>
        /// Reads EC_No for each cbMarq key and writes it into the matching entry's Id; a key
        /// without a row throws.
        /// </summary>
        internal void ReloadEcritureId(IReadOnlyDictionary<int, Ecriture> dicoEcritureByCbMarq)
        {
            try
            {
                if (dicoEcritureByCbMarq == null) throw new ArgumentNullException(nameof(dicoEcritureByCbMarq));

                var dicoEcNoByCbMarq = GetEcNoByCbMarqThrowExceptionIfMissing(dicoEcritureByCbMarq.Keys);
                foreach (var kvp in dicoEcritureByCbMarq)
                {
                    if (dicoEcNoByCbMarq.TryGetValue(kvp.Key, out var ecNo))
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
        /// Queries F_ECRITUREC for the distinct cbMarq values through chunked IN clauses and maps
        /// cbMarq to EC_No. Dictionary.Add throws on a repeated cbMarq, and any requested cbMarq
        /// that is not returned throws ApplicationException.
        /// </summary>
        private IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> cbMarqCollection)
        {
            if (cbMarqCollection == null)
            {
                throw new ArgumentNullException(nameof(cbMarqCollection));
            }

            try
            {
                var dico = new Dictionary<int, int>();
                var cbMarqFiltre = cbMarqCollection.Distinct();
                var repository = GetNewGenericRepository();

                string strFilter = string.Empty;
                var sqlClauseIN = GetInSqlClause("cbMarq", cbMarqFiltre);
                if (!string.IsNullOrWhiteSpace(sqlClauseIN))
                {
                    strFilter = $"WHERE ({sqlClauseIN})";
                }

                var ecNoName = "EC_No";
                var cbMarqName = "cbMarq";

                string sql = $@"SELECT {ecNoName}, {cbMarqName} FROM {Context.SchemaPrefix}F_ECRITUREC {strFilter}";

                var dataTable = repository.GetData(sql);
                if (dataTable?.Rows?.Count > 0)
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        var ecNo = default(int);
                        var cbMarq = default(int);

                        object oValue = null;
                        oValue = row[ecNoName];
                        if (oValue != DBNull.Value)
                        {
                            ecNo = Convert.ToInt32(oValue);
                        }

                        oValue = row[cbMarqName];
                        if (oValue != DBNull.Value)
                        {
                            cbMarq = Convert.ToInt32(oValue);
                        }

                        dico.Add(cbMarq, ecNo);
                    }
                }

                if (cbMarqFiltre.Except(dico.Keys).Any())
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
        /// Returns the first cached period whose Debut and Fin bounds, both inclusive, contain the
        /// date, or null when none does.
        /// </summary>
        private Periode GetExerciceByDate(DateTime date)
        {
            return PeriodeCollection.FirstOrDefault(o => o.Debut <= date && date <= o.Fin);
        }

        #endregion CB_LocalLibelle

        #endregion Méthodes privées

        /// <summary>
        /// These factories create a new helper or repository over the shared Context on every call;
        /// none of them is cached.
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

        /// <summary>
        /// Default journal reader used by GetLastPiece when no reader is supplied.
        /// </summary>
        private Journal GetSingleJournalFromJournalManager(string codeJournal)
        {
            return Manager.Maestria.JournalManager.GetJournal(codeJournal);
        }

        /// <summary>
        /// Empties and drops every cache so the next property read reloads from the managers; the
        /// enumerable caches are only set to null.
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

        /// <summary>
        /// Holds the analytic lines of one parent entry; CheckVentilationAnalytiqueObligatoire
        /// appends further lines to this same list.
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
        /// Structure qui joue le double rôle de définir une instance par son "hashCode" et par la logique "equals".
        /// </summary>
        private class JMouvKey
        {
            /// <summary>
            /// The date is reduced to its month start, so any two dates in the same month give the
            /// same key.
            /// </summary>
            public JMouvKey(string codeJournal, DateTime jmDate)
            {
                CodeJournal = codeJournal;
                JmDate = jmDate.GetStartOfMonth();
            }

            internal string CodeJournal { get; private set; }
            internal DateTime JmDate { get; private set; }

            /// <summary>
            /// Two keys are equal when their month starts match and their journal codes match
            /// ignoring case under the invariant culture.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as JMouvKey;
                if (other == null)
                {
                    return false;
                }

                if (other.JmDate != this.JmDate)
                {
                    return false;
                }

                if (!String.Equals(this.CodeJournal, other.CodeJournal, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }

                return true;
            }

            public override int GetHashCode()
            {
                return (101 * JmDate.GetHashCode()) + (113 * (CodeJournal?.GetHashCode() ?? 0));
            }
        }

        private class CompteAnalytiqueKey
        {
            /// <summary>
            /// Key for DicoCompteAnalytique, made of a plan id and a section number.
            /// </summary>
            public CompteAnalytiqueKey(short idPlan, string numCompteAnalytique)
            {
                IdPlanAnalytique = idPlan;
                NumCompteAnalytique = numCompteAnalytique;
            }

            internal short IdPlanAnalytique { get; private set; }
            internal string NumCompteAnalytique { get; private set; }

            /// <summary>
            /// Plan ids must be equal, and sections must match ignoring case under the invariant
            /// culture.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as CompteAnalytiqueKey;
                if (other == null)
                {
                    return false;
                }

                if (other.IdPlanAnalytique != this.IdPlanAnalytique)
                {
                    return false;
                }

                if (!String.Equals(this.NumCompteAnalytique, other.NumCompteAnalytique, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Hashes the section with the same case-insensitive comparer that Equals uses, so
            /// sections that differ only in case share a hash and resolve to the same dictionary
            /// entry.
            /// </summary>
            public override int GetHashCode()
            {
                return (101 * IdPlanAnalytique) + (113 * (NumCompteAnalytique == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(NumCompteAnalytique)));
            }
        }
    }
}
