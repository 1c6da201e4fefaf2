using System.Text.RegularExpressions;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Classe regroupant les méthodes facilitants les traitements de chaines de caractères
    /// </summary>
    internal class TextHelper
    {
        /// <summary>
        /// Delegates to RemoveNonAlphaNumeric, which means accented letters are removed outright
        /// rather than converted to their base letter.
        /// </summary>
        public static string RemoveDiacritics(string input)
        {
            return RemoveNonAlphaNumeric(input);
        }

        #region Public Methods

        /// <summary>
        /// Supprime les caractères non alphanumériques de la chaîne de caractère
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string RemoveNonAlphaNumeric(string input)
        {
            // Only ASCII letters and digits survive. For example, "Qté_1" becomes "Qt1". A null
            // input makes Replace throw.
            Regex rgx = new Regex("[^a-zA-Z0-9]");
            return rgx.Replace(input, "");
        }

        /// <summary>
        /// Supprime les caractères diacritiques et non alphanumériques de la chaîne de caractère
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string RemoveDiacriticsAndNonAlphaNumeric(string input)
        {
            // Both calls strip the same characters, so the second pass changes nothing.
            return RemoveNonAlphaNumeric(RemoveDiacritics(input));
        }

        #endregion
    }
}
