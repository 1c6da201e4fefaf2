/*
 * Inserts a CompteAnalytique through the mapper and then refreshes the Sage display for its plan
 * and section. Both steps run in one transaction, so a failure during the refresh also rolls back
 * the insert.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework.Common.Interfaces;
using System;

namespace SageFramework2.BL.ItemActors
{
    internal class CompteAnalytiqueInsertor : AbstractHelperHolderable, ICompteAnalytiqueInsertor
    {
        public CompteAnalytiqueInsertor(IHelperHolder helperHolder) : base(helperHolder){ }

        public void InsertCompteAnalytique(CompteAnalytique compteAnalytique, Guid? guidCreateur)
        {
            ExecuteInTransaction(() => 
            {
                HelperHolder.CompteAnalytiqueMapper.InsertAndRead(compteAnalytique, guidCreateur, true);
                HelperHolder.UtilitiesHelper.RefreshSageCompteAnalytiqueDisplay(compteAnalytique.IdPlanAnalytique, compteAnalytique.Section, OperationType.Insertion);
            });
        }
    }
}
