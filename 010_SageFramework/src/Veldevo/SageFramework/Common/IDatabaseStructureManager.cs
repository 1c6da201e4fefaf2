namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Manager des structures de base de données
    /// </summary>
    public interface IDatabaseStructureManager
    {
        // Public methods

        /// <summary>
        /// Test si le module Gescom est installé
        /// </summary>
        /// <returns>true si le module Gescom est installé</returns>
        bool HaveGescomInstalled();
    }
}
