/*
 * Changes a delivery address's shipping mode id from 0 to 1. Only ids above 1 are looked up for
 * existence, so 1 and negative values are never checked.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
	class ModeExpeditionAdresseChecker : AbstractHelperHolderable, IModeExpeditionAdresseChecker
	{
		public ModeExpeditionAdresseChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitialize(AdresseLivraison adresse)
		{
			if (adresse.IdModeExpedition == 0)
				adresse.IdModeExpedition = 1;

			if (adresse.IdModeExpedition > 1)
				HelperHolder.ExistenceChecker.GetModeExpeditionThrowExceptionIfNotExists(adresse.IdModeExpedition);
		}
	}
}
