/*
 * Reads, counts, creates, updates and deletes collaborator rows of the F_COLLABORATEUR table,
 * converting between the F_COLLABORATEUR DTO and the Collaborateur model through
 * CollaborateurHelper. Each public method builds a fresh helper and repository on the shared
 * Context, so nothing is cached between calls. Criteria and orders expressed in model terms go
 * through Mapper with EntityType.Collaborateur before reaching the repository. Insert and Update
 * read the written row back by cbMarq, copy it into the caller's object, and then ask
 * UtilitiesManager to refresh the collaborator display.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using F_COLLABORATEUR = Veldevo.SageFramework.Dal._100C_V2.Dto.F_COLLABORATEUR;
using EntityType = Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType;

namespace Veldevo.SageFramework.Bll._100C_V2.Manager.Gecomaes
{
    internal class CollaborateurManager : AbstractSageManagerable, ICollaborateurManager
    {
        public CollaborateurManager(ISageManager manager)
            : base(manager)
        {
        }

        public Collaborateur GetCollaborateur(int idCollaborateur)
        {
            // Zero or negative ids return null without touching the database.
            if (idCollaborateur <= 0)
                return null;
            CollaborateurHelper helper = GetNewCollaborateurHelper();
            // Queries directly on the table column CO_No, bypassing Mapper, and maps only the
            // first matching row.
            F_COLLABORATEUR dto = GetNewF_COLLABORATEURRepository().GetByCriteria(new CriteriaComparison(
                "CO_No", ComparisonOperator.Equals, idCollaborateur)).FirstOrDefault();
            if (dto == null)
                return null;
            return helper.Map(dto);
        }

        public Collaborateur GetCollaborateur(string nom, string prenom)
        {
            // Only the last name is required; the first name may be null.
            if (string.IsNullOrEmpty(nom))
                throw new ArgumentNullException("nom");
            Criteria critereNom = new CriteriaComparison("Nom", ComparisonOperator.Equals, nom);
            // A null first name is compared as string.Empty rather than being left out of the
            // filter.
            Criteria criterePrenom = new CriteriaComparison("Prenom", ComparisonOperator.Equals, prenom ?? string.Empty);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] {criterePrenom, critereNom});
            // The criteria use model property names, which GetList translates; when several
            // collaborators share both names, the first row returned wins.
            return GetList(criteria).FirstOrDefault();
        }

        public IList<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Collaborateur> result = new List<Collaborateur>();
            CollaborateurHelper helper = GetNewCollaborateurHelper();
            F_COLLABORATEURRepository repository = GetNewF_COLLABORATEURRepository();
            // A null mapped criteria selects the unfiltered GetAll branch below.
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Collaborateur);
            List<Order> ordersParam = Mapper.MapOrderParam(orders, EntityType.Collaborateur);
            if (criteriaParam == null)
            {
                // Paging and ordering arguments are forwarded to the repository as they were
                // received.
                repository.GetAll(ordersParam, pageNumber, rowsPerPage).ForEach(o => result.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(criteriaParam, ordersParam, pageNumber, rowsPerPage).ForEach(
                    o => result.Add(helper.Map(o)));
            }
            return result;
        }

        public int GetCount(Criteria criteria = null)
        {
            CollaborateurHelper helper = GetNewCollaborateurHelper();
            F_COLLABORATEURRepository repository = GetNewF_COLLABORATEURRepository();
            // Uses the same criteria mapping as GetList, so a count matches the rows that GetList
            // returns for the same filter.
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Collaborateur);
            if (criteriaParam == null)
            {
                return repository.GetCountAll();
            }
            return repository.GetCountByCriteria(criteriaParam);
        }

        public void Insert(Collaborateur collaborateur, Guid? guidCreateur)
        {
            if (collaborateur == null)
                throw new ArgumentNullException();
            // The creator guid is replaced by whatever the checker returns for the
            // commercial-management application, and that value is what helper.Map stores.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            CollaborateurHelper helper = GetNewCollaborateurHelper();
            // Validation runs before any database access, so invalid input fails without a query.
            helper.CheckInfosCollaborateurForInsert(collaborateur);
            F_COLLABORATEURRepository repository = GetNewF_COLLABORATEURRepository();
            // The duplicate check on CO_No and the insert are separate statements.
            F_COLLABORATEUR dto = GetFCollaborateurByCoNo(collaborateur.Id, repository);
            if (dto != null)
                throw new Exception(string.Format("Le collaborateur '{0}' existe déjà !", collaborateur.Id));
            dto = helper.Map(collaborateur, guidCreateur);
            repository.Insert(dto);
            // The row is reloaded by cbMarq and mapped into the caller's collaborateur, so the
            // caller's object reflects the stored row.
            Criteria criterecbMarq = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, dto.cbMarq);
            dto = repository.GetByCriteria(criterecbMarq).FirstOrDefault();
            helper.Map(dto, collaborateur);
            // The display refresh runs only after the row has been written and reloaded.
            Manager.CommonManager.UtilitiesManager.RefreshSageCollaborateurDisplay(collaborateur,
                OperationType.Insertion);
        }

        public void Update(Collaborateur collaborateur)
        {
            if (collaborateur == null)
                throw new ArgumentNullException();
            // A collaborator reported as in use is rejected before validation or lookup.
            if (Manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(collaborateur))
                throw new Exception(string.Format("Le collaborateur '{0}' '{1}' est en cours d'utilisation !",
                    collaborateur.Nom, collaborateur.Prenom));
            CollaborateurHelper helper = GetNewCollaborateurHelper();
            helper.CheckInfosCollaborateurForUpdate(collaborateur);
            F_COLLABORATEURRepository repository = GetNewF_COLLABORATEURRepository();
            F_COLLABORATEUR dto = GetFCollaborateurByCoNo(collaborateur.Id, repository);
            if (dto == null)
                throw new Exception(string.Format("Le collaborateur '{0}' n'existe pas !", collaborateur.Id));
            // Passing the fetched dto makes helper.Map write the model's values onto the existing
            // row; no creator guid is given on update.
            dto = helper.Map(collaborateur, null, fCollaborateur: dto);
            repository.Update(dto);
            Criteria criterecbMarq = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, dto.cbMarq);
            dto = repository.GetByCriteria(criterecbMarq).FirstOrDefault();
            helper.Map(dto, collaborateur);
            Manager.CommonManager.UtilitiesManager.RefreshSageCollaborateurDisplay(collaborateur,
                OperationType.MiseAJour);
        }

        public void Delete(int idCollaborateur)
        {
            if (idCollaborateur <= 0)
                throw new ArgumentException();
            // Looking the collaborator up first turns an unknown id into an exception and supplies
            // the names used in the in-use message.
            Collaborateur collaborateur = GetCollaborateur(idCollaborateur);
            if (collaborateur == null)
                throw new Exception(string.Format("Le collaborateur id:{0} n'existe pas !", idCollaborateur));
            if (Manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(collaborateur))
                throw new Exception(string.Format("Le collaborateur '{0}' '{1}' est en cours d'utilisation !",
                    collaborateur.Nom, collaborateur.Prenom));
            // The order is existence, in-use, then relations; the DELETE runs only if all three
            // checks pass.
            GetNewCollaborateurHelper().CheckRelationsCollaborateur(idCollaborateur);
            // The schema prefix from Context is concatenated into the table name, while the id is
            // sent as the @CoNo parameter.
            GetNewGenericRepository().ExecuteQuery(
                "DELETE FROM " + Context.SchemaPrefix + "F_COLLABORATEUR WHERE CO_No = @CoNo",
                new List<SqlParameter> {new SqlParameter("@CoNo", idCollaborateur)});
        }


        /// <summary>
        /// Shared by Insert and Update to test whether a CO_No already exists, returning null when
        /// it does not.
        /// </summary>
        private static F_COLLABORATEUR GetFCollaborateurByCoNo(int coNo, F_COLLABORATEURRepository repository)
        {
            Criteria criteria = new CriteriaComparison("CO_No", ComparisonOperator.Equals, coNo);
            return repository.GetByCriteria(criteria).FirstOrDefault();
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur,
                TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Each call builds a new helper bound to the owning manager.
        /// </summary>
        private CollaborateurHelper GetNewCollaborateurHelper()
        {
            return new CollaborateurHelper(Manager);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        /// <summary>
        /// A new repository is created per call on the same Context.
        /// </summary>
        private F_COLLABORATEURRepository GetNewF_COLLABORATEURRepository()
        {
            return new F_COLLABORATEURRepository(Context);
        }
    }
}
