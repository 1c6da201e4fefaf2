/*
 * Holds one bank-account record as a set of nullable-friendly properties, each backed by a private
 * field and raising a change notification when written. Every setter stores the value and calls
 * OnPropertyChanged only when the value differs from the stored one or when the inherited
 * IsInitializing flag is true, so repeated writes of the same value stay silent outside
 * initialization. Initialize writes a default through every property setter, which gives a reset
 * record with strings and the GUID set to null, numeric fields set to 0, and the two timestamps
 * set to SqlDateTime.MinValue.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V6.Dto
{
	#region SQL

	/// <summary>
	/// The members here are only storage plus notification; all change-detection rules and the
	/// reset live in the setters and in Initialize, with IsInitializing and OnPropertyChanged taken
	/// from SageObjectV1.
	/// </summary>
	internal class F_EBANQUE : SageObjectV1
	{
		#region Fields

		/// <summary>
		/// The only non-nullable numeric field, so it can never hold null and Initialize resets it
		/// to 0 rather than leaving it empty.
		/// </summary>
		int bq_no;
		string eb_banque;
		string eb_guichet;
		string eb_compte;
		string eb_cle;
		string eb_commentaire;
		string jo_num;
		/// <summary>
		/// Small numeric fields are nullable shorts, so null and 0 are distinct states; Initialize
		/// turns null into 0 for each of them.
		/// </summary>
		short? eb_struct;
		short? n_devise;
		int? eb_no;
		string eb_abrege;
		string eb_emetteur01;
		string eb_emetteur02;
		string eb_emetteur03;
		string eb_adresse;
		string eb_complement;
		string eb_codepostal;
		string eb_ville;
		string eb_pays;
		string eb_bic;
		string eb_iban;
		short? eb_calculiban;
		string eb_nomagence;
		string jo_numescompte;
		string jo_numencaiss;
		short? eb_intragroupe;
		string eb_raisonsocbenef;
		string eb_adressebenef;
		string eb_complementbenef;
		string eb_codepostalbenef;
		string eb_villebenef;
		string eb_paysbenef;
		string eb_siretbenef;
		string eb_coderegionbenef;
		string eb_coderegion;
		string eb_paysagence;
		string eb_fileextrait;
		short? eb_tresopublic;
		short? eb_banquedefrance;
		string eb_tpservicedepot;
		short? eb_tptypeservice;
		string eb_tpcodique;
		string eb_tpiban;
		string eb_tpbic;
		short? eb_tpremise51;
		string eb_tpidentifiant51;
		string eb_bdfcoderemettant;
		string cbcreateur;
		/// <summary>
		/// The two timestamps are nullable, but Initialize gives them SqlDateTime.MinValue instead
		/// of null, so a freshly reset record carries a value here.
		/// </summary>
		DateTime? cbmodification;
		DateTime? cbcreation;
		/// <summary>
		/// The only GUID-typed field; Initialize leaves it null rather than assigning a default
		/// GUID.
		/// </summary>
		Guid? cbcreationuser;
		short? eb_sommeil;

		#endregion
		#region Properties

		/// <summary>
		/// Every property below follows this same shape; when adding a column, copy it exactly and
		/// add a matching line to Initialize, otherwise the reset will skip the new field.
		/// </summary>
		public int BQ_No
		{
			get { return this.bq_no; }
			// The write and the notification happen only together: when the value is unchanged and
			// IsInitializing is false, neither the field nor any listener is touched. For example,
			// setting 5 twice raises one notification, not two.
			set { if (this.bq_no != value || this.IsInitializing) { this.bq_no = value; OnPropertyChanged("BQ_No"); } }
		}
		public string EB_Banque
		{
			get { return this.eb_banque; }
			// String inequality compares contents, not references, so assigning an equal string
			// built elsewhere raises nothing; null versus an empty string counts as a change.
			set { if (this.eb_banque != value || this.IsInitializing) { this.eb_banque = value; OnPropertyChanged("EB_Banque"); } }
		}
		public string EB_Guichet
		{
			get { return this.eb_guichet; }
			set { if (this.eb_guichet != value || this.IsInitializing) { this.eb_guichet = value; OnPropertyChanged("EB_Guichet"); } }
		}
		public string EB_Compte
		{
			get { return this.eb_compte; }
			set { if (this.eb_compte != value || this.IsInitializing) { this.eb_compte = value; OnPropertyChanged("EB_Compte"); } }
		}
		public string EB_Cle
		{
			get { return this.eb_cle; }
			set { if (this.eb_cle != value || this.IsInitializing) { this.eb_cle = value; OnPropertyChanged("EB_Cle"); } }
		}
		public string EB_Commentaire
		{
			get { return this.eb_commentaire; }
			set { if (this.eb_commentaire != value || this.IsInitializing) { this.eb_commentaire = value; OnPropertyChanged("EB_Commentaire"); } }
		}
		public string JO_Num
		{
			get { return this.jo_num; }
			set { if (this.jo_num != value || this.IsInitializing) { this.jo_num = value; OnPropertyChanged("JO_Num"); } }
		}
		public short? EB_Struct
		{
			get { return this.eb_struct; }
			// The lifted != on short? treats null and 0 as different, so moving from null to 0
			// raises a notification even though both may look empty. Two nulls compare equal, so
			// writing null over null stays silent.
			set { if (this.eb_struct != value || this.IsInitializing) { this.eb_struct = value; OnPropertyChanged("EB_Struct"); } }
		}
		public short? N_Devise
		{
			get { return this.n_devise; }
			// The string passed to OnPropertyChanged is typed by hand and must match the property
			// name exactly; a rename that misses this literal leaves listeners watching a name
			// that no longer fires.
			set { if (this.n_devise != value || this.IsInitializing) { this.n_devise = value; OnPropertyChanged("N_Devise"); } }
		}
		public int? EB_No
		{
			get { return this.eb_no; }
			// Nullable int, unlike BQ_No, so null here is a real state that Initialize overwrites
			// with 0.
			set { if (this.eb_no != value || this.IsInitializing) { this.eb_no = value; OnPropertyChanged("EB_No"); } }
		}
		public string EB_Abrege
		{
			get { return this.eb_abrege; }
			set { if (this.eb_abrege != value || this.IsInitializing) { this.eb_abrege = value; OnPropertyChanged("EB_Abrege"); } }
		}
		public string EB_Emetteur01
		{
			get { return this.eb_emetteur01; }
			set { if (this.eb_emetteur01 != value || this.IsInitializing) { this.eb_emetteur01 = value; OnPropertyChanged("EB_Emetteur01"); } }
		}
		public string EB_Emetteur02
		{
			get { return this.eb_emetteur02; }
			set { if (this.eb_emetteur02 != value || this.IsInitializing) { this.eb_emetteur02 = value; OnPropertyChanged("EB_Emetteur02"); } }
		}
		public string EB_Emetteur03
		{
			get { return this.eb_emetteur03; }
			set { if (this.eb_emetteur03 != value || this.IsInitializing) { this.eb_emetteur03 = value; OnPropertyChanged("EB_Emetteur03"); } }
		}
		public string EB_Adresse
		{
			get { return this.eb_adresse; }
			set { if (this.eb_adresse != value || this.IsInitializing) { this.eb_adresse = value; OnPropertyChanged("EB_Adresse"); } }
		}
		public string EB_Complement
		{
			get { return this.eb_complement; }
			set { if (this.eb_complement != value || this.IsInitializing) { this.eb_complement = value; OnPropertyChanged("EB_Complement"); } }
		}
		public string EB_CodePostal
		{
			get { return this.eb_codepostal; }
			set { if (this.eb_codepostal != value || this.IsInitializing) { this.eb_codepostal = value; OnPropertyChanged("EB_CodePostal"); } }
		}
		public string EB_Ville
		{
			get { return this.eb_ville; }
			set { if (this.eb_ville != value || this.IsInitializing) { this.eb_ville = value; OnPropertyChanged("EB_Ville"); } }
		}
		public string EB_Pays
		{
			get { return this.eb_pays; }
			set { if (this.eb_pays != value || this.IsInitializing) { this.eb_pays = value; OnPropertyChanged("EB_Pays"); } }
		}
		public string EB_BIC
		{
			get { return this.eb_bic; }
			set { if (this.eb_bic != value || this.IsInitializing) { this.eb_bic = value; OnPropertyChanged("EB_BIC"); } }
		}
		public string EB_IBAN
		{
			get { return this.eb_iban; }
			// Stored exactly as given; the setter does no trimming, formatting or validation.
			set { if (this.eb_iban != value || this.IsInitializing) { this.eb_iban = value; OnPropertyChanged("EB_IBAN"); } }
		}
		public short? EB_CalculIBAN
		{
			get { return this.eb_calculiban; }
			// Stored as a short like the other flag-style fields, so no range check applies and
			// any short value is accepted.
			set { if (this.eb_calculiban != value || this.IsInitializing) { this.eb_calculiban = value; OnPropertyChanged("EB_CalculIBAN"); } }
		}
		public string EB_NomAgence
		{
			get { return this.eb_nomagence; }
			set { if (this.eb_nomagence != value || this.IsInitializing) { this.eb_nomagence = value; OnPropertyChanged("EB_NomAgence"); } }
		}
		public string JO_NumEscompte
		{
			get { return this.jo_numescompte; }
			set { if (this.jo_numescompte != value || this.IsInitializing) { this.jo_numescompte = value; OnPropertyChanged("JO_NumEscompte"); } }
		}
		public string JO_NumEncaiss
		{
			get { return this.jo_numencaiss; }
			set { if (this.jo_numencaiss != value || this.IsInitializing) { this.jo_numencaiss = value; OnPropertyChanged("JO_NumEncaiss"); } }
		}
		public short? EB_IntraGroupe
		{
			get { return this.eb_intragroupe; }
			set { if (this.eb_intragroupe != value || this.IsInitializing) { this.eb_intragroupe = value; OnPropertyChanged("EB_IntraGroupe"); } }
		}
		public string EB_RaisonSocBenef
		{
			get { return this.eb_raisonsocbenef; }
			set { if (this.eb_raisonsocbenef != value || this.IsInitializing) { this.eb_raisonsocbenef = value; OnPropertyChanged("EB_RaisonSocBenef"); } }
		}
		public string EB_AdresseBenef
		{
			get { return this.eb_adressebenef; }
			set { if (this.eb_adressebenef != value || this.IsInitializing) { this.eb_adressebenef = value; OnPropertyChanged("EB_AdresseBenef"); } }
		}
		public string EB_ComplementBenef
		{
			get { return this.eb_complementbenef; }
			set { if (this.eb_complementbenef != value || this.IsInitializing) { this.eb_complementbenef = value; OnPropertyChanged("EB_ComplementBenef"); } }
		}
		public string EB_CodePostalBenef
		{
			get { return this.eb_codepostalbenef; }
			set { if (this.eb_codepostalbenef != value || this.IsInitializing) { this.eb_codepostalbenef = value; OnPropertyChanged("EB_CodePostalBenef"); } }
		}
		public string EB_VilleBenef
		{
			get { return this.eb_villebenef; }
			set { if (this.eb_villebenef != value || this.IsInitializing) { this.eb_villebenef = value; OnPropertyChanged("EB_VilleBenef"); } }
		}
		public string EB_PaysBenef
		{
			get { return this.eb_paysbenef; }
			set { if (this.eb_paysbenef != value || this.IsInitializing) { this.eb_paysbenef = value; OnPropertyChanged("EB_PaysBenef"); } }
		}
		public string EB_SiretBenef
		{
			get { return this.eb_siretbenef; }
			set { if (this.eb_siretbenef != value || this.IsInitializing) { this.eb_siretbenef = value; OnPropertyChanged("EB_SiretBenef"); } }
		}
		public string EB_CodeRegionBenef
		{
			get { return this.eb_coderegionbenef; }
			set { if (this.eb_coderegionbenef != value || this.IsInitializing) { this.eb_coderegionbenef = value; OnPropertyChanged("EB_CodeRegionBenef"); } }
		}
		public string EB_CodeRegion
		{
			get { return this.eb_coderegion; }
			set { if (this.eb_coderegion != value || this.IsInitializing) { this.eb_coderegion = value; OnPropertyChanged("EB_CodeRegion"); } }
		}
		public string EB_PaysAgence
		{
			get { return this.eb_paysagence; }
			set { if (this.eb_paysagence != value || this.IsInitializing) { this.eb_paysagence = value; OnPropertyChanged("EB_PaysAgence"); } }
		}
		public string EB_FileExtrait
		{
			get { return this.eb_fileextrait; }
			set { if (this.eb_fileextrait != value || this.IsInitializing) { this.eb_fileextrait = value; OnPropertyChanged("EB_FileExtrait"); } }
		}
		public short? EB_TresoPublic
		{
			get { return this.eb_tresopublic; }
			set { if (this.eb_tresopublic != value || this.IsInitializing) { this.eb_tresopublic = value; OnPropertyChanged("EB_TresoPublic"); } }
		}
		public short? EB_BanqueDeFrance
		{
			get { return this.eb_banquedefrance; }
			set { if (this.eb_banquedefrance != value || this.IsInitializing) { this.eb_banquedefrance = value; OnPropertyChanged("EB_BanqueDeFrance"); } }
		}
		public string EB_TPServiceDepot
		{
			get { return this.eb_tpservicedepot; }
			set { if (this.eb_tpservicedepot != value || this.IsInitializing) { this.eb_tpservicedepot = value; OnPropertyChanged("EB_TPServiceDepot"); } }
		}
		public short? EB_TPTypeService
		{
			get { return this.eb_tptypeservice; }
			set { if (this.eb_tptypeservice != value || this.IsInitializing) { this.eb_tptypeservice = value; OnPropertyChanged("EB_TPTypeService"); } }
		}
		public string EB_TPCodique
		{
			get { return this.eb_tpcodique; }
			set { if (this.eb_tpcodique != value || this.IsInitializing) { this.eb_tpcodique = value; OnPropertyChanged("EB_TPCodique"); } }
		}
		public string EB_TPIBAN
		{
			get { return this.eb_tpiban; }
			set { if (this.eb_tpiban != value || this.IsInitializing) { this.eb_tpiban = value; OnPropertyChanged("EB_TPIBAN"); } }
		}
		public string EB_TPBIC
		{
			get { return this.eb_tpbic; }
			set { if (this.eb_tpbic != value || this.IsInitializing) { this.eb_tpbic = value; OnPropertyChanged("EB_TPBIC"); } }
		}
		public short? EB_TPRemise51
		{
			get { return this.eb_tpremise51; }
			set { if (this.eb_tpremise51 != value || this.IsInitializing) { this.eb_tpremise51 = value; OnPropertyChanged("EB_TPRemise51"); } }
		}
		public string EB_TPIdentifiant51
		{
			get { return this.eb_tpidentifiant51; }
			set { if (this.eb_tpidentifiant51 != value || this.IsInitializing) { this.eb_tpidentifiant51 = value; OnPropertyChanged("EB_TPIdentifiant51"); } }
		}
		public string EB_BDFCodeRemettant
		{
			get { return this.eb_bdfcoderemettant; }
			set { if (this.eb_bdfcoderemettant != value || this.IsInitializing) { this.eb_bdfcoderemettant = value; OnPropertyChanged("EB_BDFCodeRemettant"); } }
		}
		/// <summary>
		/// The cb-prefixed properties use a lowercase first letter, and their notification strings
		/// repeat that exact casing.
		/// </summary>
		public string cbCreateur
		{
			get { return this.cbcreateur; }
			set { if (this.cbcreateur != value || this.IsInitializing) { this.cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
		}
		public DateTime? cbModification
		{
			get { return this.cbmodification; }
			// DateTime? inequality compares the full value including time, so a timestamp
			// differing by one tick raises a notification.
			set { if (this.cbmodification != value || this.IsInitializing) { this.cbmodification = value; OnPropertyChanged("cbModification"); } }
		}
		public DateTime? cbCreation
		{
			get { return this.cbcreation; }
			set { if (this.cbcreation != value || this.IsInitializing) { this.cbcreation = value; OnPropertyChanged("cbCreation"); } }
		}
		public Guid? cbCreationUser
		{
			get { return this.cbcreationuser; }
			// Two nulls compare equal, so writing null over null raises nothing unless
			// IsInitializing is true.
			set { if (this.cbcreationuser != value || this.IsInitializing) { this.cbcreationuser = value; OnPropertyChanged("cbCreationUser"); } }
		}
		public short? EB_Sommeil
		{
			get { return this.eb_sommeil; }
			// Last property in the list, and Initialize resets it to 0 as its final assignment.
			set { if (this.eb_sommeil != value || this.IsInitializing) { this.eb_sommeil = value; OnPropertyChanged("EB_Sommeil"); } }
		}

		#endregion
		#region Initialize

		/// <summary>
		/// Resets by going through the property setters rather than the fields, so each assignment
		/// is still subject to the change test. A field already at its default raises nothing
		/// unless IsInitializing is true, while one moving from null to 0 always notifies.
		/// </summary>
		public override void Initialize()
		{
			// BQ_No cannot be null, so 0 is its empty value; if it is already 0 and IsInitializing
			// is false, no notification is raised.
			this.BQ_No = 0;
			// Every string property is reset to null here, not to an empty string, which a caller
			// checking for "" would not match.
			this.EB_Banque = null;
			this.EB_Guichet = null;
			this.EB_Compte = null;
			this.EB_Cle = null;
			this.EB_Commentaire = null;
			this.JO_Num = null;
			// Nullable shorts get 0, not null, after a reset. For example, an EB_Struct of null
			// becomes 0 and raises a notification even outside initialization.
			this.EB_Struct = 0;
			this.N_Devise = 0;
			// EB_No is reset to 0 like the shorts, so a reset record never carries a null here.
			this.EB_No = 0;
			this.EB_Abrege = null;
			this.EB_Emetteur01 = null;
			this.EB_Emetteur02 = null;
			this.EB_Emetteur03 = null;
			this.EB_Adresse = null;
			this.EB_Complement = null;
			this.EB_CodePostal = null;
			this.EB_Ville = null;
			this.EB_Pays = null;
			this.EB_BIC = null;
			this.EB_IBAN = null;
			this.EB_CalculIBAN = 0;
			this.EB_NomAgence = null;
			this.JO_NumEscompte = null;
			this.JO_NumEncaiss = null;
			this.EB_IntraGroupe = 0;
			this.EB_RaisonSocBenef = null;
			this.EB_AdresseBenef = null;
			this.EB_ComplementBenef = null;
			this.EB_CodePostalBenef = null;
			this.EB_VilleBenef = null;
			this.EB_PaysBenef = null;
			this.EB_SiretBenef = null;
			this.EB_CodeRegionBenef = null;
			this.EB_CodeRegion = null;
			this.EB_PaysAgence = null;
			this.EB_FileExtrait = null;
			this.EB_TresoPublic = 0;
			this.EB_BanqueDeFrance = 0;
			this.EB_TPServiceDepot = null;
			this.EB_TPTypeService = 0;
			this.EB_TPCodique = null;
			this.EB_TPIBAN = null;
			this.EB_TPBIC = null;
			this.EB_TPRemise51 = 0;
			this.EB_TPIdentifiant51 = null;
			this.EB_BDFCodeRemettant = null;
			this.cbCreateur = null;
			// Both timestamps receive SqlDateTime.MinValue rather than null. A record still
			// holding this value after reset has not been given a real date.
			this.cbModification = SqlDateTime.MinValue;
			this.cbCreation = SqlDateTime.MinValue;
			// The GUID goes back to null, and if it was already null no notification is raised
			// outside initialization.
			this.cbCreationUser = null;
			// Placed last to match the property order, but no assignment here depends on another,
			// so the sequence can change without altering the result.
			this.EB_Sommeil = 0;
		}

		#endregion
	}
	#endregion
}
