/*
 * Plain data record for a bank contact, linked to its bank by IdBanque and classified by
 * contact-type and service ids.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Contact person of a bank (F_CONTACTB).
    /// </summary>
    public class ContactBanque
    {
        public int Id { get; set; }
        public int IdBanque { get; set; }
        public short IdTypeContact { get; set; }
        public short IdServiceContact { get; set; }
        /// <summary>
        /// Civilite is an enum, so an unset contact holds the enum's zero value rather than null.
        /// </summary>
        public Civilite Civilite { get; set; }
        public string Nom { get; set; }
        public string Prenom { get; set; }
        public string Fonction { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Gsm { get; set; }
        public string Email { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
