namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Weight unit, largest first.
    /// </summary>
    public enum UnitePoids
    {
        Tonne = 0,
        Quintal = 1,
        Kilogramme = 2,
        Gramme = 3,
        Milligramme = 4
    }
}
