/*
 * Handles side effects around the delivery addresses of a tiers. InsertAddressDefaut builds a main
 * address for a customer from the tiers' own contact fields and hands it to AdresseInsertor for
 * storage. The two Manage methods run raw UPDATE statements on F_LIVRAISON that clear the
 * main-address or billing-address flag on every address of the tiers, so that only the address
 * saved afterwards keeps it; they therefore have to run before that save.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;

namespace SageFramework2.BL._100C_V8
{
    internal class AdresseLivraisonHelper : AbstractHelperHolderable, IAdresseLivraisonHelper
    {
        #region Constructors

        public AdresseLivraisonHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Methods
        public void InsertAddressDefaut(Tiers tiers, Guid? guidCreateur)
        {
            // Only Client tiers get an address; a null tiers also fails the is test and returns
            // without inserting.
            if (tiers is Client == false)
            {
                return;
            }

            // EstPrincipale is set so the copy becomes the tiers' main address; every other value
            // comes straight from the tiers.
            AdresseLivraison adresse = new AdresseLivraison
            {
                Id = 0,
                NumeroTiers = tiers.NumeroTiers,
                IdModeExpedition = tiers.IdModeExpedition,
                IdConditionLivraison = tiers.IdConditionLivraison,
                EstPrincipale = true,
                Intitule = tiers.Intitule,
                Contact = tiers.Contact,
                Adresse = tiers.Adresse,
                Complement = tiers.Complement,
                CodePostal = tiers.CodePostal,
                Ville = tiers.Ville,
                Pays = tiers.Pays,
                Region = tiers.Region,
                Fax = tiers.Fax,
                Telephone = tiers.Telephone,
                Email = tiers.Email
            };

            AdresseInsertor insertor = new AdresseInsertor(HelperHolder);
            insertor.Insert(adresse, guidCreateur);
        }

        public void ManageTiersAdressesPrincipales(AdresseLivraison adresse)
        {
            if (adresse is null == false && adresse.EstPrincipale == true)
            {
                GenericRepository repository = new GenericRepository(Context);
                // The WHERE has no LI_No exclusion, so an address already stored loses its own
                // flag too; the flag survives only if the address is written after this call.
                repository.ExecuteQuery("UPDATE " + this.Context.SchemaPrefix + "F_LIVRAISON SET LI_PRINCIPAL = 0 WHERE CT_NUM = @CT_NUM",
                                        new List<SqlParameter>() { new SqlParameter("@CT_NUM", adresse.NumeroTiers) });
            }
        }

        public void ManageTiersAdresseFacturation(AdresseLivraison adresse)
        {
            if (adresse is null == false && adresse.EstAdresseFacturation == true)
            {
                GenericRepository repository = new GenericRepository(Context);
                // Same pattern as for the main-address flag, applied to LI_AdresseFact.
                repository.ExecuteQuery("UPDATE " + this.Context.SchemaPrefix + "F_LIVRAISON SET LI_AdresseFact = 0 WHERE CT_NUM = @CT_NUM",
                                        new List<SqlParameter>() { new SqlParameter("@CT_NUM", adresse.NumeroTiers) });
            }
        }
        #endregion
    }
}
