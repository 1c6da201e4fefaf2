namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Document domain; value 3 is skipped, internal documents use 4.
    /// </summary>
    public enum DomaineDocument
    {
        Vente = 0,
        Achat = 1,
        Stock = 2,
        DocumentInterne = 4,
    }
}
