/*
 * Holds settable fields for one entry: an integer id, a date and several string codes, with no
 * validation.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class InfoEcriture
    {
        public int IdEcriture { get; set; }
        public string Lettrage { get; set; }
        public string CodeJournal { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime JMDate { get; set; }
        public string NumeroPiece { get; set; }
        public string NumeroTiers { get; set; }
        public string NumeroCompte { get; set; }
    }
}
