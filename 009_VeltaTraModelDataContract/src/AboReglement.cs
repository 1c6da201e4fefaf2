using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Informations relatives aux règlement du document en entité métier
    /// </summary>
    [DataContract]
    public class AboReglement : ConditionReglement
    {
        /// <summary>
        /// The subscription number links these payment terms to one subscription. Order 99 puts it
        /// after any lower-ordered members declared on this type.
        /// </summary>
        [DataMember(Order = 99)]
        public int NumeroAbonnement { get; set; }
    }
}
