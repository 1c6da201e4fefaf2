/*
 * Validates an article reference against a fixed set of allowed characters after upper-casing it,
 * and throws an exception with a French message when any other character is present; a null
 * reference is treated as empty and passes.
 */
using System;
using System.Text.RegularExpressions;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleReferenceChecker : AbstractHelperHolderable, IArticleReferenceChecker, IDisposable
    {
        public ArticleReferenceChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckReferenceArticle(string refArticle)
        {
            var refArticleUpperCase = refArticle?.ToUpper() ?? string.Empty;
            // The pattern uses `*`, so an empty reference matches. For example, "ab-12/x" becomes
            // "AB-12/X" and passes, while "AB 12" fails because of the space.
            if (!Regex.Match(refArticleUpperCase, @"^[A-Z0-9+\-/._\$\%]*$", RegexOptions.IgnoreCase).Success)
            {
                throw new Exception("La référence de l'article '" + refArticleUpperCase + "' contient les caractères interdits !");
            }
        }
    }
}
