using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Carries no DataContract attribute here; the Order 15 member extends the base type's
    /// numbering.
    /// </summary>
    public class ReglementTiers : ConditionReglement
    {
        [DataMember(Order = 15)]
        public string NumeroTiers { get; set; }
    }
}
