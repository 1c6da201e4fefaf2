/*
 * Contract for inserting an article with a useSageProcess switch and an optional creator. It also
 * takes two optional lists of range values, each paired with a nullable flag that defaults to
 * false.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.Interfaces
{
    public interface IArticleInsertor
    {
        void InsertArticle(
            Article article
            , bool useSageProcess
            , Guid? guidCreateur
            , IEnumerable<string> enumeresGamme1 = null
            , bool? includeEnumeres1 = false
            , IEnumerable<string> enumeresGamme2 = null
            , bool? includeEnumeres2 = false);
    }
}
