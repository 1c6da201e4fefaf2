/*
 * Data record for a collaborator: names, service and function, postal and phone contact,
 * social-network handles, role flags and audit fields. It holds values only; no member computes or
 * checks anything.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Collaborateur
    {
        public int Id { get; set; }
        public string Nom { get; set; }
        public string Prenom { get; set; }
        public string Service { get; set; }
        public string Matricule { get; set; }
        public string Fonction { get; set; }
        public string Adresse { get; set; }
        public string Complement { get; set; }
        public string CodePostal { get; set; }
        public string Ville { get; set; }
        public string Region { get; set; }
        public string Pays { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Gsm { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// The role flags are independent booleans, so one collaborator can be seller, cashier,
        /// buyer and more at once.
        /// </summary>
        public bool EstVendeur { get; set; }
        public bool EstCaissier { get; set; }
        public bool EstControleur { get; set; }
        public bool EstAcheteur { get; set; }
        public bool EstChargeRecouvrement { get; set; }
        public bool EstResponsableFinancier { get; set; }
        public string Facebook { get; set; }
        public string Skype { get; set; }
        public string LinkedIn { get; set; }
        public string Createur { get; set; }
        /// <summary>
        /// The DateTime audit fields are not nullable; left unset, they hold DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
        public bool EstEnSommeil { get; set; }
        /// <summary>
        /// EstChefVente and IdChefVente are separate; nothing ties the flag to whether IdChefVente
        /// is zero.
        /// </summary>
        public bool EstChefVente { get; set; }
        public int IdChefVente { get; set; }
    }
}
