/*
 * Normalises a tiers' periodicity id through one shared routine. Its reference value is 1 on
 * insert and the old tiers' id on update. A non-Client is set to 1. For a Client, 0 takes the
 * reference value, and any other value that differs from it is checked when Gescom is installed or
 * reset to 1 when it is not.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
	class PeriodiciteTiersChecker : AbstractHelperHolderable, IPeriodiciteTiersChecker
	{
		public PeriodiciteTiersChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitialize(Tiers tiers, bool gescomInstalled)
		{
			CheckOrInitialize(tiers, gescomInstalled, 1);
		}

		public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
		{
			CheckOrInitialize(tiers, gescomInstalled, oldTiers.IdPeriodicite);
		}

		private void CheckOrInitialize(Tiers tiers, bool gescomInstalled, short refValue)
		{
			if (!(tiers is Client))
			{
				tiers.IdPeriodicite = 1;
				return;
			}

			if (tiers.IdPeriodicite == 0)
				tiers.IdPeriodicite = refValue;

			if (tiers.IdPeriodicite != refValue)
			{
				if (!gescomInstalled)
					tiers.IdPeriodicite = 1;
				else
					HelperHolder.ExistenceChecker.GetPeriodiciteThrowExceptionIfNotExists(tiers.IdPeriodicite);
			}
		}
	}
}
