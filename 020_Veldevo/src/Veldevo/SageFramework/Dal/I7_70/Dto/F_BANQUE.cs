/*
 * Holds one row-shaped record of bank fields as typed, change-tracked properties on top of
 * SageObjectV1. Each property wraps a private field and has the same setter: it compares the
 * incoming value with the stored one and, when they differ or when the inherited IsInitializing
 * flag is true, stores the value and then calls the inherited OnPropertyChanged with the
 * property's own name. Initialize runs every property through those setters in declaration order
 * to put the record into its default state. The setters and Initialize share only the fields and
 * the inherited IsInitializing flag; no property reads or depends on another.
 */
using System;
using System.Xml.Serialization;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
	/// <summary>
	/// Internal, so only code in the same assembly can create or read it; the base class supplies
	/// IsInitializing, OnPropertyChanged and the virtual Initialize overridden at the end of this
	/// class.
	/// </summary>
	internal class F_BANQUE : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		/// <summary>
		/// Only non-nullable backing field: it starts at 0 on construction, which is also the value
		/// Initialize assigns, so the two states agree for this field.
		/// </summary>
		int bq_no;
		/// <summary>
		/// String fields start as null on construction and Initialize also sets them back to null,
		/// so no caller can assume an empty string here.
		/// </summary>
		string bq_intitule;
		string bq_adresse;
		string bq_complement;
		string bq_codepostal;
		string bq_ville;
		string bq_coderegion;
		string bq_pays;
		string bq_contact;
		string bq_abrege;
		/// <summary>
		/// Nullable short fields start as null on construction, but Initialize sets them to 0; code
		/// that tests HasValue sees a different answer before and after Initialize.
		/// </summary>
		short? bq_moderemise;
		short? bq_bordremise;
		/// <summary>
		/// Starts null on construction; Initialize replaces it with SqlSmallDateTime.MinValue, so
		/// after Initialize this field is never null unless a caller sets null afterwards.
		/// </summary>
		DateTime? bq_daillydateconv;
		string bq_daillynatjur;
		string bq_daillyadresse;
		string bq_daillycomplement;
		string bq_daillycodepostal;
		string bq_daillyville;
		string bq_daillyrcs;
		string bq_bic;
		string bq_codeident;
		short? bq_achat;
		short? bq_remise;
		short? bq_doadresse;
		short? bq_doville;
		short? bq_docodepostal;
		short? bq_dosiret;
		short? bq_docodeident;
		short? bq_doagenceville;
		short? bq_doagencecp;
		short? bq_dotypeident;
		short? bq_docle;
		short? bq_vtadresse;
		short? bq_vtville;
		short? bq_vtcodepostal;
		short? bq_vtsiret;
		short? bq_vtpays;
		short? bq_vtcontrat;
		short? bq_vtdateachat;
		short? bq_vttauxchange;
		short? bq_vtinstruction;
		short? bq_bbintitule;
		short? bq_bbbic;
		short? bq_bbadresse;
		short? bq_bbville;
		short? bq_bbcodepostal;
		short? bq_bbcompte;
		short? bq_biintitule;
		short? bq_bibic;
		short? bq_biadresse;
		short? bq_biville;
		short? bq_bicodepostal;
		short? bq_bipays;
		/// <summary>
		/// Contact strings that sit after the BQ_DO, BQ_VT, BQ_BB and BQ_BI short blocks; their
		/// position in the declaration list matches their position in Initialize.
		/// </summary>
		string bq_telephone;
		string bq_telecopie;
		string bq_email;
		string bq_site;
		/// <summary>
		/// Start of the CondDecouvert fields, which mix short?, int? and decimal? types; each
		/// property below keeps the exact type of its field.
		/// </summary>
		short? bq_conddecouvertcd_typeplafond;
		short? bq_conddecouvertcd_basecalcul;
		/// <summary>
		/// The TR_No fields are int? rather than short?, so they accept values beyond 32767 that
		/// the neighbouring short? fields cannot hold.
		/// </summary>
		int? bq_conddecouverttr_no;
		/// <summary>
		/// Decimal fields keep the scale of whatever value was last stored, which matters for the
		/// equality check in their setters (see BQ_CondDecouvertCD_ValeurTaux).
		/// </summary>
		decimal? bq_conddecouvertcd_valeurtaux;
		decimal? bq_conddecouvertcd_plafond01cd_valeurplafond;
		decimal? bq_conddecouvertcd_plafond01cd_marge;
		decimal? bq_conddecouvertcd_plafond02cd_valeurplafond;
		decimal? bq_conddecouvertcd_plafond02cd_marge;
		/// <summary>
		/// CondInteret fields: a short? type code, an int? TR_No, a decimal? rate and three more
		/// short? values.
		/// </summary>
		short? bq_condinteretci_type;
		int? bq_condinterettr_no;
		decimal? bq_condinteretci_taux;
		short? bq_condinteretci_assiette;
		short? bq_condinteretci_limite;
		short? bq_condinteretci_basecalcul;
		/// <summary>
		/// CondCommission fields; its Limite is int? while the CondInteret Limite above is short?,
		/// so the two limits have different ranges.
		/// </summary>
		short? bq_condcommissioncc_type;
		int? bq_condcommissioncc_limite;
		decimal? bq_condcommissioncc_taux;
		/// <summary>
		/// CondFrais fields alternate decimal? amounts with short? codes; nothing here checks that
		/// a minimum stays below a maximum or that amounts are positive.
		/// </summary>
		decimal? bq_condfraiscf_commission;
		decimal? bq_condfraiscf_compte;
		short? bq_condfraiscf_periodicite;
		decimal? bq_condfraiscf_seuilexoneration;
		short? bq_condfraiscf_typeexoneration;
		decimal? bq_condfraiscf_seuilcrediteur;
		short? bq_condfraiscf_modeperception;
		decimal? bq_condfraiscf_montantvariableht;
		decimal? bq_condfraiscf_minimumpercu;
		decimal? bq_condfraiscf_maximumpercu;
		short? bq_condfraiscf_assujettvacommission;
		short? bq_condfraiscf_assujettvafrais;
		string bq_transemailenvoi;
		string bq_transsite;
		short? bq_formatvir;
		short? bq_formatvirinter;
		/// <summary>
		/// Twelve numbered DelaiHeure groups follow, 01 to 12, each with the same four members: two
		/// short? day values and two string hour values.
		/// </summary>
		short? bq_delaiheure01dh_jourteletrans;
		short? bq_delaiheure01dh_jourfichier;
		/// <summary>
		/// Hour values are held as plain strings, so no time parsing or format check happens
		/// anywhere in this class.
		/// </summary>
		string bq_delaiheure01dh_heureteletrans;
		string bq_delaiheure01dh_heurefichier;
		short? bq_delaiheure02dh_jourteletrans;
		short? bq_delaiheure02dh_jourfichier;
		string bq_delaiheure02dh_heureteletrans;
		string bq_delaiheure02dh_heurefichier;
		short? bq_delaiheure03dh_jourteletrans;
		short? bq_delaiheure03dh_jourfichier;
		string bq_delaiheure03dh_heureteletrans;
		string bq_delaiheure03dh_heurefichier;
		short? bq_delaiheure04dh_jourteletrans;
		short? bq_delaiheure04dh_jourfichier;
		string bq_delaiheure04dh_heureteletrans;
		string bq_delaiheure04dh_heurefichier;
		short? bq_delaiheure05dh_jourteletrans;
		short? bq_delaiheure05dh_jourfichier;
		string bq_delaiheure05dh_heureteletrans;
		string bq_delaiheure05dh_heurefichier;
		short? bq_delaiheure06dh_jourteletrans;
		short? bq_delaiheure06dh_jourfichier;
		string bq_delaiheure06dh_heureteletrans;
		string bq_delaiheure06dh_heurefichier;
		short? bq_delaiheure07dh_jourteletrans;
		short? bq_delaiheure07dh_jourfichier;
		string bq_delaiheure07dh_heureteletrans;
		string bq_delaiheure07dh_heurefichier;
		short? bq_delaiheure08dh_jourteletrans;
		short? bq_delaiheure08dh_jourfichier;
		string bq_delaiheure08dh_heureteletrans;
		string bq_delaiheure08dh_heurefichier;
		short? bq_delaiheure09dh_jourteletrans;
		short? bq_delaiheure09dh_jourfichier;
		string bq_delaiheure09dh_heureteletrans;
		string bq_delaiheure09dh_heurefichier;
		short? bq_delaiheure10dh_jourteletrans;
		short? bq_delaiheure10dh_jourfichier;
		string bq_delaiheure10dh_heureteletrans;
		string bq_delaiheure10dh_heurefichier;
		short? bq_delaiheure11dh_jourteletrans;
		short? bq_delaiheure11dh_jourfichier;
		string bq_delaiheure11dh_heureteletrans;
		string bq_delaiheure11dh_heurefichier;
		short? bq_delaiheure12dh_jourteletrans;
		short? bq_delaiheure12dh_jourfichier;
		string bq_delaiheure12dh_heureteletrans;
		string bq_delaiheure12dh_heurefichier;
		/// <summary>
		/// String that stands apart from the BQ_VT short? block declared earlier; Initialize resets
		/// it to null, not to 0.
		/// </summary>
		string bq_vtcodeservice;
		short? bq_formatprel;
		short? bq_formatprelversion;
		short? bq_formatvirversion;
		/// <summary>
		/// The cg_ fields carry account-number strings; their properties use an upper-case CG_
		/// prefix and notify under that exact spelling.
		/// </summary>
		string cg_numfraisopcvm;
		string cg_numtvaopcvm;
		string cg_nummoinsvalueopcvm;
		string cg_numplusvalueopcvm;
		short? bq_vtimputation;
		/// <summary>
		/// The last two fields use a lower-case cb prefix, and their public properties keep that
		/// lower-case spelling (cbCreateur, cbModification).
		/// </summary>
		string cbcreateur;
		DateTime? cbmodification;
		/// <summary>
		/// Every property from here on follows this template, so a change to the notification rule
		/// has to be repeated in each of them.
		/// </summary>
		public int BQ_No
		{
			// The getter returns the stored field directly, with no lazy loading or conversion.
			get { return bq_no; }
			set
			{
				// With IsInitializing false, assigning the current value does nothing: no store
				// and no notification. With IsInitializing true, the same assignment still stores
				// and notifies, which lets Initialize announce every property even when the value
				// is unchanged.
				if (bq_no != value || IsInitializing)
				{
					// The field is written before OnPropertyChanged runs, so anything reached from
					// that call that reads BQ_No already sees the new number.
					bq_no = value;

					// The literal must match the property name exactly; renaming the property
					// without editing this string would send notifications under the old name.
					OnPropertyChanged("BQ_No");
				}
			}
		}
		/// <summary>
		/// For strings != compares values ordinally and is case-sensitive: going from "Lyon" to
		/// "LYON" notifies, and null versus "" also counts as a change.
		/// </summary>
		public string BQ_Intitule
		{
			// Strings are immutable, so returning the field reference cannot let a caller alter
			// the stored text.
			get { return bq_intitule; }
			set
			{
				if (bq_intitule != value || IsInitializing)
				{
					// No trimming, length limit or null check is applied; any string, including
					// null or empty, is stored as given.
					bq_intitule = value;

					OnPropertyChanged("BQ_Intitule");
				}
			}
		}
		public string BQ_Adresse
		{
			get { return bq_adresse; }
			set
			{
				if (bq_adresse != value || IsInitializing)
				{
					bq_adresse = value;

					OnPropertyChanged("BQ_Adresse");
				}
			}
		}
		public string BQ_Complement
		{
			get { return bq_complement; }
			set
			{
				if (bq_complement != value || IsInitializing)
				{
					bq_complement = value;

					OnPropertyChanged("BQ_Complement");
				}
			}
		}
		public string BQ_CodePostal
		{
			get { return bq_codepostal; }
			set
			{
				if (bq_codepostal != value || IsInitializing)
				{
					bq_codepostal = value;

					OnPropertyChanged("BQ_CodePostal");
				}
			}
		}
		public string BQ_Ville
		{
			get { return bq_ville; }
			set
			{
				if (bq_ville != value || IsInitializing)
				{
					bq_ville = value;

					OnPropertyChanged("BQ_Ville");
				}
			}
		}
		public string BQ_CodeRegion
		{
			get { return bq_coderegion; }
			set
			{
				if (bq_coderegion != value || IsInitializing)
				{
					bq_coderegion = value;

					OnPropertyChanged("BQ_CodeRegion");
				}
			}
		}
		public string BQ_Pays
		{
			get { return bq_pays; }
			set
			{
				if (bq_pays != value || IsInitializing)
				{
					bq_pays = value;

					OnPropertyChanged("BQ_Pays");
				}
			}
		}
		public string BQ_Contact
		{
			get { return bq_contact; }
			set
			{
				if (bq_contact != value || IsInitializing)
				{
					bq_contact = value;

					OnPropertyChanged("BQ_Contact");
				}
			}
		}
		public string BQ_Abrege
		{
			get { return bq_abrege; }
			set
			{
				if (bq_abrege != value || IsInitializing)
				{
					bq_abrege = value;

					OnPropertyChanged("BQ_Abrege");
				}
			}
		}
		/// <summary>
		/// Lifted comparison on short?: null != 0 is true, so setting 0 on a field that still holds
		/// null stores and notifies, while setting 0 again afterwards does neither unless
		/// IsInitializing is true.
		/// </summary>
		public short? BQ_ModeRemise
		{
			get { return bq_moderemise; }
			set
			{
				if (bq_moderemise != value || IsInitializing)
				{
					bq_moderemise = value;

					OnPropertyChanged("BQ_ModeRemise");
				}
			}
		}
		/// <summary>
		/// Same template; any short value, negative ones included, is accepted because no range
		/// check is made.
		/// </summary>
		public short? BQ_BordRemise
		{
			get { return bq_bordremise; }
			set
			{
				if (bq_bordremise != value || IsInitializing)
				{
					bq_bordremise = value;

					OnPropertyChanged("BQ_BordRemise");
				}
			}
		}
		/// <summary>
		/// DateTime? equality compares only the ticks and ignores Kind, so assigning the same
		/// instant with a different Kind is treated as unchanged and the old Kind stays stored.
		/// </summary>
		public DateTime? BQ_DaillyDateConv
		{
			get { return bq_daillydateconv; }
			set
			{
				// null versus any date counts as a change; two nulls compare equal, so clearing an
				// already-null date does not notify.
				if (bq_daillydateconv != value || IsInitializing)
				{
					bq_daillydateconv = value;

					OnPropertyChanged("BQ_DaillyDateConv");
				}
			}
		}
		public string BQ_DaillyNatJur
		{
			get { return bq_daillynatjur; }
			set
			{
				if (bq_daillynatjur != value || IsInitializing)
				{
					bq_daillynatjur = value;

					OnPropertyChanged("BQ_DaillyNatJur");
				}
			}
		}
		public string BQ_DaillyAdresse
		{
			get { return bq_daillyadresse; }
			set
			{
				if (bq_daillyadresse != value || IsInitializing)
				{
					bq_daillyadresse = value;

					OnPropertyChanged("BQ_DaillyAdresse");
				}
			}
		}
		public string BQ_DaillyComplement
		{
			get { return bq_daillycomplement; }
			set
			{
				if (bq_daillycomplement != value || IsInitializing)
				{
					bq_daillycomplement = value;

					OnPropertyChanged("BQ_DaillyComplement");
				}
			}
		}
		public string BQ_DaillyCodePostal
		{
			get { return bq_daillycodepostal; }
			set
			{
				if (bq_daillycodepostal != value || IsInitializing)
				{
					bq_daillycodepostal = value;

					OnPropertyChanged("BQ_DaillyCodePostal");
				}
			}
		}
		public string BQ_DaillyVille
		{
			get { return bq_daillyville; }
			set
			{
				if (bq_daillyville != value || IsInitializing)
				{
					bq_daillyville = value;

					OnPropertyChanged("BQ_DaillyVille");
				}
			}
		}
		public string BQ_DaillyRCS
		{
			get { return bq_daillyrcs; }
			set
			{
				if (bq_daillyrcs != value || IsInitializing)
				{
					bq_daillyrcs = value;

					OnPropertyChanged("BQ_DaillyRCS");
				}
			}
		}
		/// <summary>
		/// Stored exactly as given; this class applies no format or length rule to this code.
		/// </summary>
		public string BQ_BIC
		{
			get { return bq_bic; }
			set
			{
				if (bq_bic != value || IsInitializing)
				{
					bq_bic = value;

					OnPropertyChanged("BQ_BIC");
				}
			}
		}
		public string BQ_CodeIdent
		{
			get { return bq_codeident; }
			set
			{
				if (bq_codeident != value || IsInitializing)
				{
					bq_codeident = value;

					OnPropertyChanged("BQ_CodeIdent");
				}
			}
		}
		/// <summary>
		/// BQ_Achat and BQ_Remise are short? values, even though the DaillyDateConv property just
		/// before them holds a date.
		/// </summary>
		public short? BQ_Achat
		{
			get { return bq_achat; }
			set
			{
				if (bq_achat != value || IsInitializing)
				{
					bq_achat = value;

					OnPropertyChanged("BQ_Achat");
				}
			}
		}
		public short? BQ_Remise
		{
			get { return bq_remise; }
			set
			{
				if (bq_remise != value || IsInitializing)
				{
					bq_remise = value;

					OnPropertyChanged("BQ_Remise");
				}
			}
		}
		/// <summary>
		/// The BQ_DO properties form a block of short? values; Initialize sets each one to 0, not
		/// null.
		/// </summary>
		public short? BQ_DOAdresse
		{
			get { return bq_doadresse; }
			set
			{
				if (bq_doadresse != value || IsInitializing)
				{
					bq_doadresse = value;

					OnPropertyChanged("BQ_DOAdresse");
				}
			}
		}
		public short? BQ_DOVille
		{
			get { return bq_doville; }
			set
			{
				if (bq_doville != value || IsInitializing)
				{
					bq_doville = value;

					OnPropertyChanged("BQ_DOVille");
				}
			}
		}
		public short? BQ_DOCodePostal
		{
			get { return bq_docodepostal; }
			set
			{
				if (bq_docodepostal != value || IsInitializing)
				{
					bq_docodepostal = value;

					OnPropertyChanged("BQ_DOCodePostal");
				}
			}
		}
		/// <summary>
		/// The Siret members in the DO and VT blocks are short? here, not strings, so they hold a
		/// number and not any identifier text.
		/// </summary>
		public short? BQ_DOSiret
		{
			get { return bq_dosiret; }
			set
			{
				if (bq_dosiret != value || IsInitializing)
				{
					bq_dosiret = value;

					OnPropertyChanged("BQ_DOSiret");
				}
			}
		}
		public short? BQ_DOCodeIdent
		{
			get { return bq_docodeident; }
			set
			{
				if (bq_docodeident != value || IsInitializing)
				{
					bq_docodeident = value;

					OnPropertyChanged("BQ_DOCodeIdent");
				}
			}
		}
		public short? BQ_DOAgenceVille
		{
			get { return bq_doagenceville; }
			set
			{
				if (bq_doagenceville != value || IsInitializing)
				{
					bq_doagenceville = value;

					OnPropertyChanged("BQ_DOAgenceVille");
				}
			}
		}
		public short? BQ_DOAgenceCP
		{
			get { return bq_doagencecp; }
			set
			{
				if (bq_doagencecp != value || IsInitializing)
				{
					bq_doagencecp = value;

					OnPropertyChanged("BQ_DOAgenceCP");
				}
			}
		}
		public short? BQ_DOTypeIdent
		{
			get { return bq_dotypeident; }
			set
			{
				if (bq_dotypeident != value || IsInitializing)
				{
					bq_dotypeident = value;

					OnPropertyChanged("BQ_DOTypeIdent");
				}
			}
		}
		public short? BQ_DOCle
		{
			get { return bq_docle; }
			set
			{
				if (bq_docle != value || IsInitializing)
				{
					bq_docle = value;

					OnPropertyChanged("BQ_DOCle");
				}
			}
		}
		/// <summary>
		/// Start of the BQ_VT short? block; BQ_VTCodeService and BQ_VTImputation belong to the same
		/// prefix but are declared much later.
		/// </summary>
		public short? BQ_VTAdresse
		{
			get { return bq_vtadresse; }
			set
			{
				if (bq_vtadresse != value || IsInitializing)
				{
					bq_vtadresse = value;

					OnPropertyChanged("BQ_VTAdresse");
				}
			}
		}
		public short? BQ_VTVille
		{
			get { return bq_vtville; }
			set
			{
				if (bq_vtville != value || IsInitializing)
				{
					bq_vtville = value;

					OnPropertyChanged("BQ_VTVille");
				}
			}
		}
		public short? BQ_VTCodePostal
		{
			get { return bq_vtcodepostal; }
			set
			{
				if (bq_vtcodepostal != value || IsInitializing)
				{
					bq_vtcodepostal = value;

					OnPropertyChanged("BQ_VTCodePostal");
				}
			}
		}
		public short? BQ_VTSiret
		{
			get { return bq_vtsiret; }
			set
			{
				if (bq_vtsiret != value || IsInitializing)
				{
					bq_vtsiret = value;

					OnPropertyChanged("BQ_VTSiret");
				}
			}
		}
		public short? BQ_VTPays
		{
			get { return bq_vtpays; }
			set
			{
				if (bq_vtpays != value || IsInitializing)
				{
					bq_vtpays = value;

					OnPropertyChanged("BQ_VTPays");
				}
			}
		}
		public short? BQ_VTContrat
		{
			get { return bq_vtcontrat; }
			set
			{
				if (bq_vtcontrat != value || IsInitializing)
				{
					bq_vtcontrat = value;

					OnPropertyChanged("BQ_VTContrat");
				}
			}
		}
		/// <summary>
		/// Despite the name, this property is a short?, not a DateTime?, so it holds a number and
		/// never a date.
		/// </summary>
		public short? BQ_VTDateAchat
		{
			get { return bq_vtdateachat; }
			set
			{
				if (bq_vtdateachat != value || IsInitializing)
				{
					bq_vtdateachat = value;

					OnPropertyChanged("BQ_VTDateAchat");
				}
			}
		}
		public short? BQ_VTTauxChange
		{
			get { return bq_vttauxchange; }
			set
			{
				if (bq_vttauxchange != value || IsInitializing)
				{
					bq_vttauxchange = value;

					OnPropertyChanged("BQ_VTTauxChange");
				}
			}
		}
		public short? BQ_VTInstruction
		{
			get { return bq_vtinstruction; }
			set
			{
				if (bq_vtinstruction != value || IsInitializing)
				{
					bq_vtinstruction = value;

					OnPropertyChanged("BQ_VTInstruction");
				}
			}
		}
		/// <summary>
		/// The BQ_BB and BQ_BI blocks mirror each other member for member, except that BQ_BB ends
		/// with Compte and BQ_BI ends with Pays.
		/// </summary>
		public short? BQ_BBIntitule
		{
			get { return bq_bbintitule; }
			set
			{
				if (bq_bbintitule != value || IsInitializing)
				{
					bq_bbintitule = value;

					OnPropertyChanged("BQ_BBIntitule");
				}
			}
		}
		public short? BQ_BBBIC
		{
			get { return bq_bbbic; }
			set
			{
				if (bq_bbbic != value || IsInitializing)
				{
					bq_bbbic = value;

					OnPropertyChanged("BQ_BBBIC");
				}
			}
		}
		public short? BQ_BBAdresse
		{
			get { return bq_bbadresse; }
			set
			{
				if (bq_bbadresse != value || IsInitializing)
				{
					bq_bbadresse = value;

					OnPropertyChanged("BQ_BBAdresse");
				}
			}
		}
		public short? BQ_BBVille
		{
			get { return bq_bbville; }
			set
			{
				if (bq_bbville != value || IsInitializing)
				{
					bq_bbville = value;

					OnPropertyChanged("BQ_BBVille");
				}
			}
		}
		public short? BQ_BBCodePostal
		{
			get { return bq_bbcodepostal; }
			set
			{
				if (bq_bbcodepostal != value || IsInitializing)
				{
					bq_bbcodepostal = value;

					OnPropertyChanged("BQ_BBCodePostal");
				}
			}
		}
		public short? BQ_BBCompte
		{
			get { return bq_bbcompte; }
			set
			{
				if (bq_bbcompte != value || IsInitializing)
				{
					bq_bbcompte = value;

					OnPropertyChanged("BQ_BBCompte");
				}
			}
		}
		public short? BQ_BIIntitule
		{
			get { return bq_biintitule; }
			set
			{
				if (bq_biintitule != value || IsInitializing)
				{
					bq_biintitule = value;

					OnPropertyChanged("BQ_BIIntitule");
				}
			}
		}
		public short? BQ_BIBIC
		{
			get { return bq_bibic; }
			set
			{
				if (bq_bibic != value || IsInitializing)
				{
					bq_bibic = value;

					OnPropertyChanged("BQ_BIBIC");
				}
			}
		}
		public short? BQ_BIAdresse
		{
			get { return bq_biadresse; }
			set
			{
				if (bq_biadresse != value || IsInitializing)
				{
					bq_biadresse = value;

					OnPropertyChanged("BQ_BIAdresse");
				}
			}
		}
		public short? BQ_BIVille
		{
			get { return bq_biville; }
			set
			{
				if (bq_biville != value || IsInitializing)
				{
					bq_biville = value;

					OnPropertyChanged("BQ_BIVille");
				}
			}
		}
		public short? BQ_BICodePostal
		{
			get { return bq_bicodepostal; }
			set
			{
				if (bq_bicodepostal != value || IsInitializing)
				{
					bq_bicodepostal = value;

					OnPropertyChanged("BQ_BICodePostal");
				}
			}
		}
		public short? BQ_BIPays
		{
			get { return bq_bipays; }
			set
			{
				if (bq_bipays != value || IsInitializing)
				{
					bq_bipays = value;

					OnPropertyChanged("BQ_BIPays");
				}
			}
		}
		public string BQ_Telephone
		{
			get { return bq_telephone; }
			set
			{
				if (bq_telephone != value || IsInitializing)
				{
					bq_telephone = value;

					OnPropertyChanged("BQ_Telephone");
				}
			}
		}
		public string BQ_Telecopie
		{
			get { return bq_telecopie; }
			set
			{
				if (bq_telecopie != value || IsInitializing)
				{
					bq_telecopie = value;

					OnPropertyChanged("BQ_Telecopie");
				}
			}
		}
		public string BQ_EMail
		{
			get { return bq_email; }
			set
			{
				if (bq_email != value || IsInitializing)
				{
					bq_email = value;

					OnPropertyChanged("BQ_EMail");
				}
			}
		}
		public string BQ_Site
		{
			get { return bq_site; }
			set
			{
				if (bq_site != value || IsInitializing)
				{
					bq_site = value;

					OnPropertyChanged("BQ_Site");
				}
			}
		}
		/// <summary>
		/// The CondDecouvert properties read and write only their own fields; no ceiling is checked
		/// against another value or a rate.
		/// </summary>
		public short? BQ_CondDecouvertCD_TypePlafond
		{
			get { return bq_conddecouvertcd_typeplafond; }
			set
			{
				if (bq_conddecouvertcd_typeplafond != value || IsInitializing)
				{
					bq_conddecouvertcd_typeplafond = value;

					OnPropertyChanged("BQ_CondDecouvertCD_TypePlafond");
				}
			}
		}
		public short? BQ_CondDecouvertCD_BaseCalcul
		{
			get { return bq_conddecouvertcd_basecalcul; }
			set
			{
				if (bq_conddecouvertcd_basecalcul != value || IsInitializing)
				{
					bq_conddecouvertcd_basecalcul = value;

					OnPropertyChanged("BQ_CondDecouvertCD_BaseCalcul");
				}
			}
		}
		/// <summary>
		/// int? comparison follows the same lifted rule as short?: null against 0 counts as a
		/// change, so the first assignment of 0 notifies.
		/// </summary>
		public int? BQ_CondDecouvertTR_No
		{
			get { return bq_conddecouverttr_no; }
			set
			{
				if (bq_conddecouverttr_no != value || IsInitializing)
				{
					bq_conddecouverttr_no = value;

					OnPropertyChanged("BQ_CondDecouvertTR_No");
				}
			}
		}
		/// <summary>
		/// decimal equality ignores scale: once Initialize has stored 0.0M, assigning 0M or 0.00M
		/// compares equal, so the field keeps 0.0M and its ToString still gives "0.0". A value that
		/// differs numerically, such as 0.5M, is stored and notified.
		/// </summary>
		public decimal? BQ_CondDecouvertCD_ValeurTaux
		{
			get { return bq_conddecouvertcd_valeurtaux; }
			set
			{
				if (bq_conddecouvertcd_valeurtaux != value || IsInitializing)
				{
					bq_conddecouvertcd_valeurtaux = value;

					OnPropertyChanged("BQ_CondDecouvertCD_ValeurTaux");
				}
			}
		}
		/// <summary>
		/// The Plafond01 and Plafond02 pairs are independent fields; setting one pair never touches
		/// the other.
		/// </summary>
		public decimal? BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond
		{
			get { return bq_conddecouvertcd_plafond01cd_valeurplafond; }
			set
			{
				if (bq_conddecouvertcd_plafond01cd_valeurplafond != value || IsInitializing)
				{
					bq_conddecouvertcd_plafond01cd_valeurplafond = value;

					OnPropertyChanged("BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond");
				}
			}
		}
		public decimal? BQ_CondDecouvertCD_Plafond01CD_Marge
		{
			get { return bq_conddecouvertcd_plafond01cd_marge; }
			set
			{
				if (bq_conddecouvertcd_plafond01cd_marge != value || IsInitializing)
				{
					bq_conddecouvertcd_plafond01cd_marge = value;

					OnPropertyChanged("BQ_CondDecouvertCD_Plafond01CD_Marge");
				}
			}
		}
		public decimal? BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond
		{
			get { return bq_conddecouvertcd_plafond02cd_valeurplafond; }
			set
			{
				if (bq_conddecouvertcd_plafond02cd_valeurplafond != value || IsInitializing)
				{
					bq_conddecouvertcd_plafond02cd_valeurplafond = value;

					OnPropertyChanged("BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond");
				}
			}
		}
		public decimal? BQ_CondDecouvertCD_Plafond02CD_Marge
		{
			get { return bq_conddecouvertcd_plafond02cd_marge; }
			set
			{
				if (bq_conddecouvertcd_plafond02cd_marge != value || IsInitializing)
				{
					bq_conddecouvertcd_plafond02cd_marge = value;

					OnPropertyChanged("BQ_CondDecouvertCD_Plafond02CD_Marge");
				}
			}
		}
		public short? BQ_CondInteretCI_Type
		{
			get { return bq_condinteretci_type; }
			set
			{
				// The field is updated before OnPropertyChanged runs, so if code reached from that
				// call sets the same value again, the comparison finds them equal and returns
				// without a second notification, unless IsInitializing is true.
				if (bq_condinteretci_type != value || IsInitializing)
				{
					bq_condinteretci_type = value;

					OnPropertyChanged("BQ_CondInteretCI_Type");
				}
			}
		}
		public int? BQ_CondInteretTR_No
		{
			get { return bq_condinterettr_no; }
			set
			{
				if (bq_condinterettr_no != value || IsInitializing)
				{
					bq_condinterettr_no = value;

					OnPropertyChanged("BQ_CondInteretTR_No");
				}
			}
		}
		public decimal? BQ_CondInteretCI_Taux
		{
			get { return bq_condinteretci_taux; }
			set
			{
				if (bq_condinteretci_taux != value || IsInitializing)
				{
					bq_condinteretci_taux = value;

					OnPropertyChanged("BQ_CondInteretCI_Taux");
				}
			}
		}
		public short? BQ_CondInteretCI_Assiette
		{
			get { return bq_condinteretci_assiette; }
			set
			{
				if (bq_condinteretci_assiette != value || IsInitializing)
				{
					bq_condinteretci_assiette = value;

					OnPropertyChanged("BQ_CondInteretCI_Assiette");
				}
			}
		}
		public short? BQ_CondInteretCI_Limite
		{
			get { return bq_condinteretci_limite; }
			set
			{
				if (bq_condinteretci_limite != value || IsInitializing)
				{
					bq_condinteretci_limite = value;

					OnPropertyChanged("BQ_CondInteretCI_Limite");
				}
			}
		}
		public short? BQ_CondInteretCI_BaseCalcul
		{
			get { return bq_condinteretci_basecalcul; }
			set
			{
				if (bq_condinteretci_basecalcul != value || IsInitializing)
				{
					bq_condinteretci_basecalcul = value;

					OnPropertyChanged("BQ_CondInteretCI_BaseCalcul");
				}
			}
		}
		public short? BQ_CondCommissionCC_Type
		{
			get { return bq_condcommissioncc_type; }
			set
			{
				if (bq_condcommissioncc_type != value || IsInitializing)
				{
					bq_condcommissioncc_type = value;

					OnPropertyChanged("BQ_CondCommissionCC_Type");
				}
			}
		}
		/// <summary>
		/// int? here, while BQ_CondInteretCI_Limite is short?: 40000 fits in this property but
		/// cannot be given to the CondInteret one without an explicit cast, which would wrap the
		/// value.
		/// </summary>
		public int? BQ_CondCommissionCC_Limite
		{
			get { return bq_condcommissioncc_limite; }
			set
			{
				if (bq_condcommissioncc_limite != value || IsInitializing)
				{
					bq_condcommissioncc_limite = value;

					OnPropertyChanged("BQ_CondCommissionCC_Limite");
				}
			}
		}
		/// <summary>
		/// A rate kept as decimal?, so values such as 1.25M are stored exactly, with no binary
		/// rounding.
		/// </summary>
		public decimal? BQ_CondCommissionCC_Taux
		{
			get { return bq_condcommissioncc_taux; }
			set
			{
				if (bq_condcommissioncc_taux != value || IsInitializing)
				{
					bq_condcommissioncc_taux = value;

					OnPropertyChanged("BQ_CondCommissionCC_Taux");
				}
			}
		}
		/// <summary>
		/// CondFrais amounts are decimal? and follow the same scale rule as the other decimals:
		/// 5.0M over a stored 5M does not notify.
		/// </summary>
		public decimal? BQ_CondFraisCF_Commission
		{
			get { return bq_condfraiscf_commission; }
			set
			{
				if (bq_condfraiscf_commission != value || IsInitializing)
				{
					bq_condfraiscf_commission = value;

					OnPropertyChanged("BQ_CondFraisCF_Commission");
				}
			}
		}
		public decimal? BQ_CondFraisCF_Compte
		{
			get { return bq_condfraiscf_compte; }
			set
			{
				if (bq_condfraiscf_compte != value || IsInitializing)
				{
					bq_condfraiscf_compte = value;

					OnPropertyChanged("BQ_CondFraisCF_Compte");
				}
			}
		}
		public short? BQ_CondFraisCF_Periodicite
		{
			get { return bq_condfraiscf_periodicite; }
			set
			{
				if (bq_condfraiscf_periodicite != value || IsInitializing)
				{
					bq_condfraiscf_periodicite = value;

					OnPropertyChanged("BQ_CondFraisCF_Periodicite");
				}
			}
		}
		public decimal? BQ_CondFraisCF_SeuilExoneration
		{
			get { return bq_condfraiscf_seuilexoneration; }
			set
			{
				if (bq_condfraiscf_seuilexoneration != value || IsInitializing)
				{
					bq_condfraiscf_seuilexoneration = value;

					OnPropertyChanged("BQ_CondFraisCF_SeuilExoneration");
				}
			}
		}
		public short? BQ_CondFraisCF_TypeExoneration
		{
			get { return bq_condfraiscf_typeexoneration; }
			set
			{
				if (bq_condfraiscf_typeexoneration != value || IsInitializing)
				{
					bq_condfraiscf_typeexoneration = value;

					OnPropertyChanged("BQ_CondFraisCF_TypeExoneration");
				}
			}
		}
		public decimal? BQ_CondFraisCF_SeuilCrediteur
		{
			get { return bq_condfraiscf_seuilcrediteur; }
			set
			{
				if (bq_condfraiscf_seuilcrediteur != value || IsInitializing)
				{
					bq_condfraiscf_seuilcrediteur = value;

					OnPropertyChanged("BQ_CondFraisCF_SeuilCrediteur");
				}
			}
		}
		public short? BQ_CondFraisCF_ModePerception
		{
			get { return bq_condfraiscf_modeperception; }
			set
			{
				if (bq_condfraiscf_modeperception != value || IsInitializing)
				{
					bq_condfraiscf_modeperception = value;

					OnPropertyChanged("BQ_CondFraisCF_ModePerception");
				}
			}
		}
		public decimal? BQ_CondFraisCF_MontantVariableHT
		{
			get { return bq_condfraiscf_montantvariableht; }
			set
			{
				if (bq_condfraiscf_montantvariableht != value || IsInitializing)
				{
					bq_condfraiscf_montantvariableht = value;

					OnPropertyChanged("BQ_CondFraisCF_MontantVariableHT");
				}
			}
		}
		public decimal? BQ_CondFraisCF_MinimumPercu
		{
			get { return bq_condfraiscf_minimumpercu; }
			set
			{
				if (bq_condfraiscf_minimumpercu != value || IsInitializing)
				{
					bq_condfraiscf_minimumpercu = value;

					OnPropertyChanged("BQ_CondFraisCF_MinimumPercu");
				}
			}
		}
		public decimal? BQ_CondFraisCF_MaximumPercu
		{
			get { return bq_condfraiscf_maximumpercu; }
			set
			{
				if (bq_condfraiscf_maximumpercu != value || IsInitializing)
				{
					bq_condfraiscf_maximumpercu = value;

					OnPropertyChanged("BQ_CondFraisCF_MaximumPercu");
				}
			}
		}
		/// <summary>
		/// The field name spells the middle part differently from the property, but the
		/// notification string uses the property name, which is the one to keep in step.
		/// </summary>
		public short? BQ_CondFraisCF_AssujetTVACommission
		{
			get { return bq_condfraiscf_assujettvacommission; }
			set
			{
				if (bq_condfraiscf_assujettvacommission != value || IsInitializing)
				{
					bq_condfraiscf_assujettvacommission = value;

					OnPropertyChanged("BQ_CondFraisCF_AssujetTVACommission");
				}
			}
		}
		public short? BQ_CondFraisCF_AssujetTVAFrais
		{
			get { return bq_condfraiscf_assujettvafrais; }
			set
			{
				if (bq_condfraiscf_assujettvafrais != value || IsInitializing)
				{
					bq_condfraiscf_assujettvafrais = value;

					OnPropertyChanged("BQ_CondFraisCF_AssujetTVAFrais");
				}
			}
		}
		/// <summary>
		/// Plain strings, with no check on address or link format; the value is stored as given.
		/// </summary>
		public string BQ_TransEMailEnvoi
		{
			get { return bq_transemailenvoi; }
			set
			{
				if (bq_transemailenvoi != value || IsInitializing)
				{
					bq_transemailenvoi = value;

					OnPropertyChanged("BQ_TransEMailEnvoi");
				}
			}
		}
		public string BQ_TransSite
		{
			get { return bq_transsite; }
			set
			{
				if (bq_transsite != value || IsInitializing)
				{
					bq_transsite = value;

					OnPropertyChanged("BQ_TransSite");
				}
			}
		}
		/// <summary>
		/// Format codes are short?; they stay independent of the FormatVirVersion and
		/// FormatPrelVersion properties declared near the end.
		/// </summary>
		public short? BQ_FormatVir
		{
			get { return bq_formatvir; }
			set
			{
				if (bq_formatvir != value || IsInitializing)
				{
					bq_formatvir = value;

					OnPropertyChanged("BQ_FormatVir");
				}
			}
		}
		public short? BQ_FormatVirInter
		{
			get { return bq_formatvirinter; }
			set
			{
				if (bq_formatvirinter != value || IsInitializing)
				{
					bq_formatvirinter = value;

					OnPropertyChanged("BQ_FormatVirInter");
				}
			}
		}
		/// <summary>
		/// Group 01 of the twelve DelaiHeure groups; each group repeats the same two short? day
		/// members and two string hour members.
		/// </summary>
		public short? BQ_DelaiHeure01DH_JourTeletrans
		{
			get { return bq_delaiheure01dh_jourteletrans; }
			set
			{
				if (bq_delaiheure01dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure01dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure01DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure01DH_JourFichier
		{
			get { return bq_delaiheure01dh_jourfichier; }
			set
			{
				if (bq_delaiheure01dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure01dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure01DH_JourFichier");
				}
			}
		}
		/// <summary>
		/// The hour is compared as text, so "8:30" replacing "08:30" counts as a change and
		/// notifies even if both mean the same time.
		/// </summary>
		public string BQ_DelaiHeure01DH_HeureTeletrans
		{
			get { return bq_delaiheure01dh_heureteletrans; }
			set
			{
				if (bq_delaiheure01dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure01dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure01DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure01DH_HeureFichier
		{
			get { return bq_delaiheure01dh_heurefichier; }
			set
			{
				if (bq_delaiheure01dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure01dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure01DH_HeureFichier");
				}
			}
		}
		/// <summary>
		/// Group 02 reads and writes only its own four fields; the numbered groups share no state
		/// with each other.
		/// </summary>
		public short? BQ_DelaiHeure02DH_JourTeletrans
		{
			get { return bq_delaiheure02dh_jourteletrans; }
			set
			{
				if (bq_delaiheure02dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure02dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure02DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure02DH_JourFichier
		{
			get { return bq_delaiheure02dh_jourfichier; }
			set
			{
				if (bq_delaiheure02dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure02dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure02DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure02DH_HeureTeletrans
		{
			get { return bq_delaiheure02dh_heureteletrans; }
			set
			{
				if (bq_delaiheure02dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure02dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure02DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure02DH_HeureFichier
		{
			get { return bq_delaiheure02dh_heurefichier; }
			set
			{
				if (bq_delaiheure02dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure02dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure02DH_HeureFichier");
				}
			}
		}
		public short? BQ_DelaiHeure03DH_JourTeletrans
		{
			get { return bq_delaiheure03dh_jourteletrans; }
			set
			{
				if (bq_delaiheure03dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure03dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure03DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure03DH_JourFichier
		{
			get { return bq_delaiheure03dh_jourfichier; }
			set
			{
				if (bq_delaiheure03dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure03dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure03DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure03DH_HeureTeletrans
		{
			get { return bq_delaiheure03dh_heureteletrans; }
			set
			{
				if (bq_delaiheure03dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure03dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure03DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure03DH_HeureFichier
		{
			get { return bq_delaiheure03dh_heurefichier; }
			set
			{
				if (bq_delaiheure03dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure03dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure03DH_HeureFichier");
				}
			}
		}
		public short? BQ_DelaiHeure04DH_JourTeletrans
		{
			get { return bq_delaiheure04dh_jourteletrans; }
			set
			{
				if (bq_delaiheure04dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure04dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure04DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure04DH_JourFichier
		{
			get { return bq_delaiheure04dh_jourfichier; }
			set
			{
				if (bq_delaiheure04dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure04dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure04DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure04DH_HeureTeletrans
		{
			get { return bq_delaiheure04dh_heureteletrans; }
			set
			{
				if (bq_delaiheure04dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure04dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure04DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure04DH_HeureFichier
		{
			get { return bq_delaiheure04dh_heurefichier; }
			set
			{
				if (bq_delaiheure04dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure04dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure04DH_HeureFichier");
				}
			}
		}
		/// <summary>
		/// Group 05; any edit to the group template, such as a change of type, has to be made in
		/// all twelve groups and in Initialize.
		/// </summary>
		public short? BQ_DelaiHeure05DH_JourTeletrans
		{
			get { return bq_delaiheure05dh_jourteletrans; }
			set
			{
				if (bq_delaiheure05dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure05dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure05DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure05DH_JourFichier
		{
			get { return bq_delaiheure05dh_jourfichier; }
			set
			{
				if (bq_delaiheure05dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure05dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure05DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure05DH_HeureTeletrans
		{
			get { return bq_delaiheure05dh_heureteletrans; }
			set
			{
				if (bq_delaiheure05dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure05dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure05DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure05DH_HeureFichier
		{
			get { return bq_delaiheure05dh_heurefichier; }
			set
			{
				if (bq_delaiheure05dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure05dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure05DH_HeureFichier");
				}
			}
		}
		public short? BQ_DelaiHeure06DH_JourTeletrans
		{
			get { return bq_delaiheure06dh_jourteletrans; }
			set
			{
				if (bq_delaiheure06dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure06dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure06DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure06DH_JourFichier
		{
			get { return bq_delaiheure06dh_jourfichier; }
			set
			{
				if (bq_delaiheure06dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure06dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure06DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure06DH_HeureTeletrans
		{
			get { return bq_delaiheure06dh_heureteletrans; }
			set
			{
				if (bq_delaiheure06dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure06dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure06DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure06DH_HeureFichier
		{
			get { return bq_delaiheure06dh_heurefichier; }
			set
			{
				if (bq_delaiheure06dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure06dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure06DH_HeureFichier");
				}
			}
		}
		public short? BQ_DelaiHeure07DH_JourTeletrans
		{
			get { return bq_delaiheure07dh_jourteletrans; }
			set
			{
				if (bq_delaiheure07dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure07dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure07DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure07DH_JourFichier
		{
			get { return bq_delaiheure07dh_jourfichier; }
			set
			{
				if (bq_delaiheure07dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure07dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure07DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure07DH_HeureTeletrans
		{
			get { return bq_delaiheure07dh_heureteletrans; }
			set
			{
				if (bq_delaiheure07dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure07dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure07DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure07DH_HeureFichier
		{
			get { return bq_delaiheure07dh_heurefichier; }
			set
			{
				if (bq_delaiheure07dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure07dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure07DH_HeureFichier");
				}
			}
		}
		public short? BQ_DelaiHeure08DH_JourTeletrans
		{
			get { return bq_delaiheure08dh_jourteletrans; }
			set
			{
				if (bq_delaiheure08dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure08dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure08DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure08DH_JourFichier
		{
			get { return bq_delaiheure08dh_jourfichier; }
			set
			{
				if (bq_delaiheure08dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure08dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure08DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure08DH_HeureTeletrans
		{
			get { return bq_delaiheure08dh_heureteletrans; }
			set
			{
				if (bq_delaiheure08dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure08dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure08DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure08DH_HeureFichier
		{
			get { return bq_delaiheure08dh_heurefichier; }
			set
			{
				if (bq_delaiheure08dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure08dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure08DH_HeureFichier");
				}
			}
		}
		public short? BQ_DelaiHeure09DH_JourTeletrans
		{
			get { return bq_delaiheure09dh_jourteletrans; }
			set
			{
				if (bq_delaiheure09dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure09dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure09DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure09DH_JourFichier
		{
			get { return bq_delaiheure09dh_jourfichier; }
			set
			{
				if (bq_delaiheure09dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure09dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure09DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure09DH_HeureTeletrans
		{
			get { return bq_delaiheure09dh_heureteletrans; }
			set
			{
				if (bq_delaiheure09dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure09dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure09DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure09DH_HeureFichier
		{
			get { return bq_delaiheure09dh_heurefichier; }
			set
			{
				if (bq_delaiheure09dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure09dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure09DH_HeureFichier");
				}
			}
		}
		public short? BQ_DelaiHeure10DH_JourTeletrans
		{
			get { return bq_delaiheure10dh_jourteletrans; }
			set
			{
				if (bq_delaiheure10dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure10dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure10DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure10DH_JourFichier
		{
			get { return bq_delaiheure10dh_jourfichier; }
			set
			{
				if (bq_delaiheure10dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure10dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure10DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure10DH_HeureTeletrans
		{
			get { return bq_delaiheure10dh_heureteletrans; }
			set
			{
				if (bq_delaiheure10dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure10dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure10DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure10DH_HeureFichier
		{
			get { return bq_delaiheure10dh_heurefichier; }
			set
			{
				if (bq_delaiheure10dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure10dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure10DH_HeureFichier");
				}
			}
		}
		public short? BQ_DelaiHeure11DH_JourTeletrans
		{
			get { return bq_delaiheure11dh_jourteletrans; }
			set
			{
				if (bq_delaiheure11dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure11dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure11DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure11DH_JourFichier
		{
			get { return bq_delaiheure11dh_jourfichier; }
			set
			{
				if (bq_delaiheure11dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure11dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure11DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure11DH_HeureTeletrans
		{
			get { return bq_delaiheure11dh_heureteletrans; }
			set
			{
				if (bq_delaiheure11dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure11dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure11DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure11DH_HeureFichier
		{
			get { return bq_delaiheure11dh_heurefichier; }
			set
			{
				if (bq_delaiheure11dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure11dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure11DH_HeureFichier");
				}
			}
		}
		/// <summary>
		/// Last numbered group; Initialize resets it with the same pattern as the others: both days
		/// to 0 and both hours to null.
		/// </summary>
		public short? BQ_DelaiHeure12DH_JourTeletrans
		{
			get { return bq_delaiheure12dh_jourteletrans; }
			set
			{
				if (bq_delaiheure12dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure12dh_jourteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure12DH_JourTeletrans");
				}
			}
		}
		public short? BQ_DelaiHeure12DH_JourFichier
		{
			get { return bq_delaiheure12dh_jourfichier; }
			set
			{
				if (bq_delaiheure12dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure12dh_jourfichier = value;

					OnPropertyChanged("BQ_DelaiHeure12DH_JourFichier");
				}
			}
		}
		public string BQ_DelaiHeure12DH_HeureTeletrans
		{
			get { return bq_delaiheure12dh_heureteletrans; }
			set
			{
				if (bq_delaiheure12dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure12dh_heureteletrans = value;

					OnPropertyChanged("BQ_DelaiHeure12DH_HeureTeletrans");
				}
			}
		}
		public string BQ_DelaiHeure12DH_HeureFichier
		{
			get { return bq_delaiheure12dh_heurefichier; }
			set
			{
				if (bq_delaiheure12dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure12dh_heurefichier = value;

					OnPropertyChanged("BQ_DelaiHeure12DH_HeureFichier");
				}
			}
		}
		/// <summary>
		/// The only string in the BQ_VT set; every other BQ_VT property is short?.
		/// </summary>
		public string BQ_VTCodeService
		{
			get { return bq_vtcodeservice; }
			set
			{
				if (bq_vtcodeservice != value || IsInitializing)
				{
					bq_vtcodeservice = value;

					OnPropertyChanged("BQ_VTCodeService");
				}
			}
		}
		public short? BQ_FormatPrel
		{
			get { return bq_formatprel; }
			set
			{
				if (bq_formatprel != value || IsInitializing)
				{
					bq_formatprel = value;

					OnPropertyChanged("BQ_FormatPrel");
				}
			}
		}
		/// <summary>
		/// The version values sit next to, but separate from, BQ_FormatPrel and BQ_FormatVir;
		/// setting a format leaves its version unchanged.
		/// </summary>
		public short? BQ_FormatPrelVersion
		{
			get { return bq_formatprelversion; }
			set
			{
				if (bq_formatprelversion != value || IsInitializing)
				{
					bq_formatprelversion = value;

					OnPropertyChanged("BQ_FormatPrelVersion");
				}
			}
		}
		public short? BQ_FormatVirVersion
		{
			get { return bq_formatvirversion; }
			set
			{
				if (bq_formatvirversion != value || IsInitializing)
				{
					bq_formatvirversion = value;

					OnPropertyChanged("BQ_FormatVirVersion");
				}
			}
		}
		/// <summary>
		/// The CG_ account-number properties are strings, so nothing here checks their length or
		/// content against any account list.
		/// </summary>
		public string CG_NumFraisOPCVM
		{
			get { return cg_numfraisopcvm; }
			set
			{
				if (cg_numfraisopcvm != value || IsInitializing)
				{
					cg_numfraisopcvm = value;

					OnPropertyChanged("CG_NumFraisOPCVM");
				}
			}
		}
		public string CG_NumTVAOPCVM
		{
			get { return cg_numtvaopcvm; }
			set
			{
				if (cg_numtvaopcvm != value || IsInitializing)
				{
					cg_numtvaopcvm = value;

					OnPropertyChanged("CG_NumTVAOPCVM");
				}
			}
		}
		public string CG_NumMoinsValueOPCVM
		{
			get { return cg_nummoinsvalueopcvm; }
			set
			{
				if (cg_nummoinsvalueopcvm != value || IsInitializing)
				{
					cg_nummoinsvalueopcvm = value;

					OnPropertyChanged("CG_NumMoinsValueOPCVM");
				}
			}
		}
		public string CG_NumPlusValueOPCVM
		{
			get { return cg_numplusvalueopcvm; }
			set
			{
				if (cg_numplusvalueopcvm != value || IsInitializing)
				{
					cg_numplusvalueopcvm = value;

					OnPropertyChanged("CG_NumPlusValueOPCVM");
				}
			}
		}
		/// <summary>
		/// Last BQ_VT short?, declared after the CG_ strings; Initialize sets it to 0 in the same
		/// position.
		/// </summary>
		public short? BQ_VTImputation
		{
			get { return bq_vtimputation; }
			set
			{
				if (bq_vtimputation != value || IsInitializing)
				{
					bq_vtimputation = value;

					OnPropertyChanged("BQ_VTImputation");
				}
			}
		}
		/// <summary>
		/// Lower-case public name, and the notification string uses the same lower-case spelling,
		/// so anything matching by name has to use "cbCreateur".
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
		/// Like BQ_DaillyDateConv, it is null on construction and set to SqlSmallDateTime.MinValue
		/// by Initialize.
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
		/// <summary>
		/// Assigns every property, in the same order as the field declarations, through its setter
		/// rather than its field, so each assignment follows the setter's rule: always stored and
		/// notified while IsInitializing is true, otherwise only when the value differs.
		/// </summary>
		public override void Initialize()
		{
			// On a new instance bq_no is already 0, so with IsInitializing false this assignment
			// neither stores nor notifies.
			BQ_No = 0;
			// Strings go back to null, not to "", so a field that held "" before Initialize counts
			// as changed.
			BQ_Intitule = null;
			BQ_Adresse = null;
			BQ_Complement = null;
			BQ_CodePostal = null;
			BQ_Ville = null;
			BQ_CodeRegion = null;
			BQ_Pays = null;
			BQ_Contact = null;
			BQ_Abrege = null;
			// The (short) cast yields a short constant, which is then lifted to short?; the field
			// ends up holding 0 with HasValue true, not null.
			BQ_ModeRemise = (short)0;
			BQ_BordRemise = (short)0;
			// The date is set to SqlSmallDateTime.MinValue rather than null, so later code that
			// reads this property after Initialize gets a date value.
			BQ_DaillyDateConv = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			BQ_DaillyNatJur = null;
			BQ_DaillyAdresse = null;
			BQ_DaillyComplement = null;
			BQ_DaillyCodePostal = null;
			BQ_DaillyVille = null;
			BQ_DaillyRCS = null;
			BQ_BIC = null;
			BQ_CodeIdent = null;
			BQ_Achat = (short)0;
			BQ_Remise = (short)0;
			BQ_DOAdresse = (short)0;
			BQ_DOVille = (short)0;
			BQ_DOCodePostal = (short)0;
			BQ_DOSiret = (short)0;
			BQ_DOCodeIdent = (short)0;
			BQ_DOAgenceVille = (short)0;
			BQ_DOAgenceCP = (short)0;
			BQ_DOTypeIdent = (short)0;
			BQ_DOCle = (short)0;
			BQ_VTAdresse = (short)0;
			BQ_VTVille = (short)0;
			BQ_VTCodePostal = (short)0;
			BQ_VTSiret = (short)0;
			BQ_VTPays = (short)0;
			BQ_VTContrat = (short)0;
			BQ_VTDateAchat = (short)0;
			BQ_VTTauxChange = (short)0;
			BQ_VTInstruction = (short)0;
			BQ_BBIntitule = (short)0;
			BQ_BBBIC = (short)0;
			BQ_BBAdresse = (short)0;
			BQ_BBVille = (short)0;
			BQ_BBCodePostal = (short)0;
			BQ_BBCompte = (short)0;
			BQ_BIIntitule = (short)0;
			BQ_BIBIC = (short)0;
			BQ_BIAdresse = (short)0;
			BQ_BIVille = (short)0;
			BQ_BICodePostal = (short)0;
			BQ_BIPays = (short)0;
			BQ_Telephone = null;
			BQ_Telecopie = null;
			BQ_EMail = null;
			BQ_Site = null;
			BQ_CondDecouvertCD_TypePlafond = (short)0;
			BQ_CondDecouvertCD_BaseCalcul = (short)0;
			// The TR_No properties are int?, so a plain 0 literal is used here instead of a short
			// cast.
			BQ_CondDecouvertTR_No = 0;
			// 0.0M carries a scale of one; because decimal equality ignores scale, a later
			// assignment of 0M will not replace it.
			BQ_CondDecouvertCD_ValeurTaux = 0.0M;
			BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = 0.0M;
			BQ_CondDecouvertCD_Plafond01CD_Marge = 0.0M;
			BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = 0.0M;
			BQ_CondDecouvertCD_Plafond02CD_Marge = 0.0M;
			BQ_CondInteretCI_Type = (short)0;
			BQ_CondInteretTR_No = 0;
			BQ_CondInteretCI_Taux = 0.0M;
			BQ_CondInteretCI_Assiette = (short)0;
			BQ_CondInteretCI_Limite = (short)0;
			BQ_CondInteretCI_BaseCalcul = (short)0;
			BQ_CondCommissionCC_Type = (short)0;
			BQ_CondCommissionCC_Limite = 0;
			BQ_CondCommissionCC_Taux = 0.0M;
			BQ_CondFraisCF_Commission = 0.0M;
			BQ_CondFraisCF_Compte = 0.0M;
			BQ_CondFraisCF_Periodicite = (short)0;
			BQ_CondFraisCF_SeuilExoneration = 0.0M;
			BQ_CondFraisCF_TypeExoneration = (short)0;
			BQ_CondFraisCF_SeuilCrediteur = 0.0M;
			BQ_CondFraisCF_ModePerception = (short)0;
			BQ_CondFraisCF_MontantVariableHT = 0.0M;
			BQ_CondFraisCF_MinimumPercu = 0.0M;
			BQ_CondFraisCF_MaximumPercu = 0.0M;
			BQ_CondFraisCF_AssujetTVACommission = (short)0;
			BQ_CondFraisCF_AssujetTVAFrais = (short)0;
			BQ_TransEMailEnvoi = null;
			BQ_TransSite = null;
			BQ_FormatVir = (short)0;
			BQ_FormatVirInter = (short)0;
			// Each DelaiHeure group is reset in the same pattern: day values to 0 and hour strings
			// to null.
			BQ_DelaiHeure01DH_JourTeletrans = (short)0;
			BQ_DelaiHeure01DH_JourFichier = (short)0;
			BQ_DelaiHeure01DH_HeureTeletrans = null;
			BQ_DelaiHeure01DH_HeureFichier = null;
			BQ_DelaiHeure02DH_JourTeletrans = (short)0;
			BQ_DelaiHeure02DH_JourFichier = (short)0;
			BQ_DelaiHeure02DH_HeureTeletrans = null;
			BQ_DelaiHeure02DH_HeureFichier = null;
			BQ_DelaiHeure03DH_JourTeletrans = (short)0;
			BQ_DelaiHeure03DH_JourFichier = (short)0;
			BQ_DelaiHeure03DH_HeureTeletrans = null;
			BQ_DelaiHeure03DH_HeureFichier = null;
			BQ_DelaiHeure04DH_JourTeletrans = (short)0;
			BQ_DelaiHeure04DH_JourFichier = (short)0;
			BQ_DelaiHeure04DH_HeureTeletrans = null;
			BQ_DelaiHeure04DH_HeureFichier = null;
			BQ_DelaiHeure05DH_JourTeletrans = (short)0;
			BQ_DelaiHeure05DH_JourFichier = (short)0;
			BQ_DelaiHeure05DH_HeureTeletrans = null;
			BQ_DelaiHeure05DH_HeureFichier = null;
			BQ_DelaiHeure06DH_JourTeletrans = (short)0;
			BQ_DelaiHeure06DH_JourFichier = (short)0;
			BQ_DelaiHeure06DH_HeureTeletrans = null;
			BQ_DelaiHeure06DH_HeureFichier = null;
			BQ_DelaiHeure07DH_JourTeletrans = (short)0;
			BQ_DelaiHeure07DH_JourFichier = (short)0;
			BQ_DelaiHeure07DH_HeureTeletrans = null;
			BQ_DelaiHeure07DH_HeureFichier = null;
			BQ_DelaiHeure08DH_JourTeletrans = (short)0;
			BQ_DelaiHeure08DH_JourFichier = (short)0;
			BQ_DelaiHeure08DH_HeureTeletrans = null;
			BQ_DelaiHeure08DH_HeureFichier = null;
			BQ_DelaiHeure09DH_JourTeletrans = (short)0;
			BQ_DelaiHeure09DH_JourFichier = (short)0;
			BQ_DelaiHeure09DH_HeureTeletrans = null;
			BQ_DelaiHeure09DH_HeureFichier = null;
			BQ_DelaiHeure10DH_JourTeletrans = (short)0;
			BQ_DelaiHeure10DH_JourFichier = (short)0;
			BQ_DelaiHeure10DH_HeureTeletrans = null;
			BQ_DelaiHeure10DH_HeureFichier = null;
			BQ_DelaiHeure11DH_JourTeletrans = (short)0;
			BQ_DelaiHeure11DH_JourFichier = (short)0;
			BQ_DelaiHeure11DH_HeureTeletrans = null;
			BQ_DelaiHeure11DH_HeureFichier = null;
			BQ_DelaiHeure12DH_JourTeletrans = (short)0;
			BQ_DelaiHeure12DH_JourFichier = (short)0;
			BQ_DelaiHeure12DH_HeureTeletrans = null;
			BQ_DelaiHeure12DH_HeureFichier = null;
			BQ_VTCodeService = null;
			BQ_FormatPrel = (short)0;
			BQ_FormatPrelVersion = (short)0;
			BQ_FormatVirVersion = (short)0;
			CG_NumFraisOPCVM = null;
			CG_NumTVAOPCVM = null;
			CG_NumMoinsValueOPCVM = null;
			CG_NumPlusValueOPCVM = null;
			// BQ_VTImputation is set to 0 here, at the same point in the order as its declaration
			// after the CG_ strings.
			BQ_VTImputation = (short)0;
			cbCreateur = null;
			// Like BQ_DaillyDateConv, the last property receives SqlSmallDateTime.MinValue instead
			// of null, so no date property stays null after Initialize.
			cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
		}
	}
}
