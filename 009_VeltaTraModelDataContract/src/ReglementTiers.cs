using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Carries its own DataContract attribute; the Order 15 member extends the base type's
    /// numbering.
    /// </summary>
    [DataContract]
    public class ReglementTiers : ConditionReglement
    {
        [DataMember(Order = 15)]
        public string NumeroTiers { get; set; }
    }
}
