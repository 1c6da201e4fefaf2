/*
 * Cuts the text fields of an analytic account through TextHelper.LimitText. The limits are Abrege
 * 17, Intitule 35, Section 13 and Raccourci 6.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class CompteAnalytiqueTextLimitHelper : AbstractHelperHolderable, ICompteAnalytiqueTextLimitHelper
    {
        public CompteAnalytiqueTextLimitHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void LimitText(CompteAnalytique compteAnalytique)
        {
            // The fields are independent, so the order of these four assignments has no effect.
            // Every field is reassigned even when it is already short enough.
            compteAnalytique.Abrege = TextHelper.LimitText(compteAnalytique.Abrege, 17);
            compteAnalytique.Intitule = TextHelper.LimitText(compteAnalytique.Intitule, 35);
            compteAnalytique.Section = TextHelper.LimitText(compteAnalytique.Section, 13);
            compteAnalytique.Raccourci = TextHelper.LimitText(compteAnalytique.Raccourci, 6);
        }
    }
}
