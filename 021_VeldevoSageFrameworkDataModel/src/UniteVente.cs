/*
 * Sales unit: a short id, its name and its EDI code.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class UniteVente
    {
        public short Id { get; set; }
        public string Nom { get; set; }
        public string CodeEdi { get; set; }
    }
}
