/*
 * Validates, completes and converts accounting entries (Ecriture) grouped into pièces, one inner
 * list per pièce, and checks their analytic lines. Reference data (taxes, general accounts,
 * journals, free fields, currencies, analytic plans and accounts, fiscal periods) is read once
 * through lazy properties and cached until CompleteCleanProcess drops it.
 * CheckInfoPieceComptableList normalizes entries in place, checks every referenced code, fills
 * defaults and then checks balances. The Map methods convert between entries and F_ECRITUREC or
 * F_ECRITUREA rows. Other members derive next piece, lettering and closure numbers with SQL,
 * create, lock and unlock F_JMOUV journal-month rows, insert analytic lines and reload EC_No
 * values by cbMarq.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using System.Data;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using F_ECRITUREC = Veldevo.SageFramework.Dal._100C.Dto.F_ECRITUREC;
using F_JMOUV = Veldevo.SageFramework.Dal._100C.Dto.F_JMOUV;

namespace Veldevo.SageFramework.Bll._100C.Helper.Maestria
{
    /// <summary>
    /// Works through the Manager given to the constructor and the Context used by every repository.
    /// The cached reference data lives in the instance, so one helper sees a single snapshot of it
    /// until CompleteCleanProcess runs.
    /// </summary>
    internal class EcritureHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Lazy caches: null means not loaded yet. Each is filled on first read by its property and
        /// reset to null by CompleteCleanProcess.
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
        /// Stands for an unset date. Entries with DateEcriture at or before it are rejected, a
        /// DateEcheance at or before it counts as missing, and null date columns read back as this
        /// value.
        /// </summary>
        private readonly DateTime MinDateValue = SageFramework.Dal.Common.SqlDateTime.MinValue;
        /// <summary>
        /// Fallback for DateModification when a row's cbModification is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SageFramework.Dal.Common.SqlSmallDateTime.MinValue;

        public EcritureHelper(ISageManager manager)
            : base(manager)
        { }

        /// <summary>
        /// The first read calls TaxeManager once and later reads return the same list. Taxes added
        /// in the database afterwards are not seen until CompleteCleanProcess.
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
        /// Builds a new list from the dictionary values on every call, so a caller that loops
        /// should read it once.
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
                    // ToDictionary throws ArgumentException if two accounts share a NumeroCompte.
                    // Its default comparer is case-sensitive, so lookups match only the stored
                    // casing; entries are upper-cased in PreTraitementEcritures before they reach
                    // these lookups.
                    _dicoCompteGeneral = Manager.Maestria.CompteGeneralManager.GetList().ToDictionary(o => o.NumeroCompte, o => o);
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
                    // code makes ToDictionary throw ArgumentException.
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
                    // Definitions of the free fields of entries, passed to InfoLibreHelper when
                    // entry values are checked.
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
                    // Plans marked EstObligatoire drive the mandatory-ventilation checks further
                    // down.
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
                    // Keyed by CompteAnalytiqueKey, so a section matches whatever its casing. Two
                    // accounts with the same plan and case-insensitively equal sections make
                    // ToDictionary throw.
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
                    // The exercices searched by GetExerciceByDate.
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
                    // Currencies used by CheckDevises and for the default parity in
                    // CheckOrInitialize.
                    _deviseCollection = Manager.CommonManager.DeviseManager.GetList();
                }
                return _deviseCollection;
            }
        }

        /// <summary>
        /// Checks and completes a batch of pièces in place, throwing on the first rule broken. The
        /// order matters. Codes are upper-cased before any lookup, and due dates and IdReglement
        /// are reset before payment modes are checked. Tiers are loaded before CheckOrInitialize
        /// needs their collective accounts, and balances are compared only after CheckOrInitialize
        /// has computed missing amounts. An empty pièce makes First() throw
        /// InvalidOperationException. An empty outer list ends on First() of the empty date list
        /// unless an earlier check throws first.
        /// </summary>
        internal void CheckInfoPieceComptableList(List<List<Ecriture>> pieceComptableList)
        {
            foreach (var pieceComptable in pieceComptableList)
            {
                // Runs first so the journal, account, tiers and tax codes compared below are
                // already upper-cased; for example 've' and 'VE' count as the same journal.
                PreTraitementEcritures(pieceComptable);

                Ecriture first = pieceComptable.First();

                if (pieceComptable.Any(o => o.CodeJournal != first.CodeJournal))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même code journal !");
                }

                // Lines of a pièce must fall in one month. The 5th and the 28th of a month both
                // map to its first day and pass, while a line on the first day of the next month
                // does not.
                DateTime jmDate = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(first.DateEcriture);
                if (pieceComptable.Any(o => Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.DateEcriture) != jmDate))
                {
                    throw new ArgumentException("Toutes les écriture d'une pièce comptable doivent avoir le même mois !");
                }

                // Blank piece numbers also compare equal here, so a pièce whose lines all lack a
                // number passes.
                if (pieceComptable.Any(o => o.NumeroPiece != first.NumeroPiece))
                {
                    throw new ArgumentException("Toutes les écritures d'une pièce comptable doivent avoir le même numéro de pièce !");
                }
            }

            var numComptes = DicoCompteGeneral;

            // Null and empty numbers are skipped by the callee, so a missing counterpart account
            // is allowed. Lines that only carry a tiers get their account later in
            // CheckOrInitialize, so that account is not part of this lookup.
            GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneral)).Distinct().ToList(), numComptes);
            GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList.SelectMany(o => o.Select(p => p.CompteGeneralContrepartie)).Distinct().ToList(), numComptes);

            // Tiers and counterpart tiers are merged and deduplicated so CheckTiers queries them
            // in one call.
            List<string> listNumTiers = pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiers)).Distinct().ToList();
            List<string> listNumTiersContrepartie = pieceComptableList.SelectMany(o => o.Select(p => p.NumeroTiersContrepartie)).Distinct().ToList();
            listNumTiers.AddRange(listNumTiersContrepartie);
            listNumTiers = listNumTiers.Distinct().ToList();
            // The tiers returned here supply the collective accounts used by CheckOrInitialize.
            var tiersValidList = CheckTiers(listNumTiers);

            List<string> listTaxe = pieceComptableList.SelectMany(o => o.Select(p => p.CodeTaxe)).Distinct().ToList();
            CheckTaxes(listTaxe);

            // Ids at or below zero mean no currency; PreTraitementEcritures has already turned
            // negative ids into 0.
            List<short> listDevise = pieceComptableList.SelectMany(o => o.Select(p => p.IdDevise)).Distinct().ToList();
            CheckDevises(listDevise);

            // Must run before the payment modes are collected. For accounts without a required due
            // date it resets IdReglement to 0, and CheckReglements then skips 0.
            CheckOrInitializeIdReglementDateEcheance(pieceComptableList, numComptes);

            List<short> listReglement = pieceComptableList.SelectMany(o => o.Select(p => p.IdReglement)).Distinct().ToList();
            CheckReglements(listReglement);

            // Not deduplicated: every free-field value of every line is passed on, and lines with
            // a null InfosLibres are skipped.
            List<InfoLibre> listInfoLibre = pieceComptableList.SelectMany(o => o.Where(p => p.InfosLibres != null).SelectMany(q => q.InfosLibres)).ToList();
            CheckInfosLibres(listInfoLibre);

            // Only the earliest and latest distinct dates are checked against the exercices; with
            // a single distinct date the second check is skipped.
            List<DateTime> listDateEcriture = pieceComptableList.SelectMany(o => o.Select(p => p.DateEcriture)).Distinct().OrderBy(p => p).ToList();
            CheckExercice(listDateEcriture.First());
            if (listDateEcriture.Count > 1)
                CheckExercice(listDateEcriture.Last());

            List<string> listCodeJournal = pieceComptableList.SelectMany(o => o.Select(p => p.CodeJournal)).Distinct().ToList();
            // Reports every unknown journal code of the batch in one message.
            GetJournauxThrowExceptionIfNotFound(listCodeJournal);

            // Throws if UtilitiesManager flags any journal and month used by the batch as in use.
            CheckJournalEnCoursUtilisation(pieceComptableList);

            // Rejects lines whose journal month has JM_Cloture 2 in F_JMOUV.
            CheckCloturePeriodes(pieceComptableList);

            // Fills DateSaisie, Montant and missing general accounts, then truncates text fields
            // to their column lengths.
            CheckOrInitialize(pieceComptableList, tiersValidList);

            // Debit and credit are compared only now, once Montant has been derived from
            // MontantDevise where it was zero.
            CheckEquilibre(pieceComptableList);
            // Runs last because CompteGeneral may have just been filled from a tiers' collective
            // account.
            CheckCompteTiersRequis(pieceComptableList);
        }

        /// <summary>
        /// Rejects lines whose general account has SaisirCompteTiers set but whose NumeroTiers is
        /// null or blank. The join matches account numbers exactly, and lines whose account is
        /// unknown drop out of it.
        /// </summary>
        private void CheckCompteTiersRequis(IEnumerable<IEnumerable<Ecriture>> pieceComptableList)
        {
            //Toutes les écritures
            var flatEcritureCollection = pieceComptableList.SelectMany(o => o);

            //Les comptes généraux qui requiert la saisie d'un tiers
            var compteGeneralExigeantTiersCollection = ListComptesGeneraux.Where(o => o.SaisirCompteTiers);

            //Les écritures qui n'ont pas de compte tiers alors que le compte général le requiert
            var compteGeneralManquantTiers = flatEcritureCollection
                .Join(compteGeneralExigeantTiersCollection, ec => ec.CompteGeneral, compteG => compteG.NumeroCompte, (ec, compteG) => ec)
                .Where(o => string.IsNullOrWhiteSpace(o.NumeroTiers))
                .Select(o => o.CompteGeneral)
                .Distinct();

            // The query is deferred, so Count() and the string.Join in the message each run the
            // join again.
            if (compteGeneralManquantTiers.Count() > 0)
            {
                throw new ArgumentException("Des écritures utilisent un des comptes généraux requérant un compte tiers sans définir la propriété 'NumeroTiers' ! [comptes généraux : " + string.Join(",", compteGeneralManquantTiers) + "]");
            }
        }

        /// <summary>
        /// Loads every entry by Id from the database and validates them as one lettering group.
        /// Each must exist and be unlettered, debits must equal credits over the whole set, and
        /// there may be at most one general account, one tiers and one exercice. It then checks the
        /// exercices of the earliest and latest months and the closure of each journal month. The
        /// returned list holds the database versions in input order, not the objects passed in. An
        /// empty input throws InvalidOperationException from Min() at the exercice check.
        /// </summary>
        internal List<Ecriture> CheckTraitementInfoEcritureLettrage(List<Ecriture> ecritures)
        {
            //key: journal 
            //value: dictionnaire de mois de année/ écritures correspondantes au journal
            var dictionnaireJournalEcritures = new Dictionary<string, Dictionary<DateTime, List<Ecriture>>>();

            //une liste de compte
            var dictionnaireComptes = new Dictionary<string, bool>();

            //une liste de tiers
            var dictionnaireTiers = new Dictionary<string, bool>();

            //liste des exercices
            var dictionnaireExercices = new Dictionary<Periode, bool>();

            //liste des exercices
            var exercices = Manager.CommonManager.DossierManager.GetExercices();

            // Collects the entries as read from the database; only these are returned.
            var rootEcritures = new List<Ecriture>();

            foreach (var ecritureToLettrer in ecritures)
            {
                //on récupère par l'identifiant , l'écriture en base de données
                var ecriture = Manager.Maestria.EcritureManager.GetEcriture(ecritureToLettrer.Id);

                //pas d'écriture en base de données
                if (ecriture == null)
                {
                    // Plain Exception rather than ArgumentException, with the Id in the message.
                    throw new Exception(string.Format("L'écriture '{0}' n'existe pas !", ecritureToLettrer.Id));
                }

                //si l'écriture est déjà lettrée
                if (ecriture.EstLettree)
                {
                    throw new Exception(string.Format("L'écriture '{0}' est déjà lettrée !", ecritureToLettrer.Id));
                }

                rootEcritures.Add(ecriture);

                //on récupère le code journal pour des raisons de comparaison
                var codeJournal = ecriture.CodeJournal.ToUpperIgnoreNull();

                //on récupère la date début du mois pour des raisons de comparaison
                var date = ecriture.DateEcriture.GetStartOfMonth();

                //si la liste des  écritures ne contient pas ce journal
                if (!dictionnaireJournalEcritures.ContainsKey(codeJournal))
                {
                    // Entries are grouped by upper-cased journal code and month start so the
                    // closure check below reads each journal's periods once.
                    dictionnaireJournalEcritures.Add(codeJournal, new Dictionary<DateTime, List<Ecriture>>());
                }

                //si l'écriture est différent du mois comptable déjà utilisé
                if (!dictionnaireJournalEcritures[codeJournal].ContainsKey(date))
                {
                    dictionnaireJournalEcritures[codeJournal].Add(date, new List<Ecriture>());
                }

                //on conserve l'écriture
                dictionnaireJournalEcritures[codeJournal][date].Add(ecriture);

                //liste des comptes
                if (!dictionnaireComptes.ContainsKey(ecriture.CompteGeneral))
                {
                    // Keys only; a second distinct account number, compared case-sensitively,
                    // makes the count check below throw.
                    dictionnaireComptes.Add(ecriture.CompteGeneral, true);
                }

                //liste des tiers
                if (!string.IsNullOrWhiteSpace(ecriture.NumeroTiers) && !dictionnaireTiers.ContainsKey(ecriture.NumeroTiers))
                {
                    // Lines without a tiers are not counted, so a group may mix lines with one
                    // tiers and lines with none.
                    dictionnaireTiers.Add(ecriture.NumeroTiers, true);
                }

                // An entry outside every exercice is not counted here; it is only caught below if
                // its month start is the earliest or latest one.
                var exercice = exercices.FirstOrDefault(o => o.Debut <= ecriture.DateEcriture && ecriture.DateEcriture <= o.Fin);
                if (exercice != null)
                {
                    if (!dictionnaireExercices.ContainsKey(exercice))
                    {
                        dictionnaireExercices.Add(exercice, true);
                    }
                }
            }

            //on parcourt les journaux
            decimal somme = 0;

            // Signed total: debits add and any other Sens subtracts. Debits of 100 against credits
            // of 60 and 40 end at 0 and pass, while 100 against 90 leaves 10 and throws.
            foreach (var journal in dictionnaireJournalEcritures.Keys)
            {
                foreach (var ecritureJournalDate in dictionnaireJournalEcritures[journal].Values)
                {
                    foreach (var ecriture in ecritureJournalDate)
                    {
                        if (ecriture.Sens == SensEcriture.Debit)
                            somme += ecriture.Montant;
                        else
                            somme -= ecriture.Montant;
                    }
                }
            }

            //difference entre débit et crédit
            if (somme != 0)
                throw new Exception("Les écritures sont déséquilibrées !");

            //on doit avoir qu'un seul compte pour toutes les écritures
            if (dictionnaireComptes.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs comptes comptables !");
            }

            //on doit avoir qu'un seul tiers pour toutes les écritures
            if (dictionnaireTiers.Keys.Count > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs tiers !");
            }

            //on doit avoir qu'un seul exercice
            if (dictionnaireExercices.Keys.Count > 1)
            {
                throw new Exception("Les écritures concernent plusieurs exercices !");
            }

            //on vérifie la cohérence des dates
            CheckExercice(dictionnaireJournalEcritures.Values.SelectMany(o => o.Keys).Min());
            // Together with the line above, checks the exercice of the earliest and latest month
            // starts, which are first days of months rather than the entry dates themselves.
            CheckExercice(dictionnaireJournalEcritures.Values.SelectMany(o => o.Keys).Max());

            //on vérifie que les journaux sont bien libres de clôtures
            foreach (var journal in dictionnaireJournalEcritures.Keys)
            {
                // Each journal is checked against its own F_JMOUV rows for the months collected
                // above.
                CheckCloturePeriodes(journal, dictionnaireJournalEcritures[journal].Keys.ToList());
            }

            return rootEcritures;
        }

        /// <summary>
        /// Copies an entry onto an F_ECRITUREC row, starting from GetNewF_ECRITUREC defaults when
        /// no row is given. Columns with no entry counterpart keep those defaults or the existing
        /// row's values. The date is split into JM_Date, the first of the month, and EC_Jour, the
        /// day, so a line on the 17th gets EC_Jour 17. Free fields are appended through
        /// AddInfoLibre.
        /// </summary>
        internal F_ECRITUREC Map(Ecriture ecriture, Guid? guidCreateur, F_ECRITUREC fEcritureC = null)
        {
            if (fEcritureC == null)
            {
                // New rows start from non-null defaults for every column.
                fEcritureC = GetNewF_ECRITUREC();
            }

            //EC_No
            fEcritureC.EC_No = ecriture.Id;

            //JO_Num
            fEcritureC.JO_Num = ecriture.CodeJournal;

            //EC_Piece
            fEcritureC.EC_Piece = ecriture.NumeroPiece;

            //JM_Date
            fEcritureC.JM_Date = new DateTime(ecriture.DateEcriture.Year, ecriture.DateEcriture.Month, 1);

            //EC_Jour
            fEcritureC.EC_Jour = (short)ecriture.DateEcriture.Day;

            //EC_Date
            fEcritureC.EC_Date = ecriture.DateSaisie;

            //EC_Echeance
            fEcritureC.EC_Echeance = ecriture.DateEcheance;

            //EC_RefPiece
            fEcritureC.EC_RefPiece = ecriture.NumeroFacture;

            //EC_Reference
            fEcritureC.EC_Reference = ecriture.Reference;

            //EC_Intitule
            fEcritureC.EC_Intitule = ecriture.Intitule;

            //CG_Num
            fEcritureC.CG_Num = ecriture.CompteGeneral;

            //CG_NumCont
            fEcritureC.CG_NumCont = ecriture.CompteGeneralContrepartie;

            //CT_Num
            fEcritureC.CT_Num = ecriture.NumeroTiers;

            //CT_NumCont
            fEcritureC.CT_NumCont = ecriture.NumeroTiersContrepartie;

            //EC_Montant
            fEcritureC.EC_Montant = ecriture.Montant;

            //EC_Sens
            fEcritureC.EC_Sens = (short)ecriture.Sens;

            //EC_Parite
            fEcritureC.EC_Parite = ecriture.Parite;

            //EC_Devise
            fEcritureC.EC_Devise = ecriture.MontantDevise;

            //N_Devise
            fEcritureC.N_Devise = ecriture.IdDevise;

            //TA_Code
            fEcritureC.TA_Code = ecriture.CodeTaxe;

            //TA_Provenance
            if (fEcritureC.TA_Code != null)
            {
                // First throws InvalidOperationException when the code is not in the cached taxes,
                // matched case-sensitively; CheckTaxes is the check that reports unknown codes.
                // TA_Provenance is the enum value plus one, so value 0 is stored as 1. Without a
                // tax code it keeps its current value, which is 0 on a new row.
                var taxe = ListTaxes.First(o => o.CodeTaxe == fEcritureC.TA_Code);
                fEcritureC.TA_Provenance = (short)((int)taxe.ProvenanceTaxe + 1);
            }

            //N_Reglement
            fEcritureC.N_Reglement = ecriture.IdReglement;

            //EC_Lettre
            fEcritureC.EC_Lettre = ecriture.EstLettree ? (short)1 : (short)0;

            //EC_Lettrage
            fEcritureC.EC_Lettrage = (ecriture.Lettre == null ? string.Empty : ecriture.Lettre);

            //EC_Cloture
            fEcritureC.EC_Cloture = (short)(ecriture.EstCloturee ? 1 : 0);

            //EC_StatFinexKap
            fEcritureC.EC_StatFinexKap = (short)ecriture.CessionCreance;

            // A null InfosLibres adds nothing.
            if (ecriture.InfosLibres != null)
            {
                ecriture.InfosLibres.ForEach(o => fEcritureC.AddInfoLibre(o));
            }

            //EC_NoCloture
            fEcritureC.EC_NoCloture = ecriture.NumCloture;

            return fEcritureC;
        }

        /// <summary>
        /// Rebuilds an entry from a row. DateEcriture is JM_Date plus EC_Jour minus one day, so the
        /// first of a month with EC_Jour 17 gives the 17th, and EC_Jour.Value throws
        /// InvalidOperationException when the column is null. Null dates become MinDateValue and
        /// null amounts and ids 0. EstLettree is any non-zero EC_Lettre and EstCloturee only
        /// EC_Cloture 1, while a null EC_NoCloture reads as 1. DateCreation is always MinDateValue
        /// and UtilisateurCreateur always null.
        /// </summary>
        internal Ecriture Map(F_ECRITUREC objet)
        {
            var ecriture = new Ecriture()
            {
                Id = objet.EC_No,
                CodeJournal = objet.JO_Num,
                NumeroPiece = objet.EC_Piece,
                DateEcriture = objet.JM_Date.AddDays(objet.EC_Jour.Value - 1),
                DateSaisie = objet.EC_Date ?? MinDateValue,
                DateEcheance = objet.EC_Echeance ?? MinDateValue,
                NumeroFacture = objet.EC_RefPiece,
                Reference = objet.EC_Reference,
                Intitule = objet.EC_Intitule,
                CompteGeneral = objet.CG_Num,
                CompteGeneralContrepartie = objet.CG_NumCont,
                NumeroTiers = objet.CT_Num,
                NumeroTiersContrepartie = objet.CT_NumCont,
                Montant = objet.EC_Montant ?? decimal.Zero,
                Sens = (SensEcriture)(objet.EC_Sens ?? 0),
                Parite = objet.EC_Parite ?? decimal.Zero,
                MontantDevise = objet.EC_Devise ?? decimal.Zero,
                IdDevise = objet.N_Devise ?? 0,
                CodeTaxe = objet.TA_Code,
                IdReglement = objet.N_Reglement ?? 0,
                EstLettree = (objet.EC_Lettre ?? 0) != 0,
                Lettre = objet.EC_Lettrage,
                EstCloturee = (objet.EC_Cloture ?? 0) == 1 ? true : false,
                CessionCreance = (CessionCreanceEcriture)(objet.EC_StatFinexKap ?? 0),
                InfosLibres = new ListInfoLibre(),
                GuidFichierPdf = null,
                Createur = objet.cbCreateur,
                DateModification = objet.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null,
                NumCloture = objet.EC_NoCloture ?? 1
            };

            // Copies the row's free-field values into the fresh ListInfoLibre created above.
            objet.GetInfoLibres().ForEach(o => ecriture.InfosLibres.Add(o));

            return ecriture;
        }

        /// <summary>
        /// Reads the F_ECRITUREC row whose EC_No is id, together with the free-field columns, and
        /// throws ArgumentException when it is missing. It then validates the requested free-field
        /// changes against their definitions through InfoLibreHelper. The row is returned for the
        /// caller to change; nothing is saved here. A null repository is replaced by a new one on
        /// the same Context.
        /// </summary>
        internal F_ECRITUREC CheckInfosLibresUpdate(Int32 id, List<InfoLibre> infoLibreList, F_ECRITURECRepository repository)
        {
            if (repository == null)
                repository = GetNewF_ECRITURECRepository();

            Criteria cRetrieveById = new CriteriaComparison("EC_No", ComparisonOperator.Equals, id);
            // Fetched again from InfoLibreManager rather than from the ListInfoLibres cache.
            var fields = Manager.InfoLibreManager.GetInfosLibresEcriture();
            F_ECRITUREC objet = repository.GetByCriteria(cRetrieveById, null, 0, 0, fields).FirstOrDefault();

            if (objet == null)
                throw new ArgumentException($"L'écriture {id} n'existe pas !");

            GetNewInfoLibreHelper().CheckForUpdate(infoLibreList, fields, "d'écriture");

            return objet;
        }

        /// <summary>
        /// Returns a new entry with the identity, accounting and lettering properties copied and
        /// InfosLibres built by ListInfoLibre.Create. Other properties, such as NumCloture,
        /// Createur and EcrituresAnalytiques, are left at their defaults on the copy.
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
                InfosLibres = ListInfoLibre.Create(ecriture.InfosLibres)
            };
        }

        /// <summary>
        /// Makes sure an F_JMOUV row exists for each journal and month used by the entries. Keys go
        /// through JMouvKey, so lines of one journal and month, whatever their day or code casing,
        /// give one key and one OR branch of the lookup. Only keys with no matching row are
        /// inserted, with JM_Cloture and JM_Impression 0. Each Insert runs on its own here, outside
        /// ExecuteInTransaction.
        /// </summary>
        internal void CreatePeriodes(IEnumerable<Ecriture> ecritureCollection, Guid? guidCreateur)
        {
            if (ecritureCollection == null)
                throw new ArgumentNullException("ecritureCollection");

            var list = ecritureCollection.Select(o => new JMouvKey(o.CodeJournal, o.DateEcriture)).ToHashSet();
            var listCriteria = new List<Criteria>();
            foreach (var key in list)
            {
                var cJoNum = new CriteriaComparison("JO_Num", ComparisonOperator.Equals, key.CodeJournal);
                var cJmDate = new CriteriaComparison("JM_Date", ComparisonOperator.Equals, key.JmDate);
                var cAnd = new CriteriaLogical(LogicalOperator.And, cJoNum, cJmDate);
                listCriteria.Add(cAnd);
            }
            var cMain = new CriteriaLogical(LogicalOperator.Or, listCriteria);

            var repF_JMOUV = GetNewF_JMOUVRepository();
            var listF_JMOUV = repF_JMOUV.GetByCriteria(cMain);
            // Except relies on JMouvKey.Equals and GetHashCode. With keys for journals VT and AC
            // in one month and an existing row only for vt in that month, only the AC key remains.
            var missingList = list.Except(listF_JMOUV.Select(o => new JMouvKey(o.JO_Num, o.JM_Date)));

            if (missingList != null && missingList.Any())
            {
                foreach (var key in missingList)
                {
                    var f = new F_JMOUV();
                    f.JO_Num = key.CodeJournal;
                    f.JM_Date = key.JmDate;
                    f.JM_Cloture = (short)0;
                    f.JM_Impression = (short)0;
                    f.cbCreateur = "W100";                    
                    // cbCreateur 'W100' matches the value set on new F_ECRITUREC and F_ECRITUREA
                    // rows.
                    repF_JMOUV.Insert(f);
                }
            }
        }

        /// <summary>
        /// Returns the lettering code that follows the highest one already used in the entry's
        /// exercice for the same general account and tiers, or 'A' when none exists. The ORDER BY
        /// ranks longer codes first, then by value, so 'AA' beats 'Z'. Account and tiers are passed
        /// to LIKE, so '%' or '_' in them act as wildcards, and an entry without tiers matches
        /// lines whose CT_Num is null or empty. If GetExerciceByDate returns null, reading
        /// periode.Debut throws NullReferenceException.
        /// </summary>
        public string GetNextLettre(Ecriture ecriture)
        {
            var periode = Manager.CommonManager.DossierManager.GetExerciceByDate(ecriture.DateEcriture);

            IGenericRepository repository = GetNewGenericRepository();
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

            // werewolf holds the highest existing code; it is null or empty when no lettered line
            // matches.
            var werewolf = (string)repository.ExecuteScalar(query
            , new List<SqlParameter>()
            {
                new SqlParameter { ParameterName = "@DEBUT", Value = periode.Debut },
                new SqlParameter { ParameterName = "@FIN", Value = periode.Fin },
                new SqlParameter { ParameterName = "@COMPTE", Value = ecriture.CompteGeneral.TrimIgnoreNull() },
                new SqlParameter { ParameterName = "@TIERS", Value = ecriture.NumeroTiers.TrimIgnoreNull() ?? string.Empty }
            });

            if(string.IsNullOrEmpty(werewolf))
            {
                return "A";
            }
            else
            {
                // IncreaseLettre derives the next code from the current highest one.
                return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreaseLettre(werewolf);
            }
        }

        /// <summary>
        /// Finds the F_JMOUV row of the journal month and locks it by cbMarq through the
        /// CB_LockRecord procedure. It returns true when no exception occurs and false on any
        /// exception. A missing row is one such case: trouve is null and reading cbMarq throws. The
        /// procedure's own result is not inspected.
        /// </summary>
        internal Boolean LockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                var rep = GetNewF_JMOUVRepository();
                var listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@jmDate", jmDate));
                listParams.Add(new SqlParameter("@joNum", codeJournal));
                var trouve = rep.GetByWhere($"JM_Date = @jmDate AND JO_Num = @joNum", listParams).FirstOrDefault();
                // Only cbMarq, an int, is formatted into the statement; the journal code and date
                // go through parameters in the lookup above.
                GetNewGenericRepository().ExecuteQuery($"exec {Context.SchemaPrefix}CB_LockRecord '{Context.SchemaPrefix}F_JMOUV',3,{trouve.cbMarq}");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Item1 is the journal code and Item2 the month date of each pair to unlock.
        /// </summary>
        internal void UnlockJMouv(IEnumerable<Tuple<String, DateTime>> JmouvToUnlockCollection)
        {
            foreach (var item in JmouvToUnlockCollection)
            {
                UnlockJMouv(item.Item1, item.Item2);
            }
        }

        /// <summary>
        /// Mirror of LockJMouv using CB_UnlockRecord. Every exception, including a missing row, is
        /// swallowed, so callers get no sign of failure.
        /// </summary>
        internal void UnlockJMouv(string codeJournal, DateTime jmDate)
        {
            try
            {
                var rep = GetNewF_JMOUVRepository();
                var listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@jmDate", jmDate));
                listParams.Add(new SqlParameter("@joNum", codeJournal));
                var trouve = rep.GetByWhere($"JM_Date = @jmDate AND JO_Num = @joNum", listParams).FirstOrDefault();
                GetNewGenericRepository().ExecuteQuery($"exec {Context.SchemaPrefix}CB_UnlockRecord '{Context.SchemaPrefix}F_JMOUV',3,{trouve.cbMarq}");
            }
            catch { }
        }

        /// <summary>
        /// Gives every line of one pièce the next piece number of its journal, but only when the
        /// first line has none. It relies on all lines sharing the journal and month, as
        /// CheckInfoPieceComptableList requires. A journal with manual numbering yields an empty
        /// string. An empty list makes First() throw InvalidOperationException.
        /// </summary>
        internal void InitializeNumPiece(List<Ecriture> list)
        {
            //les écritures d'une pièce possède le même journal + le même mois
            var first = list.First();

            //uniquement si le numéro de pièce n'est pas renseigné
            if (string.IsNullOrWhiteSpace(first.NumeroPiece))
            {
                //renvoi la définition du journal
                Func<string, Journal> funcReadJounal = (code) =>
                {
                    // Reads from the cached journals; an unknown code returns null and
                    // GetLastPiece then throws.
                    Journal res;
                    DicoJournal.TryGetValue(code, out res);
                    return res;
                };

                //récupére le dernier numéro de piece déjà utilisé selon le type de journal
                string lastPiece = GetLastPiece(first.CodeJournal, first.DateEcriture.GetStartOfMonth(), funcReadJounal);

                foreach (var ecriture in list)
                {
                    // LimitText(13) is the same length applied to NumeroPiece in
                    // CheckOrInitialize.
                    ecriture.NumeroPiece = lastPiece.LimitText(13);
                }
            }
        }

        /// <summary>
        /// Gives every line the same closure number, derived from the first line's journal, year
        /// and month.
        /// </summary>
        internal void InitializeNumCloture(List<Ecriture> list)
        {
            var newNumCloture = 0;
            var first = list.First();
            newNumCloture = GetLastNumCloture(first.CodeJournal, first.DateEcriture.Year, first.DateEcriture.Month);
            list.ForEach(e => e.NumCloture = newNumCloture);
        }

        /// <summary>
        /// Returns the highest EC_NoCloture of the journal in that year and month plus one, or 2
        /// when there is none. A maximum of 5 gives 6; no row or only null values sets result to 1,
        /// and the pre-increment returns 2.
        /// </summary>
        private int GetLastNumCloture(string codeJournal, int year, int month)
        {
            var result = 0;

            var repo = new GenericRepository(Context);

            var listParams = new List<SqlParameter>
            {
                new SqlParameter("@JO_Num", codeJournal),
                new SqlParameter("@Year", year),
                new SqlParameter("@Month", month)
            };

            // YEAR and MONTH on JM_Date select the month whatever day JM_Date holds.
            var data = repo.GetData($"SELECT MAX(EC_NoCloture) FROM {Context.SchemaPrefix}F_ECRITUREC WHERE JO_Num = @JO_Num AND YEAR(JM_Date) = @Year and Month(JM_Date) = @Month", listParams);

            if (data?.Rows?.Count > 0 && data.Rows[0][0] != DBNull.Value)
            {
                result = Convert.ToInt32(data.Rows[0][0]);
            }
            else
            {
                result = 1;
            }

            return ++result;
        }

        /// <summary>
        /// Per pièce, the sum of Debit lines must equal the sum of Credit lines; lines with another
        /// Sens value count on neither side. Debit 120 against credits 100 and 20 passes. The
        /// message names the journal of the pièce's first line.
        /// </summary>
        private void CheckEquilibre(List<List<Ecriture>> pieceComptableList)
        {
            //vérifie l'équilibre débit / crédit pour les écritures d'un même journal
            foreach (var pieceComptable in pieceComptableList)
            {
                decimal debitValue = pieceComptable.Where(o => o.Sens == SensEcriture.Debit).Sum(o => o.Montant);
                decimal creditValue = pieceComptable.Where(o => o.Sens == SensEcriture.Credit).Sum(o => o.Montant);

                if (debitValue != creditValue)
                {
                    var firstItem = pieceComptable.First();
                    throw new ArgumentException($"Le journal '{firstItem.CodeJournal}' sera déséquilibré !");
                }
            }
        }

        /// <summary>
        /// Anonymous types compare by value in Distinct, so each journal and month pair is asked
        /// about once.
        /// </summary>
        private void CheckJournalEnCoursUtilisation(List<List<Ecriture>> pieceComptableList)
        {
            //Vérifie que les journaux ne sont pas en cours d'utilisation par quelqu'un
            var dateAChecker = pieceComptableList.SelectMany(o => o.Select(p =>
            {
                var journalCode = p.CodeJournal;
                var date = p.DateEcriture.GetStartOfMonth();
                return new { CodeJournal = journalCode, Date = date };
            })).Distinct();

            foreach (var toCheck in dateAChecker)
            {
                if (Manager.CommonManager.UtilitiesManager.IsJournalSaisieInUse(toCheck.CodeJournal, toCheck.Date))
                {
                    throw new Exception("Le journal '" + toCheck.CodeJournal + "' pour la période " + toCheck.Date.ToShortDateString() + " est en cours d'utilisation !");
                }
            }
        }

        /// <summary>
        /// Grouping the month starts by journal lets the overload read each journal's F_JMOUV rows
        /// once.
        /// </summary>
        private void CheckCloturePeriodes(List<List<Ecriture>> pieceComptableList)
        {
            //Vérifie que la période des journaux n'est pas complètement clôturée
            var dateAChecker = pieceComptableList.SelectMany(o => o.Select(p =>
            {
                var journalCode = p.CodeJournal;
                var date = p.DateEcriture.GetStartOfMonth();
                return new { CodeJournal = journalCode, JmDate = date };
            })).Distinct()
            .GroupBy(o => o.CodeJournal, o => o.JmDate, (key, g) => new { CodeJournal = key, DateList = g.ToList().Distinct().ToList() });

            foreach (var toCheck in dateAChecker)
            {
                CheckCloturePeriodes(toCheck.CodeJournal, toCheck.DateList);
            }
        }

        /// <summary>
        /// Default row: numbers 0, text empty, dates MinDateValue, account, tiers, tax and invoice
        /// guid null, and cbCreateur 'W100'. Map overwrites the mapped columns; the others, such as
        /// EC_Quantite or EC_Pointage, keep these values.
        /// </summary>
        private F_ECRITUREC GetNewF_ECRITUREC()
        {
            F_ECRITUREC result = new F_ECRITUREC
            {
                EC_No = 0,
                EC_NoLink = 0,
                JM_Date = MinDateValue,
                EC_Jour = (short)0,
                EC_Date = MinDateValue,
                EC_Piece = string.Empty,
                EC_RefPiece = string.Empty,
                EC_TresoPiece = string.Empty,
                CG_Num = null,
                CG_NumCont = null,
                CT_Num = null,
                EC_Intitule = string.Empty,
                N_Reglement = (short)0,
                EC_Echeance = MinDateValue,
                EC_Parite = 0.0M,
                EC_Quantite = 0.0M,
                N_Devise = (short)0,
                EC_Sens = (short)0,
                EC_Montant = 0.0M,
                JO_Num = string.Empty,
                EC_Lettre = (short)0,
                EC_Lettrage = string.Empty,
                EC_Point = (short)0,
                EC_Pointage = string.Empty,
                EC_Impression = (short)0,
                EC_Cloture = (short)0,
                EC_CType = (short)0,
                EC_Rappel = (short)0,
                CT_NumCont = null,
                EC_LettreQ = (short)0,
                EC_LettrageQ = string.Empty,
                EC_ANType = (short)0,
                EC_RType = (short)0,
                EC_Devise = 0.0M,
                EC_Remise = (short)0,
                EC_ExportExpert = (short)0,
                TA_Code = null,
                EC_Norme = (short)0,
                TA_Provenance = (short)0,
                EC_PenalType = (short)0,
                EC_DatePenal = MinDateValue,
                EC_DateRelance = MinDateValue,
                EC_DateRappro = MinDateValue,
                EC_Reference = string.Empty,
                EC_StatusRegle = (short)0,
                EC_MontantRegle = 0.0M,
                EC_DateRegle = MinDateValue,
                EC_RIB = 0,
                EC_DateOp = MinDateValue,
                EC_NoCloture = 0,
                EC_ExportRappro = (short)0,
                EC_FactureGUID = null,
                cbCreateur = "W100",
                EC_StatFinexKap = (short)0
            };

            return result;
        }

        /// <summary>
        /// The upper-casing pass runs only once every line has passed, so a rejected batch keeps
        /// its original code casing. Lines checked before the rejected one may already have had
        /// negative ids set to 0. Because the checks on a line run before its clamp, a line with
        /// IdDevise -1 and MontantDevise 0 fails the MontantDevise rule as if a currency were set.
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

                // Without a currency Montant is required; with one it may be 0 and is then derived
                // from MontantDevise in CheckOrInitialize.
                if (item.Montant == decimal.Zero && item.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.Montant' est obligatoire !");
                }

                // MontantDevise must be set exactly when a currency is: IdDevise 3 with
                // MontantDevise 0 throws, and IdDevise 0 with MontantDevise 50 throws.
                if (item.MontantDevise == decimal.Zero && item.IdDevise != 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' est obligatoire si une devise est spécifiée !");
                }

                if (item.MontantDevise != decimal.Zero && item.IdDevise == 0)
                {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' doit être égal à zéro si aucune devise n'est spécifiée !");
                }

                // Either a general account or a tiers is enough here; a tiers-only line takes the
                // tiers' collective account in CheckOrInitialize.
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
                item.CodeJournal = item.CodeJournal.ToUpperIgnoreNull();
                item.CodeTaxe = item.CodeTaxe.ToUpperIgnoreNull();
                item.CompteGeneral = item.CompteGeneral.ToUpperIgnoreNull();
                item.CompteGeneralContrepartie = item.CompteGeneralContrepartie.ToUpperIgnoreNull();
                item.NumeroTiers = item.NumeroTiers.ToUpperIgnoreNull();
                item.NumeroTiersContrepartie = item.NumeroTiersContrepartie.ToUpperIgnoreNull();
            }
        }

        /// <summary>
        /// Builds a map from tiers number to collective account, keeping only tiers that have one,
        /// and applies it to each pièce. ToDictionary throws ArgumentException if two distinct
        /// tiers objects share a NumeroTiers.
        /// </summary>
        private void CheckOrInitialize(List<List<Ecriture>> pieceComptableList, IEnumerable<Tiers> tiersValidCollection)
        {
            if (tiersValidCollection == null)
                throw new ArgumentNullException("tiersValidCollection");

            var dicoTierCompteGeneral = tiersValidCollection.Distinct().Where(o => o.CompteCollectif != null).ToDictionary(o => o.NumeroTiers, o => o.CompteCollectif);

            foreach (var pieceComptable in pieceComptableList)
            {
                CheckOrInitialize(pieceComptable, dicoTierCompteGeneral);
            }
        }

        /// <summary>
        /// Completes each line in place. The due date goes through DateManager, DateSaisie is
        /// defaulted and reduced to the day, and Montant is derived when zero. A missing general
        /// account is taken from the tiers, and text fields are then cut to their lengths.
        /// </summary>
        private void CheckOrInitialize(List<Ecriture> pieceComptable, IReadOnlyDictionary<string, string> dicoTiersCompteGeneral)
        {
            foreach (var item in pieceComptable)
            {
                item.DateEcheance = Manager.CommonManager.DateManager.GetMinValueOfInvalid(item.DateEcheance);

                // Only DateTime.MinValue counts as unset here, not MinDateValue; the result is
                // then reduced by GetStartOfDay.
                if (item.DateSaisie == DateTime.MinValue)
                {
                    item.DateSaisie = DateTime.Now;
                }

                item.DateSaisie = item.DateSaisie.GetStartOfDay();

                // When Montant is zero it becomes MontantDevise divided by Parite, rounded to 2
                // decimals. A Parite at or below zero is replaced by the currency's Cours, or by 1
                // when the currency is unknown or its Cours is 0. For example, MontantDevise 150
                // at Parite 1.5 gives 100.00.
                if (item.Montant == decimal.Zero)
                {
                    if (item.Parite <= decimal.Zero)
                    {
                        //recherche la parité correspondant au code devise
                        var cours = DeviseCollection.FirstOrDefault(o => o.Id == item.IdDevise);

                        if (cours != null)
                        {
                            item.Parite = cours.Cours == decimal.Zero ? decimal.One : cours.Cours;
                        }
                        else
                        {
                            item.Parite = decimal.One;
                        }
                    }

                    // Math.Round with two digits uses banker's rounding by default, so 10.125
                    // becomes 10.12 and 10.135 becomes 10.14.
                    item.Montant = Math.Round(item.MontantDevise / item.Parite, 2);
                }

                //COMPTEGENERAL OBLIGATOIRE

                if (string.IsNullOrEmpty(item.CompteGeneral))
                {
                    // The collective-account map is keyed by tiers number; if the tiers has no
                    // collective account the line is rejected just below.
                    if (dicoTiersCompteGeneral.ContainsKey(item.NumeroTiers))
                    {
                        item.CompteGeneral = dicoTiersCompteGeneral[item.NumeroTiers];
                    }

                    if (string.IsNullOrEmpty(item.CompteGeneral))
                    {
                        throw new Exception("Le compte général de l'écriture est obligatoire !");
                    }
                }

                // Cuts text to column lengths with LimitText: 13 for piece and accounts, 17 for
                // invoice, reference and tiers, 35 for the label and 5 for the tax code. Account,
                // tiers and tax values that come out empty are stored as null.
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

        /// <summary>
        /// Throws when no exercice contains the date or when it is closed. The message shows the
        /// calendar year of the date, not a label of the exercice.
        /// </summary>
        private void CheckExercice(DateTime date)
        {
            Periode exercice = GetExerciceByDate(date);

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
        /// Reads all F_JMOUV rows of the journal once, then compares each requested month with
        /// their JM_Date by exact equality, so callers must pass first days of months. Only
        /// JM_Cloture 2, which the message reports as complete closure, is rejected; other values
        /// and months with no row pass.
        /// </summary>
        private void CheckCloturePeriodes(string journal, List<DateTime> list)
        {
            //vérifie que la période du journal n'est pas complètement clôturée
            F_JMOUVRepository repositoryF_JMOUV = GetNewF_JMOUVRepository();

            var cJoNum = new CriteriaComparison("JO_Num", ComparisonOperator.Equals, journal);

            var listF_JMOUV = repositoryF_JMOUV.GetByCriteria(cJoNum);

            foreach (var date in list)
            {
                foreach (var periodeJournal in listF_JMOUV)
                {
                    if (date == periodeJournal.JM_Date)
                    {
                        if ((periodeJournal.JM_Cloture ?? 0) == 2)
                        {
                            throw new Exception("La période '" + date.ToShortDateString() + "' du journal '" + journal + "' est complètement clôturée !");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up non-empty codes in the cached journals and throws once with every missing code
        /// listed. After the first miss nothing more is added to the result, but the method throws
        /// in that case anyway. Repeated codes give repeated journals.
        /// </summary>
        private IEnumerable<Journal> GetJournauxThrowExceptionIfNotFound(IEnumerable<string> list)
        {
            var stringList = list.Where(o => o != string.Empty && o != null).ToList();
            List<string> notFound = new List<string>();
            List<Journal> result = new List<Journal>();

            bool codeJournalNotFound = false;

            stringList.ForEach(o =>
            {
                if (!this.DicoJournal.TryGetValue(o, out var value))
                {
                    codeJournalNotFound = true;
                    notFound.Add(o);
                }
                else if (!codeJournalNotFound)
                {
                    result.Add(value);
                }
            });

            if (codeJournalNotFound)
            {
                throw new Exception(string.Format("Les journaux suivants n'existent pas : '{0}'", string.Join(",", notFound)));
            }

            return result;
        }

        /// <summary>
        /// Codes are matched with case-sensitive Equals against the cached taxes;
        /// PreTraitementEcritures upper-cases them first.
        /// </summary>
        private void CheckTaxes(List<string> list)
        {
            list = list.Where(o => o != string.Empty && o != null).ToList();

            var listTaxe = this.ListTaxes;

            var listInexist = list.Where(o => !listTaxe.Where(c => c.CodeTaxe.Equals(o)).Any()).ToList();

            if (listInexist.Count > 0)
            {
                throw new Exception(string.Format("Les codes taxes suivants n'existent pas : '{0}'", String.Join(",", listInexist)));
            }
        }

        /// <summary>
        /// Ids at or below zero mean no currency and are not checked.
        /// </summary>
        private void CheckDevises(List<short> list)
        {
            list = list.Where(o => o > 0).ToList();

            var listDevise = this.DeviseCollection;

            var listInexist = list.Where(o => !listDevise.Where(c => c.Id.Equals(o)).Any()).ToList();

            if (listInexist.Count > 0)
            {
                throw new Exception(string.Format("Les devises suivantes n'existent pas : '{0}'", string.Join<short>(",", listInexist)));
            }
        }

        /// <summary>
        /// Payment modes are read from ModeReglementManager on each call, not cached; ids at or
        /// below zero mean none.
        /// </summary>
        private void CheckReglements(List<short> list)
        {
            list = list.Where(o => o > 0).ToList();

            var listReglement = this.Manager.Maestria.ModeReglementManager.GetList();

            var listInexist = list.Where(o => !listReglement.Where(c => c.Id.Equals(o)).Any()).ToList();

            if (listInexist.Count > 0)
            {
                throw new Exception(string.Format("Les modes de règlement suivants n'existent pas : '{0}'", string.Join<short>(",", listInexist)));
            }
        }

        /// <summary>
        /// Static, so it works on whatever dictionary is passed in. It gathers every missing
        /// number, each quoted, before throwing once.
        /// </summary>
        private static IEnumerable<CompteGeneral> GetComptesGenerauxThrowExceptionIfNotFound(IEnumerable<string> numCompteGeneralCollection, IReadOnlyDictionary<string, CompteGeneral> compteGenerauxDBDico)
        {
            if (numCompteGeneralCollection == null)
                throw new ArgumentNullException("numCompteGeneralCollection");

            var listNumCompteGeneral = numCompteGeneralCollection.Where(o => o != string.Empty && o != null).ToList();
            List<string> notFound = new List<string>();
            List<CompteGeneral> result = new List<CompteGeneral>();

            bool oneNotFound = false;

            listNumCompteGeneral.ForEach(o =>
            {
                if (!compteGenerauxDBDico.TryGetValue(o, out var value))
                {
                    oneNotFound = true;
                    notFound.Add("'" + o + "'");
                }
                else if (!oneNotFound)
                {
                    result.Add(value);
                }
            });

            if (oneNotFound)
            {
                throw new Exception(string.Format("Les comptes généraux suivants n'existent pas : {0}", string.Join(",", notFound)));
            }

            return result;
        }

        /// <summary>
        /// Fetches the tiers with a single CriteriaIn query and compares each upper-cased requested
        /// number with NumeroTiers by exact Equals. The list the query returned is passed back and
        /// later supplies collective accounts.
        /// </summary>
        private IEnumerable<Tiers> CheckTiers(List<string> list)
        {
            list = list.Where(item => item != string.Empty && item != null).ToList();

            CriteriaIn cNumeroTiers = new CriteriaIn("NumeroTiers", true, list.Cast<object>());
            IList<Tiers> listTiers = Manager.CommonManager.TiersManager.GetList(cNumeroTiers);

            var listInexist = list.Select(o => o.ToUpperIgnoreNull()).Where(o => !listTiers.Where(c => c.NumeroTiers.Equals(o)).Any()).ToList();

            if (listInexist.Count > 0)
            {
                throw new Exception(string.Format("Les tiers suivants n'existent pas : '{0}'", String.Join(",", listInexist)));
            }

            return listTiers;
        }

        private void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            GetNewInfoLibreHelper().CheckOrInitializeInfosLibres(infosLibres, this.ListInfoLibres);
        }

        /// <summary>
        /// Groups lines by general account. For a known account that requires a due date, any line
        /// with DateEcheance at or before MinDateValue adds the account to the rejects. For any
        /// other known account, every line gets DateEcheance MinDateValue and IdReglement 0. Null
        /// or unknown accounts are left alone, including tiers-only lines whose account is filled
        /// later. All rejected accounts are reported in one ArgumentException.
        /// </summary>
        private void CheckOrInitializeIdReglementDateEcheance(List<List<Ecriture>> pieceComptableList, IReadOnlyDictionary<string, CompteGeneral> dicoComptesGenerauxDB)
        {
            var rejectSet = new List<string>();

            var allForChecking = pieceComptableList.SelectMany(o => o).GroupBy(o => o.CompteGeneral, (key, g) => new { NumCompte = key, Ecritures = g.ToList() });

            foreach(var checking in allForChecking)
            {
                if(checking.NumCompte != null && dicoComptesGenerauxDB.TryGetValue(checking.NumCompte, out var compteGeneralDB))
                {
                    if (compteGeneralDB.SaisirDateEcheance)
                    {
                        if (checking.Ecritures.Any(o => o.DateEcheance <= MinDateValue))
                        {
                            rejectSet.Add("'" + checking.NumCompte + "'");
                        }
                    }
                    else
                    {
                        checking.Ecritures.ForEach(o =>
                        {
                            o.DateEcheance = MinDateValue;
                            o.IdReglement = 0;
                        });
                    }
                }
            }

            if (rejectSet.Any())
            {
                throw new ArgumentException("La propriété 'DateEcheance' est requise sur les " + typeof(Ecriture).Name + " dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance ! [Numéro de comptes : " + string.Join(", ", rejectSet) + "]");
            }
        }

        /// <summary>
        /// Checks plans and sections first, then the parent entries, their journals and accounts,
        /// and the mandatory amounts.
        /// </summary>
        internal void CheckInfosAnalytique(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            CheckPlansSectionsAnalytiques(ecritureAnalytiqueList);
            CheckEcrituresCompteGeneralJournal(ecritureAnalytiqueList);
        }

        /// <summary>
        /// Maps an analytic line onto a new or given F_ECRITUREA row. EA_Ligne is read from the
        /// database on every call, so mapping the same line twice without inserting gives the same
        /// number.
        /// </summary>
        internal F_ECRITUREA Map(EcritureAnalytique ecriture, Guid? guidCreateur, F_ECRITUREA fEcritureA = null)
        {
            if (fEcritureA == null)
            {
                fEcritureA = GetNewF_ECRITUREA();
            }

            //EC_No
            fEcritureA.EC_No = ecriture.IdEcriture;

            //N_Analytique
            fEcritureA.N_Analytique = ecriture.IdPlanAnalytique;

            //EA_Ligne
            fEcritureA.EA_Ligne = GetEA_Ligne(ecriture);

            //CA_Num
            fEcritureA.CA_Num = ecriture.Section;

            //EA_Montant
            fEcritureA.EA_Montant = ecriture.Montant;

            return fEcritureA;
        }

        /// <summary>
        /// The analytic line's Id is the row's cbMarq, and a null EA_Montant reads as 0.
        /// </summary>
        internal EcritureAnalytique Map(F_ECRITUREA objet)
        {
            EcritureAnalytique result = new EcritureAnalytique()
            {
                Id = objet.cbMarq,
                IdEcriture = objet.EC_No,
                IdPlanAnalytique = objet.N_Analytique,
                Montant = objet.EA_Montant ?? decimal.Zero,
                Section = objet.CA_Num,
                Createur = objet.cbCreateur,
                DateModification = objet.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return result;
        }

        /// <summary>
        /// Groups entries by journal and general account. Where both exist and allow analytics, it
        /// lists every mandatory plan an entry has no analytic line for. Only presence is checked,
        /// not amounts. Misses are collected per plan, then per journal with the account numbers,
        /// and one ApplicationException reports them all. Without mandatory plans or misses it
        /// returns.
        /// </summary>
        private void CheckPresenceVentilationAnalytiquePlanObligatoire(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
                throw new ArgumentNullException("ecritureCollection");

            //Récupère les plans analytiques obligatoires
            var planObligatoireCollection = this.PlanAnalytiqueList.Where(o => o.EstObligatoire);

            //Arrête le traitement s'il n'y a pas de plan obligatoire
            if (!planObligatoireCollection.Any())
            {
                return;
            }

            //Regroupe les écritures par journal et numéro de compte général
            var ecritureCollectionGroupByJournalCompteGeneral = ecritureCollection.GroupBy(o => new { CodeJournal = o.CodeJournal, CompteGeneral = o.CompteGeneral }).ToDictionary(o => o.Key, g => g.ToList());

            //Pour la bonne séquence en cas d'erreur on garde le plan analytique au niveau du journal et du compte général au sein d'un dictionnaire [IdPlanAnalytiqueObligatoire, Dictionnaire<CodeJournal,HashSet<NumCompteGeneral>>]
            Dictionary<short, Dictionary<string, HashSet<string>>> dicoErrorsPlansObligatoireNonVentiles = new Dictionary<short, Dictionary<string, HashSet<string>>>();

            foreach (var kvp in ecritureCollectionGroupByJournalCompteGeneral)
            {
                // An unknown journal is skipped just like a non-analytic one.
                if (!DicoJournal.TryGetValue(kvp.Key.CodeJournal, out var journalDB) || !journalDB.EstAnalytique)
                {
                    //Le journal de l'écriture ne permet pas la saisie analytique, il n'y a donc pas besoin de vérifier la ventilation pour cette collection d'écriture
                    continue;
                }

                if (!DicoCompteGeneral.TryGetValue(kvp.Key.CompteGeneral, out var compteGeneralDB) || !compteGeneralDB.EstAnalytique)
                {
                    //Le compte général de l'écriture ne permet pas la saisie analytique, il n'y a donc pas besoin de vérifier la ventilation pour cette collection d'écriture
                    continue;
                }

                //Récupère les plans analytiques obligatoires non ventilés
                foreach (var ecriture in kvp.Value)
                {
                    // Mandatory plans minus the plans present on the entry: mandatory {1, 2} and a
                    // single line on plan 1 leave {2}. A null EcrituresAnalytiques counts as no
                    // lines.
                    var unvetilatedPlanObligatoireIdCollection = planObligatoireCollection.Select(o => o.Id).Except((ecriture.EcrituresAnalytiques ?? new List<EcritureAnalytique>()).Select(o => o.IdPlanAnalytique));

                    if (unvetilatedPlanObligatoireIdCollection.Any())
                    {
                        //Ajouter au dictionnaire de plan obligatoire non ventilés
                        foreach (var idPlanAnalytiqueObligatoire in unvetilatedPlanObligatoireIdCollection)
                        {
                            if (!dicoErrorsPlansObligatoireNonVentiles.TryGetValue(idPlanAnalytiqueObligatoire, out var journauxCompteGenerauxDico))
                            {
                                journauxCompteGenerauxDico = new Dictionary<string, HashSet<string>>();
                                dicoErrorsPlansObligatoireNonVentiles.Add(idPlanAnalytiqueObligatoire, journauxCompteGenerauxDico);
                            }

                            if (!journauxCompteGenerauxDico.TryGetValue(kvp.Key.CodeJournal, out var compteGenerauxHashset))
                            {
                                compteGenerauxHashset = new HashSet<string>();
                                journauxCompteGenerauxDico.Add(kvp.Key.CodeJournal, compteGenerauxHashset);
                            }

                            compteGenerauxHashset.Add(kvp.Key.CompteGeneral);
                        }
                    }
                }
            }

            //Arrête le traitement dans le cas où le dictionnaire est vide
            if (!dicoErrorsPlansObligatoireNonVentiles.Any())
            {
                return;
            }

            //Crée un message d'erreur de manière à ce que l'utilisateur puisse identifier les plans obligatoires non ventilés
            StringBuilder builder = new StringBuilder();
            foreach (var kvp in dicoErrorsPlansObligatoireNonVentiles)
            {
                // Falls back to the bare id if the plan is not in the cache.
                var analytiqueObligatoire = this.PlanAnalytiqueList.FirstOrDefault(o => o.Id == kvp.Key);

                string idplananalytique = analytiqueObligatoire == null ? kvp.Key.ToString() : $"{analytiqueObligatoire.Id} - {analytiqueObligatoire.Intitule}";
                string strjournauxCompteGeneraux = GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(kvp.Value);

                builder.Append($"La ventilation sur le plan analytique obligatoire '{idplananalytique}' est absente sur les écritures des journaux - comptes généraux suivants :{strjournauxCompteGeneraux}");
            }

            // Thrown as ApplicationException, unlike the ArgumentException and Exception used by
            // the other checks.
            throw new ApplicationException(builder.ToString());
        }

        /// <summary>
        /// Formats each journal as '[journal - (account1, account2)]' and joins them with ', '.
        /// </summary>
        private static string GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(IReadOnlyDictionary<string, HashSet<string>> dicoJournauxCompteGenerauxSansVentilationAnalytique)
        {
            List<string> results = new List<string>();

            if (dicoJournauxCompteGenerauxSansVentilationAnalytique == null)
                throw new ArgumentNullException("dicoJournauxCompteGenerauxSansVentilationAnalytique");

            foreach (var kvp in dicoJournauxCompteGenerauxSansVentilationAnalytique)
            {
                results.Add($"[{kvp.Key} - ({string.Join(", ", kvp.Value)})]");
            }

            return string.Join(", ", results);
        }

        /// <summary>
        /// Checks mandatory ventilation on the given entries, copies each entry's Id into
        /// IdEcriture of its analytic lines, then inserts all those lines. Entries must therefore
        /// already carry their database Id, for example after ReloadEcritureId.
        /// </summary>
        internal void InsertEcrituresAnalytiquesOfEcritures(IEnumerable<Ecriture> ecrituresCollection, Guid? guidCreateurChecked)
        {
            try
            {
                //S'il y a des écritures analytiques manquantes au niveau des plans obligatoires --> exception
                CheckPresenceVentilationAnalytiquePlanObligatoire(ecrituresCollection);

                //Rmplit les liens des écritures analytiques avec les écritures avant insertion
                ecrituresCollection.ToList().ForEach(o => { if (o.EcrituresAnalytiques?.Any() == true) { o.EcrituresAnalytiques.ForEach(p => p.IdEcriture = o.Id); } });

                // The SelectMany is lazy and InsertAnalytiques enumerates it more than once, each
                // time over the same in-memory entries.
                InsertAnalytiques((ecrituresCollection.Where(o => o.EcrituresAnalytiques?.Any() == true).SelectMany(o => o.EcrituresAnalytiques)), guidCreateurChecked);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks the analytic lines first, outside the transaction, then maps and inserts them one
        /// by one inside ExecuteInTransaction. Map and Insert alternate per line, so each EA_Ligne
        /// query runs after the previous line's insert. A null collection throws
        /// ArgumentNullException.
        /// </summary>
        internal void InsertAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, Guid? guidCreateur)
        {
            if (ecritureAnalytiqueCollection == null)
            {
                throw new ArgumentNullException();
            }

            var repositoryF_ECRITUREA = GetNewF_ECRITUREARepository();

            // Check des infos si il y a des appels a d'autres table (plan analytique ou compte)
            CheckInfosAnalytique(ecritureAnalytiqueCollection);

            ExecuteInTransaction(() =>
            {
                ecritureAnalytiqueCollection.ToList().ForEach(o =>
                {
                    var f = Map(o, guidCreateur);

                    // Ajoute l'écriture
                    repositoryF_ECRITUREA.Insert(f);
                });
            });
        }

        /// <summary>
        /// Default analytic row, with cbCreateur 'W100' as on new F_ECRITUREC rows.
        /// </summary>
        private F_ECRITUREA GetNewF_ECRITUREA()
        {
            F_ECRITUREA result = new F_ECRITUREA
            {
                EC_No = 0,
                N_Analytique = 0,
                EA_Ligne = (short)0,
                EA_Montant = 0.0M,
                EA_Quantite = 0.0M,
                CA_Num = string.Empty,
                cbCreateur = "W100"
            };

            return result;
        }

        /// <summary>
        /// Rejects unknown plan ids, each listed once, then checks each line's plan and section
        /// pair in the case-insensitive DicoCompteAnalytique. A section of type Total throws at
        /// once, and missing pairs are gathered and reported together. A null or empty list passes.
        /// </summary>
        private void CheckPlansSectionsAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList)
        {
            if (ecritureAnalytiqueList != null && ecritureAnalytiqueList.Count() != 0)
            {
                //Seulement les éléments avec un ID <> 0 car l'ID est optionnel
                List<short> serializedListId = ecritureAnalytiqueList.Select(o => o.IdPlanAnalytique).Where(o => o != 0).ToList();

                // Vérification de l'existence du plan analytique
                var listPlan = this.PlanAnalytiqueList;

                // Plan id 0 is left out of this existence check.
                var listIdPlansNonValides = serializedListId.Where(o => !listPlan.Any(c => c.Id.Equals(o))).Distinct().ToList();

                if (listIdPlansNonValides.Count > 0)
                {
                    throw new Exception(string.Format("Les plans analytiques suivants n'existent pas : '{0}'", string.Join<short>(",", listIdPlansNonValides)));
                }

                // Récupère les paires [plan analytique-section analytique] inexistantes
                List<string> listPlanSectionInexistantes = new List<string>();

                foreach (var ecritureAnalytique in ecritureAnalytiqueList)
                {
                    var plan = listPlan.FirstOrDefault(o => o.Id == ecritureAnalytique.IdPlanAnalytique);

                    //Récupère le compte analytique à partir du dictionnaire
                    DicoCompteAnalytique.TryGetValue(new CompteAnalytiqueKey(ecritureAnalytique.IdPlanAnalytique, ecritureAnalytique.Section), out var serializedCompteAnalytique);

                    if (serializedCompteAnalytique == null)
                    {
                        listPlanSectionInexistantes.Add(string.Format("['{0}' - '{1}']", plan.Intitule, ecritureAnalytique.Section));
                    }
                    else if (serializedCompteAnalytique.TypeCompte == TypeCompte.Total)
                    {
                        // Throws on the first Total-type section met, before any missing pairs are
                        // reported.
                        throw new ArgumentException("Il n'est pas possible de ventiler sur la section analytique '" + serializedCompteAnalytique.Section + "' du plan '" + plan.Intitule + "' qui est de type total.");
                    }
                }

                // Vérification de l'existence du compte analytique
                if (listPlanSectionInexistantes.Count > 0)
                {
                    throw new Exception(string.Format("Les paires [plan analytique - section analytique] suivantes n'existent pas : {0}", string.Join(", ", listPlanSectionInexistantes)));
                }
            }
        }

        /// <summary>
        /// With no analytic lines, throws if any mandatory plan exists and otherwise accepts.
        /// Otherwise it groups lines by IdEcriture and loads those entries from F_ECRITUREC. It
        /// then requires their journals and general accounts to allow analytics and checks the
        /// mandatory amounts.
        /// </summary>
        private void CheckEcrituresCompteGeneralJournal(IEnumerable<EcritureAnalytique> ecritureAnalytiquelist)
        {
            //Si la liste des analtyques est null ou vide :
            if (ecritureAnalytiquelist == null || !ecritureAnalytiquelist.Any())
            {
                ThrowExceptionIfPlanAnalytiqueObligatoireExists();
                return;
            }

            // Obtention des analytique regroupé par Id d'écriture
            var analytiquesCollectionByIdEcritureGroupement = ecritureAnalytiquelist
                .GroupBy(o => o.IdEcriture, (o) => o, (key, analytiqueCollection) => new EcritureAnalytiqueGroupByIdEcriture(key, analytiqueCollection.ToList()));

            // Obtention des écritures pour les id spécifiées dans les analytiques - throw execption si non trouvé
            var ecritureLightCollection = GetEcritureLightCollectionThrowExceptionIfNotExists(analytiquesCollectionByIdEcritureGroupement.Select(o => o.IdEcriture));

            // Vérification que tous les journaux correspondants aux écritures sont bien autorisés à la saisie d'analytique sinon exception
            var codeJournaCollection = ecritureLightCollection.Select(o => o.CodeJournal);
            // Journal codes come from the database rows of the entries, not from the analytic
            // lines.
            CheckJournauxAutorisantAnalytique(codeJournaCollection);

            // Vérification que tous les comptes généraux correspondants aux écritures sont bien autorisés à la saisie d'analytique sinon exception
            var numCompteGeneralCollection = ecritureLightCollection.Select(o => o.CompteGeneral);
            CheckComptesGenerauxAutorisantAnalytique(numCompteGeneralCollection);

            // Vérification de la ventilation sur les plans analytiques obligatoires
            CheckVentilationAnalytiqueObligatoire(analytiquesCollectionByIdEcritureGroupement, ecritureLightCollection);
        }

        /// <summary>
        /// For each entry returned by GetAnalytiques, adds the existing analytic lines to that
        /// entry's new ones and checks the mandatory plan totals against the entry amount. AddRange
        /// appends to the same list held by the group object.
        /// </summary>
        private void CheckVentilationAnalytiqueObligatoire(IEnumerable<EcritureAnalytiqueGroupByIdEcriture> ecritureAnalytiqueCollectionByIdEcritureGroupement, IEnumerable<EcritureLight> ecritureLightCollection)
        {
            if (ecritureAnalytiqueCollectionByIdEcritureGroupement == null)
                throw new ArgumentNullException("ecritureAnalytiqueCollectionByIdEcritureGroupement");

            if (ecritureLightCollection == null)
                throw new ArgumentNullException("ecritureLightCollection");

            var dicoEcritureAnalytique = ecritureAnalytiqueCollectionByIdEcritureGroupement.ToDictionary(o => o.IdEcriture, o => o.EcritureAnalytiqueList ?? new List<EcritureAnalytique>());

            foreach (var kvp in Manager.Maestria.EcritureManager.GetAnalytiques(dicoEcritureAnalytique.Keys))
            {
                List<EcritureAnalytique> analytiqueList = null;
                // TryGetValue leaves null when the key is absent; only a present key with a null
                // list gets a new empty list.
                if (dicoEcritureAnalytique.TryGetValue(kvp.Key, out analytiqueList) == true && analytiqueList == null)
                    analytiqueList = new List<EcritureAnalytique>();

                if (kvp.Value != null)
                    analytiqueList.AddRange(kvp.Value);

                var ecriture = ecritureLightCollection.FirstOrDefault(o => o.Id == kvp.Key);

                CheckPlansAnalytiquesObligatoires(analytiqueList, ecriture.Montant);
            }
        }

        /// <summary>
        /// Each mandatory plan's lines must add up exactly to the entry amount: 120 plus 80 against
        /// 200 passes. A plan with no lines sums to 0 and fails unless the amount is 0. The first
        /// failing plan throws.
        /// </summary>
        private void CheckPlansAnalytiquesObligatoires(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, decimal montantEcriture)
        {
            foreach (var planAnalytiqueObligatoire in this.PlanAnalytiqueList.Where(o => o.EstObligatoire))
            {
                decimal sumMontantsAnalytiqueObligatoire = ecritureAnalytiqueCollection.Where(o => o.IdPlanAnalytique == planAnalytiqueObligatoire.Id).Sum(o => o.Montant);
                if (sumMontantsAnalytiqueObligatoire != montantEcriture)
                {
                    throw new ArgumentException(string.Format("La ventilation sur le plan {0} est incomplète ! [montant ventilé = {1}, montant écriture = {2}].", planAnalytiqueObligatoire.Intitule, sumMontantsAnalytiqueObligatoire, montantEcriture));
                }
            }
        }

        /// <summary>
        /// Used when there are no analytic lines at all: any mandatory plan makes that an error,
        /// and the message lists each plan as id:'label'.
        /// </summary>
        private void ThrowExceptionIfPlanAnalytiqueObligatoireExists()
        {
            var obligatoireCollection = this.PlanAnalytiqueList.Where(o => o.EstObligatoire);

            if (obligatoireCollection.Count() > 0)
            {
                string strListPlanIntitule = "[" + string.Join("; ", obligatoireCollection.Select(o => string.Format("{0}:'{1}'", o.Id, o.Intitule))) + "]";
                throw new ArgumentException("Vous devez procéder à la ventilation analytique sur les plans obligatoires " + strListPlanIntitule);
            }
        }

        private short GetEA_Ligne(EcritureAnalytique ecriture)
        {
            return (short)(((short)GetNewGenericRepository().ExecuteScalar($"SELECT ISNULL(MAX(EA_Ligne),0) FROM {Context.SchemaPrefix}F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @NANALYTIQUE", new List<SqlParameter> { new SqlParameter("@ECNO", ecriture.IdEcriture), new SqlParameter("@NANALYTIQUE", ecriture.IdPlanAnalytique) })) + 1);
        }

        /// <summary>
        /// Unknown codes throw in GetJournauxThrowExceptionIfNotFound; known non-analytic journals
        /// are listed together here.
        /// </summary>
        private void CheckJournauxAutorisantAnalytique(IEnumerable<string> codeJournalCollection)
        {
            if (codeJournalCollection == null)
                throw new ArgumentNullException("codeJournalCollection");

            var valueList = GetJournauxThrowExceptionIfNotFound(codeJournalCollection).Where(o => !o.EstAnalytique).Select(o => "'" + o.CodeJournal + "'");

            if (valueList.Any())
            {
                throw new Exception("Les journaux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", valueList) + "]");
            }
        }

        /// <summary>
        /// Same pattern as the journal check, against the cached general accounts.
        /// </summary>
        private void CheckComptesGenerauxAutorisantAnalytique(IEnumerable<string> numCompteGeneralCollection)
        {
            var valueList = GetComptesGenerauxThrowExceptionIfNotFound(numCompteGeneralCollection, this.DicoCompteGeneral).Where(o => !o.EstAnalytique).Select(o => "'" + o.NumeroCompte + "'");

            if (valueList.Any())
            {
                throw new Exception("Les comptes généraux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", valueList) + "]");
            }
        }

        /// <summary>
        /// Reads EC_No, CG_Num, JO_Num and EC_Montant for the given ids and throws
        /// ArgumentException naming every id without a row. GetInSqlClause splits the ids into
        /// chunks of IN lists. Null columns read as 0 or null.
        /// </summary>
        internal IEnumerable<EcritureLight> GetEcritureLightCollectionThrowExceptionIfNotExists(IEnumerable<int> ecritureIdCollection)
        {
            if (ecritureIdCollection == null)
                throw new ArgumentNullException("ecritureIdCollection");

            string sqlWhere = string.Empty;
            string sqlClause = GetInSqlClause("EC_No", ecritureIdCollection);

            if (!string.IsNullOrWhiteSpace(sqlClause))
                sqlWhere = "WHERE (" + sqlClause + ")";

            var fieldNameEcNo = "EC_No";
            var fieldNameCGnum = "CG_Num";
            var fieldNameJONum = "JO_Num";
            var fieldNameEcMontant = "EC_Montant";

            var sql = $@"SELECT {fieldNameEcNo}, {fieldNameCGnum}, {fieldNameJONum},{fieldNameEcMontant} FROM {Context.SchemaPrefix}F_ECRITUREC {sqlWhere}";

            var repGen = GetNewGenericRepository();
            var data = repGen.GetData(sql);
            var result = new List<EcritureLight>();

            if (data?.Rows != null)
            {
                foreach (DataRow row in data.Rows)
                {
                    var ecrId = 0;
                    string compteGeneral = null;
                    string codeJournal = null;
                    decimal ecrMontant = decimal.Zero;
                    object obj = null;

                    obj = row[fieldNameEcNo];
                    if (obj != DBNull.Value)
                        ecrId = Convert.ToInt32(obj);

                    obj = row[fieldNameCGnum];
                    if (obj != DBNull.Value)
                        compteGeneral = obj.ToString();

                    obj = row[fieldNameJONum];
                    if (obj != DBNull.Value)
                        codeJournal = obj.ToString();

                    obj = row[fieldNameEcMontant];
                    if (obj != DBNull.Value)
                        ecrMontant = Convert.ToDecimal(obj);

                    var ecritureLight = new EcritureLight(ecrId, codeJournal, compteGeneral, ecrMontant);

                    result.Add(ecritureLight);
                }

                // Except compares with the ids read back; the check only runs when the result
                // table has a Rows collection.
                var missingEcritureIdCollection = ecritureIdCollection.Except(result.Select(o => o.Id));
                if (missingEcritureIdCollection.Any())
                {
                    throw new ArgumentException("Les écritures avec les Id suivants n'existent pas dans la base de données. [" + string.Join(", ", missingEcritureIdCollection) + "]");
                }
            }
            return result;
        }

        /// <summary>
        /// Each chunk from Chunck becomes one 'field IN (…)' term, and the terms are joined with
        /// OR: chunks {1, 2} and {3} give 'EC_No IN (1, 2) OR EC_No IN (3)'. Values are written by
        /// string.Join as plain unquoted text, which suits the int ids passed here. A size of 0 or
        /// less throws ArgumentException.
        /// </summary>
        private static string GetInSqlClause<T>(string fieldName, IEnumerable<T> idCollection, int subCollectionMaxSize = 500)
        {
            if (string.IsNullOrWhiteSpace(fieldName))
                throw new ArgumentNullException("fieldName");

            if (idCollection == null)
                throw new ArgumentNullException("idCollection");

            if (subCollectionMaxSize <= 0)
                throw new ArgumentException("Le paramètre doit avoir une valeur positive et différente de 0", "subCollectionMaxSize");

            var subCollectionList = idCollection.Chunck(subCollectionMaxSize).ToList();
            var clauses = new List<string>();

            subCollectionList.ForEach(subItems => clauses.Add(fieldName + " IN (" + string.Join(", ", subItems) + ")"));

            return string.Join(" OR ", clauses) ?? "";
        }

        /// <summary>
        /// Minimal view of an F_ECRITUREC row, holding only what the analytic checks need.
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
        /// An entry id with its analytic lines, as built by the GroupBy in
        /// CheckEcrituresCompteGeneralJournal.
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
        /// Identifies a period by journal code, compared case-insensitively, and by month start.
        /// The hash folds the month and the code, for example 101 * date hash + 113 * code hash.
        /// The code hash ignores case, matching Equals.
        /// </summary>
        private class JMouvKey
        {
            public JMouvKey(string codeJournal, DateTime jmDate)
            {
                CodeJournal = codeJournal;
                // Any day of a month gives the same key: the 3rd and the 17th both become the
                // first.
                JmDate = jmDate.GetStartOfMonth();
            }

            internal string CodeJournal { get; private set; }

            internal DateTime JmDate { get; private set; }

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

                if (!string.Equals(this.CodeJournal, other.CodeJournal, StringComparison.InvariantCultureIgnoreCase))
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
        /// Dictionary key for an analytic account by plan id and section. Equals and the hash
        /// both ignore case.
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

                if (other.IdPlanAnalytique != this.IdPlanAnalytique)
                {
                    return false;
                }

                if (!string.Equals(this.NumCompteAnalytique, other.NumCompteAnalytique, StringComparison.InvariantCultureIgnoreCase))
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

        /// <summary>
        /// Chooses the next piece number by the journal's numbering type. Manual or unlisted types
        /// give an empty string. The other types take the highest existing number in the journal
        /// for the exercice, in the whole file for the exercice, or in the journal for the month,
        /// and pass it to IncreasePiece. A null lookup function falls back to JournalManager, and
        /// an unknown journal throws.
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

            Journal journal = funcLectureJournal(codeJournal);

            if (journal == null)
            {
                throw new Exception(string.Format("Le journal '{0}' n'existe pas !", codeJournal.ToUpperIgnoreNull()));
            }

            switch (journal.TypeNumerotationPiece)
            {
                case TypeNumerotationPieceJournal.Manuelle:
                    ///on retourne rien
                    return string.Empty;

                case TypeNumerotationPieceJournal.ContinueJournal:
                    ///on prend le max de pièce du journal sur l'exercice
                    return GetLastPieceContinueJournal(codeJournal, date);

                case TypeNumerotationPieceJournal.ContinueFichier:
                    ///on prend le max de pièce du fichier sur l'exercice
                    return GetLastPieceContinueFichier(date);

                case TypeNumerotationPieceJournal.Mensuelle:
                    ///on prend le max de pièce du journal sur le mois
                    return GetLastPieceMensuelle(codeJournal, date);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// RIGHT(SPACE(13)+EC_PIECE,13) right-aligns numbers in 13 characters, so MAX compares by
        /// length before value. '99' becomes 11 spaces plus '99' and '100' becomes 10 spaces plus
        /// '100'; the space sorts lower, so 100 wins. Longer numbers lose their leftmost
        /// characters.
        /// </summary>
        private string GetLastPieceMensuelle(string codeJournal, DateTime date)
        {
            var monthStart = date.GetStartOfMonth();

            var repository = GetNewGenericRepository();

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

            var result = repository.ExecuteScalar(query, new List<SqlParameter>
            {
                new SqlParameter("@JONUM", codeJournal),
                new SqlParameter("@JMDATE", monthStart)
            });

            // A NULL maximum reaches IncreasePiece as an empty string whether the scalar comes
            // back as null or DBNull, since DBNull.ToString() is empty.
            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece((result == null ? string.Empty : result.ToString().Trim()));
        }

        /// <summary>
        /// Same padding as the monthly variant, over every journal whose JM_DATE lies in the
        /// exercice containing the date; throws when no exercice contains it.
        /// </summary>
        private string GetLastPieceContinueFichier(DateTime date)
        {
            var exercice = GetExerciceByDate(date);

            if (exercice == null)
            {
                throw new Exception(string.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
            }

            var repository = GetNewGenericRepository();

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

            var resultObject = repository.ExecuteScalar(query, new List<SqlParameter>
            {
                new SqlParameter("@DATEDEB", exercice.Debut),
                new SqlParameter("@DATEFIN", exercice.Fin)
            });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece((resultObject == null ? string.Empty : resultObject.ToString().Trim()));
        }

        /// <summary>
        /// Same as the file-wide variant, limited to one journal.
        /// </summary>
        private string GetLastPieceContinueJournal(string codeJournal, DateTime date)
        {
            var exercice = GetExerciceByDate(date);

            if (exercice == null)
            {
                throw new Exception(string.Format("L'exercice pour la date du '{0}' n'existe pas !", date.ToShortDateString()));
            }

            var repository = GetNewGenericRepository();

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

            var resultObject = repository.ExecuteScalar(query, new List<SqlParameter>
            {
                new SqlParameter("@JONUM", codeJournal),
                new SqlParameter("@DATEDEB", exercice.Debut),
                new SqlParameter("@DATEFIN", exercice.Fin)
            });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece((resultObject == null ? string.Empty : resultObject.ToString().Trim()));
        }

        private Journal GetSingleJournalFromJournalManager(string codeJournal)
        {
            return Manager.Maestria.JournalManager.GetJournal(codeJournal);
        }

        /// <summary>
        /// After insert, replaces each entry's Id with the EC_No read for its cbMarq key; any
        /// cbMarq without a row throws.
        /// </summary>
        internal void ReloadEcritureId(IReadOnlyDictionary<int, Ecriture> dicoEcritureByCbMarq)
        {
            try
            {
                if (dicoEcritureByCbMarq == null)
                    throw new ArgumentNullException("dicoEcritureByCbMarq");

                var newIds = GetEcNoByCbMarqThrowExceptionIfMissing(dicoEcritureByCbMarq.Keys);

                foreach (var kvp in dicoEcritureByCbMarq)
                {
                    if (newIds.TryGetValue(kvp.Key, out var newId))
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
        /// Reads EC_No for the distinct cbMarq values with chunked IN clauses and throws
        /// ApplicationException when any requested cbMarq is absent. A null column reads as 0.
        /// </summary>
        private IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> cbMarqCollection)
        {
            if (cbMarqCollection == null)
                throw new ArgumentNullException("cbMarqCollection");

            try
            {
                Dictionary<int, int> dico = new Dictionary<int, int>();

                var idCollection = cbMarqCollection.Distinct();

                var gRepo = GetNewGenericRepository();
                string sqlWhere = string.Empty;
                string sqlClause = GetInSqlClause("cbMarq", idCollection);

                if (!string.IsNullOrWhiteSpace(sqlClause))
                    sqlWhere = "WHERE (" + sqlClause + ")";

                var fieldNameEcNo = "EC_No";
                var fieldNameCbMarq = "cbMarq";

                var sql = $@"SELECT {fieldNameEcNo}, {fieldNameCbMarq} FROM {Context.SchemaPrefix}F_ECRITUREC {sqlWhere}";
                var data = gRepo.GetData(sql);

                if (data?.Rows?.Count > 0)
                {
                    foreach (DataRow row in data.Rows)
                    {
                        var ecNo = 0;
                        var cbMarq = 0;

                        object obj = null;
                        obj = row[fieldNameEcNo];
                        if (obj != DBNull.Value)
                            ecNo = Convert.ToInt32(obj);

                        obj = row[fieldNameCbMarq];
                        if (obj != DBNull.Value)
                            cbMarq = Convert.ToInt32(obj);

                        // Add throws ArgumentException if the same cbMarq appears twice in the
                        // result.
                        dico.Add(cbMarq, ecNo);
                    }
                }

                if (idCollection.Except(dico.Keys).Any())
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

        #region Managers
        /// <summary>
        /// First cached exercice whose bounds include the date, both ends inclusive; null when none
        /// does.
        /// </summary>
        private Periode GetExerciceByDate(DateTime date)
        {
            return PeriodeCollection.FirstOrDefault(o => o.Debut <= date && date <= o.Fin);
        }

        #endregion

        #region Helpers

        private InfoLibreHelper GetNewInfoLibreHelper()
        {
            return new InfoLibreHelper(Manager);
        }

        #endregion

        #region Repository
        /// <summary>
        /// Each factory builds a new repository on the shared Context.
        /// </summary>
        private IGenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_ECRITURECRepository GetNewF_ECRITURECRepository()
        {
            return new F_ECRITURECRepository(Context);
        }

        /// <summary>
        /// The analytic repository type comes from the I7_70 namespace, unlike the others.
        /// </summary>
        private SageFramework.Dal.I7_70.Repository.F_ECRITUREARepository GetNewF_ECRITUREARepository()
        {
            return new SageFramework.Dal.I7_70.Repository.F_ECRITUREARepository(Context);
        }

        private F_JMOUVRepository GetNewF_JMOUVRepository()
        {
            return new F_JMOUVRepository(Context);
        }
        #endregion

        /// <summary>
        /// Empties and drops every cache so the next property read loads fresh data; the plain
        /// enumerables are only set to null.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            _listTaxes?.Clear();
            _listTaxes = null;

            _dicoCompteGeneral?.Clear();
            _dicoCompteGeneral = null;

            _dicoJournal?.Clear();
            _dicoJournal = null;

            this._listInfoLibres?.Clear();
            this._listInfoLibres = null;

            this._deviseCollection = null;

            this._planAnalytiqueCollection = null;

            this._dicoCompteAnalytique?.Clear();
            this._dicoCompteAnalytique = null;

            this._periodeCollection = null;
        }
    }
}
