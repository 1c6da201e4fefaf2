/*
 * Data record for a bank account. It holds the account identifiers in national form (bank, branch,
 * number, key) and as IBAN and BIC. It also holds the journal codes for bank, discount and
 * collection, the branch address, and audit fields.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class CompteBancaire
    {
        public string Abrege { get; set; }
        public bool EstIntraGroupe { get; set; }
        public bool EstCompteDepotTresorPublic { get; set; }
        public bool EstCompteBanqueFrance { get; set; }
        /// <summary>
        /// Devise is a short code, not an instance of the Devise class.
        /// </summary>
        public short Devise { get; set; }
        public string NomPays { get; set; }
        public StructureCompteBancaire Structure { get; set; }
        /// <summary>
        /// CalculIbanAuto is only a stored flag; this class does not build Iban from the other
        /// fields.
        /// </summary>
        public bool CalculIbanAuto { get; set; }
        public int IdBanque { get; set; }
        public string Guichet { get; set; }
        public string NumeroCompte { get; set; }
        public string Banque { get; set; }
        public string Cle { get; set; }
        public string Iban { get; set; }
        public string CodeBic { get; set; }
        public string CodeJournalBanque { get; set; }
        public string CodeJournalEscompte { get; set; }
        public string CodeJournalEncaissement { get; set; }
        public string AgenceNom { get; set; }
        public string AgenceAdresse { get; set; }
        public string AgenceComplementAdresse { get; set; }
        public string AgenceCodePostal { get; set; }
        public string AgenceVille { get; set; }
        public string AgenceRegion { get; set; }
        public string AgenceNomPays { get; set; }
        public int Id { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
        public bool EstEnSommeil { get; set; }
    }
}
