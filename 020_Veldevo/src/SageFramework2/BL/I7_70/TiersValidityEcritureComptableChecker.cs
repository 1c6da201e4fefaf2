/*
 * Accepts a collection of tiers but returns without inspecting it, so this checker never rejects
 * any tiers.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
	internal class TiersValidityEcritureComptableChecker : AbstractHelperHolderable, ITiersValidityEcritureComptableChecker
	{
		public TiersValidityEcritureComptableChecker(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		public void Check(IEnumerable<Tiers> tiersCollection)
		{
		}
	}
}
