/*
 * Batch wrapper pairing a sequence of insert payloads, each with its own NumeroTiers, with one
 * GuidCreateur shared by the whole batch.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class RoutageReceptionFactureElectroniqueInsertLightWithNumeroTiersCollectionData
    {
        [DataMember(Order = 0)]
        public IEnumerable<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> RoutageReceptionFactureElectroniqueCollection { get; set; }

        /// <summary>
        /// Nullable, so the value may be absent from the payload.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid? GuidCreateur { get; set; }
        
    }

}
