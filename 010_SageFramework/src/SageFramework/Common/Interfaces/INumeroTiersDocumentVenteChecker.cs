/*
 * Internal disposable contract with a void check of a Tiers against a TypeDocument.
 */
using Veldevo.SageFramework.DataModel;

using System;
namespace SageFramework.Common.Interfaces
{
    internal interface INumeroTiersDocumentVenteChecker : IDisposable
    {
        void Check(Tiers tiers, TypeDocument typeDocument);
    }
}
