/*
 * Both methods, for creation and for update, only reject a null article with
 * ArgumentNullException. Neither reads nor changes any property of a non-null article.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticlePrixInitializer : AbstractHelperHolderable, IArticlePrixInitializer
    {
        #region Constructors

        public ArticlePrixInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticlePrixInitializer

        public void InitializePrix(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }
        }

        public void InitializeUpdate(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }
        }

        #endregion
    }
}
