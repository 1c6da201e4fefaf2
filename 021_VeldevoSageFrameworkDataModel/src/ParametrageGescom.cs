namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Commercial settings of the company file (P_PARAMETRECIAL) that the framework reads.
    /// </summary>
    public class ParametrageGescom
    {
        public short IdPlanAffaire { get; set; }
        public bool IsMultiEmplacementEnabled { get; set; }
        public short TypeNumeroLotSerie { get; set; }
        public short TypeComplementLot { get; set; }
        public PrioriteDestockage PrioriteDestockage { get; set; }
        public string LibellePoidsNet { get; set; }
    }
}
