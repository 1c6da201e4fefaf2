/*
 * Sets FactureParBonLivraison to false for any tiers that is not a Client. A Client keeps the
 * value it was given, and that value is not checked.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
	class FactureParBonLivraisonTiersChecker : AbstractHelperHolderable, IFactureParBonLivraisonTiersChecker
	{
		public FactureParBonLivraisonTiersChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitialize(Tiers tiers)
		{
			if (!(tiers is Client))
				tiers.FactureParBonLivraison = false;
		}
	}
}
