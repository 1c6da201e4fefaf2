/*
 * Kind of entity for e-invoicing: not listed in the directory (0, the default), private and
 * VAT-liable in France, or public.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum FactureElectroniqueTypeEntite
    {
        [EnumMember]
        NonReferenceAnnuaire = 0,
        [EnumMember]
        PriveeAssujettieTVAFrance = 1,
        [EnumMember]
        Publique = 2,
    }
}
