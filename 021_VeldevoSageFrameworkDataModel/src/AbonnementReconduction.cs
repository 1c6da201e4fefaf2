namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Renewal mode; -1 marks a value that has not been set yet.
    /// </summary>
    public enum AbonnementReconduction
    {
        NonDefini = -1,
        Aucune = 0,
        Tacite = 1,
        AConfirmer = 2
    }
}
