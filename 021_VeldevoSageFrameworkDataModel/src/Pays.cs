/*
 * Country record: label, code, EDI and ISO codes, a SEPA flag, its localisation, and creation and
 * modification audit fields.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Pays
    {
        public string Intitule { get; set; }
        public string Code { get; set; }
        public string CodeEdi { get; set; }
        public string CodeIso { get; set; }
        /// <summary>
        /// True when the country belongs to the SEPA zone.
        /// </summary>
        public bool EstSepa { get; set; }
        public string Createur { get; set; }
        public System.DateTime DateModification { get; set; }
        public System.DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
        public LocalisationPays Localisation { get; set; }
    }
}
