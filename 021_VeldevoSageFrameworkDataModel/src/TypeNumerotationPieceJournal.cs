namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How entry numbers are assigned in a journal.
    /// </summary>
    public enum TypeNumerotationPieceJournal
    {
        Manuelle = 0,
        ContinueJournal = 1,
        ContinueFichier = 2,
        Mensuelle = 3
    }
}
