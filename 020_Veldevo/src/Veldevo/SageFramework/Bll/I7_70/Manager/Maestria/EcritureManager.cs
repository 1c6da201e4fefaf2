/*
 * Reads and writes accounting entries (Ecriture) and their analytic lines. EcritureHelper maps
 * between domain objects and the F_ECRITUREC and F_ECRITUREA row objects, and the repositories run
 * the queries. On reads, MapperHelper turns caller criteria and orders into storage criteria, the
 * repository fetches rows, and the helper maps them; analytic lines can be attached in one batched
 * lookup. On writes, InsertPiece expands one input entry into a set of lines and passes it to
 * InsertEcritures. InsertEcritures groups the lines into pieces for InsertPieces, which locks each
 * journal and month, inserts inside ExecuteInTransaction, rereads the inserted rows and unlocks in
 * a finally block. Each method creates its own helpers and repositories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Factory;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Maestria
{
    /// <summary>
    /// Manager, which reaches sibling managers, and Context, which builds repositories and supplies
    /// the schema prefix, come from AbstractSageManagerable. This class declares no fields of its
    /// own, so calls share no state here.
    /// </summary>
    internal class EcritureManager : AbstractSageManagerable, IEcritureManager
    {
        public EcritureManager(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Ids below 1 return null without touching the database. Otherwise the first entry
        /// matching the Id criteria is returned, or null if none matches. Its analytic lines are
        /// loaded with a separate single-entry query through GetListAnalytique rather than the
        /// batched dictionary used by list reads.
        /// </summary>
        public Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false)
        {
            if (id < 1)
            {
                return null;
            }
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            Ecriture data = GetListEcritures(criteria).FirstOrDefault();

            if (data != null)
            {
                if (includeEcrituresAnalytiques)
                {
                    data.EcrituresAnalytiques = GetListAnalytique(data.Id).ToList();
                }
            }

            return data;
        }

        /// <summary>
        /// Public entry point; it passes no helper, so GetListEcrituresPrivate builds a fresh
        /// EcritureHelper for the call.
        /// </summary>
        public IList<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            return GetListEcrituresPrivate(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// The optional ecritureHelper lets ReadEcritureCollectionPostInsert reuse the helper from
        /// an insert. pageNumber and rowsPerPage are passed to the repository unchanged, so the
        /// default of 0 is interpreted there.
        /// </summary>
        private IList<Ecriture> GetListEcrituresPrivate(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false, EcritureHelper ecritureHelper = null)
        {
            List<Ecriture> data = new List<Ecriture>();
            if (ecritureHelper == null)
            {
                ecritureHelper = GetNewEcritureHelper();
            }

            F_ECRITURECRepository repo = GetNewF_ECRITURECRepository();

            MapperHelper mapperHelper = MapperHelper.Instance;
            // Caller criteria and orders use domain property names such as "Id" or "DateEcriture";
            // they are mapped for the Ecriture entity before the repository can use them.
            Criteria mapCriteria = mapperHelper.MapCritereParam(criteria, EntityType.Ecriture);
            List<Order> mapOrders = mapperHelper.MapOrderParam(orders, EntityType.Ecriture);

            // The free-information definitions are reloaded on every read and handed to the
            // repository together with the query.
            List<InfoLibre> infoLibreList = Manager.InfoLibreManager.GetInfosLibresEcriture().ToList();
            
            // A criteria that maps to null takes the GetAll path, so a null criteria reads every
            // entry, subject only to paging.
            if (mapCriteria == null)
            {
                repo.GetAll(mapOrders, pageNumber, rowsPerPage, infoLibreList).ForEach(o =>
                {
                    data.Add(ecritureHelper.Map(o));
                });
            }
            else
            {
                repo.GetByCriteria(mapCriteria, mapOrders, pageNumber, rowsPerPage, infoLibreList).ForEach(o =>
                {
                    data.Add(ecritureHelper.Map(o));
                });
            }
            
            // All analytic lines for the returned ids are fetched in one query and then matched by
            // Id. An entry with no non-zero analytic line is not in the dictionary, so its
            // EcrituresAnalytiques keeps whatever the mapper set.
            if(includeEcrituresAnalytiques)
            {
                Dictionary<int, List<EcritureAnalytique>> dicoEcritureAnalytique = GetDicoEcritureAnalytique(data.Select(o => o.Id));

                foreach(Ecriture o in data)
                {
                    List<EcritureAnalytique> listAnalytique = null;
                    if(dicoEcritureAnalytique.TryGetValue(o.Id,out listAnalytique))
                    {
                        o.EcrituresAnalytiques = listAnalytique;
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// The journal code is upper-cased (a null stays null) and compared with Like. With a
        /// periode, it is ANDed with DateEcriture &gt;= Debut and DateEcriture &lt;= Fin, so both
        /// bounds are inclusive.
        /// </summary>
        public IList<Ecriture> GetEcrituresByJournal(string codeJournal, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            Criteria criteria = new CriteriaComparison("CodeJournal", ComparisonOperator.Like, TextHelper.ToUpperIgnoreNull(codeJournal));
            if (periode != null)
            {
                Criteria criteriaStart = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria criteriaEnd = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteriaStart, criteriaEnd });
            }

            IList<Ecriture> data = GetListEcritures(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);

            return data;
        }

        /// <summary>
        /// Unlike the journal and tiers variants, the account number is passed to the Like
        /// comparison without upper-casing.
        /// </summary>
        public IList<Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            Criteria criteria = new CriteriaComparison("CompteGeneral", ComparisonOperator.Like, compteGeneral);
            if (periode != null)
            {
                Criteria criteriaStart = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria criteriaEnd = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteriaStart, criteriaEnd });
            }

            IList<Ecriture> data = GetListEcritures(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
            return data;
        }

        /// <summary>
        /// This variant has no analytic flag, so entries are always returned without their analytic
        /// lines being loaded here.
        /// </summary>
        public IList<Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Like, TextHelper.ToUpperIgnoreNull(numeroTiers));
            if (periode != null)
            {
                Criteria criteriaStart = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria criteriaEnd = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteriaStart, criteriaEnd });
            }

            IList<Ecriture> data = GetListEcritures(criteria, orders, pageNumber, rowsPerPage);
            return data;
        }

        /// <summary>
        /// Delegates to a new EcritureHelper for the journal code and date given.
        /// </summary>
        public string GetLastPiece(string codeJournal, DateTime date)
        {
            EcritureHelper ecritureHelper = GetNewEcritureHelper();
            string piece = ecritureHelper.GetLastPiece(codeJournal, date);
            return piece;
        }

        /// <summary>
        /// Lines are grouped into pieces by journal code, piece number and the first day of the
        /// month of DateEcriture. For example, two VTE lines of piece 12 dated 3 and 28 March form
        /// one piece, while a third VTE line of piece 12 dated 2 April forms a second piece. The
        /// result is the reread rows flattened, not the objects passed in.
        /// </summary>
        public IEnumerable<Ecriture> InsertEcritures(List<Ecriture> list, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            List<List<Ecriture>> groupedList = list.GroupBy(o => new { j = o.CodeJournal, p = o.NumeroPiece, d = o.DateEcriture.GetStartOfMonth() })
                                               .Select(o => o.ToList())
                                               .ToList();

            // InsertPieces builds its result into lists before returning, so the inserts and locks
            // are finished by the time the lazy SelectMany here is enumerated.
            return InsertPieces(groupedList, guidCreateur).SelectMany(o => o.ToList());
        }

        /// <summary>
        /// Steps run in a fixed order. The user guid and the pieces are checked and periods are
        /// created first, then each distinct journal and month is locked. Next, all inserts run
        /// inside one ExecuteInTransaction call, and the rows are reread after that call. Locks
        /// taken are released in the finally block even when an earlier step throws.
        /// </summary>
        public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> listPiece, Guid? guidCreateur)
        {
            if (listPiece == null)
            {
                throw new ArgumentNullException();
            }

            // A null piece anywhere in the list aborts the whole call before any lock or insert.
            if (listPiece.Any(o => o == null))
            {
                throw new ArgumentNullException();
            }

            // The checked guid replaces the caller's value, and that checked value is what every
            // insert below receives.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            helper.CheckInfoPieceComptableList(listPiece);

            helper.CreatePeriodes(listPiece.SelectMany(o => o), guidCreateur);

            // Holds only the journal and month pairs that were actually locked. The finally block
            // unlocks exactly these, so if the third lock fails, only the first two are released.
            List<Tuple<string, DateTime>> journalAlreadyRefresh = new List<Tuple<string, DateTime>>();

            List<Ecriture> ecritureListJoin = listPiece.SelectMany(o => o).ToList();

            // Tuple uses value equality, so Distinct yields each journal and month pair once,
            // however many lines share it.
            IEnumerable<Tuple<string, DateTime>> listDistinctJournalAndPeriod = ecritureListJoin.Select(o => new Tuple<string, DateTime>(o.CodeJournal, o.DateEcriture.GetStartOfMonth())).Distinct();

            try
            {

                foreach (var journalPeriod in listDistinctJournalAndPeriod)
                {
                    if (!journalAlreadyRefresh.Contains(journalPeriod))
                    {
                        if (helper.LockJMouv(journalPeriod.Item1, journalPeriod.Item2))
                        {
                            journalAlreadyRefresh.Add(journalPeriod);
                        }
                        else
                        {
                            // "Y" formats the period as year and month in the current culture for
                            // the message. Throwing here still reaches the finally block, which
                            // unlocks the pairs already locked.
                            throw new ApplicationException("Impossibilité de verrouiller le journal '" + journalPeriod.Item1 + "' pour la période " + journalPeriod.Item2.ToString("Y") + " !");
                        }
                    }
                }


                var dicoJournal = helper.DicoJournal;
                var dicoCompteGeneral = helper.DicoCompteGeneral;
                // Maps the cbMarq of each inserted row to its source Ecriture, so the generated
                // ids can be copied back. Dictionary.Add throws if two inserts report the same
                // cbMarq.
                Dictionary<int, Ecriture> dicoEcritureByCbMarq = new Dictionary<int, Ecriture>();

                ExecuteInTransaction(() =>
                {
                    foreach (var ecritureList in listPiece)
                    {
                        // Piece and closing numbers are assigned per piece before any of its lines
                        // is mapped, so every line of the piece is stored with them.
                        helper.InitializeNumPiece(ecritureList);

                        helper.InitializeNumCloture(ecritureList);

                        ecritureList.ForEach(ecriture =>
                        {
                            F_ECRITUREC dto = helper.Map(ecriture, guidCreateur);
                            repository.Insert(dto);
                            dicoEcritureByCbMarq.Add(dto.cbMarq, ecriture);
                        });
                    }

                    // Must follow all the inserts and precede the two calls below, because the
                    // analytic and revision inserts read each Ecriture's Id, which is set here
                    // from the cbMarq map.
                    helper.ReloadEcritureId(dicoEcritureByCbMarq);

                    helper.InsertEcrituresAnalytiquesOfEcritures(ecritureListJoin, guidCreateur);

                    InsertRegistreRevisitionOfEcritures(ecritureListJoin, guidCreateur, helper);

                    //rafraichissement des écritures dans les journaux
                    ecritureListJoin.Select(o => o.CodeJournal).Distinct().ToList().ForEach(o => { Manager.CommonManager.UtilitiesManager.RefreshSageJournalDisplay(o, OperationType.Insertion); });
                });

                // Rereads by the reloaded ids, with analytic lines and reusing the same helper.
                // The rows are then regrouped with the same journal, piece and month key as
                // InsertEcritures.
                IEnumerable<Ecriture> ecrituresInserted = ReadEcritureCollectionPostInsert(dicoEcritureByCbMarq.Values.Select(o=>o.Id), helper);

                return ecrituresInserted.GroupBy(o => new { j = o.CodeJournal, p = o.NumeroPiece, d = o.DateEcriture.GetStartOfMonth() })
                                                   .Select(o => o.ToList())
                                                   .ToList();

            }
            finally
            {

                // Runs after the reread, so the journal and month locks are held until the
                // inserted rows have been read back.
                helper.UnlockJMouv(journalAlreadyRefresh);
            }
        }

        /// <summary>
        /// Each batch produced by Chunck(1000) becomes one IN query on Id, with analytic lines
        /// included. A null id collection throws before any query.
        /// </summary>
        private IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(IEnumerable<int> ecNoCollection, EcritureHelper helper = null)
        {
            if (ecNoCollection==null)
            {
                throw new ArgumentNullException(nameof(ecNoCollection));
            }

            List<Ecriture> ecrituresInserted = new List<Ecriture>();

            IEnumerable<IEnumerable<int>> chunkEcNo = ecNoCollection.Chunck(1000);
            foreach (IEnumerable<int> currentChunk in chunkEcNo)
            {
                Criteria criteria = new CriteriaIn("Id", true, currentChunk.Cast<object>());
                IEnumerable<Ecriture> currentEcritures = GetListEcrituresPrivate(criteria, null, 0, 0, true, helper);
                ecrituresInserted.AddRange(currentEcritures);
            }
            return ecrituresInserted;
        }
        /// <summary>
        /// Expands one input entry into a balanced set of lines and inserts them. The main line
        /// goes on the tiers collective account, or on the entry's account when there is no tiers.
        /// With useSageProcess and a tiers, the main line can be split into payment-schedule lines.
        /// A counterpart line in the opposite direction is added, and tax lines are added when a
        /// tax applies. The built lines are returned, not the rows reread by InsertEcritures.
        /// </summary>
        public IList<Ecriture> InsertPiece(Ecriture ecriture, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (ecriture == null)
            {
                throw new ArgumentNullException();
            }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            List<Ecriture> ecritures = new List<Ecriture>();

            #region Journal

            Journal journal = null;
            // An empty code and an unknown code give the same exception, so a journal is
            // mandatory.
            if (!string.IsNullOrEmpty(ecriture.CodeJournal))
            {
                journal = Manager.Maestria.JournalManager.GetJournal(ecriture.CodeJournal);
            }

            if (journal == null)
            {
                throw new Exception(string.Format("Le journal '{0}' n'existe pas !", ecriture.CodeJournal));
            }

            #endregion

            #region Tiers

            Tiers tiers = null;

            // A tiers is optional, but a non-empty number that matches no tiers aborts the call.
            if (!string.IsNullOrEmpty(ecriture.NumeroTiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(ecriture.NumeroTiers);
                if (tiers == null)
                {
                    throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", ecriture.NumeroTiers));
                }
            }

            #endregion

            #region Taxe

            Taxe taxe = null;
            List<Taxe> listTaxeOther = new List<Taxe>();
            decimal montantTaxe = 0;
            // The tax is rounded to 2 decimals away from zero; for example, net 33.33 at 20 %
            // gives 6.666, rounded to 6.67. Sibling taxes share the tax's CodeRegroupement but
            // have a different code.
            if (!string.IsNullOrEmpty(ecriture.CodeTaxe))
            {
                taxe = Manager.Maestria.TaxeManager.GetByCode(ecriture.CodeTaxe);
                if (taxe == null)
                {
                    throw new Exception(string.Format("Le code taxe '{0}' n'existe pas !", ecriture.CodeTaxe));
                }

                montantTaxe = decimal.Round(ecriture.Montant * taxe.Taux / 100, 2, MidpointRounding.AwayFromZero);
                listTaxeOther = helper.ListTaxes.Where(t => t.CodeRegroupement == taxe.CodeRegroupement && t.CodeTaxe != taxe.CodeTaxe).ToList();
            }

            #endregion

            Ecriture mainCommon = helper.MapEcriture(ecriture);

            // With a tiers, the main line posts to the tiers collective account and carries no tax
            // code. Without one, it keeps the entry's account and tax code.
            mainCommon.CompteGeneral = tiers != null ? tiers.CompteCollectif : ecriture.CompteGeneral;
            mainCommon.CompteGeneralContrepartie = journal != null ? journal.CompteGeneral : null;
            mainCommon.NumeroTiers = tiers != null ? tiers.NumeroTiers : null;
            mainCommon.NumeroTiersContrepartie = null;
            mainCommon.CodeTaxe = tiers == null ? ecriture.CodeTaxe : null;
            // The first line's amount equals net plus tax only when the tax has no sibling taxes in its
            // grouping; for example, net 100 with 20 % alone gives 120.
            mainCommon.Montant = ecriture.Montant + (listTaxeOther.Count == 0 ? montantTaxe : 0);
            // Without a tiers, the main line gets no payment method (0) and DateTime.MinValue as
            // its due date.
            mainCommon.IdReglement = tiers != null ? ecriture.IdReglement : (short)0;
            mainCommon.DateEcheance = tiers != null ? ecriture.DateEcheance : DateTime.MinValue;

            // Rules are read in ascending NbJour order. Each non-Solde rule produces its own line,
            // and that amount is subtracted from the main line, which keeps the remainder.
            // Percentages are taken of montantRestant, which stays at the starting total. For
            // example, a total of 1200 with a 30 % rule and a Solde rule gives a 360 line, and the
            // main line keeps 840 with the Solde due date.
            if (tiers != null && useSageProcess)
            {
                ReglementTiersHelper reglementTiersHelper = new ReglementTiersHelper(Manager);
                List<Order> orders = new List<Order>() { new Order("NbJour", OrderType.Asc) };
                List<ReglementTiers> reglementTiersList = Manager.CommonManager.ReglementTiersManager.GetListByTiers(ecriture.NumeroTiers, orders).ToList();

                decimal montantRestant = mainCommon.Montant;

                foreach (ReglementTiers reglementTiers in reglementTiersList.Where(r => r.TypeRepartition != TypeRepartitionReglement.Solde))
                {
                    // Each schedule line starts as a copy of the main line. It then receives the
                    // due date computed from its rule and the entry date, plus the rule's payment
                    // method.
                    Ecriture current = helper.MapEcriture(mainCommon);
                    current.DateEcheance = reglementTiersHelper.GetNextEcheance(reglementTiers, current.DateEcriture);
                    current.IdReglement = reglementTiers.IdReglement;

                    switch (reglementTiers.TypeRepartition)
                    {
                        case TypeRepartitionReglement.Pourcentage:
                            current.Montant = decimal.Round(montantRestant * reglementTiers.ValeurRepartition / 100, 2, MidpointRounding.AwayFromZero);
                            break;
                        case TypeRepartitionReglement.Valeur:
                            current.Montant = reglementTiers.ValeurRepartition;
                            break;
                    }

                    ecritures.Add(current);

                    mainCommon.Montant -= current.Montant;
                }

                // Only the first Solde rule is used. Without any Solde rule, the main line keeps
                // the entry's due date and payment method along with the remaining amount.
                ReglementTiers reglementTiersSolde = reglementTiersList.Where(r => r.TypeRepartition == TypeRepartitionReglement.Solde).FirstOrDefault();
                if (reglementTiersSolde != null)
                {
                    mainCommon.DateEcheance = reglementTiersHelper.GetNextEcheance(reglementTiersSolde, mainCommon.DateEcriture);
                    mainCommon.IdReglement = reglementTiersSolde.IdReglement;
                }

                ecritures.Add(mainCommon);
            }
            else
            {
                ecritures.Add(mainCommon);
            }

            // Schedule and main lines are ordered by due date; the counterpart and tax lines are
            // appended after this sort, so they always come last.
            ecritures = ecritures.OrderBy(p => p.DateEcheance).ToList();

            // The counterpart posts to the entry's counterpart account in the opposite direction.
            // It moves the main line's tiers into NumeroTiersContrepartie and carries no payment
            // method or due date.
            Ecriture mainCounterpart = helper.MapEcriture(ecriture);
            mainCounterpart.CompteGeneral = ecriture.CompteGeneralContrepartie;
            mainCounterpart.CompteGeneralContrepartie = mainCommon.CompteGeneral;
            mainCounterpart.NumeroTiers = null;
            mainCounterpart.NumeroTiersContrepartie = mainCommon.NumeroTiers;
            mainCounterpart.Sens = mainCommon.Sens == SensEcriture.Credit ? SensEcriture.Debit : SensEcriture.Credit;
            mainCounterpart.IdReglement = (short)0;
            mainCounterpart.DateEcheance = DateTime.MinValue;

            ecritures.Add(mainCounterpart);
            
            // A zero tax amount, for example from a 0 % rate, produces no tax line and no sibling
            // lines. The tax line copies the counterpart's direction, while each non-zero sibling
            // is posted in the main line's direction on the counterpart amount.
            if (taxe != null && montantTaxe != 0)
            {
                Ecriture ecritureTaxe = helper.MapEcriture(mainCounterpart);
                ecritureTaxe.CompteGeneral = taxe.CompteGeneral;
                ecritureTaxe.Sens = mainCounterpart.Sens;
                ecritureTaxe.Montant = montantTaxe;
                ecritures.Add(ecritureTaxe);

                foreach (var item in listTaxeOther)
                {
                    if (item.Taux != 0)
                    {
                        Ecriture ecritureTaxeOther = helper.MapEcriture(ecritureTaxe);
                        ecritureTaxeOther.Sens = mainCommon.Sens;
                        ecritureTaxeOther.Montant = decimal.Round(mainCounterpart.Montant * item.Taux / 100, 2, MidpointRounding.AwayFromZero);
                        ecritureTaxeOther.CodeTaxe = item.CodeTaxe;
                        ecritureTaxeOther.CompteGeneral = item.CompteGeneral;
                        ecritures.Add(ecritureTaxeOther);
                    }
                }
            }

            // All built lines go through InsertEcritures, which groups them into pieces by
            // journal, piece number and month before inserting them.
            InsertEcritures(ecritures, guidCreateur);

            return ecritures;
        }

        /// <summary>
        /// The helper returns the entries to letter. One letter is computed from the first of them,
        /// and every entry receives that same letter with EC_Lettre set to 1. Each row is reread by
        /// EC_No inside the transaction, and a missing row throws there. An empty list from the
        /// helper makes First() throw before any update.
        /// </summary>
        public void LettrerEcritures(List<Ecriture> list)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();
            List<Ecriture> ecritureToProcess = helper.CheckTraitementInfoEcritureLettrage(list);

            ExecuteInTransaction(() =>
            {
                var nextLetter = helper.GetNextLettre(ecritureToProcess.First());
                ecritureToProcess.ForEach(o =>
                {
                    Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, o.Id);
                    F_ECRITUREC dto = repository.GetByCriteria(criteria).FirstOrDefault();
                    if (dto == null)
                    {
                        throw new Exception(string.Format("L'écriture '{0}' n'existe pas !", o.Id));
                    }

                    dto.EC_Lettrage = nextLetter;
                    dto.EC_Lettre = 1;
                    repository.Update(dto);
                });

            });
        }

        /// <summary>
        /// Ids below 1 throw before any helper is created. The helper checks the values and returns
        /// the row to change; each InfoLibre is written by name, and the row is saved with a single
        /// Update.
        /// </summary>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            if (idLigne < 1)
            {
                throw new ArgumentException("Aucun numéro d'écriture fourni !");
            }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            ExecuteInTransaction(() =>
            {
                F_ECRITUREC dto = helper.CheckInfosLibresUpdate(idLigne, infoLibreList, repository);

                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    dto.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                repository.Update(dto);
            });
        }

        /// <summary>
        /// The criteria is mapped exactly as in GetListEcrituresPrivate, and a null criteria is
        /// passed through to the repository count.
        /// </summary>
        public int GetCountEcritures(Criteria criteria = null)
        {
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            Criteria mapCriteria = MapperHelper.Instance.MapCritereParam(criteria, EntityType.Ecriture);

            int count = repository.GetCountByCriteria(mapCriteria);

            return count;
        }

        /// <summary>
        /// Lines with a zero amount are excluded, and the rest are grouped by IdEcriture. An id
        /// with no remaining line is absent from the dictionary rather than mapped to an empty
        /// sequence.
        /// </summary>
        public IReadOnlyDictionary<int, IEnumerable<EcritureAnalytique>> GetAnalytiques(IEnumerable<int> idEcritureCollection)
        {
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();
            Criteria criteriaEcritureNo = new CriteriaIn("EC_No", true, idEcritureCollection.Cast<object>(), false);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteriaEcritureNo, criteriaMontant });

            List<EcritureAnalytique> list = new List<EcritureAnalytique>();

            repository.GetByCriteria(criteria).ForEach(o => list.Add(helper.Map(o)));

            return list.GroupBy(o => o.IdEcriture).ToDictionary(g => g.Key, g => g.ToList().Select(o => o));
        }

        /// <summary>
        /// Returns one entry's analytic lines across all plans, excluding those with a zero amount.
        /// </summary>
        public IList<EcritureAnalytique> GetListAnalytique(Int32 idEcriture)
        {
            List<EcritureAnalytique> data = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repo = GetNewF_ECRITUREARepository();
            Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria finalCriteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteriaMontant });

            repo.GetByCriteria(finalCriteria).ForEach(o => data.Add(helper.Map(o)));

            return data;
        }

        /// <summary>
        /// Returns one entry's non-zero analytic lines for a single plan.
        /// </summary>
        public IList<EcritureAnalytique> GetListAnalytique(Int32 idEcriture, Int32 idPlanAnalytique)
        {
            List<EcritureAnalytique> data = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repo = GetNewF_ECRITUREARepository();
            Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteriaPlanAnalytique = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
            Criteria finalCriteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteriaMontant, criteriaPlanAnalytique });

            repo.GetByCriteria(finalCriteria).ForEach(o => data.Add(helper.Map(o)));

            return data;
        }

        /// <summary>
        /// Each filter is optional. A plan of 0 or less and an empty section leave only the
        /// non-zero amount filter, so every non-zero analytic line is returned. The section is
        /// compared with Like.
        /// </summary>
        public IList<EcritureAnalytique> GetListAnalytique(Int32 idPlanAnalytique, string section)
        {
            List<EcritureAnalytique> data = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repo = GetNewF_ECRITUREARepository();

            List<Criteria> criteriaList = new List<Criteria>();
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            criteriaList.Add(criteriaMontant);
            if (idPlanAnalytique > 0)
            {
                Criteria criteriaPlanAnalytique = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
                criteriaList.Add(criteriaPlanAnalytique);
            }

            if (!string.IsNullOrEmpty(section))
            {
                Criteria criteriaSection = new CriteriaComparison("CA_Num", ComparisonOperator.Like, section);
                criteriaList.Add(criteriaSection);
            }

            Criteria finalCriteria = new CriteriaLogical(LogicalOperator.And, criteriaList);

            repo.GetByCriteria(finalCriteria).ForEach(o => data.Add(helper.Map(o)));

            return data;
        }

        /// <summary>
        /// The creator guid is checked before the lines are validated and inserted.
        /// </summary>
        public void InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            guidCreateur = CheckGuidCreateur(guidCreateur);
            EcritureHelper ecritureHelper = GetNewEcritureHelper();

            InsertAnalytiquesPrivate(list, ecritureHelper, guidCreateur);
        }

        /// <summary>
        /// Deletes the entry's analytic lines for every plan not marked EstObligatoire, so lines on
        /// mandatory plans are kept. All of these deletions run inside one ExecuteInTransaction
        /// call.
        /// </summary>
        public void DeleteAnalytique(int idEcriture)
        {
            if (idEcriture < 1)
            {
                throw new ArgumentNullException();
            }

            List<PlanAnalytique> planAnalytiqueNonObligatoire = Manager.Maestria.PlanAnalytiqueManager.GetList().Where(o => !o.EstObligatoire).ToList();

            ExecuteInTransaction(() =>
            {
                foreach (PlanAnalytique pa in planAnalytiqueNonObligatoire)
                {
                    DeleteAnalytique(idEcriture, pa.Id);
                }
            });
        }

        /// <summary>
        /// The guard throws only when both ids are below 1, so one valid id is enough to run the
        /// delete. The values go in as SQL parameters, while the schema prefix is concatenated into
        /// the statement text.
        /// </summary>
        public void DeleteAnalytique(int idEcriture, int idPlanAnalytique)
        {
            if (idEcriture < 1 && idPlanAnalytique < 1)
            {
                throw new ArgumentNullException();
            }

            IGenericRepository repository = GetNewGenericRepository();

            string query = "DELETE FROM " + Context.SchemaPrefix + "F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @IDPLAN";
            List<SqlParameter> paramsList = new List<SqlParameter>();
            paramsList.Add(new SqlParameter("@ECNO", idEcriture));
            paramsList.Add(new SqlParameter("@IDPLAN", idPlanAnalytique));

            repository.ExecuteQuery(query, paramsList);
        }

        /// <summary>
        /// The ids are made distinct and materialized into one IN list, and zero-amount lines are
        /// excluded. The resulting lists are keyed by IdEcriture for GetListEcrituresPrivate to
        /// look up.
        /// </summary>
        private Dictionary<int, List<EcritureAnalytique>> GetDicoEcritureAnalytique(IEnumerable<int> idEcritureCollection)
        {
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();
            IEnumerable<object> listEcritureNo = idEcritureCollection.Distinct().Cast<object>().ToList();
            Criteria criteriaEcritureNo = new CriteriaIn("EC_No", true, listEcritureNo);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteriaMontant, criteriaEcritureNo });

            List<EcritureAnalytique> list = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            repository.GetByCriteria(criteria).ForEach(o => list.Add(helper.Map(o)));

            return list.GroupBy(x => x.IdEcriture)
                .ToDictionary(o => o.Key, o => o.ToList());
        }

        /// <summary>
        /// Returns the checker's result for the accounting application; callers replace their own
        /// guid with this value.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        /// <summary>
        /// Validation happens before the transaction starts, so lines with invalid analytic
        /// information cause no insert. Each line is then mapped with the creator guid and inserted
        /// one by one.
        /// </summary>
        private void InsertAnalytiquesPrivate(List<EcritureAnalytique> list, EcritureHelper ecritureHelper, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            if (ecritureHelper == null)
            {
                throw new ArgumentNullException(nameof(ecritureHelper));
            }

            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            ecritureHelper.CheckInfosAnalytique(list);


            ExecuteInTransaction(() =>
            {
                list.ForEach(o =>
                {
                    F_ECRITUREA dto = ecritureHelper.Map(o, guidCreateur, null);
                    repository.Insert(dto);
                });
            });
        }

        /// <summary>
        /// Collects each entry's non-null RegistreRevision and stamps it with the entry's Id. That
        /// Id is valid only after ReloadEcritureId has run in InsertPieces.
        /// </summary>
        private void InsertRegistreRevisitionOfEcritures( List<Ecriture> ecritureList, Guid? guidCreateurChecked, EcritureHelper ecritureHelper)
        {
            try
            {
                if (ecritureList == null)
                {
                    throw new ArgumentNullException(nameof(ecritureList));
                }

                if(ecritureHelper ==null)
                {
                    throw new ArgumentNullException(nameof(ecritureHelper));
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
                
                // Throws if any referenced entry is not found, before the revision records are
                // inserted.
                ecritureHelper.GetEcritureLightCollectionThrowExceptionIfNotExists(registreRevisionList.Select(o=>o.IdEcriture));

                RegistreRevisionHelper registreHelper = GetNewRegistreRevisionHelper();
                registreHelper.Insert(registreRevisionList, guidCreateurChecked, false);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A null entry throws; an entry without a RegistreRevision inserts nothing. Otherwise the
        /// record is stamped with the entry's Id and inserted on its own.
        /// </summary>
        private void InsertRegistreRevisionEcriture(Ecriture ecriture, Guid? guidCreateur)
        {
            if (ecriture == null)
            {
                throw new ArgumentNullException(nameof(ecriture));
            }

            
            RegistreRevision registreRevision = ecriture.RegistreRevision;
            if (registreRevision != null)
            {
                registreRevision.IdEcriture = ecriture.Id;

                RegistreRevisionHelper registreHelper = GetNewRegistreRevisionHelper();
                registreHelper.Insert(registreRevision, guidCreateur);
            }
        }


        /// <summary>
        /// Each factory returns a new instance on every call. Repositories are bound to the base
        /// Context and helpers to the base Manager.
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

        private EcritureHelper GetNewEcritureHelper()
        {
            return new EcritureHelper(Manager);
        }

        private RegistreRevisionHelper GetNewRegistreRevisionHelper()
        {
            return new RegistreRevisionHelper(Manager);
        }
    }
}
