/*
 * Validates, completes and persists accounting entries (Ecriture), grouped as lists that each form
 * one accounting piece, and their analytic breakdown lines (EcritureAnalytique). It converts them
 * to and from F_ECRITUREC and F_ECRITUREA rows, and it computes the next piece number, lettering
 * letter, closure number and analytic line number with SQL queries. Reference data (taxes, general
 * accounts, journals, free-info definitions, currencies, analytic plans and sections, fiscal
 * periods) is loaded through the inherited Manager on first use and cached in fields until
 * CompleteCleanProcess resets them. CheckInfoPieceComptableList must run before pieces are mapped,
 * because it normalizes codes, derives missing amounts and fills defaults.
 * InsertEcrituresAnalytiquesOfEcritures needs entry Ids that are already set, for example by
 * ReloadEcritureId after insertion.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Manager.Common;
using Veldevo.SageFramework.Bll.I7_70.Manager.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria {
    internal class EcritureHelper : AbstractSageManagerable {

        #region Private fields

        /// <summary>
        /// Lazily filled cache of every tax; Map relies on it to resolve TA_Provenance and
        /// CheckTaxes validates codes against it.
        /// </summary>
        private IList<Taxe> _listTaxes;
        /// <summary>
        /// Cache of general accounts keyed by NumeroCompte, filled by DicoCompteGeneral; lookups
        /// use the default case-sensitive string comparer.
        /// </summary>
        private Dictionary<string, CompteGeneral> _dicoCompteGeneral;
        /// <summary>
        /// Cache of journals keyed by CodeJournal, filled by DicoJournal; shared by journal
        /// existence checks, analytic checks and InitializeNumPiece.
        /// </summary>
        private Dictionary<string, Journal> _dicoJournal;
        /// <summary>
        /// Cache of the free-info definitions for entries, used by CheckInfosLibres.
        /// </summary>
        private IList<InfoLibre> _listInfoLibres;
        private IEnumerable<Devise> _deviseCollection;
        private IEnumerable<PlanAnalytique> _planAnalytiqueCollection;
        /// <summary>
        /// Analytic sections keyed by plan id and section code; CompteAnalytiqueKey makes the
        /// section part of the key case-insensitive.
        /// </summary>
        private Dictionary<CompteAnalytiqueKey, CompteAnalytique> _dicoCompteAnalytique;
        private IEnumerable<Periode> _periodeCollection;
        /// <summary>
        /// Smallest SQL smalldatetime, used here as the marker for an empty date: stored into blank
        /// date columns and compared against to detect a missing DateEcriture or DateEcheance.
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlSmallDateTime.MinValue;
        /// <summary>
        /// Fallback for DateModification when cbModification is null in the read-back mappings.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlSmallDateTime.MinValue;

        #endregion Private fields

        #region Public constructors

        /// <summary>
        /// Holds no state of its own beyond the caches; the base class supplies Manager and
        /// Context.
        /// </summary>
        public EcritureHelper(ISageManager manager) : base(manager) {
        }

        #endregion Public constructors

        #region Internal properties

        /// <summary>
        /// Renvoi la liste des taxes. Utilise un cache.
        /// </summary>
        internal IList<Taxe> ListTaxes {
            get {
                // The first read queries the tax manager; later reads return the same list until
                // CompleteCleanProcess sets the field back to null.
                if (_listTaxes == null) {
                    _listTaxes = Manager.Maestria.TaxeManager.GetList(null, null, 0, 0);
                }
                return _listTaxes;
            }
        }

        /// <summary>
        /// Retourne la liste des InfoLibres. Utilise un cache.
        /// </summary>
        private IList<InfoLibre> ListInfoLibres {
            get {
                // Loaded once and reused for every piece checked by this helper instance.
                if (_listInfoLibres == null) {
                    _listInfoLibres = Manager.InfoLibreManager.GetInfosLibresEcriture();
                }
                return _listInfoLibres;
            }
        }

        /// <summary>
        /// Retourne la liste des comptes généraux existants. Utilise un cache.
        /// </summary>
        internal IList<CompteGeneral> ListComptesGeneraux => DicoCompteGeneral.Values.ToList();

        /// <summary>
        /// ToDictionary throws if two general accounts share a NumeroCompte. ListComptesGeneraux
        /// builds a fresh list from these values on each call.
        /// </summary>
        internal IReadOnlyDictionary<string, CompteGeneral> DicoCompteGeneral => 
            _dicoCompteGeneral 
            ?? (_dicoCompteGeneral = Manager.Maestria.CompteGeneralManager.GetList()
                .ToDictionary(o => o.NumeroCompte, o => o));

        /// <summary>
        /// Same lazy pattern as DicoCompteGeneral; a duplicate CodeJournal would make ToDictionary
        /// throw on first access.
        /// </summary>
        internal IReadOnlyDictionary<string, Journal> DicoJournal => _dicoJournal ?? (_dicoJournal = Manager.Maestria.JournalManager.GetList()
                .ToDictionary(o => o.CodeJournal, o => o));

        private IEnumerable<PlanAnalytique> PlanAnalytiqueList => 
            _planAnalytiqueCollection ?? (_planAnalytiqueCollection = Manager.Maestria.PlanAnalytiqueManager.GetList());
        
        /// <summary>
        /// A section code can exist under several plans, so the key pairs the plan id with the
        /// section.
        /// </summary>
        private IReadOnlyDictionary<CompteAnalytiqueKey, CompteAnalytique> DicoCompteAnalytique => 
            _dicoCompteAnalytique ?? (_dicoCompteAnalytique = Manager.Maestria.CompteAnalytiqueManager.GetList()
                .ToDictionary(o => new CompteAnalytiqueKey(o.IdPlanAnalytique, o.Section), o => o));

        /// <summary>
        /// The fiscal periods (exercices) used by GetExerciceByDate; each Periode is matched by its
        /// inclusive Debut and Fin bounds.
        /// </summary>
        private IEnumerable<Periode> PeriodeCollection
            => _periodeCollection ?? (_periodeCollection = Manager.CommonManager.DossierManager.GetExercices());

        private IEnumerable<Devise> DeviseCollection =>
                    _deviseCollection ?? (_deviseCollection = Manager.CommonManager.DeviseManager.GetList());

        #endregion Internal properties

        #region Internal methods

        /// <summary>
        /// Main validation pass over a batch of pieces. Each inner list is one piece; the method
        /// mutates entries in place (uppercased codes, derived amounts, truncated texts, filled
        /// dates and accounts) and throws at the first rule broken, so after it returns the entries
        /// are ready for mapping.
        /// </summary>
        internal void CheckInfoPieceComptableList(List<List<Ecriture>> pieceComptableList) {

            foreach (List<Ecriture> ecriture in pieceComptableList) {

                // Runs first so that codes are uppercased and negative ids reset before the
                // equality checks below and the dictionary lookups further down.
                PreTraitementEcritures(ecriture);

                // First() throws on an empty piece, so every piece must hold at least one entry.
                Ecriture firstEc = ecriture.First();

                if (ecriture.Any(o => o.CodeJournal != firstEc.CodeJournal)) {
                    throw new ArgumentException($"Toutes les écritures d'une pièce comptable doivent avoir le même code journal !");
                }

                // Entries of one piece may have different days but must fall in the same calendar
                // month, the same journal and the same piece number; e.g. the 3rd and the 28th of
                // one month pass, the 31st and the 1st of the next month fail.
                DateTime jmDate = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(firstEc.DateEcriture);

                if (ecriture.Any(o => Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.DateEcriture) != jmDate)) {
                    throw new ArgumentException($"Toutes les écriture d'une pièce comptable doivent avoir le même mois !");
                }

                if (ecriture.Any(o => o.NumeroPiece != firstEc.NumeroPiece)) {
                    throw new ArgumentException($"Toutes les écritures d'une pièce comptable doivent avoir le même numéro de pièce !");
                }

            }

            // Both account columns are checked against the same cached dictionary; null or empty
            // numbers are skipped by the helper, so a blank counterpart account is accepted here.
            var dicoComptesGenerauxDB = DicoCompteGeneral;

            // Compte Général

            GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList
                .SelectMany(o => o.Select(p => p.CompteGeneral))
                .Distinct()
                .ToList()// Il est important ici de passer par un ToList car il semble alors que le Distinct ne fonctionne plus
                , dicoComptesGenerauxDB);

            GetComptesGenerauxThrowExceptionIfNotFound(pieceComptableList
                .SelectMany(o => o.Select(p => p.CompteGeneralContrepartie))
                .Distinct()
                .ToList()// Il est important ici de passer par un ToList car il semble alors que le Distinct ne fonctionne plus
                , dicoComptesGenerauxDB);

            // Num tiers

            List<string> listNumTiers = pieceComptableList
                .SelectMany(o => o.Select(p => p.NumeroTiers))
                .Distinct()
                .ToList(); // Il est important ici de passer par un ToList car il semble alors que le Distinct ne fonctionne plus

            List<string> listNumTiersContrepartie = pieceComptableList
                .SelectMany(o => o.Select(p => p.NumeroTiersContrepartie))
                .Distinct()
                .ToList(); // Il est important ici de passer par un ToList car il semble alors que le Distinct ne fonctionne plus


            // Main and counterpart third-party numbers are merged and deduplicated so the tiers
            // manager is queried once for the whole batch.
            listNumTiers.AddRange(listNumTiersContrepartie);
            
            listNumTiers = listNumTiers.Distinct().ToList();

            // The valid tiers returned here are reused by CheckOrInitialize to fill a missing
            // general account from the tiers' collective account.
            var tiersValidCollection = CheckTiers(listNumTiers);

            // Taxes            

            List<string> listCodeTaxes = pieceComptableList
                .SelectMany(o => o.Select(p => p.CodeTaxe))
                .Distinct()
                .ToList(); // Il est important ici de passer par un ToList car il semble alors que le Distinct ne fonctionne plus

            CheckTaxes(listCodeTaxes);


            // Devise
            
            List<short> devisesList = pieceComptableList
                .SelectMany(o => o.Select(p => p.IdDevise))
                .Distinct()
                .ToList(); 

            // Id 0 means no currency and is filtered out by CheckDevises.
            CheckDevises(devisesList);

            // Runs before the payment-mode check because it resets IdReglement to 0 on accounts
            // that do not take a due date, and CheckReglements ignores 0. Entries whose general
            // account is still empty at this point are skipped by it, since that account is only
            // filled later in CheckOrInitialize.
            CheckOrInitializeIdReglementDateEcheance(pieceComptableList, dicoComptesGenerauxDB);

            // Règlements

            List<short> reglementsList = pieceComptableList
                .SelectMany(o => o.Select(p => p.IdReglement))
                .Distinct()
                .ToList(); 

            CheckReglements(reglementsList);

            // Informations libres

            List<InfoLibre> infosLibres = pieceComptableList
                .SelectMany(o => o.Where(ec => ec.InfosLibres != null).SelectMany(q => q.InfosLibres))
                .ToList();

            CheckInfosLibres(infosLibres);

            // Exercice

            List<DateTime> dateEcritureList = pieceComptableList
                .SelectMany(o => o.Select(p => p.DateEcriture))
                .Distinct()
                .OrderBy(p => p)
                .ToList();

            // First() throws when the batch contains no entries at all.
            CheckExercice(dateEcritureList.First());

            if (dateEcritureList.Count > 1) {
                CheckExercice(dateEcritureList.Last());
            }


            // Journaux
            
            List<string> listCodeJournal = pieceComptableList
                .SelectMany(o => o.Select(p => p.CodeJournal))
                .Distinct()
                .ToList(); // Il est important ici de passer par un ToList car il semble alors que le Distinct ne fonctionne plus

            // The journal codes were already uppercased by PreTraitementEcritures, which matters
            // because DicoJournal lookups are case-sensitive.
            GetJournauxThrowExceptionIfNotFound(listCodeJournal);
            
            // Rejects the batch when any journal and month pair is reported in use by the
            // utilities manager.
            CheckJournalEnCoursUtilisation(pieceComptableList);

            // Rejects journal periods whose F_JMOUV row is fully closed.
            CheckCloturePeriodes(pieceComptableList);

            // Derives Montant from MontantDevise, fills DateSaisie, CompteGeneral and
            // DateEcheance, and truncates texts; the balance check below depends on the derived
            // amounts.
            CheckOrInitialize(pieceComptableList, tiersValidCollection);

            // Equilibre, after CheckOrInitialize has derived the amounts of currency entries

            CheckEquilibre(pieceComptableList);

            // Runs last, once CheckOrInitialize has filled CompteGeneral from tiers collective
            // accounts, so those entries are also tested.
            CheckCompteTiersRequis(pieceComptableList);
        }

        /// <summary>
        /// Vérifie si des écritures utilisant des comptes généraux requérant la saisie d'un compte tiers ne soient pas liées à des comptes tiers inconnus !
        /// </summary>
        private void CheckCompteTiersRequis(IEnumerable<IEnumerable<Ecriture>> pieceComptableList) {
            // Flattens all pieces and keeps the entries whose general account has
            // SaisirCompteTiers set but carry a blank NumeroTiers; their account numbers are
            // reported once each.
            var list = pieceComptableList.SelectMany(o => o);
            var comptesGenerauxCollection = this.ListComptesGeneraux.Where(o => o.SaisirCompteTiers);

            // The join on account number drops entries whose account is not in the cache or does
            // not require a tiers.
            var comptesGenerauxCollectionInError = list.Join(comptesGenerauxCollection
                    , ec => ec.CompteGeneral
                    , compteG => compteG.NumeroCompte
                    , (ec, compteG) => ec)
                .Where(o => string.IsNullOrWhiteSpace(o.NumeroTiers))
                .Select(o => o.CompteGeneral)
                .Distinct();

            if (comptesGenerauxCollectionInError.Count() > 0) {
                throw new ArgumentException("Des écritures utilisent un des comptes généraux requérant un compte tiers sans définir la propriété 'NumeroTiers' ! [comptes généraux : " + string.Join(",", comptesGenerauxCollectionInError) + "]");
            }
        }

        /// <summary>
        /// Vérifie les informations d'une pièce comptable et initialise les valeurs manquantes. La collection d'écriture transmise doit comporter au moins un et un seul élément.
        /// </summary>
        /// <param name="ecritures">Collection d'écritures.</param>
        internal List<Ecriture> CheckTraitementInfoEcritureLettrage(List<Ecriture> ecritures) {

            // Works on the stored entries, not on the passed objects: each one is reloaded by Id,
            // then the group must balance, use one general account, at most one non-blank tiers
            // and one fiscal period before lettering. Returns the reloaded entries for the caller
            // to update.
            string codeJournal;
            string compteGeneral;
            string tiers;

            // Stored entries grouped by uppercased journal code, then by month start, so the
            // closure checks below can run per journal and month.
            var dicoJournal = new Dictionary<string, Dictionary<DateTime, List<Ecriture>>>();
            var dicoComptes = new Dictionary<string, bool>();
            var dicoTiers = new Dictionary<string, bool>();
            var dicoPeriodeEcritures = new Dictionary<Periode, bool>();
            // Read directly from the dossier manager rather than from the cached
            // PeriodeCollection.
            var periodeCollection = this.Manager.CommonManager.DossierManager.GetExercices();

            List<Ecriture> saveEcritures = new List<Ecriture>();

            foreach (var ecriture in ecritures) {
                var saveEcriture = this.Manager.Maestria.EcritureManager.GetEcriture(ecriture.Id, false);
                // A missing Id or an entry already lettered stops the whole batch before anything
                // is summed.
                if (saveEcriture == null) {
                    throw new Exception(string.Format("L'écriture '{0}' n'existe pas !", ecriture.Id));
                }

                if (saveEcriture.EstLettree) {
                    throw new Exception(string.Format("L'écriture '{0}' est déjà lettrée !", ecriture.Id));
                }

                saveEcritures.Add(saveEcriture);

                codeJournal = saveEcriture.CodeJournal.ToUpperIgnoreNull();
                var dateEcritureJournal = saveEcriture.DateEcriture.GetStartOfMonth();

                
                //Création Dico journal
                if (!dicoJournal.ContainsKey(codeJournal))
                    dicoJournal.Add(codeJournal, new Dictionary<DateTime, List<Ecriture>>());

                //Création Dico période dans Dico journal
                if(!dicoJournal[codeJournal].ContainsKey(dateEcritureJournal))
                    dicoJournal[codeJournal].Add(dateEcritureJournal, new List<Ecriture>());

                dicoJournal[codeJournal][dateEcritureJournal].Add(saveEcriture);

                #region Récupération des comptes généraux

                compteGeneral = saveEcriture.CompteGeneral;
                if (!dicoComptes.ContainsKey(compteGeneral))
                    dicoComptes.Add(compteGeneral, true);

                #endregion

                #region Récupération des comptes tiers

                tiers = saveEcriture.NumeroTiers;
                
                // Blank tiers are not counted, so a mix of one tiers and entries without tiers
                // still passes the single-tiers rule.
                if (!string.IsNullOrWhiteSpace(tiers) && !dicoTiers.ContainsKey(tiers))
                    dicoTiers.Add(tiers, true);

                // Entries outside every period are not added, so they do not count toward the
                // several-periods rule.
                var exercice = periodeCollection.FirstOrDefault(o => o.Debut <= saveEcriture.DateEcriture && saveEcriture.DateEcriture <= o.Fin);

                if(exercice != null && !dicoPeriodeEcritures.ContainsKey(exercice))
                    dicoPeriodeEcritures.Add(exercice, true);

                #endregion
            }

            // Signed sum over all groups: debits add, credits subtract. E.g. a debit of 100 with
            // credits of 60 and 40 gives 0 and passes; a debit of 100 with a credit of 90 leaves
            // 10 and throws.
            decimal debit = 0;

            foreach (var jou in dicoJournal.Keys) { 

                foreach (var per in dicoJournal[jou].Values) {
                    foreach (var ec in per) {
                        if (ec.Sens == SensEcriture.Debit) debit += ec.Montant;
                        else debit -= ec.Montant;
                    }
                }
            }

            if (debit != 0)
                throw new Exception("Les écritures sont déséquilibrées !");

            if (dicoComptes.Keys.Count > 1)
                throw new Exception("Les écritures contiennent plusieurs comptes comptables !");

            if (dicoTiers.Keys.Count > 1)
                throw new Exception("Les écritures contiennent plusieurs tiers !");

            if (dicoPeriodeEcritures.Keys.Count > 1)
                throw new Exception("Les écritures concernent plusieurs exercices !");

            // The keys are month starts; Min and Max throw on an empty input list, and the two
            // calls check the first and last month against the fiscal periods.
            CheckExercice(dicoJournal.Values.SelectMany(o => o.Keys).Min());
            CheckExercice(dicoJournal.Values.SelectMany(o => o.Keys).Max());

            // The closure test compares month starts with F_JMOUV.JM_Date, one query per journal.
            foreach (var jou in dicoJournal.Keys)
                CheckCloturePeriodes(jou, dicoJournal[jou].Keys.ToList());

            return saveEcritures;
        }

        /// <summary>
        /// Récupère un F_ECRITUREC à partir d'une Ecriture.
        /// </summary>
        /// <param name="ecriture">Ecriture du bll à mapper.</param>
        /// <param name="fEcritureC">Instance du F_ECRITUREC dans laquelle on souhaite récupérer la valeur de ecriture. Une nouvelle instance est créée et retournée si le paramètre est null.</param>
        internal F_ECRITUREC Map(Ecriture ecriture, Guid? guidCreateur, F_ECRITUREC fEcritureC = null) {

            // When no target row is passed, a new one with filled defaults (empty strings,
            // MinDateValue dates, zeros) is used so that columns not set here still get values.
            if (fEcritureC == null) {
                fEcritureC = GetNewF_ECRITUREC();
            }

            fEcritureC.EC_No = ecriture.Id;
            fEcritureC.JO_Num = ecriture.CodeJournal;
            fEcritureC.EC_Piece = ecriture.NumeroPiece;
            // The entry date is split into the month start and the day number; e.g. the 15th of a
            // month gives JM_Date on the 1st of that month and EC_Jour 15. The reverse mapping
            // rebuilds it as JM_Date plus EC_Jour minus one day.
            fEcritureC.JM_Date = new DateTime(ecriture.DateEcriture.Year, ecriture.DateEcriture.Month, 1, 0, 0, 0);
            fEcritureC.EC_Jour = (short)(ecriture.DateEcriture.Day);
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
            // First() throws if the code is not in ListTaxes; CheckTaxes has already rejected
            // unknown codes in the normal validation path. The stored provenance is the tax's
            // ProvenanceTaxe shifted by one, e.g. 0 becomes 1.
            if (fEcritureC.TA_Code != null) {
                fEcritureC.TA_Provenance = (short)(ListTaxes.First(o => o.CodeTaxe == fEcritureC.TA_Code).ProvenanceTaxe + 1);
            }
            fEcritureC.N_Reglement = ecriture.IdReglement;
            // The boolean becomes 1 or 0 in the smallint column.
            fEcritureC.EC_Lettre = Convert.ToInt16(ecriture.EstLettree);
            // A null letter is stored as an empty string, matching the empty-string default of new
            // rows.
            fEcritureC.EC_Lettrage = ecriture.Lettre ?? string.Empty;
            fEcritureC.EC_Cloture = (short)(ecriture.EstCloturee ? 1 : 0);

            // Free infos are copied one by one onto the row through its AddInfoLibre extension.
            if (ecriture.InfosLibres != null) {
                ecriture.InfosLibres.ForEach(o => {
                    fEcritureC.AddInfoLibre(o);
                });
            }

            fEcritureC.EC_NoCloture = ecriture.NumCloture;

            return fEcritureC;
        }

        /// <summary>
        /// Mappe un F_ECRITUREC en Ecriture.
        /// </summary>
        /// <param name="objet">Le F_ECRITUREC à mapper.</param>
        /// <returns>L'écriture mappée.</returns>
        internal Ecriture Map(F_ECRITUREC objet) {

            // Reverse of the write mapping: nullable columns fall back to MinDateValue for dates
            // and to the type default for numbers.
            Ecriture ecriture = new Ecriture();

            ecriture.Id = objet.EC_No;
            ecriture.CodeJournal = objet.JO_Num;
            ecriture.NumeroPiece = objet.EC_Piece;
            // EC_Jour.Value throws when the column is null, so a day number is required on read;
            // e.g. JM_Date on the 1st with EC_Jour 15 gives the 15th.
            ecriture.DateEcriture = objet.JM_Date.AddDays(objet.EC_Jour.Value - 1);
            ecriture.DateSaisie = objet.EC_Date ?? this.MinDateValue;
            ecriture.DateEcheance = objet.EC_Echeance ?? this.MinDateValue;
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
            // Any non-zero EC_Lettre counts as lettered, whereas EstCloturee below requires
            // EC_Cloture to be exactly 1.
            ecriture.EstLettree = objet.EC_Lettre.GetValueOrDefault() == 0 ? false : true;
            ecriture.Lettre = objet.EC_Lettrage;
            ecriture.EstCloturee = objet.EC_Cloture.GetValueOrDefault() == 1;

            // A new free-info list is always created, so InfosLibres is non-null after a read.
            ecriture.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => {
                ecriture.InfosLibres.Add(o);
            });

            ecriture.GuidFichierPdf = null;

            ecriture.Createur = objet.cbCreateur;
            ecriture.DateModification = objet.cbModification ?? this.DefaultCbModificationDateValue;
            // Creation date and creator user are not read from the row here; they are set to
            // MinDateValue and null.
            ecriture.DateCreation = MinDateValue;
            ecriture.UtilisateurCreateur = null;

            // A missing closure number reads back as 1.
            ecriture.NumCloture = objet.EC_NoCloture ?? 1;

            return ecriture;
        }

        /// <summary>
        /// Vérifie les informations libres d'une écriture.
        /// </summary>
        /// <param name="infoLibreList">Les informations libres de l'écriture.</param>
        internal F_ECRITUREC CheckInfosLibresUpdate(int id, List<InfoLibre> infoLibreList, F_ECRITURECRepository repository) {

            // A null repository is replaced with a new one on the same Context, so callers may
            // pass an existing repository to reuse it.
            if (repository == null) {
                repository = GetNewF_ECRITURECRepository();
            }

            // The row is loaded with the free-info definitions so that its free-info values come
            // back with it.
            Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, id);

            // Info libres de l'écriture
            var infoLibreEcriture = this.Manager.InfoLibreManager.GetInfosLibresEcriture();

            var fEcritureC = repository.GetByCriteria(criteria, null, 0, 0, infoLibreEcriture).FirstOrDefault();
            if (fEcritureC == null) {
                throw new ArgumentException(string.Format("L'écriture {0} n'existe pas !", id));
            }

            // The new values are checked against the entry definitions; the loaded row is returned
            // unchanged for the caller to update.
            GetNewInfoLibreHelper().CheckForUpdate(infoLibreList, infoLibreEcriture, "d'écriture");

            return fEcritureC;
        }

        /// <summary>
        /// Builds a field-by-field copy; the free-info list is rebuilt through
        /// ListInfoLibre.Create. Properties not listed here, such as NumCloture and
        /// EcrituresAnalytiques, are not copied.
        /// </summary>
        internal Ecriture MapEcriture(Ecriture ecriture) {
            return new Ecriture {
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
                InfosLibres = ListInfoLibre.Create(ecriture.InfosLibres)
            };
        }

        /// <summary>
        /// Créé les périodes manquantes dans F_JMOUV en vue de la création des écritures transmises. Les périodes déjà existantes ne seront pas recréées.
        /// </summary>
        internal void CreatePeriodes(IEnumerable<Ecriture> ecritureCollection, Guid? guidCreateur) {

            // Builds one key per distinct journal and month, reads the matching F_JMOUV rows in
            // one query and inserts a row only for the keys not found.
            if (ecritureCollection == null) {
                throw new ArgumentNullException(nameof(ecritureCollection));
            }

            // JMouvKey reduces the date to its month start and compares journal codes without
            // regard to case, so entries of the same journal and month collapse to one key.
            HashSet<JMouvKey> ecrituresPeriodes = ecritureCollection.Select(o => new JMouvKey(o.CodeJournal, o.DateEcriture)).ToHashSet();

            List<Criteria> jmOuvCriteria = new List<Criteria>();
            foreach (var ecriturePeriode in ecrituresPeriodes) {
                Criteria jOnum = new CriteriaComparison("JO_Num", ComparisonOperator.Equals, ecriturePeriode.CodeJournal);
                Criteria jmDate = new CriteriaComparison("JM_Date", ComparisonOperator.Equals, ecriturePeriode.JmDate);
                Criteria criteriaEcriture = new CriteriaLogical(LogicalOperator.And, jOnum, jmDate);
                jmOuvCriteria.Add(criteriaEcriture);
            }

            // One OR of (journal AND month) conditions fetches every existing period row for the
            // batch in a single query.
            Criteria criteria = new CriteriaLogical(LogicalOperator.Or, jmOuvCriteria);
            F_JMOUVRepository fJMouvRepository = GetNewF_JMOUVRepository();

            var jmOuvCollection = fJMouvRepository.GetByCriteria(criteria);
            // Set difference between requested keys and existing rows; a key such as (J1, 1st of
            // the month) already present in F_JMOUV is not reinserted.
            var jmOuvMissingCollection = ecrituresPeriodes.Except(jmOuvCollection.Select(o => new JMouvKey(o.JO_Num, o.JM_Date)));

            if (jmOuvMissingCollection != null && jmOuvMissingCollection.Any()) {
                foreach (var jmOuv in jmOuvMissingCollection) {
                    F_JMOUV fJMouv = new F_JMOUV();
                    fJMouv.JO_Num = jmOuv.CodeJournal;
                    fJMouv.JM_Date = jmOuv.JmDate;
                    // New periods start unclosed and unprinted, with MinDateValue as closure date.
                    fJMouv.JM_Cloture = 0;
                    fJMouv.JM_Impression = 0;
                    fJMouv.cbCreateur = "W100";
                    fJMouv.JM_DateCloture = this.MinDateValue;

                    fJMouvRepository.Insert(fJMouv);
                }
            }
        }

        /// <summary>
        /// Retourne la prochaine lettre à utiliser en fonction de l'exercice, du compte général et du tiers.
        /// </summary>
        /// <param name="ecriture">L'écriture à laquelle on ajoute un lettrage. Le tiers est optionnel.</param>
        /// <returns>La prochaine lettre de lettrage disponible.</returns>
        public string GetNextLettre(Ecriture ecriture) {

            // GetExerciceByDate on the dossier manager is expected to return the period; its Debut
            // and Fin are read without a null test.
            var exercice = this.Manager.CommonManager.DossierManager.GetExerciceByDate(ecriture.DateEcriture);

            IGenericRepository genericRepository = GetNewGenericRepository();

            // Picks the highest letter already used in the period for this account and tiers:
            // longest first, then greatest, so "AA" ranks above "Z". A null tiers becomes an empty
            // pattern, which matches only rows whose CT_Num is null or empty.
            string query = $@"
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

            string sLettre = (string)genericRepository.ExecuteScalar(query, new List<SqlParameter>() {
                new SqlParameter("@DEBUT", exercice.Debut),
                new SqlParameter("@FIN", exercice.Fin),
                new SqlParameter("@COMPTE", ecriture.CompteGeneral.TrimIgnoreNull()),
                new SqlParameter("@TIERS", ecriture.NumeroTiers.TrimIgnoreNull() ?? string.Empty)
            });

            // No letter used yet, so lettering starts at "A"; otherwise the highest letter found
            // is passed to IncreaseLettre.
            if (string.IsNullOrEmpty(sLettre))
                return "A";

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreaseLettre(sLettre);
        }

        /// <summary>
        /// Looks up the F_JMOUV row of the journal and month and locks it by its cbMarq through the
        /// CB_LockRecord procedure. Returns false instead of throwing on any failure, including
        /// when no row exists and fJMouv is null.
        /// </summary>
        internal bool LockJMouv(string codeJournal, DateTime jmDate) {
            try {
                var fJMouvRepository = GetNewF_JMOUVRepository();
                List<SqlParameter> sqlParameterList = new List<SqlParameter>();
                sqlParameterList.Add(new SqlParameter("@jmDate", jmDate));
                sqlParameterList.Add(new SqlParameter("@joNum", codeJournal));

                var fJMouv = fJMouvRepository.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", sqlParameterList).FirstOrDefault();
                GetNewGenericRepository().ExecuteQuery($"exec {Context.SchemaPrefix}CB_LockRecord '{Context.SchemaPrefix}F_JMOUV',3,{fJMouv.cbMarq}");
                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Item1 is the journal code and Item2 the month date of each period to release.
        /// </summary>
        internal void UnlockJMouv(IEnumerable<Tuple<string, DateTime>> JmouvToUnlockCollection) {
            foreach (var jmouvToUnlock in JmouvToUnlockCollection) {
                UnlockJMouv(jmouvToUnlock.Item1, jmouvToUnlock.Item2);
            }
        }

        /// <summary>
        /// Same lookup as LockJMouv, then CB_UnlockRecord; every error is swallowed.
        /// </summary>
        internal void UnlockJMouv(string codeJournal, DateTime jmDate) {
            try {
                var fJMouvRepository = GetNewF_JMOUVRepository();
                List<SqlParameter> sqlParameterList = new List<SqlParameter>();
                sqlParameterList.Add(new SqlParameter("@jmDate", jmDate));
                sqlParameterList.Add(new SqlParameter("@joNum", codeJournal));

                var fJMouv = fJMouvRepository.GetByWhere("JM_Date = @jmDate AND JO_Num = @joNum", sqlParameterList).FirstOrDefault();
                GetNewGenericRepository().ExecuteQuery($"exec {Context.SchemaPrefix}CB_UnlockRecord '{Context.SchemaPrefix}F_JMOUV',3,{fJMouv.cbMarq}");
            }
            catch {
                /*
                    Le déverrouillage peut-être impossible si le verrou a déjà été supprimé suite à une erreur en base de données.
                */
            }
        }

        /// <summary>
        /// Only the first entry decides: if its piece number is blank, one number is computed from
        /// its journal and month and written on every entry of the list.
        /// </summary>
        internal void InitializeNumPiece(List<Ecriture> list) {
            var first = list.First();
            
            if (string.IsNullOrWhiteSpace(first.NumeroPiece)) {

                // Resolves journals from the cached DicoJournal instead of the default per-call
                // manager lookup; an unknown code yields null and GetLastPiece then throws.
                Func<string, Journal> func = code => {
                    Journal journal;
                    this.DicoJournal.TryGetValue(code, out journal);
                    return journal;
                };

                var numeroPiece = GetLastPiece(first.CodeJournal, first.DateEcriture.GetStartOfMonth(), func);

                foreach (var ecriture in list) {
                    // A journal with manual numbering returns an empty string here, so the entries
                    // keep a blank piece number.
                    ecriture.NumeroPiece = numeroPiece.LimitText(13);
                }
            }
        }

        /// <summary>
        /// Every entry of the list receives the same closure number, computed from the first
        /// entry's journal, year and month.
        /// </summary>
        internal void InitializeNumCloture(List<Ecriture> list) {
            int newNumCloture = 0;

            var first = list.First();

            newNumCloture = GetLastNumCloture(first.CodeJournal, first.DateEcriture.Year, first.DateEcriture.Month);
            
            list.ForEach(e => {
                e.NumCloture = newNumCloture;
            });
        }

        /// <summary>
        /// Returns the highest stored closure number of the journal for that month plus one. E.g. a
        /// maximum of 5 gives 6; no row or a NULL maximum is treated as 1, giving 2.
        /// </summary>
        private int GetLastNumCloture(string codeJournal, int year, int month) {

            int iNumCloture = 0;

            var local = new Veldevo.SageFramework.Dal.Common.GenericRepository(Context);

            List<SqlParameter> sqlList = new List<SqlParameter>() {
                new SqlParameter("@JO_Num", codeJournal),
                new SqlParameter("@Year", year),
                new SqlParameter("@Month", month)
            };

            string query = $"SELECT MAX(EC_NoCloture) FROM {Context.SchemaPrefix}F_ECRITUREC WHERE JO_Num = @JO_Num AND YEAR(JM_Date) = @Year and Month(JM_Date) = @Month";                

            DataTable dataTable = local.GetData(query, sqlList);
            var length = dataTable?.Rows?.Count;
            
            if (length > 0 && dataTable.Rows[0][0] != DBNull.Value) {
                iNumCloture = Convert.ToInt32(dataTable.Rows[0][0]);
            }
            else {
                iNumCloture = 1;
            }

            iNumCloture = iNumCloture + 1;

            return iNumCloture;
        }

        #endregion Internal methods

        #region Private methods

        #region Méthode métier

        /// <summary>
        /// Per piece, the sum of debit amounts must equal the sum of credit amounts; e.g. debits
        /// 100 and 20 against a credit of 120 pass, a credit of 119.99 throws.
        /// </summary>
        private void CheckEquilibre(List<List<Ecriture>> pieceComptableList) {

            foreach (var pc in pieceComptableList) {
                
                var sDebit = pc.Where(o => o.Sens == SensEcriture.Debit).Sum(o => o.Montant);

                var sCredit = pc.Where(o => o.Sens == SensEcriture.Credit).Sum(o => o.Montant);

                if (sDebit != sCredit) {
                    var first = pc.First();
                    throw new ArgumentException("Le journal '" + first.CodeJournal + "' sera déséquilibré !");
                }
            }
        }

        /// <summary>
        /// Anonymous types compare by value, so Distinct keeps one check per journal and month.
        /// </summary>
        private void CheckJournalEnCoursUtilisation(List<List<Ecriture>> pieceComptableList) {
            foreach (var code in pieceComptableList.SelectMany(o => o.Select(p => new { p.CodeJournal, Date = p.DateEcriture.GetStartOfMonth() })).Distinct()) {
                if (this.Manager.CommonManager.UtilitiesManager.IsJournalSaisieInUse(code.CodeJournal, code.Date)) {
                    throw new Exception("Le journal '" + code.CodeJournal + "' pour la période " + code.Date.ToShortDateString() + " est en cours d'utilisation !");
                }
            }
        }

        /// <summary>
        /// Groups the distinct journal and month pairs by journal so that F_JMOUV is queried once
        /// per journal.
        /// </summary>
        private void CheckCloturePeriodes(List<List<Ecriture>> pieceComptableList) {

            foreach (var code in pieceComptableList.SelectMany(o => o.Select(p => new { p.CodeJournal, Date = p.DateEcriture.GetStartOfMonth() })).Distinct().GroupBy(
                            o => o.CodeJournal,
                            o => o.Date,
                            (key, g) => new
                            
                                {
                                CodeJournal =key,
                                DateList= g.Distinct().ToList()
                    }
                        )
            )    {

                CheckCloturePeriodes(code.CodeJournal, code.DateList);
            }
        }

        /// <summary>
        /// Template row for inserts: strings default to empty, dates to MinDateValue and numbers to
        /// 0, with account, tiers and tax columns left null.
        /// </summary>
        private F_ECRITUREC GetNewF_ECRITUREC() {
            return new F_ECRITUREC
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
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Contrôle les champs obligatoires des écritures et normalise leurs codes en majuscules.
        /// </summary>
        /// <param name="ecriture">Ecritures d'une pièce comptable.</param>
        private void PreTraitementEcritures(List<Ecriture> ecriture) {

            // First pass validates every entry of the piece and clears negative ids; the second
            // pass uppercases codes. Montant may be 0 only when a currency is set, because
            // CheckOrInitialize later derives it from MontantDevise; e.g. IdDevise 2 with
            // MontantDevise 50 and Montant 0 passes, IdDevise 0 with Montant 0 throws.
            foreach (var item in ecriture) {

                if (item.DateEcriture <= this.MinDateValue) {
                    throw new Exception("Le champ 'Ecriture.DateEcriture' est obligatoire !");
                }

                if (string.IsNullOrEmpty(item.CodeJournal.TrimIgnoreNull())) {
                    throw new Exception("Le champ 'Ecriture.CodeJournal' est obligatoire !");
                }

                if (item.Montant == 0 && item.IdDevise == 0) {
                    throw new Exception("Le champ 'Ecriture.Montant' est obligatoire !");
                }

                if (item.MontantDevise == 0 && item.IdDevise != 0) {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' est obligatoire si une devise est spécifiée !");
                }

                if (item.MontantDevise != 0 && item.IdDevise == 0) {
                    throw new Exception("Le champ 'Ecriture.MontantDevise' doit être égal à zéro si aucune devise n'est spécifiée !");
                }

                // An entry without general account is accepted when it has a tiers number, since
                // CheckOrInitialize can take the account from the tiers' collective account.
                if (string.IsNullOrEmpty(item.CompteGeneral.TrimIgnoreNull()) && string.IsNullOrEmpty(item.NumeroTiers.TrimIgnoreNull())) {
                    throw new Exception("Le champ 'Ecriture.CompteGeneral' est obligatoire !");
                }

                // Negative currency and payment ids are treated as "none" (0), so the existence
                // checks that skip ids of 0 or less accept them.
                if (item.IdDevise < 0) {
                    item.IdDevise = 0;
                }

                if (item.IdReglement < 0) {
                    item.IdReglement = 0;
                }
            }

            foreach (var item in ecriture) {
                item.CodeJournal = item.CodeJournal.ToUpperIgnoreNull();
                item.CodeTaxe = item.CodeTaxe.ToUpperIgnoreNull();
                item.CompteGeneral = item.CompteGeneral.ToUpperIgnoreNull();
                item.CompteGeneralContrepartie = item.CompteGeneralContrepartie.ToUpperIgnoreNull();
                item.NumeroTiers = item.NumeroTiers.ToUpperIgnoreNull();
                item.NumeroTiersContrepartie = item.NumeroTiersContrepartie.ToUpperIgnoreNull();
            }
        }

        /// <summary>
        /// Drops blank numbers, queries the tiers manager with an IN criterion, and reports every
        /// requested number that no returned tiers matches exactly. Returns the tiers found, reused
        /// by CheckOrInitialize.
        /// </summary>
        private IEnumerable<Tiers> CheckTiers(List<string> list) {

            list = list.Where(o => o != string.Empty && o != null).ToList();

            var criteria = new CriteriaIn("NumeroTiers", true, list);
            var listTiers = this.Manager.CommonManager.TiersManager.GetList(criteria);

            var listInexistante = list.Select(o => o.ToUpperIgnoreNull()).Where(
                                    o => 
                                            !listTiers.Where(c => c.NumeroTiers.Equals(o)).Any()
                                )
                                .ToList();

            if (listInexistante.Count > 0) {
                throw new Exception($"Les tiers suivants n'existent pas : '{string.Join(",",listInexistante)}'");
            }

            return listTiers;
        }

        /// <summary>
        /// Vérifie si la liste des taxes existent en base de données.
        /// </summary>
        /// <param name="list">Liste des codes taxes à vérifier.</param>
        private void CheckTaxes(List<string> list) {

            // Null and empty codes are skipped; the others must match a cached tax code exactly,
            // which relies on both being uppercase.
            list = list.Where(o => o != string.Empty && o != null).ToList();

            var listTaxe = this.ListTaxes;
            var listInexistante = list.Where(
                                    o => !listTaxe.Where(c => c.CodeTaxe.Equals(o)).Any()
                                ).ToList();

            if (listInexistante.Count > 0) {
                throw new Exception(string.Format("Les codes taxes suivants n'existent pas : '{0}'", string.Join(",", listInexistante)));
            }
        }

        /// <summary>
        /// Vérifie si la liste des devises existent en base de données.
        /// </summary>
        /// <param name="list">Liste des id devises à vérifier.</param>
        private void CheckDevises(List<short> list) {

            // Ids of 0 or below mean no currency and are not checked.
            list = list.Where(o => o > 0).ToList();

            var listDevise = this.DeviseCollection;

            var listInexistante = list.Where(
                                    o => !listDevise.Where(c => c.Id.Equals(o)).Any()
                                ).ToList();

            if (listInexistante.Count > 0) {
                throw new Exception(string.Format("Les devises suivantes n'existent pas : '{0}'", string.Join(",", listInexistante)));
            }
        }


        /// <summary>
        /// Vérifie si la liste des règlements existent en base de données.
        /// </summary>
        /// <param name="list">Liste des id règlements à vérifier.</param>
        private void CheckReglements(List<short> list) {
            
            // Unlike taxes and currencies, payment modes are read from the manager on each call
            // rather than from a cache.
            list = list.Where(o => o > 0).ToList();
            var listReglement = this.Manager.Maestria.ModeReglementManager.GetList();

            var listInexistante = list.Where(
                                    o => !listReglement.Where(c => c.Id.Equals(o)).Any()
                                ).ToList();

            if (listInexistante.Count > 0) {
                throw new Exception(string.Format("Les modes de règlement suivants n'existent pas : '{0}'", string.Join(",", listInexistante)));
            }
        }

        /// <summary>
        /// Returns comptesGenerauxCollection present in DicoCompteGeneral.
        /// </summary>
        /// <exception cref="System.Exception">Si des numCompte sont introuvables. Error and list numCompte will be return</exception>
        /// <exception cref="System.ArgumentNullException">If argument is null</exception>
        /// <param name="numCompteGeneralCollection">compteGenerauxCollection to check</param>
        /// <param name="compteGenerauxDBDico">Dico des comptes généraux qui sert de référence.</param>
        /// <returns>Liste des comptes généraux sauvegardés</returns>
        private static IEnumerable<CompteGeneral> GetComptesGenerauxThrowExceptionIfNotFound(IEnumerable<string> numCompteGeneralCollection, IReadOnlyDictionary<string, CompteGeneral> compteGenerauxDBDico) {

            // Static so it can check any account collection against any dictionary. Every missing
            // number is collected, quoted, before one exception is thrown; on success the found
            // accounts are returned in input order.
            if (numCompteGeneralCollection == null) {
                throw new ArgumentNullException("numCompteGeneralCollection");
            }

            var listNumCompte = numCompteGeneralCollection.Where(o => o != string.Empty && o != null).ToList();
            List<string> notFound = new List<string>();
            List<CompteGeneral> result = new List<CompteGeneral>();
            bool oneNotFound = false;

            listNumCompte.ForEach(o => {
                CompteGeneral compteGeneral;
                if (!compteGenerauxDBDico.TryGetValue(o, out compteGeneral)) {
                    oneNotFound = true;
                    notFound.Add("'" + o + "'");
                }
                else {
                    if (!oneNotFound) {
                        result.Add(compteGeneral);
                    }
                }
            });

            if (oneNotFound) {
                throw new Exception(string.Format("Les comptes généraux suivants n'existent pas : {0}", string.Join(",", notFound)));
            }

            return result;
        }

        private void CheckOrInitialize(List<List<Ecriture>> pieceComptableList, IEnumerable<Tiers> tiersValidCollection) {
            

            // The tiers with a collective account form a map from tiers number to account;
            // ToDictionary throws if two of them share a NumeroTiers.
            if (tiersValidCollection == null) {
                throw new ArgumentNullException("tiersValidCollection");
            }

            var dicoTiersCompteGeneral = tiersValidCollection.Distinct()
                .Where(o => o.CompteCollectif != null)
                .ToDictionary(o => o.NumeroTiers, o => o.CompteCollectif);

            foreach (var item in pieceComptableList) {
                CheckOrInitialize(item, dicoTiersCompteGeneral);
            }
        }

        private void CheckOrInitialize(List<Ecriture> pieceComptable, IReadOnlyDictionary<string, string> dicoTiersCompteGeneral) {

            foreach (var item in pieceComptable) {

                // Invalid due dates are normalized through the date manager before the other
                // defaults are applied.
                item.DateEcheance = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(item.DateEcheance);

                // A missing entry date of DateTime.MinValue becomes the current time, then the
                // time part is removed.
                if (item.DateSaisie == DateTime.MinValue) {
                    item.DateSaisie = DateTime.Now;
                }
                item.DateSaisie = item.DateSaisie.GetStartOfDay();

                // Derives the local amount from the foreign one: Montant = round(MontantDevise /
                // Parite, 2). The parity comes from the currency's Cours when unset, or 1 if the
                // currency is unknown or its rate is 0. E.g. MontantDevise 110 with Parite 1.1
                // gives 100. Math.Round uses banker's rounding here, so 0.125 gives 0.12.
                if (item.Montant == 0) {
                    if (item.Parite <= 0) {
                        var devise = this.DeviseCollection.FirstOrDefault(o => o.Id == item.IdDevise);
                        if (devise != null)
                            item.Parite = devise.Cours == Decimal.Zero ? Decimal.One : devise.Cours;
                        else
                            item.Parite = Decimal.One;
                    }
                    item.Montant = Math.Round(item.MontantDevise / item.Parite, 2);
                }
                // A missing general account is taken from the tiers' collective account; if there
                // is none, the entry is rejected.
                if (string.IsNullOrEmpty(item.CompteGeneral)) {
                    if (dicoTiersCompteGeneral.ContainsKey(item.NumeroTiers)) {
                        item.CompteGeneral = dicoTiersCompteGeneral[item.NumeroTiers];
                    }
                    if (string.IsNullOrEmpty(item.CompteGeneral)) {
                        throw new Exception("Le compte général de l'écriture est obligatoire !");
                    }
                }

                // Texts are cut to their column lengths; the code fields that end up empty after
                // cutting are stored as null rather than "".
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
        /// The date must lie inside a known fiscal period that is not closed; the message shows
        /// only the year.
        /// </summary>
        private void CheckExercice(DateTime date) {
            Periode exercice = GetExerciceByDate(date);
            if (exercice == null) {
                throw new Exception(string.Format("L'exercice '{0}' n'existe pas !", date.Year));
            }

            if (exercice.EstCloturee) {
                throw new Exception(string.Format("L'exercice '{0}' est clôturé !", date.Year));
            }
        }

        /// <summary>
        /// Loads the journal's F_JMOUV rows and compares their JM_Date exactly with each date, so
        /// callers pass month starts; a period whose JM_Cloture is 2 rejects the batch, other
        /// values pass.
        /// </summary>
        private void CheckCloturePeriodes(string journal, List<DateTime> list) {

            F_JMOUVRepository fJMouvRepository = GetNewF_JMOUVRepository();
            Criteria journalCriteria = new CriteriaComparison("JO_Num", ComparisonOperator.Like, journal);
            List<F_JMOUV> listjmouv = fJMouvRepository.GetByCriteria(journalCriteria);

            foreach (var date in list) {

                foreach (var jmouv in listjmouv) {

                    if (date == jmouv.JM_Date) {

                        if (jmouv.JM_Cloture.GetValueOrDefault() == 2) { // Closed
                            throw new Exception("La période '" + date.ToShortDateString() + "' du journal '" + journal + "' est complètement clôturée !");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the general-account helper for journal codes: blank codes are skipped, all
        /// unknown codes are listed in one exception, otherwise the found journals are returned.
        /// </summary>
        private IEnumerable<Journal> GetJournauxThrowExceptionIfNotFound(IEnumerable<string> list) {

            var listCodeJournal = list.Where(o => o != string.Empty && o != null).ToList();

            List<string> notFound = new List<string>();
            List<Journal> result = new List<Journal>();
            bool codeJournalNotFound = false;

            listCodeJournal.ForEach(o => {
                Journal journal;
                if (!DicoJournal.TryGetValue(o, out journal)) {
                    codeJournalNotFound = true;
                    notFound.Add(o);
                }
                else {
                    if (!codeJournalNotFound) {
                        result.Add(journal);
                    }
                }
            });

            if (codeJournalNotFound) {
                throw new Exception(string.Format("Les journaux suivants n'existent pas : '{0}'", string.Join(",", notFound)));
            }

            return result;
        }

        /// <summary>
        /// Validation and initialization of the values is delegated to InfoLibreHelper with the
        /// cached definitions.
        /// </summary>
        private void CheckInfosLibres(List<InfoLibre> infosLibres) {
            GetNewInfoLibreHelper().CheckOrInitializeInfosLibres(infosLibres, this.ListInfoLibres);
        }

        /// <summary>
        /// Groups the entries of all pieces by general account. When the account requires a due
        /// date, every entry on it must have one later than MinDateValue; otherwise each entry's
        /// due date is reset to MinDateValue and its payment mode to 0. Failing accounts are
        /// gathered into one exception.
        /// </summary>
        private void CheckOrInitializeIdReglementDateEcheance(List<List<Ecriture>> pieceComptableList, IReadOnlyDictionary<string, CompteGeneral> dicoComptesGenerauxDB) {

            List<string> listCompteFail = new List<string>();

            var ecritureParCompte = pieceComptableList.SelectMany(o => o).GroupBy(
                                        o => o.CompteGeneral,
                                        o => o,
                                        (key, g) => new {
                                            NumCompte = key,
                                            Ecritures = g.ToList()
                                        }
                                    );
            
            foreach (var ec in ecritureParCompte) {

                CompteGeneral c;


                // Entries with a null account and accounts missing from the dictionary are left
                // untouched here.
                if(ec.NumCompte != null && dicoComptesGenerauxDB.TryGetValue(ec.NumCompte, out c)) {
                    if (c.SaisirDateEcheance) {

                        if (ec.Ecritures.Any(o => o.DateEcheance <= this.MinDateValue)) {
                            listCompteFail.Add("'" + ec.NumCompte + "'");
                        }
                    }
                    else {
                        ec.Ecritures.ForEach(o=> {
                            o.DateEcheance = this.MinDateValue;
                            o.IdReglement = 0;
                        });
                    }
                }
            }

            if (listCompteFail.Any()) {
                throw new ArgumentException("La propriété 'DateEcheance' est requise sur les " + nameof(Ecriture) + " dont le compte général [propriété CompteGeneral] requiert la saisie d'une date d'échéance ! [Numéro de comptes : " + string.Join(", ", listCompteFail) + "]");
            }
        }

        #endregion

        #region Analytiques


        /// <summary>
        /// Section and plan existence is checked first, then the journal, account and
        /// mandatory-plan rules that need the stored entries.
        /// </summary>
        internal void CheckInfosAnalytique(IEnumerable<EcritureAnalytique>ecritureAnalytiqueList)
        {
            CheckPlansSectionsAnalytiques(ecritureAnalytiqueList);
            CheckEcrituresCompteGeneralJournal(ecritureAnalytiqueList);
        }

        /// <summary>
        /// A new target row gets the F_ECRITUREA defaults before the fields are set.
        /// </summary>
        internal F_ECRITUREA Map(EcritureAnalytique ecriture, Guid? guidCreateur, F_ECRITUREA fEcritureA = null) {

            if (fEcritureA == null) {
                fEcritureA = GetNewF_ECRITUREA();
            }

            fEcritureA.EC_No = ecriture.IdEcriture;
            fEcritureA.N_Analytique = ecriture.IdPlanAnalytique;
            // Queries the database for the next line number of this entry and plan each time the
            // mapping runs.
            fEcritureA.EA_Ligne = GetEA_Ligne(ecriture);
            fEcritureA.CA_Num = ecriture.Section;
            fEcritureA.EA_Montant = ecriture.Montant;

            return fEcritureA;
        }

        internal EcritureAnalytique Map(F_ECRITUREA objet) {

            EcritureAnalytique ecriture = new EcritureAnalytique();

            // The analytic line's Id is the row's cbMarq, not EC_No, which goes to IdEcriture.
            ecriture.Id = objet.cbMarq;
            ecriture.IdEcriture = objet.EC_No;
            ecriture.IdPlanAnalytique = objet.N_Analytique;
            ecriture.Montant = objet.EA_Montant.GetValueOrDefault();
            ecriture.Section = objet.CA_Num;

            ecriture.Createur = objet.cbCreateur;
            ecriture.DateModification = objet.cbModification ?? this.DefaultCbModificationDateValue;
            ecriture.DateCreation = MinDateValue;
            ecriture.UtilisateurCreateur = null;

            return ecriture;
        }

        /// <summary>
        /// Vérifie les ventilations analytiques présentes sur les écritures afin de contrôler la présence des plans analytiques obligatoires.
        /// </summary>
        /// <param name="ecritureCollection">Liste des écritures à contrôler.</param>
        private void CheckPresenceVentilationAnalytiquePlanObligatoire(IEnumerable<Ecriture> ecritureCollection) {

            // For entries posted on an analytic journal and an analytic general account, every
            // mandatory plan must appear among their analytic lines. Missing plans are summarized
            // by plan, then journal, then accounts, and one ApplicationException lists them all.
            if (ecritureCollection == null) {
                throw new ArgumentNullException("ecritureCollection");
            }

            IEnumerable<PlanAnalytique> idPlanObligatoireCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);

            // With no mandatory plan there is nothing to require.
            if (!idPlanObligatoireCollection.Any()) {
                return;
            }

            var dicoJournalCompteEcriture = ecritureCollection.GroupBy(o => new { o.CodeJournal, o.CompteGeneral }).ToDictionary(o => o.Key, g => g.ToList());
            Dictionary<short, Dictionary<string, HashSet<string>>> dicoErrorSummaryByPlanObligatoire = new Dictionary<short, Dictionary<string, HashSet<string>>>(); // Key= idPlan,Key= code journal, value = liste des comptes généraux avec erreur pour le journal ET le plan

            foreach (var kvp in dicoJournalCompteEcriture) {

                Journal journal;
                CompteGeneral compteGeneral;
                if (!DicoJournal.TryGetValue(kvp.Key.CodeJournal, out journal) || !journal.EstAnalytique
                    || !DicoCompteGeneral.TryGetValue(kvp.Key.CompteGeneral, out compteGeneral) || !compteGeneral.EstAnalytique) {
                    continue; // On ne teste pas les compte généraux contrepartie ni ceux qui n'autorisent pas l'analytique
                }

                foreach (Ecriture ecriture in kvp.Value) {

                    // Mandatory plan ids minus the plan ids present on the entry; a null analytic
                    // list counts as empty, so every mandatory plan is then missing.
                    var missingPlanIdCollection = idPlanObligatoireCollection.Select(o => o.Id).Except((ecriture.EcrituresAnalytiques ?? new List<EcritureAnalytique>()).Select(o => o.IdPlanAnalytique));

                    if (missingPlanIdCollection.Any()) {

                        foreach (var missingPlanAnalytiqueId in missingPlanIdCollection) {

                            Dictionary<string, HashSet<string>> dicoSummaryByJournal;
                            if (!dicoErrorSummaryByPlanObligatoire.TryGetValue(missingPlanAnalytiqueId, out dicoSummaryByJournal)) {
                                dicoSummaryByJournal = new Dictionary<string, HashSet<string>>();
                                dicoErrorSummaryByPlanObligatoire.Add(missingPlanAnalytiqueId, dicoSummaryByJournal);
                            }

                            HashSet<string> compteGeneralHashSet;
                            if (!dicoSummaryByJournal.TryGetValue(kvp.Key.CodeJournal, out compteGeneralHashSet)) {
                                compteGeneralHashSet = new HashSet<string>();
                                dicoSummaryByJournal.Add(kvp.Key.CodeJournal, compteGeneralHashSet);
                            }
                            compteGeneralHashSet.Add(kvp.Key.CompteGeneral);
                        }
                    }
                }
            }

            if (dicoErrorSummaryByPlanObligatoire.Any()) {

                StringBuilder stringBuilder = new StringBuilder();

                foreach (var kvp in dicoErrorSummaryByPlanObligatoire) {

                    var planAnalytique = idPlanObligatoireCollection.FirstOrDefault(o => o.Id == kvp.Key);
                    // The plan label falls back to its bare id if the plan cannot be found.
                    string sPlan = planAnalytique == null ? kvp.Key.ToString() : $"{planAnalytique.Id} - {planAnalytique.Intitule}";

                    string sDico = GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(kvp.Value);

                    stringBuilder.Append($"La ventilation sur le plan analytique obligatoire '{sPlan}' est absente sur les écritures des journaux - comptes généraux suivants :{sDico}");
                }

                throw new ApplicationException(stringBuilder.ToString());
            }
        }

        /// <summary>
        /// Formats each journal with its accounts; e.g. J1 with accounts A1 and A2 gives "[J1 -
        /// (A1, A2)]", and several journals are joined by ", ".
        /// </summary>
        private static string GetInfoJournauxCompteGenerauxSansVentilationAnalytiqueObligatoire(IReadOnlyDictionary<string, HashSet<string>> dicoJournauxCompteGenerauxSansVentilationAnalytique) {

            List<string> list = new List<string>();

            if (dicoJournauxCompteGenerauxSansVentilationAnalytique == null) {
                throw new ArgumentNullException("dicoJournauxCompteGenerauxSansVentilationAnalytique");
            }

            foreach (var kvpJournalCompteGeneral in dicoJournauxCompteGenerauxSansVentilationAnalytique) {
                list.Add("[" + kvpJournalCompteGeneral.Key + " - (" + string.Join(", ", kvpJournalCompteGeneral.Value) + ")]");
            }

            return string.Join(", ", list);
        }

        /// <summary>
        /// Checks mandatory plans on the parent entries, stamps each analytic line with its
        /// parent's Id, then inserts all lines. The parents' Ids must already hold their stored
        /// EC_No values for the stamped lines to point at them.
        /// </summary>
        internal void InsertEcrituresAnalytiquesOfEcritures(IEnumerable<Ecriture> ecrituresCollection, Guid? guidCreateurChecked) {

            try{

                CheckPresenceVentilationAnalytiquePlanObligatoire(ecrituresCollection);

                ecrituresCollection.ToList().ForEach(o => {

                    if (o.EcrituresAnalytiques?.Any() == true) {
                        o.EcrituresAnalytiques.ForEach(p => {
                            p.IdEcriture = o.Id;
                        });
                    }
                });

                // Entries without analytic lines add nothing; if no entry has any, the insert step
                // raises an error when mandatory plans exist.
                InsertAnalytiques(ecrituresCollection.Where(o => o.EcrituresAnalytiques?.Any() == true).SelectMany(o => o.EcrituresAnalytiques), guidCreateurChecked);
            }
            catch (Exception) {

                throw;
            }
        }

        /// <summary>
        /// Checks the lines, then inserts them inside ExecuteInTransaction. Mapping and inserting
        /// alternate per line, so each GetEA_Ligne query runs after the previous line's insert.
        /// </summary>
        internal void InsertAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, Guid? guidCreateur)
        {
            if (ecritureAnalytiqueCollection == null) {
                throw new ArgumentNullException();
            }

            F_ECRITUREARepository eAnalytiqueRepository = GetNewF_ECRITUREARepository();

            CheckInfosAnalytique(ecritureAnalytiqueCollection);
            
            ExecuteInTransaction(() => {
                ecritureAnalytiqueCollection.ToList().ForEach(o => {
                    F_ECRITUREA fEcritureA = Map(o, guidCreateur);
                    eAnalytiqueRepository.Insert(fEcritureA);
                });
            });
        }

        /// <summary>
        /// Template analytic row with zero amounts and an empty section code.
        /// </summary>
        private F_ECRITUREA GetNewF_ECRITUREA() {
            return new F_ECRITUREA
            {
                EC_No = 0,
                N_Analytique = 0,
                EA_Ligne = 0,
                EA_Montant = 0,
                EA_Quantite = 0,
                CA_Num = string.Empty,
                cbCreateur = "W100" // Code de l'utilisateur récupéré par le middleWare Sage
            };
        }

        /// <summary>
        /// Vérifie que les plans analytiques et sections analytiques existes en base de données.
        /// </summary>
        /// <param name="ecritureAnalytiqueList">Ecritures analytiques à vérifier.</param>
        private void CheckPlansSectionsAnalytiques(IEnumerable<EcritureAnalytique> ecritureAnalytiqueList) {
            // Nothing is checked for a null or empty input. Plan id 0 is left out of the plan
            // existence test.
            if (ecritureAnalytiqueList != null && ecritureAnalytiqueList.Count() != 0) {

                List<short> analytiqueIdListNotNull = ecritureAnalytiqueList.Select(o => o.IdPlanAnalytique).Where(o => o != 0).ToList();

                // Plans analytiques
                IEnumerable<PlanAnalytique> listPlan = PlanAnalytiqueList;

                List<short> iNotFoundList = analytiqueIdListNotNull.Where(o => !listPlan.Any(c => c.Id.Equals(o)))
                    .Distinct().ToList();

                if (iNotFoundList.Count > 0) {
                    throw new Exception(string.Format("Les plans analytiques suivants n'existent pas : '{0}'", string.Join(",", iNotFoundList)));
                }

                // Sections analytiques
                List<string> errorList = new List<string>();
                // Each line needs an existing (plan, section) pair, compared without regard to
                // case on the section; unknown pairs are collected, while a section of type Total
                // throws at once.
                foreach (EcritureAnalytique ecritureAnalytique in ecritureAnalytiqueList) {
                    PlanAnalytique planAnalytique = listPlan.Where(o => Equals(o.Id, ecritureAnalytique.IdPlanAnalytique)).FirstOrDefault();
                    CompteAnalytique compteAnalytique = null;
                    DicoCompteAnalytique.TryGetValue(new CompteAnalytiqueKey(ecritureAnalytique.IdPlanAnalytique, ecritureAnalytique.Section), out compteAnalytique);
                    if (compteAnalytique == null) {
                        errorList.Add(string.Format("['{0}' - '{1}']", planAnalytique.Intitule, ecritureAnalytique.Section));
                    }
                    else if (compteAnalytique.TypeCompte == TypeCompte.Total) {
                        throw new ArgumentException("Il n'est pas possible de ventiler sur la section analytique '" + compteAnalytique.Section + "' du plan '" + planAnalytique.Intitule + "' qui est de type total.");
                    }
                }

                if (errorList.Count > 0) {
                    throw new Exception(string.Format("Les paires [plan analytique - section analytique] suivantes n'existent pas : {0}", string.Join(", ", errorList)));
                }
            }
        }

        /// <summary>
        /// Vérifie que les écritures analytiques correspondent à des journaux/comptes généraux autorisant l'analytique.
        /// </summary>
        /// <param name="ecritureAnalytiquelist">Ecritures analytiques à vérifier.</param>
        void CheckEcrituresCompteGeneralJournal(IEnumerable<EcritureAnalytique> ecritureAnalytiquelist) {

            // Without analytic lines the method only rejects the call when a mandatory plan
            // exists.
            if (ecritureAnalytiquelist == null || !ecritureAnalytiquelist.Any()) {
                ThrowExceptionIfPlanAnalytiqueObligatoireExists();
                return;
            }

            // Lines are grouped by parent entry so each stored entry is read once and checked
            // against its whole breakdown.
            var ecrituresGroupByIdEcriture = ecritureAnalytiquelist.GroupBy(o => o.IdEcriture, o => o, (key, analytiqueCollection) => new EcritureAnalytiqueGroupByIdEcriture(key, analytiqueCollection.ToList()));

            // Reads journal, account and amount of the parent entries from F_ECRITUREC and throws
            // for ids not found.
            var ecritureLightCollection = GetEcritureLightCollectionThrowExceptionIfNotExists(ecrituresGroupByIdEcriture.Select(o => o.IdEcriture));

            var journalCollection = ecritureLightCollection.Select(o => o.CodeJournal);

            CheckJournauxAutorisantAnalytique(journalCollection);

            var compteGenerauxCollection = ecritureLightCollection.Select(o => o.CompteGeneral);

            CheckComptesGenerauxAutorisantAnalytique(compteGenerauxCollection);

            CheckVentilationAnalytiqueObligatoire(ecrituresGroupByIdEcriture, ecritureLightCollection);
        }

        /// <summary>
        /// For each entry returned by GetAnalytiques, the new lines are merged with the analytic
        /// lines already stored for it and the total per mandatory plan is compared with the entry
        /// amount.
        /// </summary>
        private void CheckVentilationAnalytiqueObligatoire(IEnumerable<EcritureAnalytiqueGroupByIdEcriture> ecritureAnalytiqueCollectionByIdEcritureGroupement, IEnumerable<EcritureLight> ecritureLightCollection) {


            if (ecritureAnalytiqueCollectionByIdEcritureGroupement == null) {
                throw new ArgumentNullException("ecritureAnalytiqueCollectionByIdEcritureGroupement");
            }

            if (ecritureLightCollection == null) {
                throw new ArgumentNullException("ecritureLightCollection");
            }

            var dicoEcritureAnalytiqueCollectionCouche1 = ecritureAnalytiqueCollectionByIdEcritureGroupement.ToDictionary(o => o.IdEcriture, o =>o.EcritureAnalytiqueList ?? new List<EcritureAnalytique>());
            
            foreach (var kvp in this.Manager.Maestria.EcritureManager.GetAnalytiques(dicoEcritureAnalytiqueCollectionCouche1.Keys)) {

                List<EcritureAnalytique> ecritureAnalytiqueCollection = null;

                if(dicoEcritureAnalytiqueCollectionCouche1.TryGetValue(kvp.Key, out ecritureAnalytiqueCollection) && ecritureAnalytiqueCollection == null) {
                    ecritureAnalytiqueCollection = new List<EcritureAnalytique>();
                }

                if (kvp.Value != null) {
                    // Adds the stored lines to the new list taken from the grouping, so the sums
                    // below cover both old and new ventilations.
                    ecritureAnalytiqueCollection.AddRange(kvp.Value);
                }


                EcritureLight ecritureLight = ecritureLightCollection.FirstOrDefault(o => o.Id == kvp.Key);

                CheckPlansAnalytiquesObligatoires(ecritureAnalytiqueCollection, ecritureLight.Montant);
            }
        }

        /// <summary>
        /// For every mandatory plan the lines on that plan must add up exactly to the entry amount.
        /// E.g. an entry of 100 with lines of 60 and 40 passes; 60 alone, or no line on the plan,
        /// throws.
        /// </summary>
        private void CheckPlansAnalytiquesObligatoires(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection, decimal montantEcriture) {

            foreach (var planAnalytiqueObligatoire in PlanAnalytiqueList.Where(o => o.EstObligatoire)) {

                decimal montantVentilTotal = ecritureAnalytiqueCollection.Where(o => o.IdPlanAnalytique == planAnalytiqueObligatoire.Id).Sum(o => o.Montant);

                if (montantVentilTotal != montantEcriture) {
                    throw new ArgumentException(string.Format("La ventilation sur le plan {0} est incomplète ! [montant ventilé = {1}, montant écriture = {2}].", planAnalytiqueObligatoire.Intitule, montantVentilTotal, montantEcriture));
                }
            }
        }

        /// <summary>
        /// Lists every mandatory plan as id:'label' in the message.
        /// </summary>
        private void ThrowExceptionIfPlanAnalytiqueObligatoireExists() {
            var planAnalytiqueCollection = PlanAnalytiqueList.Where(o => o.EstObligatoire);
            if (planAnalytiqueCollection.Count() > 0) {
                string sPlanAnalytique = "[" + string.Join("; ", planAnalytiqueCollection.Select(o => $"{o.Id}:'{o.Intitule}'")) + "]";
                throw new ArgumentException("Vous devez procéder à la ventilation analytique sur les plans obligatoires " + $"{sPlanAnalytique}");
            }
        }

        /// <summary>
        /// Retourne le prochain EA_Ligne.
        /// </summary>
        private short GetEA_Ligne(EcritureAnalytique ecriture) {
            var IGenericRepository = GetNewGenericRepository();
            var sql = $"SELECT ISNULL(MAX(EA_Ligne),0) FROM {Context.SchemaPrefix}F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @NANALYTIQUE";
            return (short)((short)IGenericRepository.ExecuteScalar(sql, new List<SqlParameter>() {
                new SqlParameter("@ECNO", ecriture.IdEcriture),
                new SqlParameter("@NANALYTIQUE", ecriture.IdPlanAnalytique)
            }) + 1);
        }

        /// <summary>
        /// Unknown journals throw in the lookup; the known ones must also allow analytic entry.
        /// </summary>
        private void CheckJournauxAutorisantAnalytique(IEnumerable<string> codeJournalCollection) {

            if (codeJournalCollection == null) {
                throw new ArgumentNullException("codeJournalCollection");
            }

            var journalCollection = GetJournauxThrowExceptionIfNotFound(codeJournalCollection).Where(o => !o.EstAnalytique);

            var listNonValidJournal = journalCollection.Select(o => "'" + o.CodeJournal + "'");
            if (listNonValidJournal.Any()) {
                throw new Exception("Les journaux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", listNonValidJournal) + "]");
            }
        }

        /// <summary>
        /// Same two-step rule for general accounts: existence first, then the EstAnalytique flag.
        /// </summary>
        private void CheckComptesGenerauxAutorisantAnalytique(IEnumerable<string> numCompteGeneralCollection) {

            var compteGenerauxCollection = GetComptesGenerauxThrowExceptionIfNotFound(numCompteGeneralCollection, DicoCompteGeneral).Where(o => !o.EstAnalytique);

            var listNonValidCompteGeneral = compteGenerauxCollection.Select(o => "'" + o.NumeroCompte + "'");
            if (listNonValidCompteGeneral.Any()) {
                throw new Exception("Les comptes généraux suivants ne permettent pas la saisie d'analytique ! [" + string.Join(", ", listNonValidCompteGeneral) + "]");
            }
        }

        /// <summary>
        /// Retourne une collection EcritureLight.
        /// </summary>
        /// <param name="ecritureIdCollection">Ids des écritures à vérifier.</param>
        internal IEnumerable<EcritureLight> GetEcritureLightCollectionThrowExceptionIfNotExists(IEnumerable<int> ecritureIdCollection) {

            // Reads only EC_No, CG_Num, JO_Num and EC_Montant, with NULL columns mapped to 0 or
            // null. Every requested id must come back, otherwise an ArgumentException lists the
            // missing ones.
            if (ecritureIdCollection == null) {
                throw new ArgumentNullException("ecritureIdCollection");
            }

            string where = string.Empty;
            // The ids are integers inlined into an IN list, split into several OR-joined lists by
            // GetInSqlClause.
            string inClause = GetInSqlClause("EC_No", ecritureIdCollection);
            if (!string.IsNullOrWhiteSpace(inClause)) {
                where = "WHERE (" + inClause + ")";
            }

            string ec_No = "EC_No";
            string cg_Num = "CG_Num";
            string jo_Num = "JO_Num";
            string montant = "EC_Montant";

            string sql = "SELECT " + ec_No + ", " + cg_Num + ", " + jo_Num + "," + montant + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + where;

            var gr = GetNewGenericRepository();
            DataTable dataTable = gr.GetData(sql);
            List<EcritureLight> list = new List<EcritureLight>();

            if (dataTable?.Rows != null) {

                foreach (DataRow row in dataTable.Rows) {

                    int ec_NoValue = 0;
                    string cg_NumValue = null;
                    string jo_NumValue = null;
                    decimal montantValue = 0;

                    var o = row[ec_No];

                    if (o != DBNull.Value) {
                        ec_NoValue = Convert.ToInt32(o);
                    }

                    o = row[cg_Num];
                    if (o != DBNull.Value) {
                        cg_NumValue = o.ToString();
                    }

                    o = row[jo_Num];
                    if (o != DBNull.Value) {
                        jo_NumValue = o.ToString();
                    }

                    o = row[montant];
                    if(o != DBNull.Value) {
                        montantValue = Convert.ToDecimal(o);
                    }

                    EcritureLight ecritureLight = new EcritureLight(ec_NoValue, jo_NumValue, cg_NumValue, montantValue);
                    list.Add(ecritureLight);
                }

                var iNotFoundCollection = ecritureIdCollection.Except(list.Select(o => o.Id));

                if (iNotFoundCollection.Any()) {
                    throw new ArgumentException("Les écritures avec les Id suivants n'existent pas dans la base de données. [" + string.Join<int>(", ", iNotFoundCollection) + "]");
                }
            }
            return list;

        }

        /// <summary>
        /// Each sub-collection from Chunck becomes "field IN (a, b)" and the parts are joined with
        /// OR; e.g. groups {1, 2} and {3} give "EC_No IN (1, 2) OR EC_No IN (3)". An empty
        /// collection yields an empty string.
        /// </summary>
        private static string GetInSqlClause<T>(string fieldName, IEnumerable<T> idCollection, int subCollectionMaxSize = 500) {

            if (string.IsNullOrWhiteSpace(fieldName)) {
                throw new ArgumentNullException("fieldName");
            }

            if (idCollection == null) {
                throw new ArgumentNullException("idCollection");
            }

            if (subCollectionMaxSize <= 0) {
                throw new ArgumentException("Le paramètre doit avoir une valeur positive et différente de 0", "subCollectionMaxSize");
            }

            List<IEnumerable<T>> subCollections = idCollection.Chunck(subCollectionMaxSize).ToList();

            List<string> res = new List<string>();
            subCollections.ForEach(subItems => {
                res.Add(fieldName + " IN (" + string.Join<T>(", ", subItems) + ")");
            });

            return string.Join(" OR ", res) ?? "";
        }

        #endregion Analytiques

        /// <summary>
        /// Resolves the journal (through the passed function or, if null, the journal manager) and
        /// picks the numbering rule: manual returns an empty string, the others query the highest
        /// piece number in their scope and increment it.
        /// </summary>
        internal string GetLastPiece(string codeJournal, DateTime date, Func<string, Journal> funcLectureJournal) {
            if (string.IsNullOrEmpty(codeJournal)) {
                throw new ArgumentException($"Le paramètre '{nameof(codeJournal)}' est requis !");
            }

            if (funcLectureJournal == null) {
                funcLectureJournal = GetSingleJournalFromJournalManager;
            }

            Journal journal = funcLectureJournal(codeJournal);

            if (journal == null) {
                throw new Exception(string.Format("Le journal '{0}' n'existe pas !", codeJournal.ToUpperIgnoreNull()));
            }

            switch (journal.TypeNumerotationPiece) {
                case TypeNumerotationPieceJournal.Manuelle: {
                        return string.Empty;
                    }

                case TypeNumerotationPieceJournal.ContinueJournal: {
                        return GetLastPieceContinueJournal(codeJournal, date);
                    }

                case TypeNumerotationPieceJournal.ContinueFichier: {
                        return GetLastPieceContinueFichier(date);
                    }

                case TypeNumerotationPieceJournal.Mensuelle: {
                        return GetLastPieceMensuelle(codeJournal, date);
                    }
            }

            // Any numbering type not covered by the switch also yields an empty piece number.
            return string.Empty;
        }

        /// <summary>
        /// Retourne la dernière pièce comptable saisie pour la période en cours, pour le journal sélectionné. Le premier élément de la liste (de nom géré automatiquement) doit avoir le numéro de pièce le plus vaste.
        /// Pas de sécurisation, cette méthode peut retourner un numéro de pièce déjà utilisé par un autre utilisateur.
        /// </summary>
        /// <param name="codeJournal">Code journal.</param>
        /// <returns>La dernière pièce comptable.</returns>
        private string GetLastPieceMensuelle(string codeJournal, DateTime date) {

            // Scope is one journal in one month. Pieces are left-padded with spaces to 13
            // characters so the string MAX follows numeric order; e.g. "99" and "100" become "
            // 99" and "          100", and the latter wins because a space sorts before a digit.
            DateTime journalDate = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(date);

            IGenericRepository genericRepository = GetNewGenericRepository();

            string query = $@"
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

            var res = genericRepository.ExecuteScalar(query, new List<SqlParameter>
            {
                new SqlParameter("@JONUM", codeJournal),
                new SqlParameter("@JMDATE", journalDate)
            });


            // A NULL maximum (no piece yet) is passed as an empty string; the trimmed highest
            // piece goes to IncreasePiece.
            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(res == null ? string.Empty : res.ToString().Trim());
        }

        /// <summary>
        /// Scope is the whole fiscal period containing the date, across all journals, with the same
        /// padded MAX as the monthly variant.
        /// </summary>
        private string GetLastPieceContinueFichier(DateTime date) {

            Periode juMouv = GetExerciceByDate(date);

            if(juMouv == null) {
                throw new Exception($"L'exercice pour la date du '{date.ToShortDateString()}' n'existe pas !");
            }

            IGenericRepository genericRepository = GetNewGenericRepository();

            string query = $@"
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

            var res = genericRepository.ExecuteScalar(query, new List<SqlParameter>
            {
                new SqlParameter("@DATEDEB", juMouv.Debut),
                new SqlParameter("@DATEFIN", juMouv.Fin)
            });

            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(res == null ? string.Empty : res.ToString().Trim());
        }

        /// <summary>
        /// Scope is one journal over the fiscal period containing the date.
        /// </summary>
        private string GetLastPieceContinueJournal(string codeJournal, DateTime date) {

            Periode juMouv = GetExerciceByDate(date);

            if (juMouv == null) {
                throw new Exception($"L'exercice pour la date du '{date.ToShortDateString()}' n'existe pas !");
            }

            IGenericRepository genericRepository = GetNewGenericRepository();

            string query = $@"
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

            var res = genericRepository.ExecuteScalar(query, new List<SqlParameter>
            {
                new SqlParameter("@JONUM", codeJournal),
                new SqlParameter("@DATEDEB", juMouv.Debut),
                new SqlParameter("@DATEFIN", juMouv.Fin)
            });


            return Veldevo.SageFramework.Common.Helper.SageDataHelper.IncreasePiece(res == null ? string.Empty : res.ToString().Trim());
        }

        /// <summary>
        /// Default journal resolver for GetLastPiece, reading from the journal manager on each call
        /// instead of the cache.
        /// </summary>
        private Journal GetSingleJournalFromJournalManager(string codeJournal) {

            Journal journal = this.Manager.Maestria.JournalManager.GetJournal(codeJournal);

            return journal;
        }

        /// <summary>
        /// Rafraichit l'identifant Ecriture.Id des écritures déjà créées. 
        /// </summary>
        internal void ReloadEcritureId(IReadOnlyDictionary<int, Ecriture> dicoEcritureByCbMarq) {
            // Entries are keyed by their cbMarq; each receives the EC_No stored for it. A missing
            // cbMarq throws before the loop, and the else branch throws if one is still absent.
            try {
                if (dicoEcritureByCbMarq == null) {
                    throw new ArgumentNullException("dicoEcritureByCbMarq");
                }

                var dicoResult = GetEcNoByCbMarqThrowExceptionIfMissing(dicoEcritureByCbMarq.Keys);

                foreach (var kvp in dicoEcritureByCbMarq) {

                    int ecNo;
                    if (dicoResult.TryGetValue(kvp.Key, out ecNo)) {
                        kvp.Value.Id = ecNo;
                    }
                    else {
                        throw new ApplicationException("Un problème est survenu lors du rechargement des identifiants des écritures!");
                    }
                }
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Renvoi un IReadOnlyDictionary (Key = cbMarq, Value= EC_No) des cbMarq transmis en paramètre.
        /// </summary>
        /// <exception cref="System.Exception">Si un des cbMarq est introuvable.</exception>
        /// <param name="cbMarqCollection">Ids à rechercher</param>
        /// <returns>Le dictionnaire.</returns>
        private IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> cbMarqCollection) {

            // Queries EC_No and cbMarq for the distinct cbMarq values and returns them keyed by
            // cbMarq; if any requested cbMarq is absent from the result, an ApplicationException
            // is thrown.
            if (cbMarqCollection == null) {
                throw new ArgumentNullException("cbMarqCollection");
            }

            try {
                Dictionary<int, int> dicoResult = new Dictionary<int, int>();
                IEnumerable<int> idCollection = cbMarqCollection.Distinct();

                IGenericRepository gr = GetNewGenericRepository();

                string where = string.Empty;
                string inClause = GetInSqlClause("cbMarq", idCollection);
                if (!string.IsNullOrWhiteSpace(inClause)) {
                    where = "WHERE (" + inClause + ")";
                }

                string EC_No = "EC_No";
                string cbMarq = "cbMarq";


                string sql = "SELECT " + EC_No + ", " + cbMarq + " FROM " + Context.SchemaPrefix + "F_ECRITUREC " + where;

                DataTable dataTable = gr.GetData(sql);
                int? length = dataTable?.Rows?.Count;

                if (length > 0) {
                    foreach (DataRow row in dataTable.Rows) {

                        int ec_NoValue = 0;
                        int cbMarqValue = 0;

                        var o = row[EC_No];

                        if (o != DBNull.Value) {
                            ec_NoValue = Convert.ToInt32(o);
                        }

                        o = row[cbMarq];

                        if (o != DBNull.Value) {
                            cbMarqValue = Convert.ToInt32(o);
                        }

                        dicoResult.Add(cbMarqValue, ec_NoValue);
                    }
                }

                if (idCollection.Except(dicoResult.Keys).Any()) {
                    throw new ApplicationException("Il manque des Id dans le rechargement des identifiants des " + " éléments de type '" + nameof(Ecriture) + "' ! ");
                }

                return dicoResult;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Returns the first cached period whose bounds include the date, or null when none does.
        /// </summary>
        private Periode GetExerciceByDate(DateTime date) {

            return PeriodeCollection.FirstOrDefault(o => o.Debut <= date && date <= o.Fin);
        }

        #region Get Helper/Repository

        /// <summary>
        /// Each call creates a new helper or repository bound to the same Context.
        /// </summary>
        private InfoLibreHelper GetNewInfoLibreHelper() {
            return new InfoLibreHelper(Manager);
        }

        private IGenericRepository GetNewGenericRepository() {
            return new GenericRepository(Context);
        }

        private F_ECRITURECRepository GetNewF_ECRITURECRepository() {
            return new F_ECRITURECRepository(Context);
        }

        private F_ECRITUREARepository GetNewF_ECRITUREARepository() {
            return new F_ECRITUREARepository(Context);
        }

        private F_JMOUVRepository GetNewF_JMOUVRepository() {
            return new F_JMOUVRepository(Context);
        }

        #endregion

        #endregion Private methods

        #region Clean

        /// <summary>
        /// Drops every cache so the next access reloads it from the managers; the dictionaries and
        /// lists are also cleared first.
        /// </summary>
        protected override void CompleteCleanProcess() {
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

        #endregion

        #region Nested

        /// <summary>
        /// Read-only projection of an F_ECRITUREC row with just the columns needed by the analytic
        /// checks.
        /// </summary>
        internal struct EcritureLight {
            public EcritureLight(int id, string codeJournal, string compteGeneral, decimal montant) {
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
        /// The analytic lines that share one parent entry id.
        /// </summary>
        private class EcritureAnalytiqueGroupByIdEcriture
        {
            public EcritureAnalytiqueGroupByIdEcriture(int idEcriture, List<EcritureAnalytique> ecrituresAnalytiques) {
                IdEcriture = idEcriture;
                EcritureAnalytiqueList = ecrituresAnalytiques;
            }

            internal int IdEcriture { get; private set; }
            internal List<EcritureAnalytique> EcritureAnalytiqueList { get; private set; }
        }

        /// <summary>
        /// Key for one journal period in F_JMOUV: the date is reduced to its month start in the
        /// constructor, so any day of a month maps to the same key.
        /// </summary>
        private class JMouvKey
        {
            public JMouvKey(string codeJournal, DateTime jmDate) {
                this.CodeJournal = codeJournal;
                this.JmDate = jmDate.GetStartOfMonth();
            }

            internal string CodeJournal { get; private set; }
            internal DateTime JmDate { get; private set; }

            /// <summary>
            /// Two keys are equal when their month matches exactly and their journal codes match
            /// without regard to case.
            /// </summary>
            public override bool Equals(object obj) {
                if (!(obj is JMouvKey other)) {
                    return false;
                }

                if (other.JmDate != this.JmDate) {
                    return false;
                }

                if (!String.Equals(this.CodeJournal, other.CodeJournal, StringComparison.InvariantCultureIgnoreCase)) {
                    return false;
                }

                return true;
            }

            public override int GetHashCode() {
                return 101 * this.JmDate.GetHashCode() + 113 * (this.CodeJournal?.GetHashCode() ?? 0);
            }
        }

        /// <summary>
        /// Dictionary key for analytic sections: plan id plus section code.
        /// </summary>
        private class CompteAnalytiqueKey {
            public CompteAnalytiqueKey(short idPlan, string numCompteAnalytique) {
                this.IdPlanAnalytique = idPlan;
                this.NumCompteAnalytique = numCompteAnalytique;
            }

            internal short IdPlanAnalytique { get; private set; }
            internal string NumCompteAnalytique { get; private set; }

            /// <summary>
            /// Equal when the plan ids match and the section codes match without regard to case,
            /// e.g. "s1" and "S1" on plan 1.
            /// </summary>
            public override bool Equals(object obj) {
                if (!(obj is CompteAnalytiqueKey other)) {
                    return false;
                }

                if (other.IdPlanAnalytique != this.IdPlanAnalytique) {
                    return false;
                }

                if (!String.Equals(this.NumCompteAnalytique, other.NumCompteAnalytique, StringComparison.InvariantCultureIgnoreCase)) {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// The section hash uses the same case-insensitive comparer as Equals, so keys
            /// differing only by case land in the same bucket.
            /// </summary>
            public override int GetHashCode() {
                return 101 * this.IdPlanAnalytique + 113 * (this.NumCompteAnalytique == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(this.NumCompteAnalytique));
            }
        }

        #endregion
    }
}
