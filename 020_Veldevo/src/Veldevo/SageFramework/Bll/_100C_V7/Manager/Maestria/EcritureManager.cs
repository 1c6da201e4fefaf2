/*
 * Reads and writes accounting entries (F_ECRITUREC rows) and their analytic lines (F_ECRITUREA
 * rows) through repositories built on the shared Context, with EcritureHelper doing the mapping,
 * numbering and checks. On reads, criteria and orders are mapped to storage names, the repository
 * returns rows together with the entry free-info fields, and each row is mapped to
 * DataModel.Ecriture, with analytic lines optionally attached in one batched query. On writes,
 * InsertPiece expands one input entry into payment, counterpart and tax lines and passes them to
 * InsertEcritures. InsertEcritures groups lines into pieces for InsertPieces, which locks each
 * journal-month, inserts everything in one transaction, reloads ids, adds analytic and revision
 * records, then re-reads the inserted rows and releases the locks in a finally block. Lettering,
 * free-info updates and analytic deletes also run inside ExecuteInTransaction.
 */
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V7.Helper.Maestria;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_ECRITURECRepository = Veldevo.SageFramework.Dal._100C_V7.Repository.F_ECRITURECRepository;

namespace Veldevo.SageFramework.Bll._100C_V7.Manager.Maestria
{
    /// <summary>
    /// The class has no fields; each method creates its own helper and repositories from Manager
    /// and Context, so nothing is cached between calls.
    /// </summary>
    class EcritureManager : AbstractSageManagerable, IEcritureManager
    {
        #region Constructor

        public EcritureManager(ISageManager manager) : base(manager) { }

        #endregion Constructor

        #region IEcritureManager members

        /// <summary>
        /// Ids below 1 return null without any query. Otherwise the entry is filtered on Id, and
        /// when asked, its analytic lines are loaded by GetListAnalytique, which leaves out
        /// zero-amount lines.
        /// </summary>
        public DataModel.Ecriture GetEcriture(Int32 id, bool includeEcrituresAnalytiques = false)
        {
            if (id < 1) { return null; }

            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            // The list read runs without includeEcrituresAnalytiques, so analytic lines are
            // fetched only once, just below, for the single entry found.
            Ecriture ecriture = GetListEcritures(criteria).FirstOrDefault();

            if (ecriture != null)
            {
                if (includeEcrituresAnalytiques)
                {
                    ecriture.EcrituresAnalytiques = GetListAnalytique(ecriture.Id).ToList();
                }
            }

            return ecriture;
        }

