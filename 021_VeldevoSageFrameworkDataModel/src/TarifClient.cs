/*
 * Customer-specific price of an article for one range pair: coefficient, sale price, discount,
 * price type, currency price and price category, with audit dates.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class TarifClient
    {
        public string RefArticle { get; set; }
        public int IdGamme1 { get; set; }
        public int IdGamme2 { get; set; }
        public string Gamme1 { get; set; }
        public string Gamme2 { get; set; }
        public string NumeroTiers { get; set; }
        public decimal Coefficient { get; set; }
        public decimal PrixVente { get; set; }
        public decimal Remise { get; set; }
        public TypePrix TypePrix { get; set; }
        /// <summary>
        /// Reference the customer uses for this article, kept beside RefArticle.
        /// </summary>
        public string RefArticleClient { get; set; }
        public System.DateTime DateModification { get; set; }
        public System.DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
        public short IdDevise { get; set; }
        public decimal PrixDevise { get; set; }
        public short IdCategorieTarifaire { get; set; }
    }
}
