/*
 * Normalizes an article's shelf-life delay in place before it is saved. A null article is
 * rejected, but the delay itself never causes an exception: it is only adjusted.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleDelaiPeremptionInitializer : AbstractHelperHolderable, IArticleDelaiPeremptionInitializer
    {
        public ArticleDelaiPeremptionInitializer(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InitializeDelaiPeremption(Article article)
        {
            if (article == null)
                throw new System.ArgumentNullException(nameof(article));

            // Only Fabrication nomenclatures keep a shelf-life delay, limited
            // to 0..999. Out-of-range values reset to 0, and every other type is forced to 0.
            if (article.TypeNomenclature == TypeNomenclature.Fabrication)
            {
                // For a Fabrication article, 999 is kept and 1000 becomes 0. Both bounds are
                // inclusive, and the value is reset rather than clamped to 999.
                if (article.DelaiPeremption < 0 || article.DelaiPeremption > 999)
                {
                    article.DelaiPeremption = 0;
                }
            }
            else
            {
                article.DelaiPeremption = 0;
            }
        }
    }
}
