/*
 * Disposable check on a Collaborateur; being void, any result is a side effect or an exception.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface IChefVenteChecker : IDisposable
{
    void CheckOrInitialize(Collaborateur collaborateur);
}
