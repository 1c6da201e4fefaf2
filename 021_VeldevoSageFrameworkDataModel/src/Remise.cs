namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Quantity or amount band of a price (bounds, net price and up to three discounts).
    /// </summary>
    public class Remise
    {
        public string RefArticle { get; set; }
        public string NumeroTiers { get; set; }
        public short IdCategorieTarifaire { get; set; }
        public TypeTarificationQuantiteMontant TypeTarif { get; set; }
        public decimal BorneMin { get; set; }
        public decimal BorneMax { get; set; }
        public decimal PrixNet { get; set; }
        public decimal Remise1 { get; set; }
        public decimal Remise2 { get; set; }
        public decimal Remise3 { get; set; }
        public RemiseTypeLigne TypeRemise1 { get; set; }
        public RemiseTypeLigne TypeRemise2 { get; set; }
        public RemiseTypeLigne TypeRemise3 { get; set; }
        public string IntituleCategorieTarifaire { get; set; }
    }
}
