/*
 * Holds one payment term line as plain values; nothing here computes a due date or checks the
 * split.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// One payment term line: payment method, due-date rule and the share of the amount it covers.
    /// </summary>
    public class ConditionReglement
    {
        public ConditionReglement()
        {
        }

        public short IdReglement { get; set; }
        public TypeConditionReglement TypeConditionReglement { get; set; }
        public short NbJour { get; set; }
        /// <summary>
        /// Six due-day values, JourTombee1 to JourTombee6; any unused one stays at 0, the short
        /// default.
        /// </summary>
        public short JourTombee1 { get; set; }
        public short JourTombee2 { get; set; }
        public short JourTombee3 { get; set; }
        public short JourTombee4 { get; set; }
        public short JourTombee5 { get; set; }
        public short JourTombee6 { get; set; }
        /// <summary>
        /// ValeurRepartition is read together with TypeRepartition; this class accepts any decimal.
        /// </summary>
        public TypeRepartitionReglement TypeRepartition { get; set; }
        public decimal ValeurRepartition { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
