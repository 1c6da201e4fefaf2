using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for risk levels. GetByIndice takes a short.
    /// </summary>
    public interface IRisqueManager
    {
        /// <summary>
        /// Retourne la liste des risques (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        List<Risque> GetList();

        /// <summary>
        /// Reads one risk level by its short index.
        /// </summary>
        Risque GetByIndice(short id);
    }
}
