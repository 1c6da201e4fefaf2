/*
 * Declares a disposable actor that inserts a sequence of RegistreRevision records with an optional
 * creator Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IRegistreRevisionInsertor : IDisposable
    {
        void Insert(IEnumerable<RegistreRevision> registreRevisionCollection, Nullable<Guid> guidCreateur);
    }
}
