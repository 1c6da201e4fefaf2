namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Statistic field of third parties (P_STATISTIQUE).
    /// </summary>
    public class StatistiqueTiers
    {
        public short Indice { get; set; }
        public string Intitule { get; set; }
        public System.Collections.Generic.List<EnumereStatistiqueTiers> Valeurs { get; set; }
    }
}
