using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using CollaborateurSage = Veldevo.SageFramework.DataModel.Collaborateur;

namespace VeltaTra.Core
{
    /// <summary>
    /// Service for staff members. Writes re-read the stored record before returning it.
    /// </summary>
    public class CollaborateurService : WSServiceBase, ICollaborateurService
    {
        /// <summary>
        /// Récupérer le collaborateur correspondant à un identifiant.
        /// </summary>
        /// <param name="id">Identifiant du collaborateur</param>
        /// <returns>Collaborateur correspondant à l'identifiant.</returns>
        public Collaborateur GetCollaborateur(int id)
        {
            // The id goes to the manager as given, with no local range check.
            return ExecuteWithSageManagerInTryCatch(manager => CollaborateurMapper.Instance.Map(manager.Gecomaes.CollaborateurManager.GetCollaborateur(id)));
        }

        /// <summary>
        /// Récupérer le collaborateur correspondant à un identifiant.
        /// </summary>
        /// <param name="id">Identifiant du collaborateur</param>
        /// <returns>Collaborateur correspondant à l'identifiant.</returns>
        [Obsolete("Utilisez l'opération GetCollaborateur")]
        public Collaborateur CollaborateursById(string id)
        {
            // Kept for older callers that send the id as text.
            return ExecuteFuncInTryCatch(() =>
            {
                // short.TryParse accepts only -32768 to 32767. A value such as "40000" is rejected
                // even though GetCollaborateur takes an int.
                if (!short.TryParse(id, out var intId))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(id) });
                // This is reached only when the text parsed; the short widens to int.
                return GetCollaborateur(intId);
            });
        }

        /// <summary>
        /// Récupérer le nombre de collaborateurs.
        /// </summary>
        /// <param name="criteria">Critères de filtre.</param>
        /// <returns>Nombre de collaborateurs.</returns>
        public int GetCount(Criteria criteria = null)
        {
            // Criteria may be null; it goes through CommonMapper like the list operations.
            return ExecuteWithSageManagerInTryCatch(manager => manager.Gecomaes.CollaborateurManager.GetCount(CommonMapper.Instance.Map(criteria)));
        }

        /// <summary>
        /// Récupérer le nombre de collaborateurs.
        /// </summary>
        /// <param name="data">Critères de filtre.</param>
        /// <returns>Nombre de collaborateurs.</returns>
        public int GetCountV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Count and list variants pass true here, while the insert and update variants
                // pass false.
                var obj = JSonHelper.GetJObjectFrom64(data, true);
                // The key "criteria" is tied to the variable name through nameof.
                var criteria = JSonHelper.GetObject<Criteria>(obj, "criteria");
                return GetCount(criteria);
            });
        }

        /// <summary>
        /// Récupérer la liste des collaborateurs.
        /// </summary>
        /// <param name="criteria">Critères de filtre.</param>
        /// <param name="orders">Ordre de tri sur la liste à retourner.</param>
        /// <param name="pageNumber">Numéro de la page à retourner.</param>
        /// <param name="rowsPerPage">Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des collaborateurs correspondants.</returns>
        public List<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Criteria and orders may be null. Paging values default to 0 and are forwarded
            // unchanged.
            return ExecuteWithSageManagerInTryCatch(manager => CollaborateurMapper.Instance.Map(manager.Gecomaes.CollaborateurManager
                                                                                                .GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList()));
        }

        /// <summary>
        /// Récupérer la liste des collaborateurs.
        /// </summary>
        /// <param name="data">Critères de filtre.<br/>
        /// Ordre de tri sur la liste à retourner.<br/>
        /// Numéro de la page à retourner.<br/>
        /// Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des collaborateurs correspondants.</returns>
        public List<Collaborateur> GetListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The keys criteria, orders, pageNumber and rowsPerPage come from nameof on these
                // locals.
                var obj = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(obj, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(obj, "orders");
                var pageNumber = JSonHelper.GetObject<int>(obj, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(obj, "rowsPerPage");
                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Récupérer la liste des collaborateurs.
        /// </summary>
        /// <param name="pageNumber">Numéro de la page à retourner.</param>
        /// <param name="rowsPerPage">Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des collaborateurs.</returns>
        public List<Collaborateur> Collaborateurs(int pageNumber = 0, int rowsPerPage = 0)
        {
            // Only paging is forwarded; criteria and orders stay null.
            return ExecuteFuncInTryCatch(() => GetList(pageNumber: pageNumber, rowsPerPage: rowsPerPage));
        }

        /// <summary>
        /// Ajouter le collaborateur.
        /// </summary>
        /// <param name="collaborateur">Collaborateur à ajouter.</param>
        /// <param name="guidCreateur">Code de l'utilisateur à l'origine de l'insertion (default si non renseigné).</param>
        /// <returns>Collaborateur qui vient d'être ajouté.</returns>
        public Collaborateur Insert(Collaborateur collaborateur, Guid? guidCreateur = default)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null staff member is rejected before any mapping or write.
                if (collaborateur == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(collaborateur));
                var collaborateurManager = manager.Gecomaes.CollaborateurManager;
                // The contract object is mapped to the Sage model first; the same instance is used
                // for the insert and the re-read.
                var collaborateurSage = CollaborateurMapper.Instance.Map(collaborateur);
                collaborateurManager.Insert(collaborateurSage, guidCreateur);
                // The stored record is re-read so the caller gets values as saved, not as sent.
                return CollaborateurMapper.Instance.Map(GetAfterWrite(manager, collaborateurSage));
            });
        }

        /// <summary>
        /// Ajouter le collaborateur.
        /// </summary>
        /// <param name="data">Collaborateur à ajouter.<br/>
        /// Code de l'utilisateur à l'origine de l'insertion.</param>
        /// <returns>Collaborateur qui vient d'être ajouté.</returns>
        public Collaborateur InsertV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var obj = JSonHelper.GetJObjectFrom64(data, false);
                // Literal keys are used here. They must stay "collaborateur" and "guidCreateur" to
                // match the Insert parameter names clients see.
                var col = JSonHelper.GetObject<Collaborateur>(obj, "collaborateur");
                // guidCreateur is nullable; when it is absent, Insert receives it as given.
                var gui = JSonHelper.GetObject<Guid?>(obj, "guidCreateur");
                return Insert(col, gui);
            });
        }

        /// <summary>
        /// Mettre à jour le collaborateur.
        /// </summary>
        /// <param name="collaborateur">Collaborateur à mettre à jour.</param>
        /// <returns>Collaborateur une fois modifié.</returns>
        public Collaborateur Update(Collaborateur collaborateur)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null staff member is rejected before any mapping or update.
                if (collaborateur == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(collaborateur));
                var collaborateurManager = manager.Gecomaes.CollaborateurManager;
                var collaborateurSage = CollaborateurMapper.Instance.Map(collaborateur);
                collaborateurManager.Update(collaborateurSage);
                // The record is re-read after the update, so the returned object reflects what was
                // stored.
                return CollaborateurMapper.Instance.Map(GetAfterWrite(manager, collaborateurSage));
            });
        }

        /// <summary>
        /// Mettre à jour le collaborateur.
        /// </summary>
        /// <param name="data">Collaborateur à mettre à jour.</param>
        /// <returns>Collaborateur une fois modifié.</returns>
        public Collaborateur UpdateV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Only the "collaborateur" key is read; any other keys in the payload are ignored.
                var col = JSonHelper.GetObject<Collaborateur>(JSonHelper.GetJObjectFrom64(data, false), "collaborateur");
                return Update(col);
            });
        }

        /// <summary>
        /// Supprimer un collaborateur.
        /// </summary>
        /// <param name="id">Identifiant du collaborateur.</param>
        /// <returns>False si le collaborateur n'a pas été supprimé, True si l'opération s'est déroulée sans erreurs.</returns>
        public bool Delete(int id)
        {
            // The return value is true only when Delete completes; any failure goes through the
            // wrapper instead.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                manager.Gecomaes.CollaborateurManager.Delete(id);
                return true;
            });
        }

        /// <summary>
        /// Reloads a staff member after an insert or update.
        /// </summary>
        private static CollaborateurSage GetAfterWrite(ISageManager manager, CollaborateurSage collaborateurSage)
        {
            var collaborateurManager = manager.Gecomaes.CollaborateurManager;
            // With UseOM the lookup is by last name and first name, so two staff with the same
            // names can resolve to either one. Otherwise the Id on the mapped instance is used.
            return manager.SageConfig.UseOM ? collaborateurManager.GetCollaborateur(collaborateurSage.Nom, collaborateurSage.Prenom) : collaborateurManager.GetCollaborateur(collaborateurSage.Id);
        }
    }
}
