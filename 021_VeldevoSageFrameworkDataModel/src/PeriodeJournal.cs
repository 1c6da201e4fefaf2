using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// One month of a journal (F_JMOUV) and its closing state.
    /// </summary>
    public class PeriodeJournal
    {
        public int Id { get; set; }
        public string CodeJournal { get; set; }
        public DateTime MoisAnnee { get; set; }
        public TypeClotureJournal TypeCloture { get; set; }
        public DateTime DateCloture { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
    }
}
