/*
 * Risk band running from Min to Max, with the action to take; id and label identify it.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Risque
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
        public decimal Min { get; set; }
        public decimal Max { get; set; }
        public ActionRisque Action { get; set; }
    }
}
