/*
 * Returns the free-information field definitions for tiers, general accounts, analytic accounts
 * and articles. Each call is forwarded to the InfolibreMapper held by the helper holder, with no
 * caching or filtering here.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
	class InfoLibreHelper : AbstractHelperHolderable, IInfoLibreHelper
	{
		public InfoLibreHelper(IHelperHolder helperHolder) : base(helperHolder) { }

		public List<InfoLibre> GetInfoLibreTiers()
		{
			return HelperHolder.InfolibreMapper.GetInfoLibreTiers();
		}

		public List<InfoLibre> GetInfoLibreCompteGeneral()
		{
			return HelperHolder.InfolibreMapper.GetInfoLibreCompteGeneral();
		}

		public List<InfoLibre> GetInfoLibreCompteAnalytique()
		{
			return HelperHolder.InfolibreMapper.GetInfoLibreCompteAnalytique();
		}

		public List<InfoLibre> GetInfoLibreArticle()
		{
			return HelperHolder.InfolibreMapper.GetInfoLibreArticle();
		}
	}
}
