/*
 * Declares a disposable CheckAndInitialize over one Ecriture that returns nothing.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IMontantDataEcritureComptableInitializer : IDisposable
    {
        void CheckAndInitialize(Ecriture ecriture);
    }
}
