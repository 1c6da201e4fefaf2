/*
 * Internal disposable contract with a void Check whose message argument defaults to null.
 */
using Veldevo.SageFramework.DataModel;

using System;
namespace SageFramework.Common.Interfaces
{
    internal interface ISpcChecker : IDisposable
    {
        void Check(String message = null);
    }
}
