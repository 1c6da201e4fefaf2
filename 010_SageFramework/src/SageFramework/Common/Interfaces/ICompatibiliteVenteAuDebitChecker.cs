/*
 * Public, disposable check on an Article that always requires an explicit useSageProcess flag.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
  public interface ICompatibiliteVenteAuDebitChecker : IDisposable
  {
    void CheckCompatibiliteVenteAuDebit(Article article, bool useSageProcess);
  }
}
