/*
 * Lists ten tax kinds numbered 0 to 9, from TVADebits and TVAEncaissements through the three
 * TaxeParafiscale variants to IRPF, Agraire and IGIC, which is 9.
 */
namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;

    #region "VeltaTra"

    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public enum TypeTaxe
    {
        [EnumMember]
        TVADebits,
        [EnumMember]
        TVAEncaissements,
        [EnumMember]
        TaxeParafiscaleHT,
        [EnumMember]
        TaxeParafiscaleTTC,
        [EnumMember]
        TaxeParafiscalePoids,
        [EnumMember]
        TVACEE,
        [EnumMember]
        Surtaxe,
        [EnumMember]
        IRPF,
        [EnumMember]
        Agraire,
        [EnumMember]
        IGIC,
    }

    #endregion
}
