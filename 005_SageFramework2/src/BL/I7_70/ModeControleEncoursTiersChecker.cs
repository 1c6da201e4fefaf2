/*
 * Sets ModeControleEnCours to AucunControle for any tiers that is not a Client. A Client keeps its
 * given mode, and that mode is not checked.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
	class ModeControleEncoursTiersChecker : AbstractHelperHolderable, IModeControleEncoursTiersChecker
	{
		public ModeControleEncoursTiersChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitialize(Tiers tiers)
		{
			if (!(tiers is Client))
				tiers.ModeControleEnCours = ModeControleEnCours.AucunControle;
		}
	}
}
