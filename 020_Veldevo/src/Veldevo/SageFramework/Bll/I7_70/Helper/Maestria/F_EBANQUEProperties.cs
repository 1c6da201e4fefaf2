/*
 * Holds the maximum lengths of the text columns of the company bank account table, one constant
 * per column.
 */
namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria
{
    /// <summary>
    /// Longueurs maximales des colonnes texte de F_EBANQUE (compte bancaire de la société).
    /// </summary>
    internal static class F_EBANQUEProperties
    {
        public const int EB_AbregeMaxLength = 5;
        public const int EB_AdresseMaxLength = 35;
        public const int EB_CodePostalMaxLength = 9;
        public const int EB_ComplementMaxLength = 35;
        public const int EB_NomAgenceMaxLength = 35;
        public const int EB_PaysAgenceMaxLength = 35;
        public const int EB_CodeRegionMaxLength = 25;
        public const int EB_VilleMaxLength = 35;
        public const int EB_CleMaxLength = 3;
        /// <summary>
        /// Eleven characters is the long form of a BIC; the short form has eight.
        /// </summary>
        public const int EB_BICMaxLength = 11;
        public const int EB_GuichetMaxLength = 17;
        /// <summary>
        /// An IBAN has at most 34 characters by standard, so this 35-character column can hold any
        /// IBAN.
        /// </summary>
        public const int EB_IBANMaxLength = 35;
        public const int EB_PaysMaxLength = 35;
        public const int EB_CompteMaxLength = 35;
        public const int EB_BanqueMaxLength = 14;
    }
}
