/*
 * Stock of one article, for one range pair, in one depot: quantities in stock, prepared, reserved
 * and on order, minimum and maximum levels, stock value, whether this is the main depot, and its
 * main location.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class StockDepot
    {
        public int IdDepot { get; set; }
        public string RefArticle { get; set; }
        public int IdGamme1 { get; set; }
        public int IdGamme2 { get; set; }
        public decimal QteStock { get; set; }
        public decimal StockPrepare { get; set; }
        public decimal QteReserve { get; set; }
        public decimal QteCommmande { get; set; }
        public decimal QteMini { get; set; }
        public decimal QteMaxi { get; set; }
        public bool EstPrincipal { get; set; }
        public int IdEmplacementPrincipal { get; set; }
        public decimal MontantStock { get; set; }
        public bool StockMouvemente { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
