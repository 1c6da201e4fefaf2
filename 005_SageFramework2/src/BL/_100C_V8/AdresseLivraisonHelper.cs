using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL._100C_V8
{
    using System;

    /// <summary>
    /// Classe helper de l'objet métier AdresseLivraison.
    /// </summary>
    internal class AdresseLivraisonHelper : AbstractHelperHolderable, IAdresseLivraisonHelper
    {
        /// <summary>
        /// Constructeur de la classe AdresseLivraisonHelper.
        /// </summary>
        /// <param name="helperHolder">Instance du "holder" de helpers métier.</param>
        public AdresseLivraisonHelper(IHelperHolder helperHolder) : base(helperHolder) { }

        #region "IAdresseLivraisonHelper Members"

        /// <summary>
        /// Méthode qui crée l'adresse de livraison par défaut d'un client.
        /// </summary>
        /// <param name="tiers">Tiers client dont on veut ajouter l'adresse de livraison par défaut</param>
        /// <param name="guidCreateur">GUID de sécurité de l'utilisateur qui a créé le tiers</param>
        public void InsertAddressDefaut(Tiers tiers, Guid? guidCreateur)
        {
            // Only clients get a default delivery address; for any other kind of third party the
            // call does nothing.
            if (tiers is Client)
            {
                // On crée un objet "AdresseLivraison" et on prend les valeurs de l'objet "Tiers" pour créer la ligne d'adresse.
                AdresseLivraison item = new AdresseLivraison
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

                // On crée la Business adresse de livraison.
                AdresseInsertor _adresseInsertor = new AdresseInsertor(HelperHolder);
                // The new address is marked principal, so inserting it relies on the insert path
                // to clear the principal flag on the customer's other addresses.
                _adresseInsertor.Insert(item, guidCreateur);
            }
        }

        /// <summary>
        /// Gère les adresses principales d'un tiers.
        /// </summary>
        /// <param name="adresse">Adresse principale d'un tiers</param>
        public void ManageTiersAdressesPrincipales(AdresseLivraison adresse)
        {
            // Runs only for an address flagged principal; a null address or a non-principal one
            // leaves every row untouched.
            if (adresse != null && adresse.EstPrincipale)
            {
                // Update de la table F_LIVRAISON car si on passe une adresse à principale alors les autres deviennent non principales
                // Il faut utiliser un genericRepository par ce que las repository utilisent la clé primaire pour faire des actions sur les objets.
                GenericRepository genericRepository = new GenericRepository(Context);
                // Clears the principal flag on every address of the customer, including the one
                // being saved, so it must run before that address is written back with
                // LI_Principal = 1; run afterwards, the customer would have no principal address.
                string query = "UPDATE " + Context.SchemaPrefix + "F_LIVRAISON SET LI_PRINCIPAL = 0 " +
                               "WHERE CT_NUM = @CT_NUM";

                List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@CT_NUM", adresse.NumeroTiers) };

                // A single set-based UPDATE is used because the typed repositories act one row at
                // a time by primary key.
                genericRepository.ExecuteQuery(query, parameters);
            }
        }

        /// <summary>
        /// Gère les adresses de facturation d'un tiers.
        /// </summary>
        /// <param name="adresse">Adresse de facturation d'un tiers</param>
        public void ManageTiersAdresseFacturation(AdresseLivraison adresse)
        {
            // Runs only for an address flagged as billing address; null or unflagged leaves rows
            // unchanged.
            if (adresse != null && adresse.EstAdresseFacturation)
            {
                // Update de la table F_LIVRAISON car si on passe une adresse en adresse de facturation alors les autres ne le sont plus
                // Il faut utiliser un genericRepository par ce que las repository utilisent la clé primaire pour faire des actions sur les objets.
                GenericRepository genericRepository = new GenericRepository(Context);
                // As for the principal flag, this clears the billing flag on all of the customer's
                // addresses and must precede writing the new billing address, so at most one stays
                // flagged.
                string query = "UPDATE " + Context.SchemaPrefix + "F_LIVRAISON SET LI_AdresseFact = 0 " +
                               "WHERE CT_NUM = @CT_NUM";

                List<SqlParameter> parameters = new List<SqlParameter> {new SqlParameter("@CT_NUM", adresse.NumeroTiers)};

                genericRepository.ExecuteQuery(query, parameters);
            }
        }

        #endregion
    }
}
