/*
 * Internal disposable contract that returns the default collective account string for a Tiers.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IParametreTiersHelper : IDisposable
    {
        String GetCompteCollectifDefault(Tiers tiers);
    }
}
