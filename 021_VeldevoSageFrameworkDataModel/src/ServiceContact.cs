/*
 * Contact department: short id, label and abbreviation.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ServiceContact
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
        public string Abrege { get; set; }
    }
}
