/*
 * Reads, inserts, letters and updates accounting entries and their analytic lines through
 * repositories and an EcritureHelper, both built fresh from the shared Context and Manager. Reads
 * go through GetListEcrituresPrivate: it maps the caller's criteria and orders, queries
 * F_ECRITUREC, maps each row, and can attach the analytic lines fetched in one batched query.
 * InsertPiece expands one entry into a full piece: tiers lines split by payment terms, a
 * counterpart line and tax lines. It hands them to InsertEcritures, which groups them by journal,
 * piece number and month and calls InsertPieces. InsertPieces validates, creates periods, locks
 * each journal and month, and writes numbering, rows, ids, analytic and revision data in one
 * ExecuteInTransaction call. It then rereads the rows in chunks and releases its locks in a
 * finally block.
 */
using Veldevo.SageFramework.Bll._100C_V3.Helper.Maestria;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_ECRITUREC = Veldevo.SageFramework.Dal._100C_V3.Dto.F_ECRITUREC;
using F_ECRITURECRepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_ECRITURECRepository;

namespace Veldevo.SageFramework.Bll._100C_V3.Manager.Maestria
{
    /// <summary>
    /// Manager du domaine 100C, entité ECRITURE
    /// </summary>
    internal class EcritureManager : AbstractSageManagerable, IEcritureManager
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="EcritureManager"/>
        /// </summary>
        /// <param name="manager">instance du manager principal</param>
        public EcritureManager(ISageManager manager) : base(manager)
        {
        }

        #region Methodes publiques

