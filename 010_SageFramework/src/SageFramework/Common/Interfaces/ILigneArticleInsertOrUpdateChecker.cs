/*
 * A disposable check of LigneArticle lists; the ParametreNomenclature list is optional and
 * defaults to null.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneArticleInsertOrUpdateChecker : IDisposable
    {
        void Check(List<LigneArticle> lignesArticle, List<ParametreNomenclature> parametreNomenclatures = null);
    }
}
