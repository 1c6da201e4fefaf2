/*
 * Fills in a third party's short name before it is saved, using Abrege when it holds text and
 * Intitule otherwise.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;

namespace SageFramework2.BL.I7_70
{
    internal class AbregeTiersChecker : AbstractHelperHolderable, IAbregeTiersChecker
    {
        public AbregeTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            var tempValue = string.IsNullOrWhiteSpace(tiers.Abrege) ? tiers.Intitule : tiers.Abrege;
            // Both sources go through StringTool.LimitText with a limit of 17 before landing in
            // Abrege.
            tiers.Abrege = StringTool.LimitText(tempValue, 17);
        }
    }
}
