/*
 * Rejects an article reference containing any character other than letters A to Z, digits and + -
 * / . _ $ %.
 */
using System;
using System.Text.RegularExpressions;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Cette classe vérifie la valeur de la référence d'un article.
    /// </summary>
    internal class ArticleReferenceChecker : AbstractHelperHolderable, IArticleReferenceChecker
    {
        #region Constructors

        public ArticleReferenceChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticleReferenceChecker

        public void CheckReferenceArticle(string refArticle)
        {
            // A null reference is treated as empty and passes, because the pattern uses * and so
            // matches an empty string. The uppercased text is what appears in the error message.
            string userString = refArticle?.ToUpper() ?? string.Empty;

            // For example, "AB-12/3" passes, while "AB 12" fails on the space.
            var match = Regex.Match(userString, "^[A-Z0-9+\\-/._\\$\\%]*$", RegexOptions.IgnoreCase);

            if (!match.Success)
            {
                throw new Exception("La référence de l'article '" + userString + "' contient les caractères interdits !");
            }
        }

        #endregion
    }
}
