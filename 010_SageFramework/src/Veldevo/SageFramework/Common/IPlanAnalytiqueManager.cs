using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for analytic plans. A plan is read by its short index or by its name.
    /// </summary>
    public interface IPlanAnalytiqueManager
    {
        /// <summary>
        /// Retourne le plan analytique identifié par l'indice spécifié.
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        PlanAnalytique GetByIndice(short indice);

        /// <summary>
        /// Retourne le plan analytique identifié par le nom spécifié.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        PlanAnalytique GetByName(string name);

        /// <summary>
        /// Retourne la liste des plans analytiques (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<PlanAnalytique> GetList();
    }
}
