/*
 * Disposable contract that reads the last closure number for a journal code, year and month.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    public interface INumeroClotureReader : IDisposable
    {
        Int32 GetLastNumCloture(String codeJournal, Int32 year, Int32 month);
    }
}
