/*
 * Disposable catalogue mapper that lists all catalogues or only the root ones, and gets one
 * catalogue by id or its children by parent id. It also resolves a sub-catalogue and reports
 * validity through a ref flag.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface ICatalogueMapper : IDisposable
    {
        List<Catalogue> GetCatalogueList();
        List<Catalogue> GetCataloguesRacines();
        Catalogue GetCatalogue(int id);
        List<Catalogue> GetCataloguesByParent(int parentId);
        Catalogue GetSousCatalogue(Catalogue catalogue, int? idSousCatalogue, ref bool catalogueValid);
    }
}
