/*
 * Zeroes DelaiApprovisionnement for every third party that is not a Fournisseur, leaving a
 * supplier's supply delay as given and unchecked.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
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
