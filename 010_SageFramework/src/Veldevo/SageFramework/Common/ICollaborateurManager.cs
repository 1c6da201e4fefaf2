using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Définit les méthodes de gestion des collaborateurs
    /// </summary>
    public interface ICollaborateurManager
    {
        // Public methods

        /// <summary>
        /// Retourne le collaborateur à l'identifiant spécifié.
        /// </summary>
        /// <param name="id">Identifiant du collaborateur à retourner.</param>
        /// <returns>Le collaborateur associé à l'identifiant spécifié; <c>null</c> si l'identifiant n'est associé à aucun collaborateur.</returns>
        Collaborateur GetCollaborateur(int id);

        /// <summary>
        /// Retourne le collaborateur pour le NOM/PRENOM spécifié.
        /// </summary>
        /// <param name="nom">Nom du collaborateur à retourner.</param>
        /// <param name="prenom">Prénom du collaborateur à retourner.</param>
        /// <returns>Le collaborateur associé; <c>null</c> si aucun collaborateur avec le nom.</returns>
        Collaborateur GetCollaborateur(string nom, string prenom = null);

        /// <summary>
        /// Retourne une liste de collaborateurs.
        /// </summary>
        /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
        /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
        /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
        /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
        /// <returns>Une liste de collaborateurs.</returns>
        IList<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne le nombre de collaborateurs.
        /// </summary>
        /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
        /// <returns>Le nombre de collaborateurs.</returns>
        int GetCount(Criteria criteria = null);

        /// <summary>
        /// Ajoute le collaborateur spécifié.
        /// </summary>
        /// <param name="tiers">Collaborateur à ajouter.</param>
        /// <param name="guidCreateur">Utilisateur à l'origine de la création de le collaborateur; <c>null</c> pour spécifier l'utilisateur courant.</param>
        void Insert(Collaborateur tiers, Guid? guidCreateur);

        /// <summary>
        /// Met à jour le collaborateur.
        /// </summary>
        /// <param name="tiers">Collaborateur à mettre à jour.</param>
        void Update(Collaborateur tiers);

        /// <summary>
        /// Supprime le collaborateur à l'identifiant spécifié.
        /// </summary>
        /// <param name="id">Identifiant du collaborateur à supprimer.</param>
        void Delete(int id);
    }
}
