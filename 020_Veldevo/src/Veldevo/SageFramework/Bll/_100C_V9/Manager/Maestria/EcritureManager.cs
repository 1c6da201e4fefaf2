using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria;
using Veldevo.SageFramework.Bll._100C_V9.Helper.Maestria;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V9.Dto;
using Veldevo.SageFramework.Dal._100C_V9.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using EcritureHelper = Veldevo.SageFramework.Bll._100C_V9.Helper.Maestria.EcritureHelper;
using F_ECRITURECRepository = Veldevo.SageFramework.Dal._100C_V9.Repository.F_ECRITURECRepository;

namespace Veldevo.SageFramework.Bll._100C_V9.Manager.Maestria
{
    /// <summary>
    /// Descripteur de la classe EcritureManager.
    /// </summary>
    internal class EcritureManager : AbstractSageManagerable, IEcritureManager
    {
        /// <summary>
        /// Constructeur.
        /// </summary>
        /// <param name="manager">Gestionnaire parent permettant l'accès aux autres gestionnaires.</param>
        public EcritureManager(ISageManager manager) : base(manager)
            {
            }

        #region Publics

        /// <summary>
        /// Permet de récupérer une écriture à travers son identifiant.
        /// </summary>
        /// <param name="id">Identifiant de l'écriture à récupérer.</param>
        /// <param name="includeEcrituresAnalytiques">
        /// Permet d'inclure les écritures analytiques dans l'objet Ecriture renvoyé.
        /// </param>
        public Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false)
        {
            if (id < 1)
            {
                return null;
            }

            Criteria critereId = new CriteriaComparison(
                             "Id",
                             ComparisonOperator.Equals,
                             id);

            Ecriture data = this.GetListEcritures(critereId)
                .FirstOrDefault();

            if (data != null)
            {
                if (includeEcrituresAnalytiques)
                {
                    //on récupère le(s) écritures analytiques de l'écriture
                    data.EcrituresAnalytiques = this.GetListAnalytique(data.Id).ToList();
                }
            }

            return data;
        }

