using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// One tax slot of a line (rate, kind of value and kind of tax), as read from the three tax
    /// slots of a document or subscription line for the amount calculations.
    /// </summary>
    public class TaxeData
    {
        public TypeTauxTaxe TypeValeur { get; set; }
        public decimal ValeurTaxe { get; set; }
        public TypeTaxe TypeTaxe { get; set; }

        /// <summary>
        /// Builds the slot from the raw column values; a slot without a rate is unused and gives
        /// null.
        /// </summary>
        public static TaxeData CreateTaxeData(short? typeTaux, decimal? taux, short? typeTaxe)
        {
            if (!taux.HasValue)
                return null;

            return new TaxeData
            {
                TypeValeur = (TypeTauxTaxe)typeTaux.GetValueOrDefault(),
                ValeurTaxe = taux.Value,
                TypeTaxe = (TypeTaxe)typeTaxe.GetValueOrDefault()
            };
        }
    }
}
