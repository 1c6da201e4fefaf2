/*
 * Disposable check that accepts any object and returns a string result.
 */
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICodeAffaireChecker : IDisposable
{
    string Check(object sectionAnalytique);
}
