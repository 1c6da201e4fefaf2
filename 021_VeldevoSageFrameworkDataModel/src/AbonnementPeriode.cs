/*
 * Holds one period of a subscription: its start and end dates, the dates it is generated and
 * delivered, and its state, linked to the subscription by IdAbonnement.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class AbonnementPeriode
    {
        public AbonnementPeriode() { }
        /// <summary>
        /// Lower-case, unlike the Id on other classes, so code that maps by name must use this
        /// exact spelling.
        /// </summary>
        public int id { get; set; }
        public int IdAbonnement { get; set; }
        public DateTime DateDebut { get; set; }
        public DateTime DateFin { get; set; }
        public DateTime DateGeneration { get; set; }
        public DateTime DateLivraison { get; set; }
        public AbonnementEtatPeriodicite AbonnementEtatPeriodicite { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }


    }
}
