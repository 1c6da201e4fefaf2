/*
 * Pairs an initial and final InfoEcriture with two independent boolean flags.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class LettrageElement
    {
        public bool EstPreLettree { get; set; }
        public bool EstLettree { get; set; }
        public InfoEcriture InfoEcritureInitial { get; set; }
        /// <summary>
        /// Null until assigned; nothing compares it with the initial entry.
        /// </summary>
        public InfoEcriture InfoEcritureFinal { get; set; }
    }
}
