using Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using EntityType = Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Maestria
{
    /// <summary>
    /// Gestion des contacts de banque. <para/>
    /// Propose des méthodes pour ajouter, modifier ou supprimer un contact. <para/>
    /// Cette classe passe par les objets Sage pour toutes les opérations standards. <para/>
    /// Certaines opérations complexes (paramétrage des conditions de marché) passent par une accès SQL.
    /// </summary>
    internal class ContactBanqueManager : AbstractSageManagerable, IContactBanqueManager
    {
        /// <summary>
        /// Initialise un nouvel accès à la gestion des contacts de banque
        /// </summary>
        /// <param name="manager"></param>
        public ContactBanqueManager(ISageManager manager) : base(manager)
        {

        }

        /// <summary>
        /// Retourne une contact à partir de son idContact
        /// </summary>
        /// <param name="idContact"></param>
        /// <returns></returns>
        public ContactBanque GetContactBanque(int idContact)
        {
            // Identifiers below 1 return null without a query.
            if (idContact < 1) return null;

            // Récupération du Helper
            var helper = GetNewContactBanqueHelper();
            var repository = GetNewF_CONTACTBRepository();

            // Id is a business name. It is mapped to the contact table column before the query, as
            // the caller's criteria are in GetList.
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idContact);
            Criteria newCriteria = Mapper.MapCritereParam(criteria, EntityType.ContactBanque);
            var par = repository.GetByCriteria(newCriteria).FirstOrDefault();

            if (par is null) { return null; }

            return helper.Map(par);
        }

        /// <summary>
        /// Retourne la liste de toutes les contacts de banque correspondant aux critères et tri voulus
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public IList<ContactBanque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<ContactBanque> data = new List<ContactBanque>();

            // Récupération du Helper
            var helper = GetNewContactBanqueHelper();
            var repository = GetNewF_CONTACTBRepository();

            Criteria newCriteria = Mapper.MapCritereParam(criteria, EntityType.ContactBanque);
            List<Order> newOrders = Mapper.MapOrderParam(orders, EntityType.ContactBanque);
            if (newCriteria == null)
            {
                // Bank contacts have no custom fields, so no free-field list is passed to the
                // repository.
                repository
                    .GetAll(newOrders, pageNumber, rowsPerPage, null)
                    .ForEach(o => data.Add(helper.Map(o)));
            }
            else
            {
                repository
                    .GetByCriteria(newCriteria, newOrders, pageNumber, rowsPerPage, null)
                    .ForEach(o => data.Add(helper.Map(o)));
            }

            return data;
        }

        /// <summary>
        /// Retourne la liste de toutes les contacts d'une banque
        /// </summary>
        /// <param name="idBanque"></param>
        /// <param name="orders"></param>
        /// <returns></returns>
        public IList<ContactBanque> GetListByBanque(int idBanque, List<Order> orders = null)
        {
            // The bank filter is built in business names and is mapped again inside GetList. The
            // list is not paged here.
            Criteria newCriteria = new CriteriaComparison("IdBanque", ComparisonOperator.Equals, idBanque);
            return GetList(newCriteria, orders);
        }

        public int GetCount(Criteria criteria = null)
        {
            GetNewContactBanqueHelper();
            var repository = GetNewF_CONTACTBRepository();
            Criteria newCriteria = Mapper.MapCritereParam(criteria, EntityType.ContactBanque);

            // A null mapped criteria counts every contact.
            if (newCriteria == null) { return repository.GetCountAll(); }

            return repository.GetCountByCriteria(newCriteria);
        }

        /// <summary>
        /// Insert a new contact de banque from the given data
        /// </summary>
        /// <param name="contact"></param>
        /// <param name="guidCreateur"></param>
        public void Insert(ContactBanque contact, Guid? guidCreateur)
        {
            if (contact == null) throw new ArgumentNullException();

            guidCreateur = CheckGuidCreateur(guidCreateur);

            // Récupération du Helper
            var helper = GetNewContactBanqueHelper();
            var repository = GetNewF_CONTACTBRepository();

            ExecuteInTransaction(() =>
            {
                // Validation, the bank-in-use check, the insert and the id read-back all run in
                // one transaction, so a refused or failed step writes nothing.
                helper.CheckInfosContactInsert(contact);

                // A contact cannot be added while its bank is in use, and the same rule applies to
                // update and delete.
                if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(contact.IdBanque))
                {
                    throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", contact.IdBanque));
                }

                F_CONTACTB par = helper.Map(contact, guidCreateur);
                repository.Insert(par);

                //Récupération du cbMarq du contact
                Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, par.cbMarq);
                par = repository.GetByCriteria(criteria).FirstOrDefault();

                // If the row cannot be read back, contact.Id is left unchanged, and a null number
                // becomes 0.
                if (par != null) contact.Id = par.CB_No.GetValueOrDefault();
            });
        }

        /// <summary>
        /// Update an existing contact de banque
        /// </summary>
        /// <param name="contact"></param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="Exception"></exception>
        public void Update(ContactBanque contact)
        {
            if (contact == null) throw new ArgumentNullException();

            // Récupération du Helper
            var helper = GetNewContactBanqueHelper();
            var repository = GetNewF_CONTACTBRepository();

            ExecuteInTransaction(() =>
            {
                helper.CheckInfosContactUpdate(contact);

                if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(contact.IdBanque))
                {
                    throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", contact.IdBanque));
                }

                // The row is loaded and then mapped over, so fields the helper does not set keep
                // their stored values. A null creator is passed because an update keeps the
                // original creator.
                Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, contact.Id);
                Criteria newCriteria = Mapper.MapCritereParam(criteria, EntityType.ContactBanque);
                F_CONTACTB par = repository.GetByCriteria(newCriteria).FirstOrDefault();
                if (par is null)
                {
                    // A missing contact throws inside the transaction, so nothing is written.
                    throw new Exception(string.Format("Le contact '{0}' n'existe pas !", contact.Id));
                }

                par = helper.Map(contact, null, par);
                repository.Update(par);
            });
        }

        /// <summary>
        /// Supprime un contact de Banque existant
        /// </summary>
        /// <param name="idContact"></param>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="Exception"></exception>
        public void Delete(int idContact)
        {
            if (idContact < 1)
            {
                throw new ArgumentException(string.Format("L'identifiant de contact de banque {0} à supprimer est invalide !", idContact));
            }

            GetNewContactBanqueHelper();
            IGenericRepositoryV1 repository = GetNewGenericRepository();

            // Récupération du contact
            ContactBanque par = GetContactBanque(idContact);
            if (par == null)
            {
                throw new ArgumentException(string.Format("Le contact de banque {0} n'existe pas !", idContact));
            }

            if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(par.IdBanque))
            {
                throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", par.IdBanque));
            }

            // The id is bound as the @CBNO parameter, and only the schema prefix comes from the
            // context.
            var listeParam = new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@CBNO", idContact) };
            // The row is deleted by direct SQL rather than through the contact repository.
            string query = $"DELETE FROM {Context.SchemaPrefix}F_CONTACTB WHERE CB_No = @CBNO";
            repository.ExecuteQuery(query, listeParam);
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Unlike accounts, contacts accept only Maestria users as creators.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        private ContactBanqueHelper GetNewContactBanqueHelper()
        {
            return new ContactBanqueHelper(Manager);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_CONTACTBRepository GetNewF_CONTACTBRepository()
        {
            return new F_CONTACTBRepository(Context);
        }
    }
}
