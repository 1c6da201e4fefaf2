/*
 * Declares a disposable CheckOrInitialize that takes a list of LigneArticle and a Document and
 * returns nothing.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneArticleDeviseChecker : IDisposable
    {
        void CheckOrInitialize(List<LigneArticle> lignesArticles,
                               Document document);
    }
}
