/*
 * Holds one record's fields as nullable .NET values on a SageObject subclass. Each field is
 * exposed through a property whose setter writes a private backing field and then calls the
 * inherited OnPropertyChanged with the property's own name. A setter acts only when the new value
 * differs from the stored one, unless the inherited IsInitializing flag is true, in which case it
 * always stores and notifies. The Initialize override walks the properties in declaration order
 * and assigns a default through the setters, so defaults go through the same notification path as
 * ordinary edits. No property reads or depends on another, so the class keeps no rules across
 * fields.
 */
using System;

using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
#pragma warning disable 1591


namespace SageFramework2.Dal._100C_V10
{
/// <summary>
/// Every property below follows one template: a private lowercase backing field, a getter that
/// returns it unchanged, and a guarded setter that assigns and then notifies. The class is
/// internal, so only code in the same assembly can create or edit these objects. The property names
/// also serve as the literal strings passed to OnPropertyChanged.
/// </summary>
internal class F_COMPTET : SageObject
{

	#region Properties

	/// <summary>
	/// The backing fields have no initializers, so by C# default rules each one starts as null
	/// until Initialize or a caller assigns it.
	/// </summary>
	private string ct_num;
	public string CT_Num
	{
		get { return ct_num; }
		set
		{
			// String != compares by value, not by reference, so assigning an equal but separately
			// built string changes nothing when IsInitializing is false. For example, with ct_num
			// holding "A1", setting "A1" skips both the store and the event, while setting "A2"
			// stores it and raises "CT_Num". When IsInitializing is true the condition always
			// holds, so even the same value is rewritten and announced.
			if (ct_num != value || IsInitializing)
			{
				ct_num = value;
				// The field is written before this call runs, so a handler that reads CT_Num
				// during the notification sees the new value, not the old one.
				OnPropertyChanged("CT_Num");
			}
		}
	}


	private string ct_intitule;
	public string CT_Intitule
	{
		get { return ct_intitule; }
		set
		{
			if (ct_intitule != value || IsInitializing)
			{
				ct_intitule = value;
				// The notified name is a hard-coded literal rather than derived from the property.
				// If CT_Intitule is renamed without editing this string, the notification will
				// carry a name that no longer matches any property.
				OnPropertyChanged("CT_Intitule");
			}
		}
	}


	private short? ct_type;
	public short? CT_Type
	{
		get { return ct_type; }
		set
		{
			// For short?, the lifted != treats null and 0 as different and two nulls as equal.
			// With ct_type at 0, assigning null raises "CT_Type", and assigning 0 again raises
			// nothing unless IsInitializing is true. Going from null to null is also silent.
			if (ct_type != value || IsInitializing)
			{
				ct_type = value;
				OnPropertyChanged("CT_Type");
			}
		}
	}


	private string cg_numprinc;
	public string CG_NumPrinc
	{
		get { return cg_numprinc; }
		set
		{
			if (cg_numprinc != value || IsInitializing)
			{
				cg_numprinc = value;
				OnPropertyChanged("CG_NumPrinc");
			}
		}
	}


	private string ct_qualite;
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


	private string ct_classement;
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


	private string ct_contact;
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


	private string ct_adresse;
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


	private string ct_complement;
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
	/// String properties such as this one are stored exactly as given. The setter does no trimming
	/// and no length or format check, so any constraint on the stored text has to be enforced by
	/// the caller.
	/// </summary>
	private string ct_codepostal;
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


	private string ct_ville;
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


	private string ct_coderegion;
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


	private string ct_pays;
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


	private string ct_raccourci;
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
	/// BT_Num, N_Devise and the later short? properties repeat the CT_Type comparison rules
	/// exactly; only the backing field and the notified name differ.
	/// </summary>
	private short? bt_num;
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


	private short? n_devise;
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


	private string ct_ape;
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


	private string ct_identifiant;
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


