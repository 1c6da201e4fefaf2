using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace Pro
{
    /// <summary>
    /// Represents a utility class that handles strings.
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// Removes all diacritics from a string.
        /// </summary>
        /// <param name="input">The string.</param>
        /// <returns>A string without diacritics.</returns>
        public static string RemoveDiacritics(string input)
        {
            // FormD splits a letter such as é into e plus a combining accent. Dropping the
            // non-spacing marks leaves e, and FormC recombines what remains. Letters with no
            // decomposition, such as ø, pass through unchanged.
            String normalizedString = input.Normalize(NormalizationForm.FormD);
            StringBuilder result = new StringBuilder();

            foreach (char c in normalizedString)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    result.Append(c);
                }
            }

            return result.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Removes forbidden characters form a string.
        /// </summary>
        /// <param name="input">The string.</param>
        /// <param name="allowedChars">The characters allowed.</param>
        /// <returns>A filtered string.</returns>
        public static String RemoveForbiddenCharacters(string input, List<char> allowedChars)
        {
            String result = String.Empty;

            foreach (char c in input)
            {
                // This is a whitelist compared case-sensitively; an empty list gives an empty
                // string.
                if (allowedChars.Contains(c))
                {
                    result += c;
                }
            }

            return result;
        }

        /// <summary>
        /// Truncates a string.
        /// </summary>
        /// <param name="input">The string to truncate.</param>
        /// <param name="maxLength">The maximum length expected.</param>
        /// <returns>A string truncated.</returns>
        public static string Truncate(string input, int maxLength)
        {
            // A negative maxLength fails this check and reaches Substring, which throws
            // ArgumentOutOfRangeException.
            if(input.Length <= maxLength)
            {
                return input;
            }

            return input.Substring(0, maxLength);
        }
    }
}
