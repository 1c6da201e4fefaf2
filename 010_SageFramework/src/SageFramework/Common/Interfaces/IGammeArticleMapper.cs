/*
 * Public disposable mapper extending IMapper of GammeArticle with per-reference lists for gamme 1
 * and gamme 2, and with MapGammeArticle, which builds one from an ArticleGamme, EnumGammeData,
 * Int16 index and nullable creator Guid.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IGammeArticleMapper : IMapper<GammeArticle>, IDisposable
    {
        IList<GammeArticle> GetListGamme1ByRefArticle(string refArticle);
        IList<GammeArticle> GetListGamme2ByRefArticle(string refArticle);

        GammeArticle MapGammeArticle(ArticleGamme article, EnumGammeData enumGammeData, Int16 indexGamme,
            Guid? guidCreateur);
    }
}
