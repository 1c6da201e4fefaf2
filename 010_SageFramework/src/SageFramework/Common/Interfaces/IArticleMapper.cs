/*
 * Disposable article mapper extending IMapper<Article>. It fetches one article by reference, lists
 * or counts articles by optional criteria, reads the cbMarq of a reference, and copies data from
 * one article to another.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleMapper : IMapper<Article>, IDisposable
    {
        Article GetArticle(string reference);
        List<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
        int GetCount(Criteria criteria = null);
        int GetCbMarq(string reference);
        void CopyData(Article articleFrom, Article articleTo);
    }
}
