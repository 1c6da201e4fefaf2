/*
 * Declares an internal disposable actor that letters the entries given as a sequence of integer
 * ids.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common.ItemActors
{
    internal interface IEcritureLettrator : IDisposable
    {
        void LettrerEcritures(IEnumerable<int> idEcritures);
    }
}
