/*
 * Reads and maintains bank contacts stored in F_CONTACTB. Read methods turn domain criteria and
 * orders into column-level ones through Mapper for EntityType.ContactBanque, then convert each row
 * into a ContactBanque with ContactBanqueHelper. Insert and Update run validation, the bank-in-use
 * check and the write inside ExecuteInTransaction. Delete makes the same existence and bank-in-use
 * checks first, then issues a parameterised SQL DELETE through the generic repository. Every
 * method creates its own helper and repositories on the shared Context.
 */
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Bll._100C_V2.Helper.Maestria;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal._100C_V2.Dto;

using Veldevo.SageFramework.Bll.I7_70.Helper.Common;

namespace Veldevo.SageFramework.Bll._100C_V2.Manager.Maestria
{
    internal class ContactBanqueManager : AbstractSageManagerable, IContactBanqueManager
    {
        public ContactBanqueManager(ISageManager manager)
            : base(manager)
        {
        }

        public ContactBanque GetContactBanque(int idContact)
        {
            // Ids below 1 cannot match a contact, so null is returned without querying.
            if(idContact < 1)
                return null;

            ContactBanqueHelper helper = GetNewContactBanqueHelper();
            F_CONTACTBRepository repository = GetNewF_CONTACTBRepository();

            Criteria critInParam = new CriteriaComparison("Id", ComparisonOperator.Equals, idContact);
            // The domain property name "Id" is mapped to the matching column criteria before the
            // repository sees it.
            Criteria critOutParam = Mapper.MapCritereParam(critInParam, EntityType.ContactBanque);

            F_CONTACTB row = repository.GetByCriteria(critOutParam).FirstOrDefault();
            if (row == null) return null;
            return helper.Map(row);
        }

        /// <summary>
        /// Returns an empty list when nothing matches. Paging values are passed through unchanged,
        /// so the defaults of 0 reach the repository as given.
        /// </summary>
        public IList<ContactBanque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<ContactBanque> tabData = new List<ContactBanque>();
            ContactBanqueHelper helper = GetNewContactBanqueHelper();
            F_CONTACTBRepository repository = GetNewF_CONTACTBRepository();
            
            Criteria critInParam = criteria;
            Criteria critOutParam = Mapper.MapCritereParam(critInParam, EntityType.ContactBanque);
            List<Order> orderOutParam = Mapper.MapOrderParam(orders, EntityType.ContactBanque);
            // When the mapped criteria is null, the unfiltered GetAll query is used, while orders
            // and paging still apply.
            if (critOutParam == null)
                repository.GetAll(orderOutParam, pageNumber, rowsPerPage).ForEach(o => tabData.Add(helper.Map(o)));
            else
                repository.GetByCriteria(critOutParam, orderOutParam, pageNumber, rowsPerPage).ForEach(o => tabData.Add(helper.Map(o)));

            return tabData;
        }
        /// <summary>
        /// Filters on the bank id with an equality comparison and calls GetList without paging, so
        /// every contact of that bank is returned.
        /// </summary>
        public IList<ContactBanque> GetListByBanque(int idBanque, List<Order> orders = null)
        {
            Criteria critInParam = new CriteriaComparison("IdBanque", ComparisonOperator.Equals, idBanque);
            return GetList(critInParam, orders);
        }

        /// <summary>
        /// Uses the same null-criteria dispatch as GetList, so a count and a list built from the
        /// same criteria cover the same rows.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            ContactBanqueHelper helper = GetNewContactBanqueHelper();
            F_CONTACTBRepository repository = GetNewF_CONTACTBRepository();

