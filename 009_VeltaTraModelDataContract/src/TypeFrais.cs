/*
 * Selects how a charge is expressed, Montant 0, Pourcentage 1 or Unite 2, each sent by member
 * name.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeFrais
    {
        [EnumMember]
        Montant,
        [EnumMember]
        Pourcentage,
        [EnumMember]
        Unite,
    }

    #endregion
}
