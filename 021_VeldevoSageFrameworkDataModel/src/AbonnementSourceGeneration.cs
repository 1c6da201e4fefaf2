namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Source de données pour la génération des documents abonnement
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // FicheClient <- Abonnement (in _100C_V6/), Contact, Depuis_l_abonnement, FicheTiers, GENERATEUR, Tiers
    // Modele <- Abonnement, Article, Aucune, Depuis_le_document, Personnalise, TIERS
    public enum AbonnementSourceGeneration
    {
        /// <summary>
        /// Documents are built from the template or from the customer record.
        /// </summary>
        Modele = 0,
        FicheClient = 1,
    }
}
