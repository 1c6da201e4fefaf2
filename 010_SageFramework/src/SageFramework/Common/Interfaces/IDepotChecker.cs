/*
 * Disposable check that accepts any object and returns an int result.
 */
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface IDepotChecker : IDisposable
{
    int Check(object value);
}
