using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.Activation;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
    /// <summary>
    /// WCF service over bank contacts, with the same wrapper and V2 base64 JSON pattern as the
    /// account service.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    [Export(typeof(IContactBanqueService))]
    public class ContactBanqueService : WSServiceBase, IContactBanqueService
    {
        /// <summary>
        /// permet de récupérer la liste des contacts banque
        /// </summary>
        /// <param name="pageNumber">no de la page à renvoyer</param>
        /// <param name="rowsPerPage">nombre de lignes/page</param>
        /// <returns>liste des contacts</returns>
        public List<Model.DataContract.ContactBanque> ContactsBanque(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                return GetList(null, null, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// permet de récupérer la liste des contacts banque
        /// </summary>
        /// <param name="idBanque">id de la banque</param>
        /// <returns>liste des contacts</returns>
        public List<Model.DataContract.ContactBanque> ContactsBanqueByIdBanque(string idBanque)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                int id = 0;
                // A non-numeric id is rejected here before any manager call. A parsed value of 0
                // falls through and is rejected by GetListByBanque.
                if (!int.TryParse(idBanque, out id))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(idBanque) });
                }

                // orders stays null, so the manager applies its own ordering.
                return GetListByBanque(id);
            });
        }

        /// <summary>
        /// permet de supprimer un contact banque
        /// </summary>
        /// <param name="idContact">id du contact à supprimer</param>
        /// <returns>true si c'est ok, sinon une exception est levée</returns>
        public bool Delete(int idContact)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Zero is the only value refused. Negative ids reach the manager unchanged.
                if (idContact == 0)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idContact), null, null);
                }

                // Returns true whenever the manager does not throw. Whether an unknown id throws
                // depends on the manager.
                manager.Maestria.ContactBanqueManager.Delete(idContact);

                return true;
            });
        }

        /// <summary>
        /// permet de récupérer un contact banque
        /// </summary>
        /// <param name="idContact">id du contact banque</param>
        /// <returns>contact banque demandé ou null</returns>
        public Model.DataContract.ContactBanque GetContactBanque(int idContact)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (idContact == 0)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idContact), null, null);
                }

                return ContactBanqueMapper.Instance.Map(manager.Maestria.ContactBanqueManager.GetContactBanque(idContact));
            });
        }

        /// <summary>
        /// permet de récupérer le nombre de contacts banque
        /// </summary>
        /// <param name="criteria">critères de recherche</param>
        /// <returns>nombre de contacts banque</returns>
        public int GetCount(Model.DataContract.Criteria criteria = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null criteria is mapped and passed as is, so counting without a filter relies
                // on how the mapper and manager treat null.
                return manager.Maestria.ContactBanqueManager.GetCount(CommonMapper.Instance.Map(criteria));
            });
        }

        /// <summary>
        /// permet de récupérer la liste des contacts banque
        /// </summary>
        /// <param name="criteria">critères de recherche</param>
        /// <param name="orders">critères de tri</param>
        /// <param name="pageNumber">no de la page à renvoyer</param>
        /// <param name="rowsPerPage">nombre de lignes/page</param>
        /// <returns>liste des contacts banque</returns>
        public List<Model.DataContract.ContactBanque> GetList(Model.DataContract.Criteria criteria = null, List<Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return ContactBanqueMapper.Instance.Map(manager.Maestria.ContactBanqueManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        /// <summary>
        /// permet de récupérer la liste des contacts banque
        /// </summary>
        /// <param name="data">données encodées en 64 dont les critères, l'ordre, le no de page et le no de lignes/page</param>
        /// <returns>liste des contacts banque</returns>
        public List<Model.DataContract.ContactBanque> GetListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, true);

                Model.DataContract.Criteria criteria = JSonHelper.GetObject<Model.DataContract.Criteria>(parameters, "criteria");
                List<Model.DataContract.Order> orders = JSonHelper.GetObject<List<Model.DataContract.Order>>(parameters, "orders");
                int pageNumber = JSonHelper.GetObject<int>(parameters, "pageNumber");
                int rowsPerPage = JSonHelper.GetObject<int>(parameters, "rowsPerPage");

                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// permet de récupérer la liste des contacts banque respectant les critères fournis
        /// </summary>
        /// <param name="idBanque">id de la banque</param>
        /// <param name="orders">critères de tri</param>
        /// <returns>liste des contacts</returns>
        public List<Model.DataContract.ContactBanque> GetListByBanque(int idBanque, List<Model.DataContract.Order> orders=null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // 0 is also what a missing or failed "idBanque" in GetListByBanqueV2 would need to
                // produce for it to be caught here.
                if (idBanque == 0)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idBanque), null, null);
                }

                return ContactBanqueMapper.Instance.Map(manager.Maestria.ContactBanqueManager.GetListByBanque(idBanque, CommonMapper.Instance.Map(orders)).ToList());
            });
        }

        /// <summary>
        /// permet de récupérer la liste des contacts banque respectant les critères fournis
        /// </summary>
        /// <param name="data">données contenant l'id de la banque et l'ordre des données à renvoyer</param>
        /// <returns>liste des contacts</returns>
        public List<Model.DataContract.ContactBanque> GetListByBanqueV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);

                int idBanque = JSonHelper.GetObject<int>(parameters, "idBanque");
                List<Model.DataContract.Order> orders = JSonHelper.GetObject<List<Model.DataContract.Order>>(parameters, "orders");

                return GetListByBanque(idBanque, orders);
            });
        }

        /// <summary>
        /// permet d'insérer un contact banque dans la base
        /// </summary>
        /// <param name="contact">contact à insérer</param>
        /// <param name="guidCreateur">guid du client</param>
        /// <returns>le contact inséré s'il a pû l'être, sinon une exception est levée</returns>
        public Model.DataContract.ContactBanque Insert(Model.DataContract.ContactBanque contact, Guid? guidCreateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (contact == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(contact), null, null);
                }

                ContactBanque contactBanque = ContactBanqueMapper.Instance.Map(contact);
                // The reload below uses contactBanque.Id taken after the insert, so it relies on
                // the manager writing the new id back onto this same entity. Otherwise the lookup
                // would use the pre-insert id.
                manager.Maestria.ContactBanqueManager.Insert(contactBanque, guidCreateur);

                // récupérer l'objet avec les valeurs à jour
                return ContactBanqueMapper.Instance.Map(manager.Maestria.ContactBanqueManager.GetContactBanque(contactBanque.Id));
            });
        }

        /// <summary>
        /// permet d'insérer un contact banque dans la base
        /// </summary>
        /// <param name="data">données nécessaires à l'exécution, sous forme de json encodé en 64 bits</param>
        /// <returns>le contact inséré s'il a pû l'être, sinon une exception est levée</returns>
        public Model.DataContract.ContactBanque InsertV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);

                Model.DataContract.ContactBanque contact = JSonHelper.GetObject<Model.DataContract.ContactBanque>(parameters, "contact");
                Guid? guidCreateur = JSonHelper.GetObject<Guid?>(parameters, "guidCreateur");

                return Insert(contact, guidCreateur);
            });
        }

        /// <summary>
        /// permet de mettre à jour un contact banque
        /// </summary>
        /// <param name="contact">contact à mettre à jour</param>
        /// <returns>le contact inséré s'il a pû l'être, sinon une exception est levée</returns>
        public Model.DataContract.ContactBanque Update(Model.DataContract.ContactBanque contact)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (contact == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(contact), null, null);
                }

                ContactBanque contactBanque = ContactBanqueMapper.Instance.Map(contact);
                // The update and the reload both use the id carried by the mapped contact. There
                // is no zero-id check here, unlike Delete and GetContactBanque.
                manager.Maestria.ContactBanqueManager.Update(contactBanque);

                // récupérer l'objet avec les valeurs à jour
                return ContactBanqueMapper.Instance.Map(manager.Maestria.ContactBanqueManager.GetContactBanque(contactBanque.Id));
            });
        }

        /// <summary>
        /// permet de mettre à jour un contact banque
        /// </summary>
        /// <param name="data">données nécessaires à l'exécution, sous forme de json encodé en 64 bits</param>
        /// <returns>le contact inséré s'il a pû l'être, sinon une exception est levée</returns>
        public Model.DataContract.ContactBanque UpdateV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The contact key is read directly without a named parameters variable. A missing
                // contact reaches Update as null and is rejected there.
                Model.DataContract.ContactBanque contact = JSonHelper.GetObject<Model.DataContract.ContactBanque>(JSonHelper.GetJObjectFrom64(data, false), "contact");

                return Update(contact);
            });
        }
    }
}
