/*
 * Internal disposable checker with one void method taking a single DateTime.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentDateChecker : IDisposable
    {
        void CheckDate(DateTime documentDate);
    }
}
