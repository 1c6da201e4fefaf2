/*
 * Disposable helper given Ecriture entries; it returns nothing, so its effect is a side effect or
 * an exception.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICodeIsoDeviseHelper : IDisposable
{
    void MapIdDeviseSelonCodeIso(IEnumerable<Ecriture> ecritures);
}
