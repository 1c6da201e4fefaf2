/*
 * Contract for deleting a tiers by its number, disposable after use.
 */
using System;

namespace SageFramework2.BL.Interfaces
{
    public interface ITiersDeletor : IDisposable
    {
        void Delete(string numeroTiers);
    }
}
