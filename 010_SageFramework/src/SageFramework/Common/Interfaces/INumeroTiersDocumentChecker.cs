/*
 * Internal disposable contract that checks a tiers number against a document domain and type, and
 * returns the matching Tiers.
 */
using Veldevo.SageFramework.DataModel;

using System;
namespace SageFramework.Common.Interfaces
{
    internal interface INumeroTiersDocumentChecker : IDisposable
    {
        Tiers CheckAndGetTiers(String numeroTiers, DomaineDocument domaineDocument, TypeDocument typeDocument);
    }
}
