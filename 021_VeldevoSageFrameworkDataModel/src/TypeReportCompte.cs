namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How the balance carries forward to the next year.
    /// </summary>
    // Also pointed at these members by the OM mappers of 015/017 (issue 11): Detail <- Reporte; Solde <- AReporter
    public enum TypeReportCompte
    {
        Aucun = 0,
        Solde = 1,
        Detail = 2
    }
}
