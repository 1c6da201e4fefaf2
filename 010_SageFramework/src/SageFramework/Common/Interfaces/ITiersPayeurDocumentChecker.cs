/*
 * Internal disposable contract that checks or initializes the paying tiers of a Document from a
 * Tiers.
 */
using Veldevo.SageFramework.DataModel;

using System;
namespace SageFramework.Common.Interfaces
{
    internal interface ITiersPayeurDocumentChecker : IDisposable
    {
        void CheckOrInitialize(Document document, Tiers tiers);
    }
}
