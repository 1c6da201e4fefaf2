/*
 * Internal disposable reader returning Ecriture objects for a collection of int ecNo keys, with a
 * flag for including analytiques.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IEcritureCollectionPostInsertReader : IDisposable
    {
        IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(
            IEnumerable<int> ecNoCollection,
            bool includeAnalytiques);
    }
}
