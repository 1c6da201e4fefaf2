/*
 * How outstanding credit is checked: automatically (0, the default), by risk code, or with the
 * account blocked.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ModeControleEnCours
    {
        [EnumMember]
        Automatique = 0,
        [EnumMember]
        SelonCodeRisque = 1,
        [EnumMember]
        CompteBloque = 2,
    }
}
