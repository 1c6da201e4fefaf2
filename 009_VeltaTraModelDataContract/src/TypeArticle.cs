/*
 * Kind of item: Standard (0, the default) or Gamme (1).
 */
using System.Runtime.Serialization;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeArticle
    {
        [EnumMember]
        Standard = 0,
        [EnumMember]
        Gamme = 1,
    }
}
