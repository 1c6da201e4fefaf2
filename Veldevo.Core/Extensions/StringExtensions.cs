namespace Veldevo.Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// True for null, empty or white-space text.
        /// </summary>
        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// <paramref name="replacement"/> when the text is empty (see IsEmpty), else the text.
        /// </summary>
        public static string ReplaceEmpty(this string value, string replacement)
        {
            return value.IsEmpty() ? replacement : value;
        }
    }
}
