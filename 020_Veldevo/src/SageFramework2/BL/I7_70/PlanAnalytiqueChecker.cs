/*
 * Checks that every analytic plan referenced by the given analytic entries exists, passing the
 * distinct IdPlanAnalytique values to the existence checker; any failure is that checker's
 * exception, and the dictionary it returns is not used here.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
	internal class PlanAnalytiqueChecker : AbstractHelperHolderable, IPlanAnalytiqueChecker
	{
		public PlanAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		public void Check(IEnumerable<EcritureAnalytique> ecritureAnalytiqueCollection)
		{
			if(ecritureAnalytiqueCollection == null)
			{
				throw new ArgumentNullException(nameof(ecritureAnalytiqueCollection));
			}

			var planAnalytiqueIdCollection = ecritureAnalytiqueCollection.Select(o => o.IdPlanAnalytique).Distinct();

			this.HelperHolder.ExistenceChecker.GetPlanAnalytiqueDicoThrowExceptionIfNotExists(planAnalytiqueIdCollection);
		}
	}
}
