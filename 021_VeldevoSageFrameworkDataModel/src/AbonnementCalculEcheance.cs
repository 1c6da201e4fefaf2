namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Date from which subscription due dates are computed.
    /// </summary>
    public enum AbonnementCalculEcheance
    {
        DateDocument = 0,
        DebutPeriodicite = 1,
        FinPeriodicite = 2
    }
}
