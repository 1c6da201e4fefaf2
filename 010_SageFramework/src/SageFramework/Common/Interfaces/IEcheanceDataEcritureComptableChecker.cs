/*
 * Public disposable checker with a void CheckOrInitialize over the Ecriture collection of one
 * piece.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IEcheanceDataEcritureComptableChecker : IDisposable
    {
        void CheckOrInitialize(IEnumerable<Ecriture> ecrituresPieceCollection);
    }
}
