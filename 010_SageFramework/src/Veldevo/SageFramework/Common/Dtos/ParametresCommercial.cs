using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// The commercial settings (P_PARAMETRECIAL) the document line checks depend on.
    /// </summary>
    public class ParametresCommercial
    {
        public bool GestionMultiEmplacementDepot { get; set; }
        public short IdPlanAnalytiqueDocument { get; set; }
        public PrioriteDestockage PrioriteDestockage { get; set; }
        public short TypeComplementLot { get; set; }
        public short TypeNumeroLotSerie { get; set; }
        public short LogoFacturX { get; set; }
        public short EmplLogoFacturX { get; set; }
    }
}
