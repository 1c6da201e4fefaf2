/*
 * Document kind for the exchange: order, delivery, delivery note, return, Delivery_Have, invoice,
 * and booked invoice, with None (0) as the default; the underscored members keep their underscores
 * on the wire.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum SageDocumentType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Order = 1,
        [EnumMember]
        Delivery = 2,
        [EnumMember]
        Delivery_Note = 3,
        [EnumMember]
        Delivery_Return = 4,
        [EnumMember]
        Delivery_Have = 5,
        [EnumMember]
        Invoice = 6,
        [EnumMember]
        Invoice_Booked = 7
    }
}
