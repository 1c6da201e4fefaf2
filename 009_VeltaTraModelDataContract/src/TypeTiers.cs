/*
 * Classifies third parties as Client 0, Fournisseur 1, Salarie 2 or Autre 3, so Client is the
 * default value.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeTiers
    {
        [EnumMember]
        Client,
        [EnumMember]
        Fournisseur,
        [EnumMember]
        Salarie,
        [EnumMember]
        Autre,
    }

    #endregion
}
