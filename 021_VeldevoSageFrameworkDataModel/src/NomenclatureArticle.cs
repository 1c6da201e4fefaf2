/*
 * Bill-of-materials link from a composite article, with its two range ids, to one component
 * article with its own range ids.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class NomenclatureArticle
    {
        public string RefArticleCompose { get; set; }
        public int IdGamme1Compose { get; set; }
        public int IdGamme2Compose { get; set; }
        public string refArticleComposant { get; set; }
        /// <summary>
        /// Component quantity; EstQuantiteVariable marks whether it may vary.
        /// </summary>
        public decimal Quantite { get; set; }
        public int IdGamme1 { get; set; }
        public int IdGamme2 { get; set; }
        public bool EstQuantiteVariable { get; set; }
        public string Operation { get; set; }
        /// <summary>
        /// Position of this component among the composite's components; Operation, subcontracting,
        /// depot and split percentage follow.
        /// </summary>
        public int IndexOrdre { get; set; }
        public bool EstSousTraitance { get; set; }
        public short IdDepot { get; set; }
        public decimal PourcentageRepartition { get; set; }
        public string Createur { get; set; }
        public System.DateTime DateModification { get; set; }
        public System.DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
        public decimal PoidsNet { get; set; }
        public decimal PoidsBrut { get; set; }
    }
}
