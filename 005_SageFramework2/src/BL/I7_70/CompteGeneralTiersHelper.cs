/*
 * Inserts the third party's general account link through CompteGeneralTiersMapper, writing
 * whatever CompteCollectif holds at call time, so a defaulted account appears only if
 * CompteCollectifTiersChecker ran first.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class CompteGeneralTiersHelper : AbstractHelperHolderable, ICompteGeneralTiersHelper
    {
        public CompteGeneralTiersHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InsertDefaultCompteGeneralTiers(Tiers tiers, Guid? guidCreateur)
        {
            HelperHolder.CompteGeneralTiersMapper.Insert(tiers.NumeroTiers, tiers.CompteCollectif, guidCreateur);
        }
    }
}
