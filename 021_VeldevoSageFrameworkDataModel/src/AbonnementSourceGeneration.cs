namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Source de données pour la génération des documents abonnement
    /// </summary>
    public enum AbonnementSourceGeneration
    {
        /// <summary>
        /// Documents are built from the template or from the customer record.
        /// </summary>
        Modele = 0,
        FicheClient = 1,
    }
}
