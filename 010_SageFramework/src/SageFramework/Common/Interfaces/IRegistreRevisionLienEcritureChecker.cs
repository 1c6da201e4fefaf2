/*
 * Internal disposable contract that checks the RegistreRevision link of one ecriture id.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IRegistreRevisionLienEcritureChecker : IDisposable
    {
        void CheckLienEcritureRegistreRevision(Int32 idEcriture);
    }
}
