/*
 * Comparison operator for a query condition. The enum has no [Flags], so each negated form is its
 * own value: NotGreaterThan (6) is not GreaterThan (1) combined with a flag. Like and NotLike are
 * the pattern forms.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ComparisonOperator
    {
        [EnumMember]
        Equals = 0,
        [EnumMember]
        GreaterThan = 1,
        [EnumMember]
        LessThan = 2,
        [EnumMember]
        GreaterThanOrEqualTo = 3,
        [EnumMember]
        LessThanOrEqualTo = 4,
        [EnumMember]
        NotEqualTo = 5,
        [EnumMember]
        NotGreaterThan = 6,
        [EnumMember]
        NotLessThan = 7,
        [EnumMember]
        Like = 8,
        [EnumMember]
        NotLike = 9
    }
}
