/*
 * Inserts an article and its dependent rows in one transaction. After the mapper inserts the
 * article, an ArticleGamme gets its ranges inserted with the optional enumerated-value lists and
 * flags. An ArticleStandard with a positive packaging id gets its packaging inserted. The article
 * is then reread by reference, the reread instance and the caller's object are passed to CopyData,
 * and the Sage article display is refreshed for an insertion.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL.ItemActors
{
    internal class ArticleInsertor : AbstractHelperHolderable, IArticleInsertor
    {
        public ArticleInsertor(IHelperHolder helperHolder) : base(helperHolder){ }

        public void InsertArticle(Article article, bool useSageProcess, Guid? guidCreateur, IEnumerable<string> enumeresGamme1 = null, bool? includeEnumeres1 = false,
                                                                                                  IEnumerable<string> enumeresGamme2 = null, bool? includeEnumeres2 = false )
        {
            ExecuteInTransaction(() => 
            {
                IArticleMapper articleMapper = HelperHolder.ArticleMapper;
                articleMapper.InsertAndRead(article, guidCreateur, useSageProcess);
                ArticleGamme articleGamme = article as ArticleGamme;
                if (articleGamme != null)
                {
                    // The null third argument passes no list of range types, and the nullable
                    // include flags fall back to false when they are null.
                    HelperHolder.InsertGammesArticleHelper.InsertGammesArticle(articleGamme, guidCreateur, null, enumeresGamme1, includeEnumeres1.GetValueOrDefault(), enumeresGamme2, includeEnumeres2.GetValueOrDefault());
                }
                ArticleStandard articleStandard = article as ArticleStandard;
                // An IdConditionnement of 0 or less means no packaging, so no packaging rows are
                // written.
                if (articleStandard != null && articleStandard.IdConditionnement > 0)
                {
                    HelperHolder.InsertConditionnementArticleHelper.InsertConditionnementArticle(articleStandard, guidCreateur);               
                }
                // The reread happens after every insert in this transaction, so it sees the rows
                // written by the helpers above.
                Article articleUpdated = articleMapper.GetArticle(article.Reference);
                articleMapper.CopyData(articleUpdated, article);
                HelperHolder.UtilitiesHelper.RefreshSageArticleDisplay(article.Reference, OperationType.Insertion);
            });
        }
    }
}
