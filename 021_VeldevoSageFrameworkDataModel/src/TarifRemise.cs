using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Discounted sale price for an article, range pair, third party and price category that holds
    /// between BorneMin and BorneMax; TypeTarification says whether the bounds are quantities or
    /// amounts.
    /// </summary>
    public class TarifRemise
    {
        public string RefArticle { get; set; }
        public int IdGamme1 { get; set; }
        public int IdGamme2 { get; set; }
        public string Gamme1 { get; set; }
        public string Gamme2 { get; set; }
        public string NumeroTiers { get; set; }
        public short IdCategorieTarifaire { get; set; }
        public string IntituleCategorieTarifaire { get; set; }
        public decimal BorneMin { get; set; }
        public decimal BorneMax { get; set; }
        public decimal PrixVenteRemise { get; set; }
        public TypeTarificationQuantiteMontant TypeTarification { get; set; }
    }
}
