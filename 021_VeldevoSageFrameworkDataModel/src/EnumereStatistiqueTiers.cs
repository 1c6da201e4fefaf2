namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// One allowed value of a third-party statistic field (F_ENUMSTAT).
    /// </summary>
    public class EnumereStatistiqueTiers
    {
        public int Identifiant { get; set; }
        public short IndiceStatistiqueTiers { get; set; }
        public string Intitule { get; set; }
    }
}
