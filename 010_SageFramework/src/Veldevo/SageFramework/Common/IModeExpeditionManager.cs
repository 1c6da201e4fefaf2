using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for shipping methods. A method is read by its short index or by its name, and the
    /// list has no filters.
    /// </summary>
    public interface IModeExpeditionManager
    {
        /// <summary>
        /// Retourne le mode d'expédition identifié par l'indice spécifié.
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        ModeExpedition GetByIndice(short indice);

        /// <summary>
        /// Retourne le mode d'expédition identifié par le nom spécifié.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        ModeExpedition GetByName(string name);

        /// <summary>
        /// Retourne la liste des modes d'expédition (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<ModeExpedition> GetList();
    }
}
