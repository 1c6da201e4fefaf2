/*
 * Action attached to a risk level, ordered by severity from deliver, through watch, to block.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ActionRisque
    {
        [EnumMember]
        ALivrer = 0,
        [EnumMember]
        ASurveiller = 1,
        [EnumMember]
        ABloquer = 2,
    }
}