            Criteria critInParam = criteria;
            Criteria critOutParam = Mapper.MapCritereParam(critInParam, EntityType.ContactBanque);
            if (critOutParam == null)
                return repository.GetCountAll();
            else
                return repository.GetCountByCriteria(critOutParam);
        }

        public void Insert(ContactBanque contact, Guid? guidCreateur)
        {
            if(contact == null)
                throw new ArgumentNullException();

            // The creator GUID is normalised by the user checker for the accounting application
            // before the transaction starts.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            ContactBanqueHelper helper = GetNewContactBanqueHelper();
            F_CONTACTBRepository repository = GetNewF_CONTACTBRepository();

            // Validation, the bank-in-use check, the insert and the re-read all run in one
            // transaction, so an exception from any step surfaces before the method returns.
            ExecuteInTransaction(() =>
            {
                helper.CheckInfosContactInsert(contact);

                if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(contact.IdBanque))
                    throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", contact.IdBanque));

                F_CONTACTB dto = helper.Map(contact, guidCreateur);
                repository.Insert(dto);

                // The row is read back by the cbMarq held by dto after the insert, and its CB_No
                // becomes contact.Id. A null CB_No gives 0. If nothing is found, contact.Id keeps
                // its previous value.
                Criteria crit = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, dto.cbMarq);
                dto = repository.GetByCriteria(crit).FirstOrDefault();
                if (dto != null)
                    contact.Id = dto.CB_No ?? 0;

            });


        }

        public void Update(ContactBanque contact)
        {
            if (contact == null)
                throw new ArgumentNullException();

            ContactBanqueHelper helper = GetNewContactBanqueHelper();
            F_CONTACTBRepository repository = GetNewF_CONTACTBRepository();

            ExecuteInTransaction(() =>
            {
                helper.CheckInfosContactUpdate(contact);

                if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(contact.IdBanque))
                    throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", contact.IdBanque));

                // The stored row is loaded first so the helper maps the contact onto it. A missing
                // contact then throws instead of being written.
                Criteria critInParam = new CriteriaComparison("Id", ComparisonOperator.Equals, contact.Id);
                Criteria critOutParam = Mapper.MapCritereParam(critInParam, EntityType.ContactBanque);
                F_CONTACTB dto = repository.GetByCriteria(critOutParam).FirstOrDefault();
                if (dto == null)
                    throw new Exception(string.Format("Le contact '{0}' n'existe pas !", contact.Id));

                // The creator GUID is passed as null because an update only overwrites the loaded
                // row.
                dto = helper.Map(contact, null, dto);
                repository.Update(dto);

            });

        }

        /// <summary>
        /// Existence is checked through GetContactBanque, so ids below 1 are rejected twice: here
        /// with an ArgumentException, and there by returning null.
        /// </summary>
        public void Delete(int idContact)
        {
            if (idContact < 1)
                throw new ArgumentException(string.Format("L'identifiant de contact de banque {0} à supprimer est invalide !", idContact));

            ContactBanqueHelper helper = GetNewContactBanqueHelper();
            Dal.Interface.IGenericRepositoryV1 repository = GetNewGenericRepository();

            ContactBanque obj = GetContactBanque(idContact);
            if (obj == null)
                throw new ArgumentException(string.Format("Le contact de banque {0} n'existe pas !", idContact));

            if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(obj.IdBanque))
                throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", obj.IdBanque));

            // The table name is prefixed with Context.SchemaPrefix, and the id is bound as @CBNO
            // instead of being concatenated.
            repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_CONTACTB WHERE CB_No = @CBNO",
                new List<SqlParameter>{
                    new SqlParameter("@CBNO", idContact)
                });

        }

        /// <summary>
        /// The GUID checker is called with the accounting application type. Both Insert and this
        /// method use its result as the creator GUID.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        #region Accès Helper

        private ContactBanqueHelper GetNewContactBanqueHelper()
        {
            return new ContactBanqueHelper(Manager);
        }

        private Dal.Interface.IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new Dal.Common.GenericRepository(Context);
        }

        private F_CONTACTBRepository GetNewF_CONTACTBRepository()
        {
            return new F_CONTACTBRepository(Context);
        }

        #endregion

    }
}
