/*
 * Inserts a delivery address for a tiers. After a null check, the address goes through the
 * tiers-type check and three CheckOrInitialize checkers, the helper adjusts the tiers's main and
 * billing addresses, and the mapper inserts it, all inside one ExecuteInTransaction call whose
 * result is returned.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using System;

namespace SageFramework2.BL.ItemActors
{
    internal partial class AdresseInsertor : AbstractHelperHolderable, IAdresseInsertor
    {
        #region Constructors

        public AdresseInsertor(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion
        
        #region Interface Methods

        public AdresseLivraison Insert(AdresseLivraison adresse, Guid? guidCreateur)
        {
            // A null address throws before any transaction block is entered.
            if (adresse == null)
            {
                throw new ArgumentNullException("adresse");
            }

            return ExecuteInTransaction(
                delegate
                    {
                        this.HelperHolder.TypeTiersAdresseChecker.Check(adresse);

                        this.HelperHolder.DelaiTransportLivraisonAdresseChecker.CheckOrInitialize(adresse);
                        this.HelperHolder.ModeExpeditionAdresseChecker.CheckOrInitialize(adresse);
                        this.HelperHolder.ConditionLivraisonAdresseChecker.CheckOrInitialize(adresse);

                        IAdresseLivraisonHelper adresseLivraisonHelper = HelperHolder.AdresseLivraisonHelper;
                        // These helper calls run before the mapper insert, inside the same block.
                        adresseLivraisonHelper.ManageTiersAdressesPrincipales(adresse);
                        adresseLivraisonHelper.ManageTiersAdresseFacturation(adresse);

                        return this.HelperHolder.AdresseLivraisonMapper.Insert(adresse, guidCreateur, true);
                    }
                );
        }
        #endregion
    }
}
