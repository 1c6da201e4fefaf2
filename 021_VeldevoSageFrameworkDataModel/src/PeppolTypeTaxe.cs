/*
 * Provides tax category letter codes and allowance or charge reason codes as constants. It also
 * defines TaxableAmount, which holds per-tax amounts and derives its tax amount from
 * MontantEscompte and TauxTaxe.
 */
namespace Veldevo.SageFramework.DataModel
{
    public static class PeppolTypeTaxe
    {
        public static string E => "E";
        public static string S => "S";
    }

    public static class AllowanceChargeReasonCode
    {
        public static readonly string ReasonCodeEscompte = "68";
        public static readonly string ReasonCodeFraisDePort = "TT";
        public static readonly string ReasonCodeDiscount = "95";
        public static readonly string ReasonCodeCharge = "ZZZ";

    }
    public class TaxableAmount
    {
        public string CodeTaxe { get; set; }
        public decimal MontantEscompte { get; set; }

        /// <summary>
        /// MontantTaxe takes MontantEscompte times TauxTaxe divided by 100, then rounds to two
        /// places with the default to-even midpoint rule. For example, 0.625 at 20 gives 0.125,
        /// which rounds to 0.12, not 0.13.
        /// </summary>
        public decimal MontantTaxe => System.Math.Round((MontantEscompte * TauxTaxe) / 100, 2);
        public decimal BaseTaxable { get; set; }
        public decimal TauxTaxe { get; set; }
        public decimal PrixUnitaire { get; set; }
        public decimal PrixUnitaireTTC { get; set; }
        public decimal MontantHT { get; set; }
        public decimal MontantTTC { get; set; }
    }
}
