namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Starts at 1; 0 is not a valid application.
    /// </summary>
    public enum TypeApplicationSage
    {
        Comptabilite = 1,
        GestionCommerciale = 2
    }
}
