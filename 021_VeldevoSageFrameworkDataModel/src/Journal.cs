/*
 * Data record for an accounting journal: code, label, linked general account, journal type, piece
 * numbering mode, flags and audit data.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Accounting journal (F_JOURNAUX).
    /// </summary>
    public class Journal
    {
        public string CodeJournal { get; set; }
        public string Intitule { get; set; }
        /// <summary>
        /// Holds an account number string, not a CompteGeneral object; nothing here checks that the
        /// account exists.
        /// </summary>
        public string CompteGeneral { get; set; }
        public TypeJournal TypeJournal { get; set; }
        public TypeNumerotationPieceJournal TypeNumerotationPiece { get; set; }
        public bool EstAnalytique { get; set; }
        public bool EstEnSommeil { get; set; }
        public bool EstProtege { get; set; }
        public bool LettrageEnSaisie { get; set; }
        public string LibellePerso { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
