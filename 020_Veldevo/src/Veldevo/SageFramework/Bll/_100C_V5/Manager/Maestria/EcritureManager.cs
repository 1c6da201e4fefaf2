/*
 * Reads, creates, letters and updates accounting entries and their analytic lines in a Sage
 * accounting database. It turns domain criteria into repository queries and turns repository rows
 * into domain objects through a helper. Reads go through one private query method that maps
 * criteria and orders, loads rows with their free-info fields and can attach analytic lines
 * fetched in one batched query. Writes group entries into pieces by journal, piece number and
 * month, lock each journal-month and insert every line in a transaction. They then reload the
 * generated ids before writing the analytic lines and revision records that depend on them. The
 * single-entry path expands one entry into payment-split lines, a counterpart line and tax lines,
 * then hands them to the same bulk insert.
 */
namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Maestria
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using Veldevo.SageFramework.Bll._100C.Helper.Maestria;
    using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
    using Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria;
    using Veldevo.SageFramework.Bll.Common;
    using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.Dal._100C_V5.Dto;
    using Veldevo.SageFramework.Dal._100C_V5.Repository;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.Interface;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.DataModel.Enum;
    using EcritureHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria.EcritureHelper;
    using RegistreRevisionHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria.RegistreRevisionHelper;

    /// <summary>
    /// Implements the entry manager contract on top of the base manager wrapper, which supplies the
    /// Manager, Context and ExecuteInTransaction members used throughout; the class holds no fields
    /// of its own, and repositories and helpers are created per call.
    /// </summary>
    internal class EcritureManager : AbstractSageManagerable, IEcritureManager
    {
        public EcritureManager(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Returns null for ids below 1 without querying; otherwise filters on the domain property
        /// Id and takes the first match, so an unknown id also yields null. Analytic lines are
        /// loaded by a second query only when a match exists and the flag is set.
        /// </summary>
        public Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false)
        {
            if (id < 1)
            {
                return null;
            }

            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            Ecriture ecriture = this.GetListEcritures(criteria).FirstOrDefault();

            if (ecriture != null)
            {
                if (includeEcrituresAnalytiques)
                {
                    ecriture.EcrituresAnalytiques = this.GetListAnalytique(ecriture.Id).ToList();
                }
            }

            return ecriture;
        }

        /// <summary>
        /// Public read that always runs the private variant with a freshly created helper.
        /// </summary>
        public IList<Ecriture> GetListEcritures(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0,
            bool includeEcrituresAnalytiques = false)
        {
            return this.GetListEcrituresPrivate(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Takes an optional helper so that batched callers, such as the post-insert reread, map
        /// every row with one instance; a null helper gets a new one.
        /// </summary>
        private IList<Ecriture> GetListEcrituresPrivate(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0,
            bool includeEcrituresAnalytiques = false,
            EcritureHelper ecritureHelper = null)
        {
            List<Ecriture> data = new List<Ecriture>();

            if (ecritureHelper == null)
            {
                ecritureHelper = this.GetNewEcritureHelper();
            }

            F_ECRITURECRepository ecritureRepository = this.GetNewF_ECRITURECRepository();
            MapperHelper mapperHelper = MapperHelper.Instance;

            // Criteria and orders arrive in domain property names and are translated for the entry
            // entity; a null mapped criterion means no filter, which selects the unfiltered GetAll
            // branch below.
            Criteria sageCriteria = mapperHelper.MapCritereParam(criteria, EntityType.Ecriture);
            List<Order> sageOrders = mapperHelper.MapOrderParam(orders, EntityType.Ecriture);
            // The free-info definitions are read on every call and passed to the repository, so
            // each row carries its free-info values into the mapping.
            List<InfoLibre> infoLibreList = this.Manager.InfoLibreManager.GetInfosLibresEcriture().ToList();

            if (sageCriteria == null)
            {
                ecritureRepository.GetAll(sageOrders, pageNumber, rowsPerPage, infoLibreList).ForEach(o => data.Add(ecritureHelper.Map(o)));
            }
            else
            {
                ecritureRepository.GetByCriteria(sageCriteria, sageOrders, pageNumber, rowsPerPage, infoLibreList).ForEach(o => data.Add(ecritureHelper.Map(o)));
            }

            if (includeEcrituresAnalytiques)
            {
                // One IN query over the ids of the loaded page replaces a query per entry; entries
                // without any nonzero analytic line get no key and keep whatever
                // EcrituresAnalytiques the mapping set.
                Dictionary<int, List<EcritureAnalytique>> ecriturAnaLookup = this.GetDicoEcritureAnalytique(data.Select(o => o.Id));

                foreach (Ecriture ecriture in data)
                {
                    List<EcritureAnalytique> ecritureAnalytiqueList = null;
                    if (ecriturAnaLookup.TryGetValue(ecriture.Id, out ecritureAnalytiqueList))
                    {
                        ecriture.EcrituresAnalytiques = ecritureAnalytiqueList;
                    }
                }
            }

            return data;
        }

        public IList<Ecriture> GetEcrituresByJournal(
            string codeJournal,
            Periode periode = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0,
            bool includeEcrituresAnalytiques = false)
        {
            // The journal code is upper-cased before comparison, while the general account in the
            // next method is compared as given.
            Criteria criteria = new CriteriaComparison("CodeJournal", ComparisonOperator.Equals, codeJournal.ToUpperIgnoreNull());

            if (periode != null)
            {
                // Both bounds are inclusive, so a period from the 1st to the 31st keeps entries
                // dated on either day; the three conditions are combined with And.
                Criteria periodeDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria periodeFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);

                criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria, periodeDebut, periodeFin });
            }

            return this.GetListEcritures(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        public IList<Ecriture> GetEcrituresByCompteGeneral(
            string compteGeneral,
            Periode periode = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0,
            bool includeEcrituresAnalytiques = false)
        {
            Criteria criteria = new CriteriaComparison("CompteGeneral", ComparisonOperator.Equals, compteGeneral);

            if (periode != null)
            {
                Criteria periodeDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria periodeFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);

                criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria, periodeDebut, periodeFin });
            }

            return this.GetListEcritures(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        public IList<Ecriture> GetEcrituresByTiers(
            string numeroTiers,
            Periode periode = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0)
        {
            // The third-party number is upper-cased; this variant passes no analytic flag, so
            // GetListEcritures applies its default.
            Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers.ToUpperIgnoreNull());

            if (periode != null)
            {
                Criteria periodeDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria periodeFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);

                criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria, periodeDebut, periodeFin });
            }

            return this.GetListEcritures(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Delegates to a fresh helper, which resolves the last piece number for the journal and
        /// date.
        /// </summary>
        public string GetLastPiece(string codeJournal, DateTime date)
        {
            EcritureHelper ecritureHelper = this.GetNewEcritureHelper();
            return ecritureHelper.GetLastPiece(codeJournal, date);
        }

        /// <summary>
        /// Splits a flat list into pieces: lines sharing journal code, piece number and month start
        /// of their date form one piece. For example, two lines in the same journal with the same
        /// piece number, dated the 3rd and the 28th of one month, form one group, while the same
        /// piece number a month later forms another. The reread entries come back flattened into
        /// one sequence.
        /// </summary>
        public IEnumerable<Ecriture> InsertEcritures(List<Ecriture> list, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            List<List<Ecriture>> listPiece = list
                .GroupBy(o => new { o.CodeJournal, o.NumeroPiece, DateEcriture = o.DateEcriture.GetStartOfMonth() })
                .Select(o => o.ToList())
                .ToList();

            IEnumerable<IEnumerable<Ecriture>> listPieceResult = this.InsertPieces(listPiece, guidCreateur);

            return listPieceResult.SelectMany(o => o.ToList());
        }

        /// <summary>
        /// Each inner list is one piece; a null outer list or any null piece throws before anything
        /// is locked or written.
        /// </summary>
        public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> listPiece, Guid? guidCreateur)
        {
            if (listPiece == null)
            {
                throw new ArgumentNullException();
            }

            if (listPiece.Any(o => o == null))
            {
                throw new ArgumentNullException();
            }

            // The caller's creator guid is replaced by the checked value for the accounting
            // application, and that value is what every mapped row receives.
            guidCreateur = this.CheckGuidCreateur(guidCreateur);

            var helper = this.GetNewEcritureHelper();
            var repository = this.GetNewF_ECRITURECRepository();

            // Validation and period creation run before any lock is taken, so a failure here
            // leaves no journal locked and nothing to release.
            helper.CheckInfoPieceComptableList(listPiece);
            helper.CreatePeriodes(listPiece.SelectMany(o => o), guidCreateur);

            List<Tuple<string, DateTime>> controlList = new List<Tuple<string, DateTime>>();
            List<Ecriture> ecritureListJoin = listPiece.SelectMany(o => o).ToList();
            // Tuple compares by value, so Distinct and the Contains check below treat the same
            // journal and month as one lock target.
            IEnumerable<Tuple<string, DateTime>> ecritureTupleList = ecritureListJoin.Select(o => new Tuple<string, DateTime>(o.CodeJournal, o.DateEcriture.GetStartOfMonth())).Distinct();

            // Update des écritures comptables dans la base de données
            try
            {
                foreach (Tuple<string, DateTime> item in ecritureTupleList)
                {
                    if (!controlList.Contains(item))
                    {
                        // controlList records only the locks actually obtained; when the third of
                        // three locks fails, the finally block releases the first two.
                        if (helper.LockJMouv(item.Item1, item.Item2))
                        {
                            controlList.Add(item);
                        }
                        else
                        {
                            // The "Y" format renders the month and year of the period start in the
                            // current culture.
                            throw new ApplicationException("Impossibilité de verrouiller le journal '" + item.Item1 + "' pour la période " + item.Item2.ToString("Y") + " !");
                        }
                    }
                }

                // Reading these properties runs their getters here, before the transaction opens,
                // rather than during the first insert.
                _ = helper.DicoJournal;
                _ = helper.DicoCompteGeneral;

                // Maps each inserted row's cbMarq, as read after Insert, to the domain entry it
                // came from, so generated ids can be written back to those entries; Add throws on
                // a repeated cbMarq.
                Dictionary<int, Ecriture> dicoEcritureByCbMarq = new Dictionary<int, Ecriture>();

                // One transaction wraps the line inserts, the id reload, the analytic and revision
                // inserts and the journal display refresh. Analytic lines and revision records
                // take the entry id, so they must come after the reload.
                this.ExecuteInTransaction(() =>
                {
                    foreach (List<Ecriture> pieceComptable in listPiece)
                    {
                        // Piece and closing numbers are set per piece just before its lines are
                        // mapped, so every line of the piece is mapped with them in place.
                        helper.InitializeNumPiece(pieceComptable);
                        helper.InitializeNumCloture(pieceComptable);

                        pieceComptable.ForEach(ecriture =>
                        {
                            F_ECRITUREC ecritureC = helper.Map(ecriture, guidCreateur);
                            repository.Insert(ecritureC);
                            dicoEcritureByCbMarq.Add(ecritureC.cbMarq, ecriture);
                        });
                    }

                    // Chargement des ids des écritures insérées *HACK*
                    // La requête qui permet de récupérer le dernier id généré n'est pas fiable car la tables des écritures comporte des triggers
                    helper.ReloadEcritureId(dicoEcritureByCbMarq);

                    // Insertion des écritures analytiques de toutes les écritures si necessaire
                    helper.InsertEcrituresAnalytiquesOfEcritures(ecritureListJoin, guidCreateur);

                    // Insertion des registres de révision de toutes les écritures si necessaire
                    this.InsertRegistreRevisitionOfEcritures(ecritureListJoin, guidCreateur, helper);

                    // Refresh Sage journaux
                    ecritureListJoin.Select(o => o.CodeJournal).Distinct().ToList().ForEach(o => this.Manager.CommonManager.UtilitiesManager.RefreshSageJournalDisplay(o, OperationType.VisualisationReelle));
                });

                // Rereads the inserted entries by their reloaded ids, with analytic lines, and
                // regroups them with the same journal, piece and month key as InsertEcritures;
                // ToList forces the reread to finish before the finally block releases the locks.
                return this.ReadEcritureCollectionPostInsert(dicoEcritureByCbMarq.Values.Select(o => o.Id), helper)
                    .GroupBy(o => new { o.CodeJournal, o.NumeroPiece, DateEcriture = o.DateEcriture.GetStartOfMonth() })
                    .Select(o => o.ToList())
                    .ToList();
            }
            finally
            {
                // Runs on success and on failure, releasing only the journal-months locked above.
                helper.UnlockJMouv(controlList);
            }
        }

        /// <summary>
        /// The optional helper is passed down, so the reread maps rows with the caller's instance.
        /// </summary>
        private IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(IEnumerable<int> ecNoCollection, EcritureHelper helper = null)
        {
            if (ecNoCollection == null)
            {
                throw new ArgumentNullException("ecNoCollection");
            }

            List<Ecriture> result = new List<Ecriture>();

            // Ids are queried in chunks of size 1000, which keeps each IN list bounded; results
            // are appended in chunk order.
            foreach (IEnumerable<int> chunckEcNoCollection in ecNoCollection.Chunck(1000))
            {
                Criteria criteria = new CriteriaIn("Id", true, chunckEcNoCollection.Cast<object>());
                // Analytic lines are always included here, and no ordering or paging is applied.
                IEnumerable<Ecriture> chunckResult = this.GetListEcrituresPrivate(criteria, null, 0, 0, true, helper);
                result.AddRange(chunckResult);
            }

            return result;
        }

        /// <summary>
        /// Builds a complete piece from one entry: payment-term lines on the tiers or general
        /// account, one counterpart line, and tax lines when a tax code is given, then inserts them
        /// all through InsertEcritures. With useSageProcess false, a tiers entry stays a single
        /// line with the entry's own payment id and due date.
        /// </summary>
        public IList<Ecriture> InsertPiece(Ecriture ecriture, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (ecriture == null)
            {
                throw new ArgumentNullException();
            }

            EcritureHelper ecritureHelper = this.GetNewEcritureHelper();
            F_ECRITURECRepository ecritureRepository = this.GetNewF_ECRITURECRepository();

            List<Ecriture> result = new List<Ecriture>();

            Journal journal = null;
            // A missing or empty journal code leaves journal null and fails with the same message
            // as an unknown code.
            if (!string.IsNullOrEmpty(ecriture.CodeJournal))
            {
                journal = this.Manager.Maestria.JournalManager.GetJournal(ecriture.CodeJournal);
            }

            if (journal == null)
            {
                throw new Exception($"Le journal '{ecriture.CodeJournal}' n'existe pas !");
            }

            Tiers tiers = null;
            if (!string.IsNullOrEmpty(ecriture.NumeroTiers))
            {
                tiers = this.Manager.CommonManager.TiersManager.GetTiers(ecriture.NumeroTiers);

                if (tiers == null)
                {
                    throw new Exception($"Le tiers '{ecriture.NumeroTiers}' n'existe pas !");
                }
            }

            Taxe taxe = null;
            var listTaxe = new List<Taxe>();
            decimal taxeValeur = 0;
            if (!string.IsNullOrEmpty(ecriture.CodeTaxe))
            {
                taxe = this.Manager.Maestria.TaxeManager.GetByCode(ecriture.CodeTaxe);
                if (taxe == null)
                {
                    throw new Exception($"Le code taxe '{ecriture.CodeTaxe}' n'existe pas !");
                }

                // Tax is computed on the net amount and rounded to cents away from zero; for
                // example, 33.33 at 20 % gives 6.666, stored as 6.67.
                taxeValeur = Math.Round(((ecriture.Montant * taxe.Taux) / 100), 2, MidpointRounding.AwayFromZero);
                // Siblings are the other taxes with the same grouping code; whether any exist
                // decides how the first line's amount and the tax split are built below.
                listTaxe = ecritureHelper.ListTaxes.Where(t => t.CodeRegroupement == taxe.CodeRegroupement && t.CodeTaxe != taxe.CodeTaxe).ToList();
            }

            Ecriture sageEcriture = ecritureHelper.MapEcriture(ecriture);

            // A tiers entry is posted on the tiers' collective account without a tax code. Without
            // a tiers, the line keeps the entry's own account and tax code and carries no payment
            // id or due date.
            sageEcriture.CompteGeneral = tiers != null ? tiers.CompteCollectif : ecriture.CompteGeneral;
            sageEcriture.CompteGeneralContrepartie = journal != null ? journal.CompteGeneral : null;
            sageEcriture.NumeroTiers = tiers != null ? tiers.NumeroTiers : null;
            sageEcriture.NumeroTiersContrepartie = null;
            sageEcriture.CodeTaxe = tiers == null ? ecriture.CodeTaxe : null;
            // The first line carries the gross amount only when the tax has no sibling
            // rates. Example: 100 at 20 % with no siblings gives 120.
            sageEcriture.Montant = ecriture.Montant + (listTaxe.Count == 0 ? taxeValeur : 0);
            sageEcriture.IdReglement = tiers != null ? ecriture.IdReglement : (short)0;
            sageEcriture.DateEcheance = tiers != null ? ecriture.DateEcheance : DateTime.MinValue;

            if (tiers != null && useSageProcess)
            {
                ReglementTiersHelper reglementTiersHelper = new ReglementTiersHelper(this.Manager);
                List<Order> orders = new List<Order>
                            {
                                new Order("NbJour", OrderType.Asc)
                            };

                List<ReglementTiers> reglementsInfo = this.Manager.CommonManager.ReglementTiersManager.GetListByTiers(ecriture.NumeroTiers, orders).ToList();

                // The base for percentage splits is captured once, so each percentage applies to
                // the full amount rather than to what remains. Example: with 120, a 30 % rule and
                // a fixed 50 rule, the split lines get 36.00 and 50 and the main line keeps 34.
                decimal soldeReglement = sageEcriture.Montant;
                // Euro-type rules are skipped here because the remaining balance stays on the main
                // line, which takes the first such rule's due date and payment id below.
                foreach (ReglementTiers reglementInfo in reglementsInfo.Where(r => r.TypeRepartition != TypeRepartitionReglement.Euro))
                {
                    Ecriture subEcriture = ecritureHelper.MapEcriture(sageEcriture);

                    subEcriture.DateEcheance = reglementTiersHelper.GetNextEcheance(reglementInfo, subEcriture.DateEcriture);
                    subEcriture.IdReglement = reglementInfo.IdReglement;

                    switch (reglementInfo.TypeRepartition)
                    {
                        case TypeRepartitionReglement.Pourcentage:
                            subEcriture.Montant = Math.Round(soldeReglement * reglementInfo.ValeurRepartition / 100, 2, MidpointRounding.AwayFromZero);
                            break;
                        case TypeRepartitionReglement.EuroAutrePrelevement:
                            subEcriture.Montant = reglementInfo.ValeurRepartition;
                            break;
                        // Any other repartition type keeps the amount MapEcriture produced for the
                        // sub-line, and that amount is still subtracted below.
                        default:
                            break;
                    }

                    result.Add(subEcriture);
                    // After the loop, the main line's amount is what remains once every split line
                    // has been taken off.
                    sageEcriture.Montant -= subEcriture.Montant;
                }

                // Only the first Euro-type rule is used; with none, the main line keeps the
                // payment id and due date it was given before the loop.
                ReglementTiers reglementInfoReste = reglementsInfo.Where(r => r.TypeRepartition == TypeRepartitionReglement.Euro).FirstOrDefault();
                if (reglementInfoReste != null)
                {
                    sageEcriture.DateEcheance = reglementTiersHelper.GetNextEcheance(reglementInfoReste, sageEcriture.DateEcriture);
                    sageEcriture.IdReglement = reglementInfoReste.IdReglement;
                }

                result.Add(sageEcriture);
            }
            else
            {
                result.Add(sageEcriture);
            }

            // Lines are ordered by due date; OrderBy is stable, so lines with equal dates keep
            // their order of addition.
            result = result.OrderBy(p => p.DateEcheance).ToList();

            // Contrepassation
            Ecriture contrepassation = ecritureHelper.MapEcriture(ecriture);

            contrepassation.CompteGeneral = ecriture.CompteGeneralContrepartie;
            contrepassation.CompteGeneralContrepartie = sageEcriture.CompteGeneral;
            contrepassation.NumeroTiers = null;
            contrepassation.NumeroTiersContrepartie = sageEcriture.NumeroTiers;

            contrepassation.Sens = sageEcriture.Sens == SensEcriture.Debit ? SensEcriture.Credit : SensEcriture.Debit;
            // The counterpart line carries no payment id and no due date.
            contrepassation.IdReglement = 0;
            contrepassation.DateEcheance = DateTime.MinValue;

            result.Add(contrepassation);

            // Compte général taxe
            if (taxe != null && taxeValeur != 0)
            {
                // A tax line is added only for a known tax with a nonzero computed amount. It
                // copies the counterpart line, moves to the tax's account and carries the computed
                // tax on the counterpart's side.
                Ecriture taxeEcriture = ecritureHelper.MapEcriture(contrepassation);

                taxeEcriture.CompteGeneral = taxe.CompteGeneral;
                taxeEcriture.Sens = contrepassation.Sens;
                taxeEcriture.Montant = taxeValeur;
                result.Add(taxeEcriture);

                // Découpage TVA
                foreach (Taxe sousTaxe in listTaxe)
                {
                    // Zero-rate siblings produce no line.
                    if (sousTaxe.Taux != 0)
                    {
                        Ecriture tax = ecritureHelper.MapEcriture(taxeEcriture);

                        // Each sibling line takes the main line's sense, opposite to the tax line,
                        // and the counterpart amount times the sibling rate; for example, 100 at
                        // 10 % gives 10.00 on the sibling's account.
                        tax.Sens = sageEcriture.Sens;
                        tax.Montant = Math.Round(contrepassation.Montant * sousTaxe.Taux / 100, 2, MidpointRounding.AwayFromZero);
                        tax.CodeTaxe = sousTaxe.CodeTaxe;
                        tax.CompteGeneral = sousTaxe.CompteGeneral;
                        result.Add(tax);
                    }
                }
            }

            // The reread collection returned by InsertEcritures is not used; callers receive the
            // lines built here.
            this.InsertEcritures(result, guidCreateur);

            return result;
        }

        /// <summary>
        /// Gives one new letter to every entry that passes the helper's check and marks each as
        /// lettered, all inside one transaction.
        /// </summary>
        public void LettrerEcritures(List<Ecriture> list)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            EcritureHelper ecritureHelper = this.GetNewEcritureHelper();
            F_ECRITURECRepository ecritureRepository = this.GetNewF_ECRITURECRepository();
            List<Ecriture> ecritureControlList = ecritureHelper.CheckTraitementInfoEcritureLettrage(list);

            this.ExecuteInTransaction(() =>
            {
                // The letter is taken from the first checked entry inside the transaction, in the
                // same unit of work as the updates; an empty checked list makes First throw.
                string lettre = ecritureHelper.GetNextLettre(ecritureControlList.First());

                ecritureControlList.ForEach(o =>
                {
                    // This criterion uses the raw column name EC_No because it goes straight to
                    // the repository, without the mapper used by the read methods.
                    Criteria criteria = new CriteriaComparison("EC_No", ComparisonOperator.Equals, o.Id);
                    F_ECRITUREC ecritureC = ecritureRepository.GetByCriteria(criteria).FirstOrDefault();

                    if (ecritureC == null)
                    {
                        // A missing row throws inside the transaction delegate, when earlier rows
                        // may already have been updated in it.
                        throw new Exception($"L'écriture '{o.Id}' n'existe pas !");
                    }

                    ecritureC.EC_Lettrage = lettre;
                    ecritureC.EC_Lettre = (short)LettreEcriture.Lettre;
                    ecritureRepository.Update(ecritureC);
                });
            });
        }

        /// <summary>
        /// Sets named free-info values on one entry row and writes the row once.
        /// </summary>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Ids below 1 are rejected before any database access.
            if (idLigne < 1)
            {
                throw new ArgumentException("Aucun numéro d'écriture fourni !");
            }

            EcritureHelper ecritureHelper = this.GetNewEcritureHelper();
            F_ECRITURECRepository ecritureRepository = this.GetNewF_ECRITURECRepository();

            this.ExecuteInTransaction(() =>
            {
                // The helper validates the values against the entry and returns the row to update,
                // fetched through the repository passed in.
                F_ECRITUREC sageEcriture = ecritureHelper.CheckInfosLibresUpdate(idLigne, infoLibreList, ecritureRepository);

                infoLibreList.ForEach(o =>
                {
                    sageEcriture.SetInfoLibreValue(o.Name, o.Value);
                });

                // A single Update writes all the free-info values set above.
                ecritureRepository.Update(sageEcriture);
            });
        }

        /// <summary>
        /// Maps criteria the same way as the list reads and lets the repository count the matches.
        /// </summary>
        public int GetCountEcritures(Criteria criteria = null)
        {
            EcritureHelper ecritureHelper = this.GetNewEcritureHelper();
            F_ECRITURECRepository ecritureRepository = this.GetNewF_ECRITURECRepository();
            Criteria sageCriteria = MapperHelper.Instance.MapCritereParam(criteria, EntityType.Ecriture);
            return ecritureRepository.GetCountByCriteria(sageCriteria);
        }

        /// <summary>
        /// Returns the analytic lines of many entries from one query, keyed by entry id.
        /// Zero-amount lines are excluded, and entries with none get no key; a null id collection
        /// makes Cast throw.
        /// </summary>
        public IReadOnlyDictionary<int, IEnumerable<EcritureAnalytique>> GetAnalytiques(IEnumerable<int> idEcritureCollection)
        {
            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITUREARepository repository = this.GetNewF_ECRITUREARepository();
            Criteria criteriaIn = new CriteriaIn("EC_No", true, idEcritureCollection.Cast<object>());
            Criteria criteriaSup = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteriaIn, criteriaSup });

            List<EcritureAnalytique> ecritureAnalytique = new List<EcritureAnalytique>();

            repository.GetByCriteria(criteria).ForEach(o => ecritureAnalytique.Add(helper.Map(o)));
            // Each value is the materialized list for that entry, exposed as a sequence.
            return ecritureAnalytique.GroupBy(o => o.IdEcriture).ToDictionary(g => g.Key, g => g.ToList().Select(o => o));
        }

        /// <summary>
        /// Nonzero analytic lines of one entry, across all plans.
        /// </summary>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture)
        {
            List<EcritureAnalytique> ecritureAnalytique = new List<EcritureAnalytique>();

            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITUREARepository repository = this.GetNewF_ECRITUREARepository();
            Criteria criteriaIde = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria criteriaSup = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteriaIde, criteriaSup });

            repository.GetByCriteria(criteria).ForEach(o => ecritureAnalytique.Add(helper.Map(o)));

            return ecritureAnalytique;
        }

        /// <summary>
        /// Same as the single-entry read, restricted to one analytic plan.
        /// </summary>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture, int idPlanAnalytique)
        {
            List<EcritureAnalytique> ecritureAnalytique = new List<EcritureAnalytique>();

            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITUREARepository repository = this.GetNewF_ECRITUREARepository();
            Criteria criteriaIde = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria criteriaSup = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteriaPlan = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteriaIde, criteriaSup, criteriaPlan });

            repository.GetByCriteria(criteria).ForEach(o => ecritureAnalytique.Add(helper.Map(o)));

            return ecritureAnalytique;
        }

        /// <summary>
        /// Searches across entries: a plan id of 0 or less and an empty section each drop that
        /// filter, so with neither set every nonzero analytic line is returned.
        /// </summary>
        public IList<EcritureAnalytique> GetListAnalytique(int idPlanAnalytique, string section)
        {
            List<EcritureAnalytique> ecritureAnalytique = new List<EcritureAnalytique>();

            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITUREARepository repository = this.GetNewF_ECRITUREARepository();
            List<Criteria> criteriaList = new List<Criteria>();
            Criteria criteriaSup = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            criteriaList.Add(criteriaSup);
            if (idPlanAnalytique > 0)
            {
                Criteria criteriaPlan = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
                criteriaList.Add(criteriaPlan);
            }

            if (!string.IsNullOrEmpty(section))
            {
                Criteria criteriaSection = new CriteriaComparison("CA_Num", ComparisonOperator.Equals, section);
                criteriaList.Add(criteriaSection);
            }

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaList);
            repository.GetByCriteria(criteria).ForEach(o => ecritureAnalytique.Add(helper.Map(o)));

            return ecritureAnalytique;
        }

        /// <summary>
        /// Checks the creator guid, then inserts through the shared private path, which validates
        /// the lines before opening its transaction.
        /// </summary>
        public void InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            guidCreateur = this.CheckGuidCreateur(guidCreateur);

            EcritureHelper ecritureHelper = this.GetNewEcritureHelper();
            this.InsertAnalytiquesPrivate(list, ecritureHelper, guidCreateur);
        }

        /// <summary>
        /// Removes one entry's analytic lines for every plan not marked mandatory; lines on
        /// mandatory plans remain.
        /// </summary>
        public void DeleteAnalytique(int idEcriture)
        {
            if (idEcriture < 1)
            {
                throw new ArgumentNullException();
            }

            // The plan list is read before the transaction, which then runs one delete per plan
            // through the two-argument overload.
            List<PlanAnalytique> listPlan = this.Manager.Maestria.PlanAnalytiqueManager.GetList().Where(o => o.EstObligatoire == false).ToList();
            this.ExecuteInTransaction(() =>
            {
                foreach (PlanAnalytique plan in listPlan)
                {
                    this.DeleteAnalytique(idEcriture, (int)plan.Id);
                }
            });
        }

        /// <summary>
        /// Deletes one entry's lines for one plan with a parameterized statement; only the schema
        /// prefix from the context is concatenated into the SQL text.
        /// </summary>
        public void DeleteAnalytique(int idEcriture, int idPlanAnalytique)
        {
            if (idEcriture < 1 && idPlanAnalytique < 1)
            {
                throw new ArgumentNullException();
            }

            IGenericRepository repository = this.GetNewGenericRepository();
            repository.ExecuteQuery(
                $"DELETE FROM " + this.Context.SchemaPrefix + "F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @IDPLAN",
                new List<SqlParameter>()
                {
                    new SqlParameter("@ECNO", idEcriture),
                    new SqlParameter("@IDPLAN", idPlanAnalytique)
                });
        }

        /// <summary>
        /// Builds the id-to-lines lookup used by the list reads; duplicate ids are removed before
        /// they go into the IN list.
        /// </summary>
        private Dictionary<int, List<EcritureAnalytique>> GetDicoEcritureAnalytique(IEnumerable<int> idEcritureCollection)
        {
            F_ECRITUREARepository ecritureARepository = this.GetNewF_ECRITUREARepository();

            IEnumerable<object> cbMarqList = idEcritureCollection.Distinct().Cast<object>().ToList();

            Criteria idEcritureIn = new CriteriaIn("EC_No", true, cbMarqList);
            Criteria supZero = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);

            Criteria critere = new CriteriaLogical(LogicalOperator.And, new[] { supZero, idEcritureIn });

            List<EcritureAnalytique> result = new List<EcritureAnalytique>();
            EcritureHelper ecritureHelper = this.GetNewEcritureHelper();
            ecritureARepository.GetByCriteria(critere).ForEach(o => result.Add(ecritureHelper.Map(o)));

            // Entries without a nonzero analytic line get no key.
            return result.GroupBy(x => x.IdEcriture).ToDictionary(o => o.Key, o => o.ToList());
        }

        #region PRIVATE

        /// <summary>
        /// Enforces where analytic lines may exist: they are inserted only when both the journal
        /// and the general account allow analytics, and each line first takes the entry's id.
        /// Otherwise any supplied line raises an ArgumentException naming the account or the
        /// journal.
        /// </summary>
        private void InsertAnalytiquesEcriture(
            Ecriture ecriture,
            Guid? guidCreateur,
            EcritureHelper ecritureHelper,
            IReadOnlyDictionary<string, Journal> journalDictionary,
            IReadOnlyDictionary<string, CompteGeneral> compteGeneralDictionary)
        {
            if (journalDictionary == null)
            {
                throw new ArgumentNullException("journalDictionary");
            }

            if (compteGeneralDictionary == null)
            {
                throw new ArgumentNullException("compteGeneralDictionary");
            }

            bool itemHasAnalytiques = (ecriture.EcrituresAnalytiques != null && ecriture.EcrituresAnalytiques.Count > 0);

            Journal journal;
            // A journal code absent from the dictionary leaves journal null, which is handled like
            // a non-analytic journal.
            journalDictionary.TryGetValue(ecriture.CodeJournal, out journal);

            if (journal != null && journal.EstAnalytique)
            {
                CompteGeneral compteGeneral;
                compteGeneralDictionary.TryGetValue(ecriture.CompteGeneral, out compteGeneral);

                if (compteGeneral.EstAnalytique)
                {
                    if (ecriture.EcrituresAnalytiques == null)
                    {
                        // An empty list is created so that the insert below receives a list rather
                        // than null.
                        ecriture.EcrituresAnalytiques = new List<EcritureAnalytique>();
                    }

                    foreach (EcritureAnalytique ecritureAna in ecriture.EcrituresAnalytiques)
                    {
                        ecritureAna.IdEcriture = ecriture.Id;
                    }

                    this.InsertAnalytiquesPrivate(ecriture.EcrituresAnalytiques, ecritureHelper, guidCreateur);
                }
                else
                {
                    if (itemHasAnalytiques)
                    {
                        throw new ArgumentException("Le compte général '" + ecriture.CompteGeneral + "' n'autorise pas la saisie analytique !");
                    }
                }
            }
            else
            {
                if (itemHasAnalytiques)
                {
                    throw new ArgumentException("Le journal '" + ecriture.CodeJournal + "' n'autorise pas la saisie analytique !");
                }
            }
        }

        /// <summary>
        /// Delegates to the user guid checker for the accounting application; callers replace their
        /// value with the result.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        /// <summary>
        /// Validates the whole list before the transaction, so invalid input fails before any line
        /// is inserted; each line is then mapped with the creator guid and inserted.
        /// </summary>
        private void InsertAnalytiquesPrivate(
            List<EcritureAnalytique> list,
            EcritureHelper ecritureHelper,
            Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            if (ecritureHelper == null)
            {
                throw new ArgumentNullException("ecritureHelper");
            }

            F_ECRITUREARepository ecritureARepository = this.GetNewF_ECRITUREARepository();

            ecritureHelper.CheckInfosAnalytique(list);

            this.ExecuteInTransaction(() =>
            {
                list.ForEach(o =>
                {
                    F_ECRITUREA ecritureA = ecritureHelper.Map(o, guidCreateur);
                    ecritureARepository.Insert(ecritureA);
                });
            });
        }

        /// <summary>
        /// Collects the revision record of each entry, stamps it with that entry's id and inserts
        /// them all; it must run after ids are reloaded, since the id is read from the entry.
        /// </summary>
        private void InsertRegistreRevisitionOfEcritures(List<Ecriture> ecritureList, Guid? guidCreateurChecked, EcritureHelper ecritureHelper)
        {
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

                // Confirms that every referenced entry exists before any record is inserted.
                ecritureHelper.GetEcritureLightCollectionThrowExceptionIfNotExists(registreRevisionList.Select(o => o.IdEcriture));

                // Inserted without its own transaction because InsertPieces already calls this
                // method inside one.
                this.GetNewRegistreRevisionHelper().Insert(registreRevisionList, guidCreateurChecked, insertInTransaction: false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Single-entry form: sets the entry id on the entry's revision record, if there is one,
        /// and inserts it with the helper's default transaction behaviour.
        /// </summary>
        private void InsertRegistreRevisionEcriture(Ecriture ecriture, Guid? guidCreateur)
        {
            if (ecriture == null)
            {
                throw new ArgumentNullException("ecriture");
            }

            RegistreRevision registreRevision = ecriture.RegistreRevision;
            if (registreRevision != null)
            {
                registreRevision.IdEcriture = ecriture.Id;
                this.GetNewRegistreRevisionHelper().Insert(registreRevision, guidCreateur);
            }
        }

        /// <summary>
        /// Each factory below returns a new instance bound to the current context or manager;
        /// nothing is cached between calls.
        /// </summary>
        private IGenericRepository GetNewGenericRepository()
        {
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
            return new EcritureHelper(this.Manager);
        }

        private RegistreRevisionHelper GetNewRegistreRevisionHelper()
        {
            return new RegistreRevisionHelper(this.Manager);
        }

        #endregion
    }
}
