/*
 * Disposable contract that checks the hierarchy of catalogues given as a list of short ids.
 */
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface ICatalogueHierarchieChecker : IDisposable
    {
        void CheckCatalogueHierarchie(List<short> catalogueIdList);
    }
}
