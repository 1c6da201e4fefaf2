using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.Interfaces
{
    /// <summary>
    /// Looks up tiers by their number.
    /// </summary>
    public interface ITiersMapper
    {
        /// <summary>
        /// Récupérer un Tiers avec son numéro de Tiers
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        Tiers GetById(string numeroTiers);

        /// <summary>
        /// Obtenir cbMarq de tiers par le numéro passé en paramètre
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        int GetCbMarq(string numeroTiers);
    }
}
