/*
 * Public disposable reader returning EcritureLight DTOs for a collection of int ecriture ids.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Dtos;

namespace SageFramework.Common.Interfaces
{
    public interface IEcritureLightDataReader : IDisposable
    {
        IEnumerable<EcritureLight> GetEcritureLightCollectionThrowExceptionIfNotExists(
            IEnumerable<int> ecritureIdCollection);
    }
}
