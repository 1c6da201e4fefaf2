/*
 * Nature of an item: component, spare part, finished or semi-finished product, or NonGere (4); the
 * default is Composant (0), not NonGere.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum Nature
    {
        [EnumMember]
        Composant = 0,
        [EnumMember]
        PieceDetachee = 1,
        [EnumMember]
        ProduitFini = 2,
        [EnumMember]
        ProduitSemiFini = 3,
        [EnumMember]
        NonGere = 4,
    }
}
