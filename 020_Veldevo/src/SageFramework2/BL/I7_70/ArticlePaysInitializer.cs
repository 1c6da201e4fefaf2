/*
 * Replaces a null Pays on an article with an empty string and leaves any other value untouched; a
 * null article throws ArgumentNullException.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticlePaysInitializer : AbstractHelperHolderable, IArticlePaysInitializer
    {
        #region Constructors

        public ArticlePaysInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticlePaysInitializer

        public void InitializePays(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            // Only null is replaced; an empty or whitespace value stays as given.
            article.Pays = article.Pays ?? string.Empty;
        }

        #endregion
    }
}