	private string ct_siret;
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
	/// CT_Statistique01 through CT_Statistique10 are ten independent string properties in a
	/// numbered run. Nothing here links them or checks them against each other, and Initialize sets
	/// each one to null.
	/// </summary>
	private string ct_statistique01;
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


	private string ct_statistique02;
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


	private string ct_statistique03;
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


	private string ct_statistique04;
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


	private string ct_statistique05;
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


	private string ct_statistique06;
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


	private string ct_statistique07;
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


	private string ct_statistique08;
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


	private string ct_statistique09;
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


	private string ct_statistique10;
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


	private string ct_commentaire;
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
	/// Nullable decimal comparison uses decimal equality, which ignores trailing-zero scale. With
	/// ct_encours at 1.0m, assigning 1.00m compares equal, so the stored value keeps scale 1 and no
	/// "CT_Encours" event is raised. A caller that needs the exact scale stored cannot rely on this
	/// setter to replace an equal value.
	/// </summary>
	private decimal? ct_encours;
	public decimal? CT_Encours
	{
		get { return ct_encours; }
		set
		{
			if (ct_encours != value || IsInitializing)
			{
				ct_encours = value;
				OnPropertyChanged("CT_Encours");
			}
		}
	}


	private decimal? ct_assurance;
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


	private string ct_numpayeur;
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


	private short? n_risque;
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
	/// CO_No is an int? rather than a short?, so it holds values up to int.MaxValue. Narrowing from
	/// a wider type is up to the caller, because the setter does no range check.
	/// </summary>
	private int? co_no;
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


	private short? n_cattarif;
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
	/// The four CT_Taux properties are independent decimal? slots. Nothing here sums them, bounds
	/// them or cross-checks them, and Initialize sets each to 0 rather than null.
	/// </summary>
	private decimal? ct_taux01;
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


	private decimal? ct_taux02;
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


	private decimal? ct_taux03;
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


	private decimal? ct_taux04;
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


	private short? n_catcompta;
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


	/// <summary>
	/// Like the other N_ properties, N_Period is a plain short? with no validation. Any value from
	/// short.MinValue to short.MaxValue, or null, is accepted and stored.
	/// </summary>
	private short? n_period;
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


	private short? ct_facture;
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


	private short? ct_blfact;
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


	private short? ct_langue;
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


	private short? n_expedition;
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


	private short? n_condition;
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


	private short? ct_saut;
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


	private short? ct_lettrage;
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


	private short? ct_validech;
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


	private short? ct_sommeil;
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
	/// DE_No is another int? property; it follows the CO_No rules, including null being distinct
	/// from 0 in the change check.
	/// </summary>
	private int? de_no;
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


	private short? ct_controlenc;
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


	private short? ct_notrappel;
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


	private short? n_analytique;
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


	private string ca_num;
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


	private string ct_telephone;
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


	private string ct_telecopie;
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


	/// <summary>
	/// As with CT_Telephone and CT_Telecopie, the setter stores any string, including an empty one
	/// or null. It does not check the format, so two spellings that differ only in case count as
	/// different values and raise "CT_EMail".
	/// </summary>
	private string ct_email;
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


	private string ct_site;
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


	private string ct_coface;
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


	private short? ct_surveillance;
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
	/// DateTime? equality compares ticks only and ignores DateTimeKind. Replacing a Local value
	/// with a Utc value that has the same ticks therefore counts as no change and raises no
	/// "CT_SvDateCreate" event, even though the Kind would have changed.
	/// </summary>
	private DateTime? ct_svdatecreate;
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


	private string ct_svformejuri;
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


	private string ct_sveffectif;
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


	private decimal? ct_svca;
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


	private decimal? ct_svresultat;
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


	private short? ct_svincident;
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


	private DateTime? ct_svdateincid;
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


	private short? ct_svprivil;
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


	private string ct_svregul;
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


	private string ct_svcotation;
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


