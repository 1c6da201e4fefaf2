/*
 * Reads and writes collaborator records stored in the F_COLLABORATEUR table, converting between
 * table rows and Collaborateur models through CollaborateurHelper. Public criteria and orders are
 * translated by Mapper into table-level ones before they reach the repository. Every call builds a
 * fresh helper and repository over the shared Context. Insert and Update validate through the
 * helper, check existence by CO_No, write the row, re-read it by cbMarq to copy the stored values
 * back into the caller's object, and then ask UtilitiesManager to refresh the collaborator
 * display. Delete runs a parameterized SQL DELETE after the in-use and relation checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes
{
    /// <summary>
    /// Manager pour les collaborateurs.
    /// </summary>
    internal class CollaborateurManager : AbstractSageManagerable, ICollaborateurManager
    {
        /// <summary>
        /// Le constructeur.
        /// </summary>
        /// <param name="manager">Le manager Sage.</param>
        public CollaborateurManager(ISageManager manager) : base(manager)
        {
        }
        #region Public Methods

        public Collaborateur GetCollaborateur(int idCollaborateur)
        {
            // Non-positive ids return null without touching the database.
            if ( idCollaborateur <= 0 )
                return null;

            var helper = GetNewCollaborateurHelper();
            // The criteria name here is the table column CO_No and is not passed through Mapper;
            // the first matching row is taken.
            var fCollaborateur = GetNewF_COLLABORATEURRepository()
                .GetByCriteria(new CriteriaComparison("CO_No", ComparisonOperator.Equals, idCollaborateur))
                .FirstOrDefault();
            if ( fCollaborateur == null )
                return null;

            var collaborateur = helper.Map(fCollaborateur);
            return collaborateur;
        }

        public Collaborateur GetCollaborateur(string nom, string prenom = null)
        {
            if ( string.IsNullOrEmpty(nom) )
                throw new ArgumentNullException("nom");

            // These criteria use model-level names (Nom, Prenom), which GetList translates through
            // Mapper.
            Criteria criterenom = new CriteriaComparison("Nom", ComparisonOperator.Equals, nom);
            // A null prenom becomes an empty string, so it matches only rows whose Prenom is
            // empty, not any Prenom; for example GetCollaborateur("Martin") means Nom = "Martin"
            // AND Prenom = "".
            Criteria criterePrencom = new CriteriaComparison("Prenom", ComparisonOperator.Equals, prenom ?? string.Empty);
            Criteria finalCriteria = new CriteriaLogical(LogicalOperator.And, new[] { criterePrencom, criterenom });
            // If several collaborators share the same name, the first one returned by the
            // repository wins.
            return GetList(finalCriteria).FirstOrDefault();
        }

        public IList<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0,
            int rowsPerPage = 0)
        {
            var liste = new List<Collaborateur>();
            var helper = GetNewCollaborateurHelper();
            var repository = GetNewF_COLLABORATEURRepository();
            // Criteria and orders are mapped from model names to table names for the Collaborateur
            // entity; a null mapped criteria selects the unfiltered read below.
            var finalCriteria = Mapper.MapCritereParam(criteria, EntityType.Collaborateur);
            var finalOrders = Mapper.MapOrderParam(orders, EntityType.Collaborateur);

            if ( finalCriteria == null )
            {
                // Both branches pass the same orders and paging values, so they differ only in
                // filtering.
                repository.GetAll(finalOrders, pageNumber, rowsPerPage)
                    .ForEach(o => { liste.Add(helper.Map(o)); });
            }
            else
            {
                repository.GetByCriteria(finalCriteria, finalOrders, pageNumber, rowsPerPage)
                    .ForEach(o => { liste.Add(helper.Map(o)); });
            }

            return liste;
        }

        public int GetCount(Criteria criteria = null)
        {
            var helper = GetNewCollaborateurHelper();
            var repository = GetNewF_COLLABORATEURRepository();
            var finalCriteria = Mapper.MapCritereParam(criteria, EntityType.Collaborateur);

            // Without mapped criteria the whole table is counted.
            return finalCriteria == null ? repository.GetCountAll() : repository.GetCountByCriteria(finalCriteria);
        }

        public void Insert(Collaborateur collaborateur, Guid? guidCreateur)
        {
            if ( collaborateur == null )
                throw new ArgumentNullException();

            // The caller's Guid is replaced by the checked value, which is then handed to the
            // helper when building the new row.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            var helper = GetNewCollaborateurHelper();
            helper.CheckInfosCollaborateurForInsert(collaborateur);

            var fCollaborateurRepo = GetNewF_COLLABORATEURRepository();
            // A row with the same CO_No as collaborateur.Id makes the insert fail before anything
            // is written.
            var instance = GetFCollaborateurByCoNo(collaborateur.Id, fCollaborateurRepo);
            if ( instance != null )
                throw new Exception($"Le collaborateur '{collaborateur.Id}' existe déjà !");

            instance = helper.Map(collaborateur, guidCreateur);
            fCollaborateurRepo.Insert(instance);

            // The row is read back by its cbMarq so that the caller's object receives the values
            // as stored in the table.
            var critereCbmarq = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, instance.cbMarq);
            instance = fCollaborateurRepo.GetByCriteria(critereCbmarq).FirstOrDefault();
            helper.Map(instance, collaborateur);

            // The display is refreshed only after the insert and the read-back have completed.
            Manager.CommonManager.UtilitiesManager.RefreshSageCollaborateurDisplay(collaborateur, OperationType.Insertion);
        }

        public void Update(Collaborateur collaborateur)
        {
            if ( collaborateur == null )
                throw new ArgumentNullException();
            // An in-use collaborator is rejected before validation or any read of the table.
            if (Manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(collaborateur))
                throw new Exception($"Le collaborateur '{collaborateur.Nom}' '{collaborateur.Prenom}' est en cours d'utilisation !");

            var helper = GetNewCollaborateurHelper();
            helper.CheckInfosCollaborateurForUpdate(collaborateur);

            var fCollaborateurRepo = GetNewF_COLLABORATEURRepository();
            var instance = GetFCollaborateurByCoNo(collaborateur.Id, fCollaborateurRepo);
            if ( instance == null )
                throw new Exception($"Le collaborateur '{collaborateur.Id}' n'existe pas !");

            // The loaded row is passed to the helper so the mapping targets it; no creator Guid is
            // supplied for updates.
            instance = helper.Map(collaborateur, null, instance);
            fCollaborateurRepo.Update(instance);

            // As in Insert, the row is re-read by cbMarq and copied back into the caller's object.
            var critereCbmarq = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, instance.cbMarq);
            instance = fCollaborateurRepo.GetByCriteria(critereCbmarq).FirstOrDefault();
            helper.Map(instance, collaborateur);

            Manager.CommonManager.UtilitiesManager.RefreshSageCollaborateurDisplay(collaborateur, OperationType.MiseAJour);

        }

        public void Delete(int idCollaborateur)
        {
            if ( idCollaborateur <= 0 )
                throw new ArgumentException();

            // Loading the model both proves the row exists and supplies Nom and Prenom for the
            // in-use message.
            var collaborateur = GetCollaborateur(idCollaborateur);
            if ( collaborateur == null )
                throw new Exception($"Le collaborateur id:{idCollaborateur} n'existe pas !");

            if (Manager.CommonManager.UtilitiesManager.IsCollaborateurInUse(collaborateur))
                throw new Exception($"Le collaborateur '{collaborateur.Nom}' '{collaborateur.Prenom}' est en cours d'utilisation !");

            var helper = GetNewCollaborateurHelper();
            // The relation check runs while the row still exists and before any delete is issued.
            helper.CheckRelationsCollaborateur(idCollaborateur);

            var genericRepository = GetNewGenericRepository();
            // The table name is prefixed with Context.SchemaPrefix, while the id is bound through
            // the @CoNo parameter instead of being put into the SQL text.
            var query =
                $"DELETE FROM {Context.SchemaPrefix}F_COLLABORATEUR WHERE CO_No = @CoNo";
            var parameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@CoNo", idCollaborateur)
            };
            genericRepository.ExecuteQuery(query, parameters);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the first row whose CO_No equals coNo, or null when none matches.
        /// </summary>
        private static F_COLLABORATEUR GetFCollaborateurByCoNo(int coNo, F_COLLABORATEURRepository repository)
        {
            return repository.GetByCriteria(new CriteriaComparison("CO_No", ComparisonOperator.Equals, coNo)).FirstOrDefault();
        }

        /// <summary>
        /// Teste la présence et la validité du Guid du créateur.
        /// </summary>
        /// <param name="guidCreateur">Guid du créateur.</param>
        /// <returns>Retourne le Guid vérifié.</returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The check is delegated to the user Guid checker for the GestionCommerciale
            // application type, and its result becomes the value that Insert uses.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        private CollaborateurHelper GetNewCollaborateurHelper()
        {
            // Each helper receives the Sage manager, so it works with the same context as this
            // manager.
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
