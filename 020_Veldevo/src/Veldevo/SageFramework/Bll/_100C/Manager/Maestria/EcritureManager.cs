/*
 * Reads and writes accounting entries (Ecriture) and their analytic lines, converting between the
 * model objects and the F_ECRITUREC / F_ECRITUREA DTOs through EcritureHelper. Reads map the
 * caller's criteria and orders with MapperHelper, query the entry repository, and can attach
 * analytic lines fetched in one batch per call. Writes run in a set order. InsertPiece expands one
 * entry into counterpart, payment-schedule and tax lines. InsertEcritures groups lines into pieces
 * by journal, piece number and month. InsertPieces locks each journal/month, inserts inside a
 * transaction, reloads ids by cbMarq, adds analytic and revision rows, then re-reads the result.
 * Helpers and repositories are created fresh per call, all bound to the shared Context.
 */
using Veldevo.SageFramework.Bll._100C.Helper.Maestria;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_ECRITURECRepository = Veldevo.SageFramework.Dal._100C.Repository.F_ECRITURECRepository;

namespace Veldevo.SageFramework.Bll._100C.Manager.Maestria
{
    /// <summary>
    /// Business manager for entries of the 100C accounting database; Manager and Context come from
    /// the base class and give access to sibling managers (journals, tiers, taxes, info libres) and
    /// the database context.
    /// </summary>
    internal class EcritureManager : AbstractSageManagerable, IEcritureManager
    {
        // =====================================================================
        #region Constructeurs

        public EcritureManager(ISageManager manager) : base(manager)
        {
        }

        #endregion
        // =====================================================================
        #region Méthodes Publiques
        // ------------------------------------------
        #region Read

        public Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false)
        {
            // Ids start at 1, so a non-positive id returns null without querying.
            if (id < 1)
            {
                return null;
            }

            // The id lookup goes through the generic list path so it is mapped the same way as any
            // other criteria.
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            Ecriture result = GetListEcritures(criteria, null).FirstOrDefault();

            if (result != null)
            {
                // Analytic lines are loaded only for a found entry and only on request, using the
                // single-entry query that skips zero-amount lines.
                if (includeEcrituresAnalytiques)
                {
                    result.EcrituresAnalytiques = GetListAnalytique(result.Id).ToList();
                }
            }

            return result;
        }

