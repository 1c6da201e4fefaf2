/*
 * Extends IChecker<Tiers> with an overload that also receives the prior Tiers.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
  internal interface ICompteCollectifTiersChecker : IChecker<Tiers>, IDisposable
  {
    void CheckOrInitialize(Tiers tiers, Tiers oldTiers);
  }
}
