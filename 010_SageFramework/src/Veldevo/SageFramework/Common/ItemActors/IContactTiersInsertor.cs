/*
 * Declares a disposable actor that inserts a ContactTiers with an optional creator Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IContactTiersInsertor : IDisposable
    {
       void  InsertContactTiers(ContactTiers contactTiers, Nullable<Guid> guidCreateur);
    }
}
