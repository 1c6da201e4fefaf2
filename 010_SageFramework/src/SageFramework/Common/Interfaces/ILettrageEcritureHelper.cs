/*
 * Declares a disposable helper with two Lettre overloads, one for Ecriture objects and one for int
 * ids. A bare null argument matches both overloads, so it is ambiguous and won't compile.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILettrageEcritureHelper : IDisposable
    {
        void Lettre(IEnumerable<Ecriture> ecritureCollection);

        void Lettre(IEnumerable<int> idEcritureCollection);
    }
}
