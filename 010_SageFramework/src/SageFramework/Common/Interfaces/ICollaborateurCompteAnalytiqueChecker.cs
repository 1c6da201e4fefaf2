/*
 * Disposable, void check on a CompteAnalytique, created by
 * GetNewCollaborateurCompteAnalytiqueChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
  internal interface ICollaborateurCompteAnalytiqueChecker : IDisposable
  {
    void CheckOrInitialize(CompteAnalytique compteAnalytique);
  }
}
