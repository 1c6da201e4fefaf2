namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// Unit prices and line amounts computed together by the amount helper.
    /// </summary>
    public class MontantsCalcules
    {
        public decimal PrixUnitaire { get; set; }
        public decimal PrixUnitaireTTC { get; set; }
        public decimal PrixUnitaireDevise { get; set; }
        public decimal MontantHT { get; set; }
        public decimal MontantTTC { get; set; }
    }
}
