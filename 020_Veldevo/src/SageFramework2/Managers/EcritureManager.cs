using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Common;
using Veldevo.SageFramework.Common.Helper;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;

namespace SageFramework2.Managers
{
    /// <summary>
    /// Gère les traitements relatifs aux Ecriture
    /// </summary>
    internal class EcritureManager : AbstractSageManagerable, IEcritureManager
    {
        /// <summary>
        /// Instantiates a new Ecriture manager, with the manager passed as parameter.
        /// </summary>
        public EcritureManager(ISageManager manager)
            : base(manager, new[] { TypeApplicationSage.Comptabilite })
        {
        }

        /// <summary>
        /// Supprimée l’écriture analytique de la base.
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <remarks>
        /// <para>idEcriture est le n° d' écriture</para>
        /// </remarks>
        public void DeleteAnalytique(int idEcriture)
        {
            // Only plans not flagged as mandatory are cleared; allocations on mandatory plans stay
            // in place after this call.
            if (idEcriture < 1)
            {
                throw new ArgumentException("La valeur ne peut pas être inférieure à 1 !");
            }

            var planmanager = Manager.Maestria.PlanAnalytiqueManager.GetList();

            List<PlanAnalytique> planAnalytiqueNonObligatoire = planmanager.Where(o => o.EstObligatoire == false).ToList();
            // All per-plan deletions run inside one ExecuteInTransaction call, so they are issued
            // together rather than one call per plan.
            ExecuteInTransaction(() =>
            {
                foreach (var planAnalytique in planAnalytiqueNonObligatoire)
                {
                    DeleteAnalytique(idEcriture, planAnalytique.Id);
                }
            });
        }

        /// <summary>
        /// Supprimée l’écriture analytique de la base.
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <param name="idPlanAnalytique"></param>
        /// <remarks>
        /// <para>idEcriture est le n° d' écriture</para>
        /// <para>idPlanAnalytique est le n° du plan analytique</para>
        /// </remarks>
        public void DeleteAnalytique(int idEcriture, int idPlanAnalytique)
        {
            if (idEcriture < 1)
            {
                throw new ArgumentException("La valeur du paramètre idEcriture est incorrecte !");
            }

            if (idPlanAnalytique < 1)
            {
                throw new ArgumentException("La valeur du paramètre idPlanAnalytique est incorrecte !");
            }

            var repositoryF = new GenericRepository(Context);

            ExecuteInTransaction(() =>
            {
                // Rows are matched on both the entry number and the plan number, so other plans of
                // the same entry are left untouched.
                repositoryF.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_ECRITUREA " +
                                  "WHERE EC_No = @ECNO AND N_Analytique = @IDPLAN",
                    new List<SqlParameter>()
                {
                    new SqlParameter()
                    {
                        ParameterName = "@ECNO", Value = idEcriture
                    },
                    new SqlParameter()
                    {
                        ParameterName = "@IDPLAN", Value = idPlanAnalytique
                    }
                });
            });
        }

