/*
 * Normalises an article's package count in place, throwing ArgumentNullException for a null
 * article.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleNbColisInitializer : AbstractHelperHolderable, IArticleNbColisInitializer
    {
        #region Constructors

        public ArticleNbColisInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region IArticleNbColisInitializer

        public void InitializeNbColis(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            // The package count is kept only for Fabrication items within 0 to 9999; otherwise
            // it is forced to 0.
            if (article.TypeNomenclature != TypeNomenclature.Fabrication || article.NombreColis < 0 || article.NombreColis > 9999)
            {
                // For example, a Fabrication item with 10000, or any non-Fabrication item with 5,
                // ends with 0.
                article.NombreColis = 0;
            }
        }

        #endregion
    }
}
