/*
 * Lists five weight units from largest, Tonne 0, down to smallest, Milligramme 4; the numbers only
 * order the members and carry no conversion factor.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum UnitePoids
    {
        [EnumMember]
        Tonne,
        [EnumMember]
        Quintal,
        [EnumMember]
        Kilogramme,
        [EnumMember]
        Gramme,
        [EnumMember]
        Milligramme,
    }

    #endregion
}
