/*
 * Batch wrapper for updates carrying full RoutageReceptionFactureElectronique entries, so each one
 * keeps its NumeroTiers, IdentifiantUnique and audit fields, unlike the insert wrappers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class RoutageReceptionFactureElectroniqueUpdateCollectionData
    {
        [DataMember(Order = 0)]
        public IEnumerable<RoutageReceptionFactureElectronique> RoutageReceptionFactureElectroniqueCollection { get; set; }
        
    }

}
