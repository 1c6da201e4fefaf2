/*
 * Holds one record's columns as private nullable fields, each exposed through a property whose
 * setter stores the value and then calls the base class's OnPropertyChanged with that property's
 * name. A setter acts only when the new value differs from the stored one under C# equality, or
 * when the inherited IsInitializing flag is true. Outside initialization, assigning an equal value
 * does nothing and raises nothing. Initialize overrides a base member and resets every property
 * through those same setters: CT_Num and CG_NumPrinc become empty text, the other strings null,
 * every number zero and every date SqlSmallDateTime.MinValue.
 */
using System;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
	/// <summary>
	/// Internal, so only code in the same assembly can use it. Every field is a string or a
	/// Nullable value type. A new instance therefore reads null from every property until something
	/// assigns it. After Initialize, the only properties still null are the strings other than
	/// CT_Num and CG_NumPrinc.
	/// </summary>
	internal class F_COMPTET : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		/// <summary>
		/// Every field below is private and is only written through its own property in this class.
		/// A direct field write would skip both the equality check and the OnPropertyChanged call
		/// that the setters perform.
		/// </summary>
		private string ct_num;
		private string ct_intitule;
		/// <summary>
		/// With short?, the setter's lifted != treats null and 0 as different. Assigning 0 to a
		/// field that is still null stores it and notifies, while assigning null to a null field
		/// does neither unless IsInitializing is set.
		/// </summary>
		private short? ct_type;
		private string cg_numprinc;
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
		private short? bt_num;
		private short? n_devise;
		private string ct_ape;
		private string ct_identifiant;
		private string ct_siret;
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
		/// decimal? uses decimal equality, which ignores scale. If the field holds 1.5m, assigning
		/// 1.50m compares equal, so the old value and its scale stay unchanged and no notification
		/// is raised.
		/// </summary>
		private decimal? ct_encours;
		private decimal? ct_assurance;
		private string ct_numpayeur;
		private short? n_risque;
		private int? co_no;
		private short? n_cattarif;
		private decimal? ct_taux01;
		private decimal? ct_taux02;
		private decimal? ct_taux03;
		private decimal? ct_taux04;
		private short? n_catcompta;
		private short? n_period;
		private short? ct_facture;
		private short? ct_blfact;
		private short? ct_langue;
		private short? n_expedition;
		private short? n_condition;
		/// <summary>
		/// DateTime? equality compares ticks only and ignores DateTimeKind. Assigning the same
		/// instant with a different Kind compares equal, so the stored Kind is kept and nothing is
		/// raised.
		/// </summary>
		private DateTime? ct_datecreate;
		private short? ct_saut;
		private short? ct_lettrage;
		private short? ct_validech;
		private short? ct_sommeil;
		private int? de_no;
		private short? ct_controlenc;
		private short? ct_notrappel;
		private short? n_analytique;
		private string ca_num;
		private string ct_telephone;
		private string ct_telecopie;
		private string ct_email;
		private string ct_site;
		private string ct_coface;
		private short? ct_surveillance;
		private DateTime? ct_svdatecreate;
		private string ct_svformejuri;
		private string ct_sveffectif;
		private decimal? ct_svca;
		private decimal? ct_svresultat;
		private short? ct_svincident;
		private DateTime? ct_svdateincid;
		private short? ct_svprivil;
		private string ct_svregul;
		private string ct_svcotation;
		private DateTime? ct_svdatemaj;
		private string ct_svobjetmaj;
		private DateTime? ct_svdatebilan;
		private short? ct_svnbmoisbilan;
		private short? n_analytiqueifrs;
		private string ca_numifrs;
		private short? ct_prioritelivr;
		private short? ct_livrpartielle;
		private int? mr_no;
		private short? ct_notpenal;
		private int? eb_no;
		private string ct_numcentrale;
		private DateTime? ct_datefermedebut;
		private DateTime? ct_datefermefin;
		private short? ct_factureelec;
		private short? ct_typenif;
		private string ct_representint;
		private string ct_representnif;
		private short? ct_edicodetype;
		private string ct_edicode;
		private string ct_edicodesage;
		private short? ct_profilsoc;
		private short? ct_statutcontrat;
		private DateTime? ct_datemaj;
		private short? ct_echangerappro;
		private short? ct_echangecr;
		private int? pi_noechange;
		private short? ct_bonapayer;
		private short? ct_delaitransport;
		private short? ct_delaiappro;
		private string ct_langueiso2;
		/// <summary>
		/// The lowercase cb fields follow the same pattern as the rest. Their property names, and
		/// the strings passed to OnPropertyChanged, also start in lowercase.
		/// </summary>
		private string cbcreateur;
		private DateTime? cbmodification;

		// properties
		#region Properties

		public string CT_Num
		{
			// Returns the field as is, with no defaulting. A value that was never assigned and
			// never initialized reads as null.
			get { return ct_num; }
			set
			{
				// String != compares contents ordinally and case-sensitively, and treats null and
				// "" as different. Storing "" where null was held counts as a change; storing a
				// new string instance with the same characters does not. IsInitializing forces the
				// store and the notification even when the values are equal.
				if (ct_num != value || IsInitializing)
				{
					// The field is written before the notification. Any handler that reads CT_Num
					// back inside OnPropertyChanged therefore sees the new value. Swapping these
					// two lines would hand handlers the old value.
					ct_num = value;
					// The name is a plain literal and must match the property name exactly,
					// including case. Renaming the property without updating this string would
					// make notifications report a name that no longer exists.
					OnPropertyChanged("CT_Num");
				}
			}
		}
		public string CT_Intitule
		{
			get { return ct_intitule; }
			set
			{
				// Because the comparison is case-sensitive, changing "abc" to "ABC" stores the new
				// text and notifies, even though the two look alike to a case-insensitive reader.
				if (ct_intitule != value || IsInitializing)
				{
					ct_intitule = value;
					OnPropertyChanged("CT_Intitule");
				}
			}
		}
		public short? CT_Type
		{
			get { return ct_type; }
			set
			{
				// Worked case: the field is null and CT_Type = 0 arrives. Then null != 0 is true,
				// so the field becomes 0 and "CT_Type" is raised. A second assignment of 0 finds 0
				// != 0 false and is skipped unless IsInitializing is true.
				if (ct_type != value || IsInitializing)
				{
					ct_type = value;
					OnPropertyChanged("CT_Type");
				}
			}
		}
		public string CG_NumPrinc
		{
			get { return cg_numprinc; }
			set
			{
				// Initialize sets this property to string.Empty, not null. Assigning null
				// afterwards therefore counts as a change and raises "CG_NumPrinc".
				if (cg_numprinc != value || IsInitializing)
				{
					cg_numprinc = value;
					OnPropertyChanged("CG_NumPrinc");
				}
			}
		}
		public string CT_Qualite
		{
			get { return ct_qualite; }
			set
			{
				if (ct_qualite != value || IsInitializing)
				{
					ct_qualite = value;
					OnPropertyChanged("CT_Qualite");
				}
			}
		}
		public string CT_Classement
		{
			get { return ct_classement; }
			set
			{
				if (ct_classement != value || IsInitializing)
				{
					ct_classement = value;
					OnPropertyChanged("CT_Classement");
				}
			}
		}
		public string CT_Contact
		{
			get { return ct_contact; }
			set
			{
				if (ct_contact != value || IsInitializing)
				{
					ct_contact = value;
					OnPropertyChanged("CT_Contact");
				}
			}
		}
		public string CT_Adresse
		{
			get { return ct_adresse; }
			set
			{
				if (ct_adresse != value || IsInitializing)
				{
					ct_adresse = value;
					OnPropertyChanged("CT_Adresse");
				}
			}
		}
		public string CT_Complement
		{
			get { return ct_complement; }
			set
			{
				if (ct_complement != value || IsInitializing)
				{
					ct_complement = value;
					OnPropertyChanged("CT_Complement");
				}
			}
		}
		/// <summary>
		/// Postal codes and the other address parts are kept as strings. The setter applies no
		/// format or length check, so any text, including "" or null, is stored as given.
		/// </summary>
		public string CT_CodePostal
		{
			get { return ct_codepostal; }
			set
			{
				if (ct_codepostal != value || IsInitializing)
				{
					ct_codepostal = value;
					OnPropertyChanged("CT_CodePostal");
				}
			}
		}
		public string CT_Ville
		{
			get { return ct_ville; }
			set
			{
				if (ct_ville != value || IsInitializing)
				{
					ct_ville = value;
					OnPropertyChanged("CT_Ville");
				}
			}
		}
		public string CT_CodeRegion
		{
			get { return ct_coderegion; }
			set
			{
				if (ct_coderegion != value || IsInitializing)
				{
					ct_coderegion = value;
					OnPropertyChanged("CT_CodeRegion");
				}
			}
		}
		public string CT_Pays
		{
			get { return ct_pays; }
			set
			{
				if (ct_pays != value || IsInitializing)
				{
					ct_pays = value;
					OnPropertyChanged("CT_Pays");
				}
			}
		}
		public string CT_Raccourci
		{
			get { return ct_raccourci; }
			set
			{
				if (ct_raccourci != value || IsInitializing)
				{
					ct_raccourci = value;
					OnPropertyChanged("CT_Raccourci");
				}
			}
		}
		/// <summary>
		/// BT_Num is a short?, so callers holding an int must cast it. A cast of a value outside
		/// the short range wraps in an unchecked context or throws in a checked one before the
		/// setter runs.
		/// </summary>
		public short? BT_Num
		{
			get { return bt_num; }
			set
			{
				if (bt_num != value || IsInitializing)
				{
					bt_num = value;
					OnPropertyChanged("BT_Num");
				}
			}
		}
		public short? N_Devise
		{
			get { return n_devise; }
			set
			{
				if (n_devise != value || IsInitializing)
				{
					n_devise = value;
					OnPropertyChanged("N_Devise");
				}
			}
		}
		public string CT_Ape
		{
			get { return ct_ape; }
			set
			{
				if (ct_ape != value || IsInitializing)
				{
					ct_ape = value;
					OnPropertyChanged("CT_Ape");
				}
			}
		}
		public string CT_Identifiant
		{
			get { return ct_identifiant; }
			set
			{
				if (ct_identifiant != value || IsInitializing)
				{
					ct_identifiant = value;
					OnPropertyChanged("CT_Identifiant");
				}
			}
		}
		public string CT_Siret
		{
			get { return ct_siret; }
			set
			{
				if (ct_siret != value || IsInitializing)
				{
					ct_siret = value;
					OnPropertyChanged("CT_Siret");
				}
			}
		}
		/// <summary>
		/// The ten CT_StatistiqueNN properties repeat the same pattern, each with its own field and
		/// literal. When one is added or edited, the field, the comparison, the assignment and the
		/// name string must all refer to the same number.
		/// </summary>
		public string CT_Statistique01
		{
			get { return ct_statistique01; }
			set
			{
				if (ct_statistique01 != value || IsInitializing)
				{
					ct_statistique01 = value;
					OnPropertyChanged("CT_Statistique01");
				}
			}
		}
		public string CT_Statistique02
		{
			get { return ct_statistique02; }
			set
			{
				if (ct_statistique02 != value || IsInitializing)
				{
					ct_statistique02 = value;
					OnPropertyChanged("CT_Statistique02");
				}
			}
		}
		public string CT_Statistique03
		{
			get { return ct_statistique03; }
			set
			{
				if (ct_statistique03 != value || IsInitializing)
				{
					ct_statistique03 = value;
					OnPropertyChanged("CT_Statistique03");
				}
			}
		}
		public string CT_Statistique04
		{
			get { return ct_statistique04; }
			set
			{
				if (ct_statistique04 != value || IsInitializing)
				{
					ct_statistique04 = value;
					OnPropertyChanged("CT_Statistique04");
				}
			}
		}
		public string CT_Statistique05
		{
			get { return ct_statistique05; }
			set
			{
				if (ct_statistique05 != value || IsInitializing)
				{
					ct_statistique05 = value;
					OnPropertyChanged("CT_Statistique05");
				}
			}
		}
		public string CT_Statistique06
		{
			get { return ct_statistique06; }
			set
			{
				if (ct_statistique06 != value || IsInitializing)
				{
					ct_statistique06 = value;
					OnPropertyChanged("CT_Statistique06");
				}
			}
		}
		public string CT_Statistique07
		{
			get { return ct_statistique07; }
			set
			{
				if (ct_statistique07 != value || IsInitializing)
				{
					ct_statistique07 = value;
					OnPropertyChanged("CT_Statistique07");
				}
			}
		}
		public string CT_Statistique08
		{
			get { return ct_statistique08; }
			set
			{
				if (ct_statistique08 != value || IsInitializing)
				{
					ct_statistique08 = value;
					OnPropertyChanged("CT_Statistique08");
				}
			}
		}
		public string CT_Statistique09
		{
			get { return ct_statistique09; }
			set
			{
				if (ct_statistique09 != value || IsInitializing)
				{
					ct_statistique09 = value;
					OnPropertyChanged("CT_Statistique09");
				}
			}
		}
		/// <summary>
		/// The last of the numbered statistic properties. It raises "CT_Statistique10", and
		/// Initialize resets it to null like the other nine.
		/// </summary>
		public string CT_Statistique10
		{
			get { return ct_statistique10; }
			set
			{
				if (ct_statistique10 != value || IsInitializing)
				{
					ct_statistique10 = value;
					OnPropertyChanged("CT_Statistique10");
				}
			}
		}
		public string CT_Commentaire
		{
			get { return ct_commentaire; }
			set
			{
				if (ct_commentaire != value || IsInitializing)
				{
					ct_commentaire = value;
					OnPropertyChanged("CT_Commentaire");
				}
			}
		}
		/// <summary>
		/// Worked case for decimals: the field holds 0m after Initialize and 0.00m is assigned.
		/// Then 0m != 0.00m is false, so nothing is stored and nothing is raised.
		/// </summary>
		public decimal? CT_Encours
		{
			get { return ct_encours; }
			set
			{
				// Negative and zero amounts pass this check like any other value. The setter
				// enforces no sign or range on the decimal.
				if (ct_encours != value || IsInitializing)
				{
					ct_encours = value;
					OnPropertyChanged("CT_Encours");
				}
			}
		}
		public decimal? CT_Assurance
		{
			get { return ct_assurance; }
			set
			{
				if (ct_assurance != value || IsInitializing)
				{
					ct_assurance = value;
					OnPropertyChanged("CT_Assurance");
				}
			}
		}
		public string CT_NumPayeur
		{
			get { return ct_numpayeur; }
			set
			{
				if (ct_numpayeur != value || IsInitializing)
				{
					ct_numpayeur = value;
					OnPropertyChanged("CT_NumPayeur");
				}
			}
		}
		public short? N_Risque
		{
			get { return n_risque; }
			set
			{
				if (n_risque != value || IsInitializing)
				{
					n_risque = value;
					OnPropertyChanged("N_Risque");
				}
			}
		}
		/// <summary>
		/// CO_No is an int?. The same null-versus-zero rule as the short? properties applies: null
		/// to 0 notifies, 0 to 0 does not.
		/// </summary>
		public int? CO_No
		{
			get { return co_no; }
			set
			{
				if (co_no != value || IsInitializing)
				{
					co_no = value;
					OnPropertyChanged("CO_No");
				}
			}
		}
		public short? N_CatTarif
		{
			get { return n_cattarif; }
			set
			{
				if (n_cattarif != value || IsInitializing)
				{
					n_cattarif = value;
					OnPropertyChanged("N_CatTarif");
				}
			}
		}
		/// <summary>
		/// The four CT_TauxNN properties share the decimal rules above. Initialize sets each to
		/// decimal.Zero, so after Initialize none of them reads null.
		/// </summary>
		public decimal? CT_Taux01
		{
			get { return ct_taux01; }
			set
			{
				if (ct_taux01 != value || IsInitializing)
				{
					ct_taux01 = value;
					OnPropertyChanged("CT_Taux01");
				}
			}
		}
		public decimal? CT_Taux02
		{
			get { return ct_taux02; }
			set
			{
				if (ct_taux02 != value || IsInitializing)
				{
					ct_taux02 = value;
					OnPropertyChanged("CT_Taux02");
				}
			}
		}
		public decimal? CT_Taux03
		{
			get { return ct_taux03; }
			set
			{
				if (ct_taux03 != value || IsInitializing)
				{
					ct_taux03 = value;
					OnPropertyChanged("CT_Taux03");
				}
			}
		}
		public decimal? CT_Taux04
		{
			get { return ct_taux04; }
			set
			{
				if (ct_taux04 != value || IsInitializing)
				{
					ct_taux04 = value;
					OnPropertyChanged("CT_Taux04");
				}
			}
		}
		public short? N_CatCompta
		{
			get { return n_catcompta; }
			set
			{
				if (n_catcompta != value || IsInitializing)
				{
					n_catcompta = value;
					OnPropertyChanged("N_CatCompta");
				}
			}
		}
		public short? N_Period
		{
			get { return n_period; }
			set
			{
				if (n_period != value || IsInitializing)
				{
					n_period = value;
					OnPropertyChanged("N_Period");
				}
			}
		}
		public short? CT_Facture
		{
			get { return ct_facture; }
			set
			{
				if (ct_facture != value || IsInitializing)
				{
					ct_facture = value;
					OnPropertyChanged("CT_Facture");
				}
			}
		}
		public short? CT_BLFact
		{
			get { return ct_blfact; }
			set
			{
				if (ct_blfact != value || IsInitializing)
				{
					ct_blfact = value;
					OnPropertyChanged("CT_BLFact");
				}
			}
		}
		public short? CT_Langue
		{
			get { return ct_langue; }
			set
			{
				if (ct_langue != value || IsInitializing)
				{
					ct_langue = value;
					OnPropertyChanged("CT_Langue");
				}
			}
		}
		public short? N_Expedition
		{
			get { return n_expedition; }
			set
			{
				if (n_expedition != value || IsInitializing)
				{
					n_expedition = value;
					OnPropertyChanged("N_Expedition");
				}
			}
		}
		public short? N_Condition
		{
			get { return n_condition; }
			set
			{
				if (n_condition != value || IsInitializing)
				{
					n_condition = value;
					OnPropertyChanged("N_Condition");
				}
			}
		}
		/// <summary>
		/// Worked case for dates: a stored 2020-01-01 00:00 with Kind Utc, followed by an
		/// assignment of the same ticks with Kind Local, compares equal. The Utc value stays and
		/// "CT_DateCreate" is not raised.
		/// </summary>
		public DateTime? CT_DateCreate
		{
			get { return ct_datecreate; }
			set
			{
				// Any DateTime is accepted, including values far outside the range set by
				// SqlSmallDateTime.MinValue in Initialize. The setter does no range check.
				if (ct_datecreate != value || IsInitializing)
				{
					ct_datecreate = value;
					OnPropertyChanged("CT_DateCreate");
				}
			}
		}
		public short? CT_Saut
		{
			get { return ct_saut; }
			set
			{
				if (ct_saut != value || IsInitializing)
				{
					ct_saut = value;
					OnPropertyChanged("CT_Saut");
				}
			}
		}
		public short? CT_Lettrage
		{
			get { return ct_lettrage; }
			set
			{
				if (ct_lettrage != value || IsInitializing)
				{
					ct_lettrage = value;
					OnPropertyChanged("CT_Lettrage");
				}
			}
		}
		public short? CT_ValidEch
		{
			get { return ct_validech; }
			set
			{
				if (ct_validech != value || IsInitializing)
				{
					ct_validech = value;
					OnPropertyChanged("CT_ValidEch");
				}
			}
		}
		public short? CT_Sommeil
		{
			get { return ct_sommeil; }
			set
			{
				if (ct_sommeil != value || IsInitializing)
				{
					ct_sommeil = value;
					OnPropertyChanged("CT_Sommeil");
				}
			}
		}
		/// <summary>
		/// Same int? behaviour as CO_No. Initialize sets it to 0, so a fresh object that is
		/// initialized notifies for DE_No whether or not IsInitializing is set.
		/// </summary>
		public int? DE_No
		{
			get { return de_no; }
			set
			{
				if (de_no != value || IsInitializing)
				{
					de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}
		public short? CT_ControlEnc
		{
			get { return ct_controlenc; }
			set
			{
				if (ct_controlenc != value || IsInitializing)
				{
					ct_controlenc = value;
					OnPropertyChanged("CT_ControlEnc");
				}
			}
		}
		public short? CT_NotRappel
		{
			get { return ct_notrappel; }
			set
			{
				if (ct_notrappel != value || IsInitializing)
				{
					ct_notrappel = value;
					OnPropertyChanged("CT_NotRappel");
				}
			}
		}
		public short? N_Analytique
		{
			get { return n_analytique; }
			set
			{
				if (n_analytique != value || IsInitializing)
				{
					n_analytique = value;
					OnPropertyChanged("N_Analytique");
				}
			}
		}
		public string CA_Num
		{
			get { return ca_num; }
			set
			{
				if (ca_num != value || IsInitializing)
				{
					ca_num = value;
					OnPropertyChanged("CA_Num");
				}
			}
		}
		public string CT_Telephone
		{
			get { return ct_telephone; }
			set
			{
				if (ct_telephone != value || IsInitializing)
				{
					ct_telephone = value;
					OnPropertyChanged("CT_Telephone");
				}
			}
		}
		public string CT_Telecopie
		{
			get { return ct_telecopie; }
			set
			{
				if (ct_telecopie != value || IsInitializing)
				{
					ct_telecopie = value;
					OnPropertyChanged("CT_Telecopie");
				}
			}
		}
		public string CT_EMail
		{
			get { return ct_email; }
			set
			{
				if (ct_email != value || IsInitializing)
				{
					ct_email = value;
					OnPropertyChanged("CT_EMail");
				}
			}
		}
		public string CT_Site
		{
			get { return ct_site; }
			set
			{
				if (ct_site != value || IsInitializing)
				{
					ct_site = value;
					OnPropertyChanged("CT_Site");
				}
			}
		}
		public string CT_Coface
		{
			get { return ct_coface; }
			set
			{
				if (ct_coface != value || IsInitializing)
				{
					ct_coface = value;
					OnPropertyChanged("CT_Coface");
				}
			}
		}
		public short? CT_Surveillance
		{
			get { return ct_surveillance; }
			set
			{
				if (ct_surveillance != value || IsInitializing)
				{
					ct_surveillance = value;
					OnPropertyChanged("CT_Surveillance");
				}
			}
		}
		/// <summary>
		/// The CT_Sv date properties are independent setters. Each is reset in Initialize to
		/// SqlSmallDateTime.MinValue, and they are not compared with one another.
		/// </summary>
		public DateTime? CT_SvDateCreate
		{
			get { return ct_svdatecreate; }
			set
			{
				if (ct_svdatecreate != value || IsInitializing)
				{
					ct_svdatecreate = value;
					OnPropertyChanged("CT_SvDateCreate");
				}
			}
		}
		public string CT_SvFormeJuri
		{
			get { return ct_svformejuri; }
			set
			{
				if (ct_svformejuri != value || IsInitializing)
				{
					ct_svformejuri = value;
					OnPropertyChanged("CT_SvFormeJuri");
				}
			}
		}
		public string CT_SvEffectif
		{
			get { return ct_sveffectif; }
			set
			{
				if (ct_sveffectif != value || IsInitializing)
				{
					ct_sveffectif = value;
					OnPropertyChanged("CT_SvEffectif");
				}
			}
		}
		public decimal? CT_SvCA
		{
			get { return ct_svca; }
			set
			{
				if (ct_svca != value || IsInitializing)
				{
					ct_svca = value;
					OnPropertyChanged("CT_SvCA");
				}
			}
		}
		public decimal? CT_SvResultat
		{
			get { return ct_svresultat; }
			set
			{
				if (ct_svresultat != value || IsInitializing)
				{
					ct_svresultat = value;
					OnPropertyChanged("CT_SvResultat");
				}
			}
		}
		public short? CT_SvIncident
		{
			get { return ct_svincident; }
			set
			{
				if (ct_svincident != value || IsInitializing)
				{
					ct_svincident = value;
					OnPropertyChanged("CT_SvIncident");
				}
			}
		}
		public DateTime? CT_SvDateIncid
		{
			get { return ct_svdateincid; }
			set
			{
				if (ct_svdateincid != value || IsInitializing)
				{
					ct_svdateincid = value;
					OnPropertyChanged("CT_SvDateIncid");
				}
			}
		}
		public short? CT_SvPrivil
		{
			get { return ct_svprivil; }
			set
			{
				if (ct_svprivil != value || IsInitializing)
				{
					ct_svprivil = value;
					OnPropertyChanged("CT_SvPrivil");
				}
			}
		}
		public string CT_SvRegul
		{
			get { return ct_svregul; }
			set
			{
				if (ct_svregul != value || IsInitializing)
				{
					ct_svregul = value;
					OnPropertyChanged("CT_SvRegul");
				}
			}
		}
		public string CT_SvCotation
		{
			get { return ct_svcotation; }
			set
			{
				if (ct_svcotation != value || IsInitializing)
				{
					ct_svcotation = value;
					OnPropertyChanged("CT_SvCotation");
				}
			}
		}
		public DateTime? CT_SvDateMaj
		{
			get { return ct_svdatemaj; }
			set
			{
				if (ct_svdatemaj != value || IsInitializing)
				{
					ct_svdatemaj = value;
					OnPropertyChanged("CT_SvDateMaj");
				}
			}
		}
		public string CT_SvObjetMaj
		{
			get { return ct_svobjetmaj; }
			set
			{
				if (ct_svobjetmaj != value || IsInitializing)
				{
					ct_svobjetmaj = value;
					OnPropertyChanged("CT_SvObjetMaj");
				}
			}
		}
		public DateTime? CT_SvDateBilan
		{
			get { return ct_svdatebilan; }
			set
			{
				if (ct_svdatebilan != value || IsInitializing)
				{
					ct_svdatebilan = value;
					OnPropertyChanged("CT_SvDateBilan");
				}
			}
		}
		/// <summary>
		/// Accepts any short, negative values included. The setter only compares with the stored
		/// value and does not restrict it to a count.
		/// </summary>
		public short? CT_SvNbMoisBilan
		{
			get { return ct_svnbmoisbilan; }
			set
			{
				if (ct_svnbmoisbilan != value || IsInitializing)
				{
					ct_svnbmoisbilan = value;
					OnPropertyChanged("CT_SvNbMoisBilan");
				}
			}
		}
		public short? N_AnalytiqueIFRS
		{
			get { return n_analytiqueifrs; }
			set
			{
				if (n_analytiqueifrs != value || IsInitializing)
				{
					n_analytiqueifrs = value;
					OnPropertyChanged("N_AnalytiqueIFRS");
				}
			}
		}
		public string CA_NumIFRS
		{
			get { return ca_numifrs; }
			set
			{
				if (ca_numifrs != value || IsInitializing)
				{
					ca_numifrs = value;
					OnPropertyChanged("CA_NumIFRS");
				}
			}
		}
		public short? CT_PrioriteLivr
		{
			get { return ct_prioritelivr; }
			set
			{
				if (ct_prioritelivr != value || IsInitializing)
				{
					ct_prioritelivr = value;
					OnPropertyChanged("CT_PrioriteLivr");
				}
			}
		}
		public short? CT_LivrPartielle
		{
			get { return ct_livrpartielle; }
			set
			{
				if (ct_livrpartielle != value || IsInitializing)
				{
					ct_livrpartielle = value;
					OnPropertyChanged("CT_LivrPartielle");
				}
			}
		}
		public int? MR_No
		{
			get { return mr_no; }
			set
			{
				if (mr_no != value || IsInitializing)
				{
					mr_no = value;
					OnPropertyChanged("MR_No");
				}
			}
		}
		public short? CT_NotPenal
		{
			get { return ct_notpenal; }
			set
			{
				if (ct_notpenal != value || IsInitializing)
				{
					ct_notpenal = value;
					OnPropertyChanged("CT_NotPenal");
				}
			}
		}
		public int? EB_No
		{
			get { return eb_no; }
			set
			{
				if (eb_no != value || IsInitializing)
				{
					eb_no = value;
					OnPropertyChanged("EB_No");
				}
			}
		}
		public string CT_NumCentrale
		{
			get { return ct_numcentrale; }
			set
			{
				if (ct_numcentrale != value || IsInitializing)
				{
					ct_numcentrale = value;
					OnPropertyChanged("CT_NumCentrale");
				}
			}
		}
		/// <summary>
		/// This setter does not look at CT_DateFermeFin. Any pair of start and end values can be
		/// stored, in either order.
		/// </summary>
		public DateTime? CT_DateFermeDebut
		{
			get { return ct_datefermedebut; }
			set
			{
				if (ct_datefermedebut != value || IsInitializing)
				{
					ct_datefermedebut = value;
					OnPropertyChanged("CT_DateFermeDebut");
				}
			}
		}
		/// <summary>
		/// Independent of CT_DateFermeDebut, as above. Each date raises only its own property name.
		/// </summary>
		public DateTime? CT_DateFermeFin
		{
			get { return ct_datefermefin; }
			set
			{
				if (ct_datefermefin != value || IsInitializing)
				{
					ct_datefermefin = value;
					OnPropertyChanged("CT_DateFermeFin");
				}
			}
		}
		public short? CT_FactureElec
		{
			get { return ct_factureelec; }
			set
			{
				if (ct_factureelec != value || IsInitializing)
				{
					ct_factureelec = value;
					OnPropertyChanged("CT_FactureElec");
				}
			}
		}
		public short? CT_TypeNIF
		{
			get { return ct_typenif; }
			set
			{
				if (ct_typenif != value || IsInitializing)
				{
					ct_typenif = value;
					OnPropertyChanged("CT_TypeNIF");
				}
			}
		}
		public string CT_RepresentInt
		{
			get { return ct_representint; }
			set
			{
				if (ct_representint != value || IsInitializing)
				{
					ct_representint = value;
					OnPropertyChanged("CT_RepresentInt");
				}
			}
		}
		public string CT_RepresentNIF
		{
			get { return ct_representnif; }
			set
			{
				if (ct_representnif != value || IsInitializing)
				{
					ct_representnif = value;
					OnPropertyChanged("CT_RepresentNIF");
				}
			}
		}
		public short? CT_EdiCodeType
		{
			get { return ct_edicodetype; }
			set
			{
				if (ct_edicodetype != value || IsInitializing)
				{
					ct_edicodetype = value;
					OnPropertyChanged("CT_EdiCodeType");
				}
			}
		}
		/// <summary>
		/// CT_EdiCode, CT_EdiCodeType and CT_EdiCodeSage are stored separately. Setting one never
		/// touches or notifies for the others.
		/// </summary>
		public string CT_EdiCode
		{
			get { return ct_edicode; }
			set
			{
				if (ct_edicode != value || IsInitializing)
				{
					ct_edicode = value;
					OnPropertyChanged("CT_EdiCode");
				}
			}
		}
		public string CT_EdiCodeSage
		{
			get { return ct_edicodesage; }
			set
			{
				if (ct_edicodesage != value || IsInitializing)
				{
					ct_edicodesage = value;
					OnPropertyChanged("CT_EdiCodeSage");
				}
			}
		}
		public short? CT_ProfilSoc
		{
			get { return ct_profilsoc; }
			set
			{
				if (ct_profilsoc != value || IsInitializing)
				{
					ct_profilsoc = value;
					OnPropertyChanged("CT_ProfilSoc");
				}
			}
		}
		public short? CT_StatutContrat
		{
			get { return ct_statutcontrat; }
			set
			{
				if (ct_statutcontrat != value || IsInitializing)
				{
					ct_statutcontrat = value;
					OnPropertyChanged("CT_StatutContrat");
				}
			}
		}
		/// <summary>
		/// Note the uppercase "MAJ" here, unlike CT_SvDateMaj. The literal passed to
		/// OnPropertyChanged matches each property's own spelling, so the two must not be unified
		/// in one place only.
		/// </summary>
		public DateTime? CT_DateMAJ
		{
			get { return ct_datemaj; }
			set
			{
				if (ct_datemaj != value || IsInitializing)
				{
					ct_datemaj = value;
					OnPropertyChanged("CT_DateMAJ");
				}
			}
		}
		public short? CT_EchangeRappro
		{
			get { return ct_echangerappro; }
			set
			{
				if (ct_echangerappro != value || IsInitializing)
				{
					ct_echangerappro = value;
					OnPropertyChanged("CT_EchangeRappro");
				}
			}
		}
		public short? CT_EchangeCR
		{
			get { return ct_echangecr; }
			set
			{
				if (ct_echangecr != value || IsInitializing)
				{
					ct_echangecr = value;
					OnPropertyChanged("CT_EchangeCR");
				}
			}
		}
		public int? PI_NoEchange
		{
			get { return pi_noechange; }
			set
			{
				if (pi_noechange != value || IsInitializing)
				{
					pi_noechange = value;
					OnPropertyChanged("PI_NoEchange");
				}
			}
		}
		public short? CT_BonAPayer
		{
			get { return ct_bonapayer; }
			set
			{
				if (ct_bonapayer != value || IsInitializing)
				{
					ct_bonapayer = value;
					OnPropertyChanged("CT_BonAPayer");
				}
			}
		}
		public short? CT_DelaiTransport
		{
			get { return ct_delaitransport; }
			set
			{
				if (ct_delaitransport != value || IsInitializing)
				{
					ct_delaitransport = value;
					OnPropertyChanged("CT_DelaiTransport");
				}
			}
		}
		public short? CT_DelaiAppro
		{
			get { return ct_delaiappro; }
			set
			{
				if (ct_delaiappro != value || IsInitializing)
				{
					ct_delaiappro = value;
					OnPropertyChanged("CT_DelaiAppro");
				}
			}
		}
		/// <summary>
		/// Plain string with no length check. Text of any length, "" or null is stored as given.
		/// </summary>
		public string CT_LangueISO2
		{
			get { return ct_langueiso2; }
			set
			{
				if (ct_langueiso2 != value || IsInitializing)
				{
					ct_langueiso2 = value;
					OnPropertyChanged("CT_LangueISO2");
				}
			}
		}
		/// <summary>
		/// The property and its notification name are spelled "cbCreateur", with a lowercase first
		/// letter. Code that matches the notification name must use that exact spelling.
		/// </summary>
		public string cbCreateur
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
		/// Last property in the region. It follows the DateTime? rules: equality by ticks only, and
		/// Initialize resets it to SqlSmallDateTime.MinValue.
		/// </summary>
		public DateTime? cbModification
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


		#endregion

		/// <summary>
		/// Resets every property to its default by going through the setters, not the fields. Each
		/// line can therefore raise OnPropertyChanged: on a fresh object, every non-null default
		/// differs from null and notifies. Null string defaults notify only while IsInitializing is
		/// true. Calling Initialize twice in a row raises nothing the second time unless
		/// IsInitializing is true, since every value already matches.
		/// </summary>
		public override void Initialize()
		{
			// CT_Num gets "" rather than null. On a fresh object, "" != null holds, so this line
			// always stores and raises "CT_Num".
			this.CT_Num = string.Empty;
			// Null default. On a fresh object this compares null with null, so it stores and
			// notifies only if IsInitializing is true. If the object held text, the text is
			// cleared and "CT_Intitule" is raised.
			this.CT_Intitule = null;
			// Short defaults are written as ((short)(0)), so each of these properties reads 0, not
			// null, after Initialize.
			this.CT_Type = ((short)(0));
			this.CG_NumPrinc = string.Empty;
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
			this.BT_Num = ((short)(0));
			this.N_Devise = ((short)(0));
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
			// decimal.Zero is 0m. A later assignment of 0, 0.0m or 0.00m compares equal to it and
			// leaves the field untouched.
			this.CT_Encours = decimal.Zero;
			this.CT_Assurance = decimal.Zero;
			this.CT_NumPayeur = null;
			this.N_Risque = ((short)(0));
			// int defaults use ((int)(0)). CO_No, DE_No, MR_No, EB_No and PI_NoEchange all read 0
			// after Initialize.
			this.CO_No = ((int)(0));
			this.N_CatTarif = ((short)(0));
			this.CT_Taux01 = decimal.Zero;
			this.CT_Taux02 = decimal.Zero;
			this.CT_Taux03 = decimal.Zero;
			this.CT_Taux04 = decimal.Zero;
			this.N_CatCompta = ((short)(0));
			this.N_Period = ((short)(0));
			this.CT_Facture = ((short)(0));
			this.CT_BLFact = ((short)(0));
			this.CT_Langue = ((short)(0));
			this.N_Expedition = ((short)(0));
			this.N_Condition = ((short)(0));
			// Every date default comes from SqlSmallDateTime.MinValue, not from null or
			// DateTime.MinValue. After Initialize, a date reads as that value until a caller
			// assigns another one.
			this.CT_DateCreate = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			this.CT_Saut = ((short)(0));
			this.CT_Lettrage = ((short)(0));
			this.CT_ValidEch = ((short)(0));
			this.CT_Sommeil = ((short)(0));
			this.DE_No = ((int)(0));
			this.CT_ControlEnc = ((short)(0));
			this.CT_NotRappel = ((short)(0));
			this.N_Analytique = ((short)(0));
			this.CA_Num = null;
			this.CT_Telephone = null;
			this.CT_Telecopie = null;
			this.CT_EMail = null;
			this.CT_Site = null;
			this.CT_Coface = null;
			this.CT_Surveillance = ((short)(0));
			// The CT_Sv dates from here on take the same SqlSmallDateTime.MinValue default as
			// CT_DateCreate.
			this.CT_SvDateCreate = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			this.CT_SvFormeJuri = null;
			this.CT_SvEffectif = null;
			this.CT_SvCA = decimal.Zero;
			this.CT_SvResultat = decimal.Zero;
			this.CT_SvIncident = ((short)(0));
			this.CT_SvDateIncid = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			this.CT_SvPrivil = ((short)(0));
			this.CT_SvRegul = null;
			this.CT_SvCotation = null;
			this.CT_SvDateMaj = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			this.CT_SvObjetMaj = null;
			this.CT_SvDateBilan = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			this.CT_SvNbMoisBilan = ((short)(0));
			this.N_AnalytiqueIFRS = ((short)(0));
			this.CA_NumIFRS = null;
			this.CT_PrioriteLivr = ((short)(0));
			this.CT_LivrPartielle = ((short)(0));
			this.MR_No = ((int)(0));
			this.CT_NotPenal = ((short)(0));
			this.EB_No = ((int)(0));
			this.CT_NumCentrale = null;
			// Both CT_DateFerme dates receive the same default, so after Initialize the start and
			// end hold equal values.
			this.CT_DateFermeDebut = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			this.CT_DateFermeFin = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			this.CT_FactureElec = ((short)(0));
			this.CT_TypeNIF = ((short)(0));
			this.CT_RepresentInt = null;
			this.CT_RepresentNIF = null;
			this.CT_EdiCodeType = ((short)(0));
			this.CT_EdiCode = null;
			this.CT_EdiCodeSage = null;
			this.CT_ProfilSoc = ((short)(0));
			this.CT_StatutContrat = ((short)(0));
			this.CT_DateMAJ = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			this.CT_EchangeRappro = ((short)(0));
			this.CT_EchangeCR = ((short)(0));
			this.PI_NoEchange = ((int)(0));
			this.CT_BonAPayer = ((short)(0));
			this.CT_DelaiTransport = ((short)(0));
			this.CT_DelaiAppro = ((short)(0));
			// CT_LangueISO2 and cbCreateur are reset to null like the other strings that are not
			// keys.
			this.CT_LangueISO2 = null;
			this.cbCreateur = null;
			// Last reset. After this line no numeric or date property is null; only the strings
			// other than CT_Num and CG_NumPrinc remain null.
			this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
		}
	}
}
