/*
 * Reads, lists, counts, inserts, updates and deletes collaborator rows of the F_COLLABORATEUR
 * table, converting between the business Collaborateur object and the table row through
 * CollaborateurHelper. Each public method creates its own helper and repository bound to the
 * shared Context, so the manager keeps no state between calls. Filters and sort orders from
 * callers use business names and are translated by Mapper before they reach the repository. Insert
 * and Update write the row, reload it by cbMarq, copy it back into the caller's object and then
 * call RefreshSageCollaborateurDisplay. Delete checks existence, use and relations before running
 * a parameterized DELETE.
 */
#region Using Directives

using Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

#endregion // Using Directives

namespace Veldevo.SageFramework.Bll._100C_V7.Manager.Gecomaes
{
    internal class CollaborateurManager : AbstractSageManagerable, ICollaborateurManager
    {
        //------------------------------------------------------------

        #region Constructors

        public CollaborateurManager(ISageManager manager) : base(manager) { }

        #endregion // Constructors
        //------------------------------------------------------------

        #region ICollaborateurManager Members

        public Collaborateur GetCollaborateur(int idCollaborateur)
        {
            // A number of zero or less returns null without any query, the same result the caller
            // gets for a number with no row.
            if (idCollaborateur <= 0)
            {
                return null;
            }

            var collaborateurHelper = this.GetNewCollaborateurHelper();
            // Filters on the raw CO_No column directly, so this lookup skips the Mapper
            // translation that GetList applies.
            F_COLLABORATEUR fCollaborateur =
                this.GetNewF_COLLABORATEURRepository().GetByCriteria(new CriteriaComparison("CO_No", ComparisonOperator.Equals, idCollaborateur)).FirstOrDefault();
            if (fCollaborateur == null)
            {
                return null;
            }
            var collaborateur = collaborateurHelper.Map(fCollaborateur);
            return collaborateur;
        }

