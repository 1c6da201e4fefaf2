/*
 * Holds one delivery address of a tiers: its shipping and delivery terms, postal fields, contacts,
 * transport delay, flags for main and billing use, and audit data.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class AdresseLivraison
    {
        public AdresseLivraison() { }

        public int Id { get; set; }
        /// <summary>
        /// Links the address to its tiers by number, not by object reference.
        /// </summary>
        public string NumeroTiers { get; set; }
        public short IdModeExpedition { get; set; }
        public short IdConditionLivraison { get; set; }
        public string Intitule { get; set; }
        public string Contact { get; set; }
        public string Adresse { get; set; }
        public string Complement { get; set; }
        public string CodePostal { get; set; }
        public string Ville { get; set; }
        public string Region { get; set; }
        public string Pays { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Nothing here stops several addresses of one tiers from each being marked principal. The
        /// code that saves them must enforce uniqueness.
        /// </summary>
        public bool EstPrincipale { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        /// <summary>
        /// Kept as a plain integer that this class never interprets.
        /// </summary>
        public int CbMarq { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
        public string Commentaire { get; set; }
        public short DelaiTransport { get; set; }
        public bool EstAdresseFacturation { get; set; }

    }
}
