/*
 * Internal disposable checker over pieces, each a list of Ecriture, plus a
 * ParametresInsertEcritures argument.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
namespace SageFramework.Common.Interfaces
{
    internal interface IEcrituresComptablesOMChecker : IDisposable
    {
        void Check(List<List<Ecriture>> listPieces, ParametresInsertEcritures utiliserDeviseTenueCompteSiCorrespondante);
    }
}
