/*
 * Data record for a delivery condition: short id, label and code.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ConditionLivraison
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
        public string Code { get; set; }
    }
}
