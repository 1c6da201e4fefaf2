/*
 * Holds the calendar checks for a tiers, one overload for creation and one for an update against
 * the stored version; both overloads have empty bodies and change nothing.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class CalendrierTiersChecker : AbstractHelperHolderable, ICalendrierTiersChecker
    {
        public CalendrierTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            
        }

        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            
        }
    }
}
