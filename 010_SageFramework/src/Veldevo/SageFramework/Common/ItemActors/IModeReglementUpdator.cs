/*
 * Declares an internal disposable actor that sets one payment mode id on a list of entry ids and
 * returns a bool.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common.ItemActors
{
    internal interface IModeReglementUpdator : IDisposable
    {
        bool UpdateModeReglement(List<int> idEcritures, int idReglement);
    }
}
