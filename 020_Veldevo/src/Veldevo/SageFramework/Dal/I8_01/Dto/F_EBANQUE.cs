/*
 * Holds one record as a set of typed values: strings, nullable shorts, an int, a nullable int and
 * a nullable DateTime. Each value sits in a private field behind a property. Every setter writes
 * its field and calls the inherited OnPropertyChanged with the property's name, but only when the
 * new value differs from the stored one or while the inherited IsInitializing flag is true.
 * Initialize puts every property back to a fixed default through those same setters, so a reset
 * follows the same notification rule as any other assignment. No method here reads or checks the
 * values beyond that equality test.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Declares no state of its own beyond the property fields. Change tracking comes from two
    /// inherited members: IsInitializing decides whether an unchanged assignment still notifies,
    /// and OnPropertyChanged receives the notification.
    /// </summary>
    internal class F_EBANQUE : SageObjectV1
	{
		#region Fields
		#region BQ_No
		/// <summary>
		/// The class assigns this and every other backing field only inside its own property's
		/// setter. Any change made through the class therefore passes the equality check and the
		/// notification.
		/// </summary>
		private int bq_no;
        /// <summary>
        /// BQ_No is a plain int, so it can never be null. It holds 0 both before and after
        /// Initialize. For example, setting 5 over 0 stores 5 and notifies "BQ_No". Setting 5 again
        /// does nothing unless IsInitializing is true.
        /// </summary>
        public int BQ_No { get => bq_no; set { if (bq_no != value || IsInitializing) { bq_no = value; OnPropertyChanged("BQ_No"); } } }
		#endregion
		#region EB_Banque
		private string eb_banque;
        /// <summary>
        /// String properties compare with the string inequality operator, which compares content
        /// ordinally. "ABC" over "ABC" is skipped. "abc" over "ABC" notifies, because case counts.
        /// Empty over null also notifies, because null and "" are different values here.
        /// </summary>
        public string EB_Banque { get => eb_banque; set { if (eb_banque != value || IsInitializing) { eb_banque = value; OnPropertyChanged("EB_Banque"); } } }
		#endregion
		#region EB_Guichet
		private string eb_guichet;
        public string EB_Guichet { get => eb_guichet; set { if (eb_guichet != value || IsInitializing) { eb_guichet = value; OnPropertyChanged("EB_Guichet"); } } }
		#endregion
		#region EB_Compte
		private string eb_compte;
        public string EB_Compte { get => eb_compte; set { if (eb_compte != value || IsInitializing) { eb_compte = value; OnPropertyChanged("EB_Compte"); } } }
		#endregion
		#region EB_Cle
		private string eb_cle;
        public string EB_Cle { get => eb_cle; set { if (eb_cle != value || IsInitializing) { eb_cle = value; OnPropertyChanged("EB_Cle"); } } }
		#endregion
		#region EB_Commentaire
		private string eb_commentaire;
        public string EB_Commentaire { get => eb_commentaire; set { if (eb_commentaire != value || IsInitializing) { eb_commentaire = value; OnPropertyChanged("EB_Commentaire"); } } }
		#endregion
		#region JO_Num
		private string jo_num;
        /// <summary>
        /// The name passed to OnPropertyChanged is a string literal that matches the property name
        /// exactly. If a property is renamed and the literal is not, notifications carry the old
        /// name.
        /// </summary>
        public string JO_Num { get => jo_num; set { if (jo_num != value || IsInitializing) { jo_num = value; OnPropertyChanged("JO_Num"); } } }
		#endregion
		#region EB_Struct
		private short? eb_struct;
        /// <summary>
        /// Nullable shorts compare with lifted inequality, so null and 0 count as different. With
        /// EB_Struct null, setting 0 stores 0 and notifies. A second 0 is skipped. Setting null
        /// afterwards notifies again.
        /// </summary>
        public short? EB_Struct { get => eb_struct; set { if (eb_struct != value || IsInitializing) { eb_struct = value; OnPropertyChanged("EB_Struct"); } } }
		#endregion
		#region N_Devise
		private short? n_devise;
        public short? N_Devise { get => n_devise; set { if (n_devise != value || IsInitializing) { n_devise = value; OnPropertyChanged("N_Devise"); } } }
		#endregion
		#region EB_No
		private int? eb_no;
        /// <summary>
        /// EB_No is a nullable int, unlike the non-nullable BQ_No. It can hold null until
        /// Initialize sets it to 0, and it can hold null again if null is assigned later.
        /// </summary>
        public int? EB_No { get => eb_no; set { if (eb_no != value || IsInitializing) { eb_no = value; OnPropertyChanged("EB_No"); } } }
		#endregion
		#region EB_Abrege
		private string eb_abrege;
        public string EB_Abrege { get => eb_abrege; set { if (eb_abrege != value || IsInitializing) { eb_abrege = value; OnPropertyChanged("EB_Abrege"); } } }
		#endregion
		#region EB_Emetteur01
		private string eb_emetteur01;
        public string EB_Emetteur01 { get => eb_emetteur01; set { if (eb_emetteur01 != value || IsInitializing) { eb_emetteur01 = value; OnPropertyChanged("EB_Emetteur01"); } } }
		#endregion
		#region EB_Emetteur02
		private string eb_emetteur02;
        public string EB_Emetteur02 { get => eb_emetteur02; set { if (eb_emetteur02 != value || IsInitializing) { eb_emetteur02 = value; OnPropertyChanged("EB_Emetteur02"); } } }
		#endregion
		#region EB_Emetteur03
		private string eb_emetteur03;
        public string EB_Emetteur03 { get => eb_emetteur03; set { if (eb_emetteur03 != value || IsInitializing) { eb_emetteur03 = value; OnPropertyChanged("EB_Emetteur03"); } } }
		#endregion
		#region EB_Adresse
		private string eb_adresse;
        public string EB_Adresse { get => eb_adresse; set { if (eb_adresse != value || IsInitializing) { eb_adresse = value; OnPropertyChanged("EB_Adresse"); } } }
		#endregion
		#region EB_Complement
		private string eb_complement;
        public string EB_Complement { get => eb_complement; set { if (eb_complement != value || IsInitializing) { eb_complement = value; OnPropertyChanged("EB_Complement"); } } }
		#endregion
		#region EB_CodePostal
		private string eb_codepostal;
        public string EB_CodePostal { get => eb_codepostal; set { if (eb_codepostal != value || IsInitializing) { eb_codepostal = value; OnPropertyChanged("EB_CodePostal"); } } }
		#endregion
		#region EB_Ville
		private string eb_ville;
        public string EB_Ville { get => eb_ville; set { if (eb_ville != value || IsInitializing) { eb_ville = value; OnPropertyChanged("EB_Ville"); } } }
		#endregion
		#region EB_Pays
		private string eb_pays;
        public string EB_Pays { get => eb_pays; set { if (eb_pays != value || IsInitializing) { eb_pays = value; OnPropertyChanged("EB_Pays"); } } }
		#endregion
		#region EB_BIC
		private string eb_bic;
        public string EB_BIC { get => eb_bic; set { if (eb_bic != value || IsInitializing) { eb_bic = value; OnPropertyChanged("EB_BIC"); } } }
		#endregion
		#region EB_IBAN
		private string eb_iban;
        public string EB_IBAN { get => eb_iban; set { if (eb_iban != value || IsInitializing) { eb_iban = value; OnPropertyChanged("EB_IBAN"); } } }
		#endregion
		#region EB_CalculIBAN
		private short? eb_calculiban;
        /// <summary>
        /// Like the other short? properties, EB_CalculIBAN accepts any short value or null. The
        /// setter does no range check.
        /// </summary>
        public short? EB_CalculIBAN { get => eb_calculiban; set { if (eb_calculiban != value || IsInitializing) { eb_calculiban = value; OnPropertyChanged("EB_CalculIBAN"); } } }
		#endregion
		#region EB_NomAgence
		private string eb_nomagence;
        public string EB_NomAgence { get => eb_nomagence; set { if (eb_nomagence != value || IsInitializing) { eb_nomagence = value; OnPropertyChanged("EB_NomAgence"); } } }
		#endregion
		#region JO_NumEscompte
		private string jo_numescompte;
        public string JO_NumEscompte { get => jo_numescompte; set { if (jo_numescompte != value || IsInitializing) { jo_numescompte = value; OnPropertyChanged("JO_NumEscompte"); } } }
		#endregion
		#region JO_NumEncaiss
		private string jo_numencaiss;
        public string JO_NumEncaiss { get => jo_numencaiss; set { if (jo_numencaiss != value || IsInitializing) { jo_numencaiss = value; OnPropertyChanged("JO_NumEncaiss"); } } }
		#endregion
		#region EB_IntraGroupe
		private short? eb_intragroupe;
        public short? EB_IntraGroupe { get => eb_intragroupe; set { if (eb_intragroupe != value || IsInitializing) { eb_intragroupe = value; OnPropertyChanged("EB_IntraGroupe"); } } }
		#endregion
		#region EB_RaisonSocBenef
		private string eb_raisonsocbenef;
        public string EB_RaisonSocBenef { get => eb_raisonsocbenef; set { if (eb_raisonsocbenef != value || IsInitializing) { eb_raisonsocbenef = value; OnPropertyChanged("EB_RaisonSocBenef"); } } }
		#endregion
		#region EB_AdresseBenef
		private string eb_adressebenef;
        public string EB_AdresseBenef { get => eb_adressebenef; set { if (eb_adressebenef != value || IsInitializing) { eb_adressebenef = value; OnPropertyChanged("EB_AdresseBenef"); } } }
		#endregion
		#region EB_ComplementBenef
		private string eb_complementbenef;
        public string EB_ComplementBenef { get => eb_complementbenef; set { if (eb_complementbenef != value || IsInitializing) { eb_complementbenef = value; OnPropertyChanged("EB_ComplementBenef"); } } }
		#endregion
		#region EB_CodePostalBenef
		private string eb_codepostalbenef;
        public string EB_CodePostalBenef { get => eb_codepostalbenef; set { if (eb_codepostalbenef != value || IsInitializing) { eb_codepostalbenef = value; OnPropertyChanged("EB_CodePostalBenef"); } } }
		#endregion
		#region EB_VilleBenef
		private string eb_villebenef;
        public string EB_VilleBenef { get => eb_villebenef; set { if (eb_villebenef != value || IsInitializing) { eb_villebenef = value; OnPropertyChanged("EB_VilleBenef"); } } }
		#endregion
		#region EB_PaysBenef
		private string eb_paysbenef;
        public string EB_PaysBenef { get => eb_paysbenef; set { if (eb_paysbenef != value || IsInitializing) { eb_paysbenef = value; OnPropertyChanged("EB_PaysBenef"); } } }
		#endregion
		#region EB_SiretBenef
		private string eb_siretbenef;
        public string EB_SiretBenef { get => eb_siretbenef; set { if (eb_siretbenef != value || IsInitializing) { eb_siretbenef = value; OnPropertyChanged("EB_SiretBenef"); } } }
		#endregion
		#region EB_CodeRegionBenef
		private string eb_coderegionbenef;
        public string EB_CodeRegionBenef { get => eb_coderegionbenef; set { if (eb_coderegionbenef != value || IsInitializing) { eb_coderegionbenef = value; OnPropertyChanged("EB_CodeRegionBenef"); } } }
		#endregion
		#region EB_CodeRegion
		private string eb_coderegion;
        public string EB_CodeRegion { get => eb_coderegion; set { if (eb_coderegion != value || IsInitializing) { eb_coderegion = value; OnPropertyChanged("EB_CodeRegion"); } } }
		#endregion
		#region EB_PaysAgence
		private string eb_paysagence;
        public string EB_PaysAgence { get => eb_paysagence; set { if (eb_paysagence != value || IsInitializing) { eb_paysagence = value; OnPropertyChanged("EB_PaysAgence"); } } }
		#endregion
		#region EB_FileExtrait
		private string eb_fileextrait;
        public string EB_FileExtrait { get => eb_fileextrait; set { if (eb_fileextrait != value || IsInitializing) { eb_fileextrait = value; OnPropertyChanged("EB_FileExtrait"); } } }
		#endregion
		#region EB_TresoPublic
		private short? eb_tresopublic;
        public short? EB_TresoPublic { get => eb_tresopublic; set { if (eb_tresopublic != value || IsInitializing) { eb_tresopublic = value; OnPropertyChanged("EB_TresoPublic"); } } }
		#endregion
		#region EB_BanqueDeFrance
		private short? eb_banquedefrance;
        public short? EB_BanqueDeFrance { get => eb_banquedefrance; set { if (eb_banquedefrance != value || IsInitializing) { eb_banquedefrance = value; OnPropertyChanged("EB_BanqueDeFrance"); } } }
		#endregion
		#region EB_TPServiceDepot
		private string eb_tpservicedepot;
        public string EB_TPServiceDepot { get => eb_tpservicedepot; set { if (eb_tpservicedepot != value || IsInitializing) { eb_tpservicedepot = value; OnPropertyChanged("EB_TPServiceDepot"); } } }
		#endregion
		#region EB_TPTypeService
		private short? eb_tptypeservice;
        public short? EB_TPTypeService { get => eb_tptypeservice; set { if (eb_tptypeservice != value || IsInitializing) { eb_tptypeservice = value; OnPropertyChanged("EB_TPTypeService"); } } }
		#endregion
		#region EB_TPCodique
		private string eb_tpcodique;
        public string EB_TPCodique { get => eb_tpcodique; set { if (eb_tpcodique != value || IsInitializing) { eb_tpcodique = value; OnPropertyChanged("EB_TPCodique"); } } }
		#endregion
		#region EB_TPIBAN
		private string eb_tpiban;
        public string EB_TPIBAN { get => eb_tpiban; set { if (eb_tpiban != value || IsInitializing) { eb_tpiban = value; OnPropertyChanged("EB_TPIBAN"); } } }
		#endregion
		#region EB_TPBIC
		private string eb_tpbic;
        public string EB_TPBIC { get => eb_tpbic; set { if (eb_tpbic != value || IsInitializing) { eb_tpbic = value; OnPropertyChanged("EB_TPBIC"); } } }
		#endregion
		#region EB_TPRemise51
		private short? eb_tpremise51;
        public short? EB_TPRemise51 { get => eb_tpremise51; set { if (eb_tpremise51 != value || IsInitializing) { eb_tpremise51 = value; OnPropertyChanged("EB_TPRemise51"); } } }
		#endregion
		#region EB_TPIdentifiant51
		private string eb_tpidentifiant51;
        public string EB_TPIdentifiant51 { get => eb_tpidentifiant51; set { if (eb_tpidentifiant51 != value || IsInitializing) { eb_tpidentifiant51 = value; OnPropertyChanged("EB_TPIdentifiant51"); } } }
		#endregion
		#region EB_BDFCodeRemettant
		private string eb_bdfcoderemettant;
        public string EB_BDFCodeRemettant { get => eb_bdfcoderemettant; set { if (eb_bdfcoderemettant != value || IsInitializing) { eb_bdfcoderemettant = value; OnPropertyChanged("EB_BDFCodeRemettant"); } } }
		#endregion
		#region cbCreateur
		private string cbcreateur;
        /// <summary>
        /// cbCreateur follows the same string rule as the other text properties. Initialize sets it
        /// to null rather than an empty string.
        /// </summary>
        public string cbCreateur { get => cbcreateur; set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } } }
		#endregion
		#region cbModification
		private DateTime? cbmodification;
        /// <summary>
        /// The nullable DateTime uses lifted comparison as well. Null differs from any date, and
        /// two equal dates are skipped unless IsInitializing is true.
        /// </summary>
        public DateTime? cbModification { get => cbmodification; set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } } }
		#endregion
		#endregion
		#region Constructors
		/// <summary>
		/// Used to initialize all properties.
		/// </summary>
		public override void Initialize()
		{
			// Initialize field values.
			BQ_No = 0;
			// Each reset goes through the property setter, not straight to the field. While
			// IsInitializing is true, every line notifies, even when the value is already the
			// default. While it is false, only properties whose value actually changes notify.
			EB_Banque = null;
			EB_Guichet = null;
			EB_Compte = null;
			EB_Cle = null;
			EB_Commentaire = null;
			JO_Num = null;
			// Nullable numeric properties reset to 0, not null. After Initialize, a null test on
			// EB_Struct, N_Devise, EB_CalculIBAN, EB_IntraGroupe, EB_TresoPublic,
			// EB_BanqueDeFrance, EB_TPTypeService, EB_TPRemise51 or EB_No returns false. Code that
			// reads them has to treat 0 as the reset state.
			EB_Struct = 0;
			N_Devise = 0;
			// EB_No also resets to 0, so after a reset the nullable int and the non-nullable BQ_No
			// both read 0.
			EB_No = 0;
			EB_Abrege = null;
			EB_Emetteur01 = null;
			EB_Emetteur02 = null;
			EB_Emetteur03 = null;
			EB_Adresse = null;
			EB_Complement = null;
			EB_CodePostal = null;
			EB_Ville = null;
			EB_Pays = null;
			// Text properties reset to null, not to an empty string. Code that reads them after
			// Initialize must allow for null before calling string members on them.
			EB_BIC = null;
			EB_IBAN = null;
			EB_CalculIBAN = 0;
			EB_NomAgence = null;
			JO_NumEscompte = null;
			JO_NumEncaiss = null;
			EB_IntraGroupe = 0;
			EB_RaisonSocBenef = null;
			EB_AdresseBenef = null;
			EB_ComplementBenef = null;
			EB_CodePostalBenef = null;
			EB_VilleBenef = null;
			EB_PaysBenef = null;
			EB_SiretBenef = null;
			EB_CodeRegionBenef = null;
			EB_CodeRegion = null;
			EB_PaysAgence = null;
			EB_FileExtrait = null;
			// Every short? in this block resets to 0, as in the earlier block. A fresh object
			// starts with these fields null, so the first Initialize changes each of them from
			// null to 0 and notifies even when IsInitializing is false.
			EB_TresoPublic = 0;
			EB_BanqueDeFrance = 0;
			EB_TPServiceDepot = null;
			EB_TPTypeService = 0;
			EB_TPCodique = null;
			EB_TPIBAN = null;
			EB_TPBIC = null;
			EB_TPRemise51 = 0;
			EB_TPIdentifiant51 = null;
			EB_BDFCodeRemettant = null;
			cbCreateur = null;
			// cbModification is the only property that resets to a non-null, non-zero value:
			// SqlSmallDateTime.MinValue, converted to the nullable DateTime. After Initialize, a
			// null test on it returns false, so code that checks for an unset value must compare
			// against that same minimum.
			cbModification = SqlSmallDateTime.MinValue;
		}
		#endregion
	}
}
