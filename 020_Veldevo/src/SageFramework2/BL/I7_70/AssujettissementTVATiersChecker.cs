/*
 * Provides the VAT-liability check for a tiers behind
 * IFactureElectroniqueAssujettissementTVATiersChecker; here CheckOrInitialize has an empty body
 * and leaves the tiers unchanged.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class AssujettissementTVATiersChecker : AbstractHelperHolderable, IFactureElectroniqueAssujettissementTVATiersChecker
    {
        public AssujettissementTVATiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            
        }
    }
}
