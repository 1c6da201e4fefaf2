/*
 * Purchase price of an article for one range pair at one supplier, who is identified by the string
 * IdFournisseur.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class TarifFournisseur
    {
        public string RefArticle { get; set; }
        public int IdGamme1 { get; set; }
        public int IdGamme2 { get; set; }
        public string Gamme1 { get; set; }
        public string Gamme2 { get; set; }
        public decimal PrixAchat { get; set; }
        public string IdFournisseur { get; set; }
    }
}
