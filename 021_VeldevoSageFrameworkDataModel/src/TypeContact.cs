/*
 * Contact type: a short id and its label.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class TypeContact
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
    }
}
