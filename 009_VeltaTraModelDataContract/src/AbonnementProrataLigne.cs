/*
 * How a line is prorated: Aucun (0, the default) turns prorating off, and the other members choose
 * quantity or value, each with a Totale variant.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementProrataLigne
    {
        [EnumMember]
        Aucun = 0,
        [EnumMember]
        Quantite = 1,
        [EnumMember]
        Valeur = 2,
        [EnumMember]
        QuantiteTotale = 3,
        [EnumMember]
        ValeurTotale = 4,
    }
}
