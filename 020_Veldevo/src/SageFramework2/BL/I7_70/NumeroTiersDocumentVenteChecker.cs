/*
 * Accepts the third party of a sales document only when it is a Client; any other Tiers type
 * raises an ArgumentException naming its NumeroTiers.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class NumeroTiersDocumentVenteChecker : AbstractHelperHolderable, INumeroTiersDocumentVenteChecker, IDisposable
    {
        public NumeroTiersDocumentVenteChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void Check(Tiers tiers, TypeDocument typeDocument)
        {
            if (!(tiers is Client))
            {
                throw new ArgumentException(string.Format("Le tiers '{0}' n'est pas un client !", tiers.NumeroTiers));
            }
        }
    }
}
