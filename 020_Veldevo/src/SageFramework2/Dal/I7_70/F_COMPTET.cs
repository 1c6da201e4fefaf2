/*
 * Holds one row of the F_COMPTET table as a SageObject, with one private nullable field and one
 * public property per column. Each setter stores the incoming value and calls OnPropertyChanged
 * with the column's name. It does so only when the value differs from the stored one or
 * IsInitializing is true; otherwise the assignment is dropped. Initialize overrides the base
 * method and resets every column through those same setters, so the reset follows the same change
 * rule and can make one OnPropertyChanged call per column. Within this class the fields are read
 * and written only by their own properties.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Description de la classe F_COMPTET.<br>
    /// Nom de la table : F_COMPTET.
    /// </summary>
    internal class F_COMPTET : SageObject
    {
        #region Variables

        /// <summary>
        /// Backing store for CT_Num. Unlike most text columns, Initialize resets it to an empty
        /// string rather than null, so in the setter a fresh instance (null) and a reset one ("")
        /// count as different values.
        /// </summary>
        private string ct_num;
        private string ct_intitule;
        /// <summary>
        /// Null on a fresh instance. Initialize puts 0 here, and because null != 0 is true for a
        /// nullable Int16, that first reset always passes the setter's change test.
        /// </summary>
        private Int16? ct_type;
        /// <summary>
        /// Like ct_num, Initialize resets this to an empty string instead of null.
        /// </summary>
        private string cg_numprinc;
        /// <summary>
        /// The text fields from here to ct_raccourci are reset to null. On a fresh instance they
        /// already hold null, so those reset writes pass the setter only while IsInitializing is
        /// true.
        /// </summary>
        private string ct_qualite;
        private string ct_classement;
        private string ct_contact;
        private string ct_adresse;
        private string ct_complement;
        private string ct_codepostal;
        private string ct_ville;
        private string ct_coderegion;
        private string ct_pays;
        private string ct_raccourci;
        /// <summary>
        /// Nullable Int16 code fields such as this one and n_devise start as null and are reset to
        /// 0.
        /// </summary>
        private Int16? bt_num;
        private Int16? n_devise;
        private string ct_ape;
        private string ct_identifiant;
        private string ct_siret;
        /// <summary>
        /// First of ten statistic text fields. Initialize resets each one to null with its own
        /// assignment.
        /// </summary>
        private string ct_statistique01;
        private string ct_statistique02;
        private string ct_statistique03;
        private string ct_statistique04;
        private string ct_statistique05;
        private string ct_statistique06;
        private string ct_statistique07;
        private string ct_statistique08;
        private string ct_statistique09;
        private string ct_statistique10;
        private string ct_commentaire;
        /// <summary>
        /// Decimal amount field, reset to 0.0M. Decimal equality ignores scale, so in the setter
        /// 0.0M and 0M count as the same value.
        /// </summary>
        private decimal? ct_encours;
        private decimal? ct_assurance;
        private string ct_numpayeur;
        private Int16? n_risque;
        /// <summary>
        /// Nullable Int32 rather than Int16, like de_no, mr_no, eb_no and pi_noechange. All of them
        /// are reset to 0.
        /// </summary>
        private Int32? co_no;
        private Int16? n_cattarif;
        /// <summary>
        /// The four rate fields are each reset to 0.0M and compared numerically, like ct_encours.
        /// </summary>
        private decimal? ct_taux01;
        private decimal? ct_taux02;
        private decimal? ct_taux03;
        private decimal? ct_taux04;
        private Int16? n_catcompta;
        private Int16? n_period;
        private Int16? ct_facture;
        private Int16? ct_blfact;
        private Int16? ct_langue;
        private Int16? n_expedition;
        private Int16? n_condition;
        /// <summary>
        /// Date fields are reset to SqlSmallDateTime.MinValue rather than null. After Initialize, a
        /// null here appears only if a setter later stores one.
        /// </summary>
        private DateTime? ct_datecreate;
        private Int16? ct_saut;
        private Int16? ct_lettrage;
        private Int16? ct_validech;
        private Int16? ct_sommeil;
        private Int32? de_no;
        private Int16? ct_controlenc;
        private Int16? ct_notrappel;
        private Int16? n_analytique;
        private string ca_num;
        private string ct_telephone;
        private string ct_telecopie;
        private string ct_email;
        private string ct_site;
        private string ct_coface;
        private Int16? ct_surveillance;
        /// <summary>
        /// The dated fields from ct_svdatecreate to ct_svdatebilan each get their own
        /// SqlSmallDateTime.MinValue reset. Nothing in this class links one of them to another.
        /// </summary>
        private DateTime? ct_svdatecreate;
        private string ct_svformejuri;
        private string ct_sveffectif;
        private decimal? ct_svca;
        private decimal? ct_svresultat;
        private Int16? ct_svincident;
        private DateTime? ct_svdateincid;
        private Int16? ct_svprivil;
        private string ct_svregul;
        private string ct_svcotation;
        private DateTime? ct_svdatemaj;
        private string ct_svobjetmaj;
        private DateTime? ct_svdatebilan;
        private Int16? ct_svnbmoisbilan;
        private Int16? n_analytiqueifrs;
        private string ca_numifrs;
        private Int16? ct_prioritelivr;
        private Int16? ct_livrpartielle;
        private Int32? mr_no;
        private Int16? ct_notpenal;
        private Int32? eb_no;
        private string ct_numcentrale;
        /// <summary>
        /// Forms a pair with ct_datefermefin. Initialize resets both to the same value, and each is
        /// otherwise set only through its own property.
        /// </summary>
        private DateTime? ct_datefermedebut;
        private DateTime? ct_datefermefin;
        private Int16? ct_factureelec;
        private Int16? ct_typenif;
        private string ct_representint;
        private string ct_representnif;
        private Int16? ct_edicodetype;
        private string ct_edicode;
        private string ct_edicodesage;
        private Int16? ct_profilsoc;
        private Int16? ct_statutcontrat;
        private DateTime? ct_datemaj;
        private Int16? ct_echangerappro;
        private Int16? ct_echangecr;
        private Int32? pi_noechange;
        private Int16? ct_bonapayer;
        private Int16? ct_delaitransport;
        private Int16? ct_delaiappro;
        private string ct_langueiso2;
        /// <summary>
        /// Backs the cbCreateur property, whose name begins with a lowercase cb unlike the other
        /// columns. Reset to null.
        /// </summary>
        private string cbcreateur;
        /// <summary>
        /// Backs cbModification, which is reset to SqlSmallDateTime.MinValue like the other date
        /// columns.
        /// </summary>
        private DateTime? cbmodification;
        #endregion

        #region Propriétés

        /// <summary>
        /// Propriété pour CT_Num.
        /// </summary>
		public string CT_Num
        {
            // Returns the stored field unchanged, so a fresh instance yields null here until
            // Initialize or the setter runs.
            get
            {
                return this.ct_num;
            }
            set
            {
				// Stores and reports only on change. With "A001" stored, writing "A001" again is
				// skipped, but writing "a001" passes because string != is an ordinal,
				// case-sensitive comparison. While IsInitializing is true, even an identical value
				// is stored and reported.
				if (this.ct_num != value || this.IsInitializing)
                {
                    this.ct_num = value;
                    // The literal must match the property name exactly. It is a plain string, so
                    // renaming the property does not update it.
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Intitule.
        /// </summary>
		public string CT_Intitule
        {
            get
            {
                return this.ct_intitule;
            }
            set
            {
				// Null and empty differ for strings. With null stored, writing "" passes the test
				// and is reported; writing null again is skipped unless IsInitializing is true.
				if (this.ct_intitule != value || this.IsInitializing)
                {
                    this.ct_intitule = value;
                    this.OnPropertyChanged("CT_Intitule");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Type.
        /// </summary>
		public Int16? CT_Type
        {
            // Yields null before Initialize has run and 0 right after it.
            get
            {
                return this.ct_type;
            }
            set
            {
				// Uses lifted nullable comparison. null != 0 is true, so the first write of 0 to a
				// fresh instance is stored and reported. 0 != 0 is false, so a repeat of 0 is
				// skipped outside initialization.
				if (this.ct_type != value || this.IsInitializing)
                {
                    this.ct_type = value;
                    // Called after the field is updated, so a read of CT_Type during this call
                    // already returns the new value.
                    this.OnPropertyChanged("CT_Type");
                }
            }
        }
        /// <summary>
        /// Propriété pour CG_NumPrinc.
        /// </summary>
		public string CG_NumPrinc
        {
            get
            {
                return this.cg_numprinc;
            }
            set
            {
				// Initialize writes "" here. On a fresh instance null != "" holds, so this reset
				// is stored and reported whatever the value of IsInitializing.
				if (this.cg_numprinc != value || this.IsInitializing)
                {
                    this.cg_numprinc = value;
                    this.OnPropertyChanged("CG_NumPrinc");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Qualite.
        /// </summary>
		public string CT_Qualite
        {
            get
            {
                return this.ct_qualite;
            }
            set
            {
				// Trailing spaces count: "X " and "X" compare unequal, so padding differences are
				// stored and reported as changes.
				if (this.ct_qualite != value || this.IsInitializing)
                {
                    this.ct_qualite = value;
                    this.OnPropertyChanged("CT_Qualite");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Classement.
        /// </summary>
		public string CT_Classement
        {
            get
            {
                return this.ct_classement;
            }
            set
            {
				// Strings are compared by content, not by reference. Two separate string instances
				// with the same characters are equal, and the write is skipped.
				if (this.ct_classement != value || this.IsInitializing)
                {
                    this.ct_classement = value;
                    this.OnPropertyChanged("CT_Classement");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Contact.
        /// </summary>
		public string CT_Contact
        {
            get
            {
                return this.ct_contact;
            }
            set
            {
				// The check short-circuits. When the values differ, IsInitializing is not read at
				// all; it only decides the case where the new value equals the stored one.
				if (this.ct_contact != value || this.IsInitializing)
                {
                    this.ct_contact = value;
                    this.OnPropertyChanged("CT_Contact");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Adresse.
        /// </summary>
		public string CT_Adresse
        {
            get
            {
                return this.ct_adresse;
            }
            set
            {
				// Writing null over a stored address passes (text != null), so clearing the column
				// is stored and reported like any other change.
				if (this.ct_adresse != value || this.IsInitializing)
                {
                    this.ct_adresse = value;
                    this.OnPropertyChanged("CT_Adresse");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Complement.
        /// </summary>
		public string CT_Complement
        {
            get
            {
                return this.ct_complement;
            }
            set
            {
				// Initialize leaves this at null. A later write of any non-null text, even "",
				// counts as a change.
				if (this.ct_complement != value || this.IsInitializing)
                {
                    this.ct_complement = value;
                    this.OnPropertyChanged("CT_Complement");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_CodePostal.
        /// </summary>
		public string CT_CodePostal
        {
            get
            {
                return this.ct_codepostal;
            }
            set
            {
				// No trimming or format check happens here. Whatever text is given is stored as
				// is, as long as it differs from the stored text.
				if (this.ct_codepostal != value || this.IsInitializing)
                {
                    this.ct_codepostal = value;
                    this.OnPropertyChanged("CT_CodePostal");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Ville.
        /// </summary>
		public string CT_Ville
        {
            get
            {
                return this.ct_ville;
            }
            set
            {
				// Case matters. Replacing "Paris" with "PARIS" is a change and is reported.
				if (this.ct_ville != value || this.IsInitializing)
                {
                    this.ct_ville = value;
                    this.OnPropertyChanged("CT_Ville");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_CodeRegion.
        /// </summary>
		public string CT_CodeRegion
        {
            get
            {
                return this.ct_coderegion;
            }
            set
            {
				// Same rule as the other text columns: an equal string is ignored outside
				// initialization, and a different one is stored before OnPropertyChanged runs.
				if (this.ct_coderegion != value || this.IsInitializing)
                {
                    this.ct_coderegion = value;
                    this.OnPropertyChanged("CT_CodeRegion");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Pays.
        /// </summary>
		public string CT_Pays
        {
            get
            {
                return this.ct_pays;
            }
            set
            {
				// Once reset to null by Initialize, the first non-null write after that is always
				// reported, because null != text holds.
				if (this.ct_pays != value || this.IsInitializing)
                {
                    this.ct_pays = value;
                    this.OnPropertyChanged("CT_Pays");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Raccourci.
        /// </summary>
		public string CT_Raccourci
        {
            get
            {
                return this.ct_raccourci;
            }
            set
            {
				// An identical repeat of the stored text does not call OnPropertyChanged unless
				// IsInitializing is true.
				if (this.ct_raccourci != value || this.IsInitializing)
                {
                    this.ct_raccourci = value;
                    this.OnPropertyChanged("CT_Raccourci");
                }
            }
        }
        /// <summary>
        /// Propriété pour BT_Num.
        /// </summary>
		public Int16? BT_Num
        {
            get
            {
                return this.bt_num;
            }
            set
            {
				// Writing null over 0 passes (0 != null), so clearing a code field to null is
				// stored and reported.
				if (this.bt_num != value || this.IsInitializing)
                {
                    this.bt_num = value;
                    this.OnPropertyChanged("BT_Num");
                }
            }
        }
        /// <summary>
        /// Propriété pour N_Devise.
        /// </summary>
		public Int16? N_Devise
        {
            get
            {
                return this.n_devise;
            }
            set
            {
				// With 5 stored, writing 5 is skipped and writing 6 stores 6 before calling
				// OnPropertyChanged with "N_Devise".
				if (this.n_devise != value || this.IsInitializing)
                {
                    this.n_devise = value;
                    this.OnPropertyChanged("N_Devise");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Ape.
        /// </summary>
		public string CT_Ape
        {
            get
            {
                return this.ct_ape;
            }
            set
            {
				// Text compare is ordinal. Two strings that differ only by a letter's case, or by
				// any single character, count as different values.
				if (this.ct_ape != value || this.IsInitializing)
                {
                    this.ct_ape = value;
                    this.OnPropertyChanged("CT_Ape");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Identifiant.
        /// </summary>
		public string CT_Identifiant
        {
            get
            {
                return this.ct_identifiant;
            }
            set
            {
				// The stored value is exactly the string given; nothing is normalised before the
				// comparison or after it.
				if (this.ct_identifiant != value || this.IsInitializing)
                {
                    this.ct_identifiant = value;
                    this.OnPropertyChanged("CT_Identifiant");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Siret.
        /// </summary>
		public string CT_Siret
        {
            get
            {
                return this.ct_siret;
            }
            set
            {
				// A string of digits is still compared as text, so "0123" and "123" are different
				// values and the change is reported.
				if (this.ct_siret != value || this.IsInitializing)
                {
                    this.ct_siret = value;
                    this.OnPropertyChanged("CT_Siret");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Statistique01.
        /// </summary>
		public string CT_Statistique01
        {
            get
            {
                return this.ct_statistique01;
            }
            set
            {
				// This test involves only CT_Statistique01's own field. Writing here leaves the
				// other nine statistic columns and their fields untouched.
				if (this.ct_statistique01 != value || this.IsInitializing)
                {
                    this.ct_statistique01 = value;
                    this.OnPropertyChanged("CT_Statistique01");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Statistique02.
        /// </summary>
		public string CT_Statistique02
        {
            get
            {
                return this.ct_statistique02;
            }
            set
            {
				// Initialize resets this to null. A write of the same null later is skipped
				// outside initialization.
				if (this.ct_statistique02 != value || this.IsInitializing)
                {
                    this.ct_statistique02 = value;
                    this.OnPropertyChanged("CT_Statistique02");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Statistique03.
        /// </summary>
		public string CT_Statistique03
        {
            get
            {
                return this.ct_statistique03;
            }
            set
            {
				if (this.ct_statistique03 != value || this.IsInitializing)
                {
                    this.ct_statistique03 = value;
                    this.OnPropertyChanged("CT_Statistique03");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Statistique04.
        /// </summary>
		public string CT_Statistique04
        {
            get
            {
                return this.ct_statistique04;
            }
            set
            {
				if (this.ct_statistique04 != value || this.IsInitializing)
                {
                    this.ct_statistique04 = value;
                    this.OnPropertyChanged("CT_Statistique04");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Statistique05.
        /// </summary>
		public string CT_Statistique05
        {
            get
            {
                return this.ct_statistique05;
            }
            set
            {
				if (this.ct_statistique05 != value || this.IsInitializing)
                {
                    this.ct_statistique05 = value;
                    this.OnPropertyChanged("CT_Statistique05");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Statistique06.
        /// </summary>
		public string CT_Statistique06
        {
            get
            {
                return this.ct_statistique06;
            }
            set
            {
				if (this.ct_statistique06 != value || this.IsInitializing)
                {
                    this.ct_statistique06 = value;
                    this.OnPropertyChanged("CT_Statistique06");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Statistique07.
        /// </summary>
		public string CT_Statistique07
        {
            get
            {
                return this.ct_statistique07;
            }
            set
            {
				if (this.ct_statistique07 != value || this.IsInitializing)
                {
                    this.ct_statistique07 = value;
                    this.OnPropertyChanged("CT_Statistique07");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Statistique08.
        /// </summary>
		public string CT_Statistique08
        {
            get
            {
                return this.ct_statistique08;
            }
            set
            {
				if (this.ct_statistique08 != value || this.IsInitializing)
                {
                    this.ct_statistique08 = value;
                    this.OnPropertyChanged("CT_Statistique08");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Statistique09.
        /// </summary>
		public string CT_Statistique09
        {
            get
            {
                return this.ct_statistique09;
            }
            set
            {
				if (this.ct_statistique09 != value || this.IsInitializing)
                {
                    this.ct_statistique09 = value;
                    this.OnPropertyChanged("CT_Statistique09");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Statistique10.
        /// </summary>
		public string CT_Statistique10
        {
            get
            {
                return this.ct_statistique10;
            }
            set
            {
				// Last of the ten statistic columns. Its reset to null and its change test work
				// exactly like CT_Statistique01's.
				if (this.ct_statistique10 != value || this.IsInitializing)
                {
                    this.ct_statistique10 = value;
                    this.OnPropertyChanged("CT_Statistique10");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Commentaire.
        /// </summary>
		public string CT_Commentaire
        {
            get
            {
                return this.ct_commentaire;
            }
            set
            {
				// Any text change, including an added line break, is seen as a difference and
				// reported.
				if (this.ct_commentaire != value || this.IsInitializing)
                {
                    this.ct_commentaire = value;
                    this.OnPropertyChanged("CT_Commentaire");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Encours.
        /// </summary>
		public decimal? CT_Encours
        {
            get
            {
                return this.ct_encours;
            }
            set
            {
				// Decimal equality is numeric. With 1.5M stored, writing 1.50M is skipped outside
				// initialization, so the stored value keeps scale 1. While IsInitializing is true,
				// 1.50M replaces it and is reported.
				if (this.ct_encours != value || this.IsInitializing)
                {
                    this.ct_encours = value;
                    this.OnPropertyChanged("CT_Encours");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Assurance.
        /// </summary>
		public decimal? CT_Assurance
        {
            get
            {
                return this.ct_assurance;
            }
            set
            {
				// null != 0.0M is true, so clearing the amount to null is stored and reported.
				if (this.ct_assurance != value || this.IsInitializing)
                {
                    this.ct_assurance = value;
                    this.OnPropertyChanged("CT_Assurance");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_NumPayeur.
        /// </summary>
		public string CT_NumPayeur
        {
            get
            {
                return this.ct_numpayeur;
            }
            set
            {
				// Starts at null after Initialize. Storing a code and then writing the same code
				// again makes one OnPropertyChanged call, not two, outside initialization.
				if (this.ct_numpayeur != value || this.IsInitializing)
                {
                    this.ct_numpayeur = value;
                    this.OnPropertyChanged("CT_NumPayeur");
                }
            }
        }
        /// <summary>
        /// Propriété pour N_Risque.
        /// </summary>
		public Int16? N_Risque
        {
            get
            {
                return this.n_risque;
            }
            set
            {
				// Int16 comparison. After a reset to 0, writing 0 is skipped unless IsInitializing
				// is true, while writing 2 is stored and reported.
				if (this.n_risque != value || this.IsInitializing)
                {
                    this.n_risque = value;
                    this.OnPropertyChanged("N_Risque");
                }
            }
        }
        /// <summary>
        /// Propriété pour CO_No.
        /// </summary>
		public Int32? CO_No
        {
            get
            {
                return this.co_no;
            }
            set
            {
				// Int32? comparison like CT_Type's, but over the full 32-bit range, so values
				// beyond Int16 such as 70000 fit here.
				if (this.co_no != value || this.IsInitializing)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }
        /// <summary>
        /// Propriété pour N_CatTarif.
        /// </summary>
		public Int16? N_CatTarif
        {
            get
            {
                return this.n_cattarif;
            }
            set
            {
				// Reset to 0. Any non-zero value, or null, is treated as a change.
				if (this.n_cattarif != value || this.IsInitializing)
                {
                    this.n_cattarif = value;
                    this.OnPropertyChanged("N_CatTarif");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Taux01.
        /// </summary>
		public decimal? CT_Taux01
        {
            get
            {
                return this.ct_taux01;
            }
            set
            {
				// A rate of 2.5M replacing 0.0M passes. Replacing 2.5M with 2.500M does not,
				// outside initialization, because both are the same decimal number.
				if (this.ct_taux01 != value || this.IsInitializing)
                {
                    this.ct_taux01 = value;
                    this.OnPropertyChanged("CT_Taux01");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Taux02.
        /// </summary>
		public decimal? CT_Taux02
        {
            get
            {
                return this.ct_taux02;
            }
            set
            {
				if (this.ct_taux02 != value || this.IsInitializing)
                {
                    this.ct_taux02 = value;
                    this.OnPropertyChanged("CT_Taux02");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Taux03.
        /// </summary>
		public decimal? CT_Taux03
        {
            get
            {
                return this.ct_taux03;
            }
            set
            {
				if (this.ct_taux03 != value || this.IsInitializing)
                {
                    this.ct_taux03 = value;
                    this.OnPropertyChanged("CT_Taux03");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Taux04.
        /// </summary>
		public decimal? CT_Taux04
        {
            get
            {
                return this.ct_taux04;
            }
            set
            {
				// Same numeric test as the other rates. Negative values are compared and stored
				// like positive ones.
				if (this.ct_taux04 != value || this.IsInitializing)
                {
                    this.ct_taux04 = value;
                    this.OnPropertyChanged("CT_Taux04");
                }
            }
        }
        /// <summary>
        /// Propriété pour N_CatCompta.
        /// </summary>
		public Int16? N_CatCompta
        {
            get
            {
                return this.n_catcompta;
            }
            set
            {
				// Initialize sets 0. Writing 0 after that is ignored unless IsInitializing is
				// true.
				if (this.n_catcompta != value || this.IsInitializing)
                {
                    this.n_catcompta = value;
                    this.OnPropertyChanged("N_CatCompta");
                }
            }
        }
        /// <summary>
        /// Propriété pour N_Period.
        /// </summary>
		public Int16? N_Period
        {
            get
            {
                return this.n_period;
            }
            set
            {
				// The setter stores any Int16 it is given. No range is enforced here, so any value
				// from -32768 to 32767 is accepted.
				if (this.n_period != value || this.IsInitializing)
                {
                    this.n_period = value;
                    this.OnPropertyChanged("N_Period");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Facture.
        /// </summary>
		public Int16? CT_Facture
        {
            get
            {
                return this.ct_facture;
            }
            set
            {
				// Comparison and storage work as for the other Int16 columns: unequal values and
				// null transitions are stored and reported.
				if (this.ct_facture != value || this.IsInitializing)
                {
                    this.ct_facture = value;
                    this.OnPropertyChanged("CT_Facture");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_BLFact.
        /// </summary>
		public Int16? CT_BLFact
        {
            get
            {
                return this.ct_blfact;
            }
            set
            {
				// With 1 stored, writing 0 passes and is reported. Writing 1 again is skipped
				// outside initialization.
				if (this.ct_blfact != value || this.IsInitializing)
                {
                    this.ct_blfact = value;
                    this.OnPropertyChanged("CT_BLFact");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Langue.
        /// </summary>
		public Int16? CT_Langue
        {
            get
            {
                return this.ct_langue;
            }
            set
            {
				// Reset to 0 by Initialize. A later null write counts as a change because 0 !=
				// null.
				if (this.ct_langue != value || this.IsInitializing)
                {
                    this.ct_langue = value;
                    this.OnPropertyChanged("CT_Langue");
                }
            }
        }
        /// <summary>
        /// Propriété pour N_Expedition.
        /// </summary>
		public Int16? N_Expedition
        {
            get
            {
                return this.n_expedition;
            }
            set
            {
				// Stores any Int16. The setter only compares the value with the stored one and
				// does not check it against anything else.
				if (this.n_expedition != value || this.IsInitializing)
                {
                    this.n_expedition = value;
                    this.OnPropertyChanged("N_Expedition");
                }
            }
        }
        /// <summary>
        /// Propriété pour N_Condition.
        /// </summary>
		public Int16? N_Condition
        {
            get
            {
                return this.n_condition;
            }
            set
            {
				// Like N_Expedition: a change is reported, and a repeat of the stored value is
				// ignored outside initialization.
				if (this.n_condition != value || this.IsInitializing)
                {
                    this.n_condition = value;
                    this.OnPropertyChanged("N_Condition");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_DateCreate.
        /// </summary>
		public DateTime? CT_DateCreate
        {
            get
            {
                return this.ct_datecreate;
            }
            set
            {
				// DateTime equality compares ticks only. A value with the same ticks but a
				// different DateTimeKind counts as unchanged, so outside initialization the stored
				// Kind is kept.
				if (this.ct_datecreate != value || this.IsInitializing)
                {
                    this.ct_datecreate = value;
                    // The literal must keep the exact case "CT_DateCreate" to match the property
                    // name.
                    this.OnPropertyChanged("CT_DateCreate");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Saut.
        /// </summary>
		public Int16? CT_Saut
        {
            get
            {
                return this.ct_saut;
            }
            set
            {
				// Reset to 0. Only a value different from the stored Int16, or a write made while
				// IsInitializing is true, reaches the assignment.
				if (this.ct_saut != value || this.IsInitializing)
                {
                    this.ct_saut = value;
                    this.OnPropertyChanged("CT_Saut");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Lettrage.
        /// </summary>
		public Int16? CT_Lettrage
        {
            get
            {
                return this.ct_lettrage;
            }
            set
            {
				// With 0 stored, writing 1 is stored and reported, and writing 1 a second time is
				// skipped.
				if (this.ct_lettrage != value || this.IsInitializing)
                {
                    this.ct_lettrage = value;
                    this.OnPropertyChanged("CT_Lettrage");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_ValidEch.
        /// </summary>
		public Int16? CT_ValidEch
        {
            get
            {
                return this.ct_validech;
            }
            set
            {
				// Flag-like column stored as Int16. Values other than 0 and 1, such as 2 or -1,
				// are accepted as readily.
				if (this.ct_validech != value || this.IsInitializing)
                {
                    this.ct_validech = value;
                    this.OnPropertyChanged("CT_ValidEch");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Sommeil.
        /// </summary>
		public Int16? CT_Sommeil
        {
            get
            {
                return this.ct_sommeil;
            }
            set
            {
				// Reset to 0. The setter makes no link to any other column, so changing this value
				// changes nothing else in the object.
				if (this.ct_sommeil != value || this.IsInitializing)
                {
                    this.ct_sommeil = value;
                    this.OnPropertyChanged("CT_Sommeil");
                }
            }
        }
        /// <summary>
        /// Propriété pour DE_No.
        /// </summary>
		public Int32? DE_No
        {
            get
            {
                return this.de_no;
            }
            set
            {
				// Int32? comparison. Switching from 0 to 12 is reported, while 12 to 12 is skipped
				// outside initialization.
				if (this.de_no != value || this.IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_ControlEnc.
        /// </summary>
		public Int16? CT_ControlEnc
        {
            get
            {
                return this.ct_controlenc;
            }
            set
            {
				// Same rule as the other Int16 columns. null, 0 and any other value count as three
				// distinct states.
				if (this.ct_controlenc != value || this.IsInitializing)
                {
                    this.ct_controlenc = value;
                    this.OnPropertyChanged("CT_ControlEnc");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_NotRappel.
        /// </summary>
		public Int16? CT_NotRappel
        {
            get
            {
                return this.ct_notrappel;
            }
            set
            {
				// After the reset to 0, writing null passes (0 != null) and is stored, so null is
				// a valid state here.
				if (this.ct_notrappel != value || this.IsInitializing)
                {
                    this.ct_notrappel = value;
                    this.OnPropertyChanged("CT_NotRappel");
                }
            }
        }
        /// <summary>
        /// Propriété pour N_Analytique.
        /// </summary>
		public Int16? N_Analytique
        {
            get
            {
                return this.n_analytique;
            }
            set
            {
				// Reset to 0 by Initialize. This column and N_AnalytiqueIFRS are set by separate
				// properties with separate tests.
				if (this.n_analytique != value || this.IsInitializing)
                {
                    this.n_analytique = value;
                    this.OnPropertyChanged("N_Analytique");
                }
            }
        }
        /// <summary>
        /// Propriété pour CA_Num.
        /// </summary>
		public string CA_Num
        {
            get
            {
                return this.ca_num;
            }
            set
            {
				// Reset to null. Setting a code stores it as is; nothing ties it to N_Analytique
				// in this class.
				if (this.ca_num != value || this.IsInitializing)
                {
                    this.ca_num = value;
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Telephone.
        /// </summary>
		public string CT_Telephone
        {
            get
            {
                return this.ct_telephone;
            }
            set
            {
				// Text compare: "01 02" and "0102" differ, so formatting changes alone are
				// reported.
				if (this.ct_telephone != value || this.IsInitializing)
                {
                    this.ct_telephone = value;
                    this.OnPropertyChanged("CT_Telephone");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Telecopie.
        /// </summary>
		public string CT_Telecopie
        {
            get
            {
                return this.ct_telecopie;
            }
            set
            {
				// Reset to null like CT_Telephone. Each column's change test looks only at its own
				// field.
				if (this.ct_telecopie != value || this.IsInitializing)
                {
                    this.ct_telecopie = value;
                    this.OnPropertyChanged("CT_Telecopie");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_EMail.
        /// </summary>
		public string CT_EMail
        {
            get
            {
                return this.ct_email;
            }
            set
            {
				// Case-sensitive: "A@B" and "a@b" count as different values, so case changes are
				// stored and reported.
				if (this.ct_email != value || this.IsInitializing)
                {
                    this.ct_email = value;
                    this.OnPropertyChanged("CT_EMail");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Site.
        /// </summary>
		public string CT_Site
        {
            get
            {
                return this.ct_site;
            }
            set
            {
				// Stored exactly as given. Empty text is a value of its own and differs from null.
				if (this.ct_site != value || this.IsInitializing)
                {
                    this.ct_site = value;
                    this.OnPropertyChanged("CT_Site");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Coface.
        /// </summary>
		public string CT_Coface
        {
            get
            {
                return this.ct_coface;
            }
            set
            {
				// Reset to null. The first non-null write after the reset always counts as a
				// change.
				if (this.ct_coface != value || this.IsInitializing)
                {
                    this.ct_coface = value;
                    this.OnPropertyChanged("CT_Coface");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_Surveillance.
        /// </summary>
		public Int16? CT_Surveillance
        {
            get
            {
                return this.ct_surveillance;
            }
            set
            {
				// Int16 column reset to 0. Writing 1 passes and is reported.
				if (this.ct_surveillance != value || this.IsInitializing)
                {
                    this.ct_surveillance = value;
                    this.OnPropertyChanged("CT_Surveillance");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvDateCreate.
        /// </summary>
		public DateTime? CT_SvDateCreate
        {
            get
            {
                return this.ct_svdatecreate;
            }
            set
            {
				// After Initialize this holds SqlSmallDateTime.MinValue. Writing null passes
				// (value != null) and is stored.
				if (this.ct_svdatecreate != value || this.IsInitializing)
                {
                    this.ct_svdatecreate = value;
                    this.OnPropertyChanged("CT_SvDateCreate");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvFormeJuri.
        /// </summary>
		public string CT_SvFormeJuri
        {
            get
            {
                return this.ct_svformejuri;
            }
            set
            {
				// Reset to null. Text changes are detected by ordinal compare.
				if (this.ct_svformejuri != value || this.IsInitializing)
                {
                    this.ct_svformejuri = value;
                    this.OnPropertyChanged("CT_SvFormeJuri");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvEffectif.
        /// </summary>
		public string CT_SvEffectif
        {
            get
            {
                return this.ct_sveffectif;
            }
            set
            {
				// Kept as text rather than a number, so "10" and "010" count as different values.
				if (this.ct_sveffectif != value || this.IsInitializing)
                {
                    this.ct_sveffectif = value;
                    this.OnPropertyChanged("CT_SvEffectif");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvCA.
        /// </summary>
		public decimal? CT_SvCA
        {
            get
            {
                return this.ct_svca;
            }
            set
            {
				// Negative amounts are accepted. The setter only compares and stores.
				if (this.ct_svca != value || this.IsInitializing)
                {
                    this.ct_svca = value;
                    this.OnPropertyChanged("CT_SvCA");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvResultat.
        /// </summary>
		public decimal? CT_SvResultat
        {
            get
            {
                return this.ct_svresultat;
            }
            set
            {
				// Same scale-blind decimal test as CT_SvCA: 100M and 100.00M are equal here.
				if (this.ct_svresultat != value || this.IsInitializing)
                {
                    this.ct_svresultat = value;
                    this.OnPropertyChanged("CT_SvResultat");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvIncident.
        /// </summary>
		public Int16? CT_SvIncident
        {
            get
            {
                return this.ct_svincident;
            }
            set
            {
				// Reset to 0. Any other Int16, or null, is a change.
				if (this.ct_svincident != value || this.IsInitializing)
                {
                    this.ct_svincident = value;
                    this.OnPropertyChanged("CT_SvIncident");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvDateIncid.
        /// </summary>
		public DateTime? CT_SvDateIncid
        {
            get
            {
                return this.ct_svdateincid;
            }
            set
            {
				// Tick-based equality as for CT_DateCreate. Times down to the tick must match for
				// a write to be skipped.
				if (this.ct_svdateincid != value || this.IsInitializing)
                {
                    this.ct_svdateincid = value;
                    this.OnPropertyChanged("CT_SvDateIncid");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvPrivil.
        /// </summary>
		public Int16? CT_SvPrivil
        {
            get
            {
                return this.ct_svprivil;
            }
            set
            {
				// Int16 column. A value that equals the stored one is ignored outside
				// initialization.
				if (this.ct_svprivil != value || this.IsInitializing)
                {
                    this.ct_svprivil = value;
                    this.OnPropertyChanged("CT_SvPrivil");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvRegul.
        /// </summary>
		public string CT_SvRegul
        {
            get
            {
                return this.ct_svregul;
            }
            set
            {
				// Reset to null. Any text, including "", counts as a change from that state.
				if (this.ct_svregul != value || this.IsInitializing)
                {
                    this.ct_svregul = value;
                    this.OnPropertyChanged("CT_SvRegul");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvCotation.
        /// </summary>
		public string CT_SvCotation
        {
            get
            {
                return this.ct_svcotation;
            }
            set
            {
				// Ordinal, case-sensitive compare, so "a" and "A" differ and the change is
				// reported.
				if (this.ct_svcotation != value || this.IsInitializing)
                {
                    this.ct_svcotation = value;
                    this.OnPropertyChanged("CT_SvCotation");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvDateMaj.
        /// </summary>
		public DateTime? CT_SvDateMaj
        {
            get
            {
                return this.ct_svdatemaj;
            }
            set
            {
				// Reset to SqlSmallDateTime.MinValue. Changing only the time of day still changes
				// the ticks and is reported.
				if (this.ct_svdatemaj != value || this.IsInitializing)
                {
                    this.ct_svdatemaj = value;
                    this.OnPropertyChanged("CT_SvDateMaj");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvObjetMaj.
        /// </summary>
		public string CT_SvObjetMaj
        {
            get
            {
                return this.ct_svobjetmaj;
            }
            set
            {
				// Reset to null. The text is stored exactly as given.
				if (this.ct_svobjetmaj != value || this.IsInitializing)
                {
                    this.ct_svobjetmaj = value;
                    this.OnPropertyChanged("CT_SvObjetMaj");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvDateBilan.
        /// </summary>
		public DateTime? CT_SvDateBilan
        {
            get
            {
                return this.ct_svdatebilan;
            }
            set
            {
				// Reset to SqlSmallDateTime.MinValue and set independently of the other dated
				// columns.
				if (this.ct_svdatebilan != value || this.IsInitializing)
                {
                    this.ct_svdatebilan = value;
                    this.OnPropertyChanged("CT_SvDateBilan");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_SvNbMoisBilan.
        /// </summary>
		public Int16? CT_SvNbMoisBilan
        {
            get
            {
                return this.ct_svnbmoisbilan;
            }
            set
            {
				// An Int16? holds -32768 to 32767. A larger count cannot be passed as an Int16 at
				// all, so range limits fall on the caller.
				if (this.ct_svnbmoisbilan != value || this.IsInitializing)
                {
                    this.ct_svnbmoisbilan = value;
                    this.OnPropertyChanged("CT_SvNbMoisBilan");
                }
            }
        }
        /// <summary>
        /// Propriété pour N_AnalytiqueIFRS.
        /// </summary>
		public Int16? N_AnalytiqueIFRS
        {
            get
            {
                return this.n_analytiqueifrs;
            }
            set
            {
				// Reset to 0 and compared like N_Analytique, but through its own field.
				if (this.n_analytiqueifrs != value || this.IsInitializing)
                {
                    this.n_analytiqueifrs = value;
                    this.OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }
        /// <summary>
        /// Propriété pour CA_NumIFRS.
        /// </summary>
		public string CA_NumIFRS
        {
            get
            {
                return this.ca_numifrs;
            }
            set
            {
				// Reset to null. The value is independent of CA_Num and has its own change test.
				if (this.ca_numifrs != value || this.IsInitializing)
                {
                    this.ca_numifrs = value;
                    this.OnPropertyChanged("CA_NumIFRS");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_PrioriteLivr.
        /// </summary>
		public Int16? CT_PrioriteLivr
        {
            get
            {
                return this.ct_prioritelivr;
            }
            set
            {
				// With 0 stored, writing 3 stores 3 and calls OnPropertyChanged with
				// "CT_PrioriteLivr".
				if (this.ct_prioritelivr != value || this.IsInitializing)
                {
                    this.ct_prioritelivr = value;
                    this.OnPropertyChanged("CT_PrioriteLivr");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_LivrPartielle.
        /// </summary>
		public Int16? CT_LivrPartielle
        {
            get
            {
                return this.ct_livrpartielle;
            }
            set
            {
				// Reset to 0. A flag value of 1 or any other Int16 is accepted.
				if (this.ct_livrpartielle != value || this.IsInitializing)
                {
                    this.ct_livrpartielle = value;
                    this.OnPropertyChanged("CT_LivrPartielle");
                }
            }
        }
        /// <summary>
        /// Propriété pour MR_No.
        /// </summary>
		public Int32? MR_No
        {
            get
            {
                return this.mr_no;
            }
            set
            {
				// Int32? reset to 0. A write of null after that is reported as a change.
				if (this.mr_no != value || this.IsInitializing)
                {
                    this.mr_no = value;
                    this.OnPropertyChanged("MR_No");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_NotPenal.
        /// </summary>
		public Int16? CT_NotPenal
        {
            get
            {
                return this.ct_notpenal;
            }
            set
            {
				// Reset to 0. Equality and storage follow the Int16 rule shared by the other code
				// columns.
				if (this.ct_notpenal != value || this.IsInitializing)
                {
                    this.ct_notpenal = value;
                    this.OnPropertyChanged("CT_NotPenal");
                }
            }
        }
        /// <summary>
        /// Propriété pour EB_No.
        /// </summary>
		public Int32? EB_No
        {
            get
            {
                return this.eb_no;
            }
            set
            {
				// Int32? comparison. 0 versus any other number is a change.
				if (this.eb_no != value || this.IsInitializing)
                {
                    this.eb_no = value;
                    this.OnPropertyChanged("EB_No");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_NumCentrale.
        /// </summary>
		public string CT_NumCentrale
        {
            get
            {
                return this.ct_numcentrale;
            }
            set
            {
				// Reset to null. Stored exactly as given.
				if (this.ct_numcentrale != value || this.IsInitializing)
                {
                    this.ct_numcentrale = value;
                    this.OnPropertyChanged("CT_NumCentrale");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_DateFermeDebut.
        /// </summary>
		public DateTime? CT_DateFermeDebut
        {
            get
            {
                return this.ct_datefermedebut;
            }
            set
            {
				// Stored independently of CT_DateFermeFin. Setting this property never changes the
				// other date or reports it.
				if (this.ct_datefermedebut != value || this.IsInitializing)
                {
                    this.ct_datefermedebut = value;
                    this.OnPropertyChanged("CT_DateFermeDebut");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_DateFermeFin.
        /// </summary>
		public DateTime? CT_DateFermeFin
        {
            get
            {
                return this.ct_datefermefin;
            }
            set
            {
				// Reset to the same SqlSmallDateTime.MinValue as CT_DateFermeDebut. The two are
				// compared and stored separately.
				if (this.ct_datefermefin != value || this.IsInitializing)
                {
                    this.ct_datefermefin = value;
                    this.OnPropertyChanged("CT_DateFermeFin");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_FactureElec.
        /// </summary>
		public Int16? CT_FactureElec
        {
            get
            {
                return this.ct_factureelec;
            }
            set
            {
				// Int16 column reset to 0. Writing 1 stores it and reports "CT_FactureElec".
				if (this.ct_factureelec != value || this.IsInitializing)
                {
                    this.ct_factureelec = value;
                    this.OnPropertyChanged("CT_FactureElec");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_TypeNIF.
        /// </summary>
		public Int16? CT_TypeNIF
        {
            get
            {
                return this.ct_typenif;
            }
            set
            {
				// Reset to 0 and compared as a nullable Int16.
				if (this.ct_typenif != value || this.IsInitializing)
                {
                    this.ct_typenif = value;
                    this.OnPropertyChanged("CT_TypeNIF");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_RepresentInt.
        /// </summary>
		public string CT_RepresentInt
        {
            get
            {
                return this.ct_representint;
            }
            set
            {
				// Reset to null. Any different text is stored and reported.
				if (this.ct_representint != value || this.IsInitializing)
                {
                    this.ct_representint = value;
                    this.OnPropertyChanged("CT_RepresentInt");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_RepresentNIF.
        /// </summary>
		public string CT_RepresentNIF
        {
            get
            {
                return this.ct_representnif;
            }
            set
            {
				// Text compare is ordinal, so spacing or case differences in the value count as
				// changes.
				if (this.ct_representnif != value || this.IsInitializing)
                {
                    this.ct_representnif = value;
                    this.OnPropertyChanged("CT_RepresentNIF");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_EdiCodeType.
        /// </summary>
		public Int16? CT_EdiCodeType
        {
            get
            {
                return this.ct_edicodetype;
            }
            set
            {
				// Reset to 0. This column and CT_EdiCode are set by separate properties.
				if (this.ct_edicodetype != value || this.IsInitializing)
                {
                    this.ct_edicodetype = value;
                    this.OnPropertyChanged("CT_EdiCodeType");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_EdiCode.
        /// </summary>
		public string CT_EdiCode
        {
            get
            {
                return this.ct_edicode;
            }
            set
            {
				// Reset to null. Case and spaces count when deciding whether the value changed.
				if (this.ct_edicode != value || this.IsInitializing)
                {
                    this.ct_edicode = value;
                    this.OnPropertyChanged("CT_EdiCode");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_EdiCodeSage.
        /// </summary>
		public string CT_EdiCodeSage
        {
            get
            {
                return this.ct_edicodesage;
            }
            set
            {
				// Reset to null like CT_EdiCode, with its own field and its own change test.
				if (this.ct_edicodesage != value || this.IsInitializing)
                {
                    this.ct_edicodesage = value;
                    this.OnPropertyChanged("CT_EdiCodeSage");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_ProfilSoc.
        /// </summary>
		public Int16? CT_ProfilSoc
        {
            get
            {
                return this.ct_profilsoc;
            }
            set
            {
				// Int16 column reset to 0. A repeated value is skipped outside initialization.
				if (this.ct_profilsoc != value || this.IsInitializing)
                {
                    this.ct_profilsoc = value;
                    this.OnPropertyChanged("CT_ProfilSoc");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_StatutContrat.
        /// </summary>
		public Int16? CT_StatutContrat
        {
            get
            {
                return this.ct_statutcontrat;
            }
            set
            {
				// Reset to 0. Any Int16, or null, may be stored.
				if (this.ct_statutcontrat != value || this.IsInitializing)
                {
                    this.ct_statutcontrat = value;
                    this.OnPropertyChanged("CT_StatutContrat");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_DateMAJ.
        /// </summary>
		public DateTime? CT_DateMAJ
        {
            get
            {
                return this.ct_datemaj;
            }
            set
            {
				// Reset to SqlSmallDateTime.MinValue. Equality is by ticks, as for the other
				// dates.
				if (this.ct_datemaj != value || this.IsInitializing)
                {
                    this.ct_datemaj = value;
                    this.OnPropertyChanged("CT_DateMAJ");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_EchangeRappro.
        /// </summary>
		public Int16? CT_EchangeRappro
        {
            get
            {
                return this.ct_echangerappro;
            }
            set
            {
				// With 0 stored, writing 0 is skipped unless IsInitializing is true, and writing 1
				// is stored and reported.
				if (this.ct_echangerappro != value || this.IsInitializing)
                {
                    this.ct_echangerappro = value;
                    this.OnPropertyChanged("CT_EchangeRappro");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_EchangeCR.
        /// </summary>
		public Int16? CT_EchangeCR
        {
            get
            {
                return this.ct_echangecr;
            }
            set
            {
				// Reset to 0 and compared like CT_EchangeRappro, through its own field.
				if (this.ct_echangecr != value || this.IsInitializing)
                {
                    this.ct_echangecr = value;
                    this.OnPropertyChanged("CT_EchangeCR");
                }
            }
        }
        /// <summary>
        /// Propriété pour PI_NoEchange.
        /// </summary>
		public Int32? PI_NoEchange
        {
            get
            {
                return this.pi_noechange;
            }
            set
            {
				// Int32? reset to 0. Any other number, or null, is a change.
				if (this.pi_noechange != value || this.IsInitializing)
                {
                    this.pi_noechange = value;
                    this.OnPropertyChanged("PI_NoEchange");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_BonAPayer.
        /// </summary>
		public Int16? CT_BonAPayer
        {
            get
            {
                return this.ct_bonapayer;
            }
            set
            {
				// Int16 column reset to 0. The setter accepts any Int16.
				if (this.ct_bonapayer != value || this.IsInitializing)
                {
                    this.ct_bonapayer = value;
                    this.OnPropertyChanged("CT_BonAPayer");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_DelaiTransport.
        /// </summary>
		public Int16? CT_DelaiTransport
        {
            get
            {
                return this.ct_delaitransport;
            }
            set
            {
				// Reset to 0. A value of 5 replacing 0 is stored, and 5 replacing 5 is skipped
				// outside initialization.
				if (this.ct_delaitransport != value || this.IsInitializing)
                {
                    this.ct_delaitransport = value;
                    this.OnPropertyChanged("CT_DelaiTransport");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_DelaiAppro.
        /// </summary>
		public Int16? CT_DelaiAppro
        {
            get
            {
                return this.ct_delaiappro;
            }
            set
            {
				// Compared and stored independently of CT_DelaiTransport.
				if (this.ct_delaiappro != value || this.IsInitializing)
                {
                    this.ct_delaiappro = value;
                    this.OnPropertyChanged("CT_DelaiAppro");
                }
            }
        }
        /// <summary>
        /// Propriété pour CT_LangueISO2.
        /// </summary>
		public string CT_LangueISO2
        {
            get
            {
                return this.ct_langueiso2;
            }
            set
            {
				// No case folding happens: "fr" and "FR" differ, so the change is stored and
				// reported.
				if (this.ct_langueiso2 != value || this.IsInitializing)
                {
                    this.ct_langueiso2 = value;
                    this.OnPropertyChanged("CT_LangueISO2");
                }
            }
        }
        /// <summary>
        /// Propriété pour cbCreateur.
        /// </summary>
		public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
				// Same rule as the other text columns. The lowercase name is passed unchanged to
				// OnPropertyChanged.
				if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    // The literal keeps the lowercase cb prefix of the property name. Any code
                    // that matches on this name must use this exact spelling.
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        /// <summary>
        /// Propriété pour cbModification.
        /// </summary>
		public DateTime? cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
				// Reset to SqlSmallDateTime.MinValue. A write of null after that passes the test
				// and is stored.
				if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Resets every column by assigning through the public setters rather than the fields, so
        /// each reset passes through the change test. A column already holding its default is
        /// skipped unless IsInitializing is true; any other column is stored and passed to
        /// OnPropertyChanged. The assignments follow the declaration order, so the
        /// OnPropertyChanged calls come in that order.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num and CG_NumPrinc are the only text columns reset to an empty string. On a
            // fresh instance null != "" holds, so both are stored and reported.
            this.CT_Num = "";
            // The other text columns are reset to null. On a fresh instance the field already
            // holds null, so this write reaches the assignment only while IsInitializing is true.
            this.CT_Intitule = null;
            // Integer columns are reset to 0. On a fresh instance null != 0 holds, so the reset is
            // stored; on an instance whose CT_Type is already 0, the write is skipped unless
            // IsInitializing is true.
            this.CT_Type = 0;
            this.CG_NumPrinc = "";
            this.CT_Qualite = null;
            this.CT_Classement = null;
            this.CT_Contact = null;
            this.CT_Adresse = null;
            this.CT_Complement = null;
            this.CT_CodePostal = null;
            this.CT_Ville = null;
            this.CT_CodeRegion = null;
            this.CT_Pays = null;
            this.CT_Raccourci = null;
            this.BT_Num = 0;
            this.N_Devise = 0;
            this.CT_Ape = null;
            this.CT_Identifiant = null;
            this.CT_Siret = null;
            this.CT_Statistique01 = null;
            this.CT_Statistique02 = null;
            this.CT_Statistique03 = null;
            this.CT_Statistique04 = null;
            this.CT_Statistique05 = null;
            this.CT_Statistique06 = null;
            this.CT_Statistique07 = null;
            this.CT_Statistique08 = null;
            this.CT_Statistique09 = null;
            this.CT_Statistique10 = null;
            this.CT_Commentaire = null;
            // Decimal columns are reset to 0.0M. An existing 0M or 0.00M counts as equal, so
            // outside initialization the field keeps its own scale.
            this.CT_Encours = 0.0M;
            this.CT_Assurance = 0.0M;
            this.CT_NumPayeur = null;
            this.N_Risque = 0;
            this.CO_No = 0;
            this.N_CatTarif = 0;
            this.CT_Taux01 = 0.0M;
            this.CT_Taux02 = 0.0M;
            this.CT_Taux03 = 0.0M;
            this.CT_Taux04 = 0.0M;
            this.N_CatCompta = 0;
            this.N_Period = 0;
            this.CT_Facture = 0;
            this.CT_BLFact = 0;
            this.CT_Langue = 0;
            this.N_Expedition = 0;
            this.N_Condition = 0;
            // Date columns are reset to SqlSmallDateTime.MinValue rather than null. A column
            // already holding that value is skipped outside initialization.
            this.CT_DateCreate = SqlSmallDateTime.MinValue;
            this.CT_Saut = 0;
            this.CT_Lettrage = 0;
            this.CT_ValidEch = 0;
            this.CT_Sommeil = 0;
            this.DE_No = 0;
            this.CT_ControlEnc = 0;
            this.CT_NotRappel = 0;
            this.N_Analytique = 0;
            this.CA_Num = null;
            this.CT_Telephone = null;
            this.CT_Telecopie = null;
            this.CT_EMail = null;
            this.CT_Site = null;
            this.CT_Coface = null;
            this.CT_Surveillance = 0;
            this.CT_SvDateCreate = SqlSmallDateTime.MinValue;
            this.CT_SvFormeJuri = null;
            this.CT_SvEffectif = null;
            this.CT_SvCA = 0.0M;
            this.CT_SvResultat = 0.0M;
            this.CT_SvIncident = 0;
            this.CT_SvDateIncid = SqlSmallDateTime.MinValue;
            this.CT_SvPrivil = 0;
            this.CT_SvRegul = null;
            this.CT_SvCotation = null;
            this.CT_SvDateMaj = SqlSmallDateTime.MinValue;
            this.CT_SvObjetMaj = null;
            this.CT_SvDateBilan = SqlSmallDateTime.MinValue;
            this.CT_SvNbMoisBilan = 0;
            this.N_AnalytiqueIFRS = 0;
            this.CA_NumIFRS = null;
            this.CT_PrioriteLivr = 0;
            this.CT_LivrPartielle = 0;
            this.MR_No = 0;
            this.CT_NotPenal = 0;
            this.EB_No = 0;
            this.CT_NumCentrale = null;
            this.CT_DateFermeDebut = SqlSmallDateTime.MinValue;
            this.CT_DateFermeFin = SqlSmallDateTime.MinValue;
            this.CT_FactureElec = 0;
            this.CT_TypeNIF = 0;
            this.CT_RepresentInt = null;
            this.CT_RepresentNIF = null;
            this.CT_EdiCodeType = 0;
            this.CT_EdiCode = null;
            this.CT_EdiCodeSage = null;
            this.CT_ProfilSoc = 0;
            this.CT_StatutContrat = 0;
            this.CT_DateMAJ = SqlSmallDateTime.MinValue;
            this.CT_EchangeRappro = 0;
            this.CT_EchangeCR = 0;
            this.PI_NoEchange = 0;
            this.CT_BonAPayer = 0;
            this.CT_DelaiTransport = 0;
            this.CT_DelaiAppro = 0;
            this.CT_LangueISO2 = null;
            this.cbCreateur = null;
            // Last reset. After it, the only null columns are the text columns that Initialize
            // reset to null.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion
    }
}
