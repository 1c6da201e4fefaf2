namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Currency of the company file (P_DEVISE): rate, quotation mode and number of decimals.
    /// </summary>
    public class Devise
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
        public decimal Cours { get; set; }
        public string Monnaie { get; set; }
        public string CodeIso { get; set; }
        public string Sigle { get; set; }
        public CotationDevise Cotation { get; set; }
        public short NbDecimales { get; set; }
    }
}
