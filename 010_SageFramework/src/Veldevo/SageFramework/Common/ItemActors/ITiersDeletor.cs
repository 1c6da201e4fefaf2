/*
 * Declares a disposable actor that deletes a tiers by its number.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface ITiersDeletor : IDisposable
    {
        void Delete(string numeroTiers);
    }
}
