/*
 * Internal disposable contract that checks quantity entry on the Ecriture sequence of one piece,
 * against general accounts looked up by string key.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    internal interface ISaisieQuantiteCompteGeneralEcritureComptableChecker : IDisposable
    {
        void Check(IEnumerable<Ecriture> ecrituresPieceCollection,
            IReadOnlyDictionary<String, CompteGeneral> dicoCompteGeneraux);
    }
}
