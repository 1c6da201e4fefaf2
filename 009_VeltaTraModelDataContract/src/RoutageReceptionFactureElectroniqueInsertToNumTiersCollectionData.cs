/*
 * Batch wrapper giving one NumeroTiers and one GuidCreateur to a whole sequence of light insert
 * payloads, which carry no NumeroTiers themselves.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData
    {

        [DataMember(Order = 0)]
        public string NumeroTiers { get; set; }

        [DataMember(Order = 1)]
        public Guid? GuidCreateur { get; set; }

        /// <summary>
        /// The type allows null or an empty sequence; nothing in this contract requires entries.
        /// </summary>
        [DataMember(Order = 2)]
        public IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> RoutageReceptionFactureElectroniqueCollection { get; set; }
        
    }

}
