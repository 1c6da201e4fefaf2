/*
 * Refuses an article whose Reference, Intitule or CodeFamille is null, empty or only whitespace.
 * The fields are checked in that order, and the first gap found throws.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleMandatoryFieldChecker : AbstractHelperHolderable, IArticleMandatoryFieldChecker
    {
        /// <summary>
        /// Filled with a qualified name such as "Article.Reference", built from nameof so the label
        /// follows any rename of the property.
        /// </summary>
        private const string MandatoryFieldErrorFormat = "Le champ '{0}' est obligatoire !";

        public ArticleMandatoryFieldChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckMandatoryField(Article article)
        {
            if (string.IsNullOrWhiteSpace(article.Reference))
            {
                throw new Exception(string.Format(MandatoryFieldErrorFormat, (nameof(Article) + "." + nameof(article.Reference))));
            }

            if (string.IsNullOrWhiteSpace(article.Intitule))
            {
                throw new Exception(string.Format(MandatoryFieldErrorFormat, (nameof(Article) + "." + nameof(article.Intitule))));
            }

            if (string.IsNullOrWhiteSpace(article.CodeFamille))
            {
                throw new Exception(string.Format(MandatoryFieldErrorFormat, (nameof(Article) + "." + nameof(article.CodeFamille))));
            }
        }
    }
}
