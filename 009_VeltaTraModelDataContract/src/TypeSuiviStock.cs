/*
 * Lists six stock tracking methods numbered 0 to 5, from Aucun through serial, CMUP, FIFO and LIFO
 * to lot tracking.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeSuiviStock
    {
        [EnumMember]
        Aucun,
        [EnumMember]
        Serialise,
        [EnumMember]
        CMUP,
        [EnumMember]
        FIFO,
        [EnumMember]
        LIFO,
        [EnumMember]
        ParLot,
    }

    #endregion
}
