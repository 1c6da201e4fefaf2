/*
 * Disposable, void check given both the incoming CompteAnalytique and compteAnalytiqueDb in one
 * call.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface IDatesCompteAnalytiqueChecker : IDisposable
{
    void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb);
}
