/*
 * Holds one payment term of a subscription: the condition type, a day count, six JourTombee slots
 * and how payment is split.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class AbonnementReglement
    {
        public AbonnementReglement() { }

        /// <summary>
        /// Nullable, so a payment term can exist without being attached to any subscription.
        /// </summary>
        public int? IdAbonnement { get; set; }
        public short IdReglement { get; set; }
        public TypeConditionReglement ConditionReglement { get; set; }
        /// <summary>
        /// NbJour and the JourTombee slots are read according to the ConditionReglement type above.
        /// </summary>
        public short NbJour { get; set; }
        public short JourTombee1 { get; set; }
        public short JourTombee2 { get; set; }
        public short JourTombee3 { get; set; }
        public short JourTombee4 { get; set; }
        public short JourTombee5 { get; set; }
        public short JourTombee6 { get; set; }
        public TypeRepartitionReglement TypeRepartition { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }

    }
}
