/*
 * Unit price of an article for one range pair, in base and foreign currency, with its price type.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class PrixUnitaireLigneArticle
    {
        public string RefArticle { get; set; }
        public int IdGamme1 { get; set; }
        public int IdGamme2 { get; set; }
        public decimal Prix { get; set; }
        public TypePrix TypePrix { get; set; }
        public decimal PrixDevise { get; set; }
    }
}
