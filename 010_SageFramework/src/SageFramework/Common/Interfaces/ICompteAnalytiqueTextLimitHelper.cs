/*
 * Disposable helper given a CompteAnalytique; being void, it returns nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICompteAnalytiqueTextLimitHelper : IDisposable
{
    void LimitText(CompteAnalytique compteAnalytique);
}
