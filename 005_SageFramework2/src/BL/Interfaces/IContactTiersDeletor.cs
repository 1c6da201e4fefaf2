/*
 * Contract for deleting a tiers contact by tiers number and id, disposable.
 */
using System;

namespace SageFramework2.BL.Interfaces
{
    public interface IContactTiersDeletor : IDisposable
    {
        void Delete(string numeroTiers, int id);
    }
}