	private DateTime? ct_svdatemaj;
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


	private string ct_svobjetmaj;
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


	private DateTime? ct_svdatebilan;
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
	/// Because this is a short?, its values are capped at 32767. A caller holding an int must
	/// narrow it before assigning, since the setter takes only short?.
	/// </summary>
	private short? ct_svnbmoisbilan;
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


	private short? n_analytiqueifrs;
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


	private string ca_numifrs;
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


	private short? ct_prioritelivr;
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


	private short? ct_livrpartielle;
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


	private int? mr_no;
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


	private short? ct_notpenal;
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


	private int? eb_no;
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


	private string ct_numcentrale;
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


	private DateTime? ct_datefermedebut;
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


	private DateTime? ct_datefermefin;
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


	private short? ct_factureelec;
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


	private short? ct_typenif;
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


	private string ct_representint;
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


	private string ct_representnif;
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


	private short? ct_edicodetype;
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


	private string ct_edicode;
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


	private string ct_edicodesage;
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


	private short? ct_profilsoc;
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


	private short? ct_statutcontrat;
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


	private DateTime? ct_datemaj;
	/// <summary>
	/// CT_DateMAJ follows the same tick-only comparison as the other DateTime? properties.
	/// Initialize gives it SqlDateTime.MinValue rather than null.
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


	private short? ct_echangerappro;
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


	private short? ct_echangecr;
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


	private int? pi_noechange;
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


	private short? ct_bonapayer;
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


	private short? ct_delaitransport;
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


	private short? ct_delaiappro;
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


	private string ct_langueiso2;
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


	private short? ct_annulationcr;
	public short? CT_AnnulationCR
	{
		get { return ct_annulationcr; }
		set
		{
			if (ct_annulationcr != value || IsInitializing)
			{
				ct_annulationcr = value;
				OnPropertyChanged("CT_AnnulationCR");
			}
		}
	}


	/// <summary>
	/// This property, along with cbModification, cbCreation and cbCreationUser, uses a lowercase cb
	/// prefix in both the property name and the notified string. A listener that filters on names
	/// has to match that casing exactly.
	/// </summary>
	private string cbcreateur;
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


	private DateTime? cbmodification;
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


	private string ct_facebook;
	public string CT_Facebook
	{
		get { return ct_facebook; }
		set
		{
			if (ct_facebook != value || IsInitializing)
			{
				ct_facebook = value;
				OnPropertyChanged("CT_Facebook");
			}
		}
	}


	private string ct_linkedin;
	public string CT_LinkedIn
	{
		get { return ct_linkedin; }
		set
		{
			if (ct_linkedin != value || IsInitializing)
			{
				ct_linkedin = value;
				OnPropertyChanged("CT_LinkedIn");
			}
		}
	}


	private short? ct_excluretrait;
	public short? CT_ExclureTrait
	{
		get { return ct_excluretrait; }
		set
		{
			if (ct_excluretrait != value || IsInitializing)
			{
				ct_excluretrait = value;
				OnPropertyChanged("CT_ExclureTrait");
			}
		}
	}


	private short? ct_gdpr;
	public short? CT_GDPR
	{
		get { return ct_gdpr; }
		set
		{
			if (ct_gdpr != value || IsInitializing)
			{
				ct_gdpr = value;
				OnPropertyChanged("CT_GDPR");
			}
		}
	}


	private short? ct_prospect;
	public short? CT_Prospect
	{
		get { return ct_prospect; }
		set
		{
			if (ct_prospect != value || IsInitializing)
			{
				ct_prospect = value;
				OnPropertyChanged("CT_Prospect");
			}
		}
	}


