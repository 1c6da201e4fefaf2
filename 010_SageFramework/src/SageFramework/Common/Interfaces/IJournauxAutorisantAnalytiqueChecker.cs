/*
 * Declares a disposable checker whose Check takes a sequence of strings.
 */
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IJournauxAutorisantAnalytiqueChecker : IDisposable
    {
        void Check(IEnumerable<string> enumerable);
    }
}
