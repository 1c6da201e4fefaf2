using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for payment methods. A method is read by its short index or by its name, and the
    /// list has no filters.
    /// </summary>
    public interface IModeReglementManager
    {
        /// <summary>
        /// Retourne le mode de règlement identifié par l'indice spécifié.
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        ModeReglement GetByIndice(short indice);

        /// <summary>
        /// Retourne le mode de règlement identifié par le nom spécifié.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        ModeReglement GetByName(string name);

        /// <summary>
        /// Retourne la liste des modes de règlement (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<ModeReglement> GetList();
    }
}
