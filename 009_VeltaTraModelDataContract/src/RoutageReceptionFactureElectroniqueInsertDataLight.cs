/*
 * Minimal insert payload for one routing entry with only Type, CodeRoutage, Intitule and EstActif
 * and no NumeroTiers, which RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData
 * gives once for its whole collection.
 */
using System;
using System.Runtime.Serialization;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class RoutageReceptionFactureElectroniqueInsertDataLight
    {
       
        [DataMember(Order = 0)]
        public TypeCodeRoutage Type { get; set; }

        [DataMember(Order = 1)]
        public string CodeRoutage { get; set; }

        [DataMember(Order = 2)]
        public string Intitule { get; set; }

        [DataMember(Order = 3)]
        public bool EstActif { get; set; }
        
    }

}
