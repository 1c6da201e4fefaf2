using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleDelaiSecuriteInitializer : AbstractHelperHolderable, IArticleDelaiSecuriteInitializer
    {
        #region Constructors

        public ArticleDelaiSecuriteInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticleDelaiSecuriteInitializer

        public void InitializeDelaiSecurite(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            // The safety delay is kept only for Fabrication items and only within 0 to 999;
            // any other nomenclature type, or an out-of-range value such as 1000 or -1, resets it
            // to 0.
            if (article.TypeNomenclature != TypeNomenclature.Fabrication || article.DelaiSecurite < 0 || article.DelaiSecurite > 999)
            {
                article.DelaiSecurite = 0;
            }
        }

        #endregion
    }
}
