namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Party type a subscription belongs to: customer, supplier or internal.
    /// </summary>
    public enum AbonnementTypeTiers
    {
        Client = 0,
        Fournisseur = 1,
        Interne = 2
    }
}