        /// <summary>
        /// Retourne les enveloppes analytiques liées à des écritures comptables.
        /// </summary>
        /// <param name="idEcritureCollection">Liste des numéros d'écritures comptables</param>
        /// <returns>Dictionnaire</returns>
        public IReadOnlyDictionary<int, IEnumerable<EcritureAnalytique>> GetAnalytiques(IEnumerable<int> idEcritureCollection)
        {
            // Si le montant de l'écriture analytique est équivalent à 0, c'est une ligne de saisie (suite à la suppression de la ligne dans Sage)
            var criteriaIdEcriture = new CriteriaIn("IdEcriture", true, idEcritureCollection.Cast<Object>());
            // Lines whose amount is 0 are left out, in line with the rule stated above.
            var criteriaFilterNonZero = new CriteriaComparison("Montant", ComparisonOperator.NotEqualTo, 0);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaIdEcriture, criteriaFilterNonZero });

            // Entries with no non-zero analytic line get no key in the dictionary, so callers must
            // not expect one key for every id passed in.
            return ExecuteOnHelperHolder(helperHolder => helperHolder.EcritureAnalytiqueMapper.GetByCriteria(criteria)
                .GroupBy(o => o.IdEcriture)
                .ToDictionary(g => g.Key, g=> g.ToList().Select(o => o)));
        }

        /// <summary>
        /// Retourne le nombre d’écritures correspondant aux critères spécifiés.
        /// </summary>
        /// <param name="criteria">
        /// Spécifie, via un <see cref="Veldevo.SageFramework.DataModel.Criteria"/>, les critères d’écritures à appliquer.
        /// Si <see langword="null"/>, vaut <see cref="Veldevo.SageFramework.DataModel.Criteria.Empty"/>. 
        /// </param>
        /// <returns>Le nombre d’écritures correspondant aux critères spécifiés.</returns>
        public int GetCountEcritures(Criteria criteria)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.EcritureComptableMapper.GetCountByCriteria(criteria));
        }

        /// <summary>
        /// Retourne l’écriture dont le numéro <see cref="Ecriture.Id"/> correspond à celui spécifié.
        /// </summary>
        /// <param name="id">Numéro de l’écriture dont <see cref="Ecriture.Id"/> correspond à celui spécifié.</param>
        /// <param name="includeEcrituresAnalytiques">
        /// Si <see langword="true"/>,
        /// inclut les écritures analytiques éventuellement associées à l’écriture comptable.
        /// La valeur de cet argument est de <see langword="false"/> par défaut.
        /// </param>
        public Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false)
        {
            return ExecuteOnHelperHolder(helperHolder =>
            {
                Ecriture ecriture = helperHolder.EcritureComptableMapper.GetEcriture(id);

                // Analytic lines are loaded only when the entry exists; an unknown id returns null
                // without a second query.
                if (ecriture != null && includeEcrituresAnalytiques)
                {
                    ecriture.EcrituresAnalytiques = helperHolder.EcritureAnalytiqueMapper.GetEcrituresAnalytiquesByIdEcriture(ecriture.Id);
                }
                return ecriture;
            });
        }

        /// <summary>
        /// Retourne les écritures liées au compte général <paramref name="compteGeneral"/> spécifié,
        /// en en fonction des critères spécifiés sous la forme d'une liste <see cref="List{Ecriture}"/>.
        /// </summary>        
        public IList<Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {            
            Criteria criteria = new CriteriaComparison(nameof(Ecriture.CompteGeneral), ComparisonOperator.Equals, compteGeneral);
            return GetByCriteriaWithPeriode(criteria, periode, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Retourne les écritures du journal liées au code <paramref name="codeJournal" /> spécifié,
        /// en en fonction des critères spécifiés sous la forme d'une liste <see cref="List{Ecriture}" />.
        /// </summary>        
        public IList<Ecriture> GetEcrituresByJournal(string codeJournal, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            Criteria criteria = new CriteriaComparison(nameof(Ecriture.CodeJournal), ComparisonOperator.Equals, codeJournal);
            return GetByCriteriaWithPeriode(criteria, periode, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }

        /// <summary>
        /// Retourne les écritures comptables liées à un tiers sous la forme d'une liste <see cref="List{Ecriture}"/>.
        /// </summary>        
        public IList<Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {            
            Criteria criteria = new CriteriaComparison(nameof(Ecriture.NumeroTiers), ComparisonOperator.Equals, numeroTiers);
            return GetByCriteriaWithPeriode(criteria, periode, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Retourne les écritures comptables correspondant aux critères spécifiés
        /// en y ajoutant un <see cref="Criteria"/> sur les dates des écritures
        /// en fonction de la période spécifiée.
        /// </summary>
        /// <param name="criteria">
        /// Spécifie, via un <see cref="Veldevo.SageFramework.DataModel.Criteria"/>, les critères d’écritures à appliquer.
        /// Cet argument peut être <see langword="null"/>.
        /// </param>        
        /// <param name="periode">
        /// Spécifie, via un <see cref="Veldevo.SageFramework.DataModel.Periode"/>, la période des
        /// écritures à récupérer.
        /// </param>
        /// <param name="orders">
        /// Spécifie, via un <see cref="List{Order}"/>, les critères de tri des écritures.
        /// </param>
        /// <param name="pageNumber">
        /// Spécifie, via un <see cref="int"/>, le numéro de la page à récupérer,
        /// dans l’optique d’une utilisation dans des listes paginées.
        /// Les numéros de page commencent à 1, c’est à dire que la première page est la page 1.
        /// </param>
        /// <param name="rowsPerPage">
        /// Spécifie, via un <see cref="int"/>, le nombre de lignes par page.
        /// </param>
        /// <param name="includeEcrituresAnalytiques">
        /// Si <see langword="true"/>,
        /// inclut les écritures analytiques éventuellement associées à l’écriture comptable.
        /// La valeur de cet paramètre est de <see langword="false"/> par défaut.
        /// </param>
        private IList<Ecriture> GetByCriteriaWithPeriode(Criteria criteria = null, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            return ExecuteOnHelperHolder(helperHolder =>
            {
                // Both period bounds are inclusive (Ge on Debut, Le on Fin). The caller's criteria
                // are combined with them using And.
                if (periode != null)
                {
                    const string dateEcritureKey = nameof(Ecriture.DateEcriture);
                    Criteria critereDateMini = new CriteriaComparison(dateEcritureKey, ComparisonOperator.GreaterThanOrEqualTo, periode.Debut);
                    Criteria critereDateMaxi = new CriteriaComparison(dateEcritureKey, ComparisonOperator.LessThanOrEqualTo, periode.Fin);

                    var criteres = new List<Criteria> { critereDateMini, critereDateMaxi };

                    if (criteria != null)
                    {
                        criteres.Add(criteria);
                    }

                    criteria = new CriteriaLogical(LogicalOperator.And, criteres);
                }

                // Results are keyed by Id so that analytic lines can be attached to them; LINQ
                // ToDictionary throws if the same Id comes back twice.
                var ecritures = helperHolder.EcritureComptableMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage)
                .ToDictionary(o => o.Id, o => o);

                if (includeEcrituresAnalytiques)
                {
                    // The analytic query is limited to the ids of the page just read, so paging
                    // also bounds this second query.
                    Criteria criteriaEA = new CriteriaIn(nameof(EcritureAnalytique.IdEcriture), true, ecritures.Keys.Cast<Object>());

                    var ecrituresAnalytiquesDico = helperHolder.EcritureAnalytiqueMapper.GetByCriteria(criteriaEA)
                        .GroupBy(p => p.IdEcriture)
                        .ToDictionary(g => g.Key, g => g.ToList());

                    foreach (var ecritureDico in ecrituresAnalytiquesDico)
                    {
                        if (ecrituresAnalytiquesDico.TryGetValue(ecritureDico.Key, out List<EcritureAnalytique> ecrituresAnalytiques))
                        {
                            ecritures[ecritureDico.Key].EcrituresAnalytiques = ecrituresAnalytiques;
                        }
                    }
                }

                return ecritures.Values.ToList();
            });
        }

        /// <summary>
        /// Retourne le dernier numéro de pièce pour un journal donné en recherchant le premier en ordre descendant.
        /// </summary>        
        public string GetLastPiece(string codeJournal, DateTime date)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.LastPieceReader.GetLastPiece(codeJournal,date));
        }

        /// <summary>
        /// Retourne la liste des écritures analytiques.
        /// </summary>
        /// <param name="idEcriture">Numéro de l’écriture analytique.</param>
        /// <returns>La liste des écritures analytiques.</returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.EcritureAnalytiqueMapper.GetEcrituresAnalytiquesByIdEcriture(idEcriture));
        }


        /// <summary>
        /// Retourne la liste des enveloppes d’écritures analytiques associées à l’écriture comptable dont le numéro <paramref name="idEcriture"/>
        /// correspond à celui spécifié.
        /// </summary>
        /// <param name="idEcriture">
        /// Numéro de l’écriture comptable dont les écritures analytiques doivent être retournées.
        /// </param>
        /// <param name="idPlanAnalytique">
        /// Numéro du plan analytique.
        /// </param>
        /// <returns>La liste des enveloppes d’écritures analytiques.</returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idEcriture, int idPlanAnalytique)
        {
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { new CriteriaComparison("IdEcriture", ComparisonOperator.Equals, idEcriture), new CriteriaComparison("IdPlanAnalytique", ComparisonOperator.Equals, idPlanAnalytique) });
            return ExecuteOnHelperHolder(helperHolder => helperHolder.EcritureAnalytiqueMapper.GetByCriteria(criteria)
                );
        }

        
        /// <returns>Les enveloppes d’écritures analytiques correspondant aux paramètres indiqués sous la forme d'une liste (<see cref="IList{EcritureAnalytique}"/>)</returns>
        public IList<EcritureAnalytique> GetListAnalytique(int idPlanAnalytique, string section)
        {
            var criteria = new List<Criteria>();

            // Si le montant de l'écriture analytique est équivalent à 0, c'est une ligne de saisie (suite à la suppression de la ligne dans Sage)
            var criteriaNomZero = new CriteriaComparison(nameof(EcritureAnalytique.Montant), ComparisonOperator.NotEqualTo, 0);
            criteria.Add(criteriaNomZero);

            // A plan number of 0 means no filter on the plan.
            if (idPlanAnalytique != 0)
            {
                var criteriaIdPlanAnalytique = new CriteriaComparison(nameof(EcritureAnalytique.IdPlanAnalytique), ComparisonOperator.Equals, idPlanAnalytique);
                criteria.Add(criteriaIdPlanAnalytique);
            }

            if (!string.IsNullOrEmpty(section))
            {
                // The section is matched with Like, so any wildcards have to be supplied by the
                // caller.
                var criteriaSection = new CriteriaComparison(nameof(EcritureAnalytique.Section), ComparisonOperator.Like, section);
                criteria.Add(criteriaSection);
            }

            var critere = new CriteriaLogical(LogicalOperator.And, criteria);

            return GetListAnalytique(critere);
        }

        /// <summary>
        /// Retourne les enveloppes d’écritures analytiques correspondant aux paramètres indiqués.
        /// </summary>
        /// <param name="criteria">Spécifie, via un <see cref="Veldevo.SageFramework.DataModel.Criteria" />, les critères à rechercher.</param>
        /// <param name="orders">Spécifie, via un <see cref="List{Order}" />, les critères de tri des écritures.</param>
        /// <param name="pageNumber">Spécifie, via un <see cref="System.Int32" />, le numéro de la page à récupérer, dans l’optique d’une utilisation dans des listes paginées. Les numéros de page commencent à 1, c’est à dire que la première page est la page 1.</param>
        /// <param name="rowsPerPage">Spécifie, via un <see cref="System.Int32" />, le nombre de lignes par page.</param>
        /// <returns>Les enveloppes d’écritures analytiques correspondant aux paramètres indiqués sous la forme d'une liste (<see cref="IList{EcritureAnalytique}"/>)</returns>
        public List<EcritureAnalytique> GetListAnalytique(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.EcritureAnalytiqueMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage));
        }

        /// <summary>
        /// Retourne les écritures comptables correspondant aux paramètres indiqués.
        /// </summary>
        /// <param name="criteria">
        /// Spécifie, via un <see cref="Veldevo.SageFramework.DataModel.Criteria"/>, les critères à rechercher.
        /// </param>
        /// <param name="orders">Spécifie, via un <see cref="List{Order}"/>, les critères de tri des écritures.</param>
        /// <param name="pageNumber">
        /// Spécifie, via un <see cref="int"/>, le numéro de la page à récupérer,
        /// dans l’optique d’une utilisation dans des listes paginées.
        /// Les numéros de page commencent à 1, c’est à dire que la première page est la page 1.
        /// </param>
        /// <param name="rowsPerPage">
        /// Spécifie, via un <see cref="int"/>, le nombre de lignes par page.
        /// </param>
        /// <param name="includeEcrituresAnalytiques">
        /// Si <see langword="true"/>,
        /// inclut les écritures analytiques éventuellement associées à l’écriture comptable.
        /// La valeur de cet paramètre est de <see langword="false"/> par défaut.
        /// </param>        
        /// <returns>
        /// Les écritures comptables correspondant aux critères indiqués,
        /// sous la forme d'une liste (<see cref="IList{Ecriture}" />)
        /// </returns>
        public IList<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false)
        {
            return GetByCriteriaWithPeriode(criteria, null, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        }
                
        /// <summary>
        /// Insertion des écritures comptables.
        /// </summary>
        public void InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur)
        {
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            ExecuteOnHelperHolder(helperHolder => helperHolder.EcritureAnalytiqueInsertor.InsertAnalytiques(list, guidCreateur));
        }

        /// <summary>
        /// Insertion des écritures comptables.
        /// </summary>
        public IEnumerable<Ecriture> InsertEcritures(List<Ecriture> list, Guid? guidCreateur, ParametresInsertEcritures parametresInsertEcritures = null)
        {
            if (list == null)
            {
                throw new ArgumentNullException(nameof(list));
            }

            // A piece is identified by journal, piece number and the month of the entry date.
            // Lines of one piece number dated 31 January and 1 February therefore become two
            // separate pieces.
            var liste = list.GroupBy(o => new { o.CodeJournal, o.NumeroPiece, dp = o.DateEcriture.GetStartOfMonth() })
                .Select(o => o.ToList())
                .ToList();

            // The per-piece results are flattened back into one sequence of entries.
            return InsertPieces(liste, guidCreateur, parametresInsertEcritures).SelectMany(o => o.ToList());
        }

        /// <summary>
        /// Insertion d’une pièce entière dans Sage.
        /// </summary>       
        public IList<Ecriture> InsertPiece(Ecriture ecriture, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (ecriture == null)
            {
                throw new ArgumentNullException(nameof(ecriture));
            }

            return ExecuteOnHelperHolder(helperHolder =>
            {
                var liste = new List<Ecriture>();
                IExistenceChecker existence = helperHolder.ExistenceChecker;
                // Taxes are loaded here because GetTaxesDico is read further down to find the
                // other taxes of the same group.
                existence.LoadAllTaxes();
                var journal = existence.GetJournalOrThrowExceptionIfNotExists(ecriture.CodeJournal);
                string numeroJournal = journal?.CodeJournal;
                var tiers = existence.GetTiersThrowExceptionIfNotExists(ecriture.NumeroTiers);
                string numeroTiers = tiers?.NumeroTiers;

                // With no tax code, the entry is sent unchanged as a one-line piece and none of
                // the splitting below applies.
                if (!string.IsNullOrEmpty(ecriture.CodeTaxe))
                {
                    var taxe = existence.GetTaxeOrThrowExceptionIfNotExists(ecriture.CodeTaxe);
                    //Taux Taxe sur écriture saisie
                    var montantTaxeTaux = default(decimal);

                    // The tax is computed on the amount entered and rounded to 2 decimals away
                    // from zero. For example, 1000 at 20 gives 200.00, and a result of 12.345
                    // becomes 12.35.
                    montantTaxeTaux = decimal.Round(ecriture.Montant * taxe.Taux / 100M, 2, MidpointRounding.AwayFromZero);
                    //Liste des taxes du même groupe hors taxe saisie.
                    var taxesAutres = existence.GetTaxesDico().Values
                        .Where(t => t.CodeRegroupement == taxe.CodeRegroupement && t.CodeTaxe != taxe.CodeTaxe)
                        .ToList();

                    //Saisie du côté crédit ou débit souhaité.
                    var ecr = DataModelObjectCloner.Clone(ecriture);
                    // When a third party is given, the line is posted on its collective account
                    // and its tax code is cleared; without a third party the entered account and
                    // tax code are kept.
                    ecr.CompteGeneral = tiers != null ? tiers.CompteCollectif : ecriture.CompteGeneral;
                    ecr.CompteGeneralContrepartie = journal?.CompteGeneral;
                    ecr.NumeroTiers = tiers?.NumeroTiers;
                    ecr.NumeroTiersContrepartie = null;
                    ecr.CodeTaxe = (tiers != null ? null : ecriture.CodeTaxe);
                    // The third-party line includes the tax only when no other tax shares the
                    // group. For example, 1000 plus 200 gives 1200; with other taxes in the group
                    // the line stays at 1000.
                    ecr.Montant = tiers != null ? ecriture.Montant + (taxesAutres.Count == 0 ? montantTaxeTaux : 0) : ecriture.Montant;
                    // Payment mode and due date only apply to a third-party line; otherwise they
                    // are reset to 0 and MinValue.
                    ecr.IdReglement = tiers != null ? ecriture.IdReglement : (short)0;
                    ecr.DateEcheance = tiers != null ? ecriture.DateEcheance : DateTime.MinValue;

                    // Splitting by payment terms happens only when there is a third party and
                    // useSageProcess is true; otherwise a single line is posted.
                    if (tiers != null && useSageProcess) //Traitement de la saisie d'un compte général collectif (compte tiers)
                    {
                        //Variables nécessaires pour la lecture des réglements d'un tiers
                        var listeOrderReglement = new List<Order> { new Order(nameof(ConditionReglement.NbJour), OrderType.Asc) };
                        var nextEcheanceReglementHelper = helperHolder.NextEcheanceReglementHelper;
                        var reglementReader = helperHolder.ReglementTiersHelper;

                        var reglementsTiers = reglementReader.GetListByTiers(ecriture.NumeroTiers, listeOrderReglement);
                        //Reglements Non façonnier
                        var montantTotalPourcentage = ecr.Montant;

                        // Façonnier terms are left out of the split. The line left at the end
                        // takes whatever amount the other terms did not consume.
                        var listeReglementNonFaconnier = reglementsTiers.Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre).ToList();

                        foreach (var reglement in listeReglementNonFaconnier)
                        {
                            var ecritureReglement = DataModelObjectCloner.Clone(ecr);
                            ecritureReglement.DateEcheance = nextEcheanceReglementHelper.GetNextEcheance(reglement, ecritureReglement.DateEcriture);
                            ecritureReglement.IdReglement = reglement.IdReglement;

                            // Effectue le calcul du montant des écritures selon le type de répartition
                            switch (reglement.TypeRepartition)
                            {
                                case TypeRepartitionReglement.Pourcentage:
                                    // Percentages always apply to the total taken before the loop,
                                    // not to the running remainder. With a total of 1200, 30%
                                    // gives 360 and then 70% gives 840, leaving 0 on the remaining
                                    // line.
                                    ecritureReglement.Montant = decimal.Round(montantTotalPourcentage * reglement.ValeurRepartition / 100M, 2, MidpointRounding.AwayFromZero);
                                    break;
                                case TypeRepartitionReglement.Montant:
                                    // A fixed-amount term takes its value as is, whatever the
                                    // total.
                                    ecritureReglement.Montant = reglement.ValeurRepartition;
                                    break;
                            }
                            liste.Add(ecritureReglement);
                            // Each split line is subtracted from ecr, so ecr ends up holding the
                            // remainder. It is still added below even when that remainder is 0.
                            ecr.Montant -= ecritureReglement.Montant;
                        }

                        // Only the first Façonnier term is used, which is the one with the fewest
                        // days given the NbJour ascending sort; it sets the remainder line's due
                        // date and payment mode.
                        var reglementFaconnier = reglementsTiers.FirstOrDefault(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre);
                        if (reglementFaconnier != null)
                        {
                            ecr.DateEcheance = nextEcheanceReglementHelper.GetNextEcheance(reglementFaconnier, ecr.DateEcriture);
                            ecr.IdReglement = reglementFaconnier.IdReglement;
                        }

                        liste.Add(ecr);
                    }
                    else // Ajout direct de la saisie du tiers souhaité. Mais risque de traitement dans le COM par SAGE d'un compte général égal au code tiers saisi.
                    {
                        liste.Add(ecr);
                    }
                    //Ordonner les écritures
                    liste = liste.OrderBy(p => p.DateEcheance).ToList();
                    //Saisie du côté crédit ou débit contraire souhaité.
                    var ecr1 = DataModelObjectCloner.Clone(ecriture);
                    // The counterpart is cloned from the entry as typed, so it carries the amount
                    // without tax. It swaps the account and the third party with the first line.
                    ecr1.CompteGeneral = ecriture.CompteGeneralContrepartie;
                    ecr1.CompteGeneralContrepartie = ecr.CompteGeneral;
                    ecr1.NumeroTiers = null;
                    ecr1.NumeroTiersContrepartie = ecr.NumeroTiers;
                    // The counterpart takes the opposite direction, which keeps debit and credit
                    // balanced.
                    ecr1.Sens = ecr.Sens == SensEcriture.Credit ? SensEcriture.Debit : SensEcriture.Credit;
                    // The counterpart carries no payment mode and no due date.
                    ecr1.IdReglement = (short)0;
                    ecr1.DateEcheance = DateTime.MinValue;
                    liste.Add(ecr1);

                    // A tax line is only written when the computed tax is non-zero. A 0% tax, or
                    // an amount small enough to round to 0.00, adds no line.
                    if (taxe != null && montantTaxeTaux != decimal.Zero)
                    {
                        //Saisie du côté crédit ou débit contraire souhaité.
                        var ecrt = DataModelObjectCloner.Clone(ecr1);
                        ecrt.CompteGeneral = taxe.CompteGeneral;
                        // The tax line is on the same side as the counterpart and is posted on the
                        // tax's own account.
                        ecrt.Sens = ecr1.Sens;
                        ecrt.Montant = montantTaxeTaux;
                        liste.Add(ecrt);

                        //Saisie du côté crédit ou débit contraire souhaité pour les autres taxes.
                        foreach (var axation in taxesAutres)
                        {
                            // Other taxes of the group with a 0 rate produce no line.
                            if (axation.Taux != decimal.Zero)
                            {
                                //Saisie du côté crédit ou débit souhaité.
                                var ecrta = DataModelObjectCloner.Clone(ecrt);
                                // The other taxes go on the third-party side and are computed on
                                // the base amount of the counterpart. For example, a base of 1000
                                // at 5.5 gives 55.00.
                                ecrta.Sens = ecr.Sens;
                                ecrta.Montant = decimal.Round(ecr1.Montant * axation.Taux / 100M, 2, MidpointRounding.AwayFromZero);
                                ecrta.CodeTaxe = axation.CodeTaxe;
                                ecrta.CompteGeneral = axation.CompteGeneral;
                                liste.Add(ecrta);
                            }
                        }
                    }
                }
                else
                {
                    // Si aucune taxe on renvoit la saisie normale d’Ecriture
                    return helperHolder.EcritureComptableInsertor.InsertPieces(new List<List<Ecriture>> { new List<Ecriture> { ecriture } }, guidCreateur).Select(o => o.ToList()).SelectMany(o => o).ToList();
                }

                // sinon on renvoit toute la liste mise en tableau d’Ecriture
                return helperHolder.EcritureComptableInsertor.InsertPieces(new List<List<Ecriture>> { liste.ToList() }, guidCreateur).Select(o => o.ToList()).SelectMany(o => o).ToList();
            });
        }

        /// <summary>
        /// Insertion des écritures comptables par pièce.
        /// </summary>
        public IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> list, Guid? guidCreateur, ParametresInsertEcritures parametresInsertEcritures = null)
        {
            // The pieces are passed through as given, with no validation at this level.
            return ExecuteOnHelperHolder(helperHolder =>
              {
                  return helperHolder.EcritureComptableInsertor.InsertPieces(list, guidCreateur, parametresInsertEcritures);
              });
        }

        /// <summary>
        /// Lettrage des écritures comptables.
        /// </summary>
        public void LettrerEcritures(List<Ecriture> ecritureList)
        {
            if (ecritureList == null)
            {
                throw new ArgumentNullException(nameof(ecritureList));
            }

            ExecuteOnHelperHolder(helperHolder =>
            {
                // In the UseOM branch only the ids of the non-null entries are sent, and they are
                // checked before being reconciled. The other branch receives the full list as
                // given.
                if (Config.UseOM)
                {
                    var ecrAIntegrer = ecritureList.Where(o => o != null).Select(o => o.Id).ToList();

                    helperHolder.EcritureInfoLettrageChecker.CheckTraitementInfoEcritureLettrage(ecrAIntegrer);

                    helperHolder.EcritureLettrator.LettrerEcritures(ecrAIntegrer);
                }
                else
                {
                    helperHolder.LettrageEcritureHelper.Lettre(ecritureList);
                }
            });
        }

        public void UpdateInfosLibres(int idEcriture, List<InfoLibre> infoLibreList)
        {
            // The entry number must be 1 or more.
            if (idEcriture < 1)
            {
                throw new ArgumentException("Aucun numéro d'écriture fourni !");
            }

            if (infoLibreList == null)
            {
                throw new ArgumentNullException("le paramètre infoLibreList est null !");
            }

            // At least one non-null free field is required; a list holding only nulls is rejected.
            if (!infoLibreList.Any(o => o != null))
            {
                throw new ArgumentException("Aucune information libre fournie !");
            }

            ExecuteOnHelperHolder(helperHolder =>
            {
                // This call throws when the entry does not exist, so ecr can be used without a
                // null check.
                var ecr = helperHolder.ExistenceChecker.GetEcritureCollectionThrowExceptionIfNotExists(new int[] { idEcriture })
                    .Values.FirstOrDefault();

                // Récupère table InfoLibre des écritures comptables
                helperHolder.InfolibreMapper.GetInfoLibreEcritureComptable();

                // The new values are checked against the entry's current free fields before
                // anything is replaced.
                helperHolder.InfoLibreChecker.CheckOrInitializeForUpdate(infoLibreList, ecr.InfosLibres, "d'écriture");

                // The entry's free-field collection is replaced as a whole by the list supplied.
                ecr.InfosLibres = ListInfoLibre.Create(infoLibreList);
                var mapper = helperHolder.EcritureComptableMapper;
                ExecuteInTransaction(() => mapper.Update(ecr));
            });
        }

        /// <summary>
        /// Met à jour le mode de réglement des écritures correspondantes aux critères fournis
        /// </summary>
        public UpdateModeReglementResult UpdateModeReglement(Criteria criteria, short idReglement)
        {
            // The payment mode id must be 1 or more. Its existence is checked against the database
            // below.
            if (idReglement < 1)
            {
                throw new ArgumentException("Aucun 'IdReglement' fourni !");
            }

            bool isSuccess = false;
            List<string> cgNumsEcheanceDisabled = new List<string>();
            List<int> idEcrituresRetrieved = new List<int>();
            List<int> idEcrituresUpdated = new List<int>();

            ExecuteOnHelperHolder(helperHolder =>
            {
                // Vérifie l'existence du mode de règlement
                helperHolder.ExistenceChecker.GetModeReglementDictionaryThrowExceptionIfNotExists(new short[] { idReglement });

                // Récupère les écritures correspondantes au critère fourni
                idEcrituresRetrieved = GetListEcritures(criteria, null, 0, 0, false).Select(ec => ec.Id).ToList();

                // An empty match is treated as an error and thrown, so nothing is updated and no
                // result object is built.
                if (idEcrituresRetrieved != null && idEcrituresRetrieved.Count == 0)
                {
                    throw new Exception("Aucune écriture ne correspond au Criteria fourni !");
                }

                // Vérification si les compte généraux des écritures correspondantes ont les règlements activés
                (var _idEcrituresUpdated, var _cgNumsEcheanceDisabled) = helperHolder.CGEcheanceActivatedChecker.CheckByNumeroEcritures(idEcrituresRetrieved);

                // Only entries whose general account has due dates enabled are kept for the
                // update. The accounts that were refused are collected to build the message.
                idEcrituresUpdated = _idEcrituresUpdated;
                cgNumsEcheanceDisabled = _cgNumsEcheanceDisabled;

                // MAJ du réglement des écritures correspondantes à l'id précédemment récupérées
                isSuccess = helperHolder.ModeReglementUpdator.UpdateModeReglement(idEcrituresUpdated, idReglement);
            });

            var result = new UpdateModeReglementResult()
            {
                IsSuccess = isSuccess
            };

            // Updated and ignored ids are filled in only on success. IdEcrituresIgnored is set
            // only when some retrieved entries were left out.
            if (isSuccess)
            {
                result.IdEcrituresUpdated = idEcrituresUpdated;

                // On retourne les écritures dont le MAJ du réglement a échoué
                if (idEcrituresRetrieved.Count != idEcrituresUpdated.Count)
                {
                    result.IdEcrituresIgnored = idEcrituresRetrieved.Except(idEcrituresUpdated).ToList();
                }

                // On ajoute au retour un message d'information sur la liste des compte généraux desquels le mode de réglement n'as pas pu être mis à jour
                if (cgNumsEcheanceDisabled.Count > 0)
                {
                    result.Messages.Add($"Certaines écritures ont été ignorées car il n’est pas possible de mettre à jour le mode de règlement sur les comptes suivants : '{String.Join(", ", cgNumsEcheanceDisabled)}'.");
                }
            }
            else
            {
                result.Messages.Add("Erreur lors de la mise à jour du mode de règlement !");
            }

            return result;
        }

        public ElementsLettrageResult GetElementsLettrageParEcriture(ElementsLettrageRequest getElementsLettrageRequest)
        {
            // The result is assigned inside the lambda and returned once the helper call has
            // completed.
            ElementsLettrageResult result = null;

            ExecuteOnHelperHolder(helperHolder =>
            {
                result = helperHolder.EcritureLettrageElementsHelper.GetElementsLettrage(getElementsLettrageRequest);
            });

            return result;
        }
    }
}
