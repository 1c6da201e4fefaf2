/*
 * On update, unconditionally sets EstProspect to false, whatever the incoming or stored value;
 * oldTiers is not read.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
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
