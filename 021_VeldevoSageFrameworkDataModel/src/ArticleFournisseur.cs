/*
 * Holds one article–supplier link: the supplier's own reference, purchase price in base and
 * foreign currency, unit conversion, lead time, warranty, packaging, minimum quantity, pricing and
 * discount types, main-supplier flag, barcode and audit fields.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
   public class ArticleFournisseur
    {
        public ArticleFournisseur( )
        {

        }
        /// <summary>
        /// IdArticle and IdFournisseur are strings, matching Article.Reference and the tiers number
        /// rather than numeric keys.
        /// </summary>
        public string IdArticle { get; set; }
        public string IdFournisseur { get; set; }
        public string ReferenceFournisseur { get; set; }
        public Decimal PrixAchat { get; set; }
        public int IdUnite { get; set; }
        /// <summary>
        /// Conversion and DiviseurConversion are stored side by side. This class applies neither,
        /// so how they combine is up to the calling code.
        /// </summary>
        public Decimal Conversion { get; set; }
        public int DelaiApprovisionementEnJours { get; set; }
        public int GarantieEnMois { get; set; }
        public Decimal Colisage { get; set; }
        public Decimal QuantiteMini { get; set; }
        public TypeTarificationFournisseur TypeTarification { get; set; }
        public int Gamme { get; set; }
        /// <summary>
        /// Nothing here limits an article to one main supplier, so callers must enforce it.
        /// </summary>
        public bool EstFournisseurPrincipal { get; set; }
        public Decimal PrixAchatDevise { get; set; }
        public int IdDevise { get; set; }
        public Decimal Remise { get; set; }
        public TypeRemise TypeRemise { get; set; }
        public string CodeBarres { get; set; }
        public Decimal DiviseurConversion { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
