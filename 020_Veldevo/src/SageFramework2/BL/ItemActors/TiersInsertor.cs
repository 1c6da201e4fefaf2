/*
 * Creates an account and its default companion rows in one ExecuteInTransaction delegate. The
 * account is inserted first. Then come a default address through AdresseLivraisonHelper (only when
 * gescomInstalled is true), a default general-account link, and the payment model named by
 * IdModeleReglement. The last step is a display refresh for an insertion.
 */
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons;
using SageFramework2.BL.Commons.Mappers;
using System;

namespace SageFramework2.BL.ItemActors
{
    internal class TiersInsertor : AbstractHelperHolderable, ITiersInsertor
    {
        public TiersInsertor(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        public void InsertTiers(Tiers tiers, bool gescomInstalled, Guid? guidCreateur)
        {
            ExecuteInTransaction(() =>
                {
                    HelperHolder.TiersMapper.InsertAndRead(tiers, guidCreateur: guidCreateur, useSageProcess: false);
                    // Skipped when gescomInstalled is false; the other steps run either way.
                    if (gescomInstalled)
                    {
                        HelperHolder.AdresseLivraisonHelper.InsertAddressDefaut(tiers, guidCreateur);
                    }
                    HelperHolder.CompteGeneralTiersHelper.InsertDefaultCompteGeneralTiers(tiers, guidCreateur);
                    HelperHolder.ModeleReglementTiersHelper.AppliquerModeleReglement(tiers.NumeroTiers, tiers.IdModeleReglement, guidCreateur);
                    HelperHolder.UtilitiesHelper.RefreshSageTiersDisplay(tiers.NumeroTiers, OperationType.Insertion);
                }
            );
        }
    }
}
