/*
 * Data record for a general ledger account, keyed by its number string rather than a numeric id,
 * with type, nature, carry-forward mode, entry options, free fields and audit data.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class CompteGeneral
    {
        public string NumeroCompte { get; set; }
        public string Intitule { get; set; }
        public TypeCompte TypeCompte { get; set; }
        public TypeNatureCompte NatureCompte { get; set; }
        public TypeReportCompte ReportCompte { get; set; }
        public bool EstAnalytique { get; set; }
        public bool EstEnSommeil { get; set; }
        /// <summary>
        /// Each entry option is a separate boolean; nothing here links them to NatureCompte.
        /// </summary>
        public bool LettrageEnSaisie { get; set; }
        public bool SaisirCompteTiers { get; set; }
        public bool SaisirDateEcheance { get; set; }
        public bool SaisirEnDevise { get; set; }
        public bool SaisirEnQuantite { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public ListInfoLibre InfosLibres { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
