/*
 * Public, disposable, void helper taking a Tiers and a nullable creator Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
  public interface ICompteGeneralTiersHelper : IDisposable
  {
    void InsertDefaultCompteGeneralTiers(Tiers tiers, Guid? guidCreateur);
  }
}
