namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Définit les méthodes pour la récupération des informations du dossier commercial
    /// </summary>
    public interface IDossierCommercialManager
    {
        // Public methods

        /// <summary>
        /// Retourne les arrondis du dossier commercial
        /// </summary>
        /// <returns>Les arrondis du dossier commercial</returns>
        Arrondis GetArrondis();
    }
}
