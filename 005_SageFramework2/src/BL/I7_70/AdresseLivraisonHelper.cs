/*
 * Manages the delivery addresses of a third party in two ways. It creates a principal address from
 * a client's own contact data, and it clears the principal flag on the addresses already stored in
 * F_LIVRAISON. InsertAddressDefaut builds the AdresseLivraison in memory and hands it to
 * AdresseInsertor, which inserts it with the creator Guid. ManageTiersAdressesPrincipales writes
 * straight to the database through GenericRepository. ManageTiersAdresseFacturation leaves the
 * third party unchanged.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class AdresseLivraisonHelper : AbstractHelperHolderable, IAdresseLivraisonHelper
    {
        public AdresseLivraisonHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Suppliers and other non-Client types get no address. For a client, the contact fields,
        /// shipping mode and delivery condition are copied from the Tiers, and the address is
        /// flagged principal.
        /// </summary>
        public void InsertAddressDefaut(Tiers tiers, System.Guid? guidCreateur)
        {
            // N'ajouter l'adresse par défaut que par rapport aux clients
            if (tiers is Client)
            {
                var adresse = new AdresseLivraison();
                adresse.Id = 0;
                adresse.NumeroTiers = tiers.NumeroTiers;
                adresse.IdModeExpedition = tiers.IdModeExpedition;
                adresse.IdConditionLivraison = tiers.IdConditionLivraison;
                adresse.EstPrincipale = true;
                adresse.Intitule = tiers.Intitule;
                adresse.Contact = tiers.Contact;
                adresse.Adresse = tiers.Adresse;
                adresse.Complement = tiers.Complement;
                adresse.CodePostal = tiers.CodePostal;
                adresse.Ville = tiers.Ville;
                adresse.Pays = tiers.Pays;
                adresse.Region = tiers.Region;
                adresse.Fax = tiers.Fax;
                adresse.Telephone = tiers.Telephone;
                adresse.Email = tiers.Email;
                // Pas de date de création ou de modification

                var adresseInsertor = new AdresseInsertor(HelperHolder);
                adresseInsertor.Insert(adresse, guidCreateur);
            }
        }

        public void ManageTiersAdressesPrincipales(AdresseLivraison adresse)
        {
            // A null address, or one not flagged principal, runs no query.
            if (adresse != null && adresse.EstPrincipale)
            {
                var genericRepository = new GenericRepository(Context);
                // Resets LI_PRINCIPAL on every row with this CT_NUM, including this address if it
                // is already stored. Its own principal flag therefore survives only if the address
                // is written after this call. The table name takes Context.SchemaPrefix, while the
                // third-party number goes in as a parameter.
                genericRepository.ExecuteQuery($@"UPDATE {Context.SchemaPrefix}F_LIVRAISON " + "SET LI_PRINCIPAL = 0 " + "WHERE CT_NUM = @CT_NUM ",
                    new List<SqlParameter>
                    {
                        new SqlParameter("@CT_NUM", adresse.NumeroTiers)
                    });
            }
        }

        public void ManageTiersAdresseFacturation(AdresseLivraison adresse)
        {
            // Pas de modification des tiers concernant l'avoir de facturation
        }
    }
}
