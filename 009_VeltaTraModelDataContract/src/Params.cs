/*
 * Declares an empty serializable base and one derived flag type. KnownType lets the serializer
 * accept an AdditionalParams wherever a Params is expected.
 */
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract

{
    [KnownType(typeof(AdditionalParams))]
    [DataContract(Namespace = "http://www.services.example/VeltaTra")]
    public abstract class Params
    {
    }


    [DataContract(Namespace = "http://www.services.example/VeltaTra")]
    public class AdditionalParams : Params

    {
        [DataMember(Order = 90)]
        public bool CalculAutoPrixUnitaire { get; set; }
    }
}