	private DateTime? cbcreation;
	public DateTime? cbCreation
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
	/// This is the only Guid? property; Guid? compares by value. Initialize assigns it null rather
	/// than any Guid value.
	/// </summary>
	private Guid? cbcreationuser;
	public Guid? cbCreationUser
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
	/// CT_OrderDay01 through CT_OrderDay07 form a numbered run of seven independent short?
	/// properties. The setters do not validate values or keep the seven in step, and Initialize
	/// gives each one 0.
	/// </summary>
	private short? ct_orderday01;
	public short? CT_OrderDay01
	{
		get { return ct_orderday01; }
		set
		{
			if (ct_orderday01 != value || IsInitializing)
			{
				ct_orderday01 = value;
				OnPropertyChanged("CT_OrderDay01");
			}
		}
	}


	private short? ct_orderday02;
	public short? CT_OrderDay02
	{
		get { return ct_orderday02; }
		set
		{
			if (ct_orderday02 != value || IsInitializing)
			{
				ct_orderday02 = value;
				OnPropertyChanged("CT_OrderDay02");
			}
		}
	}


	private short? ct_orderday03;
	public short? CT_OrderDay03
	{
		get { return ct_orderday03; }
		set
		{
			if (ct_orderday03 != value || IsInitializing)
			{
				ct_orderday03 = value;
				OnPropertyChanged("CT_OrderDay03");
			}
		}
	}


	private short? ct_orderday04;
	public short? CT_OrderDay04
	{
		get { return ct_orderday04; }
		set
		{
			if (ct_orderday04 != value || IsInitializing)
			{
				ct_orderday04 = value;
				OnPropertyChanged("CT_OrderDay04");
			}
		}
	}


	private short? ct_orderday05;
	public short? CT_OrderDay05
	{
		get { return ct_orderday05; }
		set
		{
			if (ct_orderday05 != value || IsInitializing)
			{
				ct_orderday05 = value;
				OnPropertyChanged("CT_OrderDay05");
			}
		}
	}


	private short? ct_orderday06;
	public short? CT_OrderDay06
	{
		get { return ct_orderday06; }
		set
		{
			if (ct_orderday06 != value || IsInitializing)
			{
				ct_orderday06 = value;
				OnPropertyChanged("CT_OrderDay06");
			}
		}
	}


	private short? ct_orderday07;
	public short? CT_OrderDay07
	{
		get { return ct_orderday07; }
		set
		{
			if (ct_orderday07 != value || IsInitializing)
			{
				ct_orderday07 = value;
				OnPropertyChanged("CT_OrderDay07");
			}
		}
	}


	/// <summary>
	/// CT_DeliveryDay01 through CT_DeliveryDay07 mirror the CT_OrderDay run: seven unlinked short?
	/// properties with no cross-checks, each reset to 0 by Initialize.
	/// </summary>
	private short? ct_deliveryday01;
	public short? CT_DeliveryDay01
	{
		get { return ct_deliveryday01; }
		set
		{
			if (ct_deliveryday01 != value || IsInitializing)
			{
				ct_deliveryday01 = value;
				OnPropertyChanged("CT_DeliveryDay01");
			}
		}
	}


	private short? ct_deliveryday02;
	public short? CT_DeliveryDay02
	{
		get { return ct_deliveryday02; }
		set
		{
			if (ct_deliveryday02 != value || IsInitializing)
			{
				ct_deliveryday02 = value;
				OnPropertyChanged("CT_DeliveryDay02");
			}
		}
	}


	private short? ct_deliveryday03;
	public short? CT_DeliveryDay03
	{
		get { return ct_deliveryday03; }
		set
		{
			if (ct_deliveryday03 != value || IsInitializing)
			{
				ct_deliveryday03 = value;
				OnPropertyChanged("CT_DeliveryDay03");
			}
		}
	}


	private short? ct_deliveryday04;
	public short? CT_DeliveryDay04
	{
		get { return ct_deliveryday04; }
		set
		{
			if (ct_deliveryday04 != value || IsInitializing)
			{
				ct_deliveryday04 = value;
				OnPropertyChanged("CT_DeliveryDay04");
			}
		}
	}


