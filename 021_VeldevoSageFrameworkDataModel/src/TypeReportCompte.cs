namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How the balance carries forward to the next year.
    /// </summary>
    // Also pointed at these members by the OM mappers of 015/017: Detail <- Reporte; Solde <- AReporter
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Solde <- PaReport
    public enum TypeReportCompte
    {
        Aucun = 0,
        Solde = 1,
        Detail = 2
    }
}
