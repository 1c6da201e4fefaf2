/*
 * Normalizes an article's manufacturing delay in place before it is saved. A null article is
 * rejected, but the delay itself never causes an exception: it is only adjusted.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleDelaiFabricationInitializer : AbstractHelperHolderable, IArticleDelaiFabricationInitializer
    {
        public ArticleDelaiFabricationInitializer(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InitializeDelaiFabrication(Article article)
        {
            if(article == null)
                throw new System.ArgumentNullException(nameof(article));

            // Only Fabrication nomenclatures keep a manufacturing delay,
            // limited to 0..999. Out-of-range values reset to 0, and every other type is forced to
            // 0.
            if (article.TypeNomenclature == TypeNomenclature.Fabrication)
            {
                // For a Fabrication article, 999 is kept and 1000 becomes 0. Both bounds are
                // inclusive, and the value is reset rather than clamped to 999.
                if (article.DelaiFabrication < 0 || article.DelaiFabrication > 999)
                {
                     article.DelaiFabrication = 0;
                }
            }
            else
            {
                article.DelaiFabrication = 0;
            }
        }
    }
}
