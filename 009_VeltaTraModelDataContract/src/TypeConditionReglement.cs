/*
 * Lists the three payment-term kinds as a data contract; JourNet is 0 and so is the
 * default(TypeConditionReglement) value.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeConditionReglement
    {
        [EnumMember]
        JourNet,
        [EnumMember]
        FinMoisCivil,
        [EnumMember]
        FinMois,
    }

    #endregion
}
