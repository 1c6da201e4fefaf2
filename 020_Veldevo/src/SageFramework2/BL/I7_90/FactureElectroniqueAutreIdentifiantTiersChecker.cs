/*
 * Implements the checker interface for another electronic-invoice identifier with a
 * CheckOrInitialize that reads and changes nothing on the Tiers.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_90
{
    internal class FactureElectroniqueAutreIdentifiantTiersChecker : AbstractHelperHolderable, IFactureElectroniqueAutreIdentifiantTiersChecker
    {
        public FactureElectroniqueAutreIdentifiantTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
        }
    }
}
