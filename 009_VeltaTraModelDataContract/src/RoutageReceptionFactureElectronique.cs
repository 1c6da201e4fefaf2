/*
 * Full serializable contract for one routing entry: beside the routing fields it carries
 * NumeroTiers, Index and identity and audit data (IdentifiantUnique, creator names, creation and
 * modification dates) that the insert contracts in this namespace do not carry, and the update
 * collection wraps a sequence of it.
 */
using System;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class RoutageReceptionFactureElectronique
    {
        [DataMember(Order = 0)]
        public string NumeroTiers { get; set; }

        [DataMember(Order = 1)]
        public int Index { get; set; }

        [DataMember(Order = 2)]
        public TypeCodeRoutage Type { get; set; }

        [DataMember(Order = 3)]
        public string CodeRoutage { get; set; }

        [DataMember(Order = 4)]
        public string Intitule { get; set; }

        [DataMember(Order = 5)]
        public bool EstActif { get; set; }

        [DataMember(Order = 6)]
        public int IdentifiantUnique { get; set; }

        [DataMember(Order = 7)]
        public string UtilisateurCreateur { get; set; }

        [DataMember(Order = 8)]
        public string Createur { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset date is sent as DateTime.MinValue rather than left
        /// out.
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime DateCreation { get; set; }

        [DataMember(Order = 10)]
        public DateTime DateModification { get; set; }

        
    }

}
