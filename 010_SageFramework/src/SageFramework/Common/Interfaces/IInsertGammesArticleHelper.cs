/*
 * Declares one disposable operation that inserts the gammes of an ArticleGamme.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IInsertGammesArticleHelper : IDisposable
    {
        /// <summary>
        /// The filters default to null and both include flags default to false, so
        /// InsertGammesArticle(article, guid) is a valid call. Callers typed as this interface take
        /// these defaults from here.
        /// </summary>
        void InsertGammesArticle(ArticleGamme article, Guid? guidCreateur, IEnumerable<short> indiceGammeCollection = null, IEnumerable<string> enumeresGamme1 = null, bool includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool includeEnumeres2 = false);
    }
}
