/*
 * Contract for deleting an address by tiers number and id, disposable.
 */
using System;

namespace SageFramework2.BL.Interfaces
{
    public interface IAdresseDeletor : IDisposable
    {
        void Delete(string numeroTiers, int id);
    }
}
