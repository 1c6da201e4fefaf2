namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Renewal mode; -1 marks a value that has not been set yet.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined member on the left.
    // Aucune <- AucuneReconduction, PasDeReconduction; NonDefini <- NonInitialise
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // AConfirmer <- ArticlesNonValorises, ChangementAutoFin, ChoixTaciteReconduction, Date, Expresse, Manuelle
    // Aucune <- DoubleTacite, None
    // NonDefini <- Unknown
    // Tacite <- ArtcilesValrises, AvecPreavis, ChangementImmediat, ChoixTaciteResiliation, Ligne
    public enum AbonnementReconduction
    {
        NonDefini = -1,
        Aucune = 0,
        Tacite = 1,
        AConfirmer = 2
    }
}
