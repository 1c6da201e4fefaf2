/*
 * Selects a payment split rule, Pourcentage 0, Equilibre 1 or Montant 2, exchanged by member name.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeRepartitionReglement
    {
        [EnumMember]
        Pourcentage,
        [EnumMember]
        Equilibre,
        [EnumMember]
        Montant,
    }

    #endregion
}