        public IList<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // Public entry point; passing a null helper makes the private method build its own.
            return GetListEcrituresPrivate(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques, null);
        }

        /// <summary>
        /// Shared read path for every list query. It maps the criteria and orders to the 100C
        /// model, loads the info libre definitions so the repository can read those columns, runs
        /// the query, maps each DTO to an Ecriture, and optionally attaches analytic lines. The
        /// helper parameter lets a caller reuse one already built, as
        /// ReadEcritureCollectionPostInsert does.
        /// </summary>
        private IList<Ecriture> GetListEcrituresPrivate(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false, EcritureHelper ecritureHelper = null)
        {
            // Init
            List<Ecriture> data = new List<Ecriture>();
            if (ecritureHelper == null)
            {
                ecritureHelper = GetNewEcritureHelper();
            }

            // Récupération de la liste des écritures
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();
            MapperHelper mapper = MapperHelper.Instance;
            // The criteria and orders use model property names such as "Id" or "DateEcriture";
            // MapperHelper turns them into the entity's database-side form before the repository
            // sees them.
            Criteria criteria100c = mapper.MapCritereParam(criteria, EntityType.Ecriture);
            List<Order> order100c = mapper.MapOrderParam(orders, EntityType.Ecriture);
            // Definitions of the free-information fields for entries; the repository receives them
            // on both branches.
            List<InfoLibre> infoLibres = Manager.InfoLibreManager.GetInfosLibresEcriture().ToList();

            // A null mapped criteria means no filter, so the whole table is read with the same
            // ordering and paging.
            if (criteria100c == null)
            {
                repository.GetAll(order100c, pageNumber, rowsPerPage, infoLibres).ForEach(o =>
                {
                    data.Add(ecritureHelper.Map(o));
                });
            }
            else
            {
                repository.GetByCriteria(criteria100c, order100c, pageNumber, rowsPerPage, infoLibres).ForEach(o =>
                {
                    data.Add(ecritureHelper.Map(o));
                });
            }

            // Inclusion des écritures analytiques dans le résultat
            if (includeEcrituresAnalytiques)
            {
                // Analytic lines for every returned entry come from one IN query instead of one
                // query per entry.
                var dico = GetDicoEcritureAnalytique(data.Select(o => o.Id));

                foreach (var ecriture in data)
                {
                    List<EcritureAnalytique> ecrituresAnalytiques = null;
                    // Entries with no non-zero analytic line are not in the dictionary, so their
                    // EcrituresAnalytiques keeps the value set by the mapping.
                    if (dico.TryGetValue(ecriture.Id, out ecrituresAnalytiques))
                    {
                        ecriture.EcrituresAnalytiques = ecrituresAnalytiques;
                    }
                }
            }

            return data;
        }

        public IList<Ecriture> GetEcrituresByJournal(string codeJournal, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // The journal code is upper-cased before comparison; ToUpperIgnoreNull is used so a
            // null code does not throw here.
            Criteria journalCritere = new CriteriaComparison("CodeJournal", ComparisonOperator.Equals, codeJournal.ToUpperIgnoreNull());

            // Ajout des critéres pour la période
            if (periode != null)
            {
                // Both bounds are inclusive: an entry dated exactly on Debut or on Fin is
                // returned.
                Criteria periodeCritere1 = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria periodeCritere2 = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                // The three conditions are combined with AND, so only entries of the journal
                // inside the period remain.
                journalCritere = new CriteriaLogical(LogicalOperator.And, new Criteria[] { journalCritere, periodeCritere1, periodeCritere2 });
            }

            // Récupération de la liste des écritures
            return GetListEcritures(journalCritere, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        public IList<Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // Unlike the journal and tiers lookups, the account number is compared exactly as
            // given, without case change.
            Criteria compteCritere = new CriteriaComparison("CompteGeneral", ComparisonOperator.Equals, compteGeneral);

            // Ajout des critéres pour la période
            if (periode != null)
            {
                Criteria periodeCritere1 = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria periodeCritere2 = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                compteCritere = new CriteriaLogical(LogicalOperator.And, new Criteria[] { compteCritere, periodeCritere1, periodeCritere2 });
            }

            // Récupération de la liste des écritures
            return GetListEcritures(compteCritere, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// This variant has no includeEcrituresAnalytiques parameter, so its entries never get
        /// analytic lines attached.
        /// </summary>
        public IList<Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The tiers number is upper-cased before comparison, as the journal code is.
            Criteria tiersCritere = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers.ToUpperIgnoreNull());

            // Ajout des critéres pour la période
            if (periode != null)
            {
                Criteria periodeCritere1 = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria periodeCritere2 = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                tiersCritere = new CriteriaLogical(LogicalOperator.And, new Criteria[] { tiersCritere, periodeCritere1, periodeCritere2 });
            }

            // Récupération de la liste des écritures
            return GetListEcritures(tiersCritere, orders, pageNumber, rowsPerPage);
        }
        /// <summary>
        /// Delegates to a fresh helper, which works out the last piece number for the journal and
        /// date given.
        /// </summary>
        public string GetLastPiece(string codeJournal, DateTime date)
        {
            var ecritureHelper = GetNewEcritureHelper();
            return ecritureHelper.GetLastPiece(codeJournal, date);
        }

        #endregion
        // ------------------------------------------
        #region Ecriture

        /// <summary>
        /// Insert for each ecriture of the list all associated analytique line
        /// </summary>
        /// <param name="list"></param>
        public IEnumerable<Ecriture> InsertEcritures(List<Ecriture> list, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            // Lines are grouped into pieces by journal code, piece number and the GetStartOfMonth
            // value of the entry date. Example: two lines of journal VT, piece 12, dated on the
            // 3rd and the 25th of the same month form one piece, while the same piece number in
            // the next month forms a second piece.
            List<List<Ecriture>> listPiece = list.GroupBy(o => new { o.CodeJournal, o.NumeroPiece, DateMonth = o.DateEcriture.GetStartOfMonth() }).Select(o => o.ToList()).ToList();
            // The pieces are inserted together and the re-read result is flattened back into one
            // sequence of entries.
            return this.InsertPieces(listPiece, guidCreateur).SelectMany(o => o.ToList());
        }

        /// <summary>
        /// Insert une collection de pièce d'écritures, cette méthode retourne une liste identique à celle reçue en entrée
        /// </summary>
        /// <param name="listPiece"></param>
        public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> listPiece, Guid? guidCreateur)
        {
            #region Check

            // Both the outer list and every inner piece must be non-null; a null piece is rejected
            // before anything is written.
            if (listPiece == null)
            {
                throw new ArgumentNullException();
            }

            if (listPiece.Any(o => o == null))
            {
                throw new ArgumentNullException();
            }

            // The creator guid is replaced by the value the user checker returns, and that value
            // is written on all inserted rows.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            // Piece-level validation runs on the whole batch before any period is created or any
            // journal locked.
            helper.CheckInfoPieceComptableList(listPiece);

            // Création des périodes liées aux date d'écritures 
            helper.CreatePeriodes(listPiece.SelectMany(o => o), guidCreateur);

            #endregion
            #region Process

            // Only pairs that were actually locked are recorded here, so the finally block
            // releases exactly those, even when a later lock fails.
            List<Tuple<string, DateTime>> listOfLockedMouv = new List<Tuple<string, DateTime>>();
            var ecritureListJoin = listPiece.SelectMany(o => o).ToList();
            // One lock target per journal code and month; Distinct keeps a pair used by several
            // lines from being locked twice.
            var jmouvIdList = ecritureListJoin.Select(o => new Tuple<string, DateTime>(o.CodeJournal, o.DateEcriture.GetStartOfMonth())).Distinct();
            
            try
            {
                // vérrouiller les journaux
                foreach (Tuple<string, DateTime> idJournalJmouv in jmouvIdList)
                {
                    if (!listOfLockedMouv.Contains(idJournalJmouv))
                    {
                        // A refused lock stops the whole operation with an ApplicationException;
                        // pairs already locked are still released in finally.
                        if (helper.LockJMouv(idJournalJmouv.Item1, idJournalJmouv.Item2))
                        {
                            listOfLockedMouv.Add(idJournalJmouv);
                        }
                        else
                        {
                            throw new ApplicationException("Impossibilité de verrouiller le journal '" + idJournalJmouv.Item1 + "' pour la période " + idJournalJmouv.Item2.ToString("Y") + " !");
                        }
                    }
                }

                // cache
                var dicoJournal = helper.DicoJournal;
                var dicoCompteGeneral = helper.DicoCompteGeneral;

                // Maps the cbMarq of each inserted DTO to its model object, so ids can be written
                // back after insertion. Dictionary.Add throws if the same cbMarq value appears
                // twice.
                Dictionary<int, Ecriture> dicoEcritureByCbMarq = new Dictionary<int, Ecriture>();

                ExecuteInTransaction(() =>
                {
                    // Enregistrement des écritures
                    foreach (var ecritureCollection in listPiece)
                    {
                        // Piece and closing numbers are set per piece before its lines are mapped,
                        // so every line of a piece gets the same values.
                        helper.InitializeNumPiece(ecritureCollection);
                        helper.InitializeNumCloture(ecritureCollection);

                        ecritureCollection.ForEach(o =>
                        {
                            // Insertion de l'écriture
                            F_ECRITUREC ecritureDto = helper.Map(o, guidCreateur);
                            // The cbMarq read just after Insert is the key used later to find the
                            // new row again.
                            repository.Insert(ecritureDto);
                            dicoEcritureByCbMarq.Add(ecritureDto.cbMarq, o);
                        });
                    }

                    // Mise à jour de l'id des écritures, ce qui revient à relire les écritures nouvellement créées en se basant sur leur cbMarq
                    helper.ReloadEcritureId(dicoEcritureByCbMarq);

                    // Insertion de la ligne d'analytique pour cette écriture
                    helper.InsertEcrituresAnalytiquesOfEcritures(ecritureListJoin, guidCreateur);

                    // Insertion de la revision liée à l'écriture
                    InsertRegistreRevisitionOfEcritures(ecritureListJoin, guidCreateur, helper);

                    // Relance les jomouv comme Sage
                    ecritureListJoin.Select(o => o.CodeJournal).Distinct().ToList().ForEach(o =>
                    {
                        // One display refresh per distinct journal code touched by the batch.
                        Manager.CommonManager.UtilitiesManager.RefreshSageJournalDisplay(o, OperationType.Ecriture, null);
                    });
                });

                // Retourne la liste des ecritures créées
                return ReadEcritureCollectionPostInsert(dicoEcritureByCbMarq.Values.Select(o => o.Id), helper).GroupBy(
                    o => new
                    {
                        o.CodeJournal,
                        o.NumeroPiece,
                        DateMonth = o.DateEcriture.GetStartOfMonth()
                    }).Select(o => o.ToList()).ToList();
            }
            finally
            {
                // Runs on success and on failure, releasing every journal/month lock taken above.
                helper.UnlockJMouv(listOfLockedMouv);
            }

            #endregion
        }

        /// <summary>
        /// Reloads freshly inserted entries by id with their analytic lines. Each batch yielded by
        /// Chunck(1000) becomes one IN query, which keeps the id list of a single query bounded.
        /// </summary>
        private IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(IEnumerable<int> ecNoCollection, EcritureHelper helper = null)
        {
            if (ecNoCollection == null)
            {
                // A null collection is rejected; an empty one runs no query and returns an empty
                // list.
                throw new ArgumentNullException("ecNoCollection");
            }

            List<Ecriture> ecritureListPostInsert = new List<Ecriture>();

            foreach (var ecNoChunck in ecNoCollection.Chunck(1000))
            {
                Criteria csec = new CriteriaIn("Id", true, ecNoChunck.Cast<object>());
                // The caller's helper is passed on so the reads reuse it instead of building a new
                // one per chunk.
                var dtoList = GetListEcrituresPrivate(csec, null, 0, 0, true, helper);
                ecritureListPostInsert.AddRange(dtoList);
            }

            return ecritureListPostInsert;
        }

        /// <summary>
        /// Insert une pièce censée être équilibrée mais non listée complète, cette méthode ne retourne pas la liste des écritures créées
        /// </summary>
        /// <param name="ecriture"></param>
        public IList<Ecriture> InsertPiece(Ecriture ecriture, Guid? guidCreateur, bool useSageProcess = true)
        {
            #region Check

            if (ecriture == null)
            {
                throw new ArgumentNullException();
            }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            List<Ecriture> result = new List<Ecriture>();

            #endregion
            #region Process

            // Recup du journal
            Journal journal = null;
            // The journal is required: a missing code or an unknown journal both end in the same
            // exception.
            if (!string.IsNullOrEmpty(ecriture.CodeJournal))
            {
                journal = Manager.Maestria.JournalManager.GetJournal(ecriture.CodeJournal);
            }
            if (journal == null)
            {
                throw new Exception(string.Format("Le journal '{0}' n'existe pas !", ecriture.CodeJournal));
            }

            // Recup du tiers
            Tiers tiers = null;
            // The tiers is optional, but a non-empty number must match an existing tiers.
            if (!string.IsNullOrEmpty(ecriture.NumeroTiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(ecriture.NumeroTiers);
                if (tiers == null)
                {
                    throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", ecriture.NumeroTiers));
                }
            }

            // Recup de la taxe
            Taxe taxe = null;
            List<Taxe> taxeList = new List<Taxe>();
            decimal montantTaxe = new decimal(0);
            if (!string.IsNullOrEmpty(ecriture.CodeTaxe))
            {
                taxe = Manager.Maestria.TaxeManager.GetByCode(ecriture.CodeTaxe);
                if (taxe == null)
                {
                    throw new Exception(string.Format("Le code taxe '{0}' n'existe pas !", ecriture.CodeTaxe));
                }
                // The tax is rounded to 2 decimals with midpoint away from zero. Example: 100.00
                // at 5.5 gives 5.50, and 10.05 at 5 gives 0.5025, rounded to 0.50.
                montantTaxe = decimal.Round((ecriture.Montant * taxe.Taux) / 100, 2, MidpointRounding.AwayFromZero);
                // Sibling taxes are the other taxes of the same grouping code from the helper's
                // tax list; they drive both the amount of the first line and the detail lines of
                // step 3.
                taxeList = helper.ListTaxes.Where(t => t.CodeRegroupement == taxe.CodeRegroupement && t.CodeTaxe != taxe.CodeTaxe).ToList();
            }

            // Etape 1 : Enregistrement de l'ecriture
            Ecriture initial = helper.MapEcriture(ecriture);
            // With a tiers, the line is posted to the tiers' collective account instead of the
            // account given on the entry. The journal is non-null at this point, so the
            // counterpart account always comes from the journal.
            initial.CompteGeneral = tiers != null ? tiers.CompteCollectif : ecriture.CompteGeneral;
            initial.CompteGeneralContrepartie = journal != null ? journal.CompteGeneral : null;
            initial.NumeroTiers = tiers != null ? tiers.NumeroTiers : null;
            initial.NumeroTiersContrepartie = null;
            // The tax code stays on the first line only when there is no tiers.
            initial.CodeTaxe = tiers == null ? ecriture.CodeTaxe : null;
            // The tax amount is added to the first line only when the
            // tax has no sibling taxes in its grouping; otherwise the sibling detail lines carry
            // it. Example: 100.00 at 20 % with no siblings gives a line of 120.00.
            initial.Montant = ecriture.Montant + (taxeList.Count == 0 ? montantTaxe : 0);
            // Payment method and due date only make sense on a tiers line; otherwise they are
            // reset to 0 and DateTime.MinValue.
            initial.IdReglement = tiers != null ? ecriture.IdReglement : (short)0;
            initial.DateEcheance = tiers != null ? ecriture.DateEcheance : DateTime.MinValue;

            // Splits the tiers amount by the tiers' payment schedule, ordered by NbJour ascending.
            // Each non-Reste entry produces a copy of the line with its own due date and amount,
            // and that amount is subtracted from the initial line, which keeps what is left.
            if (tiers != null && useSageProcess)
            {
                ReglementTiersHelper reglementHelper = new ReglementTiersHelper(Manager);
                List<Order> orders = new List<Order>() { new Order("NbJour", OrderType.Asc) };
                List<ReglementTiers> reglementCollection = Manager.CommonManager.ReglementTiersManager.GetListByTiers(ecriture.NumeroTiers, orders).ToList();
                // Captured once before the loop and never decreased, so every percentage applies
                // to the full original amount, not to what remains. Example: 120.00 with 30 % then
                // a fixed 50.00 gives 36.00 and 50.00, and the initial line keeps 34.00.
                var montantAReglerRestant = initial.Montant;
                foreach (ReglementTiers reglementCollectionItem in reglementCollection.Where(r => r.TypeRepartition != TypeRepartitionReglement.Reste))
                {
                    Ecriture ecritureReglement = helper.MapEcriture(initial);
                    ecritureReglement.DateEcheance = reglementHelper.GetNextEcheance(reglementCollectionItem, ecritureReglement.DateEcriture);
                    ecritureReglement.IdReglement = reglementCollectionItem.IdReglement;

                    // Only Pourcentage and Montant set a new amount; any other non-Reste type
                    // keeps the full copied amount, which is then subtracted from the initial
                    // line.
                    switch (reglementCollectionItem.TypeRepartition)
                    {
                        case TypeRepartitionReglement.Pourcentage:
                            ecritureReglement.Montant = decimal.Round((montantAReglerRestant * reglementCollectionItem.ValeurRepartition) / 100, 2, MidpointRounding.AwayFromZero);
                            break;

                        case TypeRepartitionReglement.Montant:
                            ecritureReglement.Montant = reglementCollectionItem.ValeurRepartition;
                            break;
                    }

                    result.Add(ecritureReglement);
                    initial.Montant -= ecritureReglement.Montant;
                }

                // Only the first Reste entry is used; it gives the remaining line its due date and
                // payment method. Without one, the line keeps the values copied from the input.
                var reglementReste = reglementCollection.Where(r => r.TypeRepartition == TypeRepartitionReglement.Reste).FirstOrDefault();
                if (reglementReste != null)
                {
                    initial.DateEcheance = reglementHelper.GetNextEcheance(reglementReste, initial.DateEcriture);
                    initial.IdReglement = reglementReste.IdReglement;
                }
                result.Add(initial);
            }
            else
            {
                result.Add(initial);
            }

            // Schedule lines are ordered by due date ascending; the counterpart and tax lines are
            // appended afterwards, so they always come last.
            result = result.OrderBy(p => p.DateEcheance).ToList();

            // Etape 2 : Enregistrement de la contrepartie
            Ecriture contrepartie = helper.MapEcriture(ecriture);
            contrepartie.CompteGeneral = ecriture.CompteGeneralContrepartie;
            contrepartie.CompteGeneralContrepartie = initial.CompteGeneral;
            contrepartie.NumeroTiers = null;
            contrepartie.NumeroTiersContrepartie = initial.NumeroTiers;
            // The counterpart always takes the opposite direction of the first line.
            contrepartie.Sens = initial.Sens == SensEcriture.Debit ? SensEcriture.Credit : SensEcriture.Debit;
            contrepartie.IdReglement = 0;
            contrepartie.DateEcheance = DateTime.MinValue;
            result.Add(contrepartie);

            // Etape 3 : Enregistrement du montant taxe
            if (taxe != null && montantTaxe != 0)
            {
                Ecriture ecritureTEntete = helper.MapEcriture(contrepartie);
                ecritureTEntete.CompteGeneral = taxe.CompteGeneral;
                // The header takes the counterpart's direction on the tax's own account, with the
                // full tax amount.
                ecritureTEntete.Sens = contrepartie.Sens;
                ecritureTEntete.Montant = montantTaxe;
                result.Add(ecritureTEntete);

                foreach (Taxe taxelist in taxeList)
                {
                    // Sibling taxes with a zero rate produce no line.
                    if (taxelist.Taux != 0)
                    {
                        Ecriture ecritureTDetail = helper.MapEcriture(ecritureTEntete);
                        // Detail lines go in the direction of the first line, opposite to the
                        // header. Example: counterpart 100.00 and a sibling rate of 20 give a
                        // detail line of 20.00.
                        ecritureTDetail.Sens = initial.Sens;
                        ecritureTDetail.Montant = decimal.Round(contrepartie.Montant * taxelist.Taux / 100, 2, MidpointRounding.AwayFromZero);
                        ecritureTDetail.CodeTaxe = taxelist.CodeTaxe;
                        ecritureTDetail.CompteGeneral = taxelist.CompteGeneral;

                        result.Add(ecritureTDetail);
                    }
                }
            }

            // Pour persister les données éventuellement modifiées lors de la mise en place de l'échéance par exemple
            InsertEcritures(result, guidCreateur);

            #endregion

            // Envoi de la liste
            return result;
        }

        /// <summary>
        /// Lettre la collection d'écriture comme Sage
        /// </summary>
        /// <param name="list"></param>
        public void LettrerEcritures(List<Ecriture> list)
        {
            #region Check

            // A null list is rejected here; an empty list is left to the helper check, and if it
            // returns no entries First throws InvalidOperationException.
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            // The helper validates the lettering request and returns the entries to letter; the
            // rest of the method works only on that returned list.
            List<Ecriture> ecritureList = helper.CheckTraitementInfoEcritureLettrage(list);

            #endregion
            #region Process

            ExecuteInTransaction(() =>
            {
                // One letter is computed from the first entry and given to every entry of the
                // list, so they are all lettered together.
                var lettre = helper.GetNextLettre(ecritureList.First());

                ecritureList.ForEach(o =>
                {
                    Criteria csec = new CriteriaComparison("EC_No", ComparisonOperator.Equals, o.Id);

                    F_ECRITUREC ecritureC = repository.GetByCriteria(csec).FirstOrDefault();
                    if (ecritureC == null)
                    {
                        // An id not found in the table throws inside the transaction wrapper, so
                        // no entry of this call is left updated.
                        throw new Exception(string.Format("L'écriture '{0}' n'existe pas !", o.Id));
                    }

                    ecritureC.EC_Lettrage = lettre;
                    // EC_Lettrage holds the shared letter and EC_Lettre is set to 1 on each entry.
                    ecritureC.EC_Lettre = 1;
                    repository.Update(ecritureC);
                });
            });

            #endregion
        }

        #endregion
        // ------------------------------------------
        #region Ecriture - Info libres

        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            #region Check

            if (idLigne < 1)
            {
                // Entry ids start at 1; non-positive values are rejected before any database
                // access.
                throw new ArgumentException("Aucun numéro d'écriture fourni !");
            }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            #endregion
            #region Process

            ExecuteInTransaction(() =>
            {
                // The helper validates the values and returns the stored DTO, which is then
                // changed in place by name and saved with a single Update.
                F_ECRITUREC dto = helper.CheckInfosLibresUpdate(idLigne, infoLibreList, repository);

                foreach (var item in infoLibreList)
                {
                    dto.SetInfoLibreValue(item.Name, item.Value);
                }

                repository.Update(dto);
            });

            #endregion
        }

        #endregion
        // ------------------------------------------
        #region EcritureAnalytique

        /// <summary>
        /// Retourne le nombre d'écritures qui correspondent aux critères fournis
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public int GetCountEcritures(Criteria criteria = null)
        {
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            // The criteria go through the same MapperHelper mapping as the list reads, so a count
            // matches the rows GetListEcritures would return without paging.
            Criteria criteria100c = MapperHelper.Instance.MapCritereParam(criteria, EntityType.Ecriture);

            return repository.GetCountByCriteria(criteria100c);
        }
        /// <summary>
        /// Retourne le dico des lignes analytiques par id écriture. 
        /// Cette méthode ne retourne pas l'ecriture complète ni le plan analytique complet
        /// </summary>
        /// <param name="idEcritureCollection"></param>
        /// <returns></returns>
        public IReadOnlyDictionary<int, IEnumerable<EcritureAnalytique>> GetAnalytiques(IEnumerable<int> idEcritureCollection)
        {
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            // Critère
            Criteria cid = new CriteriaIn("EC_No", true, idEcritureCollection.Cast<object>());
            // Zero-amount analytic lines are filtered out by every analytic read in this class.
            Criteria cmontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria c = new CriteriaLogical(LogicalOperator.And, new Criteria[] { cid, cmontant });

            // Récupération des lignes analytiques
            List<EcritureAnalytique> data = new List<EcritureAnalytique>();
            repository.GetByCriteria(c).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });

            // Grouped by entry id; entries without any non-zero analytic line do not appear as
            // keys.
            return data.GroupBy(o => o.IdEcriture).ToDictionary(g => g.Key, g => g.ToList().Select(o => o));
        }
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture)
        {
            List<EcritureAnalytique> data = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            // All non-zero analytic lines of one entry, across every analytic plan.
            Criteria cid = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria cmontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria c = new CriteriaLogical(LogicalOperator.And, new Criteria[] { cid, cmontant });

            repository.GetByCriteria(c).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });

            return data;
        }

        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture, int idPlanAnalytique)
        {
            List<EcritureAnalytique> data = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            Criteria cid = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria cmontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            // Same as the single-entry read, restricted to one analytic plan.
            Criteria cplan = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
            Criteria c = new CriteriaLogical(LogicalOperator.And, new Criteria[] { cid, cmontant, cplan });

            repository.GetByCriteria(c).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });

            return data;
        }

        public IList<EcritureAnalytique> GetListAnalytique(int idPlanAnalytique, string section)
        {
            List<EcritureAnalytique> data = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            List<Criteria> clist = new List<Criteria>();
            Criteria cmontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            clist.Add(cmontant);

            // A plan id of 0 or less means no plan filter.
            if (idPlanAnalytique > 0)
            {
                Criteria cplan = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
                clist.Add(cplan);
            }

            // A null or empty section means no section filter; with neither filter, every non-zero
            // analytic line of the table is returned.
            if (!string.IsNullOrEmpty(section))
            {
                Criteria csec = new CriteriaComparison("CA_Num", ComparisonOperator.Equals, section);
                clist.Add(csec);
            }

            Criteria c = new CriteriaLogical(LogicalOperator.And, clist);

            repository.GetByCriteria(c).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });

            return data;
        }

        /// <summary>
        /// Insert each ecritureAnalytique of the list
        /// </summary>
        /// <param name="list"></param>
        public void InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            // The creator guid is checked as for entries before the lines are validated and
            // inserted.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            EcritureHelper ecritureHelper = GetNewEcritureHelper();

            InsertAnalytiquesPrivate(list, ecritureHelper, guidCreateur);
        }

        public void DeleteAnalytique(int idEcriture)
        {
            if (idEcriture < 1)
            {
                throw new ArgumentNullException();
            }

            // Only plans not marked EstObligatoire are cleared; lines on mandatory plans are kept.
            List<PlanAnalytique> planAnalytiqueNonObligatoire = Manager.Maestria.PlanAnalytiqueManager.GetList().Where(o => !o.EstObligatoire).ToList();

            // One DELETE per non-mandatory plan, all inside one transaction wrapper.
            ExecuteInTransaction(() =>
            {
                foreach (var planAnalytique in planAnalytiqueNonObligatoire)
                {
                    DeleteAnalytique(idEcriture, planAnalytique.Id);
                }
            });
        }

        public void DeleteAnalytique(int idEcriture, int idPlanAnalytique)
        {
            // The guard throws only when both ids are below 1.
            if (idEcriture < 1 && idPlanAnalytique < 1)
            {
                throw new ArgumentNullException();
            }

            // The schema prefix from the context is put into the SQL text, while both ids are
            // passed as SQL parameters.
            GetNewGenericRepository().ExecuteQuery("DELETE FROM " + this.Context.SchemaPrefix + "F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @IDPLAN", new List<SqlParameter>() { new SqlParameter("@ECNO", idEcriture), new SqlParameter("@IDPLAN", idPlanAnalytique) });
        }

        /// <summary>
        /// Used by the list read to attach analytic lines in one batch. Ids are de-duplicated
        /// before the IN query, and each value is a List so it can be assigned directly to
        /// Ecriture.EcrituresAnalytiques.
        /// </summary>
        private Dictionary<int, List<EcritureAnalytique>> GetDicoEcritureAnalytique(IEnumerable<int> idEcritureCollection)
        {
            F_ECRITUREARepository repository = this.GetNewF_ECRITUREARepository();

            IEnumerable<object> idEcritureList = idEcritureCollection.Distinct().Cast<object>().ToList();

            Criteria cid = new CriteriaIn("EC_No", true, idEcritureList);
            Criteria cmontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria c = new CriteriaLogical(LogicalOperator.And, new Criteria[] { cmontant, cid });

            // Récupération des lignes analytiques
            List<EcritureAnalytique> dataList = new List<EcritureAnalytique>();
            EcritureHelper helper = GetNewEcritureHelper();
            repository.GetByCriteria(c).ForEach(o =>
            {
                dataList.Add(helper.Map(o));
            });

            return dataList.GroupBy(x => x.IdEcriture).ToDictionary(o => o.Key, o => o.ToList());
        }

        // ------------------------------------------
        #region PrivateMethod

        private void InsertAnalytiquesEcriture(Ecriture ecriture, Guid? guidCreateur, EcritureHelper ecritureHelper, IReadOnlyDictionary<string, Journal> journalDictionary, IReadOnlyDictionary<string, CompteGeneral> compteGeneralDictionary)
        {
            #region Check

            if (journalDictionary == null)
            {
                throw new ArgumentNullException("journalDictionary");
            }

            if (compteGeneralDictionary == null)
            {
                throw new ArgumentNullException("compteGeneralDictionary");
            }

            bool hasAnalytique = ecriture.EcrituresAnalytiques != null && ecriture.EcrituresAnalytiques.Count > 0;

            Journal journal;
            // A journal code missing from the dictionary leaves journal null, which is handled the
            // same way as a non-analytic journal.
            journalDictionary.TryGetValue(ecriture.CodeJournal, out journal);

            if (journal != null && journal.EstAnalytique)
            {
                CompteGeneral compteGeneral;
                compteGeneralDictionary.TryGetValue(ecriture.CompteGeneral, out compteGeneral);

                if (compteGeneral.EstAnalytique)
                {
                    // An analytic journal and account with no lines gets an empty list, which is
                    // passed on to the insert.
                    if (ecriture.EcrituresAnalytiques == null)
                    {
                        ecriture.EcrituresAnalytiques = new List<EcritureAnalytique>();
                    }

                    foreach (var item in ecriture.EcrituresAnalytiques)
                    {
                        // Each line is linked to the entry by its id, so the entry must already
                        // have its database id.
                        item.IdEcriture = ecriture.Id;
                    }

                    InsertAnalytiquesPrivate(ecriture.EcrituresAnalytiques, ecritureHelper, guidCreateur);
                }
                else if (hasAnalytique)
                {
                    throw new ArgumentException("Le compte général '" + ecriture.CompteGeneral + "' n'autorise pas la saisie analytique !");
                }
            }
            else if (hasAnalytique)
            {
                throw new ArgumentException("Le journal '" + ecriture.CodeJournal + "' n'autorise pas la saisie analytique !");
            }

            #endregion
        }

        /// <summary>
        /// Return a checked Guid for the user. Note : Scheduler are considered as user
        /// </summary>
        /// <param name="guidCreateur"></param>
        /// <returns>The guid of the creator</returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The user checker is called with the B100C application type and its result replaces
            // the given guid.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.B100C);
        }

        /// <summary>
        /// Insert each ecritureAnalytique of the list
        /// </summary>
        /// <param name="list"></param>
        private void InsertAnalytiquesPrivate(List<EcritureAnalytique> list, EcritureHelper ecritureHelper, Guid? guidCreateur)
        {
            #region Check

            if (list == null)
            {
                throw new ArgumentNullException();
            }

            if (ecritureHelper == null)
            {
                throw new ArgumentNullException("ecritureHelper");
            }

            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            // The whole list is validated before the transaction starts, so a failed check writes
            // nothing.
            ecritureHelper.CheckInfosAnalytique(list);

            #endregion
            #region Process

            ExecuteInTransaction(() =>
            {
                // Lines are inserted one at a time, each mapped with the creator guid.
                list.ForEach(o =>
                {
                    F_ECRITUREA dto = ecritureHelper.Map(o, guidCreateur);
                    repository.Insert(dto);
                });
            });

            #endregion
        }

        #endregion

        #endregion
        // ------------------------------------------
        #region Revision

        private void InsertRegistreRevisitionOfEcritures(List<Ecriture> ecritureList, Guid? guidCreateurChecked, EcritureHelper ecritureHelper)
        {
            // Collects the revision record carried by each entry, links it to the entry id, checks
            // that these entries exist, then inserts all records in one call. InsertPieces calls
            // this after ReloadEcritureId, so the ids are already set.
            try
            {
                #region Check

                if (ecritureList == null)
                {
                    throw new ArgumentNullException("ecritureList");
                }

                if (ecritureHelper == null)
                {
                    throw new ArgumentNullException("ecritureHelper");
                }

                #endregion
                #region Process

                List<RegistreRevision> registreRevisionList = new List<RegistreRevision>();
                ecritureList.ForEach(o =>
                {
                    RegistreRevision registre = o.RegistreRevision;
                    // Entries without a RegistreRevision are skipped; a batch where none has one
                    // reaches the insert with an empty list.
                    if (registre != null)
                    {
                        registre.IdEcriture = o.Id;
                        registreRevisionList.Add(registre);
                    }
                });

                // Throws if any referenced entry id is not found, before any revision row is
                // written.
                ecritureHelper.GetEcritureLightCollectionThrowExceptionIfNotExists(registreRevisionList.Select(o => o.IdEcriture));
                Bll._100C_V5.Helper.Maestria.RegistreRevisionHelper registreRevisionHelper = GetNewRegistreRevisionHelper();
                registreRevisionHelper.Insert(registreRevisionList, guidCreateurChecked);

                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Single-entry form: links the revision record to the entry id and inserts it; an entry
        /// with no record writes nothing.
        /// </summary>
        private void InsertRegistreRevisionEcriture(Ecriture ecriture, Guid? guidCreateur)
        {
            #region Check

            if (ecriture == null)
            {
                throw new ArgumentNullException("ecriture");
            }

            #endregion
            #region Process

            RegistreRevision registreRevision = ecriture.RegistreRevision;
            if (registreRevision != null)
            {
                registreRevision.IdEcriture = ecriture.Id;

                Bll._100C_V5.Helper.Maestria.RegistreRevisionHelper registreRevisionHelper = GetNewRegistreRevisionHelper();
                registreRevisionHelper.Insert(registreRevision, guidCreateur);
            }

            #endregion
        }

        #endregion
        // ------------------------------------------
        #region ExtensionMethods


        private IGenericRepository GetNewGenericRepository()
        {
            // Factory methods create a new repository or helper per call, bound to the shared
            // Context or Manager, so no instance is reused between operations.
            return new GenericRepository(this.Context);
        }

        private F_ECRITUREARepository GetNewF_ECRITUREARepository()
        {
            return new F_ECRITUREARepository(this.Context);
        }

        private F_ECRITURECRepository GetNewF_ECRITURECRepository()
        {
            return new F_ECRITURECRepository(this.Context);
        }

        private EcritureHelper GetNewEcritureHelper()
        {
            return new EcritureHelper(Manager);
        }

        /// <summary>
        /// The revision helper is built from another namespace, Bll._100C_V5, using the same
        /// Manager.
        /// </summary>
        private Bll._100C_V5.Helper.Maestria.RegistreRevisionHelper GetNewRegistreRevisionHelper()
        {
            return new Bll._100C_V5.Helper.Maestria.RegistreRevisionHelper(Manager);
        }



        #endregion

        #endregion
    }
}
