namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Date from which subscription due dates are computed.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined member on the left.
    // DateDocument <- DatePiece
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // DateDocument <- Aucun, CalculSurHT, DateFacturation, FinPeriodePAp, TableauAmortissement
    public enum AbonnementCalculEcheance
    {
        DateDocument = 0,
        DebutPeriodicite = 1,
        FinPeriodicite = 2
    }
}
