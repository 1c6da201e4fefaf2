/*
 * Refuses a collection of third parties for an Ecriture if any of them is a prospect client,
 * throwing ApplicationException. Third parties that are not Client instances are ignored.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V3
{
    internal class TiersValidityEcritureComptableChecker : AbstractHelperHolderable, ITiersValidityEcritureComptableChecker
    {
        public TiersValidityEcritureComptableChecker(IHelperHolder helperHolder) : base(helperHolder)
        {

        }

        #region methods
        public void Check(IEnumerable<Tiers> tiersCollection)
        {
            // The query is lazy: Any stops at the first prospect found, and an empty collection
            // passes.
            var tiersProspectList = tiersCollection
                .OfType<Client>()
                .Where(o => o.EstProspect)
                .Select(o => "'" + o.NumeroTiers + "'");

            if (tiersProspectList.Any())
            {
                throw new ApplicationException("Il n'est pas possible d'associer un " + typeof(Client).Name + " prospect à une " + typeof(Ecriture).Name + " !");
            }
        }
        #endregion
    }
}
