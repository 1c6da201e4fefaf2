namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stock valuation or tracking method.
    /// </summary>
    public enum TypeSuiviStock
    {
        Aucun = 0,
        Serialise = 1,
        CMUP = 2,
        FIFO = 3,
        LIFO = 4,
        ParLot = 5
    }
}
