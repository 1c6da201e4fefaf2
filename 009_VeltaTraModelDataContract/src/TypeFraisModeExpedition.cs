/*
 * Lists five bases for shipping-method charges, numbered 0 to 4 in declaration order, so inserting
 * a member renumbers all that follow.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeFraisModeExpedition
    {
        [EnumMember]
        MontantForfaitaire,
        [EnumMember]
        Quantite,
        [EnumMember]
        PoidsNet,
        [EnumMember]
        PoidsBrut,
        [EnumMember]
        Colisage,
    }

    #endregion
}
