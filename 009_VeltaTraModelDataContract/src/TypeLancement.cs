/*
 * Chooses between a standard and a specific launch, Standard 0 and Specifique 1, serialized by
 * name.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeLancement
    {
        [EnumMember]
        Standard,
        [EnumMember]
        Specifique,
    }

    #endregion
}
