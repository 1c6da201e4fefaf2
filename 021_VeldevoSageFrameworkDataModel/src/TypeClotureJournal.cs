namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Closing state of a journal period.
    /// </summary>
    public enum TypeClotureJournal
    {
        NonCloture = 0,
        Partiellement = 1,
        Totalement = 2
    }
}
