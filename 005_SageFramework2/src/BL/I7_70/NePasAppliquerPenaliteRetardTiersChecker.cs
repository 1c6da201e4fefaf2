using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
	class NePasAppliquerPenaliteRetardTiersChecker : AbstractHelperHolderable, INePasAppliquerPenaliteRetardTiersChecker
	{
		public NePasAppliquerPenaliteRetardTiersChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitialize(Tiers tiers)
		{
			if (tiers is Fournisseur || tiers is Salarie)
				tiers.NePasAppliquerPenaliteRetard = false;
		}
	}
}
