/*
 * Implements the checker interface for a Tiers that is subject to mandatory electronic invoicing.
 * Its CheckOrInitialize has an empty body, so the Tiers passes through unchanged and nothing is
 * thrown.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_90
{
    internal class FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker : AbstractHelperHolderable, IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker
    {
        public FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
        }
    }
}
