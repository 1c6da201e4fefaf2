/*
 * Routing code for receiving electronic invoices of one third party: type, code, label, active
 * flag, a unique id and audit fields.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class RoutageReceptionFactureElectronique
    {
        public string NumeroTiers { get; set; }
        /// <summary>
        /// Position of this routing among the third party's routings.
        /// </summary>
        public int Index { get; set; }
        public TypeCodeRoutage Type { get; set; }
        public string CodeRoutage { get; set; }
        public string Intitule { get; set; }
        public bool EstActif { get; set; }
        public int IdentifiantUnique { get; set; }
        public string UtilisateurCreateur { get; set; }
        public string Createur { get; set; }
        public DateTime DateCreation { get; set; }
        public DateTime DateModification { get; set; }
    }
}
