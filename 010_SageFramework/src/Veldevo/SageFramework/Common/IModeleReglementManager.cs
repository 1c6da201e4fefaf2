using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for payment models. The index here is an int, whereas payment methods use a short.
    /// GetListReglementByModele takes this same model index and returns the payment lines the model
    /// holds.
    /// </summary>
    public interface IModeleReglementManager
    {
        /// <summary>
        /// Retourne le modèle de règlement identifié par l'indice spécifié.
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        ModeleReglement GetByIndice(int indice);

        /// <summary>
        /// Retourne le modèle de règlement identifié par le nom spécifié.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        ModeleReglement GetByName(string name);

        /// <summary>
        /// Retourne la liste des modèles de règlement (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<ModeleReglement> GetList();

        /// <summary>
        /// Retourne la liste des modes de règlement associés à un modèle de règlement.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<ReglementTiers> GetListReglementByModele(int indice);
    }
}
