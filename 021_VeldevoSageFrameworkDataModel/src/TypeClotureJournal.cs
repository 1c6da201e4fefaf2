namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Closing state of a journal period.
    /// </summary>
    // Issue 10 (SageFramework2): NonCloture <- Ouvert, Aucune; Totalement <- Definitive, Totale, Cloturee; Partiellement <- Partielle
    public enum TypeClotureJournal
    {
        NonCloture = 0,
        Partiellement = 1,
        Totalement = 2
    }
}
