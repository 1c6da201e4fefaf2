/*
 * Normalises the credit-insurance amount of a tiers: a Fournisseur has AssuranceCredit reset to 0,
 * while clients and every other tiers type keep the value they were given.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal class AssuranceCreditTiersChecker : AbstractHelperHolderable, IAssuranceCreditTiersChecker
    {
        public AssuranceCreditTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            if (tiers is Fournisseur)
            {
                tiers.AssuranceCredit = 0m;
            }
        }
    }
}
