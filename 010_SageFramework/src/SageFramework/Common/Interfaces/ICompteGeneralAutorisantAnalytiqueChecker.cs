/*
 * Public, disposable, void check given general account numbers as plain strings.
 */
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface ICompteGeneralAutorisantAnalytiqueChecker : IDisposable
{
    void Check(IEnumerable<string> numCompteGeneralCollection);
}
