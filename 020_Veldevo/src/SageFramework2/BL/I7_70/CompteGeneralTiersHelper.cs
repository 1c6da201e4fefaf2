/*
 * Inserts the general-account link for a Tiers through the mapper, pairing its NumeroTiers with
 * its CompteCollectif and the optional creator Guid.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class CompteGeneralTiersHelper : AbstractHelperHolderable, ICompteGeneralTiersHelper
    {
        public CompteGeneralTiersHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }


        /// <summary>
        /// Creates the default general account record for a Tiers
        /// </summary>
        public void InsertDefaultCompteGeneralTiers(Tiers tiers, System.Guid? guidCreateur)
        {
            // Whatever CompteCollectif holds at call time is inserted; nothing here fills it or
            // checks it.
            HelperHolder.CompteGeneralTiersMapper.Insert(tiers.NumeroTiers, tiers.CompteCollectif, guidCreateur);
        }
    }
}
