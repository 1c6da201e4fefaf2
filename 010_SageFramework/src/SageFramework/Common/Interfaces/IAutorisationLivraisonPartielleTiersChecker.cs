/*
 * Internal marker joining IChecker<Tiers> with IDisposable; declares nothing else.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IAutorisationLivraisonPartielleTiersChecker : IChecker<Tiers>, IDisposable
    {
    }
}
