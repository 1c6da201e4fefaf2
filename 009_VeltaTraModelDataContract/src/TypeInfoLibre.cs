/*
 * Names the four value kinds a free-information field can hold; here String and Decimal are enum
 * members, not the System types.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeInfoLibre
    {
        [EnumMember]
        String,
        [EnumMember]
        SmallDate,
        [EnumMember]
        LongDate,
        [EnumMember]
        Decimal,
    }

    #endregion
}
