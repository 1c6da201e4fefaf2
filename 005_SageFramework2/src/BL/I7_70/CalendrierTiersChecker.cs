/*
 * Both CheckOrInitialize overloads have empty bodies, so a create or an update passed through
 * ICalendrierTiersChecker leaves the third party's fields exactly as given.
 */
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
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
