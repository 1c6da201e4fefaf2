/*
 * Offers two bases for a shipping-method threshold, MontantForfaitaire 0 and Quantite 1, shared as
 * contract members.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeFrancoModeExpedition
    {
        [EnumMember]
        MontantForfaitaire,
        [EnumMember]
        Quantite,
    }

    #endregion
}
