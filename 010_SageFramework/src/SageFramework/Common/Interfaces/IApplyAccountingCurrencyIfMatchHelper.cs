/*
 * Declares a disposable helper that applies the accounting currency to a collection of Ecriture
 * entries and returns nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IApplyAccountingCurrencyIfMatchHelper : IDisposable
    {
        void Apply(IEnumerable<Ecriture> ecritureCollection);
    }
}
