/*
 * Internal disposable contract that checks a bank BIC code given as a string.
 */
using System;

namespace SageFramework.Common.Interfaces {
    internal interface IBanqueCodeBicChecker : IDisposable {
        void Check(string codeBic);
    }
}
