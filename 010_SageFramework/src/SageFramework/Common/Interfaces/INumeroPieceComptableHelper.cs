/*
 * Disposable contract that initializes piece numbers on the Ecriture list of one piece, given a
 * read-only dictionary of journals keyed by string.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface INumeroPieceComptableHelper : IDisposable
    {
        void InitializeNumPiece(List<Ecriture> ecritureListOfPiece, IReadOnlyDictionary<string, Journal> dicoJournal);
    }
}
