/*
 * Applies one fixed length limit to each text field of a Collaborateur, in place, by passing it
 * through TextHelper.LimitText and assigning back whatever that call returns. The class keeps no
 * state of its own; the helper holder given to the constructor only goes to the base class.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70 {

	internal class CollaborateurTextLimitHelper : AbstractHelperHolderable, ICollaborateurTextLimitHelper {

		public CollaborateurTextLimitHelper( IHelperHolder helperHolder ) : base( helperHolder ) { }

		/// <summary>
		/// Each field has its own limit: 10 for Matricule, 9 for CodePostal, 25 for Region, 21 for
		/// Telephone, Fax and Gsm, 69 for Email and 35 for the rest. The object passed in is
		/// changed directly, so a changed limit shows up for every caller that holds it.
		/// </summary>
		public void LimitText( Collaborateur collaborateur ) {
			collaborateur.Matricule = TextHelper.LimitText( collaborateur.Matricule, 10 );
			collaborateur.Nom = TextHelper.LimitText( collaborateur.Nom, 35 );
			collaborateur.Prenom = TextHelper.LimitText( collaborateur.Prenom, 35 );
			collaborateur.Service = TextHelper.LimitText( collaborateur.Service, 35 );
			collaborateur.Fonction = TextHelper.LimitText( collaborateur.Fonction, 35 );
			collaborateur.Adresse = TextHelper.LimitText( collaborateur.Adresse, 35 );
			collaborateur.Complement = TextHelper.LimitText( collaborateur.Complement, 35 );
			collaborateur.CodePostal = TextHelper.LimitText( collaborateur.CodePostal, 9 );
			collaborateur.Ville = TextHelper.LimitText( collaborateur.Ville, 35 );
			collaborateur.Region = TextHelper.LimitText( collaborateur.Region, 25 );
			collaborateur.Pays = TextHelper.LimitText( collaborateur.Pays, 35 );
			collaborateur.Telephone = TextHelper.LimitText( collaborateur.Telephone, 21 );
			collaborateur.Fax = TextHelper.LimitText( collaborateur.Fax, 21 );
			collaborateur.Gsm = TextHelper.LimitText( collaborateur.Gsm, 21 );
			collaborateur.Email = TextHelper.LimitText( collaborateur.Email, 69 );
			collaborateur.Facebook = TextHelper.LimitText( collaborateur.Facebook, 35 );
			collaborateur.Skype = TextHelper.LimitText( collaborateur.Skype, 35 );
			collaborateur.LinkedIn = TextHelper.LimitText( collaborateur.LinkedIn, 35 );
		}
	}
}
