/*
 * Inserts an article and its dependent rows in one transaction. Gamme articles also get their
 * range rows, and standard articles with a positive IdConditionnement also get their packaging
 * rows. The article is then re-read by reference, passed to CopyData together with the caller's
 * object, and the Sage article display is refreshed for a Create.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using System.Collections.Generic;

namespace SageFramework2.BL.ItemActors
{
    internal class ArticleInsertor : AbstractHelperHolderable, IArticleInsertor
    {
        public ArticleInsertor(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InsertArticle(Article article, bool useSageProcess, System.Guid? guidCreateur, IEnumerable<string> enumeresGamme1 = null, bool? includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool? includeEnumeres2 = false)
        {
            ExecuteInTransaction(() =>
            {
                var articleMapper = HelperHolder.ArticleMapper;

                articleMapper.Insert(article, guidCreateur, useSageProcess : useSageProcess);

                // A single article can match both type tests below, so both blocks are checked
                // independently rather than as else branches.
                var article100GAMM = article as ArticleGamme;
                if (article100GAMM is not null)
                {
                    // A null includeEnumeres flag is turned into false by GetValueOrDefault before
                    // it reaches the helper.
                    HelperHolder.InsertGammesArticleHelper.InsertGammesArticle(article100GAMM, guidCreateur, enumeresGamme1 : enumeresGamme1, includeEnumeres1 : includeEnumeres1.GetValueOrDefault(), enumeresGamme2 : enumeresGamme2, includeEnumeres2 : includeEnumeres2.GetValueOrDefault());
                }

                var articleStandard = article as ArticleStandard;
                // An IdConditionnement of 0 or less means no packaging, so no F_CONDITION rows are
                // inserted.
                if (articleStandard is not null && articleStandard.IdConditionnement > 0)
                {
                    HelperHolder.InsertConditionnementArticleHelper.InsertConditionnementArticle(articleStandard, guidCreateur);
                }

                // This read happens after every insert, so it sees the rows written earlier in the
                // same transaction.
                var articleBdd = articleMapper.GetArticle(article.Reference);
                articleMapper.CopyData(articleBdd, article);

                HelperHolder.UtilitiesHelper.RefreshSageArticleDisplay(article.Reference, Veldevo.SageFramework.DataModel.Enum.OperationType.Create);
            });
        }
    }
}
