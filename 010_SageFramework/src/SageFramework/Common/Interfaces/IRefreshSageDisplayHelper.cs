/*
 * Disposable contract that refreshes the Sage journal display after an OperationType, with
 * overloads taking either a Journal or just its code string.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface IRefreshSageDisplayHelper : IDisposable
    {
        void RefreshSageJournalDisplay(Journal journal, OperationType operationType);
        void RefreshSageJournalDisplay(String codeJournal, OperationType operationType);
    }
}
