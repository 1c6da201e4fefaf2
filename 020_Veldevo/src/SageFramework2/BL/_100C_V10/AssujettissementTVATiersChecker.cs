/*
 * Forces every Salarie third party to be treated as a private individual or a party not registered
 * for VAT; any other kind of Tiers passes through CheckOrInitialize without being read or changed.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL._100C_V10
{
	class AssujettissementTVATiersChecker : AbstractHelperHolderable, IFactureElectroniqueAssujettissementTVATiersChecker
	{
		public AssujettissementTVATiersChecker(IHelperHolder helperHolder) : base(helperHolder)
		{

		}
		public void CheckOrInitialize(Tiers tiers)
		{
			if(tiers is Salarie salarie)
			{
				if(salarie.FactureElectoniqueAssujettissementTVA != FactureElectroniqueAssujettissement.ParticulierOuNonAssujettiTVA)
				{
					salarie.FactureElectoniqueAssujettissementTVA = FactureElectroniqueAssujettissement.ParticulierOuNonAssujettiTVA;
				}
			}
		}
	}
}
