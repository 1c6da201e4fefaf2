/*
 * Normalises a third party's electronic-invoice entity settings. A Salarie is always marked
 * NonReferenceAnnuaire, and only a Client whose entity type is Publique keeps its emission
 * control; every other third party has it reset to Aucun.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL._100C_V10
{
	class FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker : AbstractHelperHolderable, IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker
	{
		public FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
		{

		}
		public void CheckOrInitialize(Tiers tiers)
		{
			if (tiers is Salarie salarie)
			{
				salarie.FactureElectroniqueTypeEntite = FactureElectroniqueTypeEntite.NonReferenceAnnuaire;
			}

			if (tiers is Client client)
			{
				// Non-public clients are reset here, so moving a client away from Publique also
				// drops any emission control it had before.
				if (client.FactureElectroniqueTypeEntite != FactureElectroniqueTypeEntite.Publique)
				{
					client.FactureElectroniqueControleEmission = FactureElectroniqueControleEmission.Aucun;
				}
			}
			else
			{
				tiers.FactureElectroniqueControleEmission = FactureElectroniqueControleEmission.Aucun;
			}
		}
	}
}
