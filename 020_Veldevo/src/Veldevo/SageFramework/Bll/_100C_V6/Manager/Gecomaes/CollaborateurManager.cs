/*
 * Reads and writes Sage collaborators, rows of the F_COLLABORATEUR table. Queries go through a new
 * F_COLLABORATEURRepository, and CollaborateurHelper converts between the table row and the
 * Collaborateur model in both directions. Insert and Update follow the same path: validate, look
 * up the row by CO_No, map the model onto a row, write it, read it back by cbMarq, copy the stored
 * values into the caller's object and refresh the Sage display. Update and Delete refuse any
 * collaborator that IsCollaborateurInUse reports as in use. Delete runs a direct parameterised SQL
 * DELETE.
 */
namespace Veldevo.SageFramework.Bll._100C_V6.Manager.Gecomaes {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes;
    using Veldevo.SageFramework.Dal._100C_V6.Dto;
    using Veldevo.SageFramework.Dal._100C_V6.Repository;
    using Veldevo.SageFramework.Dal.Interface;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.DataModel.Enum;
    using EntityType = Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType;

    internal class CollaborateurManager : AbstractSageManagerable, ICollaborateurManager {

        public CollaborateurManager(ISageManager manager)
            : base(manager) {
        }

        public Collaborateur GetCollaborateur(int idCollaborateur) {

            // Ids of zero or below return null without any query.
            if (idCollaborateur <= 0) {
                return null;
            }

            var helper = this.GetNewCollaborateurHelper();

            // The id is matched against the CO_No column of the table.
            F_COLLABORATEUR f = this.GetNewF_COLLABORATEURRepository()
                .GetByCriteria(new CriteriaComparison("CO_No", ComparisonOperator.Equals, idCollaborateur))
                .FirstOrDefault();

            if (f == null) {
                return null;
            }
            // Converts the table row to the Collaborateur model.
            return helper.Map(f);
        }

        /// <summary>
        /// Permet de récupérer un collaborateur par son nom.
        /// </summary>
        public Collaborateur GetCollaborateur(string nom, string prenom = null) {
            if (string.IsNullOrEmpty(nom)) {
                throw new ArgumentNullException("nom");
            }

            var critNom = new CriteriaComparison("Nom", ComparisonOperator.Equals, nom);
            // A null prenom becomes an empty string, so the search matches only collaborators
            // whose first name equals "".
            var critPrenom = new CriteriaComparison("Prenom", ComparisonOperator.Equals, prenom ?? string.Empty);
            // When several collaborators match both names, GetList's first result is returned.
            var criteria = new CriteriaLogical(LogicalOperator.And, critPrenom, critNom);

            return this.GetList(criteria).FirstOrDefault();
        }

        public IList<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) {
            var result = new List<Collaborateur>();

            var helper = GetNewCollaborateurHelper();

            var repository = this.GetNewF_COLLABORATEURRepository();
            // The model-level criteria and orders are translated into table-level ones for the
            // Collaborateur entity.
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.Collaborateur);
            var newOrders = Mapper.MapOrderParam(orders, EntityType.Collaborateur);

            // A null mapped criteria reads every row, paged and ordered the same way as a filtered
            // read.
            if (newCriteria == null) {

                repository.GetAll(newOrders, pageNumber, rowsPerPage).ForEach(o => {
                    result.Add(helper.Map(o));
                });

            } else {
                repository.GetByCriteria(newCriteria, newOrders, pageNumber, rowsPerPage).ForEach(o => {
                    result.Add(helper.Map(o));
                });
            }

