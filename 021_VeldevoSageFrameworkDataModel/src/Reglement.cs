using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Payment due line of a document (F_DOCREGL): date, method and value, the value being read
    /// according to TypeValeur (fixed amount, percentage or balance).
    /// </summary>
    public class Reglement
    {
        public int Id { get; set; }
        public TypeDocument TypeDocument { get; set; }
        public string NumeroDocument { get; set; }
        public DateTime Date { get; set; }
        public short IdModeReglement { get; set; }
        public string Libelle { get; set; }
        public TypeRepartitionReglement TypeValeur { get; set; }
        public decimal Valeur { get; set; }
        public decimal MontantDevise { get; set; }
        public bool Regle { get; set; }
        public Guid? ReferencePaiementLigne { get; set; }
        public string URLPaiementLigne { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
