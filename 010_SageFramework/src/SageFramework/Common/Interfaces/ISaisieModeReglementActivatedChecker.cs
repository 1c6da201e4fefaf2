/*
 * Internal disposable contract that takes ecriture numbers and returns a tuple of an Int32 list
 * and a string list.
 */
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    internal interface ISaisieModeReglementActivatedChecker : IDisposable
    {
        (List<Int32>, List<string>) CheckByNumeroEcritures(List<Int32> ecNos);
    }
}
