/*
 * Assigns a location to zone A, B or C, values 1 to 3, with Aucun 0 meaning no zone.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum ZoneEmplacement
    {
        [EnumMember]
        Aucun,
        [EnumMember]
        A,
        [EnumMember]
        B,
        [EnumMember]
        C,
    }

    #endregion
}
