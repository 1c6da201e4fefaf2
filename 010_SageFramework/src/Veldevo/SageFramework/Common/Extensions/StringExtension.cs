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

        public static string TrimIgnoreNull(this string value)
        {
            return value?.Trim();
        }

        public static bool IsEqualToCaseInsensitive(this string value, string other)
        {
            return string.Equals(value, other, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Escapes the two signs DecodeWindows1252Url reads as an escape or a space, % and +, so a
        /// stored file name reads back as given.
        /// </summary>
        public static string EscapeForWindows1252Url(this string value)
        {
            return value?.Replace("%", "%25").Replace("+", "%2B");
        }

        /// <summary>
        /// Decodes a URL-encoded file name whose %XX escapes are Windows-1252 bytes (the form Sage
        /// stores linked file names in).
        /// </summary>
        public static string DecodeWindows1252Url(this string value)
        {
            if (value == null)
            {
                return null;
            }

            var bytes = new System.Collections.Generic.List<byte>();
            var encoding = System.Text.Encoding.GetEncoding(1252);
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '%' && i + 2 < value.Length && Uri.IsHexDigit(value[i + 1]) && Uri.IsHexDigit(value[i + 2]))
                {
                    bytes.Add(Convert.ToByte(value.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    bytes.AddRange(encoding.GetBytes(value[i] == '+' ? " " : value[i].ToString()));
                }
            }

            return encoding.GetString(bytes.ToArray());
        }
    }
}
