/*
 * Disposable contract that returns every MotifPerteDevis as a list, or one by its Int32
 * identifier.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IMotifPertesDevisMapper : IDisposable
    {
        List<MotifPerteDevis> GetList();
        MotifPerteDevis GetById(Int32 idMotifPerteDevis);
    }
}
