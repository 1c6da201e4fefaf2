/*
 * Disposable check given a list of lists of Ecriture, covering several groups of entries in one
 * void call.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICommonEncoderPropertyChecker : IDisposable
{
    void CheckOrInitializeCommonEncoderProperties(List<List<Ecriture>> listPieces);
}
