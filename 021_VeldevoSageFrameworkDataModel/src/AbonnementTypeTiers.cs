namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Party type a subscription belongs to: customer, supplier or internal.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Client <- CLIENT
    // Fournisseur <- FOURNISSEUR
    // Interne <- INTERNE
    // 45 other names (116 references) name no defined member (another version) and were left as is.
    public enum AbonnementTypeTiers
    {
        Client = 0,
        Fournisseur = 1,
        Interne = 2
    }
}
