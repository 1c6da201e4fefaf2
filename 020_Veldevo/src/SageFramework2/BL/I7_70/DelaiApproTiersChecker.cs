/*
 * Resets DelaiApprovisionnement to 0 for every Tiers that is not a Fournisseur; a Fournisseur
 * keeps whatever value it was given, with no range check here.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class DelaiApproTiersChecker : AbstractHelperHolderable, IDelaiApproTiersChecker
    {
        public DelaiApproTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers)
        {
            if (!(tiers is Fournisseur))
            {
                tiers.DelaiApprovisionnement = 0;
            }
        }
    }
}
