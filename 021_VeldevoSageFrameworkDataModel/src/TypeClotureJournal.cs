namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Closing state of a journal period.
    /// </summary>
    // Issue 10 (SageFramework2): NonCloture <- Ouvert, Aucune; Totalement <- Definitive, Totale, Cloturee; Partiellement <- Partielle
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Totalement <- Liquidee
    public enum TypeClotureJournal
    {
        NonCloture = 0,
        Partiellement = 1,
        Totalement = 2
    }
}
