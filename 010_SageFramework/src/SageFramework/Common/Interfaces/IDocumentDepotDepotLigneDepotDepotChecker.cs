/*
 * Internal disposable checker taking a DocumentDepotDepot header with its LigneDepotDepot list in
 * one void Check call.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentDepotDepotLigneDepotDepotChecker : IDisposable
    {
        void Check(DocumentDepotDepot documentDepotDepot, List<LigneDepotDepot> lignesDepotDepot);
    }
}
