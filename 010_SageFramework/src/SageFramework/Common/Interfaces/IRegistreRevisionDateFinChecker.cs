/*
 * Disposable contract that checks the end dates of a sequence of RegistreRevision entries.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IRegistreRevisionDateFinChecker : IDisposable
    {
        void Check(IEnumerable<RegistreRevision> registreRevisionCollection);
    }
}
