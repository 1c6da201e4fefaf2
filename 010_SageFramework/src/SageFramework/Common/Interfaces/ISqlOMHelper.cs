/*
 * Internal disposable contract that executes a query string and returns an Int32 result.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface ISqlOMHelper : IDisposable
    {
        Int32 ExecuteQuery(String query);
    }
}