        /// <summary>
        /// Public entry point; it passes no helper, so the private method creates a fresh one.
        /// </summary>
        public IList<DataModel.Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            return GetListEcrituresPrivate(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// The optional helper lets a caller that already holds an EcritureHelper, such as
        /// ReadEcritureCollectionPostInsert, reuse it instead of creating another.
        /// </summary>
        private IList<DataModel.Ecriture> GetListEcrituresPrivate(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0, bool includeEcrituresAnalytiques = false, EcritureHelper ecritureHelper = null)
        {
            List<DataModel.Ecriture> ecritureList = new List<DataModel.Ecriture>();

            if (ecritureHelper == null) { ecritureHelper = GetNewEcritureHelper(); }

            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            #region Check if there's a criteria for 'ECR_INFOLIBRES' table

            MapperHelper mapperHelper = MapperHelper.Instance;

            // Criteria and orders written against DataModel property names are translated for
            // EntityType.Ecriture before reaching the repository; when the mapped criteria comes
            // back null, every row is read through GetAll below.
            Criteria adaptedCriteria = mapperHelper.MapCritereParam(criteria, EntityType.Ecriture);

            List<Order> adaptedOrders = mapperHelper.MapOrderParam(orders, EntityType.Ecriture);

            #endregion

            // The list of free-info fields defined for entries is passed to both repository calls
            // along with the query.
            var infoLibreListAvailable = Manager.InfoLibreManager.GetInfosLibresEcriture().ToList();

            // Paging values are passed through unchanged, zero included, and rows are mapped one
            // by one in the order the repository returns them.
            if (adaptedCriteria == null) { repository.GetAll(adaptedOrders, pageNumber, rowsPerPage, infoLibreListAvailable: infoLibreListAvailable).ForEach(o => ecritureList.Add(ecritureHelper.Map(o))); }
            else { repository.GetByCriteria(adaptedCriteria, adaptedOrders, pageNumber, rowsPerPage, infoLibreListAvailable: infoLibreListAvailable).ForEach(o => ecritureList.Add(ecritureHelper.Map(o))); }

            if (includeEcrituresAnalytiques)
            {
                // One query covers every id on the page instead of one query per entry; entries
                // with no non-zero analytic line get no dictionary match and keep whatever
                // EcrituresAnalytiques the mapper set.
                var ecritureAnalytiqueDico = GetDicoEcritureAnalytique(ecritureList.Select(x => x.Id)); 

                foreach (Ecriture ecriture in ecritureList)
                {
                    if (ecritureAnalytiqueDico.TryGetValue(ecriture.Id, out var ecritureAnalytiqueList))
                    {
                        ecriture.EcrituresAnalytiques = ecritureAnalytiqueList;
                    }
                }
            }

            return ecritureList;
        }

        /// <summary>
        /// The journal code is upper-cased, ignoring null, and compared with Like. A period adds
        /// inclusive bounds on both ends, so for 1 to 31 January the three conditions are joined
        /// with And and entries dated on either day are kept.
        /// </summary>
        public IList<DataModel.Ecriture> GetEcrituresByJournal(string codeJournal, DataModel.Periode periode = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            Criteria criteriaCodeJournal = new CriteriaComparison("CodeJournal", ComparisonOperator.Like, TextHelper.ToUpperIgnoreNull(codeJournal));

            if (periode != null)
            {
                Criteria criteriaDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria criteriaFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteriaCodeJournal = new CriteriaLogical(LogicalOperator.And, new[] { criteriaCodeJournal, criteriaDebut, criteriaFin });
            }

            return GetListEcritures(criteriaCodeJournal, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Unlike the journal and third-party filters, the account number is passed as given,
        /// without upper-casing.
        /// </summary>
        public IList<DataModel.Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, DataModel.Periode periode = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            Criteria criteriaCompteGeneral = new CriteriaComparison("CompteGeneral", ComparisonOperator.Like, compteGeneral);

            if (periode != null)
            {
                Criteria criteriaDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria criteriaFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteriaCompteGeneral = new CriteriaLogical(LogicalOperator.And, new[] { criteriaCompteGeneral, criteriaDebut, criteriaFin });
            }

            return GetListEcritures(criteriaCompteGeneral, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// There is no analytic option here, so entries returned by this filter never carry their
        /// analytic lines.
        /// </summary>
        public IList<DataModel.Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            Criteria criteriaCodeTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Like, TextHelper.ToUpperIgnoreNull(numeroTiers));

            if (periode != null)
            {
                Criteria criteriaDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria criteriaFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteriaCodeTiers = new CriteriaLogical(LogicalOperator.And, new[] { criteriaCodeTiers, criteriaDebut, criteriaFin });
            }

            return GetListEcritures(criteriaCodeTiers, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Delegates to a fresh helper, which works out the last piece number for the journal and
        /// date.
        /// </summary>
        public string GetLastPiece(string codeJournal, DateTime date)
        {
            return GetNewEcritureHelper().GetLastPiece(codeJournal, date);
        }

        /// <summary>
        /// Lines are grouped on journal code, piece number and the first day of the entry month.
        /// For example, journal VT piece 001 dated 5 and 20 January form one piece, while VT 001
        /// dated 1 February forms a second one. The returned entries are those read back after
        /// insertion, not the input objects.
        /// </summary>
        public IEnumerable<DataModel.Ecriture> InsertEcritures(List<DataModel.Ecriture> list, Guid? guidCreateur)
        {
            if (list == null) { throw new ArgumentNullException(); }

            List<List<DataModel.Ecriture>> listByPiece = list.GroupBy(o => new { o.CodeJournal, o.NumeroPiece, DtMonth = o.DateEcriture.GetStartOfMonth() })
                                                  .Select(o => o.ToList())
                                                  .ToList();

            return InsertPieces(listByPiece, guidCreateur).SelectMany(o => o.ToList());
        }

        /// <summary>
        /// Null outer lists and null pieces are rejected before any checks, locks or writes take
        /// place.
        /// </summary>
        public IEnumerable<IEnumerable<DataModel.Ecriture>> InsertPieces(List<List<DataModel.Ecriture>> listPiece, Guid? guidCreateur)
        {
            if (listPiece == null) { throw new ArgumentNullException(); }
            if (listPiece.Any(o => o == null)) { throw new ArgumentNullException(); }

            // The creator guid is checked against SAGE100Maestria once, and the result is used for
            // period creation and for every inserted row.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            #region Checkings

            // Piece validation and period creation both happen before any journal-month lock is
            // taken.
            helper.CheckInfoPieceComptableList(listPiece);

            helper.CreatePeriodes(listPiece.SelectMany(o => o), guidCreateur);

            #endregion

            #region Settings periode 'jm_status' to 'en cours'

            // Only pairs that were actually locked are recorded here, so the finally block unlocks
            // exactly those. If the third lock fails, the exception is thrown and the first two
            // are still released.
            List<Tuple<string, DateTime>> periodList = new List<Tuple<string, DateTime>>();

            List<DataModel.Ecriture> ecritureListJoin = listPiece.SelectMany(o => o).ToList();
            // Tuple equality compares both items, so Distinct yields each journal and month pair
            // once, whatever the number of lines in it.
            IEnumerable<Tuple<string, DateTime>> journalMonthCollection = ecritureListJoin.Select(o => new Tuple<string, DateTime>(o.CodeJournal, o.DateEcriture.GetStartOfMonth())).Distinct();

            try
            {
                foreach (Tuple<string, DateTime> journalMonth in journalMonthCollection)
                {
                    if (!periodList.Contains(journalMonth))
                    {
                        if (helper.LockJMouv(journalMonth.Item1, journalMonth.Item2)) { periodList.Add(journalMonth); }
                        else { throw new ApplicationException("Impossibilité de verrouiller le journal '" + journalMonth.Item1 + "' pour la période " + journalMonth.Item2.ToString("Y") + " !"); }
                    }
                }

                #endregion

                #region 'journalDictionary'

                var journalDictionary = helper.DicoJournal;

                #endregion

                #region 'compteGeneralDictionary'

                var compteGeneralDictionary = helper.DicoCompteGeneral;

                #endregion

                // Keyed by the cbMarq each row carries after Insert, so ReloadEcritureId can match
                // every stored row back to its input entry; a repeated cbMarq would make Add
                // throw.
                Dictionary<int, Ecriture> dicoEcritureByCbMarq = new Dictionary<int, Ecriture>();

                // Every step from the first row insert to the journal display refresh runs inside
                // this single ExecuteInTransaction call.
                ExecuteInTransaction(() =>
                {
                    foreach (List<DataModel.Ecriture> ecritureList in listPiece)
                    {
                        #region Init numPiece and numCloture for sets of more than on row

                        // Piece and closing numbers are set on the input entries before mapping,
                        // because Map builds each row from those entries.
                        helper.InitializeNumPiece(ecritureList);

                        helper.InitializeNumCloture(ecritureList);

                        #endregion 

                        ecritureList.ForEach(ecriture =>
                        {
                            F_ECRITUREC f_EcritureC = helper.Map(ecriture, guidCreateur, null);

                            repository.Insert(f_EcritureC);
                            dicoEcritureByCbMarq.Add(f_EcritureC.cbMarq, ecriture);
                        });

                    }

                    // Ids must be reloaded after all pieces are inserted and before the analytic
                    // and revision inserts, because both of those copy ecriture.Id into their own
                    // records.
                    helper.ReloadEcritureId(dicoEcritureByCbMarq);

                    helper.InsertEcrituresAnalytiquesOfEcritures(ecritureListJoin, guidCreateur);

                    InsertRegistreRevisitionOfEcritures(ecritureListJoin, guidCreateur, helper);
                    // Each distinct journal is refreshed once, however many lines or pieces it
                    // received.
                    ecritureListJoin.Select(o => o.CodeJournal).Distinct().ToList().ForEach(o => Manager.CommonManager.UtilitiesManager.RefreshSageJournalDisplay(o, OperationType.Access));
                });

                // Return list inserted
                return ReadEcritureCollectionPostInsert(dicoEcritureByCbMarq.Values.Select(x => x.Id), helper)
                    .GroupBy(o => new { o.CodeJournal, o.NumeroPiece, DtMonth = o.DateEcriture.GetStartOfMonth() })
                    .Select(o => o.ToList())
                    .ToList();
            }
            finally { helper.UnlockJMouv(periodList); }
        }

        /// <summary>
        /// Ids are queried in groups passed by Chunck with a limit of 1000 per IN list, so 2500 ids
        /// make three queries. Analytic lines are always included, and the result is regrouped into
        /// pieces by the caller.
        /// </summary>
        private IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(IEnumerable<int> ecNoCollection, EcritureHelper helper = null)
        {
            if (ecNoCollection == null) { throw new ArgumentNullException(nameof(ecNoCollection)); }

            List<Ecriture> result = new List<Ecriture>();

            foreach (IEnumerable<int> manyIds in ecNoCollection.Chunck(1000))
            {
                Criteria criteria = new CriteriaIn(nameof(Ecriture.Id), true, manyIds.Cast<object>());

                IEnumerable<Ecriture> created = GetListEcrituresPrivate(criteria, includeEcrituresAnalytiques: true, ecritureHelper: helper);

                result.AddRange(created);
            }

            return result;
        }

        /// <summary>
        /// Builds a whole piece from one input entry: third-party or general-account lines, a
        /// counterpart line, then tax lines, and inserts them together. The returned list holds the
        /// same instances that were inserted.
        /// </summary>
        public IList<DataModel.Ecriture> InsertPiece(DataModel.Ecriture ecriture, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (ecriture == null) { throw new ArgumentNullException(); }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            List<DataModel.Ecriture> list = new List<DataModel.Ecriture>();

            #region Get 'Journal'

            Journal journal = null;
            if (!String.IsNullOrEmpty(ecriture.CodeJournal))
            {
                journal = Manager.Maestria
                                 .JournalManager
                                 .GetJournal(ecriture.CodeJournal);
            }

            // An empty journal code skips the lookup and fails here with the same message as an
            // unknown code.
            if (journal == null) { throw new Exception(String.Format("Le journal '{0}' n'existe pas !", ecriture.CodeJournal)); }

            #endregion

            #region Récupérer le tiers et le compte

            Tiers tiers = null;
            // A third party is optional, but a code that is given must exist.
            if (!String.IsNullOrEmpty(ecriture.NumeroTiers))
            {
                tiers = Manager.CommonManager
                              .TiersManager
                              .GetTiers(ecriture.NumeroTiers);

                if (tiers == null) { throw new Exception(String.Format("Le tiers '{0}' n'existe pas !", ecriture.NumeroTiers)); }
            }

            #endregion

            #region Gestion Taxe

            Taxe taxe = null;
            List<Taxe> taxeList = new List<Taxe>();
            decimal montantTaxe = default;

            if (!String.IsNullOrEmpty(ecriture.CodeTaxe))
            {
                taxe = Manager.Maestria.TaxeManager.GetByCode(ecriture.CodeTaxe);

                if (taxe == null) { throw new Exception(String.Format("Le code taxe '{0}' n'existe pas !", ecriture.CodeTaxe)); }

                // The tax amount is rounded to 2 decimals away from zero. For example, 2.50 at 5
                // percent gives 0.125, which becomes 0.13.
                montantTaxe = Decimal.Round(ecriture.Montant * taxe.Taux / 100, 2, MidpointRounding.AwayFromZero);
                // These are the other taxes sharing the same grouping code, with the chosen tax
                // itself left out.
                taxeList = helper.ListTaxes.Where(t => t.CodeRegroupement == taxe.CodeRegroupement && t.CodeTaxe != taxe.CodeTaxe).ToList();
            }

            #endregion

            #region Create Ecriture for Tiers if exists

            // The main line posts to the third party's collective account when a third party is
            // given, and to the input account otherwise. Its counterpart account is the journal's
            // account, and it keeps the tax code only when there is no third party.
            DataModel.Ecriture tmp = helper.MapEcriture(ecriture);
            tmp.CompteGeneral = tiers != null ? tiers.CompteCollectif : ecriture.CompteGeneral;
            tmp.CompteGeneralContrepartie = journal != null ? journal.CompteGeneral : null;
            tmp.NumeroTiers = tiers != null ? tiers.NumeroTiers : null;
            tmp.NumeroTiersContrepartie = null;
            tmp.CodeTaxe = tiers == null ? ecriture.CodeTaxe : null;
            // With no grouped taxes, the third-party or general-account line is gross. For example,
            // 100 plus 20 of tax gives 120.
            tmp.Montant = ecriture.Montant + (taxeList.Count == 0 ? montantTaxe : default);

            // Payment id and due date are kept only on third-party lines; general-account lines
            // get 0 and DateTime.MinValue.
            tmp.IdReglement = tiers != null ? ecriture.IdReglement : (Int16)0;
            tmp.DateEcheance = tiers != null ? ecriture.DateEcheance : DateTime.MinValue;

            #endregion

            #region Create others Ecritures

            // The counterpart line posts to the input counterpart account, points back to the main
            // line's account and third party, and takes the opposite side.
            DataModel.Ecriture tmpContrepartie = helper.MapEcriture(ecriture);
            tmpContrepartie.CompteGeneral = ecriture.CompteGeneralContrepartie;
            tmpContrepartie.CompteGeneralContrepartie = tmp.CompteGeneral;
            tmpContrepartie.NumeroTiers = null;
            tmpContrepartie.NumeroTiersContrepartie = tmp.NumeroTiers;
            tmpContrepartie.Sens = tmp.Sens == SensEcriture.Debit
                                 ? SensEcriture.Credit
                                 : SensEcriture.Debit;

            tmpContrepartie.IdReglement = (Int16)0;
            tmpContrepartie.DateEcheance = DateTime.MinValue;

            // Splitting over payment terms happens only with a third party and useSageProcess; in
            // every other case the main line is added once, unchanged.
            if (tiers != null && useSageProcess)
            {
                ReglementTiersHelper reglementTiersHelper = new ReglementTiersHelper(this.Manager);
                List<Order> OrdersListConditionReglement = new List<Order> { new Order(nameof(ConditionReglement.NbJour), OrderType.Asc) };
                // Payment terms are ordered by ascending number of days.
                List<ReglementTiers> reglementTierList = Manager.CommonManager.ReglementTiersManager.GetListByTiers(ecriture.NumeroTiers, OrdersListConditionReglement).ToList();

                // Prorata percentages apply to the full amount captured here, while the main line
                // keeps only what is left. For example, 120 with a 50 percent term then a fixed 30
                // term gives lines of 60 and 30, and the main line keeps 30.
                decimal montant = tmp.Montant;
                foreach (ReglementTiers reglement in reglementTierList.Where(r => r.TypeRepartition != TypeRepartitionReglement.Lettrage))
                {
                    DataModel.Ecriture tmpRegl = helper.MapEcriture(tmp);

                    tmpRegl.DateEcheance = reglementTiersHelper.GetNextEcheance(reglement, tmpRegl.DateEcriture);
                    tmpRegl.IdReglement = reglement.IdReglement;

                    switch (reglement.TypeRepartition)
                    {
                        case TypeRepartitionReglement.Prorata:
                            tmpRegl.Montant = Decimal.Round(montant * reglement.ValeurRepartition / 100, 2, MidpointRounding.AwayFromZero);
                            break;
                        case TypeRepartitionReglement.MontantFixe:
                            tmpRegl.Montant = reglement.ValeurRepartition;
                            break;
                    }

                    list.Add(tmpRegl);

                    tmp.Montant -= tmpRegl.Montant;
                }

                // The first Lettrage-type term gives the remaining main line its due date and
                // payment id; without one, the main line keeps the input values.
                var joker = reglementTierList.Where(r => r.TypeRepartition == TypeRepartitionReglement.Lettrage).FirstOrDefault();
                if (joker != null)
                {
                    tmp.DateEcheance = reglementTiersHelper.GetNextEcheance(joker, tmp.DateEcriture);
                    tmp.IdReglement = joker.IdReglement;
                }

                list.Add(tmp);
            }
            else list.Add(tmp);


            // Lines are sorted by due date before the counterpart is appended, so the counterpart
            // always comes after the third-party lines.
            list = list.OrderBy(p => p.DateEcheance).ToList();


            // Contrepartie
            list.Add(tmpContrepartie);

            #endregion

            #region TVA

            // A tax line is added only when a tax code was given and the rounded tax amount is not
            // zero; it starts as a copy of the counterpart line and takes its side.
            if (taxe != null)
            {
                if (montantTaxe != 0)
                {
                    #region Creation Ligne de taxe

                    DataModel.Ecriture tmpTva = helper.MapEcriture(tmpContrepartie);
                    tmpTva.CompteGeneral = taxe.CompteGeneral;
                    tmpTva.Sens = tmpContrepartie.Sens;
                    tmpTva.Montant = montantTaxe;
                    list.Add(tmpTva);

                    #endregion

                    #region Creation autres lignes de taxe

                    // Grouped taxes with a non-zero rate each add a line on the main line's side,
                    // computed on the counterpart amount at their own rate. Because this list is
                    // non-empty, the main line was not grossed up above.
                    foreach (Taxe t in taxeList)
                    {
                        if (t.Taux != 0)
                        {
                            DataModel.Ecriture tmpOtherTva = helper.MapEcriture(tmpTva);
                            tmpOtherTva.Sens = tmp.Sens;
                            tmpOtherTva.Montant = Decimal.Round(tmpContrepartie.Montant * t.Taux / 100, 2, MidpointRounding.AwayFromZero);
                            tmpOtherTva.CodeTaxe = t.CodeTaxe;
                            tmpOtherTva.CompteGeneral = t.CompteGeneral;

                            list.Add(tmpOtherTva);
                        }
                    }

                    #endregion
                }
            }

            #endregion

            // The re-read entries returned by InsertEcritures are not used here; the built list is
            // returned instead, and its instances are the ones whose ids ReloadEcritureId sets.
            InsertEcritures(list, guidCreateur);

            return list;
        }

        /// <summary>
        /// The helper checks the entries and returns the list to letter. One letter, taken from the
        /// first checked entry, is written to each row with EC_Lettre set to 1, all in one
        /// transaction. A missing row throws, and an empty checked list makes First throw.
        /// </summary>
        public void LettrerEcritures(List<DataModel.Ecriture> list)
        {
            if (list == null) { throw new ArgumentNullException(); }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            List<DataModel.Ecriture> updatedList = helper.CheckTraitementInfoEcritureLettrage(list);

            ExecuteInTransaction(() =>
            {
                string lettre = helper.GetNextLettre(updatedList.First());

                updatedList.ForEach(o =>
                {
                    Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, o.Id);
                    F_ECRITUREC f_EcritureC = repository.GetByCriteria(criteria).FirstOrDefault();
                    if (f_EcritureC == null) { throw new Exception(String.Format("L'écriture '{0}' n'existe pas !", o.Id)); }

                    f_EcritureC.EC_Lettrage = lettre;
                    f_EcritureC.EC_Lettre = 1;

                    repository.Update(f_EcritureC);
                });
            });
        }

        /// <summary>
        /// The helper checks the row and the values and returns the stored row; each name and value
        /// is then set on it, and it is written back with a single Update inside the transaction.
        /// </summary>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            if (idLigne < 1) { throw new ArgumentException("Aucun numéro d'écriture fourni !"); }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            ExecuteInTransaction(() =>
            {
                var f_EcritureC = helper.CheckInfosLibresUpdate(idLigne, infoLibreList, repository);

                #region Update Informations Libres

                foreach (var info in infoLibreList)
                {
                    f_EcritureC.SetInfoLibreValue(info.Name, info.Value);
                }

                repository.Update(f_EcritureC);

                #endregion
            });
        }

        /// <summary>
        /// Criteria are mapped the same way as for list reads; a null mapped criteria is passed to
        /// the count as is.
        /// </summary>
        public int GetCountEcritures(Criteria criteria = null)
        {
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            Criteria criteriaMapped = MapperHelper.Instance.MapCritereParam(criteria, EntityType.Ecriture);

            return repository.GetCountByCriteria(criteriaMapped);
        }

        /// <summary>
        /// Zero-amount lines are excluded and the rest are grouped by entry id, so an entry with no
        /// remaining lines is absent from the dictionary rather than mapped to an empty sequence.
        /// </summary>
        public IReadOnlyDictionary<int, IEnumerable<EcritureAnalytique>> GetAnalytiques(IEnumerable<int> idEcritureCollection)
        {
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            Criteria criteriaId = new CriteriaIn("EC_No", true, idEcritureCollection.Cast<object>(), refTableAliasNeeded: false);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteriaId, criteriaMontant });

