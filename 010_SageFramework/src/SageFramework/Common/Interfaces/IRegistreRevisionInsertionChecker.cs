/*
 * Disposable contract that checks a RegistreRevision sequence before insertion and initializes it,
 * as two separate calls over the same input type.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IRegistreRevisionInsertionChecker : IDisposable
    {
        void Check(IEnumerable<RegistreRevision> registreRevisionCollection);
        void Initialize(IEnumerable<RegistreRevision> registreRevisionCollection);
    }
}
