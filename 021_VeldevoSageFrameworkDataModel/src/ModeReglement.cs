namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Payment method of the accounting settings (P_REGLEMENT).
    /// </summary>
    public class ModeReglement
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
        public string Code { get; set; }
        public string CodeEDI { get; set; }
    }
}
