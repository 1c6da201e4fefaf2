/*
 * Creates a tiers and its default related data in one transaction. The mapper inserts the tiers,
 * and a default delivery address is added only when gescomInstalled is true. The default general
 * account, the model given by IdModeleReglement and a Sage display refresh follow. Any exception
 * rolls back all steps together.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Criterias;
using System;

namespace SageFramework2.BL.ItemActors
{
    internal class TiersInsertor : AbstractHelperHolderable, ITiersInsertor
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public TiersInsertor(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Inserer un Tiers dans la base de données
        /// </summary>
        public void InsertTiers(Tiers tiers, bool gescomInstalled, Guid? guidCreateur)
        {
            this.ExecuteInTransaction(() =>
            {
                // Runs first; every later step receives this tiers or its NumeroTiers. The true
                // argument is passed to the mapper's Insert as is.
                this.HelperHolder.TiersMapper.Insert(tiers, guidCreateur, true);

                if (gescomInstalled)
                {
                    this.HelperHolder.AdresseLivraisonHelper.InsertAddressDefaut(tiers, guidCreateur);
                }
                this.HelperHolder.CompteGeneralTiersHelper.InsertDefaultCompteGeneralTiers(tiers, guidCreateur);
                this.HelperHolder.ModeleReglementTiersHelper.AppliquerModeleReglement(tiers.NumeroTiers, tiers.IdModeleReglement, guidCreateur);

                //Fix Sage
                this.HelperHolder.UtilitiesHelper.RefreshSageTiersDisplay(tiers.NumeroTiers, OperationType.Creation);
            });
        }
    }
}
