/*
 * Ensures an article's standard cost is never null or negative by resetting such values to zero,
 * after rejecting a null article.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleCoutStandardInitializer : AbstractHelperHolderable, IArticleCoutStandardInitializer
    {
        public ArticleCoutStandardInitializer(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InitializeCoutStandard(Article article)
        {
            if(article == null)
                throw new System.ArgumentNullException(nameof(article));

            // Example: null or -5.00 becomes 0. Zero and any positive value are kept, with no
            // upper limit.
            if (article.CoutStandard == null || article.CoutStandard < 0)
                article.CoutStandard = decimal.Zero;
        }
    }
}
