/*
 * Declares a disposable Check over a list of LigneArticle that returns nothing.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneArticleMandatoryFieldsAndExistenceChecker : IDisposable
    {
        void Check(List<LigneArticle> lignesArticles);
    }
}
