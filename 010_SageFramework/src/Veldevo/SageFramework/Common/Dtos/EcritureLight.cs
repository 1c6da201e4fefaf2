using System;

namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// The few columns of an accounting entry (F_ECRITUREC) the analytic and revision checks read.
    /// </summary>
    public struct EcritureLight
    {
        public EcritureLight(int id, string codeJournal, DateTime moisAnneeEcriture, string compteGeneral, decimal montant)
        {
            Id = id;
            CodeJournal = codeJournal;
            MoisAnneeEcriture = moisAnneeEcriture;
            CompteGeneral = compteGeneral;
            Montant = montant;
        }

        public int Id { get; private set; }
        public string CodeJournal { get; private set; }
        /// <summary>
        /// Month of the entry's journal period (JM_Date).
        /// </summary>
        public DateTime MoisAnneeEcriture { get; private set; }
        public string CompteGeneral { get; private set; }
        public decimal Montant { get; private set; }
    }
}
