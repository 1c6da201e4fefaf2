/*
 * Identifies one document-line field for an update request. The three discounts come as type and
 * value pairs with consecutive numbers: RemiseType1 = 2 pairs with RemiseValeur1 = 3, up to
 * RemiseType3 = 6 with RemiseValeur3 = 7. Quantite is the 0 default.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ChampsLigneUpdate
    {
        [EnumMember]
        Quantite = 0,
        [EnumMember]
        PrixUnitaire = 1,
        [EnumMember]
        RemiseType1 = 2,
        [EnumMember]
        RemiseValeur1 = 3,
        [EnumMember]
        RemiseType2 = 4,
        [EnumMember]
        RemiseValeur2 = 5,
        [EnumMember]
        RemiseType3 = 6,
        [EnumMember]
        RemiseValeur3 = 7,
        [EnumMember]
        DateLivraison = 8,
        [EnumMember]
        Designation = 9,
        [EnumMember]
        Reference = 10,
        [EnumMember]
        RefClient = 11,
        [EnumMember]
        Depot = 12,
    }
}
