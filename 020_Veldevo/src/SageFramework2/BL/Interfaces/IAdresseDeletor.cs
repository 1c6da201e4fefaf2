/*
 * Contract whose Delete takes a tiers number and an integer id.
 */
using System;
namespace SageFramework2.BL.Interfaces
{
    /// <exclude />
    public interface IAdresseDeletor : IDisposable
    {
        void Delete(string numeroTiers, int id);
    }
}
