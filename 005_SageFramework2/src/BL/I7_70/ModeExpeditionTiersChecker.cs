/*
 * Normalises a tiers' shipping mode id on insert and update. A non-Client is always set to 1. For
 * a Client, 0 is replaced by a reference value, which is 1 on insert and the old tiers' id on
 * update. A Client id that differs from that reference is then checked for existence when Gescom
 * is installed, or reset to 1 when it is not.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
	class ModeExpeditionTiersChecker : AbstractHelperHolderable, IModeExpeditionTiersChecker
	{
		public ModeExpeditionTiersChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitialize(Tiers tiers, bool gescomInstalled)
		{
			if (!(tiers is Client))
			{
				tiers.IdModeExpedition = 1;
				return;
			}

			if (tiers.IdModeExpedition == 0)
				tiers.IdModeExpedition = 1;

			if (tiers.IdModeExpedition != 1)
				CheckExistenceIfGescomInstalledOrSetTo1(tiers, gescomInstalled);
		}

		public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
		{
			if (!(tiers is Client))
			{
				tiers.IdModeExpedition = 1;
				return;
			}

			if (tiers.IdModeExpedition == 0)
				tiers.IdModeExpedition = oldTiers.IdModeExpedition;

			// For example, with an old id of 3, a new 0 becomes 3 and is not checked again, while
			// a new 5 goes through the check.
			if (tiers.IdModeExpedition != oldTiers.IdModeExpedition)
				CheckExistenceIfGescomInstalledOrSetTo1(tiers, gescomInstalled);
		}

		private void CheckExistenceIfGescomInstalledOrSetTo1(Tiers tiers, bool gescomInstalled)
		{
			if (!gescomInstalled)
				tiers.IdModeExpedition = 1;
			else
				HelperHolder.ExistenceChecker.GetModeExpeditionThrowExceptionIfNotExists(tiers.IdModeExpedition);
		}
	}
}
