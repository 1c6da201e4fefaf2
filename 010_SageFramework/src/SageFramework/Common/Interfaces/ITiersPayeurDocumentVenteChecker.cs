/*
 * Internal disposable contract with a void check of a Document against its paying Tiers.
 */
using Veldevo.SageFramework.DataModel;

using System;
namespace SageFramework.Common.Interfaces
{
    internal interface ITiersPayeurDocumentVenteChecker : IDisposable
    {
        void Check(Document document, Tiers tiersPayeur);
    }
}
