/*
 * Input for creating a routing code without a third-party number: type, code, label and active
 * flag.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class RoutageReceptionFactureElectroniqueInsertDataLight
    {
        public TypeCodeRoutage Type { get; set; }
        public string CodeRoutage { get; set; }
        public string Intitule { get; set; }
        public bool EstActif { get; set; }
    }
}
