/*
 * Plain data record for a third-party contact. It is tied to its third party by the NumeroTiers
 * string and carries phone, email and social-network fields besides audit data.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Contact person of a third party (F_CONTACTT).
    /// </summary>
    public class ContactTiers
    {
        public int Id { get; set; }
        /// <summary>
        /// CbMarq is kept beside Id as a second integer; the class sets neither and enforces no
        /// relation between them.
        /// </summary>
        public int CbMarq { get; set; }
        public string NumeroTiers { get; set; }
        public short IdTypeContact { get; set; }
        public short IdServiceContact { get; set; }
        public Civilite Civilite { get; set; }
        public string Nom { get; set; }
        public string Prenom { get; set; }
        public string Fonction { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Gsm { get; set; }
        public string Email { get; set; }
        public string Facebook { get; set; }
        public string Skype { get; set; }
        public string LinkedIn { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
