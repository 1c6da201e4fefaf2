namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Renewal mode; -1 marks a value that has not been set yet.
    /// </summary>
    // Names the framework code used for these members (issue 9): every file now uses the defined member on the left.
    // Aucune <- AucuneReconduction, PasDeReconduction; NonDefini <- NonInitialise
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    public enum AbonnementReconduction
    {
        NonDefini = -1,
        Aucune = 0,
        Tacite = 1,
        AConfirmer = 2
    }
}
