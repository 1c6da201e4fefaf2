/*
 * Writes a third party's number and collective account through the holder's
 * CompteGeneralTiersMapper, so each non-prospect third party gets a default general-account entry.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace Veldevo.SageFramework.Bll._100C_V3
{
    internal class CompteGeneralTiersHelper : AbstractHelperHolderable, ICompteGeneralTiersHelper, IDisposable
    {
        public CompteGeneralTiersHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InsertDefaultCompteGeneralTiers(Tiers tiers, Guid? guidCreateur)
        {
            // Any tiers that is not a Client passes this test; a Client passes only when
            // EstProspect is false.
            if (!(tiers is Client client) || !client.EstProspect)
            {
                HelperHolder.CompteGeneralTiersMapper.Insert(tiers.NumeroTiers, tiers.CompteCollectif, guidCreateur);
            }
        }
    }
}