        /// <summary>
        /// Récupère la liste des écritures en fonction des différents critères spécifiés en paramètre.
        /// </summary>
        /// <param name="criteria">Permet de spécifier les différents critères pour le filtre des éléments à récupérer.</param>
        /// <param name="orders">Permet d'ajouter un tri pour ordonner les éléments retournés.</param>
        /// <param name="pageNumber">Permet de spécifier le numéro de la page à récupérer.</param>
        /// <param name="rowsPerPage">Permet de spécifier le nombre d'éléments à récupérer.</param>
        /// <param name="includeEcrituresAnalytiques">
        /// Permet d'inclure les écritures analytiques dans les objets Ecriture renvoyés.
        /// </param>
        public IList<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            return this.GetListEcrituresPrivate(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques, null);
        }

        /// <summary>
        /// Récupère la liste des écritures en fonction d'un code journal spécifié en paramètre en tenant compte de la période spécifiée.
        /// </summary>
        /// <param name="codeJournal">Code du journal pour lequel on veut les écritures.</param>
        /// <param name="periode">Période à considerer pour les écritures.</param>
        /// <param name="orders">Permet d'ajouter un tri pour ordonner les éléments retournés.</param>
        /// <param name="pageNumber">Permet de spécifier le numéro de la page à récupérer.</param>
        /// <param name="rowsPerPage">Permet de spécifier le nombre d'éléments à récupérer.</param>
        /// <param name="includeEcrituresAnalytiques">
        /// Permet d'inclure les écritures analytiques dans les objets Ecriture renvoyés.
        /// </param>
        public IList<Ecriture> GetEcrituresByJournal(string codeJournal, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            Criteria criterecodeJrnl = new CriteriaComparison("CodeJournal", ComparisonOperator.Like, codeJournal.ToUpperIgnoreNull());

            if (periode != null)
            {
                Criteria critereDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria critereFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);

                criterecodeJrnl = new CriteriaLogical(LogicalOperator.And, criterecodeJrnl, critereDebut, critereFin);
            }
            return this.GetListEcritures(criterecodeJrnl, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Récupère la liste des écritures en fonction d'un compte général spécifié en paramètre en tenant compte de la période spécifiée.
        /// </summary>
        /// <param name="compteGeneral">Code du compte général pour lequel on veut les écritures.</param>
        /// <param name="periode">Période à considerer pour les écritures.</param>
        /// <param name="orders">Permet d'ajouter un tri pour ordonner les éléments retournés.</param>
        /// <param name="pageNumber">Permet de spécifier le numéro de la page à récupérer.</param>
        /// <param name="rowsPerPage">Permet de spécifier le nombre d'éléments à récupérer.</param>
        /// <param name="includeEcrituresAnalytiques">
        /// Permet d'inclure les écritures analytiques dans les objets Ecriture renvoyés.
        /// </param>
        public IList<Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            Criteria criteriecompteGeneral = new CriteriaComparison("CompteGeneral", ComparisonOperator.Like, compteGeneral);

            if (periode != null)
            {
                Criteria critereDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria critereFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);

                criteriecompteGeneral = new CriteriaLogical(LogicalOperator.And, criteriecompteGeneral, critereDebut, critereFin);
            }
            return this.GetListEcritures(criteriecompteGeneral, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Récupère la liste des écritures en fonction d'un numéro de tiers spécifié en paramètre en tenant compte de la période spécifiée.
        /// </summary>
        /// <param name="numeroTiers">Code du Tiers pour lequel on veut les écritures.</param>
        /// <param name="periode">Période à considerer pour les écritures.</param>
        /// <param name="orders">Permet d'ajouter un tri pour ordonner les éléments retournés.</param>
        /// <param name="pageNumber">Permet de spécifier le numéro de la page à récupérer.</param>
        /// <param name="rowsPerPage">Permet de spécifier le nombre d'éléments à récupérer.</param>
        public IList<Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            Criteria criterenumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Like, numeroTiers.ToUpperIgnoreNull());

            if (periode != null)
            {
                Criteria critereDebut = new CriteriaComparison("DateEcriture", ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                Criteria critereFin = new CriteriaComparison("DateEcriture", ComparisonOperator.LessThanOrEqualTo, periode.Fin);

                criterenumeroTiers = new CriteriaLogical(LogicalOperator.And, criterenumeroTiers, critereDebut, critereFin);
            }
            return this.GetListEcritures(criterenumeroTiers, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Récupère la Dernière Pièce en fonction d'un code journal et d'une date.
        /// </summary>
        /// <param name="codeJournal">Code journal de la pièce comptable.</param>
        /// <param name="date">Date de la pièce comptable.</param>
        public string GetLastPiece(string codeJournal, System.DateTime date)
        {
            return this.GetNewEcritureHelper().GetLastPiece(codeJournal, date, null);
        }

        /// <summary>
        /// Permet de créer plusieurs écritures.
        /// </summary>
        /// <param name="list">La liste des écritures que l'ont veut créer.</param>
        /// <param name="guidCreateur">Guid de l'utilisateur SAGE créateur.</param>
        /// <returns>Liste des écritures créés.</returns>
        public IEnumerable<Ecriture> InsertEcritures(List<Ecriture> list, System.Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }

            // Entries are grouped into pieces by journal, piece number and calendar month; two
            // entries with the same piece number in different months become two pieces.
            List<List<Ecriture>> listPiece = list.GroupBy(o => new
            {
                o.CodeJournal,
                o.NumeroPiece,
                Mois = o.DateEcriture.GetStartOfMonth()
            })
            .Select(o => o.ToList())
            .ToList();

            return this.InsertPieces(listPiece, guidCreateur)
                .SelectMany(o => o.ToList());
        }
        /// <summary>
        /// Permet de créer plusieurs pièces comptables.
        /// </summary>
        /// <param name="listPiece">Liste de liste d'écritures pour chaque pièce comptable.</param>
        /// <param name="guidCreateur">Guid de l'utilisateur SAGE créateur.</param>
        /// <returns>Liste de liste d'écritures pour chaque pièce comptables créées.</returns>
        public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> listPiece, System.Guid? guidCreateur)
        {
            if (listPiece == null)
            {
                throw new System.ArgumentNullException();
            }

            if (listPiece.Any(o => o == null))
            {
                throw new System.ArgumentNullException();
            }

            // The creator guid is checked for Sage 100C once before any write and reused for every
            // row.
            guidCreateur = this.CheckGuidCreateur(guidCreateur);

            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITURECRepository repository = this.GetNewF_ECRITURECRepository();

            // Piece checks and period creation run before any lock is taken, so a rejected batch
            // leaves no journal locked.
            helper.CheckInfoPieceComptableList(listPiece);
            helper.CreatePeriodes(listPiece.SelectMany(o => o), guidCreateur);

            // Records only the journal and month pairs actually locked, so the finally block
            // releases those and never a lock held by someone else.
            List<System.Tuple<string, System.DateTime>> lockedJMouvList = new List<System.Tuple<string, System.DateTime>>();

            List<Ecriture> ecritureListJoin = listPiece.SelectMany(o => o).ToList();

            // One lock per journal and month, however many entries fall in it; Distinct relies on
            // the value equality of Tuple.
            IEnumerable<System.Tuple<string, System.DateTime>> joinJournalDateList = ecritureListJoin
                .Select(o => new System.Tuple<string, System.DateTime>(o.CodeJournal, o.DateEcriture.GetStartOfMonth()))
                .Distinct();

            try
            {
                foreach (System.Tuple<string, System.DateTime> journalDateToVerify in joinJournalDateList)
                {
                    if (lockedJMouvList.Contains(journalDateToVerify))
                    {
                        continue;
                    }

                    // A failed lock aborts the whole batch before anything is written; the locks
                    // already taken are released in finally.
                    if (!helper.LockJMouv(journalDateToVerify.Item1, journalDateToVerify.Item2))
                    {
                        throw new System.ApplicationException("Impossibilité de verrouiller le journal '" + journalDateToVerify.Item1 + "' pour la période " + journalDateToVerify.Item2.ToString("Y") + " !");
                    }
                    else
                    {
                        lockedJMouvList.Add(journalDateToVerify);
                    }
                }

                var dicoJournal = helper.DicoJournal;
                var dicoCompteGeneral = helper.DicoCompteGeneral;

                Dictionary<int, Ecriture> dicoEcritureByCbMarq = new Dictionary<int, Ecriture>();

                // Every piece is inserted in one transaction, so a failure in any piece, its
                // analytic lines or its revision register rolls back the whole batch.
                this.ExecuteInTransaction(() =>
                {
                    foreach (List<Ecriture> piece in listPiece)
                    {
                        // The piece number and closing number are assigned piece by piece, inside
                        // the transaction and under the journal lock, so two writers cannot obtain
                        // the same number.
                        helper.InitializeNumPiece(piece);
                        helper.InitializeNumCloture(piece);
                        foreach (Ecriture ecriture in piece)
                        {
                            F_ECRITUREC dto = helper.Map(ecriture, guidCreateur);
                            repository.Insert(dto);
                            // Entries are keyed by the cbMarq returned on insert; a duplicate
                            // cbMarq would throw and roll back the batch.
                            dicoEcritureByCbMarq.Add(dto.cbMarq, ecriture);
                        }
                    }

                    // Ids must be reloaded before analytic lines and revision entries are written,
                    // since both are linked through ecriture.Id.
                    helper.ReloadEcritureId(dicoEcritureByCbMarq);

                    helper.InsertEcrituresAnalytiquesOfEcritures(ecritureListJoin, guidCreateur);

                    this.InsertRegistreRevisitionOfEcritures(ecritureListJoin, guidCreateur, helper);

                    ecritureListJoin.Select(o => o.CodeJournal)
                                    .Distinct()
                                    .ToList()
                                    .ForEach(o => this.Manager.CommonManager.UtilitiesManager.RefreshSageJournalDisplay(o, OperationType.Insertion));
                });

                // Stored rows are read again after commit so the caller gets values set by the
                // database, regrouped into pieces with the same key as the input grouping.
                return this.ReadEcritureCollectionPostInsert(dicoEcritureByCbMarq.Values.Select(o => o.Id), helper)
                                                  .GroupBy(o => new
                                                  {
                                                      o.CodeJournal,
                                                      o.NumeroPiece,
                                                      Mois = o.DateEcriture.GetStartOfMonth()
                                                  })
                                                  .Select(o => o.ToList())
                                                  .ToList();
            }
            finally
            {
                // Locks are released whether the insert succeeds or fails, and only after the
                // transaction has finished.
                helper.UnlockJMouv(lockedJMouvList);
            }
        }

        /// <summary>
        /// Permet de créer une pièce comptable.
        /// </summary>
        /// <param name="ecriture">Ecriture support de la pièce comptable</param>
        /// <param name="guidCreateur">Guid de l'utilisateur SAGE créateur.</param>
        /// <param name="useSageProcess">Permet d'utiliser les process SAGE pour la génération d'une pièce comptable</param>
        /// <returns>liste des écritures de la pièce comptable.</returns>
        public IList<Ecriture> InsertPiece(Ecriture ecriture, System.Guid? guidCreateur, bool useSageProcess = true)
        {
            if (ecriture == null)
            {
                throw new System.ArgumentNullException();
            }
            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITURECRepository repository = this.GetNewF_ECRITURECRepository();

            List<Ecriture> pieceComptable = new List<Ecriture>();

            //Contrôles permettant de savoir si les informations entrées dans l'écriture sont correctes sinon s'assurer que l'application puisse générer une nouvelle écriture.
            Journal journal = null;
            // An empty journal code leaves journal null, which is then reported as an unknown
            // journal.
            if (!string.IsNullOrEmpty(ecriture.CodeJournal))
            {
                journal = this.Manager.Maestria.JournalManager.GetJournal(ecriture.CodeJournal);
            }
            if (journal == null)
            {
                throw new System.Exception(string.Format("Le journal '{0}' n'existe pas !", ecriture.CodeJournal));
            }

            Tiers tiers = null;
            if (!string.IsNullOrEmpty(ecriture.NumeroTiers))
            {
                tiers = this.Manager.CommonManager.TiersManager.GetTiers(ecriture.NumeroTiers);
                if (tiers == null)
                {
                    throw new System.Exception(string.Format("Le tiers '{0}' n'existe pas !", ecriture.NumeroTiers));
                }
            }

            Taxe taxe = null;
            List<Taxe> multiTaxe = new List<Taxe>();
            decimal montantTaxe = 0;
            if (!string.IsNullOrEmpty(ecriture.CodeTaxe))
            {
                taxe = this.Manager.Maestria.TaxeManager.GetByCode(ecriture.CodeTaxe);
                if (taxe == null)
                {
                    throw new System.Exception(string.Format("Le code taxe '{0}' n'existe pas !", ecriture.CodeTaxe));
                }

                // Tax is computed on the entered amount and rounded to cents, halves away from
                // zero: 100.005 at 10 % gives 10.0005, rounded to 10.00; 33.35 at 15 % gives
                // 5.0025, rounded to 5.00.
                montantTaxe = System.Math.Round(ecriture.Montant * taxe.Taux / 100, 2, System.MidpointRounding.AwayFromZero);

                // Taxes sharing the grouping code of the entered tax, other than that tax itself,
                // each produce an extra line below; the entered tax is excluded so it is not
                // booked twice.
                multiTaxe = helper.ListTaxes
                            .Where(t => t.CodeRegroupement == taxe.CodeRegroupement && t.CodeTaxe != taxe.CodeTaxe)
                            .ToList();
            }

            #region Génération des écritures

            Ecriture entryLine1 = helper.MapEcriture(ecriture);
            // With a third party the line is posted on its collective account; otherwise on the
            // entered general account.
            entryLine1.CompteGeneral = (tiers != null) ? tiers.CompteCollectif : ecriture.CompteGeneral;
            entryLine1.CompteGeneralContrepartie = (journal != null) ? journal.CompteGeneral : null;
            entryLine1.NumeroTiers = (tiers != null) ? tiers.NumeroTiers : null;
            entryLine1.NumeroTiersContrepartie = null;
            // The tax code stays on the line only without a third party; with one, the tax goes on
            // the separate tax lines.
            entryLine1.CodeTaxe = (tiers == null) ? ecriture.CodeTaxe : null;
            // With no linked taxes, the tax is folded into the first line:
            // amount 100 at rate 20 gives 120 here. With linked taxes the line carries only the
            // base amount.
            entryLine1.Montant = ecriture.Montant + ((multiTaxe.Count == 0) ? montantTaxe : 0);
            entryLine1.IdReglement = (tiers != null) ? ecriture.IdReglement : (short)0;
            entryLine1.DateEcheance = (tiers != null) ? ecriture.DateEcheance : System.DateTime.MinValue;

            // The split by payment terms runs only when the Sage process is requested; otherwise a
            // single third-party line carries the whole amount.
            if (tiers != null && useSageProcess)
            {
                ReglementTiersHelper reglementHelper = new ReglementTiersHelper(this.Manager);
                List<Order> orders = new List<Order>()
                                 {
                                     new Order("NbJour",OrderType.Asc)
                                 };
                List<ReglementTiers> lstReglementsTiers = this.Manager.CommonManager.ReglementTiersManager.GetListByTiers(ecriture.NumeroTiers, orders).ToList();

                // The amount to split is captured before the loop because entryLine1.Montant is
                // reduced on each pass; percentages apply to this fixed total, not to the
                // shrinking remainder.
                decimal montant = entryLine1.Montant;

                // Rules are read ordered by NbJour so the split lines are produced from the
                // nearest due date onward; the BALANCE rule is skipped here and applied to the
                // remainder below.
                foreach (ReglementTiers reglementTiers in lstReglementsTiers.Where(r => r.TypeRepartition != TypeRepartitionReglement.BALANCE))
                {
                    Ecriture entryLine2 = helper.MapEcriture(entryLine1);
                    entryLine2.DateEcheance = reglementHelper.GetNextEcheance(reglementTiers, entryLine2.DateEcriture);
                    entryLine2.IdReglement = reglementTiers.IdReglement;
                    switch (reglementTiers.TypeRepartition)
                    {
                        case TypeRepartitionReglement.POURCENT:
                            // Percentage share of the starting total, rounded to cents: 120 at 30
                            // % gives 36.00. Rounding differences stay on the balance line, which
                            // receives whatever is left.
                            entryLine2.Montant = System.Math.Round(montant * reglementTiers.ValeurRepartition / 100, 2, System.MidpointRounding.AwayFromZero);
                            break;
                        case TypeRepartitionReglement.TOTAL:
                            // A TOTAL rule takes its value as a fixed amount, whatever the piece
                            // total is.
                            entryLine2.Montant = reglementTiers.ValeurRepartition;
                            break;
                    }

                    pieceComptable.Add(entryLine2);
                    // The third-party line keeps the remainder: 120 minus 36 minus 50 leaves 34.
                    // It becomes the balance line and can end up zero or negative if the rules
                    // cover more than the total.
                    entryLine1.Montant -= entryLine2.Montant;
                }

                //cas des balances.
                ReglementTiers reglementTiersBalance =
                    lstReglementsTiers.Where(r => r.TypeRepartition == TypeRepartitionReglement.BALANCE)
                        .FirstOrDefault();
                // Without a BALANCE rule, the remainder line keeps the due date and payment id
                // copied from the input entry.
                if (reglementTiersBalance != null)
                {
                    entryLine1.DateEcheance = reglementHelper.GetNextEcheance(reglementTiersBalance, entryLine1.DateEcriture);
                    entryLine1.IdReglement = reglementTiersBalance.IdReglement;
                }

                // The remainder line is added after the split lines, so the counterpart amounts
                // below still read entryLine1 after it has been reduced.
                pieceComptable.Add(entryLine1);
            }
            else
            {
                pieceComptable.Add(entryLine1);
            }

            //Réordonner la liste des écritures par date d'échéance.
            pieceComptable = pieceComptable.OrderBy(p => p.DateEcheance).ToList();

            //Dans tous les cas.

            Ecriture entryLine3 = helper.MapEcriture(ecriture);
            entryLine3.CompteGeneral = ecriture.CompteGeneralContrepartie;
            // Counterpart fields point back at the third-party line, read after the split so it
            // reflects the collective account or the entered account.
            entryLine3.CompteGeneralContrepartie = entryLine1.CompteGeneral;
            entryLine3.NumeroTiers = null;
            entryLine3.NumeroTiersContrepartie = entryLine1.NumeroTiers;
            // The counterpart line takes the opposite side of the third-party line, so the piece
            // balances on the entered amount.
            entryLine3.Sens = (entryLine1.Sens == SensEcriture.Debit) ? SensEcriture.Credit : SensEcriture.Debit;
            entryLine3.IdReglement = 0;
            entryLine3.DateEcheance = System.DateTime.MinValue;

            pieceComptable.Add(entryLine3);

            // A tax line is only written when the rounded tax is non-zero, so a 0 % code or a very
            // small amount yields no tax line and no linked-tax lines.
            if (taxe != null && montantTaxe != 0)
            {
                Ecriture entryLine4 = helper.MapEcriture(entryLine3);
                entryLine4.CompteGeneral = taxe.CompteGeneral;
                // The tax line sits on the same side as the counterpart line.
                entryLine4.Sens = entryLine3.Sens;
                entryLine4.Montant = montantTaxe;

                pieceComptable.Add(entryLine4);

                foreach (Taxe v in multiTaxe)
                {
                    // Linked taxes with a zero rate are skipped rather than written as zero-amount
                    // lines.
                    if (v.Taux == 0)
                    {
                        continue;
                    }
                    Ecriture entrylineMultiTaxe = helper.MapEcriture(entryLine4);
                    // Linked-tax lines take the side of the third-party line, opposite to the main
                    // tax line, so the two can offset each other.
                    entrylineMultiTaxe.Sens = entryLine1.Sens;
                    // Linked tax is computed on the counterpart amount, which is the entered
                    // amount, and rounded to cents the same way as the main tax.
                    entrylineMultiTaxe.Montant = System.Math.Round(entryLine3.Montant * v.Taux / 100, 2, System.MidpointRounding.AwayFromZero);
                    entrylineMultiTaxe.CodeTaxe = v.CodeTaxe;
                    entrylineMultiTaxe.CompteGeneral = v.CompteGeneral;

                    pieceComptable.Add(entrylineMultiTaxe);
                }
            }
            #endregion

            // All lines share the journal, piece number and month of the source entry, so
            // InsertEcritures groups them back into a single piece.
            this.InsertEcritures(pieceComptable, guidCreateur);

            // The returned lines are the in-memory objects; the stored rows are read again inside
            // InsertEcritures, and that result is discarded here.
            return pieceComptable;
        }

        /// <summary>
        /// Permet de lettrer les écritures.
        /// </summary>
        /// <param name="list">Liste des écritures à lettrer.</param>
        public void LettrerEcritures(List<Ecriture> list)
        {
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }

            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITURECRepository repository = this.GetNewF_ECRITURECRepository();

            // The helper returns the entries actually to be matched; First() throws if it returns
            // none.
            List<Ecriture> dataToUpdate = helper.CheckTraitementInfoEcritureLettrage(list);

            this.ExecuteInTransaction(() =>
            {
                // One letter is taken for the whole set, inside the transaction, so every entry
                // matched together shares it.
                string lettre = helper.GetNextLettre(dataToUpdate.First());

                dataToUpdate.ForEach(o =>
                {
                    Criteria critereId = new CriteriaComparison(
                                                "EC_No",
                                                ComparisonOperator.Equals,
                                                o.Id);
                    F_ECRITUREC fe = repository.GetByCriteria(critereId).FirstOrDefault();

                    // A missing entry aborts the transaction, so no entry of the set gets matched.
                    if (fe == null)
                    {
                        throw new System.Exception(string.Format("L'écriture '{0}' n'existe pas !", o.Id));
                    }

                    fe.EC_Lettrage = lettre;
                    fe.EC_Lettre = 1;

                    repository.Update(fe);
                });
            });
        }

        /// <summary>
        /// Permet modifier la valeur des informations libres sur l'ecriture.
        /// </summary>
        /// <param name="idLigne">Identifiant de l'écriture à modifier.</param>
        /// <param name="infoLibreList">Liste des informations libres sur l'écriture.</param>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            if (idLigne < 1)
            {
                throw new System.ArgumentException("Aucun numéro d'écriture fourni !");
            }

            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITURECRepository repository = this.GetNewF_ECRITURECRepository();

            this.ExecuteInTransaction(() =>
            {
                // The row is read and checked inside the transaction so the update applies to the
                // version that was checked.
                F_ECRITUREC dto = helper.CheckInfosLibresUpdate(idLigne, infoLibreList, repository);

                infoLibreList.ForEach(o =>
                {
                    dto.SetInfoLibreValue(o.Name, o.Value);
                });

                repository.Update(dto);
            });
        }

        /// <summary>
        /// Récupère le nombre d'écriture en fonction des différents critères spécifiés en paramètre.
        /// </summary>
        /// <param name="criteria">Permet de spécifier les différents critères pour le filtre des éléments à récupérer.</param>
        public int GetCountEcritures(Criteria criteria = null)
        {
            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITURECRepository repository = this.GetNewF_ECRITURECRepository();

            Criteria maestriaCriteria = MapperHelper.Instance.MapCritereParam(criteria, EntityType.Ecriture);

            return repository.GetCountByCriteria(maestriaCriteria);
        }
        #region Analytiques
        /// <summary>
        /// Permet de récupérer la liste des écritures analytiques en fonction des identifiants d'écritures en paramètre
        /// </summary>
        /// <param name="idEcritureCollection">Collection des identifiants d'écritures dont il faut récupérer les écritures comptables analytiques</param>
        /// <returns>Retourne un Dictionary des écritures analytiques où la clé est l'identifiant d'écriture associé.</returns>
        public IReadOnlyDictionary<int, IEnumerable<EcritureAnalytique>> GetAnalytiques(IEnumerable<int> idEcritureCollection)
        {
            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITUREARepository repository = this.GetNewF_ECRITUREARepository();

            // Only analytic lines with a non-zero amount are returned; entries with none are
            // absent from the dictionary rather than mapped to an empty list.
            Criteria criteria1 = new CriteriaIn("EC_No", true, idEcritureCollection.Cast<object>(), false);
            Criteria criteria2 = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteriaMaestria = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);

            List<EcritureAnalytique> analytics = new List<EcritureAnalytique>();

            repository.GetByCriteria(criteriaMaestria).ForEach(o =>
            {
                analytics.Add(helper.Map(o));
            });

            return analytics.GroupBy(o => o.IdEcriture).ToDictionary(g => g.Key, g => g.ToList().Select(o => o));
        }

        /// <summary>
        /// Permet de récupérer les ligne d'écriture analytique d'une écriture comptable
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture comptable</param>
        /// <returns>Retourne la liste des écritures analytiques associées à l'écriture comptable</returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture)
        {
            List<EcritureAnalytique> data = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();

            Criteria critereId = new CriteriaComparison(
                "EC_No",
                ComparisonOperator.Equals,
                idEcriture);

            Criteria critereAmount = new CriteriaComparison(
                "EA_Montant",
                ComparisonOperator.NotEqualTo,
                0);

            Criteria maestriaCritere = new CriteriaLogical(LogicalOperator.And, critereId, critereAmount);

            repository.GetByCriteria(maestriaCritere).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });

            return data;
        }

        /// <summary>
        /// Permet de récupérer une ligne d'écriture analytique d'une écriture comptable pour un plan analytique passé en paramètre
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture comptable</param>
        /// <param name="idPlanAnalytique">Identifiant du plan analytique</param>
        /// <returns>Retourne la liste des écritures analytiques associées à l'écriture comptable pour le plan analytique passé en paramètre</returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture, int idPlanAnalytique)
        {
            List<EcritureAnalytique> data = new List<EcritureAnalytique>();

            EcritureHelper helper = GetNewEcritureHelper();
            F_ECRITUREARepository repository = GetNewF_ECRITUREARepository();
            Criteria critereId = new CriteriaComparison(
                "EC_No",
                ComparisonOperator.Equals,
                idEcriture);

            Criteria critereAmount = new CriteriaComparison(
                "EA_Montant",
                ComparisonOperator.NotEqualTo,
                0);

            Criteria criterePlanAnalytique = new CriteriaComparison(
                "N_Analytique",
                ComparisonOperator.Equals,
                idPlanAnalytique);

            Criteria maestriaCritere = new CriteriaLogical(LogicalOperator.And, critereId, critereAmount, criterePlanAnalytique);

            repository.GetByCriteria(maestriaCritere).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });

            return data;
        }

        /// <summary>
        /// Permet de récupérer les lignes d'écriture analytique stockées à une position analytique spécifique
        /// </summary>
        /// <param name="idPlanAnalytique">Identifiant du plan analytique</param>
        /// <param name="section">Section analytique</param>
        /// <returns>Retourne la liste des écritures analytiques à la position analytique passée en paramètre</returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idPlanAnalytique, string section)
        {
            List<EcritureAnalytique> data = new List<EcritureAnalytique>();

            EcritureHelper helper = this.GetNewEcritureHelper();
            F_ECRITUREARepository repository = this.GetNewF_ECRITUREARepository();

            List<Criteria> criterias = new List<Criteria>();

            Criteria critereAmount = new CriteriaComparison(
                "EA_Montant",
                ComparisonOperator.NotEqualTo,
                0);

            criterias.Add(critereAmount);

            // A plan id of zero or less, or an empty section, drops that filter; with neither,
            // every non-zero analytic line is returned.
            if (idPlanAnalytique > 0)
            {
                Criteria criterePlanAnalytique = new CriteriaComparison(
                    "N_Analytique",
                    ComparisonOperator.Equals,
                    idPlanAnalytique);

                criterias.Add(criterePlanAnalytique);
            }

            if (!string.IsNullOrEmpty(section))
            {
                Criteria critereSection = new CriteriaComparison(
                    "CA_Num",
                    ComparisonOperator.Like,
                    section);
                criterias.Add(critereSection);
            }

            Criteria maestriaCritere = new CriteriaLogical(LogicalOperator.And, criterias);

            repository.GetByCriteria(maestriaCritere).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });

            return data;
        }

        /// <summary>
        /// Permet de créer plusieurs ligne d'écriture analytiques d'une ou plusieurs écritures comptables.
        /// </summary>
        /// <param name="list">La liste des écritures analytiques que l'on veut créer.</param>
        /// <param name="guidCreateur">Guid de l'utilisateur SAGE créateur.</param>
        public void InsertAnalytiques(List<EcritureAnalytique> list, System.Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }

            guidCreateur = this.CheckGuidCreateur(guidCreateur);

            EcritureHelper helper = this.GetNewEcritureHelper();

            this.InsertAnalytiquesPrivate(list, helper, guidCreateur);
        }

        /// <summary>
        /// Permet de supprimer les écritures analytique non obligatoires liée à une écriture comptable.
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture comptable.</param>
        public void DeleteAnalytique(int idEcriture)
        {
            if (idEcriture < 1)
            {
                throw new System.ArgumentNullException();
            }

            // Plans are loaded before the transaction opens; lines on mandatory plans are never
            // removed by this overload.
            var planAnalytiqueNonObligatoire = this.Manager.Maestria.PlanAnalytiqueManager.GetList().Where(o => !o.EstObligatoire).ToList();//Charger les plans analytiques non obligatoires.

            this.ExecuteInTransaction(() =>
            {
                planAnalytiqueNonObligatoire.ForEach(o => this.DeleteAnalytique(idEcriture, (int)o.Id));
            });
        }

        /// <summary>
        /// Permet de supprimer une écriture analytique d'une écriture comptable en fonction de son plan analytique.
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture comptable. </param>
        /// <param name="idPlanAnalytique">Identifiant du plan analytique.</param>
        public void DeleteAnalytique(int idEcriture, int idPlanAnalytique)
        {
            // Both ids must be below 1 to be rejected; one valid id is enough to run the delete.
            if (idEcriture < 1 && idPlanAnalytique < 1)
            {
                throw new System.ArgumentNullException();
            }

            List<SqlParameter> parameterCollection = new List<SqlParameter>();
            parameterCollection.Add(new SqlParameter("@ECNO", idEcriture));
            parameterCollection.Add(new SqlParameter("@IDPLAN", idPlanAnalytique));

            // Parameters carry the ids; only the schema prefix from the context is placed into the
            // SQL text.
            this.GetNewGenericRepository().ExecuteQuery(
                $"DELETE FROM {$"{Context.SchemaPrefix}F_ECRITUREA"} WHERE EC_No = @ECNO AND N_Analytique = @IDPLAN",
                parameterCollection);
        }
        #endregion Analytiques
        #endregion Publics
        #region Privates

        /// <summary>
        /// Permet de récupérer la liste des écritures analytiques en fonction des identifiants d'écritures en paramètre
        /// </summary>
        /// <param name="idEcritureCollection">Collection des identifiants d'écritures dont il faut récupérer les écritures comptables analytiques</param>
        /// <returns>Retourne un Dictionary des écritures analytiques où la clé est l'identifiant d'écriture associé.</returns>
        private Dictionary<int, List<EcritureAnalytique>> GetDicoEcritureAnalytique(IEnumerable<int> idEcritureCollection)
        {
            F_ECRITUREARepository repository = this.GetNewF_ECRITUREARepository();

            // Duplicate ids are removed before building the IN filter.
            IEnumerable<object> ecNoCollection = idEcritureCollection.Distinct().Cast<object>().ToList();

            Criteria maestriaKeyCritere = new CriteriaIn("EC_No", true, ecNoCollection);
            Criteria maestriaCritereMontantNotZero = new CriteriaComparison("EA_Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria maestriaCritere = new CriteriaLogical(LogicalOperator.And, maestriaCritereMontantNotZero, maestriaKeyCritere);

            List<EcritureAnalytique> data = new List<EcritureAnalytique>();

            EcritureHelper helper = this.GetNewEcritureHelper();

            repository.GetByCriteria(maestriaCritere).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });

            return data.GroupBy(x => x.IdEcriture).ToDictionary(o => o.Key, o => o.ToList());
        }

        private IList<Ecriture> GetListEcrituresPrivate(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false, EcritureHelper ecritureHelper = null)
        {
            List<Ecriture> data = new List<Ecriture>();
            if (ecritureHelper == null)
            {
                ecritureHelper = this.GetNewEcritureHelper();
            }

            F_ECRITURECRepository repository = this.GetNewF_ECRITURECRepository();

            MapperHelper mapperHelper = MapperHelper.Instance;

            Criteria maestriaCriteria = mapperHelper.MapCritereParam(criteria, EntityType.Ecriture);
            List<Order> maestriaOrder = mapperHelper.MapOrderParam(orders, EntityType.Ecriture);

            // Custom-field definitions are passed so the repository reads those columns with each
            // entry.
            List<InfoLibre> infoLibreList = this.Manager.InfoLibreManager.GetInfosLibresEcriture().ToList();

            // Without criteria every entry is read, subject only to paging.
            if (maestriaCriteria == null)
            {
                repository.GetAll(maestriaOrder, pageNumber, rowsPerPage, infoLibreList).ForEach(o =>
                {
                    data.Add(ecritureHelper.Map(o));
                });
            }
            else
            {
                repository.GetByCriteria(maestriaCriteria, maestriaOrder, pageNumber, rowsPerPage, infoLibreList).ForEach(o =>
                {
                    data.Add(ecritureHelper.Map(o));
                });
            }

            if (includeEcrituresAnalytiques)
            {
                //Récupérer les écritures analytiques des écritures retournés !
                Dictionary<int, List<EcritureAnalytique>> dicoAnalytique = this.GetDicoEcritureAnalytique(data.Select(o => o.Id));

                foreach (Ecriture ecriture in data)
                {
                    List<EcritureAnalytique> lst = null;
                    // Entries without non-zero analytic lines keep whatever EcrituresAnalytiques
                    // they already had.
                    if (dicoAnalytique.TryGetValue(ecriture.Id, out lst))
                    {
                        ecriture.EcrituresAnalytiques = lst;
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Permet de récupérer plusieurs Ecritures post insertion basées sur une collection d'identifiant d'écriture source.
        /// </summary>
        /// <param name="ecNoCollection">Collection d'identitifiant d'écritures dont il faut récupérer les écritures SAGE.</param>
        /// <returns>Retourne les écritures en fonction de la collection d'identitifiant d'écritures source avec les informations post-insertion !</returns>
        /// <param name="helper">Datasource de l'helper EcritureHelper.</param>
        private IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(IEnumerable<int> ecNoCollection, EcritureHelper helper = null)
        {
            if (ecNoCollection == null)
            {
                throw new System.ArgumentNullException("ecNoCollection");
            }

            List<Ecriture> data = new List<Ecriture>();

            // Ids are read in batches of 1000 to keep the IN list bounded.
            IEnumerable<IEnumerable<int>> ecNoCollectionChunks = ecNoCollection.Chunck(1000);

            foreach (IEnumerable<int> chunk in ecNoCollectionChunks)
            {
                Criteria maestriaCriteria = new CriteriaIn(
                                            "Id",
                                            true,
                                            chunk.Cast<object>());

                IEnumerable<Ecriture> ecritureList = this.GetListEcrituresPrivate(maestriaCriteria, ecritureHelper: helper, includeEcrituresAnalytiques: true);

                data.AddRange(ecritureList);
            }

            return data;
        }

        private System.Guid? CheckGuidCreateur(System.Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker()
                                         .CheckUserGuid(guidCreateur, TypeApplicationSage.SAGE_100C);
        }

        /// <summary>
        /// Permet d'insérer les écritures analytiques d'une écritures donnée en paramètre.
        /// </summary>
        /// <param name="ecriture">Ecriture que l'on veut créer.</param>
        /// <param name="guidCreateur">Guid de l'utilisateur SAGE créateur.</param>
        /// <param name="ecritureHelper">Datasource de l'helper EcritureHelper.</param>
        /// <param name="journalDictionary">Dictionnaire des journaux comptable.</param>
        /// <param name="compteGeneralDictionary">Dictionnaire des comptes généraux.</param>
        private void InsertAnalytiquesEcriture(Ecriture ecriture, System.Guid? guidCreateur, EcritureHelper ecritureHelper, IReadOnlyDictionary<string, Journal> journalDictionary, IReadOnlyDictionary<string, CompteGeneral> compteGeneralDictionary)
        {
            if (journalDictionary == null)
            {
                throw new System.ArgumentNullException("journalDictionary");
            }

            if (compteGeneralDictionary == null)
            {
                throw new System.ArgumentNullException("compteGeneralDictionary");
            }

            bool estSaisieAnalytique = (ecriture.EcrituresAnalytiques != null && ecriture.EcrituresAnalytiques.Count > 0);

            Journal journal;
            // An unknown journal code leaves journal null and is handled as a non-analytic
            // journal.
            journalDictionary.TryGetValue(ecriture.CodeJournal, out journal);
            if (journal != null && journal.EstAnalytique)
            {
                CompteGeneral compte;
                compteGeneralDictionary.TryGetValue(ecriture.CompteGeneral, out compte);
                // compte stays null when the account is missing from the dictionary, so this
                // access requires the account to be known.
                if (compte.EstAnalytique)
                {
                    if (ecriture.EcrituresAnalytiques == null)
                    {
                        // An analytic journal and account always get a list, even when empty, so
                        // the helper can apply its own rules to it.
                        ecriture.EcrituresAnalytiques = new List<EcritureAnalytique>();
                    }

                    foreach (EcritureAnalytique analytique in ecriture.EcrituresAnalytiques)
                    {
                        // Lines are attached to the entry's id, which must already be set by the
                        // insert.
                        analytique.IdEcriture = ecriture.Id;
                    }

                    this.InsertAnalytiquesPrivate(ecriture.EcrituresAnalytiques, ecritureHelper, guidCreateur);
                }
                else if (estSaisieAnalytique)
                {
                    throw new System.ArgumentException("Le compte général '" + ecriture.CompteGeneral + "' n'autorise pas la saisie analytique !");
                }
            }
            else if (estSaisieAnalytique)
            {
                throw new System.ArgumentException("Le journal '" + ecriture.CodeJournal + "' n'autorise pas la saisie analytique !");
            }
        }

        /// <summary>
        /// Permet d'insérer une collection d'écritures analytiques donnée en paramètre.
        /// </summary>
        /// <param name="list">Liste des écritures analytiques que l'on veut créer.</param>
        /// <param name="guidCreateur">Guid de l'utilisateur SAGE créateur.</param>
        /// <param name="ecritureHelper">Datasource de l'helper EcritureHelper.</param>
        private void InsertAnalytiquesPrivate(List<EcritureAnalytique> list, EcritureHelper ecritureHelper, System.Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }

            if (ecritureHelper == null)
            {
                throw new System.ArgumentNullException("ecritureHelper");
            }

            F_ECRITUREARepository repository = this.GetNewF_ECRITUREARepository();

            //Contrôle des infos entrées.
            ecritureHelper.CheckInfosAnalytique(list);

            // Rows are checked before the transaction; if a transaction is already open, as during
            // piece insertion, these inserts belong to it.
            this.ExecuteInTransaction(() =>
            {
                list.ForEach(o =>
                {
                    F_ECRITUREA dto = ecritureHelper.Map(o, guidCreateur);
                    repository.Insert(dto);
                });
            });
        }

        private void InsertRegistreRevisitionOfEcritures(List<Ecriture> ecritureList, System.Guid? guidCreateurChecked, EcritureHelper ecritureHelper)
        {
            try
            {
                if (ecritureList == null)
                {
                    throw new System.ArgumentNullException("ecritureList");
                }

                if (ecritureHelper == null)
                {
                    throw new System.ArgumentNullException("ecritureHelper");
                }
                List<RegistreRevision> registreRevisionList = new List<RegistreRevision>();
                ecritureList.ForEach(o =>
                {
                    var r = o.RegistreRevision;
                    if (r != null)
                    {
                        r.IdEcriture = o.Id;
                        registreRevisionList.Add(r);
                    }
                });

                // Throws when a revision entry points to an entry that does not exist, which rolls
                // back the surrounding insert.
                ecritureHelper.GetEcritureLightCollectionThrowExceptionIfNotExists(
                    registreRevisionList.Select(o => o.IdEcriture));

                // The guid passed here has already been checked by the caller.
                this.GetNewRegistreRevisionHelper().Insert(registreRevisionList, guidCreateurChecked, false);

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        private void InsertRegistreRevisionEcriture(Ecriture ecriture, System.Guid? guidCreateur)
        {
            if (ecriture == null)
            {
                throw new System.ArgumentNullException("ecriture");
            }

            var registerRevision = ecriture.RegistreRevision;
            if (registerRevision != null)
            {
                registerRevision.IdEcriture = ecriture.Id;
                this.GetNewRegistreRevisionHelper().Insert(registerRevision, guidCreateur);
            }
        }
        #region Accès aux données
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
        #endregion Accès aux données
        #endregion Privates
    }
}
