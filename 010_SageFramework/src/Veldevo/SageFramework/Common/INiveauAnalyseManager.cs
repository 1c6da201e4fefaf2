using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for analysis levels. GetList returns a concrete List instead of IList. GetById
    /// takes a short id.
    /// </summary>
    public interface INiveauAnalyseManager
    {
        /// <summary>
        /// Retourne la liste (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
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
        List<NiveauAnalyse> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Reads one analysis level by its short id.
        /// </summary>
        NiveauAnalyse GetById(short idNiveauAnalyse);
    }
}
