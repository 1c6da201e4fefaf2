using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Définit les méthodes pour la récupération des devises
    /// </summary>
    public interface IDeviseManager
    {
        // Public methods

        /// <summary>
        /// Retourne la devise à l'indice spécifié.
        /// </summary>
        /// <param name="indice">Indice de la devise à retourner.</param>
        /// <returns>la devise à l'indice spécifié.</returns>
        Devise GetByIndice(short indice);

        /// <summary>
        /// Retourne la liste de toutes les devises.
        /// </summary>
        /// <returns>la liste de toutes les devises.</returns>
        IList<Devise> GetList();
    }
}
