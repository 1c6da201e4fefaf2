/*
 * Public, disposable probe answering one yes-or-no question through HaveGescomInstalled.
 */
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IDatabaseStructureHelper : IDisposable
{
    bool HaveGescomInstalled();
}
