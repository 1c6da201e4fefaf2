/*
 * How shipping costs are computed: from a value (0, the default), a fixed grid, or a variable
 * grid.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeCalculFraisExpedition
    {
        [EnumMember]
        Valeur = 0,
        [EnumMember]
        GrilleFixe = 1,
        [EnumMember]
        GrilleVariable = 2,
    }
}
