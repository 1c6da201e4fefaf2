namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How often a line is repeated in a periodic document.
    /// </summary>
    public enum PeriodiciteLigne
    {
        Toutes = 0,
        Unique = 1,
        Date = 2,
        Jour = 3,
        Semaine = 4,
        Mois = 5
    }
}
