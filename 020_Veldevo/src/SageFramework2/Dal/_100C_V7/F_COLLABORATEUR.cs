/*
 * Holds one row of the F_COLLABORATEUR table as an object derived from SageObject, with one
 * nullable private field per column, each exposed through a property named after that column.
 * Every setter writes its field and calls OnPropertyChanged with the property's name, but only
 * when the new value differs from the stored one or when IsInitializing is true. Outside
 * initialization, writing an equal value is therefore silent. Initialize overrides the base method
 * and pushes a default into every column through those same setters. Integer columns get zero,
 * text columns and cbCreationUser get null, and the two date columns get SqlDateTime.MinValue.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V7
{
	// Source: F_COLLABORATEUR

	// Nom de table dans la base: F_COLLABORATEUR
	internal class F_COLLABORATEUR : SageObject
	{
		// Colonnes de la table

        #region private
        private Int32? co_no = null;
        /// <summary>
        /// Every backing field starts as null. That null is distinct from the zero and
        /// SqlDateTime.MinValue that Initialize stores, so a newly constructed instance and an
        /// initialized one hold different values in the numeric and date columns.
        /// </summary>
        private String co_nom = null;
        private String co_prenom = null;
        private String co_fonction = null;
        private String co_adresse = null;
        private String co_complement = null;
        private String co_codepostal = null;
        private String co_ville = null;
        private String co_coderegion = null;
        private String co_pays = null;
        private String co_service = null;
        private Int16? co_vendeur = null;
        private Int16? co_caissier = null;
        private Int16? co_acheteur = null;
        private String co_telephone = null;
        private String co_telecopie = null;
        private String co_email = null;
        private Int16? co_receptionnaire = null;
        private Int32? prot_no = null;
        private String co_telportable = null;
        private Int16? co_chargerecouvr = null;
        private String co_matricule = null;
        private Int16? co_financier = null;
        private Int16? co_transmission = null;
        private String cbcreateur = null;
        private DateTime? cbmodification = null;
        private String co_facebook = null;
        private String co_linkedin = null;
        private String co_skype = null;
        private DateTime? cbcreation = null;
        private Guid? cbcreationuser = null;
        private Int16? co_sommeil = null;
        private Int16? co_chefventes = null;
        private Int32? co_nochefventes = null;
        #endregion

        /// <summary>
        /// Sets the pattern repeated by every property below. The getter returns the raw field,
        /// nulls included, and the setter is the only place that raises a change notification for
        /// this column.
        /// </summary>
        public Int32? CO_No // [int]
		{
			get { return co_no; }
			set
            {
                // The comparison is lifted over Int32?. For example, with co_no null and a value
                // of 0 the test is true, so the value is assigned and notified. With co_no 5 and a
                // value of 5 it is false, so nothing happens unless IsInitializing is set. Null
                // compared with null is also false.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    // The string passed must match the property name exactly, since it is the only
                    // link between the raised notification and this column.
                    OnPropertyChanged("CO_No");
                }
            }
		}

		/// <summary>
		/// The bracketed type records the column's SQL type only. The setter stores a string of any
		/// length without checking it against the 35-character width.
		/// </summary>
		public String CO_Nom // [nvarchar](35)
		{
			get { return co_nom; }
			set
            {
                // String inequality compares contents, not references. Assigning a different
                // instance holding the same text as the stored one is skipped like any equal
                // value.
                if (co_nom != value || IsInitializing)
                {
                    co_nom = value;
                    OnPropertyChanged("CO_Nom");
                }
            }
		}

		public String CO_Prenom // [nvarchar](35)
		{
			get { return co_prenom; }
			set
            {
                if (co_prenom != value || IsInitializing)
                {
                    co_prenom = value;
                    OnPropertyChanged("CO_Prenom");
                }
            }
		}

		public String CO_Fonction // [nvarchar](35)
		{
			get { return co_fonction; }
			set
            {
                if (co_fonction != value || IsInitializing)
                {
                    co_fonction = value;
                    OnPropertyChanged("CO_Fonction");
                }
            }
		}

		public String CO_Adresse // [nvarchar](35)
		{
			get { return co_adresse; }
			set
            {
                if (co_adresse != value || IsInitializing)
                {
                    co_adresse = value;
                    OnPropertyChanged("CO_Adresse");
                }
            }
		}

		public String CO_Complement // [nvarchar](35)
		{
			get { return co_complement; }
			set
            {
                if (co_complement != value || IsInitializing)
                {
                    co_complement = value;
                    OnPropertyChanged("CO_Complement");
                }
            }
		}

		/// <summary>
		/// For these char columns the setter stores the string exactly as given, with no padding or
		/// trimming to the fixed column width.
		/// </summary>
		public String CO_CodePostal // [char](9)
		{
			get { return co_codepostal; }
			set
            {
                if (co_codepostal != value || IsInitializing)
                {
                    co_codepostal = value;
                    OnPropertyChanged("CO_CodePostal");
                }
            }
		}

		public String CO_Ville // [char](35)
		{
			get { return co_ville; }
			set
            {
                if (co_ville != value || IsInitializing)
                {
                    co_ville = value;
                    OnPropertyChanged("CO_Ville");
                }
            }
		}

		public String CO_CodeRegion // [char](25)
		{
			get { return co_coderegion; }
			set
            {
                if (co_coderegion != value || IsInitializing)
                {
                    co_coderegion = value;
                    OnPropertyChanged("CO_CodeRegion");
                }
            }
		}

		public String CO_Pays // [char](35)
		{
			get { return co_pays; }
			set
            {
                if (co_pays != value || IsInitializing)
                {
                    co_pays = value;
                    OnPropertyChanged("CO_Pays");
                }
            }
		}

		public String CO_Service // [nvarchar](35)
		{
			get { return co_service; }
			set
            {
                if (co_service != value || IsInitializing)
                {
                    co_service = value;
                    OnPropertyChanged("CO_Service");
                }
            }
		}

		/// <summary>
		/// The smallint columns are kept as Int16?, so a stored value outside the Int16 range
		/// cannot be held here. Initialize sets each of them to 0 rather than leaving them null.
		/// </summary>
		public Int16? CO_Vendeur // [smallint]
		{
			get { return co_vendeur; }
			set
            {
                if (co_vendeur != value || IsInitializing)
                {
                    co_vendeur = value;
                    OnPropertyChanged("CO_Vendeur");
                }
            }
		}

		public Int16? CO_Caissier // [smallint]
		{
			get { return co_caissier; }
			set
            {
                if (co_caissier != value || IsInitializing)
                {
                    co_caissier = value;
                    OnPropertyChanged("CO_Caissier");
                }
            }
		}

		public Int16? CO_Acheteur // [smallint]
		{
			get { return co_acheteur; }
			set
            {
                if (co_acheteur != value || IsInitializing)
                {
                    co_acheteur = value;
                    OnPropertyChanged("CO_Acheteur");
                }
            }
		}

		public String CO_Telephone // [nvarchar](35)
		{
			get { return co_telephone; }
			set
            {
                if (co_telephone != value || IsInitializing)
                {
                    co_telephone = value;
                    OnPropertyChanged("CO_Telephone");
                }
            }
		}

		public String CO_Telecopie // [nvarchar](35)
		{
			get { return co_telecopie; }
			set
            {
                if (co_telecopie != value || IsInitializing)
                {
                    co_telecopie = value;
                    OnPropertyChanged("CO_Telecopie");
                }
            }
		}

		public String CO_EMail // [nvarchar](69)
		{
			get { return co_email; }
			set
            {
                if (co_email != value || IsInitializing)
                {
                    co_email = value;
                    OnPropertyChanged("CO_EMail");
                }
            }
		}

		public Int16? CO_Receptionnaire // [smallint]
		{
			get { return co_receptionnaire; }
			set
            {
                if (co_receptionnaire != value || IsInitializing)
                {
                    co_receptionnaire = value;
                    OnPropertyChanged("CO_Receptionnaire");
                }
            }
		}

		/// <summary>
		/// Same pattern as CO_No, with an Int32? backing field. Initialize gives it 0, so after
		/// initialization it is never null until something assigns null explicitly.
		/// </summary>
		public Int32? PROT_No // [int]
		{
			get { return prot_no; }
			set
            {
                if (prot_no != value || IsInitializing)
                {
                    prot_no = value;
                    OnPropertyChanged("PROT_No");
                }
            }
		}

		public String CO_TelPortable // [nvarchar](35)
		{
			get { return co_telportable; }
			set
            {
                if (co_telportable != value || IsInitializing)
                {
                    co_telportable = value;
                    OnPropertyChanged("CO_TelPortable");
                }
            }
		}

		public Int16? CO_ChargeRecouvr // [smallint]
		{
			get { return co_chargerecouvr; }
			set
            {
                if (co_chargerecouvr != value || IsInitializing)
                {
                    co_chargerecouvr = value;
                    OnPropertyChanged("CO_ChargeRecouvr");
                }
            }
		}

		public String CO_Matricule // [nvarchar](35)
		{
			get { return co_matricule; }
			set
            {
                if (co_matricule != value || IsInitializing)
                {
                    co_matricule = value;
                    OnPropertyChanged("CO_Matricule");
                }
            }
		}

		public Int16? CO_Financier // [smallint]
		{
			get { return co_financier; }
			set
            {
                if (co_financier != value || IsInitializing)
                {
                    co_financier = value;
                    OnPropertyChanged("CO_Financier");
                }
            }
		}

		public Int16? CO_Transmission // [smallint]
		{
			get { return co_transmission; }
			set
            {
                if (co_transmission != value || IsInitializing)
                {
                    co_transmission = value;
                    OnPropertyChanged("CO_Transmission");
                }
            }
		}

		/// <summary>
		/// Among the cb-prefixed columns, this one is text and defaults to null in Initialize,
		/// unlike the two date columns, which receive SqlDateTime.MinValue.
		/// </summary>
		public String cbCreateur // [nvarchar](35)
		{
			get { return cbcreateur; }
			set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
		}

		/// <summary>
		/// The DateTime? comparison is lifted. Two dates are equal only when both hold the same
		/// value, and null against any date counts as a change, so the first assignment of a date
		/// to a null field always notifies.
		/// </summary>
		public DateTime? cbModification // [datetime]
		{
			get { return cbmodification; }
			set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
		}

		/// <summary>
		/// The three varchar(100) columns follow the same setter rules as the nvarchar ones. No
		/// length check is made on the 100-character width.
		/// </summary>
		public String CO_Facebook // [varchar](100)
		{
			get { return co_facebook; }
			set
            {
                if (co_facebook != value || IsInitializing)
                {
                    co_facebook = value;
                    OnPropertyChanged("CO_Facebook");
                }
            }
		}

		public String CO_LinkedIn // [varchar](100)
		{
			get { return co_linkedin; }
			set
            {
                if (co_linkedin != value || IsInitializing)
                {
                    co_linkedin = value;
                    OnPropertyChanged("CO_LinkedIn");
                }
            }
		}

		public String CO_Skype // [varchar](100)
		{
			get { return co_skype; }
			set
            {
                if (co_skype != value || IsInitializing)
                {
                    co_skype = value;
                    OnPropertyChanged("CO_Skype");
                }
            }
		}

		public DateTime? cbCreation // [datetime]
		{
			get { return cbcreation; }
			set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
		}

		/// <summary>
		/// Guid? is compared by value. Initialize leaves this column null rather than assigning a
		/// Guid value, so it is the only non-text column without a non-null default.
		/// </summary>
		public Guid? cbCreationUser // [uniqueidentifier]
		{
			get { return cbcreationuser; }
			set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
		}

		/// <summary>
		/// Another smallint column. Like the rest, it is set to 0 by Initialize.
		/// </summary>
		public Int16? CO_Sommeil // [smallint]
		{
			get { return co_sommeil; }
			set
            {
                if (co_sommeil != value || IsInitializing)
                {
                    co_sommeil = value;
                    OnPropertyChanged("CO_Sommeil");
                }
            }
		}

		public Int16? CO_ChefVentes // [smallint]
		{
			get { return co_chefventes; }
			set
            {
                if (co_chefventes != value || IsInitializing)
                {
                    co_chefventes = value;
                    OnPropertyChanged("CO_ChefVentes");
                }
            }
		}

		/// <summary>
		/// Int32? column defaulting to 0 in Initialize. Its setter notifies under the name
		/// CO_NoChefVentes, which differs from CO_ChefVentes above by one word, so keep the two
		/// strings distinct when editing.
		/// </summary>
		public Int32? CO_NoChefVentes // [int]
		{
			get { return co_nochefventes; }
			set
            {
                if (co_nochefventes != value || IsInitializing)
                {
                    co_nochefventes = value;
                    OnPropertyChanged("CO_NoChefVentes");
                }
            }
		}

		// Initialisation des valeurs par défaut
		public override void Initialize()
		{
			// new Int32() { } evaluates to 0. Assigning through the property means the field
			// becomes 0, and notification fires only if the field was not already 0 or if
			// IsInitializing is true. A fresh instance starts at null, so the first call notifies
			// either way.
			CO_No = new Int32() { };
			// On a fresh instance the field is already null, so this assignment changes nothing.
			// It raises a notification only when IsInitializing is true; otherwise it matters only
			// when Initialize runs after a value has been set.
			CO_Nom = null;
			CO_Prenom = null;
			CO_Fonction = null;
			CO_Adresse = null;
			CO_Complement = null;
			CO_CodePostal = null;
			CO_Ville = null;
			CO_CodeRegion = null;
			CO_Pays = null;
			CO_Service = null;
			// The four role flags below take 0 from new Int16() { }. The same equality rule
			// decides whether each one notifies.
			CO_Vendeur = new Int16() { };
			CO_Caissier = new Int16() { };
			CO_Acheteur = new Int16() { };
			CO_Telephone = null;
			CO_Telecopie = null;
			CO_EMail = null;
			CO_Receptionnaire = new Int16() { };
			// PROT_No gets 0 here, matching the Int32 default used for CO_No.
			PROT_No = new Int32() { };
			CO_TelPortable = null;
			CO_ChargeRecouvr = new Int16() { };
			CO_Matricule = null;
			CO_Financier = new Int16() { };
			CO_Transmission = new Int16() { };
			cbCreateur = null;
			// The date columns receive SqlDateTime.MinValue instead of null. After Initialize they
			// therefore hold a value, and a later assignment of null counts as a change under the
			// lifted comparison.
			cbModification = SqlDateTime.MinValue;
			CO_Facebook = null;
			CO_LinkedIn = null;
			CO_Skype = null;
			cbCreation = SqlDateTime.MinValue;
			// Unlike the numeric and date columns, cbCreationUser is reset to null here.
			cbCreationUser = null;
			CO_Sommeil = new Int16() { };
			CO_ChefVentes = new Int16() { };
			// Last of the defaults. Because every default goes through a setter, a caller that
			// needs notifications for all columns during initialization depends on IsInitializing
			// being true while Initialize runs.
			CO_NoChefVentes = new Int32() { };
		}
    }
}
