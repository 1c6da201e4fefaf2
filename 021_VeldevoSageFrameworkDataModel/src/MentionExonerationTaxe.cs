/*
 * Holds an id, a label, category and reason codes, and who created the record and when; it has
 * properties only, no logic.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Tax exemption wording (F_MENTIONEXONERATION).
    /// </summary>
    public class MentionExonerationTaxe
    {
        public int Id { get; set; }
        public string Intitule { get; set; }
        public string CodeCategorie { get; set; }
        public string CodeMotif { get; set; }
        public string Createur { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
