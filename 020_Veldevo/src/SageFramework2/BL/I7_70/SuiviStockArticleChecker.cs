/*
 * Checks an article before a stock-follow-up update; the only rule applied is that the article
 * must not be null.
 */
using System;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    class SuiviStockArticleChecker : AbstractHelperHolderable, ISuiviStockArticleChecker
    {
        public SuiviStockArticleChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        /// <summary>
        /// A non-null article passes with no change and no further checks.
        /// </summary>
        public void CheckUpdate(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }
        }
    }
}
