/*
 * Public disposable checker with a void Check over the Ecriture collection of one piece.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IExerciceComptableValideChecker : IDisposable
    {
        void Check(IEnumerable<Ecriture> ecrituresPieceCollection);
    }
}
