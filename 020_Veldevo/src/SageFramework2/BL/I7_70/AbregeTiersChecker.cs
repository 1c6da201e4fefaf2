/*
 * Fills the short name of a tiers. A blank Abrege (null, empty or whitespace) is replaced by
 * Intitule, and the result is passed through StringTool.LimitText with a limit of 17.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal class AbregeTiersChecker : AbstractHelperHolderable, IAbregeTiersChecker
    {
        public AbregeTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            var val = string.IsNullOrWhiteSpace(tiers.Abrege) ? tiers.Intitule : tiers.Abrege;
            tiers.Abrege = StringTool.LimitText(val, 17);
        }
    }
}
