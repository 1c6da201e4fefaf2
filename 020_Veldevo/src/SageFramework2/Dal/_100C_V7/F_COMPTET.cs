/*
 * Holds one flat record of nullable values, each kept in a private field and exposed through a
 * property whose setter stores the value and raises a change notification by name. Every setter
 * follows the same rule: it writes and notifies only when the new value differs from the stored
 * one, or when the inherited IsInitializing flag is set, in which case it writes and notifies
 * whatever the value. Initialize overrides the base hook and pushes a default through each
 * property setter in declaration order, so resetting a record produces the same notifications as
 * ordinary edits. The class adds no other state of its own and does no input or output.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V7
{
	/// <summary>
	/// Declared internal, so only this assembly can create or use these records; from SageObject it
	/// uses just IsInitializing, OnPropertyChanged and the Initialize hook it overrides.
	/// </summary>
	internal class F_COMPTET : SageObject 
	{
		/// <summary>
		/// Leaves every backing field at its language default, which is null for all of them
		/// because each is a string or a nullable type; the non-null defaults that Initialize
		/// assigns do not exist until that method runs.
		/// </summary>
		public F_COMPTET() {}

		/// <summary>
		/// Each private field backs exactly one public property with the same name in lower case,
		/// and that getter returns it directly. Code inside the class that writes a field directly
		/// skips both the change check and the notification, so writes need to go through the
		/// property.
		/// </summary>
		private string ct_num;
		private string ct_intitule;
		/// <summary>
		/// Small whole-number values are kept as Int16? so that a missing value stays distinct from
		/// zero; their setters widen both sides to int? before comparing, which does not change the
		/// outcome.
		/// </summary>
		private Int16? ct_type;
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
		private Int16? bt_num;
		private Int16? n_devise;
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
		/// Amounts and rates are decimal? values; their setters use decimal equality, which
		/// compares numeric value only, so a change of scale alone, such as 5.0 to 5.00, counts as
		/// no change.
		/// </summary>
		private decimal? ct_encours;
		private decimal? ct_assurance;
		private string ct_numpayeur;
		private Int16? n_risque;
		/// <summary>
		/// Wider identifiers use int?; the matching setters still cast to int?, which has no effect
		/// for these fields.
		/// </summary>
		private int? co_no;
		private Int16? n_cattarif;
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
		private Int16? ct_saut;
		private Int16? ct_lettrage;
		private Int16? ct_validech;
		private Int16? ct_sommeil;
		private int? de_no;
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
		/// Dates are DateTime? and compare by tick count; Initialize gives them
		/// SqlDateTime.MinValue instead of null.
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
		private int? mr_no;
		private Int16? ct_notpenal;
		private int? eb_no;
		private string ct_numcentrale;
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
		private int? pi_noechange;
		private Int16? ct_bonapayer;
		private Int16? ct_delaitransport;
		private Int16? ct_delaiappro;
		private string ct_langueiso2;
		private Int16? ct_annulationcr;
		private string cbcreateur;
		private DateTime? cbmodification;
		private string ct_facebook;
		private string ct_linkedin;
		private Int16? ct_excluretrait;
		private Int16? ct_gdpr;
		private Int16? ct_prospect;
		private DateTime? cbcreation;
		/// <summary>
		/// The only Guid? field; Initialize leaves it null, while it gives every other non-string
		/// field a zero or a minimum date.
		/// </summary>
		private Guid? cbcreationuser;
		/// <summary>
		/// Seven numbered order-day flags, followed by seven numbered delivery-day flags, all
		/// Int16? and all reset to 0 by Initialize; the code sets no range on them, so any Int16
		/// value or null can be stored.
		/// </summary>
		private Int16? ct_orderday01;
		private Int16? ct_orderday02;
		private Int16? ct_orderday03;
		private Int16? ct_orderday04;
		private Int16? ct_orderday05;
		private Int16? ct_orderday06;
		private Int16? ct_orderday07;
		private Int16? ct_deliveryday01;
		private Int16? ct_deliveryday02;
		private Int16? ct_deliveryday03;
		private Int16? ct_deliveryday04;
		private Int16? ct_deliveryday05;
		private Int16? ct_deliveryday06;
		private Int16? ct_deliveryday07;
		/// <summary>
		/// Last field; its property CAL_No closes the list and is also the last value Initialize
		/// resets.
		/// </summary>
		private int? cal_no;
		/// <summary>
		/// Pattern for every string property: the getter returns the field as stored, and the
		/// setter guards the write with a comparison so that subscribers hear only about real
		/// changes outside initialization.
		/// </summary>
		public string CT_Num
		{
			get { return this.ct_num; }
			set
			{
				// String != compares contents ordinally, not references, so an equal string from
				// another source is ignored; null and the empty string count as different, so
				// swapping one for the other stores and notifies. When IsInitializing is true the
				// guard passes anyway and the same value is written again with a notification.
				if (ct_num != value || IsInitializing)
				{
					ct_num = value;
					// The name passed to OnPropertyChanged is a literal that must match the
					// property name exactly, casing included; listeners keyed on names depend on
					// that match, and renaming the property means renaming the literal by hand.
					OnPropertyChanged("CT_Num");
				}
			}
		}
		/// <summary>
		/// Same guard as CT_Num; Initialize resets this one to null, while CT_Num is reset to an
		/// empty string.
		/// </summary>
		public string CT_Intitule
		{
			get { return this.ct_intitule; }
			set
			{
				if (ct_intitule != value || IsInitializing)
				{
					ct_intitule = value;
					OnPropertyChanged("CT_Intitule");
				}
			}
		}
		/// <summary>
		/// Pattern for the Int16? properties. Nullable comparison is lifted: two nulls count as
		/// equal, and null against any number counts as different, so setting 0 on a field that
		/// holds null does store and notify.
		/// </summary>
		public Int16? CT_Type
		{
			get { return this.ct_type; }
			set
			{
				// Both sides widen to int? before comparing: with 3 stored, assigning 3 fails the
				// guard and nothing happens, while 3 against 4, or null against 3, passes it.
				if ((int?)ct_type != (int?)value || IsInitializing)
				{
					ct_type = value;
					OnPropertyChanged("CT_Type");
				}
			}
		}
		public string CG_NumPrinc
		{
			get { return this.cg_numprinc; }
			set
			{
				if (cg_numprinc != value || IsInitializing)
				{
					cg_numprinc = value;
					OnPropertyChanged("CG_NumPrinc");
				}
			}
		}
		public string CT_Qualite
		{
			get { return this.ct_qualite; }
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
			get { return this.ct_classement; }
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
			get { return this.ct_contact; }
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
			get { return this.ct_adresse; }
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
			get { return this.ct_complement; }
			set
			{
				if (ct_complement != value || IsInitializing)
				{
					ct_complement = value;
					OnPropertyChanged("CT_Complement");
				}
			}
		}
		public string CT_CodePostal
		{
			get { return this.ct_codepostal; }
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
			get { return this.ct_ville; }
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
			get { return this.ct_coderegion; }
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
			get { return this.ct_pays; }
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
			get { return this.ct_raccourci; }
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
		/// Same Int16? guard as CT_Type; Initialize gives it 0, not null, so after a reset this
		/// field always holds a value.
		/// </summary>
		public Int16? BT_Num
		{
			get { return this.bt_num; }
			set
			{
				if ((int?)bt_num != (int?)value || IsInitializing)
				{
					bt_num = value;
					OnPropertyChanged("BT_Num");
				}
			}
		}
		public Int16? N_Devise
		{
			get { return this.n_devise; }
			set
			{
				if ((int?)n_devise != (int?)value || IsInitializing)
				{
					n_devise = value;
					OnPropertyChanged("N_Devise");
				}
			}
		}
		public string CT_Ape
		{
			get { return this.ct_ape; }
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
			get { return this.ct_identifiant; }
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
			get { return this.ct_siret; }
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
		/// The ten numbered CT_Statistique properties share one pattern and differ only in field
		/// and notified name; Initialize resets each of them to null.
		/// </summary>
		public string CT_Statistique01
		{
			get { return this.ct_statistique01; }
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
			get { return this.ct_statistique02; }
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
			get { return this.ct_statistique03; }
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
			get { return this.ct_statistique04; }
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
			get { return this.ct_statistique05; }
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
			get { return this.ct_statistique06; }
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
			get { return this.ct_statistique07; }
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
			get { return this.ct_statistique08; }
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
			get { return this.ct_statistique09; }
			set
			{
				if (ct_statistique09 != value || IsInitializing)
				{
					ct_statistique09 = value;
					OnPropertyChanged("CT_Statistique09");
				}
			}
		}
		public string CT_Statistique10
		{
			get { return this.ct_statistique10; }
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
			get { return this.ct_commentaire; }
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
		/// Pattern for decimal? properties. Decimal equality ignores scale, so with 12.5 stored,
		/// assigning 12.50 fails the guard and the stored value keeps its original scale; outside
		/// initialization the trailing-zero form is dropped with no notification.
		/// </summary>
		public decimal? CT_Encours
		{
			get { return this.ct_encours; }
			set
			{
				if (ct_encours != value || IsInitializing)
				{
					ct_encours = value;
					OnPropertyChanged("CT_Encours");
				}
			}
		}
		public decimal? CT_Assurance
		{
			get { return this.ct_assurance; }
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
			get { return this.ct_numpayeur; }
			set
			{
				if (ct_numpayeur != value || IsInitializing)
				{
					ct_numpayeur = value;
					OnPropertyChanged("CT_NumPayeur");
				}
			}
		}
		public Int16? N_Risque
		{
			get { return this.n_risque; }
			set
			{
				if ((int?)n_risque != (int?)value || IsInitializing)
				{
					n_risque = value;
					OnPropertyChanged("N_Risque");
				}
			}
		}
		/// <summary>
		/// Pattern for int? properties; casting an int? to int? is an identity conversion, so the
		/// guard behaves like a plain nullable comparison.
		/// </summary>
		public int? CO_No
		{
			get { return this.co_no; }
			set
			{
				if ((int?)co_no != (int?)value || IsInitializing)
				{
					co_no = value;
					OnPropertyChanged("CO_No");
				}
			}
		}
		public Int16? N_CatTarif
		{
			get { return this.n_cattarif; }
			set
			{
				if ((int?)n_cattarif != (int?)value || IsInitializing)
				{
					n_cattarif = value;
					OnPropertyChanged("N_CatTarif");
				}
			}
		}
		/// <summary>
		/// The four numbered CT_Taux rates follow the decimal rule above; Initialize resets each of
		/// them to 0m.
		/// </summary>
		public decimal? CT_Taux01
		{
			get { return this.ct_taux01; }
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
			get { return this.ct_taux02; }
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
			get { return this.ct_taux03; }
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
			get { return this.ct_taux04; }
			set
			{
				if (ct_taux04 != value || IsInitializing)
				{
					ct_taux04 = value;
					OnPropertyChanged("CT_Taux04");
				}
			}
		}
		/// <summary>
		/// Like every Int16? property, this setter accepts any Int16 value, negatives included; the
		/// class enforces no range on these codes.
		/// </summary>
		public Int16? N_CatCompta
		{
			get { return this.n_catcompta; }
			set
			{
				if ((int?)n_catcompta != (int?)value || IsInitializing)
				{
					n_catcompta = value;
					OnPropertyChanged("N_CatCompta");
				}
			}
		}
		public Int16? N_Period
		{
			get { return this.n_period; }
			set
			{
				if ((int?)n_period != (int?)value || IsInitializing)
				{
					n_period = value;
					OnPropertyChanged("N_Period");
				}
			}
		}
		public Int16? CT_Facture
		{
			get { return this.ct_facture; }
			set
			{
				if ((int?)ct_facture != (int?)value || IsInitializing)
				{
					ct_facture = value;
					OnPropertyChanged("CT_Facture");
				}
			}
		}
		public Int16? CT_BLFact
		{
			get { return this.ct_blfact; }
			set
			{
				if ((int?)ct_blfact != (int?)value || IsInitializing)
				{
					ct_blfact = value;
					OnPropertyChanged("CT_BLFact");
				}
			}
		}
		public Int16? CT_Langue
		{
			get { return this.ct_langue; }
			set
			{
				if ((int?)ct_langue != (int?)value || IsInitializing)
				{
					ct_langue = value;
					OnPropertyChanged("CT_Langue");
				}
			}
		}
		public Int16? N_Expedition
		{
			get { return this.n_expedition; }
			set
			{
				if ((int?)n_expedition != (int?)value || IsInitializing)
				{
					n_expedition = value;
					OnPropertyChanged("N_Expedition");
				}
			}
		}
		public Int16? N_Condition
		{
			get { return this.n_condition; }
			set
			{
				if ((int?)n_condition != (int?)value || IsInitializing)
				{
					n_condition = value;
					OnPropertyChanged("N_Condition");
				}
			}
		}
		public Int16? CT_Saut
		{
			get { return this.ct_saut; }
			set
			{
				if ((int?)ct_saut != (int?)value || IsInitializing)
				{
					ct_saut = value;
					OnPropertyChanged("CT_Saut");
				}
			}
		}
		public Int16? CT_Lettrage
		{
			get { return this.ct_lettrage; }
			set
			{
				if ((int?)ct_lettrage != (int?)value || IsInitializing)
				{
					ct_lettrage = value;
					OnPropertyChanged("CT_Lettrage");
				}
			}
		}
		public Int16? CT_ValidEch
		{
			get { return this.ct_validech; }
			set
			{
				if ((int?)ct_validech != (int?)value || IsInitializing)
				{
					ct_validech = value;
					OnPropertyChanged("CT_ValidEch");
				}
			}
		}
		/// <summary>
		/// No other field depends on this one here; setting it changes only its own field and
		/// raises only its own notification.
		/// </summary>
		public Int16? CT_Sommeil
		{
			get { return this.ct_sommeil; }
			set
			{
				if ((int?)ct_sommeil != (int?)value || IsInitializing)
				{
					ct_sommeil = value;
					OnPropertyChanged("CT_Sommeil");
				}
			}
		}
		/// <summary>
		/// Another int? property; Initialize sets it to 0 rather than null, so code testing
		/// HasValue finds a value after a reset.
		/// </summary>
		public int? DE_No
		{
			get { return this.de_no; }
			set
			{
				if ((int?)de_no != (int?)value || IsInitializing)
				{
					de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}
		public Int16? CT_ControlEnc
		{
			get { return this.ct_controlenc; }
			set
			{
				if ((int?)ct_controlenc != (int?)value || IsInitializing)
				{
					ct_controlenc = value;
					OnPropertyChanged("CT_ControlEnc");
				}
			}
		}
		public Int16? CT_NotRappel
		{
			get { return this.ct_notrappel; }
			set
			{
				if ((int?)ct_notrappel != (int?)value || IsInitializing)
				{
					ct_notrappel = value;
					OnPropertyChanged("CT_NotRappel");
				}
			}
		}
		public Int16? N_Analytique
		{
			get { return this.n_analytique; }
			set
			{
				if ((int?)n_analytique != (int?)value || IsInitializing)
				{
					n_analytique = value;
					OnPropertyChanged("N_Analytique");
				}
			}
		}
		public string CA_Num
		{
			get { return this.ca_num; }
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
			get { return this.ct_telephone; }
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
			get { return this.ct_telecopie; }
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
			get { return this.ct_email; }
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
			get { return this.ct_site; }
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
			get { return this.ct_coface; }
			set
			{
				if (ct_coface != value || IsInitializing)
				{
					ct_coface = value;
					OnPropertyChanged("CT_Coface");
				}
			}
		}
		/// <summary>
		/// Its value does not gate the CT_Sv properties that follow; those can be set whatever this
		/// flag holds.
		/// </summary>
		public Int16? CT_Surveillance
		{
			get { return this.ct_surveillance; }
			set
			{
				if ((int?)ct_surveillance != (int?)value || IsInitializing)
				{
					ct_surveillance = value;
					OnPropertyChanged("CT_Surveillance");
				}
			}
		}
		/// <summary>
		/// Pattern for DateTime? properties. DateTime equality compares ticks only and ignores
		/// Kind, so a value with the same ticks but a different Kind is not stored unless
		/// IsInitializing is set, and the field keeps the old Kind.
		/// </summary>
		public DateTime? CT_SvDateCreate
		{
			get { return this.ct_svdatecreate; }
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
			get { return this.ct_svformejuri; }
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
			get { return this.ct_sveffectif; }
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
			get { return this.ct_svca; }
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
			get { return this.ct_svresultat; }
			set
			{
				if (ct_svresultat != value || IsInitializing)
				{
					ct_svresultat = value;
					OnPropertyChanged("CT_SvResultat");
				}
			}
		}
		public Int16? CT_SvIncident
		{
			get { return this.ct_svincident; }
			set
			{
				if ((int?)ct_svincident != (int?)value || IsInitializing)
				{
					ct_svincident = value;
					OnPropertyChanged("CT_SvIncident");
				}
			}
		}
		public DateTime? CT_SvDateIncid
		{
			get { return this.ct_svdateincid; }
			set
			{
				if (ct_svdateincid != value || IsInitializing)
				{
					ct_svdateincid = value;
					OnPropertyChanged("CT_SvDateIncid");
				}
			}
		}
		public Int16? CT_SvPrivil
		{
			get { return this.ct_svprivil; }
			set
			{
				if ((int?)ct_svprivil != (int?)value || IsInitializing)
				{
					ct_svprivil = value;
					OnPropertyChanged("CT_SvPrivil");
				}
			}
		}
		public string CT_SvRegul
		{
			get { return this.ct_svregul; }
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
			get { return this.ct_svcotation; }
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
			get { return this.ct_svdatemaj; }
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
			get { return this.ct_svobjetmaj; }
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
			get { return this.ct_svdatebilan; }
			set
			{
				if (ct_svdatebilan != value || IsInitializing)
				{
					ct_svdatebilan = value;
					OnPropertyChanged("CT_SvDateBilan");
				}
			}
		}
		public Int16? CT_SvNbMoisBilan
		{
			get { return this.ct_svnbmoisbilan; }
			set
			{
				if ((int?)ct_svnbmoisbilan != (int?)value || IsInitializing)
				{
					ct_svnbmoisbilan = value;
					OnPropertyChanged("CT_SvNbMoisBilan");
				}
			}
		}
		/// <summary>
		/// N_AnalytiqueIFRS and CA_NumIFRS below match N_Analytique and CA_Num above in type and
		/// guard, but each pair is stored on its own, so changing one never changes the other.
		/// </summary>
		public Int16? N_AnalytiqueIFRS
		{
			get { return this.n_analytiqueifrs; }
			set
			{
				if ((int?)n_analytiqueifrs != (int?)value || IsInitializing)
				{
					n_analytiqueifrs = value;
					OnPropertyChanged("N_AnalytiqueIFRS");
				}
			}
		}
		public string CA_NumIFRS
		{
			get { return this.ca_numifrs; }
			set
			{
				if (ca_numifrs != value || IsInitializing)
				{
					ca_numifrs = value;
					OnPropertyChanged("CA_NumIFRS");
				}
			}
		}
		public Int16? CT_PrioriteLivr
		{
			get { return this.ct_prioritelivr; }
			set
			{
				if ((int?)ct_prioritelivr != (int?)value || IsInitializing)
				{
					ct_prioritelivr = value;
					OnPropertyChanged("CT_PrioriteLivr");
				}
			}
		}
		public Int16? CT_LivrPartielle
		{
			get { return this.ct_livrpartielle; }
			set
			{
				if ((int?)ct_livrpartielle != (int?)value || IsInitializing)
				{
					ct_livrpartielle = value;
					OnPropertyChanged("CT_LivrPartielle");
				}
			}
		}
		public int? MR_No
		{
			get { return this.mr_no; }
			set
			{
				if ((int?)mr_no != (int?)value || IsInitializing)
				{
					mr_no = value;
					OnPropertyChanged("MR_No");
				}
			}
		}
		public Int16? CT_NotPenal
		{
			get { return this.ct_notpenal; }
			set
			{
				if ((int?)ct_notpenal != (int?)value || IsInitializing)
				{
					ct_notpenal = value;
					OnPropertyChanged("CT_NotPenal");
				}
			}
		}
		public int? EB_No
		{
			get { return this.eb_no; }
			set
			{
				if ((int?)eb_no != (int?)value || IsInitializing)
				{
					eb_no = value;
					OnPropertyChanged("EB_No");
				}
			}
		}
		public string CT_NumCentrale
		{
			get { return this.ct_numcentrale; }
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
		/// No rule here links this start date to CT_DateFermeFin below; each setter checks only its
		/// own field, so a start later than the end is stored as given.
		/// </summary>
		public DateTime? CT_DateFermeDebut
		{
			get { return this.ct_datefermedebut; }
			set
			{
				if (ct_datefermedebut != value || IsInitializing)
				{
					ct_datefermedebut = value;
					OnPropertyChanged("CT_DateFermeDebut");
				}
			}
		}
		public DateTime? CT_DateFermeFin
		{
			get { return this.ct_datefermefin; }
			set
			{
				if (ct_datefermefin != value || IsInitializing)
				{
					ct_datefermefin = value;
					OnPropertyChanged("CT_DateFermeFin");
				}
			}
		}
		public Int16? CT_FactureElec
		{
			get { return this.ct_factureelec; }
			set
			{
				if ((int?)ct_factureelec != (int?)value || IsInitializing)
				{
					ct_factureelec = value;
					OnPropertyChanged("CT_FactureElec");
				}
			}
		}
		public Int16? CT_TypeNIF
		{
			get { return this.ct_typenif; }
			set
			{
				if ((int?)ct_typenif != (int?)value || IsInitializing)
				{
					ct_typenif = value;
					OnPropertyChanged("CT_TypeNIF");
				}
			}
		}
		public string CT_RepresentInt
		{
			get { return this.ct_representint; }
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
			get { return this.ct_representnif; }
			set
			{
				if (ct_representnif != value || IsInitializing)
				{
					ct_representnif = value;
					OnPropertyChanged("CT_RepresentNIF");
				}
			}
		}
		public Int16? CT_EdiCodeType
		{
			get { return this.ct_edicodetype; }
			set
			{
				if ((int?)ct_edicodetype != (int?)value || IsInitializing)
				{
					ct_edicodetype = value;
					OnPropertyChanged("CT_EdiCodeType");
				}
			}
		}
		public string CT_EdiCode
		{
			get { return this.ct_edicode; }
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
			get { return this.ct_edicodesage; }
			set
			{
				if (ct_edicodesage != value || IsInitializing)
				{
					ct_edicodesage = value;
					OnPropertyChanged("CT_EdiCodeSage");
				}
			}
		}
		public Int16? CT_ProfilSoc
		{
			get { return this.ct_profilsoc; }
			set
			{
				if ((int?)ct_profilsoc != (int?)value || IsInitializing)
				{
					ct_profilsoc = value;
					OnPropertyChanged("CT_ProfilSoc");
				}
			}
		}
		public Int16? CT_StatutContrat
		{
			get { return this.ct_statutcontrat; }
			set
			{
				if ((int?)ct_statutcontrat != (int?)value || IsInitializing)
				{
					ct_statutcontrat = value;
					OnPropertyChanged("CT_StatutContrat");
				}
			}
		}
		public DateTime? CT_DateMAJ
		{
			get { return this.ct_datemaj; }
			set
			{
				if (ct_datemaj != value || IsInitializing)
				{
					ct_datemaj = value;
					OnPropertyChanged("CT_DateMAJ");
				}
			}
		}
		public Int16? CT_EchangeRappro
		{
			get { return this.ct_echangerappro; }
			set
			{
				if ((int?)ct_echangerappro != (int?)value || IsInitializing)
				{
					ct_echangerappro = value;
					OnPropertyChanged("CT_EchangeRappro");
				}
			}
		}
		public Int16? CT_EchangeCR
		{
			get { return this.ct_echangecr; }
			set
			{
				if ((int?)ct_echangecr != (int?)value || IsInitializing)
				{
					ct_echangecr = value;
					OnPropertyChanged("CT_EchangeCR");
				}
			}
		}
		/// <summary>
		/// An int? like CO_No, compared the same way and reset to 0 by Initialize.
		/// </summary>
		public int? PI_NoEchange
		{
			get { return this.pi_noechange; }
			set
			{
				if ((int?)pi_noechange != (int?)value || IsInitializing)
				{
					pi_noechange = value;
					OnPropertyChanged("PI_NoEchange");
				}
			}
		}
		public Int16? CT_BonAPayer
		{
			get { return this.ct_bonapayer; }
			set
			{
				if ((int?)ct_bonapayer != (int?)value || IsInitializing)
				{
					ct_bonapayer = value;
					OnPropertyChanged("CT_BonAPayer");
				}
			}
		}
		public Int16? CT_DelaiTransport
		{
			get { return this.ct_delaitransport; }
			set
			{
				if ((int?)ct_delaitransport != (int?)value || IsInitializing)
				{
					ct_delaitransport = value;
					OnPropertyChanged("CT_DelaiTransport");
				}
			}
		}
		public Int16? CT_DelaiAppro
		{
			get { return this.ct_delaiappro; }
			set
			{
				if ((int?)ct_delaiappro != (int?)value || IsInitializing)
				{
					ct_delaiappro = value;
					OnPropertyChanged("CT_DelaiAppro");
				}
			}
		}
		/// <summary>
		/// Stored exactly as given, with no trimming, case change or length check here; because the
		/// string guard is ordinal, a change of casing alone counts as a change and raises a
		/// notification.
		/// </summary>
		public string CT_LangueISO2
		{
			get { return this.ct_langueiso2; }
			set
			{
				if (ct_langueiso2 != value || IsInitializing)
				{
					ct_langueiso2 = value;
					OnPropertyChanged("CT_LangueISO2");
				}
			}
		}
		public Int16? CT_AnnulationCR
		{
			get { return this.ct_annulationcr; }
			set
			{
				if ((int?)ct_annulationcr != (int?)value || IsInitializing)
				{
					ct_annulationcr = value;
					OnPropertyChanged("CT_AnnulationCR");
				}
			}
		}
		/// <summary>
		/// The cb properties use lower-case-prefixed names such as cbCreateur, and the notified
		/// name carries that exact casing, so listeners have to match it.
		/// </summary>
		public string cbCreateur
		{
			get { return this.cbcreateur; }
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
		/// A plain date setter like the others; nothing here updates it when other properties
		/// change, so it holds only what callers assign.
		/// </summary>
		public DateTime? cbModification
		{
			get { return this.cbmodification; }
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		public string CT_Facebook
		{
			get { return this.ct_facebook; }
			set
			{
				if (ct_facebook != value || IsInitializing)
				{
					ct_facebook = value;
					OnPropertyChanged("CT_Facebook");
				}
			}
		}
		public string CT_LinkedIn
		{
			get { return this.ct_linkedin; }
			set
			{
				if (ct_linkedin != value || IsInitializing)
				{
					ct_linkedin = value;
					OnPropertyChanged("CT_LinkedIn");
				}
			}
		}
		public Int16? CT_ExclureTrait
		{
			get { return this.ct_excluretrait; }
			set
			{
				if ((int?)ct_excluretrait != (int?)value || IsInitializing)
				{
					ct_excluretrait = value;
					OnPropertyChanged("CT_ExclureTrait");
				}
			}
		}
		public Int16? CT_GDPR
		{
			get { return this.ct_gdpr; }
			set
			{
				if ((int?)ct_gdpr != (int?)value || IsInitializing)
				{
					ct_gdpr = value;
					OnPropertyChanged("CT_GDPR");
				}
			}
		}
		public Int16? CT_Prospect
		{
			get { return this.ct_prospect; }
			set
			{
				if ((int?)ct_prospect != (int?)value || IsInitializing)
				{
					ct_prospect = value;
					OnPropertyChanged("CT_Prospect");
				}
			}
		}
		public DateTime? cbCreation
		{
			get { return this.cbcreation; }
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
		/// Guid? comparison is lifted like the others: null equals null, any Guid differs from
		/// null, and two Guid values compare by their full value.
		/// </summary>
		public Guid? cbCreationUser
		{
			get { return this.cbcreationuser; }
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
		/// Pattern for the order-day and delivery-day flags: each is an independent Int16? with its
		/// own field and name, and setting one never touches its neighbours.
		/// </summary>
		public Int16? CT_OrderDay01
		{
			get { return this.ct_orderday01; }
			set
			{
				if ((int?)ct_orderday01 != (int?)value || IsInitializing)
				{
					ct_orderday01 = value;
					OnPropertyChanged("CT_OrderDay01");
				}
			}
		}
		public Int16? CT_OrderDay02
		{
			get { return this.ct_orderday02; }
			set
			{
				if ((int?)ct_orderday02 != (int?)value || IsInitializing)
				{
					ct_orderday02 = value;
					OnPropertyChanged("CT_OrderDay02");
				}
			}
		}
		public Int16? CT_OrderDay03
		{
			get { return this.ct_orderday03; }
			set
			{
				if ((int?)ct_orderday03 != (int?)value || IsInitializing)
				{
					ct_orderday03 = value;
					OnPropertyChanged("CT_OrderDay03");
				}
			}
		}
		public Int16? CT_OrderDay04
		{
			get { return this.ct_orderday04; }
			set
			{
				if ((int?)ct_orderday04 != (int?)value || IsInitializing)
				{
					ct_orderday04 = value;
					OnPropertyChanged("CT_OrderDay04");
				}
			}
		}
		public Int16? CT_OrderDay05
		{
			get { return this.ct_orderday05; }
			set
			{
				if ((int?)ct_orderday05 != (int?)value || IsInitializing)
				{
					ct_orderday05 = value;
					OnPropertyChanged("CT_OrderDay05");
				}
			}
		}
		public Int16? CT_OrderDay06
		{
			get { return this.ct_orderday06; }
			set
			{
				if ((int?)ct_orderday06 != (int?)value || IsInitializing)
				{
					ct_orderday06 = value;
					OnPropertyChanged("CT_OrderDay06");
				}
			}
		}
		public Int16? CT_OrderDay07
		{
			get { return this.ct_orderday07; }
			set
			{
				if ((int?)ct_orderday07 != (int?)value || IsInitializing)
				{
					ct_orderday07 = value;
					OnPropertyChanged("CT_OrderDay07");
				}
			}
		}
		/// <summary>
		/// The delivery-day flags mirror the order-day flags above: the same guard, the same
		/// notification pattern, and 0 after Initialize.
		/// </summary>
		public Int16? CT_DeliveryDay01
		{
			get { return this.ct_deliveryday01; }
			set
			{
				if ((int?)ct_deliveryday01 != (int?)value || IsInitializing)
				{
					ct_deliveryday01 = value;
					OnPropertyChanged("CT_DeliveryDay01");
				}
			}
		}
		public Int16? CT_DeliveryDay02
		{
			get { return this.ct_deliveryday02; }
			set
			{
				if ((int?)ct_deliveryday02 != (int?)value || IsInitializing)
				{
					ct_deliveryday02 = value;
					OnPropertyChanged("CT_DeliveryDay02");
				}
			}
		}
		public Int16? CT_DeliveryDay03
		{
			get { return this.ct_deliveryday03; }
			set
			{
				if ((int?)ct_deliveryday03 != (int?)value || IsInitializing)
				{
					ct_deliveryday03 = value;
					OnPropertyChanged("CT_DeliveryDay03");
				}
			}
		}
		public Int16? CT_DeliveryDay04
		{
			get { return this.ct_deliveryday04; }
			set
			{
				if ((int?)ct_deliveryday04 != (int?)value || IsInitializing)
				{
					ct_deliveryday04 = value;
					OnPropertyChanged("CT_DeliveryDay04");
				}
			}
		}
		public Int16? CT_DeliveryDay05
		{
			get { return this.ct_deliveryday05; }
			set
			{
				if ((int?)ct_deliveryday05 != (int?)value || IsInitializing)
				{
					ct_deliveryday05 = value;
					OnPropertyChanged("CT_DeliveryDay05");
				}
			}
		}
		public Int16? CT_DeliveryDay06
		{
			get { return this.ct_deliveryday06; }
			set
			{
				if ((int?)ct_deliveryday06 != (int?)value || IsInitializing)
				{
					ct_deliveryday06 = value;
					OnPropertyChanged("CT_DeliveryDay06");
				}
			}
		}
		public Int16? CT_DeliveryDay07
		{
			get { return this.ct_deliveryday07; }
			set
			{
				if ((int?)ct_deliveryday07 != (int?)value || IsInitializing)
				{
					ct_deliveryday07 = value;
					OnPropertyChanged("CT_DeliveryDay07");
				}
			}
		}
		/// <summary>
		/// Last property of the record; a property added after it needs its own field above and its
		/// own reset line in Initialize, or Initialize will leave it holding its previous value.
		/// </summary>
		public int? CAL_No
		{
			get { return this.cal_no; }
			set
			{
				if ((int?)cal_no != (int?)value || IsInitializing)
				{
					cal_no = value;
					OnPropertyChanged("CAL_No");
				}
			}
		}

		/// <summary>
		/// Resets the record by assigning a default to each property through its setter, in
		/// declaration order. Each assignment passes the change guard, so a property already at its
		/// default notifies only when IsInitializing is true; subscribers are told about each
		/// change as it happens and can see a record that is partly reset and partly old.
		/// </summary>
		public override void Initialize()
		{
			// CT_Num is the only string property given string.Empty instead of null; since the
			// setters treat null and empty as different, a record reset here always holds a
			// non-null CT_Num.
			this.CT_Num = string.Empty;
			// default(string) is null, so every string property other than CT_Num is left unset
			// after a reset.
			this.CT_Intitule = default(string);
			// (Int16?)0 stores a real zero, not null; after a reset CT_Type compares equal to 0
			// and unequal to null.
			this.CT_Type = (Int16?)0;
			this.CG_NumPrinc = default(string);
			this.CT_Qualite = default(string);
			this.CT_Classement = default(string);
			this.CT_Contact = default(string);
			this.CT_Adresse = default(string);
			this.CT_Complement = default(string);
			this.CT_CodePostal = default(string);
			this.CT_Ville = default(string);
			this.CT_CodeRegion = default(string);
			this.CT_Pays = default(string);
			this.CT_Raccourci = default(string);
			this.BT_Num = (Int16?)0;
			this.N_Devise = (Int16?)0;
			this.CT_Ape = default(string);
			this.CT_Identifiant = default(string);
			this.CT_Siret = default(string);
			this.CT_Statistique01 = default(string);
			this.CT_Statistique02 = default(string);
			this.CT_Statistique03 = default(string);
			this.CT_Statistique04 = default(string);
			this.CT_Statistique05 = default(string);
			this.CT_Statistique06 = default(string);
			this.CT_Statistique07 = default(string);
			this.CT_Statistique08 = default(string);
			this.CT_Statistique09 = default(string);
			this.CT_Statistique10 = default(string);
			this.CT_Commentaire = default(string);
			// 0m is zero with scale 0; because decimal equality ignores scale, a field holding
			// 0.00 keeps that form here unless IsInitializing is set.
			this.CT_Encours = 0m;
			this.CT_Assurance = 0m;
			this.CT_NumPayeur = default(string);
			this.N_Risque = (Int16?)0;
			// Integer identifiers are reset to 0, which converts implicitly to int?, so they hold
			// a value rather than null after Initialize.
			this.CO_No = 0;
			this.N_CatTarif = (Int16?)0;
			this.CT_Taux01 = 0m;
			this.CT_Taux02 = 0m;
			this.CT_Taux03 = 0m;
			this.CT_Taux04 = 0m;
			this.N_CatCompta = (Int16?)0;
			this.N_Period = (Int16?)0;
			this.CT_Facture = (Int16?)0;
			this.CT_BLFact = (Int16?)0;
			this.CT_Langue = (Int16?)0;
			this.N_Expedition = (Int16?)0;
			this.N_Condition = (Int16?)0;
			this.CT_Saut = (Int16?)0;
			this.CT_Lettrage = (Int16?)0;
			this.CT_ValidEch = (Int16?)0;
			this.CT_Sommeil = (Int16?)0;
			this.DE_No = 0;
			this.CT_ControlEnc = (Int16?)0;
			this.CT_NotRappel = (Int16?)0;
			this.N_Analytique = (Int16?)0;
			this.CA_Num = default(string);
			this.CT_Telephone = default(string);
			this.CT_Telecopie = default(string);
			this.CT_EMail = default(string);
			this.CT_Site = default(string);
			this.CT_Coface = default(string);
			this.CT_Surveillance = (Int16?)0;
			// Date properties are reset to SqlDateTime.MinValue instead of being cleared to null,
			// so a check for an unset date after Initialize has to compare against that value.
			this.CT_SvDateCreate = SqlDateTime.MinValue;
			this.CT_SvFormeJuri = default(string);
			this.CT_SvEffectif = default(string);
			// Both figures return to 0m under the same scale rule as the other decimals.
			this.CT_SvCA = 0m;
			this.CT_SvResultat = 0m;
			this.CT_SvIncident = (Int16?)0;
			this.CT_SvDateIncid = SqlDateTime.MinValue;
			this.CT_SvPrivil = (Int16?)0;
			this.CT_SvRegul = default(string);
			this.CT_SvCotation = default(string);
			this.CT_SvDateMaj = SqlDateTime.MinValue;
			this.CT_SvObjetMaj = default(string);
			this.CT_SvDateBilan = SqlDateTime.MinValue;
			this.CT_SvNbMoisBilan = (Int16?)0;
			this.N_AnalytiqueIFRS = (Int16?)0;
			this.CA_NumIFRS = default(string);
			this.CT_PrioriteLivr = (Int16?)0;
			this.CT_LivrPartielle = (Int16?)0;
			this.MR_No = 0;
			this.CT_NotPenal = (Int16?)0;
			this.EB_No = 0;
			this.CT_NumCentrale = default(string);
			// Both closure dates receive the same minimum, so right after a reset the start and
			// the end are equal.
			this.CT_DateFermeDebut = SqlDateTime.MinValue;
			this.CT_DateFermeFin = SqlDateTime.MinValue;
			this.CT_FactureElec = (Int16?)0;
			this.CT_TypeNIF = (Int16?)0;
			this.CT_RepresentInt = default(string);
			this.CT_RepresentNIF = default(string);
			this.CT_EdiCodeType = (Int16?)0;
			this.CT_EdiCode = default(string);
			this.CT_EdiCodeSage = default(string);
			this.CT_ProfilSoc = (Int16?)0;
			this.CT_StatutContrat = (Int16?)0;
			// Also reset to the minimum rather than to the current time; nothing in this class
			// stamps it.
			this.CT_DateMAJ = SqlDateTime.MinValue;
			this.CT_EchangeRappro = (Int16?)0;
			this.CT_EchangeCR = (Int16?)0;
			this.PI_NoEchange = 0;
			this.CT_BonAPayer = (Int16?)0;
			this.CT_DelaiTransport = (Int16?)0;
			this.CT_DelaiAppro = (Int16?)0;
			this.CT_LangueISO2 = default(string);
			this.CT_AnnulationCR = (Int16?)0;
			// The cb values reset like the rest: cbCreateur to null, and cbModification and
			// cbCreation to the same minimum date.
			this.cbCreateur = default(string);
			this.cbModification = SqlDateTime.MinValue;
			this.CT_Facebook = default(string);
			this.CT_LinkedIn = default(string);
			this.CT_ExclureTrait = (Int16?)0;
			this.CT_GDPR = (Int16?)0;
			this.CT_Prospect = (Int16?)0;
			this.cbCreation = SqlDateTime.MinValue;
			// default(Guid?) is null, which makes cbCreationUser the only non-string property that
			// Initialize clears to null instead of to zero or a minimum date.
			this.cbCreationUser = default(Guid?);
			// The order-day flags go to 0 in order from 01 to 07.
			this.CT_OrderDay01 = (Int16?)0;
			this.CT_OrderDay02 = (Int16?)0;
			this.CT_OrderDay03 = (Int16?)0;
			this.CT_OrderDay04 = (Int16?)0;
			this.CT_OrderDay05 = (Int16?)0;
			this.CT_OrderDay06 = (Int16?)0;
			this.CT_OrderDay07 = (Int16?)0;
			// The delivery-day flags go to 0 in the same order.
			this.CT_DeliveryDay01 = (Int16?)0;
			this.CT_DeliveryDay02 = (Int16?)0;
			this.CT_DeliveryDay03 = (Int16?)0;
			this.CT_DeliveryDay04 = (Int16?)0;
			this.CT_DeliveryDay05 = (Int16?)0;
			this.CT_DeliveryDay06 = (Int16?)0;
			this.CT_DeliveryDay07 = (Int16?)0;
			// CAL_No is reset last, so a listener reacting to its notification sees every other
			// property already at its default.
			this.CAL_No = 0;
		}
	}
}
