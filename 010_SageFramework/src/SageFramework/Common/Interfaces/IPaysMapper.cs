/*
 * Internal disposable contract that returns the full list of Pays records.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    internal interface IPaysMapper : IDisposable
    {
        List<Pays> GetList();
    }
}
