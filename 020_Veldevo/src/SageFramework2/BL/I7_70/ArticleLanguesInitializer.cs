/*
 * Replaces a null Langue1 or Langue2 on an article with an empty string so later code sees no
 * null. Any non-null value, including whitespace, is left as it is, and a null article throws
 * ArgumentNullException.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleLanguesInitializer : AbstractHelperHolderable, IArticleLanguesInitializer
    {
        #region Constructors

        public ArticleLanguesInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticleLanguesInitializer

        public void InitializeLangues(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            article.Langue1 = article.Langue1 ?? string.Empty;
            article.Langue2 = article.Langue2 ?? string.Empty;
        }

        #endregion
    }
}
