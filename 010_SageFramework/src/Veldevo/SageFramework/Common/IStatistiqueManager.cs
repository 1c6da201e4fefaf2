using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for statistics. A statistic is read by its int index or by its name. Insert is the
    /// only write method, and guidCreateur defaults to null.
    /// </summary>
    public interface IStatistiqueManager
    {
        /// <summary>
        /// Retourne une statistique en fonction de son indice.
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        Statistique GetByIndice(int indice);

        /// <summary>
        /// Retourne une statistique en fonction de son nom.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        Statistique GetByName(string name);

        /// <summary>
        /// Retourne la liste des statistiques (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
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
        List<Statistique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Creation d'une nouvelle statistique
        /// </summary>
        /// <param name="statistique"></param>
        /// <param name="guidCreateur"></param>
        void Insert(Statistique statistique, Guid? guidCreateur = null);
    }
}
