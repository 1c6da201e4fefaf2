/*
 * Contract whose InsertArticle takes an Article, a useSageProcess flag, an optional creator Guid
 * and two optional gamme enumere lists, each with an include flag defaulting to false.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System;

namespace SageFramework2.BL.Interfaces
{
    /// <exclude />
    public interface IArticleInsertor
    {
        void InsertArticle(Article article, bool useSageProcess, Guid? guidCreateur,
            IEnumerable<string> enumeresGamme1 = null, bool? includeEnumeres1 = false,
            IEnumerable<string> enumeresGamme2 = null, bool? includeEnumeres2 = false);
    }
}
