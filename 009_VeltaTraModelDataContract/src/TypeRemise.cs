/*
 * Marks whether an item is subject to discount, Remise 0, or excluded, HorsRemise 1.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeRemise
    {
        [EnumMember]
        Remise,
        [EnumMember]
        HorsRemise,
    }

    #endregion
}
