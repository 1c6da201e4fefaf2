using System;
using System.Text.RegularExpressions;

namespace SageFramework2.Tools
{
    /// <summary>
    /// Fourni des méthodes de traitement de valeurs de type chaine de caractère
    /// </summary>
    public static class StringTool
    {
        /// <summary>
        /// Limite la longueur d'une chaîne de caractères
        /// </summary>
        /// <param name="maxLength">Position limite</param>
        /// <returns>Une chaîne de caractère limitée par la positon passée en paramètre "maxLength"</returns>
        public static string LimitText(string text, int maxLength)
        {
            // Null and empty inputs both return an empty string, never null.
            if (!String.IsNullOrEmpty(text))
            {
                // A negative maxLength makes Substring throw when the text is not empty.
                if (text.Length > maxLength)
                    text = text.Substring(0, maxLength);

                return text;
            }

            return String.Empty;
        }

        /// <summary>
        /// Limite la longueur d'une chaîne de caractères et retourne une valeur défault si la commande ne renvoie pas de chaîne de caractère
        /// </summary>
        /// <param name="maxLength">Position limite</param>
        /// <param name="returnNullIfEmpty">Valeur par défault si la commande ne renvoie pas de chaine de caractère</param>
        /// <returns>Une chaîne de caractère limitée par la positon passée en paramètre "maxLength"</returns>
        public static string LimitTextProcess(string text, int maxLength, bool returnNullIfEmpty = false)
        {
            string currentText = LimitText(text, maxLength);

            // Turns an empty result into null on request, e.g. for nullable columns.
            if (currentText == string.Empty && returnNullIfEmpty == true)
                return null;
            else
                return currentText;
        }

        /// <summary>
        /// Matches every character other than ASCII letters and digits.
        /// </summary>
        private static readonly Regex AlphaNumRegex = new Regex("[^a-zA-Z0-9]");

        /// <summary>
        /// Removes accented letters, spaces and punctuation entirely rather than replacing them
        /// with base letters, e.g. "Éte 1" becomes "te1".
        /// </summary>
        public static string RemoveDiacritics(string input)
        {
            return AlphaNumRegex.Replace(input, "");
        }
    }
}
