/*
 * Settles an article's sales unit id before use: under the Sage process a zero id is replaced by
 * 1, and any id other than 1 is passed to the existence checker's
 * GetUniteVenteThrowExceptionIfNotExists.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleUniteVenteInitializer : AbstractHelperHolderable, IArticleUniteVenteInitializer, IDisposable
    {
        public ArticleUniteVenteInitializer(IHelperHolder helperHolder) 
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Veldevo.SageFramework.DataModel.Article article, bool useSageProcess)
        {
            if (useSageProcess && article.IdUniteVente == 0)
            {
                article.IdUniteVente = 1;
            }
            // Id 1 is never looked up. Without the Sage process a zero id stays 0, so it is the
            // value passed to the existence check.
            if (article.IdUniteVente != 1)
            {
                this.HelperHolder.ExistenceChecker.GetUniteVenteThrowExceptionIfNotExists(article.IdUniteVente, null);
            }
        }
    }
}
