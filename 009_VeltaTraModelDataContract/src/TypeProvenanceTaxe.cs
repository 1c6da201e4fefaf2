/*
 * Lists eight tax origins: three named ones, Nationale 0, Intracommunautaire 1 and Export 2, then
 * the generic slots Divers1 to Divers5 holding values 3 to 7.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeProvenanceTaxe
    {
        [EnumMember]
        Nationale,
        [EnumMember]
        Intracommunautaire,
        [EnumMember]
        Export,
        [EnumMember]
        Divers1,
        [EnumMember]
        Divers2,
        [EnumMember]
        Divers3,
        [EnumMember]
        Divers4,
        [EnumMember]
        Divers5,
    }

    #endregion
}
