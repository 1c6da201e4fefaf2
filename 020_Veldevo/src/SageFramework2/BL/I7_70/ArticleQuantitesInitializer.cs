using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleQuantitesInitializer : AbstractHelperHolderable, IArticleQuantitesInitializer
    {
        #region Constructors

        public ArticleQuantitesInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticleQuantitesInitializer

        public void InitializeQuantites(Article article)
        {
            const int defaultValue = 1;

            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            // Outside the Fabrication type the composed quantity is always 1; for Fabrication items a
            // missing or negative value becomes 1, while 0 is kept.
            if (article.TypeNomenclature != TypeNomenclature.Fabrication || !article.QuantiteCompose.HasValue || article.QuantiteCompose < 0)
            {
                article.QuantiteCompose = defaultValue;
            }

            // Fabrication items default a missing or negative operating quantity to 1; every other
            // type forces it to 0.
            if (article.TypeNomenclature == TypeNomenclature.Fabrication)
            {
                if (!article.QuantiteOperatoire.HasValue || article.QuantiteOperatoire < 0)
                {
                    article.QuantiteOperatoire = defaultValue;
                }
            }
            else
            {
                article.QuantiteOperatoire = 0.0M;
            }
        }

        #endregion
    }
}