        public Collaborateur GetCollaborateur(string nom, string prenom = null)
        {
            // Both null and empty nom throw ArgumentNullException, so an empty name never reaches
            // the query.
            if (string.IsNullOrEmpty(nom))
            {
                throw new ArgumentNullException("nom");
            }

            Criteria criteriaNom = new CriteriaComparison("Nom", ComparisonOperator.Equals, nom);
            // A null prenom becomes an empty string, so calling with only a name matches rows
            // whose first name is empty, not rows with any first name.
            Criteria criteriaPrenom = new CriteriaComparison("Prenom", ComparisonOperator.Equals, (prenom ?? string.Empty));
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaPrenom, criteriaNom });
            // Nom and Prenom are business names that GetList translates through Mapper; when
            // several rows match, only the first one returned is kept.
            return this.GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// pageNumber and rowsPerPage pass to the repository unchanged, with zero as the default
        /// for both.
        /// </summary>
        public IList<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0,
                                            int rowsPerPage = 0)
        {
            List<Collaborateur> data = new List<Collaborateur>();
            var collaborateurHelper = this.GetNewCollaborateurHelper();
            var repository = this.GetNewF_COLLABORATEURRepository();
            Criteria criteriaSage = Mapper.MapCritereParam(criteria, EntityType.Collaborateur);
            List<Order> orderSage = Mapper.MapOrderParam(orders, EntityType.Collaborateur);
            // A null translated criteria means no filter, so every row is read through GetAll with
            // the same ordering and paging.
            if (criteriaSage == null)
            {
                repository.GetAll(orderSage, pageNumber, rowsPerPage).ForEach(o => { data.Add(collaborateurHelper.Map(o)); });
            }
            else
            {
                repository.GetByCriteria(criteriaSage, orderSage, pageNumber, rowsPerPage).ForEach(
                    o => { data.Add(collaborateurHelper.Map(o)); });
            }
            return data;
        }

        public int GetCount(Criteria criteria = null)
        {
            var collaborateurHelper = this.GetNewCollaborateurHelper();
            var repository = this.GetNewF_COLLABORATEURRepository();
            // Uses the same translation as GetList, so a count and a list built from the same
            // criteria describe the same rows.
            Criteria criteriaSage = Mapper.MapCritereParam(criteria, EntityType.Collaborateur);
            if (criteriaSage == null) return repository.GetCountAll();
            return repository.GetCountByCriteria(criteriaSage);
        }

        public void Insert(Collaborateur collaborateur, Guid? guidCreateur)
        {
            if (collaborateur == null)
            {
                throw new ArgumentNullException();
            }
            // Resolves the creator GUID with the user checker for the commercial management
            // application before any validation or query.
            guidCreateur = this.CheckGuidCreateur(guidCreateur);

            var collaborateurHelper = this.GetNewCollaborateurHelper();
            // Validation runs before the duplicate check, so invalid data fails without touching
            // the table.
            collaborateurHelper.CheckInfosCollaborateurForInsert(collaborateur);

            var repository = this.GetNewF_COLLABORATEURRepository();
            // collaborateur.Id is treated as CO_No; an existing row with that number stops the
            // insert with an exception.
            F_COLLABORATEUR fCollaborateur = GetFCollaborateurByCoNo(collaborateur.Id, repository);
            if (fCollaborateur != null)
            {
                throw new Exception(string.Format("Le collaborateur '{0}' existe déjà !", collaborateur.Id));
            }

            fCollaborateur = collaborateurHelper.Map(collaborateur, guidCreateur);
            repository.Insert(fCollaborateur);

            // Relies on repository.Insert having filled cbMarq, then reloads the stored row and
            // copies it into collaborateur so the caller sees the values as saved.
            var criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fCollaborateur.cbMarq);
            fCollaborateur = repository.GetByCriteria(criteria).FirstOrDefault();
            collaborateurHelper.Map(fCollaborateur, collaborateur);

            //notification aux autres postes
            Manager.CommonManager.UtilitiesManager.RefreshSageCollaborateurDisplay(collaborateur, OperationType.Insertion);
        }

        public void Update(Collaborateur collaborateur)
        {
            if (collaborateur == null)
            {
                throw new ArgumentNullException();
            }

            // A collaborator reported as in use cannot be updated, and this check comes before
            // validation and the database read.
            if (this.Manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(collaborateur))
            {
                throw new Exception(string.Format("Le collaborateur '{0}' '{1}' est en cours d'utilisation !", collaborateur.Nom, collaborateur.Prenom));
            }
            
            var collaborateurHelper = this.GetNewCollaborateurHelper();
            collaborateurHelper.CheckInfosCollaborateurForUpdate(collaborateur);

            var repository = this.GetNewF_COLLABORATEURRepository();
            F_COLLABORATEUR fCollaborateur = GetFCollaborateurByCoNo(collaborateur.Id, repository);
            if (fCollaborateur == null)
            {
                throw new Exception(string.Format("Le collaborateur '{0}' n'existe pas !", collaborateur.Id));
            }

            // Passing the loaded row as the third argument writes the business values onto the
            // existing row, with no creator GUID, instead of building a new one.
            fCollaborateur = collaborateurHelper.Map(collaborateur, null, fCollaborateur);
            repository.Update(fCollaborateur);

            // Reloads the updated row by cbMarq and maps it back, as Insert does, so the caller's
            // object matches the stored row.
            var criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fCollaborateur.cbMarq);
            fCollaborateur = repository.GetByCriteria(criteria).FirstOrDefault();
            collaborateurHelper.Map(fCollaborateur, collaborateur);

            //notification aux autres postes
            Manager.CommonManager.UtilitiesManager.RefreshSageCollaborateurDisplay(collaborateur, OperationType.MiseAJour);
        }

        public void Delete(int idCollaborateur)
        {
            // Rejects non-positive numbers here because GetCollaborateur would return null for
            // them and the caller would get the less precise "does not exist" error.
            if (idCollaborateur <= 0)
            {
                throw new ArgumentException();
            }

            Collaborateur collaborateur = this.GetCollaborateur(idCollaborateur);
            if(collaborateur == null)
                throw new Exception(string.Format("Le collaborateur id:{0} n'existe pas !", idCollaborateur));

            if (this.Manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(collaborateur))
            {
                throw new Exception(string.Format("Le collaborateur '{0}' '{1}' est en cours d'utilisation !",
                                                  collaborateur.Nom, collaborateur.Prenom));
            }

            var helper = this.GetNewCollaborateurHelper();
            // Relation checks run last, after existence and use, and before the row is removed.
            helper.CheckRelationsCollaborateur(idCollaborateur);

            IGenericRepositoryV1 repository = this.GetNewGenericRepository();
            // The number goes through the @CoNo parameter and the table name takes
            // Context.SchemaPrefix, so the query targets the same schema as the repositories.
            repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_COLLABORATEUR WHERE CO_No = @CoNo",
                                    new List<SqlParameter> {new SqlParameter("@CoNo", idCollaborateur)});
        }

        #endregion // ICollaborateurManager Members
        //------------------------------------------------------------

        #region Methods

        private static F_COLLABORATEUR GetFCollaborateurByCoNo(int coNo, F_COLLABORATEURRepository repository)
        {
            // Shared by Insert and Update; returns null when no row has that CO_No.
            return
                repository.GetByCriteria(new CriteriaComparison("CO_No", ComparisonOperator.Equals, coNo))
                          .FirstOrDefault();
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The check is made for TypeApplicationSage.GestionCommerciale, and its result
            // replaces the GUID that Insert passes to the mapping.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        private CollaborateurHelper GetNewCollaborateurHelper()
        {
            // A new helper is built for each call, so every helper shares only the Manager given
            // to the constructor.
            return new CollaborateurHelper(Manager);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_COLLABORATEURRepository GetNewF_COLLABORATEURRepository()
        {
            // Each repository is bound to the Context inherited from AbstractSageManagerable, so
            // all operations of one manager use that Context.
            return new F_COLLABORATEURRepository(Context);
        }

        #endregion // Methods
    }
}