        ///<inheritdoc/>
        public Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false)
        {
            // Ids below 1 return null at once, without a query and without an exception.
            if (id < 1)
            { return null; }

            // Filters on the public field name "Id". GetListEcritures passes it through
            // MapperHelper, so it is handled like any caller filter.
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            // FirstOrDefault yields null when no row matches, and the analytic step below is then
            // skipped.
            Ecriture data = GetListEcritures(criteria).FirstOrDefault();

            if (data != null)
            {
                if (includeEcrituresAnalytiques)
                {
                    // The list call above ran without analytic lines, so they are loaded here
                    // exactly once, by a separate query for this single id; GetListAnalytique
                    // drops lines whose amount is zero.
                    data.EcrituresAnalytiques = GetListAnalytique(data.Id).ToList();
                }
            }

            return data;
        }

        #region Lecture

        ///<inheritdoc/>
        public IList<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // Passes no helper, so the private method creates one.
            // ReadEcritureCollectionPostInsert uses the private method directly to pass the helper
            // it already holds.
            return GetListEcrituresPrivate(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Récupération d'une liste d'écritures (F_ECRITUREC) à partir d'un filtre
        /// </summary>
        /// <param name="criteria">Filtre</param>
        /// <param name="orders">Liste des champs et ordres de récupération</param>
        /// <param name="pageNumber">Numéro de la page de résultats</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <param name="includeEcrituresAnalytiques">Sélection des écritures analytique</param>
        /// <param name="ecritureHelper">Instance du helper écriture</param>
        /// <returns>Liste d'écritures</returns>
        private IList<Ecriture> GetListEcrituresPrivate(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false, EcritureHelper ecritureHelper = null)
        {
            List<Ecriture> result = new List<Ecriture>();
            // The helper is created only when the caller gave none. After an insert the same
            // helper that wrote the rows also maps the reread rows.
            if (ecritureHelper == null)
            {
                ecritureHelper = GetNewEcritureHelper();
            }
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            //Filtre et ordres
            MapperHelper mapper = MapperHelper.Instance;
            // Criteria and orders arrive with the entity's field names and are translated for the
            // F_ECRITUREC repository. When the mapped filter is null, the unfiltered GetAll branch
            // below is taken.
            Criteria crit = mapper.MapCritereParam(criteria, EntityType.Ecriture);
            List<Order> ords = mapper.MapOrderParam(orders, EntityType.Ecriture);
            // The free information field definitions are read on every call and passed to the
            // repository with the query, so those extra values are read along with each row.
            List<InfoLibre> extraList = Manager.InfoLibreManager.GetInfosLibresEcriture().ToList();

            // Lecture des données
            if (crit == null)
            {
                // Rows are mapped in the order the repository returns them, so the requested sort
                // and page are kept in the result.
                repository.GetAll(ords, pageNumber, rowsPerPage, extraList).ForEach(o => { result.Add(ecritureHelper.Map(o)); });
            }
            else
            {
                repository.GetByCriteria(crit, ords, pageNumber, rowsPerPage, extraList).ForEach(o => { result.Add(ecritureHelper.Map(o)); });
            }

            // Intégration des écritures analytiques
            if (includeEcrituresAnalytiques)
            {
                // One query covers all loaded entries, not one query per entry. Entries that have
                // no non-zero analytic line are absent from the dictionary.
                Dictionary<int, List<EcritureAnalytique>> dicoAnalytique = GetDicoEcritureAnalytique(result.Select(o => { return o.Id; }));
                foreach (Ecriture ecr in result)
                {
                    List<EcritureAnalytique> analytiqueList = null;
                    // When an entry's id is absent, its EcrituresAnalytiques keeps whatever value
                    // the helper's Map gave it.
                    if (dicoAnalytique.TryGetValue(ecr.Id, out analytiqueList))
                    {
                        ecr.EcrituresAnalytiques = analytiqueList;
                    }
                }
            }

            return result;
        }

        ///<inheritdoc/>
        public IList<Ecriture> GetEcrituresByJournal(string codeJournal, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // The journal code is upper-cased before the Like comparison. The account number in
            // GetEcrituresByCompteGeneral is passed unchanged.
            Criteria crit = new CriteriaComparison("CodeJournal", ComparisonOperator.Like, TextHelper.ToUpperIgnoreNull(codeJournal));

            if (periode != null)
            {
                Criteria critDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria critFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                // Both bounds are inclusive, and the three conditions are joined by And. For
                // example, a period from 1 to 31 March keeps entries dated on both of those days.
                crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { crit, critDebut, critFin });
            }

            // Goes through the public list method, so the field names "CodeJournal" and
            // "DateEcriture" are mapped like any caller filter.
            return GetListEcritures(crit, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        ///<inheritdoc/>
        public IList<Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            // Unlike the journal and tiers lookups, the account number is not upper-cased, so it
            // is matched as given.
            Criteria crit = new CriteriaComparison("CompteGeneral", ComparisonOperator.Like, compteGeneral);

            if (periode != null)
            {
                Criteria critDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria critFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { crit, critDebut, critFin });
            }

            return GetListEcritures(crit, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        ///<inheritdoc/> 
        public IList<Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The tiers number is upper-cased like the journal code before the Like comparison.
            Criteria crit = new CriteriaComparison("NumeroTiers", ComparisonOperator.Like, TextHelper.ToUpperIgnoreNull(numeroTiers));

            if (periode != null)
            {
                Criteria critDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria critFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);
                crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { crit, critDebut, critFin });
            }

            // This method has no includeEcrituresAnalytiques parameter, so entries read by tiers
            // never carry analytic lines.
            return GetListEcritures(crit, orders, pageNumber, rowsPerPage);//PAS D'ECRITURES ANALYTIQUES
        }

        ///<inheritdoc/> 
        public string GetLastPiece(string codeJournal, DateTime date)
        {
            // The last piece number of a journal at a date comes from a fresh helper; this manager
            // does no further work on it.
            return GetNewEcritureHelper().GetLastPiece(codeJournal, date);
        }

        #endregion

        #region Insertion ecritures

        ///<inheritdoc/>  
        public IEnumerable<Ecriture> InsertEcritures(List<Ecriture> list, Guid? guidCreateur)
        {
            // A null list throws. Otherwise entries are grouped by journal, piece number and first
            // day of the month, so entries of one piece dated on 3 and 28 March form one group,
            // while an April date starts another.
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            // Groupage par pièce
            var listPiece = list
              .GroupBy(o => new { o.CodeJournal, o.NumeroPiece, DateReference = o.DateEcriture.GetStartOfMonth() })
              .Select(o => { return o.ToList(); }).ToList();

            // Pour chaque pièce =>insérer les écritures
            return InsertPieces(listPiece, guidCreateur).SelectMany(o => { return o.ToList(); });
        }

        ///<inheritdoc/>  
        public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> listPiece, Guid? guidCreateur)
        {
            if (listPiece == null)
            {
                throw new ArgumentNullException();
            }
            // A null outer list or any null piece throws before any checks, period creation or
            // locking take place.
            if (listPiece.Any(o => o == null))
            {
                throw new ArgumentNullException();
            }

            #region Checkers

            // The value returned by the checker replaces the argument, and only that value is used
            // for the rest of the insert.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // One helper and one repository serve the whole batch, so its journal and account
            // dictionaries, its numbering and the reread mapping all share one instance.
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            // vérifie les informations sur les pièces comptables à insérer
            helper.CheckInfoPieceComptableList(listPiece);

            // Crée les périodes en prévision de l'insertion
            helper.CreatePeriodes(listPiece.SelectMany(o => { return o; }), guidCreateur);

            #endregion

            // Journaux verrouillés
            List<Tuple<string, DateTime>> journalLockedList = new List<Tuple<string, DateTime>>();

            // Liste complète d'écritures
            List<Ecriture> ecritureListJoin = listPiece.SelectMany(o => { return o; }).ToList();

            // Journaux concernés
            var dicoJournaux = ecritureListJoin.Select(o => new Tuple<string, DateTime>(o.CodeJournal, o.DateEcriture.GetStartOfMonth())).Distinct();

            // The try starts only after validation and period creation, so a failure in those
            // steps leaves no lock to release.
            try
            {
                // Each distinct journal code is refreshed once, with the Insertion type, as the
                // last step inside the transaction.
                Action<string> refreshSageJournalDisplay = new Action<string>(o => Manager.CommonManager.UtilitiesManager.RefreshSageJournalDisplay(o, OperationType.Insertion));

                // Vérouille les journaux
                foreach (Tuple<string, DateTime> d in dicoJournaux)
                {
                    // Keys are (journal, start of month) tuples, which compare by value. Entries
                    // in one journal on 3 and 28 March need one lock, and an April entry needs a
                    // second one.
                    if (journalLockedList.Contains(d) == false)
                    {
                        // A refused lock throws at once. Locks already taken sit in
                        // journalLockedList, so the finally block still releases them.
                        if (helper.LockJMouv(d.Item1, d.Item2) == true)
                        {
                            journalLockedList.Add(d);
                        }
                        else
                        {
                            // The "Y" format prints the month and year of the locked period in the
                            // current culture.
                            throw new System.ApplicationException($"Impossibilité de verrouiller le journal '{d.Item1}' pour la période {d.Item2.ToString("Y")} !");
                        }
                    }
                }


                // Génération du flux d'écritures avant insertion
                _ = helper.DicoJournal;
                // The dictionary values are discarded. These reads run only for what the getters
                // do, and they happen before the transaction opens and rows are streamed.
                _ = helper.DicoCompteGeneral;

                // Links each inserted row's cbMarq back to its source entry so that
                // ReloadEcritureId can set the entry ids. Add throws if two rows report the same
                // cbMarq.
                Dictionary<int, Ecriture> dicoEcritureByCbMarq = new Dictionary<int, Ecriture>();
                // Maps the entry with the checked creator guid and inserts it. dto.cbMarq is read
                // after Insert returns and becomes the dictionary key.
                Action<Ecriture> actionStreamEcritures = new Action<Ecriture>(ecriture =>
                {
                    // Mise en flux de l'écriture
                    F_ECRITUREC dto = helper.Map(ecriture, guidCreateur);
                    repository.Insert(dto);
                    dicoEcritureByCbMarq.Add(dto.cbMarq, ecriture);
                });

                // Numbering, row inserts, id reload, analytic lines, revision data and journal
                // refresh all run inside this one ExecuteInTransaction call. Any exception leaves
                // through it and then through the finally.
                ExecuteInTransaction(new Action(() =>
                {
                    // For each piece the piece number and closing number are initialised before
                    // its lines are streamed, so every line is inserted with those values already
                    // set.
                    foreach (var piece in listPiece)
                    {
                        // Numéro de pièce
                        helper.InitializeNumPiece(piece);

                        // Numéro de clôture
                        helper.InitializeNumCloture(piece);

                        // Ecritures maestria
                        piece.ForEach(actionStreamEcritures);
                    }

                    // Recharge les ID des écritures insérées
                    helper.ReloadEcritureId(dicoEcritureByCbMarq);


                    // Ecriture analytique
                    helper.InsertEcrituresAnalytiquesOfEcritures(ecritureListJoin, guidCreateur);

                    // Ecritures registre de révision
                    InsertRegistreRevisitionOfEcritures(ecritureListJoin, guidCreateur, helper);

                    // Rafraîchit l'affichage des journaux concernés
                    ecritureListJoin.Select(o => o.CodeJournal).Distinct().ToList().ForEach(refreshSageJournalDisplay);
                }));

                // The rows are reread by the ids reloaded above, as full entries with their
                // analytic lines. They are regrouped with the same key InsertEcritures uses, and
                // the groups follow the reread order.
                return ReadEcritureCollectionPostInsert(dicoEcritureByCbMarq.Values.Select(o => { return o.Id; }), helper)
                    .GroupBy(o => new { o.CodeJournal, o.NumeroPiece, DateReference = o.DateEcriture.GetStartOfMonth() })
                    .Select(o => { return o.ToList(); }).ToList();
            }
            finally
            {
                // Only journals this call actually locked are unlocked, whether the insert
                // succeeded or threw.
                helper.UnlockJMouv(journalLockedList);
            }
        }

        /// <summary>
        /// Relit une collection d'écritures après insertion
        /// </summary>
        /// <param name="ecNoCollection">collection de clés d'écritures</param>
        /// <param name="helper">helper de mapping (optionnel)</param>
        /// <returns>Collection d'écritures</returns>
        private IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(IEnumerable<int> ecNoCollection, EcritureHelper helper = null)
        {
            // A null collection throws. An empty collection runs no query and returns an empty
            // list.
            if (ecNoCollection == null)
            {
                throw new ArgumentNullException(nameof(ecNoCollection));
            }

            List<Ecriture> result = new List<Ecriture>();

            // Ids are read in groups of 1000 to keep each IN list bounded. For example, 2500 ids
            // give three queries of 1000, 1000 and 500 ids.
            foreach (var chunck in ecNoCollection.Chunck(1000))
            {
                Criteria critResult = new CriteriaIn("Id", true, chunck.Cast<object>());
                // Reads with no order and no paging, includes analytic lines, and maps with the
                // helper the caller passed.
                IEnumerable<Ecriture> ecrituresChunck = GetListEcrituresPrivate(critResult, null, 0, 0, true, helper);//On lit les écritures complètes avec analytiques
                result.AddRange(ecrituresChunck);
            }


            return result;
        }

        ///<inheritdoc/>   
        public IList<Ecriture> InsertPiece(Ecriture ecriture, Guid? guidCreateur, bool useSageProcess = true)
        {
            // A null entry throws before the journal, tiers or tax lookups run.
            if (ecriture == null)
            {
                throw new ArgumentNullException();
            }

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();
            List<Ecriture> result = new List<Ecriture>();

            //Récupère le journal de contrepartie
            Journal journal = null;
            // An empty journal code skips the lookup, so the next check throws with an empty name
            // in the message.
            if (!string.IsNullOrEmpty(ecriture.CodeJournal))
            {
                journal = Manager.Maestria.JournalManager.GetJournal(ecriture.CodeJournal);
            }

            if (journal == null)
            { throw new Exception(string.Format(@"Le journal '{0}' n'existe pas !", ecriture.CodeJournal)); }

            // Récupère le tiers éventuel
            Tiers tiers = null;
            // The tiers is optional. When a tiers number is given but not found, an exception
            // stops the build before any line is created.
            if (!string.IsNullOrEmpty(ecriture.NumeroTiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(ecriture.NumeroTiers);
                if (tiers == null)
                {
                    throw new Exception(string.Format(@"Le tiers '{0}' n'existe pas !", ecriture.NumeroTiers));
                }
            }

            // Récupère le code taxe éventuel
            Taxe taxe = null;
            List<Taxe> taxeListByGroup = new List<Taxe>();
            decimal taxeMontantCalculated = decimal.Zero;
            // Stays zero when no tax code is given, so the later tax lines are not built.
            if (!string.IsNullOrEmpty(ecriture.CodeTaxe))
            {
                taxe = Manager.Maestria.TaxeManager.GetByCode(ecriture.CodeTaxe);
                if (taxe == null)
                {
                    throw new Exception(string.Format(@"Le code taxe '{0}' n'existe pas !", ecriture.CodeTaxe));
                }

                // The tax is rounded to two decimals, away from zero. For example, 1000 at 20
                // gives 200.00, and 99.99 at 5.5 gives 5.49945, which becomes 5.50. The group list
                // then collects the other taxes that share this tax's CodeRegroupement.
                taxeMontantCalculated = decimal.Round(ecriture.Montant * taxe.Taux / 100, 2, MidpointRounding.AwayFromZero);

                // Gestion des taxes liées par groupe
                taxeListByGroup = helper.ListTaxes
                    .Where(t => t.CodeRegroupement == taxe.CodeRegroupement && t.CodeTaxe != taxe.CodeTaxe)
                    .ToList();

                // Ne pas réinitialiser la taxe car le calcul est fait APRES pour les taxes par groupe
            }

            //Flux écriture collectif (commun à tous les mode d'écritures)
            Ecriture ecritureCollectif = helper.MapEcriture(ecriture);
            // With a tiers, the collective line posts to the tiers' collective account and carries
            // the tiers number. Without one, it posts to the caller's account, and the tax code
            // stays on it only when there is no tiers.
            ecritureCollectif.CompteGeneral = tiers != null ? tiers.CompteCollectif : ecriture.CompteGeneral;
            ecritureCollectif.CompteGeneralContrepartie = journal != null ? journal.CompteGeneral : null;
            ecritureCollectif.NumeroTiers = tiers != null ? tiers.NumeroTiers : null;
            ecritureCollectif.NumeroTiersContrepartie = null;
            ecritureCollectif.CodeTaxe = tiers == null ? ecriture.CodeTaxe : null;
            // The collective line carries the amount including tax. If
            // group taxes exist, the tax is left out of this amount, because each group tax is
            // computed on its own further down.
            ecritureCollectif.Montant = ecriture.Montant + (taxeListByGroup.Count > 0 ? decimal.Zero : taxeMontantCalculated);
            // Payment id and due date are kept only on tiers lines. Other lines get 0 and
            // DateTime.MinValue.
            ecritureCollectif.IdReglement = tiers != null ? ecriture.IdReglement : (short)0;
            ecritureCollectif.DateEcheance = tiers != null ? ecriture.DateEcheance : DateTime.MinValue;

            // The amount is split by payment terms only when there is a tiers and useSageProcess
            // is true. Otherwise the single collective line is kept as built.
            if ((tiers != null) && useSageProcess)
            {
                //reglement par défaut
                //****** DateReglement     
                //****** DateEcheance
                // -> get conditions reglements services
                ReglementTiersHelper pieces = new ReglementTiersHelper(Manager);

                // Terms are ordered by NbJour ascending, so the split lines are built from the
                // shortest term to the longest.
                List<Order> orders = new List<Order>() { new Order("NbJour", OrderType.Asc) };
                List<ReglementTiers> reglements = Manager.CommonManager.ReglementTiersManager.GetListByTiers(ecriture.NumeroTiers, orders).ToList<ReglementTiers>();

                // Percentages apply to the amount before any split, not to what remains. With
                // 1200, a 30 term and a 500 amount term, the lines are 360.00 and 500, and the
                // collective line keeps 340.
                decimal montantToSpread = ecritureCollectif.Montant;

                //Ecritures non chèque.. selon règlements pourcentages ou montant...                                                                       
                foreach (ReglementTiers reg in reglements.Where(r => r.TypeRepartition != TypeRepartitionReglement.Cheque))
                {
                    Ecriture newEcriture = helper.MapEcriture(ecritureCollectif);
                    newEcriture.DateEcheance = pieces.GetNextEcheance(reg, newEcriture.DateEcriture);
                    newEcriture.IdReglement = reg.IdReglement;

                    switch (reg.TypeRepartition)
                    {
                        case TypeRepartitionReglement.Pourcentage:
                            newEcriture.Montant = decimal.Round(montantToSpread * reg.ValeurRepartition / 100, 2, MidpointRounding.AwayFromZero);
                            break;

                        case TypeRepartitionReglement.Montant:
                            newEcriture.Montant = reg.ValeurRepartition;
                            break;
                    }

                    // Each split line is added and its amount is then subtracted from the
                    // collective line, which keeps whatever the terms leave over.
                    result.Add(newEcriture);

                    //on répartit le montant de la pièce entre les écritures échéances
                    ecritureCollectif.Montant -= newEcriture.Montant;
                }

                //Ecriture 'chèque' selon règlement tiers
                ReglementTiers chequeReg = reglements.Where(r => r.TypeRepartition == TypeRepartitionReglement.Cheque).FirstOrDefault();

                // Only the first cheque term is used. It gives the collective line its due date
                // and payment id; without one, the collective line keeps the entry's values.
                if (chequeReg != null)
                {
                    ecritureCollectif.DateEcheance = pieces.GetNextEcheance(chequeReg, ecritureCollectif.DateEcriture);
                    ecritureCollectif.IdReglement = chequeReg.IdReglement;
                }

                result.Add(ecritureCollectif);
            }
            else
            {
                result.Add(ecritureCollectif);
            }

            #region Sauf si hors tiers - ecriture de contrepartie (intervertion sens débit-crédit)

            // OrderBy is stable, so lines with the same due date keep their order. The counterpart
            // and tax lines added below always come after the sorted lines.
            result = result.OrderBy(p => p.DateEcheance).ToList();

            // The counterpart line is built from the caller's entry, not from the collective line.
            // It uses the caller's counterpart account, points back to the collective account and
            // tiers, and has no payment or due date.
            Ecriture ecritureContrepartie = helper.MapEcriture(ecriture);
            ecritureContrepartie.CompteGeneral = ecriture.CompteGeneralContrepartie;
            ecritureContrepartie.CompteGeneralContrepartie = ecritureCollectif.CompteGeneral;
            ecritureContrepartie.NumeroTiers = null;
            ecritureContrepartie.NumeroTiersContrepartie = ecritureCollectif.NumeroTiers;
            // The direction is reversed: Debit becomes Credit, and any other value becomes Debit.
            ecritureContrepartie.Sens = ecritureCollectif.Sens == SensEcriture.Debit ? SensEcriture.Credit : SensEcriture.Debit;
            ecritureContrepartie.IdReglement = 0;
            ecritureContrepartie.DateEcheance = DateTime.MinValue;
            result.Add(ecritureContrepartie);

            // Ecritures de contrepartie taxe
            if (taxe != null && taxeMontantCalculated != 0)
            {
                //intervert sens tva..
                Ecriture ecritureContrepartiTaxe = helper.MapEcriture(ecritureContrepartie);
                // The main tax line is built only when a tax code was given and the computed tax
                // is not zero, so a 0 rate adds no line. It goes to the tax's account on the
                // counterpart side.
                ecritureContrepartiTaxe.CompteGeneral = taxe.CompteGeneral;
                ecritureContrepartiTaxe.Sens = ecritureContrepartie.Sens;
                ecritureContrepartiTaxe.Montant = taxeMontantCalculated;

                result.Add(ecritureContrepartiTaxe);

                // Taxe par regroupement possible
                foreach (var ta in taxeListByGroup.Where(o => o.Taux != 0))
                {
                    // Each group tax with a non-zero rate posts on the collective side, computed
                    // from the counterpart amount. For example, a counterpart of 1000 at 20 gives
                    // 200.00.
                    Ecriture ecritureLinked = helper.MapEcriture(ecritureContrepartiTaxe);
                    ecritureLinked.Sens = ecritureCollectif.Sens;
                    ecritureLinked.Montant = decimal.Round(ecritureContrepartie.Montant * ta.Taux / 100, 2, MidpointRounding.AwayFromZero);

                    ecritureLinked.CodeTaxe = ta.CodeTaxe;
                    ecritureLinked.CompteGeneral = ta.CompteGeneral;

                    result.Add(ecritureLinked);
                }
            }
            #endregion

            // All built lines go through the grouping insert. Its reread result is discarded, and
            // the method returns the list it built.
            InsertEcritures(result, guidCreateur);

            return result;
        }

        /// <summary>
        /// Lettrage en masse des écritures 
        /// </summary>
        /// <param name="list">Liste de clés d'écritures</param>
        public void LettrerEcritures(List<Ecriture> list)
        {
            // A null list throws. The helper then checks the entries and returns the data to
            // letter.
            if (list == null)
            { throw new ArgumentNullException(); }

            // Helpers and repos
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            // Vérification des informations des écritures à lettrer
            var data = helper.CheckTraitementInfoEcritureLettrage(list);

            // Transaction
            ExecuteInTransaction(new Action(() =>
            {
                // On récupère la lettre à utiliser
                string lettre = helper.GetNextLettre(data.First());

                // lettrer seulement les écritures de tiers
                data.ForEach(o =>
                {
                    // Recherche l'écriture
                    Criteria critFindEcriture = new CriteriaComparison("EC_No", ComparisonOperator.Equals, o.Id);
                    // The filter names the column EC_No directly and is not passed through
                    // MapperHelper. An id with no row throws inside the transaction call.
                    F_ECRITUREC dto = repository.GetByCriteria(critFindEcriture).FirstOrDefault();

                    if (dto == null)
                    { throw new Exception(string.Format(@"L'écriture '{0}' n'existe pas !", o.Id)); }

                    // Mise à jour
                    dto.EC_Lettrage = lettre;
                    // Every entry gets the same letter, taken from the first checked item, and
                    // EC_Lettre is set to 1, all within one ExecuteInTransaction call.
                    dto.EC_Lettre = 1;

                    repository.Update(dto);
                });
            }));
        }

        ///<inheritdoc/>   
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Ids below 1 throw ArgumentException before any helper or repository is created.
            if (idLigne < 1)
                throw new ArgumentException("Aucun numéro d'écriture fourni !");

            // Helpers and repos
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            // Transaction
            ExecuteInTransaction(new Action(() =>
            {
                // The helper checks the id and the free field list and returns the row to change.
                // Every field is set by name, and the row is saved with a single Update.
                F_ECRITUREC dto = helper.CheckInfosLibresUpdate(idLigne, infoLibreList, repository);

                // Chargement des informations libres à modifier
                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    dto.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                repository.Update(dto);
            }));
        }

        ///<inheritdoc/>   
        public int GetCountEcritures(Criteria criteria = null)
        {
            GetNewEcritureHelper();
            F_ECRITURECRepository repository = GetNewF_ECRITURECRepository();

            //Filtre
            Criteria crit = MapperHelper.Instance.MapCritereParam(criteria, EntityType.Ecriture);

            // The count uses the same criteria mapping as the list reads, but the free information
            // fields are not passed to the repository.
            return repository.GetCountByCriteria(crit);
        }

        #endregion

        #region Lecture et écritures analytiques

        ///<inheritdoc/>
        public IReadOnlyDictionary<Int32, IEnumerable<EcritureAnalytique>> GetAnalytiques(IEnumerable<Int32> idEcritureCollection)
        {
            // Helper, dao
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            // Critères de filtre
            Criteria critEcritures = new CriteriaIn("EC_No", true, idEcritureCollection.Cast<object>());
            // Analytic lines with a zero amount are left out of all analytic reads in this class.
            Criteria critMontants = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critEcritures, critMontants });

            // Lecture des écritures analytiques
            List<EcritureAnalytique> list = new List<EcritureAnalytique>();
            repository.GetByCriteria(crit).ForEach(o => { list.Add(helper.Map(o)); });

            // Groupage des écritures analytiques
            Dictionary<int, IEnumerable<EcritureAnalytique>> result = list.GroupBy(o => { return o.IdEcriture; })
                .ToDictionary(o => { return o.Key; }, g => { return g.ToList().Select(o => { return o; }); });

            // The result is keyed by entry id, and ids with no non-zero analytic line are absent.
            // A null id collection makes Enumerable.Cast throw ArgumentNullException.
            return result;
        }

        ///<inheritdoc/>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture)
        {
            // Liste des analytiques
            List<EcritureAnalytique> list = new List<EcritureAnalytique>();

            // Helper, dao
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            // Critères de filtre
            Criteria critEcriture = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria critMontants = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critEcriture, critMontants });

            // Lecture des écritures analytiques
            repository.GetByCriteria(crit).ForEach(o => { list.Add(helper.Map(o)); });

            return list;
        }

        ///<inheritdoc/>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture, int idPlanAnalytique)
        {
            // Liste des analytiques
            List<EcritureAnalytique> list = new List<EcritureAnalytique>();

            // Helper, dao
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            // Critères de filtre
            Criteria critEcriture = new CriteriaComparison("EC_No", ComparisonOperator.Equals, idEcriture);
            Criteria critMontants = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            // The three conditions (entry, non-zero amount, plan) are joined by And.
            Criteria critPlan = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
            Criteria crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critEcriture, critMontants, critPlan });

            // Lecture des écritures analytiques
            repository.GetByCriteria(crit).ForEach(o => { list.Add(helper.Map(o)); });

            return list;
        }

        ///<inheritdoc/>
        public IList<EcritureAnalytique> GetListAnalytique(int idPlanAnalytique, string section)
        {
            // Liste des analytiques
            List<EcritureAnalytique> list = new List<EcritureAnalytique>();

            // Helper, dao
            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            // Critères de filtre
            List<Criteria> criteriaList = new List<Criteria>();
            Criteria critMontants = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            criteriaList.Add(critMontants);

            // The plan filter is added only for ids above 0, and the section filter only for a
            // non-empty section. With neither, every non-zero analytic line is returned.
            if (idPlanAnalytique > 0)
            {
                Criteria critPlanAnal = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
                criteriaList.Add(critPlanAnal);
            }

            if (!string.IsNullOrEmpty(section))
            {
                // The section is matched with Like and is not upper-cased.
                Criteria critSection = new CriteriaComparison("CA_Num", ComparisonOperator.Like, section);
                criteriaList.Add(critSection);
            }

            Criteria crit = new CriteriaLogical(LogicalOperator.And, criteriaList);

            // Lecture des écritures analytiques
            repository.GetByCriteria(crit).ForEach(o => { list.Add(helper.Map(o)); });

            return list;
        }


        ///<inheritdoc/>
        public void InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            // Contrôle sur la présence de guidCreateur
            guidCreateur = CheckGuidCreateur(guidCreateur);

            EcritureHelper ecritureHelper = GetNewEcritureHelper();

            // Creates a fresh helper and inserts through the shared private path, which checks the
            // whole list before inserting any line.
            InsertAnalytiquesPrivate(list, ecritureHelper, guidCreateur);
        }

        /// <inheritdoc cref="IEcritureManager.DeleteAnalytique(Int32)"/>
        public void DeleteAnalytique(Int32 idEcriture)
        {
            // Ids below 1 throw ArgumentNullException, although the value is an int and not null.
            if (idEcriture < 1)
            {
                throw new ArgumentNullException();
            }

            // Récupère les plans SAUF OBLIGATOIRE (plan 1)
            // Ne sont supprimées que les analytiques liées aux plans analytiques non obligatoires.
            List<PlanAnalytique> planAnalytiqueNonObligatoire = Manager.Maestria.PlanAnalytiqueManager
                .GetList()
                .Where(o => { return o.EstObligatoire == false; })
                .ToList();

            // Analytic lines of mandatory plans are kept. Each non-mandatory plan runs its own
            // DELETE, and all of them run within one ExecuteInTransaction call.
            ExecuteInTransaction(() =>
            {
                foreach (PlanAnalytique plan in planAnalytiqueNonObligatoire)
                { DeleteAnalytique(idEcriture, plan.Id); }
            });
        }

        /// <inheritdoc cref="IEcritureManager.DeleteAnalytique(Int32, Int32)"/>
        public void DeleteAnalytique(Int32 idEcriture, Int32 idPlanAnalytique)
        {
            // Throws only when both ids are below 1. With one id valid, the DELETE runs and
            // matches on both values.
            if (idEcriture < 1 && idPlanAnalytique < 1)
            {
                throw new ArgumentNullException();
            }

            // Dao sql simple
            IGenericRepository repository = GetNewGenericRepository();

            // Script SQL de suppression
            repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_ECRITUREA WHERE EC_No = @ECNO AND N_Analytique = @IDPLAN", new List<SqlParameter>() {
                new SqlParameter("@ECNO", idEcriture),
                new SqlParameter("@IDPLAN", idPlanAnalytique)
            });
        }

        #endregion

        #endregion

        #region Méthodes privées

        /// <summary>
        /// Récupère les écritures analytiques pour la liste d'ID en dictionnaire
        /// </summary>
        /// <param name="idEcritureCollection">ID d'écritures</param>
        /// <returns></returns>
        private Dictionary<Int32, List<EcritureAnalytique>> GetDicoEcritureAnalytique(IEnumerable<Int32> idEcritureCollection)
        {
            // Ids are made distinct before they enter the IN list. The result maps each entry id
            // to a list of its non-zero analytic lines.
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            // Filtre sur la clé des écritures + montants <> 0
            IEnumerable<object> idEcritureCriteria = idEcritureCollection.Distinct().ToList().Cast<object>();
            Criteria critIdEcriture = new CriteriaIn("EC_No", true, idEcritureCriteria);
            Criteria critMontants = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critMontants, critIdEcriture });

            // Lecture des écritures analytiques
            List<EcritureAnalytique> list = new List<EcritureAnalytique>();
            EcritureHelper helper = GetNewEcritureHelper();

            repository.GetByCriteria(crit).ForEach(o => { list.Add(helper.Map(o)); });

            // Regroupement sous forme de dictionnaire
            return list.GroupBy(o => { return o.IdEcriture; })
                .ToDictionary(o => { return o.Key; }, o => { return o.ToList(); });
        }

        /// <summary>
        /// Insertion des écritures analytiques pour une écriture
        /// </summary>
        /// <param name="ecriture">écriture</param>
        /// <param name="guidCreateur">guid du créateur</param>
        /// <param name="ecritureHelper">helper des écritures</param>
        /// <param name="journalDictionary">Dictiionnaire des journaux</param>
        /// <param name="compteGeneralDictionary">Dictionnaire des comptes généraux</param>
        private void InsertAnalytiquesEcriture(Ecriture ecriture, Guid? guidCreateur, EcritureHelper ecritureHelper, IReadOnlyDictionary<string, Journal> journalDictionary, IReadOnlyDictionary<string, CompteGeneral> compteGeneralDictionary)
        {
            // Both dictionaries are required, because each entry's journal and account are looked
            // up in them.
            if (journalDictionary == null)
            {
                throw new ArgumentNullException(nameof(journalDictionary));
            }
            if (compteGeneralDictionary == null)
            {
                throw new ArgumentNullException(nameof(compteGeneralDictionary));
            }

            // On vérifie que le journal le compte général autorise l'analytique et que l'écriture porte des analytiques
            bool withAnalytique = ecriture.EcrituresAnalytiques != null && ecriture.EcrituresAnalytiques.Count > 0;
            // Analytic lines are inserted only when both the journal and the general account allow
            // them. An entry that carries lines where either one forbids them throws
            // ArgumentException.
            journalDictionary.TryGetValue(ecriture.CodeJournal, out Journal journal);
            if (journal != null && journal.EstAnalytique == true)
            {
                compteGeneralDictionary.TryGetValue(ecriture.CompteGeneral, out CompteGeneral compteGeneral);
                if (compteGeneral.EstAnalytique == true)
                {
                    if (ecriture.EcrituresAnalytiques == null)
                    {
                        // An empty list is set so that the entry ends with a non-null list and
                        // InsertAnalytiquesPrivate, which throws on null, receives a valid
                        // argument.
                        ecriture.EcrituresAnalytiques = new List<EcritureAnalytique>();
                    }

                    foreach (EcritureAnalytique analytique in ecriture.EcrituresAnalytiques)
                    {
                        // Each analytic line takes the entry's Id, so the entry id must already be
                        // set before this call.
                        analytique.IdEcriture = ecriture.Id;
                    }

                    InsertAnalytiquesPrivate(ecriture.EcrituresAnalytiques, ecritureHelper, guidCreateur);
                }
                else if (withAnalytique)
                {
                    throw new ArgumentException("Le compte général '" + ecriture.CompteGeneral + "' n'autorise pas la saisie analytique !");
                }
            }
            else if (withAnalytique)
            {
                throw new ArgumentException("Le journal '" + ecriture.CodeJournal + "' n'autorise pas la saisie analytique !");
            }
        }

        /// <summary>
        /// Valide la clé utilisateur
        /// </summary>
        /// <param name="guidCreateur"></param>
        /// <returns></returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Contrôle sur la présence de guidCreateur
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        /// <summary>
        /// Insère des analytiques en liste, validation native des informations (bio et tech) et des droits sur chaque entrée
        /// </summary>
        /// <param name="list"></param>
        /// <param name="ecritureHelper"></param>
        /// <param name="guidCreateur"></param>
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

            // DAO
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            #region Checkers

            // The whole list is checked before any insert, so one bad line stops the batch before
            // any line is written.
            ecritureHelper.CheckInfosAnalytique(list);
            #endregion

            // Every line is mapped with the creator guid and inserted within one
            // ExecuteInTransaction call.
            ExecuteInTransaction(() =>
            {
                // Insertion correspondant aux informations vérifiées
                list.ForEach(o =>
                {
                    // Mapping de l'écriture & insertion
                    F_ECRITUREA dto = ecritureHelper.Map(o, guidCreateur);
                    repository.Insert(dto);
                });
            });
        }

        /// <summary>
        /// Insère les données de révision pour chaque liste d'écritures
        /// </summary>
        /// <param name="ecritureList">Liste d'écritures</param>
        /// <param name="guidCreateurChecked"></param>
        /// <param name="ecritureHelper">Helper écritures</param>
        private void InsertRegistreRevisitionOfEcritures(List<Ecriture> ecritureList, Guid? guidCreateurChecked, EcritureHelper ecritureHelper)
        {
            try
            {
                // The null checks throw inside the try and are re-raised unchanged by the catch.
                if (ecritureList == null)
                {
                    throw new ArgumentNullException(nameof(ecritureList));
                }
                if (ecritureHelper == null)
                {
                    throw new ArgumentNullException(nameof(ecritureHelper));
                }

                // Récupère les données
                List<RegistreRevision> registreRevisionList = new List<RegistreRevision>();
                // Only entries that carry a RegistreRevision get one. Its IdEcriture comes from
                // the entry, so ids must be reloaded first, as InsertPieces does before calling
                // this method.
                ecritureList.ForEach(o =>
                {
                    RegistreRevision registre = o.RegistreRevision;
                    if (registre != null)
                    {
                        registre.IdEcriture = o.Id;
                        // The helper then checks that every collected entry id exists before the
                        // revision data is inserted in one call.
                        registreRevisionList.Add(registre);
                    }
                });

                // Vérifie les infos communes
                ecritureHelper.GetEcritureLightCollectionThrowExceptionIfNotExists(registreRevisionList.Select(o => { return o.IdEcriture; }));

                // Insérer les données
                GetNewRegistreRevisionHelper().Insert(registreRevisionList, guidCreateurChecked, false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Insère les données de révision pour une écriture
        /// </summary>
        /// <param name="ecriture">écriture</param>
        /// <param name="guidCreateur">guid du créateur</param>
        private void InsertRegistreRevisionEcriture(Ecriture ecriture, Guid? guidCreateur)
        {
            // A null entry throws. An entry without a RegistreRevision inserts nothing.
            if (ecriture == null)
            {
                throw new ArgumentNullException(nameof(ecriture));
            }

            RegistreRevision registre = ecriture.RegistreRevision;
            if (registre != null)
            {
                // The revision takes the entry's current Id, so it must be called after the
                // entry's id is known.
                registre.IdEcriture = ecriture.Id;

                // Insérer les données
                GetNewRegistreRevisionHelper().Insert(registre, guidCreateur);
            }
        }

        #region Accesseur de repository/helpers

        /// <summary>
        /// Récupération d'une instance de GenericRepository
        /// </summary>
        /// <returns></returns>
        private IGenericRepository GetNewGenericRepository()
        {
            // Each call returns a new repository bound to the shared Context; nothing is cached
            // between calls.
            return new GenericRepository(Context);
        }

        /// <summary>
        /// Récupération d'une instance de F_ECRITUREARepository
        /// </summary>
        /// <returns></returns>
        private F_ECRITUREARepository GetNewF_ECRITUREARepository()
        {
            // A new analytic repository is created per call, and each method keeps the instance it
            // gets for the duration of that method.
            return new F_ECRITUREARepository(Context);
        }

        /// <summary>
        /// Récupération d'une instance de F_ECRITURECRepository
        /// </summary>
        /// <returns></returns>
        private Dal._100C_V3.Repository.F_ECRITURECRepository GetNewF_ECRITURECRepository()
        {
            // A new entry repository is created per call, bound to the shared Context.
            return new Dal._100C_V3.Repository.F_ECRITURECRepository(Context);
        }

        /// <summary>
        /// Récupération d'une instance de EcritureHelper
        /// </summary>
        /// <returns></returns>
        private EcritureHelper GetNewEcritureHelper()
        {
            // A new helper per call means any state a helper holds lasts only for the method that
            // created it.
            return new EcritureHelper(Manager);
        }

        /// <summary>
        /// Récupération d'une instance de RegistreRevisionHelper
        /// </summary>
        /// <returns></returns>
        private Bll._100C.Helper.Maestria.RegistreRevisionHelper GetNewRegistreRevisionHelper()
        {
            // A new revision helper is created each time, built from the shared Manager.
            return new Bll._100C.Helper.Maestria.RegistreRevisionHelper(Manager);
        }

        #endregion

        #endregion
    }
}
