/*
 * Disposable reader of article statistics. It lists statistics for a reference and a set of ids,
 * builds a dictionary keyed by (int, string) pairs, maps statistics onto an article, and tests
 * whether an id and enumere pair exists.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleStatistiqueReader : IDisposable
    {
        List<ArticleStatistique> GetArticleStatistiques(string reference, List<int> statistiquesId);
        Dictionary<(int, string), ArticleStatistique> GetDicoArticleStatistiques();
        void MapStatistiques(Article article);
        bool IsIdIntituleAndEnumereExist(int id, string enumere);
    }
}
