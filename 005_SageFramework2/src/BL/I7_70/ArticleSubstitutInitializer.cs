/*
 * Drops an article's substitute reference when it names no article the article mapper can find,
 * clearing it silently rather than rejecting the article; a null article throws, and an empty
 * substitute is left untouched.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleSubstitutInitializer : AbstractHelperHolderable, IArticleSubstitutInitializer, IDisposable
    {
        public ArticleSubstitutInitializer(IHelperHolder helperHolder) 
            : base(helperHolder)
        {
        }

        public void InitializeSubstitut(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            if (!string.IsNullOrEmpty(article.Substitut) && this.HelperHolder.ArticleMapper.GetArticle(article.Substitut) == null)
            {
                article.Substitut = null;
            }
        }
    }
}
