/*
 * Reads, inserts, letters and annotates accounting entries (Ecriture) and their analytic lines,
 * sitting between callers and the F_ECRITUREC and F_ECRITUREA repositories. Read methods build
 * Criteria trees, translate them through MapperHelper and map repository rows back through an
 * EcritureHelper, optionally attaching analytic lines fetched in one batch. Writes go through
 * InsertPieces: entries are grouped into pieces by journal, piece number and month, each
 * journal-month pair is locked, rows are inserted inside one ExecuteInTransaction call, and the
 * inserted entries are reread by id before the locks are released. InsertPiece builds the full set
 * of lines for one entry (payment splits, counterpart, tax) and feeds them to that same path. Each
 * method creates its own repositories and helpers over the shared Context, so helper state lasts
 * only for that call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I8_01.Helper.Maestria;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using EcritureHelper = Veldevo.SageFramework.Bll.I8_01.Helper.Maestria.EcritureHelper;
using F_ECRITURECRepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_ECRITURECRepository;

namespace Veldevo.SageFramework.Bll.I8_01.Manager.Maestria
{
    /// <summary>
    /// Maestria implementation of IEcritureManager; Manager, Context and ExecuteInTransaction are
    /// not declared here and are used from the base class by every operation.
    /// </summary>
    internal class EcritureManager : AbstractSageManagerable, IEcritureManager
    {
        #region Constructeur

        /// <summary>
        /// Only forwards the manager to the base; this class declares no fields of its own.
        /// </summary>
        public EcritureManager(ISageManager manager)
            : base(manager)
        {
        }

        #endregion

        #region Read

        /// <summary>
        /// Fetches one entry through the general list query and, when asked, loads its analytic
        /// lines with a separate single-id query rather than the batched lookup used by the list
        /// methods.
        /// </summary>
        public Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false)
        {
            // Ids below 1 return null without touching the database, so GetEcriture(0) gives null.
            if (id < 1)
            {
                return null;
            }
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            // The Id criterion is translated to the real column inside the list query;
            // FirstOrDefault yields null when no row matches, which also skips the analytic load.
            Ecriture ecriture = GetListEcritures(criteria).FirstOrDefault();
            if (ecriture != null)
            {
                if (includeEcrituresAnalytiques)
                {
                    // GetListAnalytique drops zero-amount analytic lines, so the attached list can
                    // be shorter than what is stored.
                    ecriture.EcrituresAnalytiques = GetListAnalytique(ecriture.Id).ToList();
                }
            }
            return ecriture;
        }

        /// <summary>
        /// Public entry point; it passes no helper, so the private variant always builds its own
        /// EcritureHelper.
        /// </summary>
        public IList<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            return GetListEcrituresPrivate(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Shared read path. The optional helper lets a caller reuse one it already holds, as the
        /// post-insert reread does; otherwise a new one is created. Free-information definitions
        /// are loaded and passed to the repository so the rows carry those fields. pageNumber and
        /// rowsPerPage are forwarded unchanged, and their zero defaults are left to the repository.
        /// </summary>
        private IList<Ecriture> GetListEcrituresPrivate(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false, EcritureHelper ecritureHelper = null)
        {
            List<Ecriture> data = new List<Ecriture>();
            if (ecritureHelper == null)
            {
                ecritureHelper = GetNewEcritureHelper();
            }
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();
            MapperHelper mapperHelper = MapperHelper.Instance;
            // Criteria and orders are written against entity property names such as Id,
            // CodeJournal or DateEcriture; MapperHelper translates them for EntityType.Ecriture
            // before they reach the repository.
            Criteria modifiedCriteria = mapperHelper.MapCritereParam(criteria, EntityType.Ecriture);
            List<Order> modifiedOrders = mapperHelper.MapOrderParam(orders, EntityType.Ecriture);
            List<InfoLibre> infoLibreList = Manager.InfoLibreManager.GetInfosLibresEcriture().ToList();

            // A null mapped criteria means no filter, so every row is read through GetAll with the
            // same ordering and paging.
            if (modifiedCriteria == null)
            {
                repository.GetAll(modifiedOrders, pageNumber, rowsPerPage, infoLibreList).ForEach(o => data.Add(ecritureHelper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(modifiedCriteria, modifiedOrders, pageNumber, rowsPerPage, infoLibreList).ForEach(o => data.Add(ecritureHelper.Map(o)));
            }

            if (includeEcrituresAnalytiques)
            {
                // Analytic lines for all returned entries come from one grouped query instead of
                // one query per entry.
                Dictionary<int, List<EcritureAnalytique>> dico = GetDicoEcritureAnalytique(data.Select(o => o.Id));
                // On associe les enregistrements des écritures analytiques à leur écriture générale
                foreach (Ecriture ecriture in data)
                {
                    List<EcritureAnalytique> items = null;
                    // Entries without any non-zero analytic line have no key in the dictionary and
                    // keep whatever EcrituresAnalytiques value Map gave them.
                    if (dico.TryGetValue(ecriture.Id, out items))
                    {
                        ecriture.EcrituresAnalytiques = items;
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Filters with Like on the upper-cased journal code; a period adds an inclusive range on
        /// both ends, all joined with And. Example: a period from 1 January to 31 January keeps
        /// entries dated on either boundary day.
        /// </summary>
        public IList<Ecriture> GetEcrituresByJournal(string codeJournal, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            Criteria criteria = new CriteriaComparison("CodeJournal", ComparisonOperator.Like, codeJournal.ToUpperIgnoreNull());
            if (periode != null)
            {
                Criteria criteriaDateDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria criteriaDateFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteria = new CriteriaLogical(LogicalOperator.And, criteria, criteriaDateDebut, criteriaDateFin);
            }
            return GetListEcritures(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        public IList<Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // Unlike the journal and tiers filters, the account number is passed to Like without
            // upper-casing.
            Criteria criteria = new CriteriaComparison("CompteGeneral", ComparisonOperator.Like, compteGeneral);
            if (periode != null)
            {
                Criteria criteriaDateDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria criteriaDateFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteria = new CriteriaLogical(LogicalOperator.And, criteria, criteriaDateDebut, criteriaDateFin);
            }
            return GetListEcritures(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Same shape as the journal filter but on NumeroTiers; analytic lines are never loaded
        /// because includeEcrituresAnalytiques is not forwarded.
        /// </summary>
        public IList<Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Like, numeroTiers.ToUpperIgnoreNull());
            if (periode != null)
            {
                Criteria criteriaDateDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria criteriaDateFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteria = new CriteriaLogical(LogicalOperator.And, criteria, criteriaDateDebut, criteriaDateFin);
            }
            return GetListEcritures(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Delegates to a fresh helper, passing null as the third argument of its GetLastPiece.
        /// </summary>
        public string GetLastPiece(string codeJournal, DateTime date)
        {
            EcritureHelper ecritureHelper = GetNewEcritureHelper();
            return ecritureHelper.GetLastPiece(codeJournal, date, null);
        }

        /// <summary>
        /// Méthode d'insertion d'une liste d'écritures
        /// </summary>
        /// <param name="list"></param>
        /// <param name="guidCreateur"></param>
        /// <returns>La liste des écritures avec l'EC_No positionné</returns>
        public IEnumerable<Ecriture> InsertEcritures(List<Ecriture> list, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            // On eclate les ecritures entrees en liste de liste a partir de la piece, du journal, et du mois de l'ecriture
            List<List<Ecriture>> listPiece = new List<List<Ecriture>>();
            // Lines sharing journal, piece number and the GetStartOfMonth value of their date form
            // one piece. Example: two VTE lines of piece P1 dated the 3rd and the 28th of one
            // month form one group, while a third P1 line dated the next month becomes a separate
            // piece.
            listPiece = list
                .GroupBy(o => new { o.CodeJournal, o.NumeroPiece, Mois = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.DateEcriture) })
                .Select(o => o.ToList())
                .ToList();

            // InsertPieces runs before this returns, so the inserts are already done; the lazy
            // SelectMany only flattens the regrouped reread entries, whose order can differ from
            // the input.
            return InsertPieces(listPiece, guidCreateur).SelectMany(o => o.ToList());
        }

        /// <summary>
        /// Méthode d'insert de pieces différentes de plusieurs ecritures
        /// </summary>
        /// <param name="listPiece">Liste de listes d'écritures, les journaux et comptes généraux doivent exister</param>
        /// <param name="guidCreateur">Guid de l'utilisateur utilisé pour saisir les écritures</param>
        /// <returns>Retourne les pièces insérées, relues avec leurs écritures analytiques</returns>
        public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> listPiece, Guid? guidCreateur)
        {
            // Both the outer list and every inner piece are checked before any lock is taken or
            // row inserted.
            if (listPiece == null)
            {
                throw new ArgumentNullException();
            }
            if (listPiece.Any(o => o == null))
            {
                throw new ArgumentNullException();
            }

            // The creator guid is checked once, and the returned value is what every mapped row,
            // analytic line and revision record receives.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            EcritureHelper helper = GetNewEcritureHelper(); // Nous avons besoin du compteur pour créer une transaction en cas d'insert de plusieurs écritures, il faut une transaction pour verrouiller le compteur
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            // Validation and period creation run before locking, so an invalid piece fails without
            // taking locks or inserting rows.
            helper.CheckInfoPieceComptableList(listPiece);
            helper.CreatePeriodes(listPiece.SelectMany(o => o), guidCreateur);

            // On récupère la liste des tuples des périodes devant être vérouillées
            List<Tuple<string, DateTime>> listTupleJournalDate = new List<Tuple<string, DateTime>>();
            List<Ecriture> ecritureListJoin = listPiece.SelectMany(o => o).ToList();
            // Lock keys are the distinct pairs of journal and month start across all pieces; Tuple
            // compares by value, so Distinct removes repeats. Example: three VTE lines in March
            // and one ACH line in March give two locks.
            IEnumerable<Tuple<string, DateTime>> tuplePeriodeCollection = ecritureListJoin.Select(o => new Tuple<string, DateTime>(o.CodeJournal, Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.DateEcriture))).Distinct();
            try
            {
                // Locks are taken one by one and each success is recorded, so the finally block
                // releases only the pairs actually locked. If the second of three locks fails, the
                // thrown exception leaves the first pair in the list and it is released.
                foreach (Tuple<string, DateTime> tuplePeriode in tuplePeriodeCollection)
                {
                    // Si le journal et la période ne sont pas déjà vérouillés...
                    if (!listTupleJournalDate.Contains(tuplePeriode))
                    {
                        // On vérouille la période
                        if (helper.LockJMouv(tuplePeriode.Item1, tuplePeriode.Item2))
                        {
                            listTupleJournalDate.Add(tuplePeriode);// On ajoute le tuple vérouillé dans la liste des périodes vérouillées
                        }
                        else
                        {
                            throw new ApplicationException("Impossibilité de verrouiller le journal '" + tuplePeriode.Item1 + "' pour la période " + tuplePeriode.Item2.ToString("Y") + " !");
                        }
                    }
                }

                Dictionary<string, Journal> journalDictionary = helper.DicoJournal;
                Dictionary<string, CompteGeneral> compteGeneralDictionary = helper.DicoCompteGeneral;
                Dictionary<int, Ecriture> dicoEcritureByCbMarq = new Dictionary<int, Ecriture>();

                // Piece numbering, row inserts, id reload, analytic inserts, revision records and
                // journal refreshes all run inside a single ExecuteInTransaction call while the
                // journal-month locks stay held.
                ExecuteInTransaction(() =>
                {
                    // Piece and closing numbers are initialised piece by piece, before that
                    // piece's lines are mapped and inserted.
                    foreach (List<Ecriture> ecritureList in listPiece)
                    {
                        // On initialise les numéros de pièce et de clôture
                        helper.InitializeNumPiece(ecritureList);
                        helper.InitializeNumCloture(ecritureList);

                        ecritureList.ForEach(ecriture =>
                        {
                            // Each entry is mapped with the checked creator guid and inserted one
                            // row at a time.
                            F_ECRITUREC f_Ecriturec = helper.Map(ecriture, guidCreateur, null);
                            repository.Insert(f_Ecriturec);
                            // The inserted row's cbMarq becomes the key back to its source entry;
                            // Dictionary.Add throws if two inserted rows report the same cbMarq.
                            dicoEcritureByCbMarq.Add(f_Ecriturec.cbMarq, ecriture);
                        });
                    }
                    // Sets the ids of the source entries from the cbMarq map; the analytic,
                    // revision and reread steps that follow all work from Ecriture.Id.
                    helper.ReloadEcritureId(dicoEcritureByCbMarq);

                    // On insère les écritures analytiques (Après le recalcul du numéro de ligne des écritures). Nécessaire pour associer les écritures analytiques aux écritures générales
                    helper.InsertEcrituresAnalytiquesOfEcritures(ecritureListJoin, guidCreateur);
                    // Revision records come after the ids are known because each one is stamped
                    // with its entry's id.
                    InsertRegistreRevisitionOfEcritures(ecritureListJoin, guidCreateur, helper);
                    // Each distinct journal touched is refreshed once rather than once per line.
                    ecritureListJoin.Select(o => o.CodeJournal).Distinct()
                        .ToList().ForEach(o => Manager.CommonManager.UtilitiesManager.RefreshSageJournalDisplay(o, OperationType.MiseAJour));
                });

                // Ids are read from the entries after ReloadEcritureId; the reread happens after
                // the transaction call but still before the locks are released in finally.
                IEnumerable<int> idEcritureCollection = dicoEcritureByCbMarq.Values.Select(o => o.Id); // Liste des EC_No crées
                // The reread entries are regrouped with the same journal, piece and month key as
                // InsertEcritures, so callers get one list per piece with analytic lines attached.
                return ReadEcritureCollectionPostInsert(idEcritureCollection, helper).GroupBy(o => new { o.CodeJournal, o.NumeroPiece, Mois = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.DateEcriture) }).Select(o => o.ToList()).ToList();
            }
            finally
            {
                //libérer tous les verrous même si les inserts ne se sont pas passés correctement
                helper.UnlockJMouv(listTupleJournalDate);
            }
        }

        /// <summary>
        /// Rereads inserted entries by id; each batch produced by Chunck(1000) becomes one In query
        /// on Id through the shared read path, with analytic lines included and the caller's helper
        /// reused.
        /// </summary>
        private IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(IEnumerable<int> ecNoCollection, EcritureHelper helper = null)
        {
            if (ecNoCollection == null)
            {
                throw new ArgumentNullException("ecNoCollection");
            }
            List<Ecriture> lst = new List<Ecriture>();
            foreach (IEnumerable<int> chunkEcNoCollection in ecNoCollection.Chunck(1000))
            {
                Criteria criteria = new CriteriaIn("Id", true, chunkEcNoCollection.Cast<object>());
                IEnumerable<Ecriture> helperLst = GetListEcrituresPrivate(criteria, includeEcrituresAnalytiques: true, ecritureHelper: helper);
                lst.AddRange(helperLst);
            }
            return lst;
        }

        /// <summary>
        /// Expands one input entry into lines: the main line on the tiers' collective account or on
        /// the given account, optional payment-term splits, a counterpart with the opposite
        /// direction, and tax lines; all are inserted together through InsertEcritures. It returns
        /// the list built here, not the reread entries from the insert.
        /// </summary>
        public IList<Ecriture> InsertPiece(Ecriture ecriture, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (ecriture == null)
            {
                throw new ArgumentNullException();
            }
            // Préparer le helper
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();
            List<Ecriture> list = new List<Ecriture>();
            // Charger le journal
            Journal journal = null;
            if (!string.IsNullOrEmpty(ecriture.CodeJournal))
            {
                journal = Manager.Maestria.JournalManager.GetJournal(ecriture.CodeJournal);
            }
            // An empty journal code leaves journal null and fails here, so journal is non-null
            // from this point on.
            if (journal == null)
            {
                throw new Exception(string.Format("Le journal '{0}' n'existe pas !", ecriture.CodeJournal));
            }
            // Charger le tiers
            Tiers tiers = null;
            // A tiers is optional, but a tiers number that does not resolve is an error.
            if (!string.IsNullOrEmpty(ecriture.NumeroTiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(ecriture.NumeroTiers);
                if (tiers == null)
                {
                    throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", ecriture.NumeroTiers));
                }
            }
            Taxe taxe = null;
            List<Taxe> taxeListByRegroupement = new List<Taxe>();
            decimal montantTaxeAppliquee = 0;
            if (!string.IsNullOrEmpty(ecriture.CodeTaxe))
            {
                taxe = Manager.Maestria.TaxeManager.GetByCode(ecriture.CodeTaxe);
                if (taxe == null)
                {
                    throw new Exception(string.Format("Le code taxe '{0}' n'existe pas !", ecriture.CodeTaxe));
                }
                // Tax is computed on the base amount and rounded to 2 decimals away from zero.
                // Example: Montant 10.10 at Taux 5 gives 0.505, which rounds to 0.51.
                montantTaxeAppliquee = Math.Round((ecriture.Montant * taxe.Taux) / 100, 2, MidpointRounding.AwayFromZero);
                // Other taxes sharing the chosen tax's CodeRegroupement are taken from the
                // helper's tax list; the chosen tax itself is excluded.
                taxeListByRegroupement = helper.ListTaxes.Where(t => t.CodeRegroupement == taxe.CodeRegroupement && t.CodeTaxe != taxe.CodeTaxe).ToList();
            }

            // Générer l'écriture principale
            Ecriture ecritureOne = helper.MapEcriture(ecriture);
            // With a tiers the line goes to its collective account and the given CompteGeneral is
            // ignored; the journal's account becomes the counterpart account.
            ecritureOne.CompteGeneral = tiers != null ? tiers.CompteCollectif : ecriture.CompteGeneral;
            ecritureOne.CompteGeneralContrepartie = journal != null ? journal.CompteGeneral : null;
            ecritureOne.NumeroTiers = tiers != null ? tiers.NumeroTiers : null;
            ecritureOne.NumeroTiersContrepartie = null;
            // The tax code stays on the main line only when there is no tiers.
            ecritureOne.CodeTaxe = tiers == null ? ecriture.CodeTaxe : null;
            // The main line carries the amount plus the tax, but only when the
            // tax has no grouped siblings. For example, 1000 plus 200 gives 1200.
            ecritureOne.Montant = ecriture.Montant + (taxeListByRegroupement.Count == 0 ? montantTaxeAppliquee : 0);
            // Payment method and due date apply only to tiers lines; without a tiers they are
            // reset to 0 and DateTime.MinValue.
            ecritureOne.IdReglement = tiers != null ? ecriture.IdReglement : (short)0;
            ecritureOne.DateEcheance = tiers != null ? ecriture.DateEcheance : DateTime.MinValue;

            // Splitting by payment terms happens only with a tiers and useSageProcess true;
            // otherwise the main line stays whole.
            if (tiers != null && useSageProcess)
            {
                // Si le compte général d’une écriture est collectif, on transforme les écritures avec des conditions de règlement
                ReglementTiersHelper reglementTiersHelper = new ReglementTiersHelper(Manager);
                // Terms are read in ascending NbJour order, so split lines are created in that
                // order.
                List<Order> orders = new List<Order>() { new Order("NbJour", OrderType.Asc) };
                List<ReglementTiers> reglementTierList = Manager.CommonManager.ReglementTiersManager.GetListByTiers(ecriture.NumeroTiers, orders).ToList();

                // Captured before splitting so every percentage applies to the full amount, not to
                // what remains. Example: 1200 with a 30 percent term and a fixed 200 term gives
                // lines of 360 and 200, and the main line keeps 1200 - 360 - 200 = 640.
                decimal globalMontant = ecritureOne.Montant;

                // Every term except MontantTTC yields its own cloned line with its own due date
                // and payment method.
                foreach (ReglementTiers reglementTier in reglementTierList.Where(r => r.TypeRepartition != TypeRepartitionReglement.MontantTTC))
                {
                    Ecriture clonedEcriture = helper.MapEcriture(ecritureOne);
                    clonedEcriture.DateEcheance = reglementTiersHelper.GetNextEcheance(reglementTier, clonedEcriture.DateEcriture);
                    clonedEcriture.IdReglement = reglementTier.IdReglement;

                    // On calcule les montants en fonction du type de répartition
                    switch (reglementTier.TypeRepartition)
                    {
                        case TypeRepartitionReglement.Pourcentage:
                            clonedEcriture.Montant = Math.Round(globalMontant * reglementTier.ValeurRepartition / 100, 2, MidpointRounding.AwayFromZero);
                            break;
                        case TypeRepartitionReglement.Somme:
                            clonedEcriture.Montant = reglementTier.ValeurRepartition;
                            break;
                    }
                    // A term of any other repartition type keeps the amount cloned from the main
                    // line at that moment, and that amount is still subtracted below.
                    list.Add(clonedEcriture);
                    // The main line is reduced by each split, so it ends holding the remainder.
                    ecritureOne.Montant -= clonedEcriture.Montant;
                }
                // Only the first MontantTTC term is used, giving the remaining main line its due
                // date and payment method; without one the main line keeps those set from the
                // input.
                ReglementTiers reglementTierMax = reglementTierList.Where(r => r.TypeRepartition == TypeRepartitionReglement.MontantTTC).FirstOrDefault();
                if (reglementTierMax != null)
                {
                    ecritureOne.DateEcheance = reglementTiersHelper.GetNextEcheance(reglementTierMax, ecritureOne.DateEcriture);
                    ecritureOne.IdReglement = reglementTierMax.IdReglement;
                }
                list.Add(ecritureOne);
            }
            else
            {
                list.Add(ecritureOne);
            }

            // Générer l'écriture de contrepartie
            list = list.OrderBy(p => p.DateEcheance).ToList();
            Ecriture ecritureTwo = helper.MapEcriture(ecriture);
            ecritureTwo.CompteGeneral = ecriture.CompteGeneralContrepartie;
            ecritureTwo.CompteGeneralContrepartie = ecritureOne.CompteGeneral;
            ecritureTwo.NumeroTiers = null;
            ecritureTwo.NumeroTiersContrepartie = ecritureOne.NumeroTiers;
            // The counterpart takes the opposite direction of the main line; its Montant is not
            // set here and stays as MapEcriture produced it from the input entry.
            ecritureTwo.Sens = (ecritureOne.Sens == SensEcriture.Credit ? SensEcriture.Debit : SensEcriture.Credit);
            ecritureTwo.IdReglement = 0;
            ecritureTwo.DateEcheance = DateTime.MinValue;
            list.Add(ecritureTwo);

            // Générer l'écriture de taxe
            if (taxe != null && montantTaxeAppliquee != 0)
            {
                // Runs only for a found tax with a non-zero amount. The main tax line copies the
                // counterpart and keeps its direction, on the tax's own account with the computed
                // amount.
                Ecriture ecritureThree = helper.MapEcriture(ecritureTwo);
                ecritureThree.CompteGeneral = taxe.CompteGeneral;
                ecritureThree.Sens = ecritureTwo.Sens;
                ecritureThree.Montant = montantTaxeAppliquee;
                list.Add(ecritureThree);

                // When grouped taxes exist the main line left the tax out of its amount; each
                // grouped tax with a non-zero rate now adds a line in the main line's direction.
                // Example: a counterpart of 1000 and a grouped rate of 20 give 200 on that tax's
                // account.
                foreach (Taxe taxeRegroupement in taxeListByRegroupement)
                {
                    if (taxeRegroupement.Taux != 0)
                    {
                        Ecriture ecritureRef = helper.MapEcriture(ecritureThree);
                        ecritureRef.Sens = ecritureOne.Sens;
                        ecritureRef.Montant = Math.Round(ecritureTwo.Montant * taxeRegroupement.Taux / 100, 2, MidpointRounding.AwayFromZero);
                        ecritureRef.CodeTaxe = taxeRegroupement.CodeTaxe;
                        ecritureRef.CompteGeneral = taxeRegroupement.CompteGeneral;

                        list.Add(ecritureRef);
                    }
                }
            }
            // The result is discarded; the inserts have already run because InsertPieces executes
            // before returning.
            InsertEcritures(list, guidCreateur);
            return list;
        }

        /// <summary>
        /// Permet de lettrer une liste d'écriture. La nouvelle lettre est déterminée automatiquement
        /// </summary>
        /// <param name="list"></param>
        public void LettrerEcritures(List<Ecriture> list)
        {
            // Null input throws before any helper or repository is created.
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            // The helper validates the entries and returns the list that is actually lettered.
            List<Ecriture> ecritureList = helper.CheckTraitementInfoEcritureLettrage(list);

            ExecuteInTransaction(() =>
            {
                // The letter is computed from the first checked entry inside the same transaction
                // call as the updates; an empty checked list makes First throw.
                string lettre = helper.GetNextLettre(ecritureList.First());
                ecritureList.ForEach(o =>
                {
                    // Each line is reloaded by EC_No so the stored row is written back with only
                    // the letter fields changed.
                    Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, o.Id);
                    F_ECRITUREC f_Ecriturec = repository.GetByCriteria(criteria).FirstOrDefault();
                    if (f_Ecriturec == null)
                    {
                        throw new Exception(string.Format("L'écriture '{0}' n'existe pas !", o.Id));
                    }
                    f_Ecriturec.EC_Lettrage = lettre;
                    // Both the letter code and the EC_Lettre value 1 are written on every line of
                    // the group.
                    f_Ecriturec.EC_Lettre = 1;
                    repository.Update(f_Ecriturec);
                });
            });
        }

        /// <summary>
        /// Méthode de mise à jour des informations libres d'une ligne d'une écriture
        /// </summary>
        /// <param name="idLigne">N° d'écriture</param>
        /// <param name="infoLibreList">Collection des informations libres positionnées. Si le champ Value de l'information libre n'est pas renseigné, il est effacé</param>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Ids below 1 are rejected before any database access.
            if (idLigne < 1)
            {
                throw new ArgumentException("Aucun numéro d'écriture fourni !");
            }
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();
            ExecuteInTransaction(() =>
            {
                // The helper loads and checks the row for idLigne against the given fields before
                // any value is set.
                F_ECRITUREC f_Ecriturec = helper.CheckInfosLibresUpdate(idLigne, infoLibreList, repository);
                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    // Fields absent from the list keep their stored values, since the whole
                    // reloaded row is written back.
                    f_Ecriturec.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
                repository.Update(f_Ecriturec);
            });
        }

        /// <summary>
        /// Méthode de calcul du nombre d'écritures correspondant aux critères passés en paramètre
        /// </summary>
        /// <param name="criteria"> Critères de sélection des écritures comptables </param>        
        public int GetCountEcritures(Criteria criteria = null)
        {
            // A null criteria goes through the mapper as well, and the repository counts with
            // whatever the mapping returns.
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            Criteria modifiedCriteria = MapperHelper.Instance.MapCritereParam(criteria
                , EntityType.Ecriture);

            return repository.GetCountByCriteria(modifiedCriteria);
        }

        #endregion

        #region Analytique

        /// <summary>
        /// Méthode de récupération des enregistrements de F_ECRITUREA ayant pour EC_No les numéros d'écritures passés en paramètre
        /// </summary>
        /// <param name="idEcritureCollection"></param>
        /// <returns>Dictionnaire vide si aucun enregistrement</returns>
        public IReadOnlyDictionary<int, IEnumerable<EcritureAnalytique>> GetAnalytiques(IEnumerable<int> idEcritureCollection)
        {
            // One query for all ids, skipping zero-amount lines; grouping by IdEcriture means ids
            // with no lines have no key rather than an empty entry.
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            Criteria criteriaIdEcritureCollection = new CriteriaIn("EC_No", true, idEcritureCollection.Cast<object>(), false);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaIdEcritureCollection, criteriaMontant);
            List<EcritureAnalytique> items = new List<EcritureAnalytique>();
            repository.GetByCriteria(criteria).ForEach(o => items.Add(helper.Map(o)));
            return items.GroupBy(o => o.IdEcriture).ToDictionary(g => g.Key, g => g.ToList().Select(o => o));
        }

        /// <summary>
        /// Méthode de récupération des enregistrements de F_ECRITUREA ayant pour EC_No le numéro d'écriture passé en paramètre
        /// </summary>
        /// <param name="idEcriture">Numéro d'écriture</param>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture)
        {
            // Same zero-amount filter as the batched lookups, for a single entry.
            List<EcritureAnalytique> items = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            Criteria criteriaIdEcriture = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaIdEcriture, criteriaMontant);
            repository.GetByCriteria(criteria).ForEach(o => items.Add(helper.Map(o)));
            return items;
        }

        /// <summary>
        /// Méthode de récupération des enregistrements de F_ECRITUREA ayant pour EC_No le numéro d'écriture passé en paramètre
        /// et pour N_Analytique la valeur passé en paramètre
        /// </summary>
        /// <param name="idEcriture">Numéro d'écriture</param>
        /// <param name="idPlanAnalytique">Valeur du plan analytique</param>
        /// <returns></returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture, int idPlanAnalytique)
        {
            // Adds the plan number to the single-entry filter, all three conditions joined with
            // And.
            List<EcritureAnalytique> items = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            Criteria criteriaIdEcriture = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteriaIdPlanAnalytique = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaIdEcriture, criteriaMontant, criteriaIdPlanAnalytique);
            repository.GetByCriteria(criteria).ForEach(o => items.Add(helper.Map(o)));
            return items;
        }

        /// <summary>
        /// Méthode de récupération des enregistrements de F_ECRITUREA ayant pour N_Analytique et pour CA_Num les valeurs passées
        /// en paramètre
        /// </summary>
        /// <param name="idPlanAnalytique"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idPlanAnalytique, string section)
        {
            // Builds an And of the non-zero amount filter with the plan, only when above 0, and a
            // Like on the section, only when non-empty. With neither, every non-zero analytic line
            // is returned; with both, a line must match both.
            List<EcritureAnalytique> items = new List<EcritureAnalytique>();
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();
            List<Criteria> orCriteriaList = new List<Criteria>();
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            orCriteriaList.Add(criteriaMontant);
            if (idPlanAnalytique > 0)
            {
                Criteria criteriaIdPlanAnalytique = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
                orCriteriaList.Add(criteriaIdPlanAnalytique);
            }
            if (!String.IsNullOrEmpty(section))
            {
                Criteria criteriaSection = new CriteriaComparison("CA_Num", ComparisonOperator.Like, section);
                orCriteriaList.Add(criteriaSection);
            }
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, orCriteriaList);
            repository.GetByCriteria(criteria).ForEach(o => items.Add(helper.Map(o)));
            return items;
        }

        /// <summary>
        /// Méthode d'insertion des enregistrements des écritures analytiques
        /// </summary>
        /// <param name="list"></param>
        /// <param name="guidCreateur"></param>
        public void InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur)
        {
            // The caller must set IdEcriture on each line, since nothing on this path assigns it.
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            guidCreateur = CheckGuidCreateur(guidCreateur);

            EcritureHelper ecritureHelper = GetNewEcritureHelper();

            InsertAnalytiquesPrivate(list, ecritureHelper, guidCreateur);
        }

        /// <summary>
        /// Méthode de suppression des erregistrements des écritures analytiques de F_ECRIUREA
        /// satisfaisant les conditions ci-dessous
        /// - EC_No est égale à idEcriture
        /// - Plan analytique non obligatoire
        /// </summary>
        /// <param name="idEcriture"></param>
        public void DeleteAnalytique(int idEcriture)
        {
            // Clears the analytic lines of one entry for every plan not marked EstObligatoire, one
            // delete per plan inside a single transaction call; lines of mandatory plans stay.
            if (idEcriture < 1)
            {
                throw new ArgumentNullException();
            }

            // The plan list is read before the transaction call opens.
            List<PlanAnalytique> pAnOptionnelList = Manager.Maestria.PlanAnalytiqueManager.GetList().Where(o => !o.EstObligatoire).ToList();

            ExecuteInTransaction(() =>
            {
                foreach (PlanAnalytique pAnOptionnel in pAnOptionnelList)
                {
                    DeleteAnalytique(idEcriture, (int)pAnOptionnel.Id); // Optimisation - On delete toutes les écritures par idplan
                }
            });
        }

        /// <summary>
        /// Méthode de suppression des erregistrements des écritures analytiques de F_ECRIUREA
        /// satisfaisant les conditions ci-dessous
        /// - EC_No est égale à idEcriture
        /// - N_Analytique est égale à idPlanAnalytique
        /// </summary>
        /// <param name="idEcriture"></param>
        public void DeleteAnalytique(int idEcriture, int idPlanAnalytique)
        {
            if (idEcriture < 1 && idPlanAnalytique < 1)
            {
                throw new ArgumentNullException();
            }

            IGenericRepository repository = GetNewGenericRepository();

            // Values travel as SqlParameters; only the schema prefix from Context is formatted
            // into the SQL text. Zero-amount lines are deleted too, unlike the reads that skip
            // them.
            repository.ExecuteQuery(string.Format(@"DELETE FROM {0}F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @IDPLAN", Context.SchemaPrefix), new List<SqlParameter>()
            {
                new SqlParameter("@ECNO", idEcriture),
                new SqlParameter("@IDPLAN", idPlanAnalytique),
            });
        }
        #endregion

        #region prive

        /// <summary>
        /// Builds the batched lookup used by the list reads; values are List so they can be
        /// assigned straight to EcrituresAnalytiques.
        /// </summary>
        private Dictionary<int, List<EcritureAnalytique>> GetDicoEcritureAnalytique(IEnumerable<int> idEcritureCollection)
        {
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();
            // Duplicate ids are removed before the In list is built.
            IEnumerable<object> ecritureCollection = idEcritureCollection.Distinct().Cast<object>().ToList();
            Criteria criteriaEcritureList = new CriteriaIn("EC_No", true, ecritureCollection);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaMontant, criteriaEcritureList);
            List<EcritureAnalytique> items = new List<EcritureAnalytique>();
            EcritureHelper helper = GetNewEcritureHelper();
            repository.GetByCriteria(criteria).ForEach(o => items.Add(helper.Map(o)));
            return items.GroupBy(o => o.IdEcriture).ToDictionary(o => o.Key, o => o.ToList());
        }

        /// <summary>
        /// Inserts an entry's analytic lines only when both its journal and its general account
        /// allow analytic input.
        /// </summary>
        private void InsertAnalytiquesEcriture(Ecriture ecriture, Guid? guidCreateur, EcritureHelper ecritureHelper, IReadOnlyDictionary<string, Journal> journalDictionary, IReadOnlyDictionary<string, CompteGeneral> compteGeneralDictionary)
        {
            if (journalDictionary == null)
            {
                throw new ArgumentNullException("journalDictionary");
            }
            if (compteGeneralDictionary == null)
            {
                throw new ArgumentNullException("compteGeneralDictionary");
            }
            // Supplying analytic lines where the journal or the account forbids them throws
            // ArgumentException, the journal being checked first; supplying none there is accepted
            // without error.
            bool hasEcrituresAnalytiques = ecriture.EcrituresAnalytiques != null && ecriture.EcrituresAnalytiques.Count > 0;
            Journal journal;
            // A journal code absent from the dictionary leaves journal null and is handled like a
            // non-analytic journal.
            journalDictionary.TryGetValue(ecriture.CodeJournal, out journal);
            if (journal != null && journal.EstAnalytique)
            {
                CompteGeneral compteGeneral;
                compteGeneralDictionary.TryGetValue(ecriture.CompteGeneral, out compteGeneral);
                if (compteGeneral.EstAnalytique)
                {
                    if (ecriture.EcrituresAnalytiques == null)
                    {
                        // A null list is replaced by an empty one, so the entry always ends up
                        // with a list when analytics are allowed.
                        ecriture.EcrituresAnalytiques = new List<EcritureAnalytique>();
                    }
                    foreach (EcritureAnalytique ea in ecriture.EcrituresAnalytiques)
                    {
                        ea.IdEcriture = ecriture.Id;
                    }
                    InsertAnalytiquesPrivate(ecriture.EcrituresAnalytiques, ecritureHelper, guidCreateur);
                }
                else if (hasEcrituresAnalytiques)
                {
                    throw new ArgumentException("Le compte général '" + ecriture.CompteGeneral + "' n'autorise pas la saisie analytique !");
                }
            }
            else if (hasEcrituresAnalytiques)
            {
                throw new ArgumentException("Le journal '" + ecriture.CodeJournal + "' n'autorise pas la saisie analytique !");
            }
        }

        /// <summary>
        /// Checks the creator guid for the accounting application; callers keep the returned value
        /// rather than their argument.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        /// <summary>
        /// All lines are checked before the transaction call; inserts then run one row per line in
        /// list order, and an empty list inserts nothing.
        /// </summary>
        private void InsertAnalytiquesPrivate(List<EcritureAnalytique> list, EcritureHelper ecritureHelper, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }
            if (ecritureHelper == null)
            {
                throw new ArgumentNullException("ecritureHelper");
            }
            F_ECRITUREARepository ecritureARepository = GetNewF_ECRITUREARepository();

            ecritureHelper.CheckInfosAnalytique(list);
            ExecuteInTransaction(() =>
            {
                list.ForEach(o =>
                {
                    F_ECRITUREA f_Ecriturea = ecritureHelper.Map(o, guidCreateur, null);
                    ecritureARepository.Insert(f_Ecriturea);
                });
            });
        }
        #endregion

        #region Registre de revision

        /// <summary>
        /// Méthode d'enregistrement de la revisitation d'une écriture
        /// </summary>
        /// <param name="ecritureList"></param>
        /// <param name="guidCreateurChecked"></param>
        private void InsertRegistreRevisitionOfEcritures(List<Ecriture> ecritureList, Guid? guidCreateurChecked, EcritureHelper ecritureHelper)
        {
            // Collects revision records only from entries that carry one, stamps each with its
            // entry's id, confirms those ids exist and inserts all records in one call with false
            // as the last argument.
            try
            {
                if (ecritureList == null)
                {
                    throw new ArgumentNullException("ecritureList");
                }
                if (ecritureHelper == null)
                {
                    throw new ArgumentNullException("ecritureHelper");
                }

                List<RegistreRevision> registreRevisionList = new List<RegistreRevision>();
                ecritureList.ForEach(o =>
                {
                    RegistreRevision registreRevision = o.RegistreRevision;
                    if (registreRevision != null)
                    {
                        registreRevision.IdEcriture = o.Id;
                        registreRevisionList.Add(registreRevision);
                    }
                });

                // The existence check runs on the ids just stamped, before anything is inserted.
                ecritureHelper.GetEcritureLightCollectionThrowExceptionIfNotExists(registreRevisionList.Select(o => o.IdEcriture));
                GetNewRegistreRevisionHelper().Insert(registreRevisionList, guidCreateurChecked, false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Méthode d'enregistrement de la revisitation d'une écriture
        /// </summary>
        /// <param name="ecriture"></param>
        /// <param name="guidCreateur"></param>
        private void InsertRegistreRevisionEcriture(Ecriture ecriture, Guid? guidCreateur)
        {
            // Single-entry form: nothing happens when the entry has no revision record; otherwise
            // it is stamped with the entry's id and inserted.
            if (ecriture == null)
            {
                throw new ArgumentNullException("ecriture");
            }

            RegistreRevision registreRevision = ecriture.RegistreRevision;
            if (registreRevision != null)
            {
                registreRevision.IdEcriture = ecriture.Id;
                GetNewRegistreRevisionHelper().Insert(registreRevision, guidCreateur);
            }
        }

        #endregion

        #region Private method

        /// <summary>
        /// Each factory returns a new instance bound to the shared Context or Manager; nothing is
        /// cached, so state held by a helper lives only as long as the local that holds it.
        /// </summary>
        private IGenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_ECRITUREARepository GetNewF_ECRITUREARepository()
        {
            return new F_ECRITUREARepository(Context);
        }

        private F_ECRITURECRepository GetNewF_ECRITURECRepository()
        {
            return new F_ECRITURECRepository(Context);
        }

        /// <summary>
        /// InsertPieces keeps one instance for the whole operation because the same helper locks
        /// and later unlocks the journal periods.
        /// </summary>
        private EcritureHelper GetNewEcritureHelper()
        {
            return new EcritureHelper(Manager);
        }

        private RegistreRevisionHelper GetNewRegistreRevisionHelper()
        {
            return new RegistreRevisionHelper(Manager);
        }

        #endregion
    }
}
