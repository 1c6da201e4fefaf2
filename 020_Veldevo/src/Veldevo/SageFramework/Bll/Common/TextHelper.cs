/*
 * Small string utilities: truncating text to a maximum length, and mapping a document provenance
 * to the French suffix shown after a document label.
 */
namespace Veldevo.SageFramework.Bll.Common
{
    using Veldevo.SageFramework.DataModel;

    internal static class TextHelper
    {
        /// <summary>
        /// Null or empty text gives string.Empty, never null; "abcdef" with nbMax 3 gives "abc". A
        /// negative nbMax with non-empty text makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static string LimitText(string text, int nbMax)
        {
            if (!string.IsNullOrEmpty(text))
            {
                if (text.Length > nbMax)
                {
                    text = text.Substring(0, nbMax);
                }
                return text;
            }
            return string.Empty;
        }

        /// <summary>
        /// The leading space lets the suffix be appended straight after a word; values other than
        /// these two add nothing.
        /// </summary>
        internal static string GetStringProvenance(this ProvenanceDocument provenance)
        {
            switch (provenance)
            {
                case ProvenanceDocument.FactureDeRetour:
                    return " de retour";

                case ProvenanceDocument.FactureAvoir:
                    return " d'avoir";

                default:
                    return string.Empty;
            }
        }
    }
}
