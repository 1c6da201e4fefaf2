/*
 * Fills in the short label (Abrege) of an analytic account and caps its length. A blank Abrege is
 * copied from Intitule only when no database copy is passed, meaning a new account. The value is
 * then passed through StringTool.LimitText with 17 on every path.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Tools;

namespace SageFramework2.BL.I7_70
{
    class AbregeCompteAnalytiqueChecker : AbstractHelperHolderable, IAbregeCompteAnalytiqueChecker
    {
        public AbregeCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb)
        {
            // When an existing account (compteAnalytiqueDb not null) has a blank Abrege, it stays
            // blank and is only sent through the limit.
            if (compteAnalytiqueDb == null && string.IsNullOrWhiteSpace(compteAnalytique.Abrege))
            {
                compteAnalytique.Abrege = compteAnalytique.Intitule;
            }
            LimitText(compteAnalytique);
        }

        private void LimitText(CompteAnalytique compteAnalytique)
        {
            compteAnalytique.Abrege = StringTool.LimitText(compteAnalytique.Abrege, 17);
        }
    }
}
