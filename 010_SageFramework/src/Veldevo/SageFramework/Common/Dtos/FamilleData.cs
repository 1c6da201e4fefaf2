/*
 * Holds one article family's values as a flat property bag with no logic. Apart from the strings,
 * every member is nullable, so any value can be absent and readers must handle null. The fee data
 * is spread over three numbered slots, each with a denomination and three discounts made of a type
 * code and a value.
 */
namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// The values of an article family (F_FAMILLE) that articles of the family take over.
    /// </summary>
    public class FamilleData
    {
        public string CodeFamille { get; set; }
        public short? ContreMarque { get; set; }
        public string CodeFiscal { get; set; }
        public decimal? Coef { get; set; }
        public short? Delai { get; set; }
        public short? Escompte { get; set; }
        public short? FactForfait { get; set; }
        public short? FactPoids { get; set; }
        public short? Garantie { get; set; }
        public short? HorsStat { get; set; }
        public short? NotImp { get; set; }
        public string Pays { get; set; }
        public short? Publie { get; set; }
        /// <summary>
        /// Five statistic values, Stat01 to Stat05, held as strings.
        /// </summary>
        public string Stat01 { get; set; }
        public string Stat02 { get; set; }
        public string Stat03 { get; set; }
        public string Stat04 { get; set; }
        public string Stat05 { get; set; }
        public short? UnitePoids { get; set; }
        public short? VenteDebit { get; set; }
        /// <summary>
        /// Four nullable integers ClNo1 to ClNo4, taken as they stand.
        /// </summary>
        public int? ClNo1 { get; set; }
        public int? ClNo2 { get; set; }
        public int? ClNo3 { get; set; }
        public int? ClNo4 { get; set; }
        public short? Criticite { get; set; }

        /// <summary>
        /// One denomination per fee slot, numbered 01 to 03.
        /// </summary>
        public string Frais01FRDenomination { get; set; }
        public string Frais02FRDenomination { get; set; }
        public string Frais03FRDenomination { get; set; }

        /// <summary>
        /// The groups below are laid out by discount, Rem01 to Rem03, and each gives the three
        /// slots' types, then their values. A type and its value share the slot and discount
        /// numbers, so Frais02FR_Rem01_Type pairs with Frais02FR_Rem01_Valeur, not with the next
        /// line.
        /// </summary>
        public short? Frais01FR_Rem01_Type { get; set; }
        public short? Frais02FR_Rem01_Type { get; set; }
        public short? Frais03FR_Rem01_Type { get; set; }
        public decimal? Frais01FR_Rem01_Valeur { get; set; }
        public decimal? Frais02FR_Rem01_Valeur { get; set; }
        public decimal? Frais03FR_Rem01_Valeur { get; set; }

        /// <summary>
        /// Second discount of each slot, with the same pairing rule.
        /// </summary>
        public short? Frais01FR_Rem02_Type { get; set; }
        public short? Frais02FR_Rem02_Type { get; set; }
        public short? Frais03FR_Rem02_Type { get; set; }
        public decimal? Frais01FR_Rem02_Valeur { get; set; }
        public decimal? Frais02FR_Rem02_Valeur { get; set; }
        public decimal? Frais03FR_Rem02_Valeur { get; set; }

        /// <summary>
        /// Third and last discount of each slot, with the same pairing rule.
        /// </summary>
        public short? Frais01FR_Rem03_Type { get; set; }
        public short? Frais02FR_Rem03_Type { get; set; }
        public short? Frais03FR_Rem03_Type { get; set; }
        public decimal? Frais01FR_Rem03_Valeur { get; set; }
        public decimal? Frais02FR_Rem03_Valeur { get; set; }
        public decimal? Frais03FR_Rem03_Valeur { get; set; }
    }
}
