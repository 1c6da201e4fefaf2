/*
 * Clears EstProspect on every update, whatever the incoming or stored value, so a third party
 * saved through this checker is never left a prospect.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class EstProspectTiersChecker : AbstractHelperHolderable, IEstProspectTiersChecker
    {
        public EstProspectTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            tiers.EstProspect = false;
        }
    }
}
