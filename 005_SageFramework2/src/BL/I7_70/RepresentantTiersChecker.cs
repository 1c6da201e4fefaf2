/*
 * Checks a tiers' representative id. A Salarie always has the id reset to 0, and an id of 0 is
 * accepted without a lookup. Any other id must name an existing collaborator, who must be a buyer
 * for a Fournisseur or AutreTiers and a seller for a Client. On update, the check runs only when
 * the id differs from the old tiers' id.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
	class RepresentantTiersChecker : AbstractHelperHolderable, IRepresentantTiersChecker
	{
		public RepresentantTiersChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitialize(Tiers tiers)
		{
			if (tiers is Salarie)
				tiers.IdRepresentant = 0;
			else if (tiers.IdRepresentant != 0)
			{
				var representant = HelperHolder.ExistenceChecker.GetCollaborateurThrowExceptionIfNotExists(tiers.IdRepresentant);
				if (tiers is Fournisseur || tiers is AutreTiers)
				{
					if (!representant.EstAcheteur)
						throw new Exception($"Le représentant d'un {tiers.GetType().Name} doit être un acheteur !");
				}
				if (tiers is Client)
				{
					if (!representant.EstVendeur)
						throw new Exception($"Le représentant d'un client doit être un vendeur !");
				}
			}
		}

		public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
		{
			if (tiers.IdRepresentant != oldTiers.IdRepresentant)
				CheckOrInitialize(tiers);
		}
	}
}
