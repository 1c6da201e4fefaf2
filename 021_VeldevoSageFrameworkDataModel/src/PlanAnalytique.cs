/*
 * Analytic plan with a short id, a label and a mandatory flag; the three-argument constructor
 * copies its arguments into them.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class PlanAnalytique
    {
        public PlanAnalytique()
        {
        }

        public PlanAnalytique(short id, string intitule, bool estObligatoire)
        {
            this.Id = id;
            this.Intitule = intitule;
            this.EstObligatoire = estObligatoire;
        }

        public short Id { get; set; }
        public string Intitule { get; set; }
        public bool EstObligatoire { get; set; }
    }
}
