/*
 * Client and Fournisseur tiers keep their payment-model id, which is checked for existence when it
 * is not zero. Every other tiers type has the id reset to 0. On update, the check runs only when
 * the id differs from the old tiers' id.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
	class ModeleReglementTiersChecker : AbstractHelperHolderable, IModeleReglementTiersChecker
	{
		public ModeleReglementTiersChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitialize(Tiers tiers)
		{
			if (tiers.TypeTiers == TypeTiers.Client || tiers.TypeTiers == TypeTiers.Fournisseur)
			{
				if (tiers.IdModeleReglement != 0)
					HelperHolder.ExistenceChecker.GetModeleReglementThrowExceptionIfNotExists(tiers.IdModeleReglement);
			}
			else
				tiers.IdModeleReglement = 0;
		}

		public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
		{
			if (tiers.IdModeleReglement != oldTiers.IdModeleReglement)
				CheckOrInitialize(tiers);
		}
	}
}
