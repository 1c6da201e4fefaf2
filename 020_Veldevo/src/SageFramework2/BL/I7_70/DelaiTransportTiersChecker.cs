/*
 * Forces the transport delay of non-Client tiers to 0, then enforces the 0 to 999 range for all
 * tiers, throwing ArgumentException outside it.
 */
using System;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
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

            // This runs after the reset, so only a Client can fail here, e.g. with a delay of 1000
            // or -1.
            if (tiers.DelaiTransport < 0 || tiers.DelaiTransport > 999)
            {
                throw new ArgumentException("Le délai de transport doit être compris entre 0 et 999.");
            }
        }
    }
}
