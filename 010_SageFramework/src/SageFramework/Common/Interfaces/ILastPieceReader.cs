/*
 * A disposable reader that gives a piece string for a journal code and a date.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    public interface ILastPieceReader : IDisposable
    {
        string GetLastPiece(string codeJournal, DateTime date);
    }
}
