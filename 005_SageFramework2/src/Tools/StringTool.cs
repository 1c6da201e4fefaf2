using System;
using System.Text.RegularExpressions;

namespace SageFramework2.Tools
{
    public static class StringTool
    {
        /// <summary>
        /// Limite un texte à un longueur, stock en base n'autorise pas les chaine trop longue !
        /// </summary>
        /// <param name="text">Text to strip.</param>
        /// <param name="maxLength">Max length.</param>
        /// <returns>Striped text.</returns>
        public static string LimitText(string text, int maxLength)
        {
            // Null and empty both return an empty string, never null.
            if (!string.IsNullOrEmpty(text))
            {

                if (text.Length > maxLength)
                {
                    // Cuts to exactly maxLength characters; a negative maxLength makes Substring
                    // throw.
                    text = text.Substring(0, maxLength);
                }

                return text;
            }
            
            return string.Empty;

        }

        /// <summary>
        /// Null passes through unchanged; the upper-casing uses the current culture.
        /// </summary>
        public static string ToUpperIgnoreNull(this string value)
        {
            if (value != null)
            {
                value = value.ToUpper();
            }
            return value;
        }

        /// <summary>
        /// Matches every character that is not an ASCII letter or digit, so accented letters are
        /// removed, not converted.
        /// </summary>
        static readonly Regex AlphaNumRegex = new Regex("[^a-zA-Z0-9]");

        public static string RemoveDiacritics(string input)
        {
            // Spaces and punctuation are removed too: "Éte-1" becomes "te1". A null input throws.
            return AlphaNumRegex.Replace(input, "");
        }
    }
}