	private short? ct_deliveryday05;
	public short? CT_DeliveryDay05
	{
		get { return ct_deliveryday05; }
		set
		{
			if (ct_deliveryday05 != value || IsInitializing)
			{
				ct_deliveryday05 = value;
				OnPropertyChanged("CT_DeliveryDay05");
			}
		}
	}


	private short? ct_deliveryday06;
	public short? CT_DeliveryDay06
	{
		get { return ct_deliveryday06; }
		set
		{
			if (ct_deliveryday06 != value || IsInitializing)
			{
				ct_deliveryday06 = value;
				OnPropertyChanged("CT_DeliveryDay06");
			}
		}
	}


	private short? ct_deliveryday07;
	public short? CT_DeliveryDay07
	{
		get { return ct_deliveryday07; }
		set
		{
			if (ct_deliveryday07 != value || IsInitializing)
			{
				ct_deliveryday07 = value;
				OnPropertyChanged("CT_DeliveryDay07");
			}
		}
	}


	/// <summary>
	/// CAL_No is an int? and the last int? property in the class; Initialize resets it to 0.
	/// </summary>
	private int? cal_no;
	public int? CAL_No
	{
		get { return cal_no; }
		set
		{
			if (cal_no != value || IsInitializing)
			{
				cal_no = value;
				OnPropertyChanged("CAL_No");
			}
		}
	}


	private short? ct_feassujetti;
	public short? CT_FEAssujetti
	{
		get { return ct_feassujetti; }
		set
		{
			if (ct_feassujetti != value || IsInitializing)
			{
				ct_feassujetti = value;
				OnPropertyChanged("CT_FEAssujetti");
			}
		}
	}


	private short? ct_feautreidentiftype;
	public short? CT_FEAutreIdentifType
	{
		get { return ct_feautreidentiftype; }
		set
		{
			if (ct_feautreidentiftype != value || IsInitializing)
			{
				ct_feautreidentiftype = value;
				OnPropertyChanged("CT_FEAutreIdentifType");
			}
		}
	}


	private string ct_feautreidentifval;
	public string CT_FEAutreIdentifVal
	{
		get { return ct_feautreidentifval; }
		set
		{
			if (ct_feautreidentifval != value || IsInitializing)
			{
				ct_feautreidentifval = value;
				OnPropertyChanged("CT_FEAutreIdentifVal");
			}
		}
	}


	private short? ct_feentitetype;
	public short? CT_FEEntiteType
	{
		get { return ct_feentitetype; }
		set
		{
			if (ct_feentitetype != value || IsInitializing)
			{
				ct_feentitetype = value;
				OnPropertyChanged("CT_FEEntiteType");
			}
		}
	}


	private short? ct_feemission;
	public short? CT_FEEmission
	{
		get { return ct_feemission; }
		set
		{
			if (ct_feemission != value || IsInitializing)
			{
				ct_feemission = value;
				OnPropertyChanged("CT_FEEmission");
			}
		}
	}


	private short? ct_feapplication;
	public short? CT_FEApplication
	{
		get { return ct_feapplication; }
		set
		{
			if (ct_feapplication != value || IsInitializing)
			{
				ct_feapplication = value;
				OnPropertyChanged("CT_FEApplication");
			}
		}
	}


	/// <summary>
	/// CT_FEDateSynchro is the last DateTime? property. Like the others, it is compared by ticks
	/// and reset to SqlDateTime.MinValue by Initialize.
	/// </summary>
	private DateTime? ct_fedatesynchro;
	public DateTime? CT_FEDateSynchro
	{
		get { return ct_fedatesynchro; }
		set
		{
			if (ct_fedatesynchro != value || IsInitializing)
			{
				ct_fedatesynchro = value;
				OnPropertyChanged("CT_FEDateSynchro");
			}
		}
	}


