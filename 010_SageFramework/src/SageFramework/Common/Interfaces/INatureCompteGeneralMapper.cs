/*
 * Internal disposable contract that returns all NatureCompteGeneral entries as an IEnumerable
 * sequence.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    internal interface INatureCompteGeneralMapper : IDisposable
    {
        IEnumerable<NatureCompteGeneral> GetAll();
    }
}
