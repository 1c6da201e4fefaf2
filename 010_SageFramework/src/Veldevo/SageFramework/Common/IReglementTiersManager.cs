using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for payment lines defined on third-party records, listed either with general
    /// filters or for one third party.
    /// </summary>
    public interface IReglementTiersManager
    {
        /// <summary>
        /// Retourne la liste des règlements définis sur les fiches tiers (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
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
        IList<ReglementTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des règlements définis sur les fiches tiers (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
        /// de filtrage sont nécessaires : <paramref name="numeroTiers"/> et <paramref name="orders"/>.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="orders"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<ReglementTiers> GetListByTiers(string numeroTiers, List<Order> orders = null);
    }
}
