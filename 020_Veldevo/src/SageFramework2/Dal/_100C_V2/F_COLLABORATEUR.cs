/*
 * Holds one collaborator record as a set of nullable fields, each exposed through a property whose
 * setter stores the value and calls OnPropertyChanged with the property's name. A setter notifies
 * only when the new value differs from the stored one, unless IsInitializing is true. In that case
 * every assignment notifies, even when nothing changed. Initialize resets every property through
 * these same setters. It puts zero in the numeric properties, null in the strings, and the
 * SqlDateTime or SqlSmallDateTime minimum in the two dates, so a reset follows the same
 * notification rules as any other assignment.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;
namespace SageFramework2.Dal._100C_V2
{
	/// <summary>
	/// Collaborateurs
	/// </summary>
	internal class F_COLLABORATEUR : SageObject
	{
		/// <summary>
		/// The backing fields hold the raw values. Their nullable types let a field stay unset, and
		/// the setters treat null as different from zero or from an empty string.
		/// </summary>
		private Int32? co_no;
		private string co_nom;
		private string co_prenom;
		private string co_fonction;
		private string co_adresse;
		private string co_complement;
		private string co_codepostal;
		private string co_ville;
		private string co_coderegion;
		private string co_pays;
		private string co_service;
		private Int16? co_vendeur;
		private Int16? co_caissier;
		/// <summary>
		/// Initialize gives the two DateTime? fields different defaults: co_datecreation gets the
		/// SqlDateTime minimum and cbmodification the SqlSmallDateTime minimum.
		/// </summary>
		private DateTime? co_datecreation;
		private Int16? co_acheteur;
		private string co_telephone;
		private string co_telecopie;
		private string co_email;
		private Int16? co_receptionnaire;
		private Int32? prot_no;
		private string co_telportable;
		private Int16? co_chargerecouvr;
		private string co_matricule;
		private Int16? co_financier;
		private Int16? co_transmission;
		private string cbcreateur;
		private DateTime? cbmodification;
		private string co_facebook;
		private string co_linkedin;
		private string co_skype;

		/// <value>
		/// int（10) Non renseigné, 
		/// </value>
		public Int32? CO_No { 
			get { return co_no; } 
			set 
 			{
				// This is a nullable comparison, so null against 0 counts as a change. Setting
				// CO_No from null to 0 notifies, while setting it from 0 to 0 notifies only when
				// IsInitializing is true.
				if (co_no != value || IsInitializing)
				{
					co_no = value;
					// The string passed is the property's own name, here and in every setter
					// below. Renaming a property without changing this string leaves its
					// notification under the old name.
					OnPropertyChanged("CO_No");
				}
			} }

		/// <value>
		/// string(35) Non renseigné, 
		/// </value>
		public string CO_Nom { 
			get { return co_nom; } 
			set 
 			{
				// String != compares content, not reference. Outside initialization, assigning an
				// equal string built elsewhere stores nothing new and raises no notification.
				if (co_nom != value || IsInitializing)
				{
					co_nom = value;
					OnPropertyChanged("CO_Nom");
				}
			} }

		/// <value>
		/// string(17) Non renseigné, 
		/// </value>
		public string CO_Prenom { 
			get { return co_prenom; } 
			set 
 			{
				if (co_prenom != value || IsInitializing)
				{
					co_prenom = value;
					OnPropertyChanged("CO_Prenom");
				}
			} }

		/// <value>
		/// string(35) Non renseigné, 
		/// </value>
		public string CO_Fonction { 
			get { return co_fonction; } 
			set 
 			{
				if (co_fonction != value || IsInitializing)
				{
					co_fonction = value;
					OnPropertyChanged("CO_Fonction");
				}
			} }

		/// <value>
		/// string(35) Non renseigné, 
		/// </value>
		public string CO_Adresse { 
			get { return co_adresse; } 
			set 
 			{
				if (co_adresse != value || IsInitializing)
				{
					co_adresse = value;
					OnPropertyChanged("CO_Adresse");
				}
			} }

		/// <value>
		/// string(35) Non renseigné, 
		/// </value>
		public string CO_Complement { 
			get { return co_complement; } 
			set 
 			{
				if (co_complement != value || IsInitializing)
				{
					co_complement = value;
					OnPropertyChanged("CO_Complement");
				}
			} }

		/// <value>
		/// string(9) Non renseigné, 
		/// </value>
		public string CO_CodePostal { 
			get { return co_codepostal; } 
			set 
 			{
				if (co_codepostal != value || IsInitializing)
				{
					co_codepostal = value;
					OnPropertyChanged("CO_CodePostal");
				}
			} }

		/// <value>
		/// string(35) Non renseigné, 
		/// </value>
		public string CO_Ville { 
			get { return co_ville; } 
			set 
 			{
				if (co_ville != value || IsInitializing)
				{
					co_ville = value;
					OnPropertyChanged("CO_Ville");
				}
			} }

		/// <value>
		/// string(35) Non renseigné, 
		/// </value>
		public string CO_CodeRegion { 
			get { return co_coderegion; } 
			set 
 			{
				if (co_coderegion != value || IsInitializing)
				{
					co_coderegion = value;
					OnPropertyChanged("CO_CodeRegion");
				}
			} }

		/// <value>
		/// string(13) Non renseigné, 
		/// </value>
		public string CO_Pays { 
			get { return co_pays; } 
			set 
 			{
				if (co_pays != value || IsInitializing)
				{
					co_pays = value;
					OnPropertyChanged("CO_Pays");
				}
			} }

		/// <value>
		/// string(31) Non renseigné, 
		/// </value>
		public string CO_Service { 
			get { return co_service; } 
			set 
 			{
				if (co_service != value || IsInitializing)
				{
					co_service = value;
					OnPropertyChanged("CO_Service");
				}
			} }

		/// <value>
		/// int(5) Non renseigné, 
		/// </value>
		public Int16? CO_Vendeur { 
			get { return co_vendeur; } 
			set 
 			{
				if (co_vendeur != value || IsInitializing)
				{
					co_vendeur = value;
					OnPropertyChanged("CO_Vendeur");
				}
			} }

		/// <value>
		/// int(5) Non renseigné, 
		/// </value>
		public Int16? CO_Caissier { 
			get { return co_caissier; } 
			set 
 			{
				if (co_caissier != value || IsInitializing)
				{
					co_caissier = value;
					OnPropertyChanged("CO_Caissier");
				}
			} }

		/// <value>
		/// datetime(16) Non renseigné, 
		/// </value>
		public DateTime? CO_DateCreation { 
			get { return co_datecreation; } 
			set 
 			{
				// DateTime? equality compares the ticks of both values. Setting the same instant
				// again is skipped unless IsInitializing is true, while null against any date
				// counts as a change.
				if (co_datecreation != value || IsInitializing)
				{
					co_datecreation = value;
					OnPropertyChanged("CO_DateCreation");
				}
			} }

		/// <value>
		/// int(5) Non renseigné, 
		/// </value>
		public Int16? CO_Acheteur { 
			get { return co_acheteur; } 
			set 
 			{
				if (co_acheteur != value || IsInitializing)
				{
					co_acheteur = value;
					OnPropertyChanged("CO_Acheteur");
				}
			} }

		/// <value>
		/// string(21) Non renseigné, 
		/// </value>
		public string CO_Telephone { 
			get { return co_telephone; } 
			set 
 			{
				if (co_telephone != value || IsInitializing)
				{
					co_telephone = value;
					OnPropertyChanged("CO_Telephone");
				}
			} }

		/// <value>
		/// string(20) Non renseigné, 
		/// </value>
		public string CO_Telecopie { 
			get { return co_telecopie; } 
			set 
 			{
				if (co_telecopie != value || IsInitializing)
				{
					co_telecopie = value;
					OnPropertyChanged("CO_Telecopie");
				}
			} }

		/// <value>
		/// string(69) Non renseigné, 
		/// </value>
		public string CO_EMail { 
			get { return co_email; } 
			set 
 			{
				if (co_email != value || IsInitializing)
				{
					co_email = value;
					OnPropertyChanged("CO_EMail");
				}
			} }

		/// <value>
		/// int(5) Non renseigné, 
		/// </value>
		public Int16? CO_Receptionnaire { 
			get { return co_receptionnaire; } 
			set 
 			{
				if (co_receptionnaire != value || IsInitializing)
				{
					co_receptionnaire = value;
					OnPropertyChanged("CO_Receptionnaire");
				}
			} }

		/// <value>
		/// int（10) Non renseigné, 
		/// </value>
		public Int32? PROT_No { 
			get { return prot_no; } 
			set 
 			{
				if (prot_no != value || IsInitializing)
				{
					prot_no = value;
					OnPropertyChanged("PROT_No");
				}
			} }

		/// <value>
		/// string(20) Non renseigné, 
		/// </value>
		public string CO_TelPortable { 
			get { return co_telportable; } 
			set 
 			{
				if (co_telportable != value || IsInitializing)
				{
					co_telportable = value;
					OnPropertyChanged("CO_TelPortable");
				}
			} }

		/// <value>
		/// int(5) Non renseigné, 
		/// </value>
		public Int16? CO_ChargeRecouvr { 
			get { return co_chargerecouvr; } 
			set 
 			{
				if (co_chargerecouvr != value || IsInitializing)
				{
					co_chargerecouvr = value;
					OnPropertyChanged("CO_ChargeRecouvr");
				}
			} }

		/// <value>
		/// string(35) Non renseigné, 
		/// </value>
		public string CO_Matricule { 
			get { return co_matricule; } 
			set 
 			{
				if (co_matricule != value || IsInitializing)
				{
					co_matricule = value;
					OnPropertyChanged("CO_Matricule");
				}
			} }

		/// <value>
		/// int(5) Non renseigné, 
		/// </value>
		public Int16? CO_Financier { 
			get { return co_financier; } 
			set 
 			{
				if (co_financier != value || IsInitializing)
				{
					co_financier = value;
					OnPropertyChanged("CO_Financier");
				}
			} }

		/// <value>
		/// int(5) Renseigné, 
		/// </value>
		public Int16? CO_Transmission { 
			get { return co_transmission; } 
			set 
 			{
				if (co_transmission != value || IsInitializing)
				{
					co_transmission = value;
					OnPropertyChanged("CO_Transmission");
				}
			} }

		/// <value>
		/// string(35) Non renseigné, cbCreateur
		/// </value>
		public string cbCreateur { 
			get { return cbcreateur; } 
			set 
 			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					// This property name starts in lowercase, unlike the others, and the
					// notification string keeps that exact casing.
					OnPropertyChanged("cbCreateur");
				}
			} }

		/// <value>
		/// datetime(16) Non renseigné, cbModification
		/// </value>
		public DateTime? cbModification { 
			get { return cbmodification; } 
			set 
 			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			} }

		/// <value>
		/// string(50) Non renseigné, 
		/// </value>
		public string CO_Facebook { 
			get { return co_facebook; } 
			set 
 			{
				if (co_facebook != value || IsInitializing)
				{
					co_facebook = value;
					OnPropertyChanged("CO_Facebook");
				}
			} }

		/// <value>
		/// string(50) Non renseigné, 
		/// </value>
		public string CO_LinkedIn { 
			get { return co_linkedin; } 
			set 
 			{
				if (co_linkedin != value || IsInitializing)
				{
					co_linkedin = value;
					OnPropertyChanged("CO_LinkedIn");
				}
			} }

		/// <value>
		/// string(50) Non renseigné, 
		/// </value>
		public string CO_Skype { 
			get { return co_skype; } 
			set 
 			{
				if (co_skype != value || IsInitializing)
				{
					co_skype = value;
					OnPropertyChanged("CO_Skype");
				}
			} }

		/// <summary>
		/// Initialisation de l'objet.
		/// </summary>
		public override void Initialize()
		{	
			// Each assignment here goes through its property setter, so a reset raises
			// OnPropertyChanged for each property whose value changes, or for all of them when
			// IsInitializing is set. CO_No and PROT_No become 0 rather than null, so assigning
			// null to them afterwards counts as a change.
			this.CO_No = 0;
			this.CO_Nom = null;
			this.CO_Prenom = null;
			this.CO_Fonction = null;
			this.CO_Adresse = null;
			this.CO_Complement = null;
			this.CO_CodePostal = null;
			this.CO_Ville = null;
			this.CO_CodeRegion = null;
			this.CO_Pays = null;
			this.CO_Service = null;
			this.CO_Vendeur = 0;
			this.CO_Caissier = 0;
			// CO_DateCreation takes the SqlDateTime minimum, while cbModification further down
			// takes the SqlSmallDateTime minimum. Each date therefore starts from a different
			// default.
			this.CO_DateCreation = SqlDateTime.MinValue;
			this.CO_Acheteur = 0;
			this.CO_Telephone = null;
			this.CO_Telecopie = null;
			this.CO_EMail = null;
			this.CO_Receptionnaire = 0;
			this.PROT_No = 0;
			this.CO_TelPortable = null;
			this.CO_ChargeRecouvr = 0;
			this.CO_Matricule = null;
			this.CO_Financier = 0;
			this.CO_Transmission = 0;
			this.cbCreateur = null;
			this.cbModification = SqlSmallDateTime.MinValue;
			this.CO_Facebook = null;
			this.CO_LinkedIn = null;
			this.CO_Skype = null;
		}
	}
}
