/*
 * Rejects a tiers whose Intitule is null or empty by throwing a plain Exception. A title made only
 * of spaces is accepted.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
	class IntituleTiersChecker : AbstractHelperHolderable, IIntituleTiersChecker
	{
		public IntituleTiersChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void Check(Tiers tiers)
		{
			if (string.IsNullOrEmpty(tiers.Intitule))
				throw new Exception($"Le champ '{nameof(Tiers)}.{nameof(Tiers.Intitule)}' est obligatoire !");
		}
	}
}
