using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for periodicities. GetByIndice takes a short, even though the parameter is named
    /// id.
    /// </summary>
    public interface IPeriodiciteManager
    {
        /// <summary>
        /// Retourne la liste des périodicités (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        List<Periodicite> GetList();

        /// <summary>
        /// Reads one periodicity by its short index.
        /// </summary>
        Periodicite GetByIndice(short id);
    }
}
