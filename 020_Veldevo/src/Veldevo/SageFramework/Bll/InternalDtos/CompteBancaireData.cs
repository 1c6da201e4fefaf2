using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.InternalDtos
{
    /// <summary>
    /// Bank details handled inside the business layer; the RIB parts and the IBAN are kept as plain
    /// strings with no format check here.
    /// </summary>
    internal class CompteBancaireData
    {
        public CompteBancaireData()
        {
        }

        /// <summary>
        /// Code banque de l'établissement teneur du compte
        /// </summary>
        public string Banque { get; set; }
        /// <summary>
        /// Code guichet de l’agence teneur du compte
        /// </summary>
        public string Guichet { get; set; }
        /// <summary>
        /// Numéro du compte bancaire
        /// </summary>
        public string NumeroCompte { get; set; }
        /// <summary>
        /// Clé de contrôle RIB
        /// </summary>
        public string Cle { get; set; }
        public string Iban { get; set; }

        public bool CalculIbanAuto { get; set; }
        public StructureCompteBancaire Structure { get; set; }
        public string NomPays { get; set; }
    }
}
