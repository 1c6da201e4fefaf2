/*
 * Removes one bank account, found by its identifier through BanqueHelper, within a single OM call.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;

namespace TorveVia
{
    internal class BanqueDeletorOM : BanqueBaseActorOM, IBanqueDeletor
    {
        public BanqueDeletorOM(IHelperHolder helperHolder,
            OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters)
        {
        }

        public void DeleteBanque(int idCompteBancaire)
        {
            OpenExecuteClose(() =>
            {
                // The check sits inside the call, so a non-positive id still goes through context
                // setup before throwing. Positive ids that match nothing are left to
                // BanqueHelper.GetById.
                if (idCompteBancaire <= 0)
                    throw new ArgumentException("L'identifiant de la banque est invalide !");

                BanqueHelper.GetById(idCompteBancaire).Remove();
            });
        }
    }
}
