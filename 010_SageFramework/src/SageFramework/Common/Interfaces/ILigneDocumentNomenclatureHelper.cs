/*
 * Declares a disposable helper that checks nomenclature parameter details for LigneDocument lists;
 * IHelpersFactory returns it from GetNewLigneArticleNomenclatureHelper.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneDocumentNomenclatureHelper : IDisposable
    {
        void CheckParamNomenclatureDetails(List<LigneDocument> ligneArticles, List<ParametreNomenclature> parametreNomenclatureList);
    }
}
