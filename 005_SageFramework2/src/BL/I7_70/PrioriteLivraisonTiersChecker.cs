/*
 * Sets the delivery priority to 0 for any tiers that is not a Client. A Client keeps its priority,
 * and that priority is not checked.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
	class PrioriteLivraisonTiersChecker : AbstractHelperHolderable, IPrioriteLivraisonTiersChecker
	{
		public PrioriteLivraisonTiersChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitialize(Tiers tiers)
		{
			if (!(tiers is Client))
				tiers.PrioriteLivraison = 0;
		}
	}
}
