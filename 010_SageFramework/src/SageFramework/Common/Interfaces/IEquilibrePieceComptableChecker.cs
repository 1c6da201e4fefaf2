/*
 * Public disposable checker with a void CheckEquilibre over pieces, each a list of Ecriture.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IEquilibrePieceComptableChecker : IDisposable
    {
        void CheckEquilibre(List<List<Ecriture>> listPiecesCleaned);
    }
}
