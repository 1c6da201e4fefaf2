namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How the balance carries forward to the next year.
    /// </summary>
    public enum TypeReportCompte
    {
        Aucun = 0,
        Solde = 1,
        Detail = 2
    }
}
