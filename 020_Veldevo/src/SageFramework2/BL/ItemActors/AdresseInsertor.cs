/*
 * Inserts a delivery address in one transaction. Checkers validate the tiers type and check or
 * fill in transport delay, shipping mode and delivery condition on the address. The address helper
 * then adjusts the tiers' principal and billing addresses, and the mapper inserts and rereads the
 * row, which is returned. A failure at any step rolls all of it back.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;

namespace SageFramework2.BL.ItemActors
{
    internal class AdresseInsertor : AbstractHelperHolderable, IAdresseInsertor
    {
        public AdresseInsertor(IHelperHolder helperHolder) : base(helperHolder){ }

        public AdresseLivraison Insert(AdresseLivraison adresse, Guid? guidCreateur)
        {
            if (adresse == null)
            {
                throw new ArgumentNullException("adresse");
            }

            return ExecuteInTransaction(() =>
            {
                HelperHolder.TypeTiersAdresseChecker.Check(adresse);
                HelperHolder.DelaiTransportLivraisonAdresseChecker.CheckOrInitialize(adresse);
                HelperHolder.ModeExpeditionAdresseChecker.CheckOrInitialize(adresse);
                HelperHolder.ConditionLivraisonAdresseChecker.CheckOrInitialize(adresse);
                IAdresseLivraisonHelper adresseLivraisonHelper = HelperHolder.AdresseLivraisonHelper;
                // These tiers-level adjustments happen before the insert and inside the same
                // transaction, so they are undone if InsertAndRead throws.
                adresseLivraisonHelper.ManageTiersAdressesPrincipales(adresse);
                adresseLivraisonHelper.ManageTiersAdresseFacturation(adresse);
                return  HelperHolder.AdresseLivraisonMapper.InsertAndRead(adresse, guidCreateur, true);
            });
        }
    }
}
