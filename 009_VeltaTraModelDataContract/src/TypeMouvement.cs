/*
 * Separates stock movements by direction and by quantity or value; Aucun is 0, so
 * default(TypeMouvement) means no movement.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeMouvement
    {
        [EnumMember]
        Aucun,
        [EnumMember]
        EntreeQuantite,
        [EnumMember]
        EntreeFrancs,
        [EnumMember]
        SortieQuantite,
        [EnumMember]
        SortieFrancs,
    }

    #endregion
}
