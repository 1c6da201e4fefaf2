namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Statistic field of item families.
    /// </summary>
    public class FamilleStatistique
    {
        public string Intitule { get; set; }
    }
}
