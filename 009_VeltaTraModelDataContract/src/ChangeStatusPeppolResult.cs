/*
 * Reports a status change outcome as a success list and a string-to-string error map; with no
 * constructor, both stay null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.invoicehub.example/VeltaTra")]
    public class ChangeStatusPeppolResult
    {
        [DataMember(Order = 0)]
        public List<string> Succes { get; set; }
        [DataMember(Order = 1)]
        public Dictionary<string, string> Errors { get; set; }
    }
}
