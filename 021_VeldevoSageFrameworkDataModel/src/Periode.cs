/*
 * A period from Debut to Fin with a closed flag; the three-argument constructor copies its
 * arguments, and the empty one leaves defaults.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Periode
    {
        public Periode()
        {
        }

        public Periode(System.DateTime debut, System.DateTime fin, bool estCloturee)
        {
            this.Debut = debut;
            this.Fin = fin;
            this.EstCloturee = estCloturee;
        }

        public System.DateTime Debut { get; set; }
        public System.DateTime Fin { get; set; }
        public bool EstCloturee { get; set; }
    }
}
