/*
 * Makes sure an article's Photo is never null by substituting an empty string, leaving any set
 * value as it is; a null article throws ArgumentNullException.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticlePhotoInitializer : AbstractHelperHolderable, IArticlePhotoInitializer
    {
        #region Constructors

        public ArticlePhotoInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticlePhotoInitializer

        public void InitializePhoto(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            // When Photo is already set, the assignment writes back the same value.
            article.Photo = article.Photo ?? string.Empty;
        }

        #endregion
    }
}
