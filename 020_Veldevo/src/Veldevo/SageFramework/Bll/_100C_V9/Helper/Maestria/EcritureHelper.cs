/*
 * Validates batches of accounting entries (Ecriture) grouped into pieces, converts them to and
 * from F_ECRITUREC and F_ECRITUREA rows, and computes piece numbers, lettering letters, closure
 * numbers and journal-month records. Reference data is loaded through the Manager on first access
 * and kept in private fields: taxes, general accounts, journals, free-field definitions,
 * currencies, analytic plans and sections, and fiscal years. All checks made by one instance
 * therefore share one snapshot until CompleteCleanProcess drops it. CheckInfoPieceComptableList is
 * the main entry point: it normalizes and mutates the entries in place, checks each piece,
 * resolves every referenced code, then checks closures, amounts, balance and tiers requirements in
 * a fixed order. Analytic lines are checked and inserted in one transaction by InsertAnalytiques.
 * SQL text carries the Context schema prefix and runs through a GenericRepository.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V9.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V9.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using F_ECRITUREC = Veldevo.SageFramework.Dal._100C_V9.Dto.F_ECRITUREC;
using F_ECRITURECRepository = Veldevo.SageFramework.Dal._100C_V9.Repository.F_ECRITURECRepository;

namespace Veldevo.SageFramework.Bll._100C_V9.Helper.Maestria
{
    /// <summary>
    /// Manager, Context and ExecuteInTransaction are not declared here and come from the base
    /// class. Each cached field lives as long as the instance, so data changed in the database
    /// after the first read is not seen until CompleteCleanProcess resets the caches.
    /// </summary>
    internal class EcritureHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Backing fields for the lazy properties below. Null means "not loaded yet": the first
        /// read of the matching property queries its manager and stores the result.
        /// CompleteCleanProcess sets them back to null, so the next read queries again.
        /// </summary>
        private IList<Taxe> _listTaxes;
        private Dictionary<string, CompteGeneral> _dicoCompteGeneral;
        private Dictionary<string, Journal> _dicoJournal;
        private IList<InfoLibre> _listInfoLibres;
        private IEnumerable<Devise> _deviseCollection;
        private IEnumerable<PlanAnalytique> _planAnalytiqueCollection;
        private Dictionary<CompteAnalytiqueKey, CompteAnalytique> _dicoCompteAnalytique;
        /// <summary>
        /// Set once in the constructor to a one-item list holding TypeApplicationSage.Comptabilite.
        /// GetNomUtilisateurByCbCreationUser passes it to the user cache when it resolves creator
        /// names.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private IEnumerable<Periode> _periodeCollection;
        /// <summary>
        /// Created on the first read of UserCacheHelper and then reused.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;
        /// <summary>
        /// SqlDateTime.MinValue converted to DateTime is the smallest date a SQL Server datetime
        /// column accepts. It serves both as the default written into new rows and as the "no date"
        /// sentinel in checks such as DateEcriture &lt;= MinDateValue.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Holds the same value as MinDateValue. Map uses it only when cbModification is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        public EcritureHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>
            {
                TypeApplicationSage.Comptabilite
            };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get
            {
                return _typeApplicationSageCollection;
            }
        }
        /// <summary>
        /// The ?? assignment loads the tax list on the first call only. Later calls return the same
        /// list instance until CompleteCleanProcess clears it.
        /// </summary>
        internal IList<Taxe> ListTaxes => _listTaxes ?? (_listTaxes = Manager.Maestria.TaxeManager.GetList());

        /// <summary>
        /// Builds a new list from the dictionary values on every call, so callers can change the
        /// list without touching the cache.
        /// </summary>
        internal IList<CompteGeneral> ListComptesGeneraux => DicoCompteGeneral.Values.ToList();

        /// <summary>
        /// Keyed by NumeroCompte with the default ordinal comparer, so lookups are case-sensitive.
        /// This is why PreTraitementEcritures uppercases account codes before any check.
        /// ToDictionary throws if the manager returns two accounts with the same number.
        /// </summary>
        internal IReadOnlyDictionary<string, CompteGeneral> DicoCompteGeneral => _dicoCompteGeneral ?? (_dicoCompteGeneral = Manager.Maestria.CompteGeneralManager.GetList().ToDictionary(o => o.NumeroCompte, o => o));

        /// <summary>
        /// Journals keyed by CodeJournal with the same exact-match rule as DicoCompteGeneral.
        /// </summary>
        internal IReadOnlyDictionary<string, Journal> DicoJournal => _dicoJournal ?? (_dicoJournal = Manager.Maestria.JournalManager.GetList().ToDictionary(o => o.CodeJournal, o => o));

        private IList<InfoLibre> ListInfoLibres => _listInfoLibres ?? (_listInfoLibres = Manager.InfoLibreManager.GetInfosLibresEcriture());

        private IEnumerable<PlanAnalytique> PlanAnalytiqueList => _planAnalytiqueCollection ?? (_planAnalytiqueCollection = Manager.Maestria.PlanAnalytiqueManager.GetList());

        /// <summary>
        /// The key type compares sections without regard to case, so a section typed in lowercase
        /// still finds its analytic account when the plan id matches.
        /// </summary>
        private IReadOnlyDictionary<CompteAnalytiqueKey, CompteAnalytique> DicoCompteAnalytique => _dicoCompteAnalytique ?? (_dicoCompteAnalytique = Manager.Maestria.CompteAnalytiqueManager.GetList().ToDictionary(o => new CompteAnalytiqueKey(o.IdPlanAnalytique, o.Section), o => o));

        /// <summary>
        /// These fiscal years back GetExerciceByDate, and through it CheckExercice and the
        /// piece-numbering queries.
        /// </summary>
        private IEnumerable<Periode> PeriodeCollection => _periodeCollection ?? (_periodeCollection = Manager.CommonManager.DossierManager.GetExercices());

        private IEnumerable<Devise> DeviseCollection => _deviseCollection ?? (_deviseCollection = Manager.CommonManager.DeviseManager.GetList());

        /// <summary>
        /// Built on the first read through GetNewUserCacheHelper and kept for the rest of the
        /// instance's life.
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

        #region Traitements Ecriture

        /// <summary>
        /// Runs in a fixed order, and later steps depend on earlier ones. First each piece is
        /// normalized by PreTraitementEcritures and checked for one journal, one month and one
        /// piece number. Then codes are resolved. After that, closures are checked,
        /// CheckOrInitialize fills in missing values, and the balance and tiers checks run last.
        /// Entries are changed in place: they are uppercased, due dates and payment modes may be
        /// reset, Montant may be derived, and text is truncated. The caller gets the normalized
        /// entries back in the same lists.
        /// </summary>
        internal void CheckInfoPieceComptableList(List<List<Ecriture>> pieceComptableList)
        {
            foreach (var piece in pieceComptableList)
            {
                // Must run before the comparisons below. It rejects missing fields and uppercases
                // codes, so the case-sensitive dictionary lookups and the equality checks work on
                // the same spelling.
                PreTraitementEcritures(piece);

                // An empty piece makes First throw InvalidOperationException, because
                // PreTraitementEcritures loops over nothing and raises no error of its own.
                var first = piece.First();

                //Contrôle code journal pour chaque pièce
                if (piece.Any(o => o.CodeJournal != first.CodeJournal))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même code journal !");
                }

                //Contrôle Mois pour chaque pièce
                var jmDate = piece.First().DateEcriture.GetStartOfMonth();
                // Compares the month key of every entry with the first entry's, so a piece cannot
                // cross a month boundary. Entries on the 3rd and the 28th of one month pass, but
                // the last day of one month and the first of the next fail.
                if (piece.Any(o => o.DateEcriture.GetStartOfMonth() != jmDate))
                {
                    throw new ArgumentException("Toutes les écriture d'une pièce comptable doivent avoir le même mois !");
                }

                //Contrôle numero de pièce pour chaque pièce
                if (piece.Any(o => o.NumeroPiece != first.NumeroPiece))
                {
                    // Piece numbers are compared as exact strings, so a null number and an empty
                    // one count as different. Blank numbers are only filled later, by
                    // InitializeNumPiece.
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même numéro de pièce !");
                }
            }

            #region Récupération des données

            // One snapshot of the account dictionary is shared by both account checks and by
            // CheckOrInitializeIdReglementDateEcheance.
            var comptesGenerauxDB = DicoCompteGeneral;

            // Comptes généraux
            var numCompteGeneralCollection =
                pieceComptableList
                .SelectMany(o => o.Select(p => p.CompteGeneral))
                .Distinct()
                .ToList();
            // Null and empty account numbers are skipped here. This lets entries that give only a
            // tiers pass, because CheckOrInitialize later takes the account from that tiers'
            // collective account.
            GetComptesGenerauxThrowExceptionIfNotFound(numCompteGeneralCollection, comptesGenerauxDB);
            var numCompteGeneralContrepartieCollection =
                pieceComptableList
                .SelectMany(o => o.Select(p => p.CompteGeneralContrepartie))
                .Distinct()
                .ToList();
            // Counterpart accounts are resolved against the same dictionary. Unknown numbers are
            // collected and reported together in one exception.
            GetComptesGenerauxThrowExceptionIfNotFound(numCompteGeneralContrepartieCollection, comptesGenerauxDB);

            // Tiers
            var numCompteTiersCollection =
                    pieceComptableList
                    .SelectMany(o => o.Select(p => p.NumeroTiers))
                    .Distinct()
                    .ToList();
            var numCompteTiersContrepartieCollection =
                pieceComptableList
                .SelectMany(o => o.Select(p => p.NumeroTiersContrepartie))
                .Distinct()
                .ToList();
            // Main and counterpart tiers are merged and deduplicated, so CheckTiers runs a single
            // query. The returned tiers later supply default collective accounts.
            numCompteTiersCollection.AddRange(numCompteTiersContrepartieCollection);
            numCompteTiersCollection = numCompteTiersCollection.Distinct().ToList();
            var validTiersCollection = CheckTiers(numCompteTiersCollection);

            // Taxes
            var codeTaxeList = pieceComptableList
                               .SelectMany(o => o.Select(p => p.CodeTaxe))
                               .Distinct()
                               .ToList();
            // Null and empty tax codes are dropped inside CheckTaxes. The remaining codes must
            // match ListTaxes exactly; they are already uppercase at this point.
            CheckTaxes(codeTaxeList);

            // Devise
            var idDeviseList = pieceComptableList
                               .SelectMany(o => o.Select(p => p.IdDevise))
                               .Distinct()
                               .ToList();
            // Currency id 0 means "no currency" and is ignored inside CheckDevises. Negative ids
            // were already clamped to 0 by PreTraitementEcritures.
            CheckDevises(idDeviseList);

            //Mode de règlement ou date d'échéance
            CheckOrInitializeIdReglementDateEcheance(pieceComptableList, comptesGenerauxDB);

            //IdReglement
            var idReglementList = pieceComptableList
                                  .SelectMany(o => o.Select(p => p.IdReglement))
                                  .Distinct()
                                  .ToList();
            // The ids are collected only after CheckOrInitializeIdReglementDateEcheance has reset
            // IdReglement to 0 on accounts without a due date. Those entries then drop out,
            // because CheckReglements ignores ids that are 0 or less.
            CheckReglements(idReglementList);

            //InfosLibres
            var allInfoLibreFromEcritures = pieceComptableList.SelectMany(o => o.Where(p => p.InfosLibres != null).SelectMany(q => q.InfosLibres)).ToList();
            // Free fields from every entry are checked in one call. Entries with a null
            // InfosLibres contribute nothing.
            CheckInfosLibres(allInfoLibreFromEcritures);

            //Date
            var dateCollection = pieceComptableList
                                 .SelectMany(o => o.Select(p => p.DateEcriture))
                                 .Distinct()
                                 .OrderBy(p => p)
                                 .ToList();
            // Only the earliest and the latest distinct entry dates are checked against the fiscal
            // years. For dates on the 2nd, 15th and 30th of three months, only the 2nd and the
            // 30th are checked. The list is never empty here, because PreTraitementEcritures
            // requires a date and an empty piece has already thrown.
            CheckExercice(dateCollection.First());
            if (dateCollection.Count > 1)
            {
                CheckExercice(dateCollection.Last());
            }

            //Journal
            var codeJournalCollection = pieceComptableList
                                        .SelectMany(o => o.Select(p => p.CodeJournal))
                                        .Distinct()
                                        .ToList();
            // After journals are resolved, the remaining steps run in order. Journal-month pairs
            // being edited elsewhere are rejected. Fully closed periods are rejected.
            // CheckOrInitialize then fills amounts and accounts, each piece's balance is checked,
            // and finally entries on accounts that require a tiers must name one.
            GetJournauxThrowExceptionIfNotFound(codeJournalCollection);

            #endregion

            // Journal en cours d'utilisation ?
            CheckJournalEnCoursUtilisation(pieceComptableList);

            //Clotures
            CheckCloturePeriodes(pieceComptableList);

            //Vérification des valeurs + initialisation éventuelle des propriétés manquantes
            CheckOrInitialize(pieceComptableList, validTiersCollection);

            //Equilibre
            CheckEquilibre(pieceComptableList);

            //Contrôle du compte si saisie de compte tiers requis
            CheckCompteTiersRequis(pieceComptableList);
        }

        /// <summary>
        /// Joins the entries on CompteGeneral with the accounts whose SaisirCompteTiers flag is
        /// set, and keeps those whose NumeroTiers is blank. For example, an entry on such an
        /// account with NumeroTiers null is reported, while the same entry on an ordinary account
        /// passes. It runs after CheckOrInitialize, so account codes filled in from a tiers are
        /// already in place.
        /// </summary>
        private void CheckCompteTiersRequis(IEnumerable<IEnumerable<Ecriture>> pieceComptableList)
        {
            var pieceComptableFlattened = pieceComptableList.SelectMany(o => o);
            var compteGenerauxRequerantCodeTiers = ListComptesGeneraux.Where(o => o.SaisirCompteTiers);

            //Compte généraux 
            var invalidCompteGenerauxNumeroCompteList = pieceComptableFlattened
                .Join(compteGenerauxRequerantCodeTiers, ec => ec.CompteGeneral, compteG => compteG.NumeroCompte, (ec, compteG) => ec)
                .Where(o => string.IsNullOrWhiteSpace(o.NumeroTiers))
                .Select(o => o.CompteGeneral)
                .Distinct();

            // Count() enumerates the lazy join once more, only to test for emptiness. The
            // exception lists each offending account number once.
            if (invalidCompteGenerauxNumeroCompteList.Count() > 0)
            {
                throw new ArgumentException($"Des écritures utilisent un des comptes généraux requérant un compte tiers sans définir la propriété 'NumeroTiers' ! [comptes généraux : {string.Join(",", invalidCompteGenerauxNumeroCompteList)}]");
            }
        }

        /// <summary>
        /// Re-reads each requested entry from the database by Id, without analytic lines, and
        /// checks that the set can be lettered together. Every entry must exist and be unlettered,
        /// debits must equal credits, and at most one general account, one tiers and one fiscal
        /// year may appear. It returns the database copies, not the objects passed in. An empty
        /// list passes the balance check but then fails at allDateEcritures.Min(), which throws on
        /// an empty sequence.
        /// </summary>
        internal List<Ecriture> CheckTraitementInfoEcritureLettrage(List<Ecriture> ecritures)
        {
            // Entries are bucketed by journal, then by month start. The buckets feed the balance
            // sums and the per-journal closure check at the end.
            var dicoEcriture = new Dictionary<string, Dictionary<DateTime, List<Ecriture>>>();//Clé = journal, valeur = Dictionary(dateMois, list d'écriture)
            var dicoDistinctCompteGeneral = new Dictionary<string, bool>();
            var dicoDistinctTiers = new Dictionary<string, bool>();
            var dicoDistinctPeriode = new Dictionary<Periode, bool>();
            // Fiscal years are read directly from DossierManager here. CheckExercice below still
            // uses the cached PeriodeCollection.
            var periodeCollection = Manager.CommonManager.DossierManager.GetExercices();

            var checkedEcritures = new List<Ecriture>();

            foreach (var ecritureLight in ecritures)
            {
                var ecriture = Manager.Maestria.EcritureManager.GetEcriture(ecritureLight.Id, includeEcrituresAnalytiques: false);

                if (ecriture == null)
                {
                    throw new Exception($"L'écriture '{ecritureLight.Id}' n'existe pas !");
                }

                if (ecriture.EstLettree)
                {
                    throw new Exception($"L'écriture '{ecritureLight.Id}' est déjà lettrée !");
                }

                checkedEcritures.Add(ecriture);

                // The journal key is uppercased, so journal codes that differ only in case share
                // one bucket.
                var journalKey = ecriture.CodeJournal.ToUpperIgnoreNull();
                var debutMois = ecriture.DateEcriture.GetStartOfMonth();
                if (!dicoEcriture.ContainsKey(journalKey))
                {
                    dicoEcriture.Add(journalKey, new Dictionary<DateTime, List<Ecriture>>());
                }
                if (!dicoEcriture[journalKey].ContainsKey(debutMois))
                {
                    dicoEcriture[journalKey].Add(debutMois, new List<Ecriture>());
                }
                dicoEcriture[journalKey][debutMois].Add(ecriture);

                if (!dicoDistinctCompteGeneral.ContainsKey(ecriture.CompteGeneral))
                {
                    dicoDistinctCompteGeneral.Add(ecriture.CompteGeneral, true);
                }

                // Blank tiers numbers are not counted. A set mixing entries with no tiers and
                // entries for one tiers still passes the single-tiers rule.
                if (!string.IsNullOrWhiteSpace(ecriture.NumeroTiers) && !dicoDistinctTiers.ContainsKey(ecriture.NumeroTiers))
                {
                    dicoDistinctTiers.Add(ecriture.NumeroTiers, true);
                }

                // An entry that falls in no fiscal year adds nothing to dicoDistinctPeriode. Such
                // dates are caught afterwards by CheckExercice on the earliest and latest month.
                var exerciceCourant = periodeCollection.FirstOrDefault(o => o.Debut <= ecriture.DateEcriture && ecriture.DateEcriture <= o.Fin);

                if (exerciceCourant != null)
                {
                    if (!dicoDistinctPeriode.ContainsKey(exerciceCourant))
                    {
                        dicoDistinctPeriode.Add(exerciceCourant, true);
                    }
                }
            }

            // Any Sens other than Debit is added to the credit side. For example, a debit of 100
            // with credits of 60 and 40 balances, while 100 against 60 throws. Amounts are
            // decimals, so equality is exact.
            var sumDebit = 0m;
            var sumCredit = 0m;
            foreach (var journal in dicoEcriture.Keys)
            {
                foreach (var pieceCompta in dicoEcriture[journal].Values)
                {
                    foreach (var ecriture in pieceCompta)
                    {
                        if (ecriture.Sens == SensEcriture.Debit)
                        {
                            sumDebit += ecriture.Montant;
                        }
                        else
                        {
                            sumCredit += ecriture.Montant;
                        }
                    }
                }
            }

            if (sumDebit != sumCredit)
            {
                throw new Exception("Les écritures sont déséquilibrées !");
            }

            // Exactly one general account is allowed. Two entries on two different accounts are
            // rejected even when they share a tiers.
            if (dicoDistinctCompteGeneral.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs comptes comptables !");
            }

            if (dicoDistinctTiers.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs tiers !");
            }

            if (dicoDistinctPeriode.Keys.Count > 1)
            {
                throw new Exception("Les écritures concernent plusieurs exercices !");
            }

            //Contrôle exercice
            var allDateEcritures = dicoEcriture.Values.SelectMany(o => o.Keys);
            // The checked dates are the month-start keys of the buckets, not the entry days. An
            // entry on the 20th is checked as the first of its month.
            CheckExercice(allDateEcritures.Min());
            CheckExercice(allDateEcritures.Max());

            //Clotures
            foreach (var journal in dicoEcriture.Keys)
            {
                // Each journal's months are checked against its own F_JMOUV rows. The month starts
                // match JM_Date exactly, as that check requires.
                CheckCloturePeriodes(journal, dicoEcriture[journal].Keys.ToList());
            }

            return checkedEcritures;
        }

        /// <summary>
        /// Copies an entry onto an F_ECRITUREC row. With no row passed in, a defaulted row is
        /// created and its cbCreationUser is set. When an existing row is passed, its creator is
        /// left unchanged and only the listed columns are overwritten.
        /// </summary>
        internal F_ECRITUREC Map(Ecriture ecriture, Guid? guidCreateur, F_ECRITUREC fEcritureC = null)
        {
            if (fEcritureC == null)
            {
                fEcritureC = GetNewF_ECRITUREC();
                fEcritureC.cbCreationUser = guidCreateur;
            }

            fEcritureC.EC_No = ecriture.Id;
            fEcritureC.JO_Num = ecriture.CodeJournal;
            fEcritureC.EC_Piece = ecriture.NumeroPiece;
            // The entry date is split into the month start and the day. Day 17 of a month gives
            // JM_Date at midnight on the first of that month and EC_Jour = 17. The reverse Map
            // rebuilds the date as JM_Date plus (EC_Jour - 1) days.
            fEcritureC.JM_Date = new DateTime(ecriture.DateEcriture.Year, ecriture.DateEcriture.Month, 1, 0, 0, 0);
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
            fEcritureC.EC_Sens = (short)ecriture.Sens;
            fEcritureC.EC_Parite = ecriture.Parite;
            fEcritureC.EC_Devise = ecriture.MontantDevise;
            fEcritureC.N_Devise = ecriture.IdDevise;
            fEcritureC.TA_Code = ecriture.CodeTaxe;

            if (fEcritureC.TA_Code != null)
            {
                // The stored provenance is the tax's numeric ProvenanceTaxe plus one: a value of 0
                // is written as 1. First throws if the code is not in ListTaxes. The exact,
                // case-sensitive match is why CheckTaxes and the uppercasing run first.
                fEcritureC.TA_Provenance = Convert.ToInt16(ListTaxes.First(o => o.CodeTaxe == fEcritureC.TA_Code).ProvenanceTaxe + 1);
            }

            fEcritureC.N_Reglement = ecriture.IdReglement;
            // Booleans are stored as 0/1 shorts. A null Lettre or IdSessionSAC is written as an
            // empty string, never as null.
            fEcritureC.EC_Lettre = Convert.ToInt16(ecriture.EstLettree ? 1 : 0);
            fEcritureC.EC_Lettrage = ecriture.Lettre ?? string.Empty;
            fEcritureC.EC_Cloture = (short)(ecriture.EstCloturee ? 1 : 0);
            fEcritureC.SAC_Id = ecriture.IdSessionSAC ?? string.Empty;

            if (ecriture.InfosLibres != null)
            {
                // Each free field is added to the row through AddInfoLibre. When InfosLibres is
                // null, the row keeps whatever free fields it already had.
                ecriture.InfosLibres.ForEach(o => fEcritureC.AddInfoLibre(o));
            }

            fEcritureC.EC_ExtProvenance = (short)ecriture.ExtProvenance;
            fEcritureC.EC_ExtSequence = ecriture.ExtSequence;
            fEcritureC.EC_NoCloture = ecriture.NumCloture;

            return fEcritureC;
        }


        /// <summary>
        /// Rebuilds an Ecriture from a row. Nullable numeric columns become 0, nullable dates
        /// become MinDateValue, and the creator's display name is resolved through the user cache.
        /// </summary>
        internal Ecriture Map(F_ECRITUREC objet)
        {
            Ecriture result = new Ecriture();

            result.Id = objet.EC_No;
            result.CodeJournal = objet.JO_Num;
            result.NumeroPiece = objet.EC_Piece;
            // EC_Jour.Value throws InvalidOperationException when the day column is null. For
            // JM_Date on the first of a month and EC_Jour = 17, the result is day 17 of that
            // month.
            result.DateEcriture = objet.JM_Date.AddDays(objet.EC_Jour.Value - 1);
            result.DateSaisie = objet.EC_Date ?? MinDateValue;
            result.DateEcheance = objet.EC_Echeance ?? MinDateValue;
            result.NumeroFacture = objet.EC_RefPiece;
            result.Reference = objet.EC_Reference;
            result.Intitule = objet.EC_Intitule;
            result.CompteGeneral = objet.CG_Num;
            result.CompteGeneralContrepartie = objet.CG_NumCont;
            result.NumeroTiers = objet.CT_Num;
            result.NumeroTiersContrepartie = objet.CT_NumCont;
            result.Montant = objet.EC_Montant.GetValueOrDefault();
            result.Sens = (SensEcriture)objet.EC_Sens.GetValueOrDefault();
            result.Parite = objet.EC_Parite.GetValueOrDefault();
            result.MontantDevise = objet.EC_Devise.GetValueOrDefault();
            result.IdDevise = objet.N_Devise.GetValueOrDefault();
            result.CodeTaxe = objet.TA_Code;
            result.IdReglement = objet.N_Reglement.GetValueOrDefault();
            // EstLettree is true for any non-zero EC_Lettre. EstCloturee is true only when
            // EC_Cloture equals 1, and a null counts as false.
            result.EstLettree = (objet.EC_Lettre ?? 0) != 0;
            result.Lettre = objet.EC_Lettrage;
            result.EstCloturee = objet.EC_Cloture == 1;
            result.IdSessionSAC = objet.SAC_Id;
            // InfosLibres always starts as a new empty ListInfoLibre, filled from the row's free
            // fields, so it is never null on a mapped entry.
            result.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => result.InfosLibres.Add(o));
            result.GuidFichierPdf = objet.EC_FactureFile;
            result.Createur = objet.cbCreateur;
            result.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            result.DateCreation = objet.cbCreation ?? MinDateValue;
            result.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);
            result.ExtProvenance = (ExternalProvenence)(objet.EC_ExtProvenance ?? 0);
            result.ExtSequence = objet.EC_ExtSequence.GetValueOrDefault();
            // A null closure number maps to 1, not 0.
            result.NumCloture = objet.EC_NoCloture ?? 1;

            return result;
        }

        /// <summary>
        /// Loads the F_ECRITUREC row with the given EC_No, passing the free-field definitions so
        /// the row is read with its free fields. It then checks the requested free-field values
        /// against those definitions through InfoLibreHelper.CheckForUpdate and returns the row for
        /// the caller to update. A null repository is replaced by a new one on this Context. An
        /// unknown id throws ArgumentException.
        /// </summary>
        internal F_ECRITUREC CheckInfosLibresUpdate(int id, List<InfoLibre> infoLibreList, F_ECRITURECRepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_ECRITURECRepository();
            }
            var criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, id);
            List<InfoLibre> infoLibresListDB = Manager.InfoLibreManager.GetInfosLibresEcriture();

            //On recherche l'écriture en bdd
            var F_DocEnteteDto = repository.GetByCriteria(criteria, null, 0, 0, infoLibresListDB).FirstOrDefault();
            if (F_DocEnteteDto == null)
            {
                throw new ArgumentException($"L'écriture {id} n'existe pas !");
            }

            var helperInfoLibre = GetNewInfoLibreHelper();

            helperInfoLibre.CheckForUpdate(infoLibreList, infoLibresListDB, "d'écriture");

            return F_DocEnteteDto;
        }

        #endregion

        /// <summary>
        /// Copies an entry field by field into a new Ecriture; InfosLibres is recreated through
        /// ListInfoLibre.Create. Some properties are not copied and keep their defaults on the
        /// copy: EcrituresAnalytiques, NumCloture, Createur, DateCreation, DateModification and
        /// UtilisateurCreateur.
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
                ExtSequence = ecriture.ExtSequence,
                IdSessionSAC = ecriture.IdSessionSAC,
            };
        }

        /// <summary>
        /// Makes sure every journal-month pair used by the entries has an F_JMOUV row. Existing
        /// rows are looked up with one OR query of (JO_Num AND JM_Date) conditions, and only the
        /// missing ones are inserted. Each insert is a separate repository call.
        /// </summary>
        internal void CreatePeriodes(IEnumerable<Ecriture> ecritureCollection, Guid? guidCreateur)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }
            // JMouvKey reduces the date to its month start and compares journal codes without
            // case, so the HashSet keeps one key per journal and month. Entries for "ach" on the
            // 3rd and "ACH" on the 20th of one month give a single key.
            var jmouvFromEcritures = ecritureCollection.Select(o => new JMouvKey(o.CodeJournal, o.DateEcriture)).ToHashSet();

            //Vérification de l'existence en BDD
            var criteriaList = new List<Criteria>();
            foreach (var jmouv in jmouvFromEcritures)
            {
                var criteriaCodeJournal = new CriteriaComparison("JO_Num", ComparisonOperator.Equals, jmouv.CodeJournal);
                var criteriaJmDate = new CriteriaComparison("JM_Date", ComparisonOperator.Equals, jmouv.JmDate);
                var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaCodeJournal, criteriaJmDate });
                criteriaList.Add(criteria);
            }

            var criteriaCollection = new CriteriaLogical(LogicalOperator.Or, criteriaList);

            var JMouvRepository = GetNewF_JMOUVRepository();
            var existingJMouvCollection = JMouvRepository.GetByCriteria(criteriaCollection);

            // Except relies on JMouvKey's Equals and GetHashCode. Rows read back from the database
            // therefore match the entry keys even when the journal code differs in case.
            var jmouvToCreate = jmouvFromEcritures.Except(existingJMouvCollection.Select(o => new JMouvKey(o.JO_Num, o.JM_Date)));
            if (jmouvToCreate != null && jmouvToCreate.Any())
            {
                foreach (var jmouv in jmouvToCreate)
                {
                    var fJMouvC = new F_JMOUV();
                    fJMouvC.JO_Num = jmouv.CodeJournal;
                    fJMouvC.JM_Date = jmouv.JmDate;
                    // New rows start with closure and print flags at zero, and their creation time
                    // is taken now with the milliseconds removed.
                    fJMouvC.JM_Cloture = 0;
                    fJMouvC.JM_Impression = 0;
                    fJMouvC.cbCreateur = "W100";
                    fJMouvC.cbCreationUser = guidCreateur;
                    fJMouvC.cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now);

                    JMouvRepository.Insert(fJMouvC);
                }
            }
        }

        /// <summary>
        /// Finds the fiscal year of the entry's date. It returns "A" when nothing is lettered yet
        /// for that account and tiers in the year. Otherwise it returns the value
        /// SageDataHelper.IncreaseLettre computes from the highest letter found.
        /// </summary>
        public string GetNextLettre(Ecriture ecriture)
        {
            var exercice = Manager.CommonManager.DossierManager.GetExerciceByDate(ecriture.DateEcriture);

            var genericRepo = GetNewGenericRepository();
            // Takes the highest non-empty letter already used in the fiscal year for this general
            // account and third party. Letters are ordered by length, then as text, both
            // descending.
            string sql = $@"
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
    LEN(ISNULL(EC_Lettrage,'')) DESC, ISNULL(EC_Lettrage,'') DESC";

            // Account and tiers are trimmed and passed to LIKE, so any wildcard characters in them
            // act as patterns. A null tiers becomes an empty string, which matches only entries
            // with no tiers because of ISNULL(CT_Num,''). With the length-first ordering, "AB"
            // ranks above "Z", and "AB" above "AA".
            string lettre = (string)genericRepo.ExecuteScalar(
                sql,
                new List<SqlParameter>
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
        /// Finds the F_JMOUV row for the journal and month date, then calls the CB_LockRecord
        /// procedure with that row's cbMarq. jmDate must equal the stored JM_Date exactly, so
        /// callers pass a month start. Any exception, including a missing row that leaves fJmouv
        /// null, returns false instead of propagating.
        /// </summary>
        internal bool LockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                var jmouvRepo = GetNewF_JMOUVRepository();
                var parameters = new List<SqlParameter>
                {
                    new SqlParameter("@jmDate", jmDate),
                    new SqlParameter("@joNum", codeJournal)
                };
                var fJmouv = jmouvRepo.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", parameters).FirstOrDefault();
                var repo = GetNewGenericRepository();

                repo.ExecuteQuery($"exec {Context.SchemaPrefix}CB_LockRecord '{Context.SchemaPrefix}F_JMOUV',3,{fJmouv.cbMarq}");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Each tuple holds a journal code and a month date. Every item is unlocked in turn, and a
        /// failure on one does not stop the others.
        /// </summary>
        internal void UnlockJMouv(IEnumerable<Tuple<string, DateTime>> JmouvToUnlockCollection)
        {
            foreach (var tupleItem in JmouvToUnlockCollection)
            {
                UnlockJMouv(tupleItem.Item1, tupleItem.Item2);
            }
        }

        /// <summary>
        /// Mirrors LockJMouv with CB_UnlockRecord. All exceptions are discarded, so a missing row
        /// or a failed call returns normally with nothing reported.
        /// </summary>
        internal void UnlockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                var jmouvRepo = GetNewF_JMOUVRepository();
                var parameters = new List<SqlParameter>
                {
                    new SqlParameter("@jmDate", jmDate),
                    new SqlParameter("@joNum", codeJournal)
                };
                var fJmouv = jmouvRepo.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", parameters).FirstOrDefault();
                var repo = GetNewGenericRepository();

                repo.ExecuteQuery($"exec {Context.SchemaPrefix}CB_UnlockRecord '{Context.SchemaPrefix}F_JMOUV',3,{fJmouv.cbMarq}");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills piece numbers only when the first entry has a blank one. The number is computed
        /// once from that entry's journal and month and written to every entry, truncated to 13
        /// characters. The journal is read from the DicoJournal cache instead of the manager. A
        /// journal with manual numbering yields an empty string, so the entries stay unnumbered.
        /// </summary>
        internal void InitializeNumPiece(List<Ecriture> list)
        {
            var first = list.First();
            if (string.IsNullOrWhiteSpace(first.NumeroPiece))
            {
                Func<string, Veldevo.SageFramework.DataModel.Journal> funcLectureJournal = (code) =>
                {
                    this.DicoJournal.TryGetValue(code, out var journal);
                    return journal;
                };
                var piece = GetLastPiece(first.CodeJournal, first.DateEcriture.GetStartOfMonth(), funcLectureJournal);
                foreach (Ecriture ecriture in list)
                {
                    ecriture.NumeroPiece = piece.LimitText(13);
                }
            }
        }

        /// <summary>
        /// Every entry in the list gets the same closure number, computed from the first entry's
        /// journal, year and month. An empty list makes First throw.
        /// </summary>
        internal void InitializeNumCloture(List<Ecriture> list)
        {
            int newNumCloture = 0;
            var first = list.First();
            newNumCloture = GetLastNumCloture(first.CodeJournal, first.DateEcriture.Year, first.DateEcriture.Month);
            list.ForEach(e => e.NumCloture = newNumCloture);
        }

        /// <summary>
        /// Returns the highest EC_NoCloture stored for the journal and month, plus one. A stored
        /// maximum of 4 gives 5. When no row exists, or the maximum is NULL, the base is set to 1,
        /// so the result is 2.
        /// </summary>
        private int GetLastNumCloture(string codeJournal, int year, int month)
        {
            int result = 0;
            GenericRepository genericRepo = new GenericRepository(Context);
            List<SqlParameter> parameters = new List<SqlParameter> {
                new SqlParameter ("@JO_Num", codeJournal),
                new SqlParameter ("@Year", year),
                new SqlParameter ("@Month", month),
            };
            DataTable dataTable = genericRepo.GetData($"SELECT MAX(EC_NoCloture) FROM {Context.SchemaPrefix}F_ECRITUREC WHERE JO_Num = @JO_Num AND YEAR(JM_Date) = @Year and Month(JM_Date) = @Month", parameters);

            if (dataTable?.Rows?.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
            {
                result = Convert.ToInt32(dataTable.Rows[0][0]);
            }
            else
            {
                result = 1;
            }

            return ++result;
        }

        /// <summary>
        /// Debits and credits are summed per piece. A debit of 150 against credits of 100 and 50
        /// passes. Only Debit and Credit are counted, so an entry with any other Sens value counts
        /// on neither side. The error names the journal of the piece's first entry.
        /// </summary>
        private void CheckEquilibre(List<List<Ecriture>> pieceComptableList)
        {
            foreach (var pieceCompta in pieceComptableList)
            {
                var debit = pieceCompta.Where(o => o.Sens == SensEcriture.Debit).Sum(o => o.Montant);
                var credit = pieceCompta.Where(o => o.Sens == SensEcriture.Credit).Sum(o => o.Montant);
                if (debit != credit)
                {
                    Ecriture ecriture = pieceCompta.First();
                    throw new ArgumentException("Le journal '" + ecriture.CodeJournal + "' sera déséquilibré !");
                }
            }
        }

        /// <summary>
        /// Distinct journal and month-start pairs are taken through anonymous-type value equality,
        /// so each pair is asked about only once. The first pair reported in use throws.
        /// </summary>
        private void CheckJournalEnCoursUtilisation(List<List<Ecriture>> pieceComptableList)
        {
            foreach (var journalMois in pieceComptableList
            .SelectMany(o => o.Select(p => new { p.CodeJournal, Date = p.DateEcriture.GetStartOfMonth() })).Distinct())
            {
                if (Manager.CommonManager.UtilitiesManager.IsJournalSaisieInUse(journalMois.CodeJournal, journalMois.Date))
                {
                    throw new Exception($"Le journal '{journalMois.CodeJournal}' pour la période {journalMois.Date.ToShortDateString()} est en cours d'utilisation !");
                }
            }
        }
        /// <summary>
        /// Groups the distinct journal-month pairs by journal. The F_JMOUV rows are then read once
        /// per journal instead of once per month.
        /// </summary>
        private void CheckCloturePeriodes(List<List<Ecriture>> pieceComptableList)
        {
            foreach (var key in pieceComptableList
                .SelectMany(o => o.Select(p => new ValueTuple<string, DateTime>(p.CodeJournal, p.DateEcriture.GetStartOfMonth())))
                .Distinct()
                .GroupBy(o => o.Item1,
                    o => o.Item2,
                    (key, g) => new { CodeJournal = key, DateList = g.Distinct().ToList() }))
            {
                CheckCloturePeriodes(key.CodeJournal, key.DateList);
            }
        }

        /// <summary>
        /// Builds a row where every text column is empty or null, every number is 0 and every date
        /// is MinDateValue. Columns Map does not write, such as EC_NoLink or EC_Pointage, keep
        /// these defaults. cbCreation is stamped now with the milliseconds removed.
        /// </summary>
        private F_ECRITUREC GetNewF_ECRITUREC()
        {
            var fEcritureC = new F_ECRITUREC()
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
                EC_Parite = default(decimal),
                EC_Quantite = default(decimal),
                N_Devise = 0,
                EC_Sens = 0,
                EC_Montant = default(decimal),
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
                EC_Devise = default(decimal),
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
                EC_MontantRegle = default(decimal),
                EC_DateRegle = MinDateValue,
                EC_RIB = 0,
                EC_DateOp = MinDateValue,
                EC_NoCloture = 0,
                EC_ExportRappro = 0,
                EC_FactureGUID = null,
                cbCreateur = "W100",
                cbHashDate = MinDateValue,
                cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now),
                EC_ExtProvenance = 0,
                EC_ExtSequence = 0,
                SAC_Id = string.Empty,
            };

            return fEcritureC;
        }

        /// <summary>
        /// The first loop checks every entry before the second loop changes any code, so an invalid
        /// entry leaves the whole list un-uppercased. Entries without a date, a journal, or both an
        /// account and a tiers are rejected. The amount rules depend on IdDevise. Negative currency
        /// and payment-mode ids are clamped to 0.
        /// </summary>
        private void PreTraitementEcritures(List<Ecriture> ecriture)
        {
            foreach (var item in ecriture)
            {
                if (item.DateEcriture <= MinDateValue)
                {
                    throw new Exception("Le champ 'Ecriture.DateEcriture' est obligatoire !");
                }

                if (string.IsNullOrEmpty(item.CodeJournal.TrimIgnoreNull()))
                {
                    throw new Exception("Le champ 'Ecriture.CodeJournal' est obligatoire !");
                }

                // Montant may be 0 only when a currency is set. For example, IdDevise 2 with
                // Montant 0 and MontantDevise 50 passes, and CheckOrInitialize derives Montant
                // later. These checks read IdDevise before the clamp below, so an IdDevise of -1
                // with no MontantDevise fails the next rule.
                if (item.Montant == default(decimal) && item.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.Montant' est obligatoire !");
                }

                if (item.MontantDevise == default(decimal) && item.IdDevise != 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' est obligatoire si une devise est spécifiée !");
                }

                if (item.MontantDevise != default(decimal) && item.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' doit être égal à zéro si aucune devise n'est spécifiée !");
                }

                // A tiers alone is enough, because CheckOrInitialize can later take the tiers'
                // collective account as CompteGeneral.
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
                // Codes are uppercased so that later comparisons against the reference
                // dictionaries and lists, which match case-sensitively, find them.
                item.CodeJournal = item.CodeJournal.ToUpperIgnoreNull();
                item.CodeTaxe = item.CodeTaxe.ToUpperIgnoreNull();
                item.CompteGeneral = item.CompteGeneral.ToUpperIgnoreNull();
                item.CompteGeneralContrepartie = item.CompteGeneralContrepartie.ToUpperIgnoreNull();
                item.NumeroTiers = item.NumeroTiers.ToUpperIgnoreNull();
                item.NumeroTiersContrepartie = item.NumeroTiersContrepartie.ToUpperIgnoreNull();
            }
        }

        /// <summary>
        /// Builds a map from tiers number to collective account for the validated tiers that have
        /// one, then completes each piece. A null tiers collection throws ArgumentNullException.
        /// </summary>
        private void CheckOrInitialize(List<List<Ecriture>> pieceComptableList, IEnumerable<Tiers> tiersValidCollection)
        {
            if (tiersValidCollection == null)
            {
                throw new ArgumentNullException(nameof(tiersValidCollection));
            }
            var dicoTiersCompteGeneral = tiersValidCollection.Distinct().Where(o => o.CompteCollectif != null).ToDictionary(o => o.NumeroTiers, o => o.CompteCollectif);

            foreach (var pieceComptable in pieceComptableList)
            {
                CheckOrInitialize(pieceComptable, dicoTiersCompteGeneral);
            }
        }

        /// <summary>
        /// Fills defaults and derives values on each entry. An unset DateSaisie becomes the current
        /// time, and every DateSaisie is then cut to the start of its day. A zero Montant is
        /// computed from MontantDevise. A missing CompteGeneral is taken from the tiers. All text
        /// fields are then truncated to their column widths.
        /// </summary>
        private void CheckOrInitialize(List<Ecriture> pieceComptable, IReadOnlyDictionary<string, string> dicoTiersCompteGeneral)
        {
            foreach (var item in pieceComptable)
            {
                //Date
                item.DateEcheance = Manager.CommonManager.DateManager.GetMinValueOfInvalid(item.DateEcheance);
                // Tests DateTime.MinValue, not MinDateValue, so a DateSaisie equal to MinDateValue
                // is kept as given.
                if (item.DateSaisie == DateTime.MinValue)
                {
                    item.DateSaisie = DateTime.Now;
                }
                item.DateSaisie = item.DateSaisie.GetStartOfDay();

                if (item.Montant == 0)
                {
                    if (item.Parite <= 0)
                    {
                        var devise = this.DeviseCollection.FirstOrDefault(o => o.Id == item.IdDevise);
                        if (devise != null)
                        {
                            item.Parite = (devise.Cours == 0 ? 1 : devise.Cours);
                        }
                        else
                        {
                            item.Parite = 1;
                        }
                    }

                    // The currency amount is divided by the parity and rounded to 2 decimals.
                    // MontantDevise 120 at parity 1.2 gives 100.00. Math.Round defaults to
                    // banker's rounding, so 0.125 becomes 0.12. When Parite is 0 or less, the
                    // currency's Cours is used instead, or 1 if that rate is 0 or the currency is
                    // unknown.
                    item.Montant = Math.Round(item.MontantDevise / item.Parite, 2);
                }

                //Rechercher le compte par défaut du tiers si compte non spécifiée
                if (string.IsNullOrEmpty(item.CompteGeneral))
                {
                    // The collective account is used only when the tiers has one. If the account
                    // is still empty afterwards, the entry is rejected.
                    if (dicoTiersCompteGeneral.ContainsKey(item.NumeroTiers))
                    {
                        item.CompteGeneral = dicoTiersCompteGeneral[item.NumeroTiers];
                    }

                    if (string.IsNullOrEmpty(item.CompteGeneral))
                    {
                        throw new Exception("Le compte général de l'écriture est obligatoire !");
                    }
                }

                //Limitation de la longueur des informations de l'écriture
                item.NumeroPiece = item.NumeroPiece.LimitText(13);
                item.NumeroFacture = item.NumeroFacture.LimitText(17);
                item.Reference = item.Reference.LimitText(17);
                item.Intitule = item.Intitule.LimitText(69);
                // Each code is truncated to its width, and a code whose truncated value is empty
                // is stored as null instead of an empty string. Accounts are cut to 13 characters,
                // tiers to 17 and tax codes to 5.
                item.CompteGeneral = item.CompteGeneral.LimitText(13) == string.Empty ? null : item.CompteGeneral.LimitText(13);
                item.CompteGeneralContrepartie = item.CompteGeneralContrepartie.LimitText(13) == string.Empty ? null : item.CompteGeneralContrepartie.LimitText(13);
                item.NumeroTiers = item.NumeroTiers.LimitText(17) == string.Empty ? null : item.NumeroTiers.LimitText(17);
                item.NumeroTiersContrepartie = item.NumeroTiersContrepartie.LimitText(17) == string.Empty ? null : item.NumeroTiersContrepartie.LimitText(17);
                item.CodeTaxe = item.CodeTaxe.LimitText(5) == string.Empty ? null : item.CodeTaxe.LimitText(5);
            }
        }

        /// <summary>
        /// Looks the date up in the cached fiscal years. It throws when no fiscal year covers the
        /// date or when that fiscal year is closed; the message shows the calendar year of the
        /// date.
        /// </summary>
        private void CheckExercice(DateTime date)
        {
            var exercice = GetExerciceByDate(date);

            if (exercice == null)
            {
                throw new Exception($"L'exercice '{date.Year}' n'existe pas !");
            }

            if (exercice.EstCloturee)
            {
                throw new Exception($"L'exercice '{date.Year}' est clôturé !");
            }
        }

        /// <summary>
        /// Reads the journal's F_JMOUV rows (JO_Num is matched with LIKE) and compares every given
        /// date with each row's JM_Date. Only exact matches count, so callers pass month starts. A
        /// matching row with JM_Cloture 2 throws the fully-closed error; every other value passes.
        /// </summary>
        private void CheckCloturePeriodes(string journal, List<DateTime> list)
        {
            var repository = GetNewF_JMOUVRepository();
            var criteria = new CriteriaComparison("JO_Num", ComparisonOperator.Like, journal);
            var periodes = repository.GetByCriteria(criteria);

            foreach (var date in list)
            {
                foreach (var periode in periodes)
                {
                    if (date == periode.JM_Date)
                    {
                        if (periode.JM_Cloture == 2)
                        {
                            throw new Exception("La période '" + date.ToShortDateString() + "' du journal '" + journal + "' est complètement clôturée !");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Skips null and empty codes and looks each remaining code up in DicoJournal. All unknown
        /// codes are gathered into one exception message. The resolved journals are returned only
        /// when every code exists, and a code given twice appears twice in the result.
        /// </summary>
        private IEnumerable<Journal> GetJournauxThrowExceptionIfNotFound(IEnumerable<string> list)
        {
            var codeJournalCollection = list.Where(o => o != string.Empty && o != null).ToList();

            List<string> notFound = new List<string>();
            List<Journal> result = new List<Journal>();
            var codeJournalNotFound = false;

            codeJournalCollection.ForEach(o =>
            {
                if (!DicoJournal.TryGetValue(o, out var j))
                {
                    codeJournalNotFound = true;
                    notFound.Add(o);
                }
                else
                {
                    if (!codeJournalNotFound)
                    {
                        result.Add(j);
                    }
                }
            }
            );
            if (codeJournalNotFound)
            {
                throw new Exception($"Les journaux suivants n'existent pas : '{string.Join(",", notFound)}'");
            }
            return result;
        }

        /// <summary>
        /// A code is valid when some tax in ListTaxes has exactly the same CodeTaxe. Every unknown
        /// code is listed in one exception.
        /// </summary>
        private void CheckTaxes(List<string> list)
        {
            list = list.Where(o => o != string.Empty && o != null).ToList();
            var listTaxe = ListTaxes;

            List<string> result = list.Where(o => !listTaxe.Where(c => c.CodeTaxe.Equals(o)).Any())
            .ToList();

            if (result.Count > 0)
            {
                throw new Exception($"Les codes taxes suivants n'existent pas : '{string.Join(",", result)}'");
            }
        }

        /// <summary>
        /// Ids of 0 or less are ignored, because 0 means no currency. Each remaining id must match
        /// a currency Id in the cached collection.
        /// </summary>
        private void CheckDevises(List<short> list)
        {
            list = list.Where(o => o > 0).ToList();
            var listDevise = DeviseCollection;

            List<short> result = list.Where(o => !listDevise.Where(c => c.Id.Equals(o)).Any())
            .ToList();

            if (result.Count > 0)
            {
                throw new Exception($"Les devises suivantes n'existent pas : '{string.Join(",", result)}'");
            }
        }

        /// <summary>
        /// The payment-mode list is fetched from ModeReglementManager on every call, not cached.
        /// Ids of 0 or less are ignored.
        /// </summary>
        private void CheckReglements(List<short> list)
        {
            list = list.Where(o => o > 0).ToList();
            var listReglement = Manager.Maestria.ModeReglementManager.GetList();

            List<short> result = list.Where(o => !listReglement.Where(c => c.Id.Equals(o)).Any())
            .ToList();

            if (result.Count > 0)
            {
                throw new Exception($"Les modes de règlement suivants n'existent pas : '{string.Join(",", result)}'");
            }
        }

        /// <summary>
        /// Static, and works only on the dictionary passed in. Null and empty numbers are skipped.
        /// Unknown numbers are quoted and listed together in one exception; otherwise the matching
        /// accounts are returned in input order.
        /// </summary>
        private static IEnumerable<CompteGeneral> GetComptesGenerauxThrowExceptionIfNotFound(IEnumerable<string> numCompteGeneralCollection, IReadOnlyDictionary<string, CompteGeneral> compteGenerauxDBDico)
        {
            if (numCompteGeneralCollection == null)
            {
                throw new ArgumentNullException(nameof(numCompteGeneralCollection));
            }

            var compteGeneralCollection = numCompteGeneralCollection.Where(o => o != string.Empty && o != null).ToList();

            List<string> notFound = new List<string>();
            List<CompteGeneral> result = new List<CompteGeneral>();
            var oneNotFound = false;
            compteGeneralCollection.ForEach(o =>
            {
                if (!compteGenerauxDBDico.TryGetValue(o, out var c))
                {
                    oneNotFound = true;
                    notFound.Add("'" + o + "'");
                }
                else
                {
                    if (!oneNotFound)
                    {
                        result.Add(c);
                    }
                }
            }
            );
            if (oneNotFound)
            {
                throw new Exception($"Les comptes généraux suivants n'existent pas : {string.Join(",", notFound)}");
            }
            return result;
        }

        /// <summary>
        /// Loads every requested tiers with one NumeroTiers IN query. Each requested number is
        /// uppercased and compared exactly with the loaded numbers. The check fails if any number
        /// is unknown or belongs to a Client flagged EstProspect, and both kinds of problem go into
        /// one message. On success, the full loaded list is returned.
        /// </summary>
        private IEnumerable<Tiers> CheckTiers(List<string> list)
        {
            list = list.Where(o => o != string.Empty && o != null).ToList();
            Criteria criteria = new CriteriaIn("NumeroTiers", true, list);
            IList<Tiers> listTiers = Manager.CommonManager.TiersManager.GetList(criteria, null);

            var invalidTiersList = list.Select(o => o.ToUpperIgnoreNull()).Where(o => !listTiers.Where(c => c.NumeroTiers.Equals(o)).Any()).ToList();
            var clientProspectCollection = listTiers.OfType<Client>().Where(o => o.EstProspect);
            var prospectList = list.Select(o => o.ToUpperIgnoreNull()).Where(o => clientProspectCollection.Any(c => c.NumeroTiers.Equals(o))).ToList();

            if (invalidTiersList.Count > 0 || prospectList.Count > 0)
            {
                var builder = new StringBuilder();
                if (invalidTiersList.Count > 0)
                {
                    builder.AppendLine($"Les tiers suivants n'existent pas : '{string.Join(",", invalidTiersList)}'");
                }
                if (prospectList.Count > 0)
                {
                    builder.AppendLine($"Les tiers suivants sont des prospects : '{string.Join(",", prospectList)}'");
                }

                throw new Exception(builder.ToString());
            }

            return listTiers;
        }

        /// <summary>
        /// Delegates to InfoLibreHelper.CheckOrInitializeInfosLibres with the cached free-field
        /// definitions for entries.
        /// </summary>
        private void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            GetNewInfoLibreHelper().CheckOrInitializeInfosLibres(infosLibres, ListInfoLibres);
        }

        /// <summary>
        /// Groups entries from all pieces by CompteGeneral. Groups with a null or unknown account
        /// are skipped, which includes entries that will only get their account from a tiers later.
        /// On accounts flagged SaisirDateEcheance, every entry needs a due date after MinDateValue.
        /// On all other accounts, the due date is reset to MinDateValue and the payment mode to 0.
        /// </summary>
        private void CheckOrInitializeIdReglementDateEcheance(List<List<Ecriture>> pieceComptableList, IReadOnlyDictionary<string, CompteGeneral> dicoComptesGenerauxDB)
        {
            var invalidCompteNumList = new List<string>();

            foreach (var groupByCompteGeneral in pieceComptableList
                .SelectMany(o => o)
                .GroupBy(o => o.CompteGeneral,
                    (key, g) => new { NumCompte = key, Ecritures = g.ToList() })
            )
            {
                if (groupByCompteGeneral.NumCompte != null && dicoComptesGenerauxDB.TryGetValue(groupByCompteGeneral.NumCompte, out var cgDB))
                {
                    //Contrôle de l'échéance
                    if (cgDB.SaisirDateEcheance)
                    {
                        // A single entry without a due date is enough to list its account. Every
                        // listed account is reported together after the loop.
                        if (groupByCompteGeneral.Ecritures.Any(o => o.DateEcheance <= MinDateValue))
                        {
                            invalidCompteNumList.Add("'" + groupByCompteGeneral.NumCompte + "'");
                        }
                    }
                    else
                    {
                        groupByCompteGeneral.Ecritures.ForEach(o =>
                        {
                            o.DateEcheance = MinDateValue;
                            o.IdReglement = 0;
                        });
                    }
                }
            }

            if (invalidCompteNumList.Any())
            {
                throw new ArgumentException($"La propriété 'DateEcheance' est requise sur les {typeof(Ecriture).Name} dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance ! [Numéro de comptes : {string.Join(", ", invalidCompteNumList)}]");
            }
        }

        #region Analytique

        /// <summary>
        /// Checks that every plan and section pair exists and that no line targets a total-type
        /// section. It then checks the entries the lines point to: their journals and accounts must
        /// allow analytics, and the mandatory plans must be fully allocated.
        /// </summary>
        internal void CheckInfosAnalytique(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            CheckPlansSectionsAnalytiques(ecritureAnalytiqueList);
            CheckEcrituresCompteGeneralJournal(ecritureAnalytiqueList);
        }

        /// <summary>
        /// Copies an analytic line onto an F_ECRITUREA row; a new row gets the given creator.
        /// EA_Ligne is read from the database for every call. InsertAnalytiques maps and inserts
        /// each line before mapping the next, so every GetEA_Ligne query runs after the previous
        /// insert.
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
        /// The analytic line's Id is the row's cbMarq, not a column of its own. Null amounts become
        /// 0 and null dates become the MinDateValue defaults.
        /// </summary>
        internal EcritureAnalytique Map(F_ECRITUREA objet)
        {
            EcritureAnalytique result = new EcritureAnalytique();
            result.Id = objet.cbMarq;
            result.IdEcriture = objet.EC_No;
            result.IdPlanAnalytique = objet.N_Analytique;
            result.Montant = objet.EA_Montant.GetValueOrDefault();
            result.Section = objet.CA_Num;
            result.Createur = objet.cbCreateur;
            result.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            result.DateCreation = objet.cbCreation ?? MinDateValue;
            result.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);

            return result;
        }

        /// <summary>
        /// Returns at once when no plan is mandatory. Otherwise, every entry whose journal and
        /// general account both allow analytics must have at least one line on each mandatory plan.
        /// Missing cases are gathered as plan, then journal, then a set of accounts, and thrown as
        /// one ApplicationException. Only the presence of lines is checked here; amounts are
        /// checked in CheckPlansAnalytiquesObligatoires.
        /// </summary>
        private void CheckPresenceVentilationAnalytiquePlanObligatoire(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            var periodeAnalytiqueObligatoireCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);
            if (!periodeAnalytiqueObligatoireCollection.Any())
            {
                return;
            }

            var dicoJournalCompte = ecritureCollection
                .GroupBy(o => new { o.CodeJournal, o.CompteGeneral })
                .ToDictionary(o => o.Key, o => o.ToList());

            var dicoPlanObligatoireManquantPourJournalCompte = new Dictionary<short, Dictionary<string, HashSet<string>>>();
            foreach (var kvp in dicoJournalCompte)
            {
                if (DicoJournal.TryGetValue(kvp.Key.CodeJournal, out var journal) && journal.EstAnalytique
                    && DicoCompteGeneral.TryGetValue(kvp.Key.CompteGeneral, out var compteGeneral) && compteGeneral.EstAnalytique)
                {
                    foreach (Ecriture ecriture in kvp.Value)
                    {
                        // Mandatory plan ids minus the plans the entry already has lines on. With
                        // mandatory plans 1 and 2 and lines only on plan 1, plan 2 is reported. A
                        // null EcrituresAnalytiques counts as no lines.
                        var analytiqueCollection = periodeAnalytiqueObligatoireCollection.Select(o => o.Id).Except((ecriture.EcrituresAnalytiques ?? new List<EcritureAnalytique>()).Select(o => o.IdPlanAnalytique));
                        if (analytiqueCollection.Any())
                        {
                            foreach (var analytique in analytiqueCollection)
                            {
                                if (!dicoPlanObligatoireManquantPourJournalCompte.TryGetValue(analytique, out var dico))
                                {
                                    dico = new Dictionary<string, HashSet<string>>();
                                    dicoPlanObligatoireManquantPourJournalCompte.Add(analytique, dico);
                                }

                                if (!dico.TryGetValue(kvp.Key.CodeJournal, out var set))
                                {
                                    set = new HashSet<string>();
                                    dico.Add(kvp.Key.CodeJournal, set);
                                }

                                set.Add(kvp.Key.CompteGeneral);
                            }
                        }
                    }
                }
            }

            if (dicoPlanObligatoireManquantPourJournalCompte.Any())
            {
                StringBuilder builder = new StringBuilder();
                foreach (var kvp in dicoPlanObligatoireManquantPourJournalCompte)
                {
                    var planAnalytiqueObligatoire = periodeAnalytiqueObligatoireCollection.FirstOrDefault(o => o.Id == kvp.Key);
                    var planAnalytiqueIntitule = planAnalytiqueObligatoire == null ? kvp.Key.ToString() : string.Format("{0} - {1}", planAnalytiqueObligatoire.Id, planAnalytiqueObligatoire.Intitule);

                    var journauxCompteGenerauxStr = GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(kvp.Value);

                    builder.Append($"La ventilation sur le plan analytique obligatoire '{planAnalytiqueIntitule}' est absente sur les écritures " +
                                    $"des journaux - comptes généraux suivants :{journauxCompteGenerauxStr}");
                }
                throw new ApplicationException(builder.ToString());
            }
        }

        /// <summary>
        /// Formats each journal as "[JOURNAL - (ACC1, ACC2)]" and joins the journals with ", ".
        /// </summary>
        private static string GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(IReadOnlyDictionary<string, HashSet<string>> dicoJournauxCompteGenerauxSansVentilationAnalytique)
        {
            List<string> result = new List<string>();

            if (dicoJournauxCompteGenerauxSansVentilationAnalytique == null)
            {
                throw new ArgumentNullException(nameof(dicoJournauxCompteGenerauxSansVentilationAnalytique));
            }

            foreach (var kvp in dicoJournauxCompteGenerauxSansVentilationAnalytique)
            {
                result.Add($"[{kvp.Key} - ({string.Join(", ", kvp.Value)})]");
            }

            return string.Join(", ", result);
        }

        /// <summary>
        /// Entries must already carry their database Id, for example after ReloadEcritureId. The
        /// presence check runs first. Each entry's Id is then copied into its analytic lines'
        /// IdEcriture, and all lines are inserted together.
        /// </summary>
        internal void InsertEcrituresAnalytiquesOfEcritures(IEnumerable<Ecriture> ecrituresCollection, Guid? guidCreateurChecked)
        {
            try
            {
                CheckPresenceVentilationAnalytiquePlanObligatoire(ecrituresCollection);

                ecrituresCollection.ToList().ForEach(o =>
                {
                    if (o.EcrituresAnalytiques?.Any() ?? false)
                    {
                        o.EcrituresAnalytiques.ForEach(p => p.IdEcriture = o.Id);
                    }
                });

                InsertAnalytiques(ecrituresCollection.Where(o => o.EcrituresAnalytiques?.Any() ?? false)
                    .SelectMany(o => o.EcrituresAnalytiques), guidCreateurChecked);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validation runs before the transaction opens, so a rejected line writes nothing. An
        /// empty collection still reaches CheckEcrituresCompteGeneralJournal, which throws when any
        /// analytic plan is mandatory. All inserts then run inside one ExecuteInTransaction call.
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
                ecritureAnalytiqueCollection.ToList()
                    .ForEach(o =>
                    {
                        var fEcritureA = Map(o, guidCreateur);
                        repository.Insert(fEcritureA);
                    });
            });
        }

        /// <summary>
        /// Default analytic row with zero ids and amounts and an empty section, stamped now without
        /// milliseconds. Map overwrites the key columns.
        /// </summary>
        private F_ECRITUREA GetNewF_ECRITUREA()
        {
            var fEcritureA = new F_ECRITUREA()
            {
                EC_No = 0,
                N_Analytique = 0,
                EA_Ligne = 0,
                CA_Num = string.Empty,
                EA_Montant = default(decimal),
                EA_Quantite = default(decimal),
                cbCreateur = "W100",
                cbCreation = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now),
            };

            return fEcritureA;
        }

        /// <summary>
        /// Plan id 0 is left out of the existence check. Unknown plans throw first. Then each
        /// line's plan and section pair is looked up with the section compared without case:
        /// missing pairs are collected and reported together, while a section of type Total throws
        /// at once.
        /// </summary>
        private void CheckPlansSectionsAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            if (ecritureAnalytiqueList != null && ecritureAnalytiqueList.Count() > 0)
            {
                var planAnaIdList = ecritureAnalytiqueList.Select(o => o.IdPlanAnalytique).Where(o => o != 0).ToList();

                var listPlan = PlanAnalytiqueList;

                List<short> planSansAnaList = planAnaIdList.Where(o => !listPlan.Where(c => c.Id.Equals(o)).Any())
                .Distinct()
                .ToList();

                if (planSansAnaList.Count > 0)
                {
                    throw new Exception($"Les plans analytiques suivants n'existent pas : '{string.Join(",", planSansAnaList)}'");
                }

                List<string> invalidCatalogList = new List<string>();
                foreach (var ecritureAnalytique in ecritureAnalytiqueList)
                {
                    var planAna = listPlan.FirstOrDefault(o => o.Id == ecritureAnalytique.IdPlanAnalytique);

                    DicoCompteAnalytique.TryGetValue(new CompteAnalytiqueKey(ecritureAnalytique.IdPlanAnalytique, ecritureAnalytique.Section), out var compteAna);

                    if (compteAna == null)
                    {
                        invalidCatalogList.Add(string.Format("['{0}' - '{1}']", planAna.Intitule, ecritureAnalytique.Section));
                    }
                    else if (compteAna.TypeCompte == TypeCompte.Total)
                    {
                        throw new ArgumentException($"Il n'est pas possible de ventiler sur la section analytique '{compteAna.Section}' du plan '{planAna.Intitule}' qui est de type total.");
                    }
                }

                if (invalidCatalogList.Count > 0)
                {
                    throw new Exception($"Les paires [plan analytique - section analytique] suivantes n'existent pas : {string.Join(", ", invalidCatalogList)}");
                }
            }
        }

        /// <summary>
        /// With no lines at all, it throws if any plan is mandatory. Otherwise the lines are
        /// grouped by IdEcriture and the target entries are read from F_ECRITUREC, throwing for
        /// unknown ids. Their journals and general accounts must allow analytics, and then the
        /// mandatory-plan amounts are checked.
        /// </summary>
        private void CheckEcrituresCompteGeneralJournal(IEnumerable<EcritureAnalytique> ecritureAnalytiquelist)
        {
            if (ecritureAnalytiquelist == null || !ecritureAnalytiquelist.Any())
            {
                ThrowExceptionIfPlanAnalytiqueObligatoireExists();
                return;
            }

            // Group by IdEcriture
            var ecritureAnalytiqueCollectionByIdEcritureGroupement
                = (from ecritureAnalytiqueV
                   in ecritureAnalytiquelist
                   group ecritureAnalytiqueV by ecritureAnalytiqueV.IdEcriture into g
                   select new EcritureAnalytiqueGroupByIdEcriture(g.Key, g.ToList())).ToList();

            // Contrôle récupération des informations des écritures
            var ecritureLightCollection = GetEcritureLightCollectionThrowExceptionIfNotExists(ecritureAnalytiqueCollectionByIdEcritureGroupement.Select(o => o.IdEcriture));

            // Contrôle les journaux pas analytiques
            var journauxEcritures = ecritureLightCollection.Select(o => o.CodeJournal);
            CheckJournauxAutorisantAnalytique(journauxEcritures);

            // Contrôle des comptes généraux des écritures qui ne supportent pas l'analytique 
            var comptesGenerauxEcritures = ecritureLightCollection.Select(o => o.CompteGeneral);
            CheckComptesGenerauxAutorisantAnalytique(comptesGenerauxEcritures);

            CheckVentilationAnalytiqueObligatoire(ecritureAnalytiqueCollectionByIdEcritureGroupement, ecritureLightCollection);
        }

        /// <summary>
        /// Loads the lines already stored for these entries and checks each entry's mandatory plans
        /// against the stored lines plus the new ones. The stored lines are appended onto the
        /// new-line list of the same group. For example, an entry of 100 with new lines of 60 and a
        /// stored line of 40 on a mandatory plan passes.
        /// </summary>
        private void CheckVentilationAnalytiqueObligatoire(IEnumerable<EcritureAnalytiqueGroupByIdEcriture> ecritureAnalytiqueCollectionByIdEcritureGroupement, IEnumerable<EcritureLight> ecritureLightCollection)
        {
            if (ecritureAnalytiqueCollectionByIdEcritureGroupement == null)
            {
                throw new ArgumentNullException($"{nameof(ecritureAnalytiqueCollectionByIdEcritureGroupement)}");
            }

            if (ecritureLightCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureLightCollection));
            }

            var listAnalytique = ecritureAnalytiqueCollectionByIdEcritureGroupement.ToDictionary(o => o.IdEcriture, o => o.EcritureAnalytiqueList ?? new List<EcritureAnalytique>());
            var listAnalytiqueInitial = Manager.Maestria.EcritureManager.GetAnalytiques(listAnalytique.Keys);
            foreach (var kvp in listAnalytiqueInitial)
            {
                if (listAnalytique.TryGetValue(kvp.Key, out var analytiqueListFromControl) && analytiqueListFromControl == null)
                {
                    analytiqueListFromControl = new List<EcritureAnalytique>();
                }

                if (kvp.Value != null)
                {
                    analytiqueListFromControl.AddRange(kvp.Value);
                }

                var ecritureLight = ecritureLightCollection.FirstOrDefault(o => o.Id == kvp.Key);
                CheckPlansAnalytiquesObligatoires(analytiqueListFromControl, ecritureLight.Montant);
            }
        }

        /// <summary>
        /// For each mandatory plan, the entry's lines on that plan must sum exactly to the entry
        /// amount. With an amount of 100, lines of 70 and 20 leave 90 and throw. An entry with no
        /// lines on the plan passes only if its amount is 0.
        /// </summary>
        private void CheckPlansAnalytiquesObligatoires(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, decimal montantEcriture)
        {
            var planAnalytiqueObligatoireCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);

            foreach (var planAnalytiqueObligatoire in planAnalytiqueObligatoireCollection)
            {
                var montantAnalytique = ecritureAnalytiqueCollection.Where(o => o.IdPlanAnalytique == planAnalytiqueObligatoire.Id).Sum(o => o.Montant);
                if (montantAnalytique != montantEcriture)
                {
                    throw new ArgumentException($"La ventilation sur le plan {planAnalytiqueObligatoire.Intitule} est incomplète ! [montant ventilé = {montantAnalytique}, montant écriture = {montantEcriture}].");
                }
            }
        }

        /// <summary>
        /// The error lists every mandatory plan as id:'label'.
        /// </summary>
        private void ThrowExceptionIfPlanAnalytiqueObligatoireExists()
        {
            var analytiqueObligatoireCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);
            if (analytiqueObligatoireCollection.Count() > 0)
            {
                string planAnalytiqueIntituleCollection = "[" + string.Join("; ", analytiqueObligatoireCollection.Select(o => $"{o.Id}:'{o.Intitule}'")) + "]";

                throw new ArgumentException($"Vous devez procéder à la ventilation analytique sur les plans obligatoires {planAnalytiqueIntituleCollection}");
            }
        }

        /// <summary>
        /// Returns the highest existing EA_Ligne for this entry and plan plus one, so the first
        /// line is 1. The unboxing cast expects ExecuteScalar to return a short value.
        /// </summary>
        private short GetEA_Ligne(EcritureAnalytique ecriture)
        {
            return (short)(((short)GetNewGenericRepository().ExecuteScalar(
                $"SELECT ISNULL(MAX(EA_Ligne),0) FROM {Context.SchemaPrefix}F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @NANALYTIQUE",
                new List<SqlParameter>
                {
                    new SqlParameter("@ECNO", ecriture.IdEcriture),
                    new SqlParameter("@NANALYTIQUE", ecriture.IdPlanAnalytique)
                })) + 1);
        }

        /// <summary>
        /// Unknown journals throw inside GetJournauxThrowExceptionIfNotFound first. Known journals
        /// whose EstAnalytique flag is false are listed together.
        /// </summary>
        private void CheckJournauxAutorisantAnalytique(IEnumerable<string> codeJournalCollection)
        {
            if (codeJournalCollection == null)
            {
                throw new ArgumentNullException(nameof(codeJournalCollection));
            }

            var invalidJournaux = GetJournauxThrowExceptionIfNotFound(codeJournalCollection)
                .Where(o => !o.EstAnalytique)
                .Select(o => $"'{o.CodeJournal}'");

            if (invalidJournaux.Any())
            {
                throw new Exception($"Les journaux suivants ne permettent pas la saisie d'analytique ! [{string.Join(", ", invalidJournaux)}]");
            }
        }

        /// <summary>
        /// Same pattern for general accounts, resolved against the cached DicoCompteGeneral.
        /// </summary>
        private void CheckComptesGenerauxAutorisantAnalytique(IEnumerable<string> numCompteGeneralCollection)
        {
            var invalidComptesGeneraux = GetComptesGenerauxThrowExceptionIfNotFound(numCompteGeneralCollection, DicoCompteGeneral)
                .Where(o => !o.EstAnalytique)
                .Select(o => $"'{o.NumeroCompte}'");

            if (invalidComptesGeneraux.Any())
            {
                throw new Exception($"Les comptes généraux suivants ne permettent pas la saisie d'analytique ! [{string.Join(", ", invalidComptesGeneraux)}]");
            }
        }

        /// <summary>
        /// Reads id, account, journal and amount for the requested entries, with the ids split into
        /// OR-joined IN lists. NULL columns become 0 or null. Ids that come back with no row cause
        /// an ArgumentException. An empty id list yields no WHERE clause, so every F_ECRITUREC row
        /// is read.
        /// </summary>
        internal IEnumerable<EcritureLight> GetEcritureLightCollectionThrowExceptionIfNotExists(IEnumerable<int> ecritureIdCollection)
        {
            if (ecritureIdCollection == null)
            {
                throw new ArgumentNullException(nameof(ecritureIdCollection));
            }

            string clause = string.Empty;
            var ecNoWhereInCondition = GetInSqlClause("EC_No", ecritureIdCollection);
            if (!string.IsNullOrWhiteSpace(ecNoWhereInCondition))
            {
                clause = $"WHERE ({ecNoWhereInCondition})";
            }

            var ecNoFieldName = "EC_No";
            var cgNumFieldName = "CG_Num";
            var joNumFiledName = "JO_Num";
            var montantFiledName = "EC_Montant";
            string sql = $"SELECT {ecNoFieldName}, {cgNumFieldName}, {joNumFiledName},{montantFiledName} FROM {Context.SchemaPrefix}F_ECRITUREC {clause}";

            var result = GetNewGenericRepository().GetData(sql);
            var list = new List<EcritureLight>();
            if (result?.Rows != null)
            {
                foreach (DataRow row in result.Rows)
                {
                    int ecNo = 0;
                    string cgNum = null;
                    string joNum = null;
                    decimal montant = default(decimal);

                    object value = null;
                    value = row[ecNoFieldName];
                    if (value != DBNull.Value)
                    {
                        ecNo = Convert.ToInt32(value);
                    }

                    value = row[cgNumFieldName];
                    if (value != DBNull.Value)
                    {
                        cgNum = value.ToString();
                    }

                    value = row[joNumFiledName];
                    if (value != DBNull.Value)
                    {
                        joNum = value.ToString();
                    }

                    value = row[montantFiledName];
                    if (value != DBNull.Value)
                    {
                        montant = Convert.ToDecimal(value);
                    }

                    EcritureLight ecritureFromDB = new EcritureLight(ecNo, joNum, cgNum, montant);
                    list.Add(ecritureFromDB);
                }

                var invalidEcritureIdList = ecritureIdCollection.Except(list.Select(o => o.Id));
                if (invalidEcritureIdList.Any())
                {
                    throw new ArgumentException($"Les écritures avec les Id suivants n'existent pas dans la base de données. [{string.Join(", ", invalidEcritureIdList)}]");
                }
            }

            return list;
        }

        /// <summary>
        /// The ids are written into the SQL text, split into IN lists of at most
        /// subCollectionMaxSize values joined by OR. For example, 1200 ids give lists of 500, 500
        /// and 200. An empty collection returns an empty string, and callers then add no WHERE
        /// clause.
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

            var ecNoSubCollection = idCollection.Chunck(subCollectionMaxSize).ToList();
            List<string> res = new List<string>();
            ecNoSubCollection.ForEach(subItems =>
            {
                res.Add($"{fieldName} IN ({string.Join(", ", subItems)})");
            });

            return string.Join(" OR ", res) ?? "";
        }

        #endregion

        /// <summary>
        /// Chooses the numbering rule from the journal's TypeNumerotationPiece. Manual numbering
        /// and unknown types return an empty string; the other rules return the next number after
        /// the highest stored piece. A null lookup function falls back to JournalManager, and an
        /// unknown journal throws.
        /// </summary>
        internal string GetLastPiece(string codeJournal, DateTime date, Func<string, Veldevo.SageFramework.DataModel.Journal> funcLectureJournal)
        {
            if (string.IsNullOrEmpty(codeJournal))
            {
                throw new ArgumentException($"Le paramètre '{nameof(codeJournal)}' est requis !");
            }

            if (funcLectureJournal == null)
            {
                funcLectureJournal = GetSingleJournalFromJournalManager;
            }

            var journal = funcLectureJournal(codeJournal);
            if (journal == null)
            {
                throw new Exception($"Le journal '{codeJournal.ToUpperIgnoreNull()}' n'existe pas !");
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
        /// Looks at the pieces already stored for this journal and month. Right-aligning each piece
        /// to 13 characters makes MAX compare numbers by length first. Padded, "100" beats "99",
        /// whereas plain text comparison would pick "99". With no rows, MAX yields DBNull, whose
        /// ToString is empty, and IncreasePiece receives "".
        /// </summary>
        private string GetLastPieceMensuelle(string codeJournal, DateTime date)
        {
            var jmDebut = date.GetStartOfMonth();
            var genericRepo = GetNewGenericRepository();
            var sql = $@"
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

            var piece = genericRepo.ExecuteScalar(sql, new List<SqlParameter>{
                new SqlParameter("@JONUM", codeJournal),
                new SqlParameter("@JMDATE", jmDebut)
            });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(piece == null ? string.Empty : piece.ToString().Trim());
        }

        /// <summary>
        /// Same padding trick, but across every journal whose JM_Date falls in the fiscal year of
        /// the date. It throws when no fiscal year covers the date.
        /// </summary>
        private string GetLastPieceContinueFichier(DateTime date)
        {
            var exercice = GetExerciceByDate(date);
            if (exercice == null)
            {
                throw new Exception($"L'exercice pour la date du '{date.ToShortDateString()}' n'existe pas !");
            }

            var genericRepo = GetNewGenericRepository();
            var sql = $@"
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

            var piece = genericRepo.ExecuteScalar(sql, new List<SqlParameter>{
                new SqlParameter("@DATEDEB", exercice.Debut),
                new SqlParameter("@DATEFIN", exercice.Fin)
            });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(piece == null ? string.Empty : piece.ToString().Trim());
        }

        /// <summary>
        /// Takes the highest padded piece of one journal over the whole fiscal year containing the
        /// date, then increments it with IncreasePiece.
        /// </summary>
        private string GetLastPieceContinueJournal(string codeJournal, DateTime date)
        {
            var exercice = GetExerciceByDate(date);
            if (exercice == null)
            {
                throw new Exception($"L'exercice pour la date du '{date.ToShortDateString()}' n'existe pas !");
            }

            var genericRepo = GetNewGenericRepository();
            var sql = $@"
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

            var piece = genericRepo.ExecuteScalar(sql, new List<SqlParameter>{
                new SqlParameter("@JONUM", codeJournal),
                new SqlParameter("@DATEDEB", exercice.Debut),
                new SqlParameter("@DATEFIN", exercice.Fin)
            });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(piece == null ? string.Empty : piece.ToString().Trim());
        }

        private Journal GetSingleJournalFromJournalManager(string codeJournal)
        {
            return Manager.Maestria.JournalManager.GetJournal(codeJournal);
        }

        /// <summary>
        /// Maps each cbMarq returned by an insert to its EC_No and writes it into the matching
        /// entry's Id. If any cbMarq is missing from the database, an exception is thrown before
        /// the loop, so no Id is changed.
        /// </summary>
        internal void ReloadEcritureId(IReadOnlyDictionary<int, Ecriture> dicoEcritureByCbMarq)
        {
            try
            {
                if (dicoEcritureByCbMarq == null)
                {
                    throw new ArgumentNullException(nameof(dicoEcritureByCbMarq));
                }

                var ecNoByCbMarqDico = GetEcNoByCbMarqThrowExceptionIfMissing(dicoEcritureByCbMarq.Keys);

                foreach (var kvp in dicoEcritureByCbMarq)
                {
                    if (ecNoByCbMarqDico.TryGetValue(kvp.Key, out var ecNo))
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
        /// Queries EC_No for the distinct cbMarq values through IN lists and returns a
        /// cbMarq-to-EC_No map. It throws ApplicationException when any requested cbMarq has no
        /// row.
        /// </summary>
        private IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> cbMarqCollection)
        {
            if (cbMarqCollection == null)
            {
                throw new ArgumentNullException(nameof(cbMarqCollection));
            }
            try
            {
                var result = new Dictionary<int, int>();
                var cbMarqCollectionDistinct = cbMarqCollection.Distinct();
                var genericRepo = GetNewGenericRepository();

                string clause = "";
                var cbMarqWhereInCondition = GetInSqlClause("cbMarq", cbMarqCollectionDistinct);
                if (!string.IsNullOrWhiteSpace(cbMarqWhereInCondition))
                {
                    clause = $"WHERE ({cbMarqWhereInCondition})";
                }
                var ecNoFieldName = "EC_No";
                var cbMarqFieldName = "cbMarq";

                string sql = $"SELECT {ecNoFieldName}, {cbMarqFieldName} FROM {Context.SchemaPrefix}F_ECRITUREC {clause}";

                var dataTable = genericRepo.GetData(sql);
                if (dataTable?.Rows?.Count > 0)
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        int ecNo = 0;
                        int cbMarq = 0;

                        object value = null;
                        value = row[ecNoFieldName];
                        if (value != DBNull.Value)
                        {
                            ecNo = Convert.ToInt32(value);
                        }

                        value = row[cbMarqFieldName];
                        if (value != DBNull.Value)
                        {
                            cbMarq = Convert.ToInt32(value);
                        }

                        result.Add(cbMarq, ecNo);
                    }
                }

                if (cbMarqCollectionDistinct.Except(result.Keys).Any())
                {
                    throw new ApplicationException($"Il manque des Id dans le rechargement des identifiants des  éléments de type 'Ecriture' ! ");
                }

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Bounds are inclusive at both ends. When periods overlap, the first match in the cached
        /// order wins, and null means no fiscal year covers the date.
        /// </summary>
        private Periode GetExerciceByDate(DateTime date)
        {
            return PeriodeCollection.FirstOrDefault(o => o.Debut <= date && date <= o.Fin);
        }

        #region Classes Intermédiaires

        /// <summary>
        /// Snapshot of the four F_ECRITUREC columns needed by the analytic checks: id, journal,
        /// general account and amount.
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
        /// An entry id paired with the analytic lines that target it.
        /// CheckVentilationAnalytiqueObligatoire appends stored lines to this list.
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
        /// Journal-month key. The date is reduced to its month start in the constructor and the
        /// code is compared without case. Equals and GetHashCode both use the invariant ignore-case
        /// comparison, so equal keys always hash alike, as HashSet and Except require. The two
        /// hashes are combined with fixed multipliers.
        /// </summary>
        private class JMouvKey
        {
            public JMouvKey(string codeJournal, DateTime jmDate)
            {
                CodeJournal = codeJournal;
                JmDate = jmDate.GetStartOfMonth();
            }
            internal string CodeJournal { get; private set; }
            internal DateTime JmDate { get; private set; }

            public override bool Equals(object obj)
            {
                if (!(obj is JMouvKey objJMouvKey))
                {
                    return false;
                }

                if (objJMouvKey.JmDate != JmDate)
                {
                    return false;
                }
                if (!string.Equals(CodeJournal, objJMouvKey.CodeJournal, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }

                return true;
            }

            public override int GetHashCode()
            {
                return 101 * JmDate.GetHashCode() + 113 * (CodeJournal == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(CodeJournal));
            }
        }

        /// <summary>
        /// Plan and section key for DicoCompteAnalytique. Plans must match exactly while sections
        /// match without case, and the hash uses the same ignore-case comparer so lookups stay
        /// consistent with Equals.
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
                if (!(obj is CompteAnalytiqueKey objKey))
                {
                    return false;
                }
                if (objKey.IdPlanAnalytique != IdPlanAnalytique)
                {
                    return false;
                }
                if (!string.Equals(NumCompteAnalytique, objKey.NumCompteAnalytique, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }

                return true;
            }

            public override int GetHashCode()
            {
                return 101 * IdPlanAnalytique + 113 * (NumCompteAnalytique == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(NumCompteAnalytique));
            }
        }

        #endregion

        /// <summary>
        /// Each factory builds a new repository or helper on the shared Context on every call; none
        /// of them is cached.
        /// </summary>
        private F_ECRITUREARepository GetNewF_ECRITUREARepository()
        {
            return new F_ECRITUREARepository(Context);
        }

        private F_ECRITURECRepository GetNewF_ECRITURECRepository()
        {
            return new F_ECRITURECRepository(Context);
        }

        private IGenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_JMOUVRepository GetNewF_JMOUVRepository()
        {
            return new F_JMOUVRepository(Context);
        }

        private Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper GetNewInfoLibreHelper()
        {
            return new Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper(Manager);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        /// <summary>
        /// Resolves the creator's display name through the cached user helper, limited to the
        /// Comptabilite application type.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Clear empties the cached list and dictionary objects themselves, so a dictionary a
        /// caller got earlier from DicoCompteGeneral or DicoJournal turns empty too. The enumerable
        /// caches are only set to null. Each cache reloads on its next access.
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
