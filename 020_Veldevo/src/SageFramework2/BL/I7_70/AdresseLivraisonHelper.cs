/*
 * Builds delivery-address rows for a tiers and keeps its principal-address flag consistent. For a
 * client, the default address copies the client's own contact, location and shipping fields and is
 * handed to AdresseInsertor. A separate step runs a SQL UPDATE that clears LI_PRINCIPAL for the
 * tiers whenever a principal address is about to be saved. The billing-address step has an empty
 * body and changes nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using SageFramework2.BL.ItemActors;
using System.Data.SqlClient;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class AdresseLivraisonHelper : AbstractHelperHolderable, IAdresseLivraisonHelper
    {
        public AdresseLivraisonHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void InsertAddressDefaut(Tiers tiers, Guid? guidCreateur)
        {
            
            // Only a Client gets a default address. Any other Tiers type, or a null tiers (the
            // pattern test is false for null), returns without inserting anything.
            if (tiers is Client client) {

                AdresseLivraison adresseParDefaut = new AdresseLivraison();
                adresseParDefaut.Id = 0;       // Sql identity
                adresseParDefaut.NumeroTiers = client.NumeroTiers;
                adresseParDefaut.IdModeExpedition = client.IdModeExpedition;
                adresseParDefaut.IdConditionLivraison = client.IdConditionLivraison;
                // The copied address is always flagged principal, so it becomes the tiers' main
                // delivery address.
                adresseParDefaut.EstPrincipale = true;
                adresseParDefaut.Intitule = client.Intitule;
                adresseParDefaut.Contact = client.Contact;
                adresseParDefaut.Adresse = client.Adresse;
                adresseParDefaut.Complement = client.Complement;
                adresseParDefaut.CodePostal = client.CodePostal;
                adresseParDefaut.Ville = client.Ville;
                adresseParDefaut.Pays = client.Pays;
                adresseParDefaut.Region = client.Region;
                adresseParDefaut.Fax = client.Fax;
                adresseParDefaut.Telephone = client.Telephone;
                adresseParDefaut.Email = client.Email;

                // The insertor receives the same HelperHolder, so it works against the same
                // context as this helper.
                AdresseInsertor adresseInsertor = new AdresseInsertor(HelperHolder);
                adresseInsertor.Insert(adresseParDefaut, guidCreateur);
            }
        }

        public void ManageTiersAdressesPrincipales(AdresseLivraison adresse)
        {
            // A null or non-principal address returns without touching the database.
            if (adresse != null && adresse.EstPrincipale)
            {
                GenericRepository repository = new GenericRepository(Context);
                // Every F_LIVRAISON row with this CT_NUM is cleared, including this address's own
                // row if it is already stored. Its principal flag therefore has to be written
                // after this call.
                repository.ExecuteQuery(
                    "UPDATE " + Context.SchemaPrefix + "F_LIVRAISON SET LI_PRINCIPAL = 0 WHERE CT_NUM = @CT_NUM ",
                    new List<SqlParameter>() { new SqlParameter("@CT_NUM", adresse.NumeroTiers) }
                    );
            }
        }

        /// <summary>
        /// The body is empty, so calling it leaves both the address and the database unchanged.
        /// </summary>
        public void ManageTiersAdresseFacturation(AdresseLivraison adresse)
        {
        }
    }
}
