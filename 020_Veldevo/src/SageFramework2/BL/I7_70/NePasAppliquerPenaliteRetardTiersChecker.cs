/*
 * Clears the no-late-penalty flag for Fournisseur and Salarie tiers, so only the other tiers kinds
 * can keep it set to true.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class NePasAppliquerPenaliteRetardTiersChecker : AbstractHelperHolderable, INePasAppliquerPenaliteRetardTiersChecker
    {
        public NePasAppliquerPenaliteRetardTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers)
        {
            if (tiers is Fournisseur ||
                tiers is Salarie)
            {
                tiers.NePasAppliquerPenaliteRetard = false;
            }
        }
    }
}
