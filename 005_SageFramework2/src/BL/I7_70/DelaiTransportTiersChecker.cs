/*
 * Zeroes DelaiTransport for non-clients, then requires the delay to lie between 0 and 999
 * inclusive.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class DelaiTransportTiersChecker : AbstractHelperHolderable, IDelaiTransportTiersChecker
    {
        public DelaiTransportTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            if (!(tiers is Client))
            {
                tiers.DelaiTransport = 0;
            }
            // Non-clients always pass after being zeroed. A client with 1000 or -1 throws
            // ArgumentException.
            if (tiers.DelaiTransport < 0 || tiers.DelaiTransport > 999)
            {
                throw new ArgumentException("Le délai de transport doit être compris entre 0 et 999.");
            }
        }
    }
}
