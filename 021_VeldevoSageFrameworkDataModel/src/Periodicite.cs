/*
 * Periodicity entry: a short id and its label.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Periodicite
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
    }
}
