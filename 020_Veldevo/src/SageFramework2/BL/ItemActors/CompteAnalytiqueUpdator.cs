/*
 * Updates a CompteAnalytique through the mapper and then refreshes the Sage display for its plan
 * and section. Both run in one transaction, so a failure during the refresh rolls back the update.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.ItemActors
{
    internal class CompteAnalytiqueUpdator : AbstractHelperHolderable, ICompteAnalytiqueUpdator
    {
        public CompteAnalytiqueUpdator(IHelperHolder helperHolder) : base(helperHolder){ }

        public void UpdateCompteAnalytique(CompteAnalytique compteAnalytique)
        {    
            ExecuteInTransaction(() =>
            {             
                HelperHolder.CompteAnalytiqueMapper.Update(compteAnalytique);
                HelperHolder.UtilitiesHelper.RefreshSageCompteAnalytiqueDisplay(compteAnalytique.IdPlanAnalytique, compteAnalytique.Section, OperationType.MiseAJour);
            });
        }
    }
}
