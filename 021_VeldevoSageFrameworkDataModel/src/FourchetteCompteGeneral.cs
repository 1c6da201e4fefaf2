namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// A range of general account numbers of a nature and the options it gives its accounts.
    /// </summary>
    public class FourchetteCompteGeneral
    {
        public string RadicalDebut { get; set; }
        public string RadicalFin { get; set; }
        public bool EstRegroupement { get; set; }
        public bool EstAnalytique { get; set; }
        public bool EstEcheance { get; set; }
        public bool EstQuantite { get; set; }
        public bool EstDevise { get; set; }
        public int IdDevise { get; set; }
        public bool EstLettrage { get; set; }
        public bool EstTiers { get; set; }
        public bool EstReportAnalytique { get; set; }
        public short TypeReport { get; set; }
        public bool EstLettrageSaisie { get; set; }
    }
}
