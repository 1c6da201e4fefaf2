/*
 * Declares a disposable actor that inserts an AdresseLivraison with an optional creator Guid and
 * returns an address.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IAdresseInsertor : IDisposable
    {
        AdresseLivraison Insert(AdresseLivraison adresse, Nullable<Guid> guidCreateur);
    }
}
