/*
 * Resets AssuranceCredit to zero for any supplier, so a credit insurance amount is kept only on
 * other third-party types such as clients.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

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
                tiers.AssuranceCredit = 0.0M;
            }
        }
    }
}