	private short? ct_modetest;
	public short? CT_ModeTest
	{
		get { return ct_modetest; }
		set
		{
			if (ct_modetest != value || IsInitializing)
			{
				ct_modetest = value;
				OnPropertyChanged("CT_ModeTest");
			}
		}
	}


	private short? ct_confiance;
	public short? CT_Confiance
	{
		get { return ct_confiance; }
		set
		{
			if (ct_confiance != value || IsInitializing)
			{
				ct_confiance = value;
				OnPropertyChanged("CT_Confiance");
			}
		}
	}


	#endregion


	#region Methods

	/// <summary>
	/// Initialize assigns through the public setters rather than the backing fields, so every
	/// assignment passes the change check and may raise OnPropertyChanged. With IsInitializing
	/// true, each assignment below announces its property. With it false and the fields still at
	/// their null defaults, the strings set to null and cbCreationUser stay silent. CT_Num and
	/// every property set to 0 or a date do notify.
	/// </summary>
	public override void Initialize()
	{
		// CT_Num is the only string reset to string.Empty instead of null. After Initialize, a
		// null check alone will not show that CT_Num was never assigned.
		CT_Num = string.Empty;
		CT_Intitule = null;
		// The (short)0 cast makes the literal a short, which then converts implicitly to short?.
		// The property ends up holding 0 rather than null, so HasValue is true after Initialize.
		CT_Type = (short)0;
		CG_NumPrinc = null;
		CT_Qualite = null;
		CT_Classement = null;
		CT_Contact = null;
		CT_Adresse = null;
		CT_Complement = null;
		CT_CodePostal = null;
		CT_Ville = null;
		CT_CodeRegion = null;
		CT_Pays = null;
		CT_Raccourci = null;
		BT_Num = (short)0;
		N_Devise = (short)0;
		CT_Ape = null;
		CT_Identifiant = null;
		CT_Siret = null;
		CT_Statistique01 = null;
		CT_Statistique02 = null;
		CT_Statistique03 = null;
		CT_Statistique04 = null;
		CT_Statistique05 = null;
		CT_Statistique06 = null;
		CT_Statistique07 = null;
		CT_Statistique08 = null;
		CT_Statistique09 = null;
		CT_Statistique10 = null;
		CT_Commentaire = null;
		// The int literal 0 converts implicitly to decimal and then to decimal?, giving 0 with
		// scale zero. After Initialize, CT_Encours therefore reads as a value, not null.
		CT_Encours = 0;
		CT_Assurance = 0;
		CT_NumPayeur = null;
		N_Risque = (short)0;
		// (int)0 follows the same pattern for the int? properties CO_No, DE_No, MR_No, EB_No,
		// PI_NoEchange and CAL_No.
		CO_No = (int)0;
		N_CatTarif = (short)0;
		CT_Taux01 = 0;
		CT_Taux02 = 0;
		CT_Taux03 = 0;
		CT_Taux04 = 0;
		N_CatCompta = (short)0;
		N_Period = (short)0;
		CT_Facture = (short)0;
		CT_BLFact = (short)0;
		CT_Langue = (short)0;
		N_Expedition = (short)0;
		N_Condition = (short)0;
		CT_Saut = (short)0;
		CT_Lettrage = (short)0;
		CT_ValidEch = (short)0;
		CT_Sommeil = (short)0;
		DE_No = (int)0;
		CT_ControlEnc = (short)0;
		CT_NotRappel = (short)0;
		N_Analytique = (short)0;
		CA_Num = null;
		CT_Telephone = null;
		CT_Telecopie = null;
		CT_EMail = null;
		CT_Site = null;
		CT_Coface = null;
		CT_Surveillance = (short)0;
		// Date properties are reset to SqlDateTime.MinValue instead of null, so after Initialize
		// they hold a value. Code that treats null as "no date" will not see null here and has to
		// compare against SqlDateTime.MinValue instead.
		CT_SvDateCreate = SqlDateTime.MinValue;
		CT_SvFormeJuri = null;
		CT_SvEffectif = null;
		CT_SvCA = 0;
		CT_SvResultat = 0;
		CT_SvIncident = (short)0;
		CT_SvDateIncid = SqlDateTime.MinValue;
		CT_SvPrivil = (short)0;
		CT_SvRegul = null;
		CT_SvCotation = null;
		CT_SvDateMaj = SqlDateTime.MinValue;
		CT_SvObjetMaj = null;
		CT_SvDateBilan = SqlDateTime.MinValue;
		CT_SvNbMoisBilan = (short)0;
		N_AnalytiqueIFRS = (short)0;
		CA_NumIFRS = null;
		CT_PrioriteLivr = (short)0;
		CT_LivrPartielle = (short)0;
		MR_No = (int)0;
		CT_NotPenal = (short)0;
		EB_No = (int)0;
		CT_NumCentrale = null;
		CT_DateFermeDebut = SqlDateTime.MinValue;
		CT_DateFermeFin = SqlDateTime.MinValue;
		CT_FactureElec = (short)0;
		CT_TypeNIF = (short)0;
		CT_RepresentInt = null;
		CT_RepresentNIF = null;
		CT_EdiCodeType = (short)0;
		CT_EdiCode = null;
		CT_EdiCodeSage = null;
		CT_ProfilSoc = (short)0;
		CT_StatutContrat = (short)0;
		CT_DateMAJ = SqlDateTime.MinValue;
		CT_EchangeRappro = (short)0;
		CT_EchangeCR = (short)0;
		PI_NoEchange = (int)0;
		CT_BonAPayer = (short)0;
		CT_DelaiTransport = (short)0;
		CT_DelaiAppro = (short)0;
		CT_LangueISO2 = null;
		CT_AnnulationCR = (short)0;
		cbCreateur = null;
		// cbModification gets the same SqlDateTime.MinValue default as the CT_ dates, even though
		// its name uses the cb prefix.
		cbModification = SqlDateTime.MinValue;
		CT_Facebook = null;
		CT_LinkedIn = null;
		CT_ExclureTrait = (short)0;
		CT_GDPR = (short)0;
		CT_Prospect = (short)0;
		cbCreation = SqlDateTime.MinValue;
		// cbCreationUser is the only property other than a string that Initialize leaves null;
		// every other value-type property gets 0 or SqlDateTime.MinValue.
		cbCreationUser = null;
		CT_OrderDay01 = (short)0;
		CT_OrderDay02 = (short)0;
		CT_OrderDay03 = (short)0;
		CT_OrderDay04 = (short)0;
		CT_OrderDay05 = (short)0;
		CT_OrderDay06 = (short)0;
		CT_OrderDay07 = (short)0;
		CT_DeliveryDay01 = (short)0;
		CT_DeliveryDay02 = (short)0;
		CT_DeliveryDay03 = (short)0;
		CT_DeliveryDay04 = (short)0;
		CT_DeliveryDay05 = (short)0;
		CT_DeliveryDay06 = (short)0;
		CT_DeliveryDay07 = (short)0;
		CAL_No = (int)0;
		CT_FEAssujetti = (short)0;
		CT_FEAutreIdentifType = (short)0;
		CT_FEAutreIdentifVal = null;
		CT_FEEntiteType = (short)0;
		CT_FEEmission = (short)0;
		CT_FEApplication = (short)0;
		// CT_FEDateSynchro is the last date reset here, again to SqlDateTime.MinValue rather than
		// null.
		CT_FEDateSynchro = SqlDateTime.MinValue;
		CT_ModeTest = (short)0;
		// This is the final assignment. No step here reads a value set by an earlier one, so the
		// order of these lines only decides the order in which change notifications are raised.
		CT_Confiance = (short)0;
	}

	#endregion
}

} // namespace SageFramework2.Dal._100C_V10
