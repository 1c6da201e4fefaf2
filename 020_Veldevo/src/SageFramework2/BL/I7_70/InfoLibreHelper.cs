/*
 * Gives access to the free-information definitions for documents, tiers, general and analytic
 * accounts, articles and accounting entries. Each method forwards to the matching method of
 * HelperHolder.InfolibreMapper and returns its list as is. GetInfoLibreEnteteDocument forwards to
 * GetInfoLibreDocument.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class InfoLibreHelper : AbstractHelperHolderable, IInfoLibreHelper
    {
        public InfoLibreHelper(IHelperHolder helperHolder) : base(helperHolder)
        {

        }
        public List<InfoLibre> GetInfoLibreEnteteDocument()
        {
            return HelperHolder.InfolibreMapper.GetInfoLibreDocument();
        }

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
        public List<InfoLibre> GetInfoLibreEcritureComptable()
        {
            return HelperHolder.InfolibreMapper.GetInfoLibreEcritureComptable();
        }
    }


}
