/*
 * Drops an article's substitute reference when the article mapper finds no article for it, and
 * leaves it as is otherwise. A null article throws ArgumentNullException, and an empty Substitut
 * returns at once without a lookup.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleSubstitutInitializer : AbstractHelperHolderable, IArticleSubstitutInitializer
    {
        public ArticleSubstitutInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        public void InitializeSubstitut(Article article)
        {
            if (article == null)
                throw new ArgumentNullException(nameof(article));
            if (string.IsNullOrEmpty(article.Substitut))
                return;
            var articleSubstitutMapped = HelperHolder.ArticleMapper.GetArticle(article.Substitut);
            if (articleSubstitutMapped == null)
            {
                article.Substitut = null;
            }
        }
    }
}
