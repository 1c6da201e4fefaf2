using System;
using Veldevo.SageFramework.Common.Helper;

namespace Veldevo.SageFramework.Common.Extensions
{
    /// <summary>
    /// Extension forms of the text helpers, for callers that write value.LimitText(n).
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// Null or empty text gives an empty string; longer text is cut to nbMax characters.
        /// </summary>
        public static string LimitText(this string text, int nbMax)
        {
            return TextHelperCommon.LimitText(text, nbMax);
        }

        /// <summary>
        /// Keeps only ASCII letters and digits (used for SQL parameter names).
        /// </summary>
        public static string RemoveDiacritics(this string input)
        {
            return TextHelperCommon.RemoveDiacritics(input);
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
        /// Next piece number after value (see SageDataHelper.IncreasePiece).
        /// </summary>
        public static string IncreasePiece(this string value)
        {
            return SageDataHelper.IncreasePiece(value);
        }

        public static bool HasValue(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }
    }
}
