/*
 * Input for creating a routing code like the light form, with the third-party number included.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class RoutageReceptionFactureElectroniqueInsertDataWithNumTiers
    {
        public string NumeroTiers { get; set; }
        public TypeCodeRoutage Type { get; set; }
        public string CodeRoutage { get; set; }
        public string Intitule { get; set; }
        public bool EstActif { get; set; }
    }
}
