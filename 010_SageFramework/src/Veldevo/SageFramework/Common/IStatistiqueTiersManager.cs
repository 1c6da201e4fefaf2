using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for third-party statistics, read-only. Its index is a short, whereas
    /// IStatistiqueManager uses an int.
    /// </summary>
    public interface IStatistiqueTiersManager
    {
        /// <summary>
        /// Retourne une statistique en fonction de son indice.
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        StatistiqueTiers GetByIndice(short indice);

        /// <summary>
        /// Retourne une statistique en fonction de son nom.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        StatistiqueTiers GetByName(string name);

        /// <summary>
        /// Retourne la liste des statistiques tiers (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        List<StatistiqueTiers> GetList();
    }
}
