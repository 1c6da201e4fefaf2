/*
 * Disposable contract that returns the NomenclatureArticle list for an article reference; both
 * gamme ids default to zero.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface INomenclatureArticleMapper : IDisposable
    {
        List<NomenclatureArticle> GetNomenclature(String refArticle, Int32 idGamme1 = 0, Int32 idGamme2 = 0);
    }
}
