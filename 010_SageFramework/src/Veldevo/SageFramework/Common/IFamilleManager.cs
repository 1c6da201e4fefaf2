using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for reading item families. Every method only reads, and GetFamille takes the code
    /// as its single lookup key.
    /// </summary>
    public interface IFamilleManager
    {
        /// <summary>
        /// Retourne la liste des familles (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
        /// de filtrage sont nécessaires : <paramref name="criteria"/> et <paramref name="orders"/>.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<Famille> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne les familles d'un type donné.
        /// </summary>
        /// <param name="typeFamille">Type de la famille.</param>
        /// <returns></returns>
        IList<Famille> GetByType(TypeFamille typeFamille, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la famille associée au code spécifié.
        /// </summary>
        /// <param name="code">Code de la famille.</param>
        /// <returns></returns>
        Famille GetFamille(string code);
    }
}
