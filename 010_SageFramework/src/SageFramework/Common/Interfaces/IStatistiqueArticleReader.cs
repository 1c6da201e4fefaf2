/*
 * Disposable contract that reads article statistics: the full StatistiqueArticle list, or one
 * entry by its Int16 field id.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IStatistiqueArticleReader : IDisposable
    {
        List<StatistiqueArticle> GetStatistiqueList();
        StatistiqueArticle GetStatistiqueArticleListByIdChamp(Int16 idChamp);
    }
}
