/*
 * Reads, counts, creates, updates and deletes collaborator records by translating between the
 * Collaborateur model and F_COLLABORATEUR rows. Each public method builds a fresh
 * CollaborateurHelper and repository from the shared Manager and Context rather than holding them
 * in fields. Reads pass caller criteria and orders through Mapper before querying, then map each
 * row to a model. Insert and Update validate through the helper, write the row, re-read it by
 * cbMarq to copy the stored values back into the caller's object, then refresh the collaborator
 * display through UtilitiesManager.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    internal class CollaborateurManager : AbstractSageManagerable, ICollaborateurManager
    {
        public CollaborateurManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Looks up a single collaborator by its CO_No and maps it, or returns null when no row
        /// matches.
        /// </summary>
        public Collaborateur GetCollaborateur(int idCollaborateur)
        {
            // Zero or negative ids return null before any query is built.
            if (idCollaborateur <= 0)
                return null;

            var helper = GetNewCollaborateurHelper();
            var fcollab = GetNewF_COLLABORATEURRepository().GetByCriteria(new CriteriaComparison(nameof(F_COLLABORATEUR.CO_No), ComparisonOperator.Equals, idCollaborateur)).FirstOrDefault();
            return fcollab == null ? null : helper.Map(fcollab);
        }

        /// <summary>
        /// Matches on both last name and first name, so GetCollaborateur("Martin") only finds a row
        /// whose CO_Prenom is an empty string, not any Martin.
        /// </summary>
        public Collaborateur GetCollaborateur(string nom, string prenom = null)
        {
            if (String.IsNullOrEmpty(nom))
                throw new ArgumentNullException(nameof(nom));

            var critereNom = new CriteriaComparison(nameof(F_COLLABORATEUR.CO_Nom), ComparisonOperator.Equals, nom);
            var critereprenom = new CriteriaComparison(nameof(F_COLLABORATEUR.CO_Prenom), ComparisonOperator.Equals, prenom ?? string.Empty);
            Criteria critere = new CriteriaLogical(LogicalOperator.And, critereprenom, critereNom);

            // Goes through GetList, so the criteria also pass through Mapper; with several matches
            // only the first is returned.
            return GetList(critere).FirstOrDefault();
        }

        /// <summary>
        /// Paging and ordering values are handed unchanged to the repository; each returned row is
        /// mapped to a new Collaborateur in repository order.
        /// </summary>
        public IList<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Collaborateur> data = new List<Collaborateur>();

            var helper = GetNewCollaborateurHelper();
            var repository = GetNewF_COLLABORATEURRepository();

            // The caller's criteria and orders are rewritten for the collaborator entity, which is
            // how model-side column names reach the table's own columns.
            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.Collaborateur);
            List<Order> ordersParam = Mapper.MapOrderParam(orders, EntityType.Collaborateur); // pour les colonnes spécifiques
            // A null mapped criteria means no filter, so GetAll is used instead of GetByCriteria.
            if (critereParam == null)
            {
                repository.GetAll(ordersParam, pageNumber, rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(critereParam, ordersParam, pageNumber, rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            }

            return data;
        }

        public int GetCount(Criteria criteria = null)
        {
#pragma warning disable CS0219 // The variable 'helper' is assigned but its value is never used
            var helper = GetNewCollaborateurHelper();
#pragma warning restore CS0219 // The variable 'helper' is assigned but its value is never used
            var repository = GetNewF_COLLABORATEURRepository();

            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.Collaborateur);
            // Same null test as GetList, so a count matches the rows GetList would return for the
            // same criteria without paging.
            return (critereParam == null) ? repository.GetCountAll() : repository.GetCountByCriteria(critereParam);
        }

        public void Insert(Collaborateur collaborateur, Guid? guidCreateur)
        {
            if (collaborateur == null)
                throw new ArgumentNullException();

            // The creator GUID is resolved for the commercial-management application before
            // mapping, and the resolved value is what goes into the row.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            var helper = GetNewCollaborateurHelper();

            helper.CheckInfosCollaborateurForInsert(collaborateur);

            var repository = GetNewF_COLLABORATEURRepository();
            // The model's Id is treated as CO_No, so an Id already present in the table stops the
            // insert with an exception.
            var fcollab = GetFCollaborateurByCoNo(collaborateur.Id, repository);
            if (fcollab != null)
                throw new Exception(string.Format("Le collaborateur '{0}' existe déjà !", collaborateur.Id));

            fcollab = helper.Map(collaborateur, guidCreateur);
            repository.Insert(fcollab);

            // On refait le mapping pour avoir que les données de GECO
            var criterecbMarq = new CriteriaComparison(nameof(F_COLLABORATEUR.cbMarq), ComparisonOperator.Equals, fcollab.cbMarq);
            fcollab = repository.GetByCriteria(criterecbMarq).FirstOrDefault();
            // Overwrites the caller's Collaborateur with the stored values, so the caller sees the
            // saved state after Insert returns.
            helper.Map(fcollab, collaborateur);

            Manager.CommonManager.UtilitiesManager.RefreshSageCollaborateurDisplay(collaborateur, OperationType.Insertion);
        }

        public void Update(Collaborateur collaborateur)
        {
            if (collaborateur == null)
                throw new ArgumentNullException();

            // The in-use check runs before validation, so a collaborator in use is rejected even
            // when its data would be valid.
            if (Manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(collaborateur))
                throw new Exception(string.Format("Le collaborateur '{0}' '{1}' est en cours d'utilisation !", collaborateur.Nom, collaborateur.Prenom));

            var helper = GetNewCollaborateurHelper();

            helper.CheckInfosCollaborateurForUpdate(collaborateur);

            var repository = GetNewF_COLLABORATEURRepository();
            var fcollab = GetFCollaborateurByCoNo(collaborateur.Id, repository);
            if (fcollab == null)
                throw new Exception(string.Format("Le collaborateur '{0}' n'existe pas !", collaborateur.Id));

            // Mapping onto the existing row keeps the columns the model does not carry; no creator
            // GUID is passed on update.
            fcollab = helper.Map(collaborateur, null, fcollab);
            repository.Update(fcollab);

            // On refait le mapping pour avoir que les données de GECO
            var criterecbMarq = new CriteriaComparison(nameof(F_COLLABORATEUR.cbMarq), ComparisonOperator.Equals, fcollab.cbMarq);
            // As in Insert, the row is read back by cbMarq and copied into the caller's object.
            fcollab = repository.GetByCriteria(criterecbMarq).FirstOrDefault();
            helper.Map(fcollab, collaborateur);

            Manager.CommonManager.UtilitiesManager.RefreshSageCollaborateurDisplay(collaborateur, OperationType.MiseAJour);
        }

        /// <summary>
        /// Deletion requires a positive id, an existing row, no current use and a passing relation
        /// check, in that order; any failure throws before the DELETE runs.
        /// </summary>
        public void Delete(int idCollaborateur)
        {
            if (idCollaborateur <= 0)
                throw new ArgumentException();

            var collaborateur = GetCollaborateur(idCollaborateur);
            if (collaborateur == null)
                throw new Exception(string.Format("Le collaborateur id:{0} n'existe pas !", idCollaborateur));
            if (Manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(collaborateur))
                throw new Exception(string.Format("Le collaborateur '{0}' '{1}' est en cours d'utilisation !", collaborateur.Nom, collaborateur.Prenom));

            var helper = GetNewCollaborateurHelper();
            // The helper checks for related records before the row is removed.
            helper.CheckRelationsCollaborateur(idCollaborateur);

            var repository = GetNewGenericRepository();
            // The table name takes the context's schema prefix, and the id is sent as the @CoNo
            // SQL parameter rather than placed into the text.
            repository.ExecuteQuery(
                $"DELETE FROM {Context.SchemaPrefix}F_COLLABORATEUR WHERE {nameof(F_COLLABORATEUR.CO_No)} = @CoNo",
                new List<SqlParameter> { new SqlParameter("@CoNo", idCollaborateur) });
        }

        #region Methodes privées
        /// <summary>
        /// Returns the first row with the given CO_No, or null, using the caller's repository.
        /// </summary>
        private static F_COLLABORATEUR GetFCollaborateurByCoNo(int coNo, F_COLLABORATEURRepository repository)
        {
            var critere = new CriteriaComparison(nameof(F_COLLABORATEUR.CO_No), ComparisonOperator.Equals, coNo);

            return repository.GetByCriteria(critere).FirstOrDefault();
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// A new helper is created on each call and bound to the shared Manager.
        /// </summary>
        private CollaborateurHelper GetNewCollaborateurHelper()
        {
            return new CollaborateurHelper(Manager);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_COLLABORATEURRepository GetNewF_COLLABORATEURRepository()
        {
            return new F_COLLABORATEURRepository(Context);
        }
        #endregion
    }
}
