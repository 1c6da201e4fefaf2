/*
 * Insert payload for one routing entry that names its own NumeroTiers, so one
 * RoutageReceptionFactureElectroniqueInsertLightWithNumeroTiersCollectionData can hold entries for
 * several NumeroTiers values.
 */
using System;
using System.Runtime.Serialization;
using VeltaTra.Model.DataContract;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class RoutageReceptionFactureElectroniqueInsertDataWithNumTiers
    {
        /// <summary>
        /// Order 0 puts NumeroTiers first, moving the other members one position further than in
        /// the light contract.
        /// </summary>
        [DataMember(Order = 0)]
        public string NumeroTiers { get; set; }

        [DataMember(Order = 1)]
        public TypeCodeRoutage Type { get; set; }

        [DataMember(Order = 2)]
        public string CodeRoutage { get; set; }

        [DataMember(Order = 3)]
        public string Intitule { get; set; }

        [DataMember(Order = 4)]
        public bool EstActif { get; set; }
        
    }

}
