/*
 * Public, disposable Conditionnement access: full list, lookups by index or by article reference
 * and number, and an existence check.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IConditionnementHelper : IDisposable
{
    List<Conditionnement> GetList();

    Conditionnement GetByCbIndice(int cbIndice);

    Conditionnement GetByArRefAndCONo(string artRef, int coNo);

    void CheckExists(short idConditionnement);
}
