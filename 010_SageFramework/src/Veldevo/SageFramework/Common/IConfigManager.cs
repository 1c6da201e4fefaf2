namespace Veldevo.SageFramework.Common
{
    using System;
    using Veldevo.SageFramework.DataModel;


    /// <summary>
    /// Interface du gestionnaire de fichier de configuration
    /// </summary>
    public interface IConfigManager
    {
        /// <summary>
        /// Lit le fichier de configuration
        /// </summary>
        /// <returns>l'instance SageConfig représentant le fichier</returns>
        SageConfig ReadConfiguration();

        /// <summary>
        /// Lit le fichier de configuration
        /// </summary>
        /// <param name="fileName">Nom du fichier .sli</param>
        /// <returns>l'instance SageConfig représentant le fichier</returns>
        SageConfig ReadConfigurationFromFile(String fileName);

        /// <summary>
        /// Lit le fichier de configuration
        /// </summary>
        /// <param name="fileName">Nom du fichier .sli</param>
        /// <returns>l'instance SageConfig représentant le fichier</returns>
        SageConfig ReadConfigurationFromSageFile(String fileName);
    }
}
