/*
 * Describes a calendar record mapped to "Calendrier" with a required non-empty Intitule. It holds
 * week settings, three JoursCochable day sets (working days, order days and delivery days) and
 * audit fields.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
	[Map("Calendrier")]
	[NotEmpty("Intitule")]
	public class Calendrier
	{
        public Calendrier()
        {
 
        }

        /// <summary>
        /// Id carries no key attribute here, unlike most mapped records in this namespace.
        /// </summary>
        public Int32 Id { get; set; }
        public String Intitule { get; set; }
        public PremierJourSemaine PremierJourSemaine { get; set; }
        public PremiereSemaineAnnee PremiereSemaineAnnee { get; set; }
        public JoursCochable JoursOuvres { get; set; }

        public String Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public String UtilisateurCreateur { get; set; }

        public JoursCochable JoursCommande { get; set; }
        public JoursCochable JoursLivraison { get; set; }
    }
}
