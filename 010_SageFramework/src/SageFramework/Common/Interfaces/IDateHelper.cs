/*
 * Public, disposable helper that takes one DateTime and returns another DateTime.
 */
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IDateHelper : IDisposable
{
    DateTime GetMinValueIfInvalidDate(DateTime date);
}
