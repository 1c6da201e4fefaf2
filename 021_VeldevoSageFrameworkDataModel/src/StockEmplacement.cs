/*
 * Stock of one article, for one range pair, at one location in a depot: quantity in stock and
 * prepared, the location's id, label and type, and audit fields.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class StockEmplacement
    {
        public int IdDepot { get; set; }
        public string RefArticle { get; set; }
        public int IdGamme1 { get; set; }
        public int IdGamme2 { get; set; }
        public decimal QteStock { get; set; }
        public decimal StockPrepare { get; set; }
        public int IdEmplacement { get; set; }
        public string IntituleEmplacement { get; set; }
        public TypeEmplacement TypeEmplacement { get; set; }
        public string Createur { get; set; }
        public System.DateTime DateModification { get; set; }
        public System.DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