            return result;
        }

        public int GetCount(Criteria criteria = null) {
            var helper = this.GetNewCollaborateurHelper();
            var repository = this.GetNewF_COLLABORATEURRepository();
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.Collaborateur);

            if (newCriteria == null) {
                // A null mapped criteria counts every row.
                return repository.GetCountAll();
            } else {
                return repository.GetCountByCriteria(newCriteria);
            }
        }

        public void Insert(Collaborateur collaborateur, Guid? guidCreateur) {

            if (collaborateur == null) {
                throw new ArgumentNullException();
            }

            guidCreateur = this.CheckGuidCreateur(guidCreateur);

            var helper = GetNewCollaborateurHelper();

            helper.CheckInfosCollaborateurForInsert(collaborateur);

            var repository = GetNewF_COLLABORATEURRepository();

            // Collaborateur.Id serves as CO_No, so an id that is already present makes the insert
            // throw.
            var insert = GetFCollaborateurByCoNo(collaborateur.Id, repository);

            if (insert != null) {
                throw new Exception(string.Format("Le collaborateur '{0}' existe déjà !", collaborateur.Id));
            }

            // The helper builds a new row from the model, stamped with the checked creator guid.
            insert = helper.Map(collaborateur, guidCreateur);

            repository.Insert(insert);

            // The row is reread by its cbMarq value, so the model gets the values as stored after
            // the insert.
            var crit = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, insert.cbMarq);
            insert = repository.GetByCriteria(crit).FirstOrDefault();

            // Copies the stored row back into the caller's collaborateur.
            helper.Map(insert, collaborateur);

            // Refreshes the Sage collaborator display for the insertion.
            this.Manager.CommonManager.UtilitiesManager.RefreshSageCollaborateurDisplay(
                collaborateur, OperationType.Insertion);
        }

        public void Update(Collaborateur collaborateur) {
            if (collaborateur == null) {
                throw new ArgumentNullException();
            }

            // A collaborator that is in use cannot be updated; the check happens before any
            // validation or lookup.
            if (this.Manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(collaborateur)) {
                throw new Exception(string.Format("Le collaborateur '{0}' '{1}' est en cours d'utilisation !", collaborateur.Nom, collaborateur.Prenom));
            }

            var helper = GetNewCollaborateurHelper();

            helper.CheckInfosCollaborateurForUpdate(collaborateur);

            var repository = GetNewF_COLLABORATEURRepository();

            var update = GetFCollaborateurByCoNo(collaborateur.Id, repository);
            if (update == null) {
                throw new Exception(string.Format("Le collaborateur '{0}' n'existe pas !", collaborateur.Id));
            }

            // The model is mapped onto the existing row with a null guid, so no creator guid is
            // set here.
            update = helper.Map(collaborateur, null, update);

            repository.Update(update);

            // As in Insert, the row is reread by cbMarq after writing and its stored values are
            // copied back into the model.
            var crit = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, update.cbMarq);
            update = repository.GetByCriteria(crit).FirstOrDefault();

            helper.Map(update, collaborateur);

            this.Manager.CommonManager.UtilitiesManager.RefreshSageCollaborateurDisplay(
                collaborateur, OperationType.MiseAJour);
        }

        public void Delete(int idCollaborateur) {
            if (idCollaborateur <= 0) {
                throw new ArgumentException();
            }

            // Loads the model first, both to confirm the row exists and to pass it to the in-use
            // check.
            var collaborateur = this.GetCollaborateur(idCollaborateur);

            if (collaborateur == null) {
                throw new Exception(string.Format("Le collaborateur id:{0} n'existe pas !", idCollaborateur));
            }

            if (this.Manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(collaborateur)) {
                throw new Exception(string.Format("Le collaborateur '{0}' '{1}' est en cours d'utilisation !", collaborateur.Nom, collaborateur.Prenom));
            }

            // Called before the delete, so a collaborator that still has related records is
            // checked before any row is removed.
            this.GetNewCollaborateurHelper().CheckRelationsCollaborateur(idCollaborateur);
            // The id is passed as the @CoNo SQL parameter, and the schema prefix comes from the
            // context.
            this.GetNewGenericRepository().ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_COLLABORATEUR WHERE CO_No = @CoNo", new List<SqlParameter>() { new SqlParameter("@CoNo", idCollaborateur) });
        }

        /// <summary>
        /// Returns the first row whose CO_No equals coNo, or null if none.
        /// </summary>
        private static F_COLLABORATEUR GetFCollaborateurByCoNo(int coNo, F_COLLABORATEURRepository repository) {
            return repository.GetByCriteria(
                new CriteriaComparison("CO_No", ComparisonOperator.Equals, coNo))
                .FirstOrDefault();
        }

        /// <summary>
        /// Checks the user guid against the GestionCommerciale application type, and callers
        /// replace their own value with the result.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur) => GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);

        private CollaborateurHelper GetNewCollaborateurHelper() {
            return new CollaborateurHelper(base.Manager);
        }

        /// <summary>
        /// Used only by Delete to run raw SQL.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository() {
            return new Veldevo.SageFramework.Dal.Common.GenericRepository(base.Context);
        }

        private F_COLLABORATEURRepository GetNewF_COLLABORATEURRepository() {
            return new F_COLLABORATEURRepository(base.Context);
        }
    }
}
