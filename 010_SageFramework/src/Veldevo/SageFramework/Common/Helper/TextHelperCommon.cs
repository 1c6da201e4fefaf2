/*
 * Static text helpers that strip every character outside ASCII letters and digits and cut text to
 * a maximum length.
 */
using System;
using System.Text.RegularExpressions;

namespace Veldevo.SageFramework.Common.Helper
{
    internal class TextHelperCommon
    {
        public static string RemoveDiacritics(string input)
        {
            return TextHelperCommon.RemoveNonAlphaNumeric(input);
        }
        
        /// <summary>
        /// Accented letters, spaces and punctuation are removed, not replaced: "Café 12" becomes
        /// "Caf12". A null input throws.
        /// </summary>
        public static string RemoveNonAlphaNumeric(string input)
        {
            Regex rgx = new Regex("[^a-zA-Z0-9]");
            return rgx.Replace(input, "");
        }

        public static string RemoveDiacriticsAndNonAlphaNumeric(string input)
        {
            var result = TextHelperCommon.RemoveDiacritics(input);
            return TextHelperCommon.RemoveNonAlphaNumeric(result);
        }
        
        /// <summary>
        /// Null or empty text gives an empty string; text no longer than nbMax comes back
        /// unchanged, and "abcdef" with 3 gives "abc".
        /// </summary>
        public static string LimitText(string text, int nbMax)
        {
            if (!string.IsNullOrEmpty(text))
            {
                if (text.Length > nbMax)
                    text = text.Substring(0, nbMax);
                return text;
            }
            return string.Empty;
        }
    }
}
