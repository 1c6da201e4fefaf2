/*
 * Manages bank contacts by mapping between the ContactBanque data model and F_CONTACTB records.
 * Lookups by identifier are written against the data-model property Id and translated by
 * Mapper.MapCritereParam for the ContactBanque entity, so callers never name record columns.
 * Insert and Update run their checks and writes inside ExecuteInTransaction. Insert, Update and
 * Delete all stop with an exception when UtilitiesManager.IsBanqueInUse reports the contact's bank
 * as in use. Delete removes the row with a parameterised SQL DELETE through a generic repository
 * rather than the typed one.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Maestria
{
    internal class ContactBanqueManager : AbstractSageManagerable, IContactBanqueManager
    {
        public ContactBanqueManager(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Identifiers below 1 return null at once. Otherwise the method maps the first record
        /// matching the translated Id criterion, or returns null when there is none.
        /// </summary>
        public ContactBanque GetContactBanque(int idContact)
        {
            ContactBanque contactBanque = null;
            if (idContact < 1)
            {
                return null;
            }

            ContactBanqueHelper mapper = GetNewContactBanqueHelper();
            F_CONTACTBRepository repository = GetNewF_CONTACTBRepository();

            Criteria crit = new CriteriaComparison("Id", ComparisonOperator.Equals, idContact);
            Criteria criteria = Mapper.MapCritereParam(crit, EntityType.ContactBanque);

            F_CONTACTB contact = repository.GetByCriteria(criteria).FirstOrDefault();
            if (contact != null)
            {
                contactBanque = mapper.Map(contact);
            }
            return contactBanque;
        }

        public IList<ContactBanque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0,
            int rowsPerPage = 0)
        {
            List<ContactBanque> contacts = new List<ContactBanque>();

            ContactBanqueHelper mapper = GetNewContactBanqueHelper();
            F_CONTACTBRepository repository = GetNewF_CONTACTBRepository();

            // When the mapped criteria are null, GetAll reads the contacts with the same orders
            // and paging values. The returned list is empty, never null, when nothing matches.
            Criteria locCriteria = Mapper.MapCritereParam(criteria, EntityType.ContactBanque);
            List<Order> locOrders = Mapper.MapOrderParam(orders, EntityType.ContactBanque);

            if (locCriteria == null)
            {
                repository.GetAll(locOrders, pageNumber, rowsPerPage).ForEach(o => { contacts.Add(mapper.Map(o)); });
            }
            else
            {
                repository.GetByCriteria(locCriteria, locOrders, pageNumber, rowsPerPage).ForEach(
                   o => { contacts.Add(mapper.Map(o)); });
            }

            return contacts;
        }

        /// <summary>
        /// Delegates to GetList with an IdBanque equality criterion, which GetList maps like any
        /// caller criterion. It passes 0 and 0 as the page number and rows per page.
        /// </summary>
        public IList<ContactBanque> GetListByBanque(int idBanque, List<Order> orders = null)
        {
            Criteria criteria = new CriteriaComparison("IdBanque", ComparisonOperator.Equals, idBanque);
            return GetList(criteria, orders, 0, 0);
        }

        /// <summary>
        /// Follows the same choice as GetList: null mapped criteria count every record, otherwise
        /// only the matching ones are counted.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            GetNewContactBanqueHelper();

            F_CONTACTBRepository f_CONTACTBRepository = GetNewF_CONTACTBRepository();

            Criteria locCriteria = Mapper.MapCritereParam(criteria, EntityType.ContactBanque);
            if (locCriteria == null)
            {
                return f_CONTACTBRepository.GetCountAll();
            }
            return f_CONTACTBRepository.GetCountByCriteria(locCriteria);
        }
        
        /// <summary>
        /// The creator guid is resolved before the transaction. Inside it, the data check, the
        /// in-use test, the insert and the read-back run in that order. The read-back finds the new
        /// row by the cbMarq of the inserted dto and copies CB_No into contact.Id, so the caller's
        /// object carries the new identifier. If the read-back finds nothing, Id keeps its previous
        /// value.
        /// </summary>
        public void Insert(ContactBanque contact, Guid? guidCreateur)
        {
            if (contact == null)
            {
                throw new ArgumentNullException();
            }

            // contrôle du paramètre guidCreateur
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // récupération des helpers nécessaires
            ContactBanqueHelper mapper = GetNewContactBanqueHelper();
            F_CONTACTBRepository repository = GetNewF_CONTACTBRepository();

            ExecuteInTransaction(() =>
            {
                // Vérification des données du contact
                mapper.CheckInfosContactInsert(contact);

                // vérification que la banque n'est pas utilisée
                if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(contact.IdBanque))
                {
                    throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", contact.IdBanque));
                }

                // Transformation de l'objet DataModel en DTO
                F_CONTACTB dto = mapper.Map(contact, guidCreateur, null);

                // Insertion du contact
                repository.Insert(dto);

                // Récupération de l'identifiant généré par le trigger Sage
                Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, dto.cbMarq);
                // The dto is replaced by the freshly read row, whose CB_No holds the generated
                // number.
                dto = repository.GetByCriteria(criteria).FirstOrDefault();
                if (dto != null)
                {
                    // GetValueOrDefault turns a null CB_No into 0.
                    contact.Id = dto.CB_No.GetValueOrDefault();
                }
            });
        }
        /// <summary>
        /// No creator guid is involved: null goes where Insert passes it, and the record found by
        /// Id is handed to the mapper so the update is built on it. A missing contact raises
        /// Exception from inside the transaction, after both the data check and the in-use test
        /// have run.
        /// </summary>
        public void Update(ContactBanque contact)
        {
            if (contact == null)
            {
                throw new ArgumentNullException();
            }

            // récupération des helpers nécessaires
            ContactBanqueHelper mapper = GetNewContactBanqueHelper();
            F_CONTACTBRepository repository = GetNewF_CONTACTBRepository();

            ExecuteInTransaction(() =>
            {
                // Vérification des données du contact
                mapper.CheckInfosContactUpdate(contact);

                // vérification que la banque n'est pas utilisée
                if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(contact.IdBanque))
                {
                    throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", contact.IdBanque));
                }

                // récupération du DTO
                Criteria crit = new CriteriaComparison("Id", ComparisonOperator.Equals, contact.Id);
                Criteria criteria = Mapper.MapCritereParam(crit, EntityType.ContactBanque);
                F_CONTACTB dto = repository.GetByCriteria(criteria).FirstOrDefault();
                if (dto == null)
                {
                    throw new Exception(string.Format("Le contact '{0}' n'existe pas !", contact.Id));
                }

                // Transformation de l'objet DataModel en DTO à jour
                dto = mapper.Map(contact, null, dto);

                // Mise à jour du contact
                repository.Update(dto);
            });
        }
        public void Delete(int idContact)
        {
            if (idContact < 1)
            {
                throw new ArgumentException(string.Format("L'identifiant de contact de banque {0} à supprimer est invalide !", idContact));
            }

            GetNewContactBanqueHelper();

            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();

            ContactBanque cpt = GetContactBanque(idContact);
            if (cpt == null)
            {
                throw new ArgumentException(string.Format("Le contact de banque {0} n'existe pas !", idContact));
            }

            // vérification que la banque n'est pas utilisée
            if (Manager.CommonManager.UtilitiesManager.IsBanqueInUse(cpt.IdBanque))
            {
                throw new Exception(string.Format("La banque '{0}' est en cours d'utilisation !", cpt.IdBanque));
            }

            // CB_No is the column that Insert copies into contact.Id, so it matches the identifier
            // callers hold.
            string requeteSQL = "DELETE FROM " + Context.SchemaPrefix + "F_CONTACTB WHERE CB_No = @CBNO";
            List<System.Data.SqlClient.SqlParameter> parameterSqls = new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@CBNO", idContact) };
            genericRepository.ExecuteQuery(requeteSQL, parameterSqls);
        }
        #region Méthodes privées
        /// <summary>
        /// Resolves the creator guid for the accounting application type. Only Insert uses it.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        private ContactBanqueHelper GetNewContactBanqueHelper()
        {
            return new ContactBanqueHelper(Manager);
        }
        /// <summary>
        /// Only Delete uses this repository, to run its raw SQL.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }
        private F_CONTACTBRepository GetNewF_CONTACTBRepository()
        {
            return new F_CONTACTBRepository(Context);
        }
        #endregion
    }
}
