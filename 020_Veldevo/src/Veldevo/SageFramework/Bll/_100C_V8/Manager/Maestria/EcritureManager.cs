/*
 * Reads, creates and updates accounting entries and their analytic lines through repositories
 * built on the shared Context. Queries translate business criteria with MapperHelper, load rows
 * through the entry repository and can attach analytic lines in one batched lookup. Inserts group
 * entries into pieces by journal, piece number and month, lock each journal and month pair, then
 * write rows, reload ids, add analytic lines and revision records inside ExecuteInTransaction.
 * Every lock that was taken is released afterwards. InsertPiece first expands a single entry into
 * a balanced set of lines with tax and payment splits before passing it to that insert path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V8.Helper.Maestria;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using _100C_V8 = Veldevo.SageFramework.Dal._100C_V8;
using _100C_V5 = Veldevo.SageFramework.Dal._100C_V5;

namespace Veldevo.SageFramework.Bll._100C_V8.Manager.Maestria
{
    /// <summary>
    /// Keeps no fields of its own; every method builds a fresh EcritureHelper and fresh
    /// repositories bound to the base Context, so nothing is cached between calls.
    /// </summary>
    internal class EcritureManager : AbstractSageManagerable, IEcritureManager
    {
        /// <summary>
        /// Manager and Context, used by every method below, come from the base class built with
        /// this manager.
        /// </summary>
        public EcritureManager(ISageManager manager) : base(manager)
        {
        }

        public Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false)
        {
            // Ids below 1 return null without any database query, for example GetEcriture(0).
            if (id < 1)
            {
                return null;
            }
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            // Reuses the list query with a single equality criterion on "Id"; FirstOrDefault
            // yields null when no row matches.
            Ecriture result = GetListEcritures(criteria).FirstOrDefault();
            // Analytic lines are loaded only when asked for and when a row was found, through
            // GetListAnalytique, which drops zero-amount lines.
            if (result != null && includeEcrituresAnalytiques)
                result.EcrituresAnalytiques = GetListAnalytique(result.Id).ToList();
            return result;
        }

        public IList<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // Passes no helper, so the private method creates its own.
            return GetListEcrituresPrivate(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Retourne la liste des écritures.
        /// </summary>
        /// <param name="criteria">Critères.</param>
        /// <param name="orders">Tri.</param>
        /// <param name="pageNumber">Numéro de la page.</param>
        /// <param name="rowsPerPage">Nombre d'élément par page.</param>
        /// <returns>Liste des écritures.</returns>
        private IList<Ecriture> GetListEcrituresPrivate(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false, EcritureHelper ecritureHelper = null)
        {
            // The optional helper lets a caller reuse one EcritureHelper for several queries, as
            // ReadEcritureCollectionPostInsert does with the helper of the insert in progress.
            List<Ecriture> ecritureList = new List<Ecriture>();
            if (ecritureHelper == null)
                ecritureHelper = GetNewEcritureHelper();
            _100C_V8.Repository.F_ECRITURECRepository ecritureRepository = GetNewF_ECRITURECRepository();
            MapperHelper mapper = MapperHelper.Instance;
            // Criteria and orders use business field names and are translated to repository terms
            // for EntityType.Ecriture; a null mapped criteria selects the GetAll branch below.
            Criteria critRepo = mapper.MapCritereParam(criteria, EntityType.Ecriture);
            List<Order> orderRepo = mapper.MapOrderParam(orders, EntityType.Ecriture);
            // Free-info definitions are fetched on every call and handed to the repository with
            // the paging values, which pass through unchanged.
            List<InfoLibre> infoLibreList = Manager.InfoLibreManager.GetInfosLibresEcriture().ToList();
            if (critRepo == null)
            {
                ecritureRepository.GetAll(orderRepo, pageNumber, rowsPerPage, infoLibreList).ForEach(o => ecritureList.Add(ecritureHelper.Map(o)));
            }
            else
            {
                ecritureRepository.GetByCriteria(critRepo, orderRepo, pageNumber, rowsPerPage, infoLibreList).ForEach(o => ecritureList.Add(ecritureHelper.Map(o)));
            }

            if (includeEcrituresAnalytiques)
            {
                // One query loads the analytic lines of all loaded ids, instead of one query per
                // entry; entries without any nonzero analytic line are absent from the dictionary
                // and keep whatever EcrituresAnalytiques the mapper gave them.
                Dictionary<int, List<EcritureAnalytique>> ecritureAnalytiqueByIdEcritureDico = GetDicoEcritureAnalytique(ecritureList.Select(o => o.Id));
                foreach (var item in ecritureList)
                {
                    List<EcritureAnalytique> ecritureAnalytiques = null;
                    if(ecritureAnalytiqueByIdEcritureDico.TryGetValue(item.Id, out ecritureAnalytiques))
                        item.EcrituresAnalytiques = ecritureAnalytiques;
                }
            }
            return ecritureList;
        }

        
        /// <summary>
        /// Obtention des écritures d'un journal et d'une période.
        /// </summary>
        /// <param name="codeJournal">Code journal.</param>
        /// <param name="periode">Période, null = Ignore le filtre.</param>
        /// <param name="includeEcrituresAnalytiques">Inclusion des écritures analytiques, true | false.</param>
        /// <returns>Les écritures.</returns>
        public IList<Ecriture> GetEcrituresByJournal(string codeJournal, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // The journal code is upper-cased before comparison, and a null code stays null.
            Criteria criteria = new CriteriaComparison("CodeJournal", ComparisonOperator.Equals, codeJournal.ToUpperIgnoreNull());
            if (periode != null)
            {
                // Both bounds are inclusive and are ANDed with the journal filter; for example,
                // Debut on the 1st and Fin on the 31st keep entries dated on either day. A null
                // periode adds no date filter.
                Criteria critDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria critFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteria = new CriteriaLogical(LogicalOperator.And, criteria, critDebut, critFin);
            }

            return GetListEcritures(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Obtention des écritures d'une période et d'un compte général.
        /// </summary>
        /// <param name="compteGeneral">Compte général.</param>
        /// <param name="periode">Période, null = Ignore le filtre.</param>
        /// <returns>Les écritures.</returns>
        public IList<Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // Unlike the journal and tiers queries, the account number is compared exactly as
            // given, with no upper-casing.
            Criteria criteria = new CriteriaComparison("CompteGeneral", ComparisonOperator.Equals, compteGeneral);
            if (periode != null)
            {
                Criteria critDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria critFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteria = new CriteriaLogical(LogicalOperator.And, criteria, critDebut, critFin);
            }

            return GetListEcritures(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }


        public IList<Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The tiers number is upper-cased, with null kept as null, before comparison.
            Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers.ToUpperIgnoreNull());
            if (periode != null)
            {
                Criteria critDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria critFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                criteria = new CriteriaLogical(LogicalOperator.And, criteria, critDebut, critFin);
            }

            // This query never attaches analytic lines, since it always passes false.
            return GetListEcritures(criteria, orders, pageNumber, rowsPerPage, false);
        }
        
        public string GetLastPiece(string codeJournal, DateTime date)
        {
            // A new helper is built for each call; the piece lookup itself is done by
            // EcritureHelper.GetLastPiece.
            return GetNewEcritureHelper().GetLastPiece(codeJournal, date);
        }

        public IEnumerable<Ecriture> InsertEcritures(List<Ecriture> list, Guid? guidCreateur)
        {
            // A null list throws before anything is grouped or written.
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            // Entries share a piece when journal code, piece number and month start all match; for
            // example, piece "12" of journal "X" dated the 3rd and the 28th of one month forms one
            // group, while the same piece dated the next month forms another.
            var listPiece = list.GroupBy(o => new { o.CodeJournal, o.NumeroPiece, DateMois = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.DateEcriture) }).Select(o => o.ToList()).ToList();
            // The result holds the entries reloaded from the database after insertion, flattened
            // from their regrouped pieces, not the objects passed in.
            return InsertPieces(listPiece, guidCreateur).SelectMany(o => o.ToList());
        }

        public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> listPiece, Guid? guidCreateur)
        {
            if (listPiece == null)
            {
                throw new ArgumentNullException();
            }
            // A null piece anywhere in the list is rejected before any validation, lock or write.
            if (listPiece.Any(o => o == null))
            {
                throw new ArgumentNullException();
            }

            // The checked creator guid replaces the argument and is the value used for every row,
            // period, analytic line and revision record.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            EcritureHelper helper = GetNewEcritureHelper();
            _100C_V8.Repository.F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();
            // Pieces are validated and periods are created before any lock is taken and outside
            // the transaction below.
            helper.CheckInfoPieceComptableList(listPiece);
            helper.CreatePeriodes(listPiece.SelectMany(o => o), guidCreateur);
            // Holds only the locks actually obtained, so the finally block releases exactly those,
            // including when a later lock fails.
            List<Tuple<string, DateTime>> listJMouvLock = new List<Tuple<string, DateTime>>();
            List<Ecriture> ecritureListJoin = listPiece.SelectMany(o => o).ToList();
            // Tuple equality is by value, so Distinct leaves one pair per journal code and month
            // start.
            IEnumerable<Tuple<string, DateTime>> tupleListJMouv = ecritureListJoin.Select(o => new Tuple<string, DateTime>(o.CodeJournal, Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.DateEcriture))).Distinct();
            try
            {
                foreach (Tuple<string, DateTime> item in tupleListJMouv)
                {
                    if (!listJMouvLock.Contains(item))
                    {
                        if (helper.LockJMouv(item.Item1, item.Item2))
                            listJMouvLock.Add(item);
                        else
                        {
                            // A failed lock aborts before any row is inserted; the "Y" format
                            // prints the month and year in the current culture.
                            throw new ApplicationException($"Impossibilité de verrouiller le journal '{item.Item1}' pour la période {item.Item2.ToString("Y")} !");
                        }
                    }
                }

                var dicoJournaux = helper.DicoJournal;
                var dicoCompteGeneral = helper.DicoCompteGeneral;

                // Maps the cbMarq of each inserted row to its source entry; Add throws if two rows
                // report the same cbMarq.
                Dictionary<int, Ecriture> dicoEcritureByCbMarq = new Dictionary<int, Ecriture>();
                // All writes, id reloading, analytic and revision inserts and journal refreshes
                // run as one ExecuteInTransaction call.
                ExecuteInTransaction(() =>
                {
                    
                    foreach (List<Ecriture> piceceComptable in listPiece)
                    {
                        // Piece and closing numbers are set once per piece, before its lines are
                        // mapped, so all lines of a piece share them.
                        helper.InitializeNumPiece(piceceComptable);
                        helper.InitializeNumCloture(piceceComptable);

                        piceceComptable.ForEach(ecriture =>
                        { 
                            _100C_V8.Dto.F_ECRITUREC dto = helper.Map(ecriture, guidCreateur);
                            repository.Insert(dto);
                            // cbMarq is read after Insert, so the key added to the map is the
                            // value the repository holds once the row is written.
                            dicoEcritureByCbMarq.Add(dto.cbMarq, ecriture);
                        });
                    }
                    // On recharge les écriture avec l'id mis à jour.
                    helper.ReloadEcritureId(dicoEcritureByCbMarq);
                    helper.InsertEcrituresAnalytiquesOfEcritures(ecritureListJoin, guidCreateur);
                    this.InsertRegistreRevisitionOfEcritures(ecritureListJoin, guidCreateur, helper);
                    // RefreshSageJournalDisplay is called once per distinct journal code, not once
                    // per entry.
                    ecritureListJoin.Select(o => o.CodeJournal).Distinct().ToList().ForEach(o => Manager.CommonManager.UtilitiesManager.RefreshSageJournalDisplay(o, OperationType.Insertion));
                });

                // The inserted rows are read back with their analytic lines and regrouped with the
                // same key as InsertEcritures, so callers receive one list per piece.
                return ReadEcritureCollectionPostInsert(dicoEcritureByCbMarq.Values.Select(o => o.Id), helper).GroupBy(o => new { o.CodeJournal, o.NumeroPiece, DateMois = Veldevo.SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.DateEcriture) }).Select(o => o.ToList()).ToList();
            }
            finally 
            {
                // Runs on both success and failure, releasing every journal and month pair
                // recorded as locked.
                helper.UnlockJMouv(listJMouvLock);
            }
        }
        
        private IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(IEnumerable<int> ecNoCollection, EcritureHelper helper = null)
        {
            // A null id collection throws; an empty one runs no query and returns an empty list.
            if (ecNoCollection == null)
            {
                throw new ArgumentNullException("ecNoCollection");
            }

            List<Ecriture> ecritureCollection = new List<Ecriture>();
            // Ids are queried in batches of at most 1000 to bound the IN list; for example, 2500
            // ids give three queries of 1000, 1000 and 500.
            foreach (IEnumerable<int> ecNoCollectionChunk in ecNoCollection.Chunck(1000))
            {
                Criteria criteria = new CriteriaIn("Id", true, ecNoCollectionChunk.Cast<object>());
                // Analytic lines are always included, and the caller's helper, or null for a new
                // one, is passed on.
                IEnumerable<Ecriture> ecritureCollectionOfChunk = GetListEcrituresPrivate(criteria, null, 0, 0, true, helper);
                ecritureCollection.AddRange(ecritureCollectionOfChunk);
            }
            return ecritureCollection;   
        }

        /// <summary>
        /// Enregistrement d'une écriture comptable, avec utilisation éventuel des commandes Sage.
        /// </summary>
        /// <param name="ecriture">Ecriture comptable.</param>
        /// <param name="useSageProcess">true si utilisation des commandes Sage, false sinon.</param>
        /// <param name="guidCreateur">Cf method Connect(Agent, Guid?)</param>
        /// <returns>Liste des écritures créées.</returns>
        public IList<Ecriture> InsertPiece(Ecriture ecriture, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (ecriture == null)
            {
                throw new ArgumentNullException();
            }

            EcritureHelper helper = GetNewEcritureHelper();
            _100C_V8.Repository.F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();
            List<Ecriture> ecritureList = new List<Ecriture>();

            // The journal is required: an empty code leaves journal null and falls into the same
            // error as an unknown code.
            Journal journal = null;
            if (!string.IsNullOrEmpty(ecriture.CodeJournal))
            {
                journal = Manager.Maestria.JournalManager.GetJournal(ecriture.CodeJournal);
            }
            if (journal == null)
            {
                throw new Exception($"Le journal '{ecriture.CodeJournal}' n'existe pas !");
            }

            // A tiers is optional, but when a number is given it must exist.
            Tiers tiers = null;
            if (!string.IsNullOrEmpty(ecriture.NumeroTiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(ecriture.NumeroTiers);
                if (tiers == null)
                {
                    throw new Exception($"Le tiers '{ecriture.NumeroTiers}' n'existe pas !");
                }
            }

            Taxe taxe = null;
            List<Taxe> listaxeRegroupement = new List<Taxe>();
            decimal tva = decimal.Zero;
            if (!string.IsNullOrEmpty(ecriture.CodeTaxe))
            {
                taxe = Manager.Maestria.TaxeManager.GetByCode(ecriture.CodeTaxe);
                if (taxe == null)
                {
                    throw new Exception($"Le code taxe '{ecriture.CodeTaxe}' n'existe pas !");
                }

                // The tax is the amount times the rate over 100, rounded to two decimals away from
                // zero; for example, 33.33 at 20 gives 6.666, which becomes 6.67.
                tva = decimal.Round(((ecriture.Montant * taxe.Taux) / 100), 2, MidpointRounding.AwayFromZero);
                // Collects the other taxes that share this tax's grouping code; the tax itself is
                // excluded.
                listaxeRegroupement = helper.ListTaxes.Where(t => t.CodeRegroupement == taxe.CodeRegroupement && t.CodeTaxe != taxe.CodeTaxe).ToList();

            }

            // Construction de l'écriture principale.
            Ecriture ec1 = helper.MapEcriture(ecriture);
            // With a tiers, the main line is posted to the tiers' collective account and its tax
            // code is cleared; without one, it keeps the entry's own account and tax code.
            ec1.CompteGeneral = tiers != null ? tiers.CompteCollectif : ecriture.CompteGeneral;
            ec1.CompteGeneralContrepartie = journal != null ? journal.CompteGeneral : null;
            ec1.NumeroTiers = tiers != null ? tiers.NumeroTiers : null;
            ec1.NumeroTiersContrepartie = null;
            ec1.CodeTaxe = tiers == null ? ecriture.CodeTaxe : null;
            // The gross amount includes the tax only when no grouped taxes exist, for example
            // 100 plus 20 gives 120.
            ec1.Montant = ecriture.Montant + (listaxeRegroupement.Count == 0 ? tva : decimal.Zero);
            // Without a tiers, the main line has no payment id (0) and DateTime.MinValue as its
            // due date.
            ec1.IdReglement = tiers != null ? ecriture.IdReglement : (short)0;
            ec1.DateEcheance = tiers != null ? ecriture.DateEcheance : DateTime.MinValue;

            // Payments are split into instalments only when a tiers is present and useSageProcess
            // is true; otherwise ec1 is added alone.
            if (tiers != null && useSageProcess)
            {
                ReglementTiersHelper reglementHelper = new ReglementTiersHelper(Manager);
                // Instalments are processed in ascending NbJour order.
                List<Order> orders = new List<Order>() { new Order("NbJour", OrderType.Asc) };
                List<ReglementTiers> reglementList = Manager.CommonManager.ReglementTiersManager.GetListByTiers(ecriture.NumeroTiers, orders).ToList();

                // The gross amount is captured before any deduction, so each percentage applies to
                // the full total rather than to what remains.
                decimal totalAmount = ec1.Montant;

                foreach (var reglement in reglementList.Where(r => r.TypeRepartition != TypeRepartitionReglement.Special))
                {
                    Ecriture ecr = helper.MapEcriture(ec1);
                    ecr.DateEcheance = reglementHelper.GetNextEcheance(reglement, ecr.DateEcriture);
                    ecr.IdReglement = reglement.IdReglement;

                    switch (reglement.TypeRepartition)
                    {
                        case TypeRepartitionReglement.Pourcentage:
                            // Percentage instalments take a share of the gross; for example, 30
                            // percent of 120 gives 36.00.
                            ecr.Montant = decimal.Round(totalAmount * (reglement.ValeurRepartition / 100), 2, MidpointRounding.AwayFromZero);
                            break;
                        case TypeRepartitionReglement.Solde:
                            // A Solde instalment takes its ValeurRepartition as a fixed amount,
                            // whatever the total.
                            ecr.Montant = reglement.ValeurRepartition;
                            break;
                        default:
                            break;
                    }

                    ecritureList.Add(ecr);
                    // ec1 keeps the remainder; for example, 120 minus a 36 percentage line and a
                    // 50 fixed line leaves 34.
                    ec1.Montant -= ecr.Montant;
                }

                // Only the first Special rule is used, and it gives the remainder line its due
                // date and payment id.
                ReglementTiers spec = reglementList.Where(r => r.TypeRepartition == TypeRepartitionReglement.Special).FirstOrDefault();
                if (spec != null)
                {
                    ec1.DateEcheance = reglementHelper.GetNextEcheance(spec, ec1.DateEcriture);
                    ec1.IdReglement = spec.IdReglement;
                }
                //Insertion des écritures de règlement
                ecritureList.Add(ec1);
            }
            else
            {
                ecritureList.Add(ec1);
            }

            // Lines are sorted by due date; the counterpart and tax lines added afterwards always
            // follow them.
            ecritureList = ecritureList.OrderBy(p => p.DateEcheance).ToList();

            // Construction de la contrepartie.
            Ecriture ec2 = helper.MapEcriture(ecriture);
            ec2.CompteGeneral = ecriture.CompteGeneralContrepartie;
            ec2.CompteGeneralContrepartie = ec1.CompteGeneral;
            ec2.NumeroTiers = null;
            ec2.NumeroTiersContrepartie = ec1.NumeroTiers;
            ec2.Sens = ec1.Sens == SensEcriture.Debit ? SensEcriture.Credit : SensEcriture.Debit;
            ec2.IdReglement = 0;
            ec2.DateEcheance = DateTime.MinValue;
            ecritureList.Add(ec2);

            // A tax line is added only when a tax code was given and the computed tax is nonzero;
            // it is posted on the counterpart's sens to the tax's own account.
            if (taxe != null && tva != decimal.Zero)
            {
                Ecriture theTaxe = helper.MapEcriture(ec2);
                theTaxe.CompteGeneral = taxe.CompteGeneral;
                theTaxe.Sens = ec2.Sens;
                theTaxe.Montant = tva;
                ecritureList.Add(theTaxe);

                foreach (Taxe tx in listaxeRegroupement)
                {
                    // Grouped taxes with a zero rate are skipped; the others are computed on the
                    // counterpart amount and posted on ec1's sens, for example 100 at 20 giving
                    // 20.00.
                    if (tx.Taux != 0)
                    {
                        Ecriture txRegroupement = helper.MapEcriture(theTaxe);
                        txRegroupement.Sens = ec1.Sens;
                        txRegroupement.Montant = decimal.Round(((ec2.Montant * tx.Taux) / 100), 2, MidpointRounding.AwayFromZero);
                        txRegroupement.CodeTaxe = tx.CodeTaxe;
                        txRegroupement.CompteGeneral = tx.CompteGeneral;
                        ecritureList.Add(txRegroupement);
                    }
                }
            }

            // The insert regroups these lines by journal, piece and month; its returned reloaded
            // entries are not used, and the list built here is returned instead.
            InsertEcritures(ecritureList, guidCreateur);

            return ecritureList;
        }

        /// <summary>
        /// Lettrage.
        /// </summary>
        /// <param name="list">Liste des écritures comptables à lettrer.</param>
        public void LettrerEcritures(List<Ecriture> list)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            EcritureHelper helper = GetNewEcritureHelper();
            _100C_V8.Repository.F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();
            // The helper validates the request and returns the collection that is actually
            // lettered.
            List<Ecriture> ecritureCollection = helper.CheckTraitementInfoEcritureLettrage(list);
            
            ExecuteInTransaction(() =>
            {
                // One letter, taken from the first checked entry, is applied to every entry; an
                // empty checked collection makes First throw.
                string lettre = helper.GetNextLettre(ecritureCollection.First());
                ecritureCollection.ForEach(o =>
                {
                    Criteria critEcritureNumero = new CriteriaComparison("EC_No", ComparisonOperator.Equals, o.Id);
                    // Each entry is reread by EC_No, and a missing row throws inside the
                    // transaction before it is updated.
                    _100C_V8.Dto.F_ECRITUREC ecritureDbCollection = repository.GetByCriteria(critEcritureNumero, null).FirstOrDefault();
                    if (ecritureDbCollection == null)
                    {
                        throw new Exception($"L'écriture '{o.Id}' n'existe pas !");
                    }

                    ecritureDbCollection.EC_Lettrage = lettre;
                    // Marks the row as lettered in addition to storing the letter code.
                    ecritureDbCollection.EC_Lettre = 1;
                    repository.Update(ecritureDbCollection);
                });
            });
        }

        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Ids below 1 are rejected before any helper or repository is created.
            if (idLigne < 1)
            {
                throw new ArgumentException("Aucun numéro d'écriture fourni !");
            }

            EcritureHelper ecritureHelper = GetNewEcritureHelper();
            _100C_V8.Repository.F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            ExecuteInTransaction(() =>
            {
                // The helper validates the request and returns the stored row; all values are then
                // set on it and saved with a single Update.
                _100C_V8.Dto.F_ECRITUREC ecritureDb = ecritureHelper.CheckInfosLibresUpdate(idLigne, infoLibreList, repository);

                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    ecritureDb.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                repository.Update(ecritureDb);
            });

        }

        public int GetCountEcritures(Criteria criteria = null)
        {
            EcritureHelper ecritureHelper = GetNewEcritureHelper();
            _100C_V8.Repository.F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();
            // Criteria are mapped exactly as in GetListEcrituresPrivate, and a null criteria is
            // passed to the count unchanged.
            Criteria cr = MapperHelper.Instance.MapCritereParam(criteria, EntityType.Ecriture);
            return repository.GetCountByCriteria(cr);
        }

        public IReadOnlyDictionary<int, IEnumerable<EcritureAnalytique>> GetAnalytiques(IEnumerable<int> idEcritureCollection)
        {
            EcritureHelper ecritureHelper = GetNewEcritureHelper();

            _100C_V5.Repository.F_ECRITUREARepository ecritureARepository = GetNewF_ECRITUREARepository();
            // One query covers every id and skips lines whose EA_Montant is 0.
            Criteria crit = new CriteriaIn("EC_No", true, idEcritureCollection.Cast<object>());
            Criteria crit2 = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria critFinal = new CriteriaLogical(LogicalOperator.And, crit, crit2);
            List<EcritureAnalytique> ecritureAnalytiqueglobal = new List<EcritureAnalytique>();
            ecritureARepository.GetByCriteria(critFinal).ForEach(o => ecritureAnalytiqueglobal.Add(ecritureHelper.Map(o)));
            // Ids with no nonzero analytic line do not appear as keys in the dictionary.
            return ecritureAnalytiqueglobal.GroupBy(o => o.IdEcriture)
                .ToDictionary(g => g.Key, g => g.Select(o => (EcritureAnalytique)o));
        }

        /// <summary>
        /// Retourne la liste des écritures analytiques.
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture principale.</param>
        /// <returns>Liste des écritures analytiques.</returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture)
        {
            List<EcritureAnalytique> ecritureAnalytique = new List<EcritureAnalytique>();
            EcritureHelper ecritureHelper = GetNewEcritureHelper();
            _100C_V5.Repository.F_ECRITUREARepository ecritureARepository = GetNewF_ECRITUREARepository();
            // Returns only the nonzero analytic lines of one entry, across all plans.
            Criteria crit = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria crit2 = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria critFinal = new CriteriaLogical(LogicalOperator.And, crit, crit2);

            ecritureARepository.GetByCriteria(critFinal).ForEach(o => ecritureAnalytique.Add(ecritureHelper.Map(o)));
            return ecritureAnalytique;
        }

        /// <summary>
        /// Retourne la liste des écritures analytiques.
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture principale.</param>
        /// <param name="idPlanAnalytique">Identifiant du plan analytique.</param>
        /// <returns>Liste des écritures analytiques.</returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture, int idPlanAnalytique)
        {
            List<EcritureAnalytique> ecritureAnalytique = new List<EcritureAnalytique>();
            EcritureHelper ecritureHelper = GetNewEcritureHelper();
            _100C_V5.Repository.F_ECRITUREARepository ecritureARepository = GetNewF_ECRITUREARepository();
            Criteria crit = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria crit2 = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            // Adds a plan filter on N_Analytique to the entry and nonzero-amount filters.
            Criteria crit3 = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
            Criteria critFinal = new CriteriaLogical(LogicalOperator.And, crit, crit2, crit3);

            ecritureARepository.GetByCriteria(critFinal).ForEach(o => ecritureAnalytique.Add(ecritureHelper.Map(o)));
            return ecritureAnalytique;
        }

        /// <summary>
        /// Retourne la liste des écritures analytiques.
        /// </summary>
        /// <param name="idPlanAnalytique">Identifiant du plan analytique, 0 si pas de filtre.</param>
        /// <param name="section">Compte null ou empty si pas de filtre.</param>
        /// <returns>Liste des écritures analytiques.</returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idPlanAnalytique, string section)
        {
            List<EcritureAnalytique> ecritureAnalytique = new List<EcritureAnalytique>();
            EcritureHelper ecritureHelper = GetNewEcritureHelper();
            _100C_V5.Repository.F_ECRITUREARepository ecritureARepository = GetNewF_ECRITUREARepository();
            List<Criteria> conditionList = new List<Criteria>();

            Criteria crit2 = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            conditionList.Add(crit2);

            // A plan id of 0 or less, or an empty section, drops that filter; with neither filter,
            // every nonzero analytic line is returned.
            if (idPlanAnalytique > 0)
            {
                Criteria crit3 = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
                conditionList.Add(crit3);
            }

            if (!string.IsNullOrEmpty(section))
            {
                Criteria crit4 = new CriteriaComparison("CA_Num", ComparisonOperator.Equals, section);
                conditionList.Add(crit4);
            }

            Criteria critFinal = new CriteriaLogical(LogicalOperator.And, conditionList);

            ecritureARepository.GetByCriteria(critFinal).ForEach(o => ecritureAnalytique.Add(ecritureHelper.Map(o)));
            return ecritureAnalytique;
        }

        public void InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            // The creator guid is checked here because the private insert uses the value it
            // receives as is.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            EcritureHelper helper = GetNewEcritureHelper();
            InsertAnalytiquesPrivate(list, helper, guidCreateur);
        }

        public void DeleteAnalytique(int idEcriture)
        {
            if (idEcriture < 1)
            {
                throw new ArgumentNullException();
            }

            // Only lines of non-mandatory plans are removed; lines of mandatory plans are kept.
            List<PlanAnalytique> planAnalytiqueNonObligatoire = Manager.Maestria.PlanAnalytiqueManager.GetList().Where(o => o.EstObligatoire == false).ToList();
            // All per-plan deletes run inside a single ExecuteInTransaction call.
            ExecuteInTransaction(() =>
            {
                foreach (PlanAnalytique plan in planAnalytiqueNonObligatoire)
                {
                    DeleteAnalytique(idEcriture, (int)plan.Id);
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

            IGenericRepository gRep = GetNewGenericRepository();
            // Only the schema prefix is interpolated into the SQL text; both ids are passed as SQL
            // parameters.
            gRep.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @IDPLAN",
                new List<System.Data.SqlClient.SqlParameter>()
                {
                    new System.Data.SqlClient.SqlParameter("@ECNO", idEcriture),
                    new System.Data.SqlClient.SqlParameter("@IDPLAN", idPlanAnalytique),
                });
        }

        private Dictionary<int, List<EcritureAnalytique>> GetDicoEcritureAnalytique(IEnumerable<int> idEcritureCollection)
        {
            _100C_V5.Repository.F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();
            // Duplicates are removed and the sequence is materialised before it is used in the IN
            // criterion, so each id appears once.
            IEnumerable<object> idEcritureCollectionNoDuplicated = idEcritureCollection.Distinct().ToList().Cast<object>();
            Criteria critIdEcritureCollection = new CriteriaIn("EC_No", true, idEcritureCollectionNoDuplicated);
            Criteria critAmountNotEquals0 = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, critAmountNotEquals0, critIdEcritureCollection);

            List<EcritureAnalytique> ecritureAnalytiqueglobal = new List<EcritureAnalytique>();
            EcritureHelper helper = GetNewEcritureHelper();
            repository.GetByCriteria(criteria).ForEach(o => ecritureAnalytiqueglobal.Add(helper.Map(o)));

            // On return ici la liste des écritures analytiques des écritures référencées.
            Dictionary<int, List<EcritureAnalytique>> dico = ecritureAnalytiqueglobal
                .GroupBy(x => x.IdEcriture).ToDictionary(o => o.Key, o => o.ToList());
            return dico;
        }

        /// <summary>
        /// Parcour d'une écriture à la recherche d'une collection d'écriture analytique et insertion de cette dernière le cas échéant.
        /// </summary>
        /// <param name="ecriture">Ecriture comptable.</param>
        /// <param name="guidCreateur">Cf method Connect(Agent, Guid?)</param>
        private void InsertAnalytiquesEcriture(Ecriture ecriture, Guid? guidCreateur, EcritureHelper ecritureHelper, IReadOnlyDictionary<string, Journal> journalDictionary, IReadOnlyDictionary<string, CompteGeneral> compteGeneralDictionary)
        {
            // Both lookup dictionaries are required; the journal and account are resolved from
            // them instead of being queried.
            if (journalDictionary == null)
                throw new ArgumentNullException("journalDictionary");
            if (compteGeneralDictionary == null)
                throw new ArgumentNullException("compteGeneralDictionary");

            bool hasEcrituresAnalytiques = ecriture.EcrituresAnalytiques != null && ecriture.EcrituresAnalytiques.Count > 0;

            // An unknown journal code leaves journal null and is handled like a journal without
            // analytic entry.
            Journal journal;
            journalDictionary.TryGetValue(ecriture.CodeJournal, out journal);
            
            // On vérifie que le journal et le compte général impose la saisie analytique
            if (journal != null && journal.EstAnalytique)
            {
                CompteGeneral compteGeneral;
                compteGeneralDictionary.TryGetValue(ecriture.CompteGeneral, out compteGeneral);
                
                // Analytic lines are inserted only when both the journal and the general account
                // allow them; lines given where either does not allow them throw
                // ArgumentException.
                if (compteGeneral.EstAnalytique)
                {
                    if (ecriture.EcrituresAnalytiques == null)
                        ecriture.EcrituresAnalytiques = new List<EcritureAnalytique>();

                    foreach (EcritureAnalytique ecritureAna in ecriture.EcrituresAnalytiques)
                    {
                        // Each analytic line is linked to its entry's Id, so this must run after
                        // that Id is known.
                        ecritureAna.IdEcriture = ecriture.Id;
                    }

                    // Insertion de la liste des écritures analytiques.
                    InsertAnalytiquesPrivate(ecriture.EcrituresAnalytiques, ecritureHelper, guidCreateur);
                }
                else if (hasEcrituresAnalytiques)
                {
                    throw new ArgumentException($"Le compte général '{ecriture.CompteGeneral}' n'autorise pas la saisie analytique !");
                }
            }
            else if (hasEcrituresAnalytiques)
            {
                throw new ArgumentException($"Le journal '{ecriture.CodeJournal}' n'autorise pas la saisie analytique !");
            }
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The checker resolves the guid for the TypeApplicationSage.MaestriaI7_100c
            // application type, and its result is returned unchanged.
            Managers.Mapping.IGuidUserChecker service = GlobalFactory.Checkers.GetNewGuidUserChecker();
            return service.CheckUserGuid(guidCreateur, TypeApplicationSage.MaestriaI7_100c);
        }
        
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

            _100C_V5.Repository.F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();
            // All lines are validated before the transaction starts, so a rejected line stops the
            // call before any insert.
            ecritureHelper.CheckInfosAnalytique(list);
            ExecuteInTransaction(() =>
            {
                list.ForEach(o =>
                {
                    // Each line is mapped with the given creator guid and null as the third
                    // argument, then inserted one row at a time.
                    _100C_V5.Dto.F_ECRITUREA dto = ecritureHelper.Map(o, guidCreateur, null);
                    repository.Insert(dto);
                });
            });
        }

        private void InsertRegistreRevisitionOfEcritures(List<Ecriture> ecritureList, Guid? guidCreateurChecked, EcritureHelper ecritureHelper)
        {
            try
            {
                if (ecritureList == null)
                    throw new ArgumentNullException("ecritureList");
                if (ecritureHelper == null)
                    throw new ArgumentNullException("ecritureHelper");

                List<RegistreRevision> registreRevisionList = new List<RegistreRevision>();
                ecritureList.ForEach(o =>
                {
                    // Only entries carrying a RegistreRevision contribute a record, and each
                    // record takes its entry's Id, so this must run after ids are reloaded.
                    RegistreRevision registreRevision = o.RegistreRevision;
                    if (registreRevision != null)
                    {
                        registreRevision.IdEcriture = o.Id;
                        registreRevisionList.Add(registreRevision);
                    }
                });
                // Ids of all collected records are passed to the helper before any insert, so the
                // batch Insert runs only after that check returns.
                ecritureHelper.GetEcritureLightCollectionThrowExceptionIfNotExists(registreRevisionList.Select(o => o.IdEcriture));
                GetNewRegistreRevisionHelper().Insert(registreRevisionList, guidCreateurChecked, false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void InsertRegistreRevisionEcriture(Ecriture ecriture, Guid? guidCreateur)
        {
            if (ecriture == null)
                throw new ArgumentNullException("ecriture");
            // A null RegistreRevision inserts nothing; otherwise the record is linked to the
            // entry's Id and inserted alone.
            RegistreRevision registreRevision = ecriture.RegistreRevision;
            if (registreRevision != null)
            {
                registreRevision.IdEcriture = ecriture.Id;
                GetNewRegistreRevisionHelper().Insert(registreRevision, guidCreateur);
            }
        }

        private IGenericRepository GetNewGenericRepository()
        {
            // Each call returns a new repository bound to the current Context; the repository and
            // helper factories below do the same.
            return new GenericRepository(Context);
        }

        private _100C_V5.Repository.F_ECRITUREARepository GetNewF_ECRITUREARepository()
        {
            return new _100C_V5.Repository.F_ECRITUREARepository(Context);
        }

        private _100C_V8.Repository.F_ECRITURECRepository GetNewF_ECRITURECRepository()
        {
            return new _100C_V8.Repository.F_ECRITURECRepository(Context);
        }

        private EcritureHelper GetNewEcritureHelper()
        {
            return new EcritureHelper(this.Manager);
        }

        private Bll._100C_V5.Helper.Maestria.RegistreRevisionHelper GetNewRegistreRevisionHelper()
        {
            return new Bll._100C_V5.Helper.Maestria.RegistreRevisionHelper(this.Manager);
        }

    }
}