            List<EcritureAnalytique> result = new List<EcritureAnalytique>();

            repository.GetByCriteria(criteria).ForEach(o => result.Add(helper.Map(o)));

            return result.GroupBy(o => o.IdEcriture).ToDictionary(g => g.Key, g => g.ToList().Select(o => o));
        }

        /// <summary>
        /// Returns the non-zero analytic lines of a single entry across all plans.
        /// </summary>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture)
        {
            List<EcritureAnalytique> result = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            Criteria criteriaId = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteriaId, criteriaMontant });

            repository.GetByCriteria(criteria).ForEach(o => result.Add(helper.Map(o)));

            return result;
        }

        /// <summary>
        /// Same as the single-entry read, restricted to one analytic plan.
        /// </summary>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture, int idPlanAnalytique)
        {
            List<EcritureAnalytique> result = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            Criteria criteriaId = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteriaPlan = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteriaId, criteriaMontant, criteriaPlan });

            repository.GetByCriteria(criteria).ForEach(o => result.Add(helper.Map(o)));

            return result;
        }

        /// <summary>
        /// Each filter applies only when set: a plan id of 0 or less and an empty section leave
        /// just the non-zero amount condition, so non-zero analytic lines of every entry are
        /// returned. The section is matched with Like.
        /// </summary>
        public IList<EcritureAnalytique> GetListAnalytique(int idPlanAnalytique, string section)
        {
            List<EcritureAnalytique> result = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            List<Criteria> criteriaList = new List<Criteria>();

            criteriaList.Add(new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0));

            if (idPlanAnalytique > 0) { criteriaList.Add(new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique)); }
            if (!String.IsNullOrEmpty(section)) { criteriaList.Add(new CriteriaComparison("CA_Num", ComparisonOperator.Like, section)); }

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaList);

            repository.GetByCriteria(criteria).ForEach(o => result.Add(helper.Map(o)));

            return result;
        }

        /// <summary>
        /// The creator guid is checked here because the private insert uses the value it receives
        /// as is.
        /// </summary>
        public void InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur)
        {
            if (list == null) { throw new ArgumentNullException(); }

            guidCreateur = CheckGuidCreateur(guidCreateur);

            EcritureHelper helper = GetNewEcritureHelper();
            InsertAnalytiquesPrivate(list, helper, guidCreateur);
        }

        /// <summary>
        /// Removes the entry's analytic lines for every non-mandatory plan in one transaction;
        /// lines on mandatory plans are kept. An id below 1 throws before the plan list is read.
        /// </summary>
        public void DeleteAnalytique(int idEcriture)
        {
            if (idEcriture < 1) { throw new ArgumentNullException(); }

            List<DataModel.PlanAnalytique> listPlanAnalytique = Manager.Maestria
                                                                       .PlanAnalytiqueManager
                                                                       .GetList()
                                                                       .Where(o => !o.EstObligatoire)
                                                                       .ToList();

            ExecuteInTransaction(() =>
            {
                foreach (PlanAnalytique plan in listPlanAnalytique)
                {
                    DeleteAnalytique(idEcriture, (int)plan.Id);
                }
            });
        }

        /// <summary>
        /// The guard throws only when both ids are below 1. Values reach the SQL as parameters, and
        /// only the schema prefix is concatenated into the text.
        /// </summary>
        public void DeleteAnalytique(int idEcriture, int idPlanAnalytique)
        {
            if (idEcriture < 1 && idPlanAnalytique < 1) { throw new ArgumentNullException(); }

            IGenericRepository repository = GetNewGenericRepository();

            repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @IDPLAN", new List<SqlParameter> { new SqlParameter("@ECNO", idEcriture), new SqlParameter("@IDPLAN", idPlanAnalytique) });
        }

        #endregion IEcritureManager members

        #region EcritureManager privates

        /// <summary>
        /// Ids are de-duplicated before building the IN list, and values are kept as lists so they
        /// can be assigned straight to Ecriture.EcrituresAnalytiques.
        /// </summary>
        private Dictionary<int, List<EcritureAnalytique>> GetDicoEcritureAnalytique(IEnumerable<int> idEcritureCollection)
        {
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            var ecritureIdCollection = idEcritureCollection.Distinct().Cast<object>().ToList();

            Criteria criteriaId = new CriteriaIn("EC_No", true, ecritureIdCollection);
            Criteria criteriaMontant = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteriaMontant, criteriaId });

            List<EcritureAnalytique> ecritureAnalytiqueList = new List<EcritureAnalytique>();
            EcritureHelper helper = GetNewEcritureHelper();

            repository.GetByCriteria(criteria).ForEach(o => ecritureAnalytiqueList.Add(helper.Map(o)));

            return ecritureAnalytiqueList.GroupBy(x => x.IdEcriture).ToDictionary(o => o.Key, o => o.ToList());
        }

        /// <summary>
        /// Analytic lines are inserted only when both the journal and the general account allow
        /// analytic entry. Otherwise, any supplied analytic line raises ArgumentException; for
        /// example, a non-analytic journal with two lines throws, while the same journal with none
        /// does nothing.
        /// </summary>
        private void InsertAnalytiquesEcriture(DataModel.Ecriture ecriture, Guid? guidCreateur, EcritureHelper ecritureHelper, IReadOnlyDictionary<string, Journal> journalDictionary, IReadOnlyDictionary<string, CompteGeneral> compteGeneralDictionary)
        {
            if (journalDictionary == null) { throw new ArgumentNullException(nameof(journalDictionary)); }
            if (compteGeneralDictionary == null) { throw new ArgumentNullException(nameof(compteGeneralDictionary)); }

            bool withAnalytique = ecriture.EcrituresAnalytiques != null && ecriture.EcrituresAnalytiques.Count > 0;

            journalDictionary.TryGetValue(ecriture.CodeJournal, out var journal);

            if (journal != null && journal.EstAnalytique)
            {
                compteGeneralDictionary.TryGetValue(ecriture.CompteGeneral, out var compteGeneral);

                if (compteGeneral.EstAnalytique)
                {
                    // With an analytic journal and account but a null list, an empty list is
                    // assigned and nothing is inserted.
                    if (ecriture.EcrituresAnalytiques == null) { ecriture.EcrituresAnalytiques = new List<EcritureAnalytique>(); }

                    // Each analytic line is tied to its entry's id, so that id must already be set
                    // on the entry.
                    foreach (EcritureAnalytique analytique in ecriture.EcrituresAnalytiques) { analytique.IdEcriture = ecriture.Id; }

                    InsertAnalytiquesPrivate(ecriture.EcrituresAnalytiques, ecritureHelper, guidCreateur);
                }
                else
                {
                    if (withAnalytique) { throw new ArgumentException("Le compte général '" + ecriture.CompteGeneral + "' n'autorise pas la saisie analytique !"); }
                }
            }
            else
            {
                if (withAnalytique) { throw new ArgumentException("Le journal '" + ecriture.CodeJournal + "' n'autorise pas la saisie analytique !"); }
            }
        }

        /// <summary>
        /// Asks the user checker to validate the guid for SAGE100Maestria and returns whatever
        /// value it gives back.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            var userChecker = GlobalFactory.Checkers
                .GetNewGuidUserChecker();

            var guidCreateurChecked = userChecker
                .CheckUserGuid(guidCreateur, TypeApplicationSage.SAGE100Maestria);

            return guidCreateurChecked;
        }

        /// <summary>
        /// The whole list is checked before the transaction starts, so a failing check prevents any
        /// analytic row from being written.
        /// </summary>
        private void InsertAnalytiquesPrivate(List<EcritureAnalytique> list, EcritureHelper ecritureHelper, Guid? guidCreateur)
        {
            if (list == null) { throw new ArgumentNullException(); }
            if (ecritureHelper == null) { throw new ArgumentNullException(nameof(ecritureHelper)); }

            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            ecritureHelper.CheckInfosAnalytique(list);

            ExecuteInTransaction(() =>
            {
                list.ForEach(o =>
                {
                    F_ECRITUREA f_EcritureA = ecritureHelper.Map(o, guidCreateur, null);

                    repository.Insert(f_EcritureA);
                });
            });
        }

        /// <summary>
        /// Collects the revision record of each entry that has one and sets its entry id, so it
        /// must run after ids are reloaded. The helper call then makes sure every referenced entry
        /// exists before the batch insert.
        /// </summary>
        private void InsertRegistreRevisitionOfEcritures(List<DataModel.Ecriture> ecritureList, Guid? guidCreateurChecked, EcritureHelper ecritureHelper)
        {
            try
            {
                if (ecritureList == null) { throw new ArgumentNullException(nameof(ecritureList)); }
                if (ecritureHelper == null) { throw new ArgumentNullException(nameof(ecritureHelper)); }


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

                ecritureHelper.GetEcritureLightCollectionThrowExceptionIfNotExists(registreRevisionList.Select(o => o.IdEcriture));

                GetNewRegistreRevisionHelper().Insert(registreRevisionList, guidCreateurChecked, false);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Single-entry form: inserts the revision record only if the entry has one, after setting
        /// its entry id.
        /// </summary>
        private void InsertRegistreRevisionEcriture(DataModel.Ecriture ecriture, Guid? guidCreateur)
        {
            if (ecriture == null) { throw new ArgumentNullException(nameof(ecriture)); }

            RegistreRevision registreRevision = ecriture.RegistreRevision;
            if (registreRevision != null)
            {
                registreRevision.IdEcriture = ecriture.Id;
                GetNewRegistreRevisionHelper().Insert(registreRevision, guidCreateur);
            }
        }

        /// <summary>
        /// These factories return a new repository on the shared Context, or a new helper on
        /// Manager, at each call.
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

        private _100C_V5.Helper.Maestria.RegistreRevisionHelper GetNewRegistreRevisionHelper()
        {
            return new _100C_V5.Helper.Maestria.RegistreRevisionHelper(Manager);
        }

        #endregion
    }
}
