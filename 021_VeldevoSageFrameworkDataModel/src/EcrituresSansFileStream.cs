using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// The entries of one piece, journal and month that have no file.
    /// </summary>
    public class EcrituresSansFileStream
    {
        public short Mois { get; set; }
        public int Annee { get; set; }
        public string CodeJournal { get; set; }
        public string NumeroPiece { get; set; }
        public List<int> IdEcritures { get; set; }
    }
}
