/*
 * Resets an article's Prevision to 0 when it lies outside 0 to 1, so 2 or -1 becomes 0 while 0 and
 * 1 are kept; a null article throws ArgumentNullException.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticlePrevisionInitializer : AbstractHelperHolderable, IArticlePrevisionInitializer
    {
        #region Constructors

        public ArticlePrevisionInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticlePrevisionInitializer

        public void InitializePrevision(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            if (article.Prevision < 0 || article.Prevision > 1)
            {
                article.Prevision = 0;
            }
        }

        #endregion
    }
}
