using System;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using System.Collections.Concurrent;

using F_CONTACTTModel = SageFramework2.Dal._100C_V2.F_CONTACTT;

using Veldevo.SageFramework;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V2
{
	/// <summary>
	/// Froxy pour la table F_CONTACTT ( Contacts  )
	/// </summary>
	internal class F_CONTACTT : SageObject
	{

		#region Attributs

		private string ct_num;
		private string ct_nom;
		private string ct_prenom;
		private short? n_service;
		private string ct_fonction;
		private string ct_telephone;
		private string ct_telportable;
		private string ct_telecopie;
		private string ct_email;
		private short? ct_civilite;
		private short? n_contact;
		private int? ct_no;
		private string cbcreateur;
		private DateTime? cbmodification;
		private string ct_facebook;
		private string ct_linkedin;
		private string ct_skype;

		#endregion

		#region Propriétés

		/// <summary>
		/// Clé primaire de type unique char(18), Compte de rattachement du contact
		/// </summary>
		public string CT_Num 
		{
			get { return ct_num; }
			set
			{
				// The IsInitializing test makes the setter raise the change notification even when
				// the value is unchanged, so a reset reports every field and not only those that
				// differed. Every setter in this class follows the same rule.
				if(ct_num != value || this.IsInitializing)
				{
					ct_num = value;
					OnPropertyChanged("CT_Num");
				}
			}
		}
		/// <summary>
		/// Nom du contact. Pas de valeur par défaut
		/// </summary>
		public string CT_Nom 
		{
			get { return ct_nom; }
			set
			{
				if(ct_nom != value || this.IsInitializing)
				{
					ct_nom = value;
					OnPropertyChanged("CT_Nom");
				}
			}
		}
		/// <summary>
		/// Prénom du contact
		/// </summary>
		public string CT_Prenom 
		{
			get { return ct_prenom; }
			set
			{
				if(ct_prenom != value || this.IsInitializing)
				{
					ct_prenom = value;
					OnPropertyChanged("CT_Prenom");
				}
			}
		}
		/// <summary>
		/// Code du service du contact
		/// </summary>
		public short? N_Service 
		{
			get { return n_service; }
			set
			{
				// Both sides are short?, so two nulls count as equal and null against 0 counts as
				// different; clearing a value that was 0 therefore raises a notification.
				if((short?)n_service != (short?)value || this.IsInitializing)
				{
					n_service = value;
					OnPropertyChanged("N_Service");
				}
			}
		}
		/// <summary>
		/// Fonction du contact
		/// </summary>
		public string CT_Fonction 
		{
			get { return ct_fonction; }
			set
			{
				if(ct_fonction != value || this.IsInitializing)
				{
					ct_fonction = value;
					OnPropertyChanged("CT_Fonction");
				}
			}
		}
		/// <summary>
		/// Téléphone du contact, sans blancs ou autres caractères de séparation
		/// </summary>
		public string CT_Telephone 
		{
			get { return ct_telephone; }
			set
			{
				if(ct_telephone != value || this.IsInitializing)
				{
					ct_telephone = value;
					OnPropertyChanged("CT_Telephone");
				}
			}
		}
		/// <summary>
		/// Téléphone Mobile ou autre téléphone, sans blancs ou autres caractères de séparation
		/// </summary>
		public string CT_TelPortable 
		{
			get { return ct_telportable; }
			set
			{
				if(ct_telportable != value || this.IsInitializing)
				{
					ct_telportable = value;
					OnPropertyChanged("CT_TelPortable");
				}
			}
		}
		/// <summary>
		/// Numéro de télécopie du contact, sans blancs ou autres caractères de séparation
		/// </summary>
		public string CT_Telecopie 
		{
			get { return ct_telecopie; }
			set
			{
				if(ct_telecopie != value || this.IsInitializing)
				{
					ct_telecopie = value;
					OnPropertyChanged("CT_Telecopie");
				}
			}
		}
		/// <summary>
		/// Adresse électronique du contact
		/// </summary>
		public string CT_EMail 
		{
			get { return ct_email; }
			set
			{
				if(ct_email != value || this.IsInitializing)
				{
					ct_email = value;
					OnPropertyChanged("CT_EMail");
				}
			}
		}
		/// <summary>
		/// Civilité du contact;0 homme
		/// 1 femme
		/// 2 autre
		/// </summary>
		public short? CT_Civilite 
		{
			get { return ct_civilite; }
			set
			{
				if((short?)ct_civilite != (short?)value || this.IsInitializing)
				{
					ct_civilite = value;
					OnPropertyChanged("CT_Civilite");
				}
			}
		}
		/// <summary>
		/// Contact principal ou non
		/// </summary>
		public short? N_Contact 
		{
			get { return n_contact; }
			set
			{
				if((short?)n_contact != (short?)value || this.IsInitializing)
				{
					n_contact = value;
					OnPropertyChanged("N_Contact");
				}
			}
		}
		/// <summary>
		/// Clé primaire de type automatique
		/// </summary>
		public int? CT_No 
		{
			get { return ct_no; }
			set
			{
				if(ct_no != value || this.IsInitializing)
				{
					ct_no = value;
					OnPropertyChanged("CT_No");
				}
			}
		}
		/// <summary>
		/// Code opérateur du créateur. Le plus souvent utilisé dans les applications partagées. Pas de valeur par défaut
		/// </summary>
		public string cbCreateur 
		{
			get { return cbcreateur; }
			set
			{
				if(cbcreateur != value || this.IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		/// <summary>
		/// Date de dernière modification
		/// </summary>
		public DateTime? cbModification 
		{
			get { return cbmodification; }
			set
			{
				// Lifted DateTime? comparison: null against any date is a change, and two dates
				// are equal only when their ticks match.
				if(cbmodification != value || this.IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		/// <summary>
		/// Setters pass OnPropertyChanged the exact public property name, so a rename has to update
		/// both the property and its string.
		/// </summary>
		public string CT_Facebook 
		{
			get { return ct_facebook; }
			set
			{
				if(ct_facebook != value || this.IsInitializing)
				{
					ct_facebook = value;
					OnPropertyChanged("CT_Facebook");
				}
			}
		}
		public string CT_LinkedIn 
		{
			get { return ct_linkedin; }
			set
			{
				if(ct_linkedin != value || this.IsInitializing)
				{
					ct_linkedin = value;
					OnPropertyChanged("CT_LinkedIn");
				}
			}
		}
		public string CT_Skype 
		{
			get { return ct_skype; }
			set
			{
				if(ct_skype != value || this.IsInitializing)
				{
					ct_skype = value;
					OnPropertyChanged("CT_Skype");
				}
			}
		}

        #endregion

        #region Methodes

        /// <summary>
        /// Goes through the public setters and not the fields, so each reset value also raises its
        /// change notification.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num starts as an empty string while the other text fields start as null; code
            // that tests for "no account yet" has to check for both.
            this.CT_Num = string.Empty;
            this.CT_Nom = null;
            this.CT_Prenom = null;
            // Numeric codes reset to 0 rather than null, so after Initialize they read as the zero
            // code and not as "unset".
            this.N_Service = (Int16?)0;
            this.CT_Fonction = null;
            this.CT_Telephone = null;
            this.CT_TelPortable = null;
            this.CT_Telecopie = null;
            this.CT_EMail = null;
            // The reset value 0 is the first code listed in the property summary.
            this.CT_Civilite = (Int16?)0;
            this.N_Contact = (Int16?)0;
            // CT_No starts at 0, not null, so a new record carries a zero key until a real number
            // is assigned.
            this.CT_No = (Int32?)0;
            this.cbCreateur = null;
            // The reset date is SqlSmallDateTime.MinValue, the lowest value a smalldatetime column
            // accepts, rather than DateTime.MinValue or null, so a freshly initialized record
            // stays inside the column's range.
            this.cbModification = SqlSmallDateTime.MinValue;
            this.CT_Facebook = null;
            this.CT_LinkedIn = null;
            this.CT_Skype = null;
        }
        #endregion
    }
}
