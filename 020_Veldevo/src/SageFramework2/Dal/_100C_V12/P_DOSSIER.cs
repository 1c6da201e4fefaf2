/*
 * Holds one settings record as a data object derived from SageObject. Each private field backs one
 * public property whose setter stores the new value and then calls the inherited OnPropertyChanged
 * with that property's own name. A setter stores and notifies only when the value differs from the
 * current one, or always while the inherited IsInitializing flag is true. Initialize overrides the
 * base method and pushes a default into every property through its setter, so a reset raises the
 * same notifications as ordinary assignments. Strings and Guids reset to null, numbers to zero,
 * and dates to the MinValue of the framework's SqlDateTime helper.
 */
using System;


namespace SageFramework2.Dal._100C_V12
{
	/// <summary>
	/// Inherits IsInitializing, OnPropertyChanged and the overridable Initialize from SageObject.
	/// No constructor is declared in this class, so every field starts at its CLR default, which is
	/// null for each string and each Nullable, until Initialize or a setter assigns it.
	/// </summary>
	internal class P_DOSSIER : SageFramework2.Dal.Commons.SageObject
	{
		#region Class Members
		
		/// <summary>
		/// Text fields. Their setters compare by value, so null, empty text and whitespace-only
		/// text are three distinct states, and switching between any two of them stores and
		/// notifies.
		/// </summary>
		private string	d_raisonsoc;
		private string	d_profession;
		private string	d_adresse;
		private string	d_complement;
		private string	d_codepostal;
		private string	d_ville;
		private string	d_coderegion;
		private string	d_pays;
		private string	d_commentaire;
		private string	d_siret;
		private string	d_ape;
		private string	d_identifiant;
		/// <summary>
		/// The numbered start and end dates are split: slots 01 to 05 are declared here and slots
		/// 06 to 10 near the end of the list. Code that walks every slot by number must cover both
		/// groups, because they are not next to each other either here or in Initialize.
		/// </summary>
		private Nullable<DateTime>	d_debutexo01;
		private Nullable<DateTime>	d_debutexo02;
		private Nullable<DateTime>	d_debutexo03;
		private Nullable<DateTime>	d_debutexo04;
		private Nullable<DateTime>	d_debutexo05;
		private Nullable<DateTime>	d_finexo01;
		private Nullable<DateTime>	d_finexo02;
		private Nullable<DateTime>	d_finexo03;
		private Nullable<DateTime>	d_finexo04;
		private Nullable<DateTime>	d_finexo05;
		/// <summary>
		/// Nullable short settings. Their setters compare through int?, and Initialize moves each
		/// one from null to 0, so after a reset none of them reads as null.
		/// </summary>
		private Nullable<short>	d_lgcg;
		private Nullable<short>	d_lgan;
		private string	d_formatqtes;
		private Nullable<short>	d_codetrait;
		private Nullable<short>	d_confsupp;
		private Nullable<short>	d_analysegl01;
		private Nullable<short>	d_analysegl02;
		private Nullable<short>	d_analysegl03;
		private Nullable<short>	d_delai;
		private Nullable<short>	d_ouvcompte;
		private Nullable<short>	d_budget;
		private Nullable<short>	d_suppec;
		private Nullable<short>	d_regtaxe;
		private Nullable<short>	d_ventil;
		private Nullable<short>	d_archivage01;
		private Nullable<short>	d_archivage02;
		private Nullable<short>	d_archivage03;
		private Nullable<short>	d_archivage04;
		private Nullable<short>	d_archivage05;
		private Nullable<short>	d_rbsupp;
		private Nullable<short>	d_majimport;
		private Nullable<short>	d_saiscab;
		private Nullable<short>	d_typevalid;
		private Nullable<short>	d_impresszero;
		/// <summary>
		/// Fields with the n_ prefix, here and at n_analytique and n_analytiqueifrs, behave exactly
		/// like the d_ shorts: they use the same int? comparison and also reset to 0.
		/// </summary>
		private Nullable<short>	n_devisecompte;
		private Nullable<short>	n_deviseequival;
		private Nullable<short>	d_ansais;
		/// <summary>
		/// Code strings with JO_ and CG_ prefixes. Like the D_ strings, they reset to null, not to
		/// empty text.
		/// </summary>
		private string	jo_numan;
		private string	cg_numanouv;
		private string	cg_numanbenef;
		private string	cg_numanperte;
		private Nullable<short>	d_tvaencreg;
		private Nullable<short>	d_tvaencaffect;
		private Nullable<short>	d_deviseeq;
		private Nullable<short>	d_anaffect;
		private Nullable<short>	d_reglpiece;
		private Nullable<short>	d_extneg;
		private Nullable<short>	d_rapprodevise;
		private Nullable<short>	d_importeqjo;
		private Nullable<short>	d_importeqan;
		private string	cg_numimportdebit;
		private string	cg_numimportcredit;
		private Nullable<short>	n_analytique;
		private string	d_numdoss;
		private string	d_email;
		private string	d_emailexpert;
		private string	d_expert;
		private string	d_telephone;
		private string	d_telecopie;
		private string	d_emailsoc;
		private string	d_site;
		private Nullable<short>	d_appeltiers;
		private Nullable<short>	d_appelsection;
		private Nullable<short>	d_protpiece;
		private Nullable<short>	d_numcont;
		private Nullable<DateTime>	d_dateclot;
		private Nullable<short>	d_comptegtotal;
		private Nullable<short>	d_rapprorecherche;
		/// <summary>
		/// Decimal fields compare by numeric value in their setters, so a new value that only
		/// changes the scale, such as 2.5 replaced by 2.50, is neither stored nor announced.
		/// </summary>
		private Nullable<decimal>	d_rapproecart;
		private string	cg_numrappro;
		private Nullable<short>	d_rapprocontrepartie;
		private Nullable<short>	d_comsens;
		private Nullable<short>	d_comtype;
		private Nullable<short>	d_commoyen;
		private Nullable<short>	d_comsoft;
		private string	d_comcodeexpert;
		private Nullable<DateTime>	d_comdatesynchro;
		/// <summary>
		/// This is one of the two Guid fields; the other is d_logo. Both reset to null rather than
		/// Guid.Empty, and the setters treat those two values as different.
		/// </summary>
		private Nullable<Guid>	d_comguid;
		private Nullable<short>	d_rapprotypeecart;
		private Nullable<short>	d_rapproreport;
		private string	jo_numrapproesccl;
		/// <summary>
		/// Int counters sit next to the JO_ code strings declared just before each of them. They
		/// reset to 0, and nothing keeps a counter consistent with its string.
		/// </summary>
		private Nullable<int>	pi_norapproesccl;
		private string	jo_numrapproescfr;
		private Nullable<int>	pi_norapproescfr;
		private Nullable<short>	d_gestionifrs;
		private Nullable<short>	d_saisieifrs;
		private Nullable<short>	n_analytiqueifrs;
		private string	ja_numan;
		private string	jo_numanifrs;
		private string	ja_numanifrs;
		private Nullable<decimal>	d_rappelsoldemin;
		private Nullable<short>	d_importventil;
		private Nullable<decimal>	d_penaltaux;
		private Nullable<short>	d_penalimputation;
		private string	jo_numpenal;
		private Nullable<int>	pi_nopenal;
		private string	jo_numimpayes;
		private Nullable<int>	pi_noimpayes;
		private Nullable<short>	d_impressfactref;
		private Nullable<decimal>	d_seuiltva;
		private Nullable<short>	d_notsaisiesommeil;
		private Nullable<DateTime>	d_archiveperiod;
		/// <summary>
		/// Int slots 01 to 05. Slots 06 to 10 are declared at the end of the list and reset to 0 in
		/// the same way.
		/// </summary>
		private Nullable<int>	d_ecnocloture01;
		private Nullable<int>	d_ecnocloture02;
		private Nullable<int>	d_ecnocloture03;
		private Nullable<int>	d_ecnocloture04;
		private Nullable<int>	d_ecnocloture05;
		private Nullable<DateTime>	d_clotureperiod;
		private Nullable<short>	d_materialpiece;
		private Nullable<short>	d_budgetan;
		private Nullable<decimal>	d_capital;
		private string	d_formejuridique;
		private Nullable<decimal>	d_forfaitimpayes;
		private string	d_codeoctave;
		private string	d_facebook;
		private string	d_linkedin;
		private Nullable<short>	d_updatedevise;
		private Nullable<short>	d_updatedevisesaisie;
		private Nullable<short>	d_laf;
		private Nullable<decimal>	d_pasecriture;
		private Nullable<Guid>	d_logo;
		private Nullable<short>	d_inserelogo;
		private Nullable<short>	d_createprospect;
		private Nullable<short>	d_reportnoecriture;
		private Nullable<short>	d_regimefec;
		private Nullable<DateTime>	d_tvadateacompte;
		private string	bm_intitule;
		private Nullable<short>	d_conservemaj;
		/// <summary>
		/// Second half of every numbered slot group: start dates, end dates, archive shorts and int
		/// counters for slots 06 to 10, each with the same type as its counterpart in slots 01 to
		/// 05.
		/// </summary>
		private Nullable<DateTime>	d_debutexo06;
		private Nullable<DateTime>	d_debutexo07;
		private Nullable<DateTime>	d_debutexo08;
		private Nullable<DateTime>	d_debutexo09;
		private Nullable<DateTime>	d_debutexo10;
		private Nullable<DateTime>	d_finexo06;
		private Nullable<DateTime>	d_finexo07;
		private Nullable<DateTime>	d_finexo08;
		private Nullable<DateTime>	d_finexo09;
		private Nullable<DateTime>	d_finexo10;
		private Nullable<short>	d_archivage06;
		private Nullable<short>	d_archivage07;
		private Nullable<short>	d_archivage08;
		private Nullable<short>	d_archivage09;
		private Nullable<short>	d_archivage10;
		private Nullable<int>	d_ecnocloture06;
		private Nullable<int>	d_ecnocloture07;
		private Nullable<int>	d_ecnocloture08;
		private Nullable<int>	d_ecnocloture09;
		private Nullable<int>	d_ecnocloture10;

		#endregion Class Members

		#region Public Properties

		/// <summary>
		/// Every property below follows the same pattern. The getter returns the backing field, and
		/// the setter guards, assigns and then notifies with a hard-coded name string. That string
		/// must stay identical to the property name; renaming one without the other sends
		/// notifications under the old name.
		/// </summary>
		public string D_RaisonSoc
		{
			// Returns the field directly, with no conversion or lazy load. Reading it before
			// Initialize or any assignment therefore yields null.
			get
			{
				return d_raisonsoc;
			}
			set
			{
				// String != is ordinal value equality. Replacing "ACME" with "Acme" counts as a
				// change, while assigning another string instance with the same characters does
				// not. While IsInitializing is true the guard passes anyway, so an unchanged value
				// is written again and announced.
				if (d_raisonsoc != value || this.IsInitializing)
				{
					// The field is written before the notification, so any handler that reads
					// D_RaisonSoc during OnPropertyChanged already sees the new value.
					d_raisonsoc = value;
					// A handler that assigns a different value back to this property re-enters the
					// setter and raises a nested notification before this call returns.
					OnPropertyChanged("D_RaisonSoc");
				}
			}
		}

		public string D_Profession
		{
			get
			{
				return d_profession;
			}
			set
			{
				// Example: with null stored and "" assigned, null != "" is true, so the empty
				// string is stored and announced. A second "" assignment is then skipped unless
				// IsInitializing is set.
				if (d_profession != value || this.IsInitializing)
				{
					d_profession = value;
					OnPropertyChanged("D_Profession");
				}
			}
		}

		public string D_Adresse
		{
			get
			{
				return d_adresse;
			}
			set
			{
				// Trailing whitespace counts as a difference: "abc" and "abc " are unequal, and no
				// trimming happens here. Any normalisation has to be done by the caller before
				// assigning.
				if (d_adresse != value || this.IsInitializing)
				{
					d_adresse = value;
					OnPropertyChanged("D_Adresse");
				}
			}
		}

		public string D_Complement
		{
			get
			{
				return d_complement;
			}
			set
			{
				if (d_complement != value || this.IsInitializing)
				{
					d_complement = value;
					OnPropertyChanged("D_Complement");
				}
			}
		}

		public string D_CodePostal
		{
			get
			{
				return d_codepostal;
			}
			set
			{
				// The value is stored as text, so leading zeros are kept. "01000" and "1000" are
				// different strings, and switching between them notifies.
				if (d_codepostal != value || this.IsInitializing)
				{
					d_codepostal = value;
					OnPropertyChanged("D_CodePostal");
				}
			}
		}

		public string D_Ville
		{
			get
			{
				return d_ville;
			}
			set
			{
				if (d_ville != value || this.IsInitializing)
				{
					d_ville = value;
					OnPropertyChanged("D_Ville");
				}
			}
		}

		public string D_CodeRegion
		{
			get
			{
				return d_coderegion;
			}
			set
			{
				if (d_coderegion != value || this.IsInitializing)
				{
					d_coderegion = value;
					OnPropertyChanged("D_CodeRegion");
				}
			}
		}

		public string D_Pays
		{
			get
			{
				return d_pays;
			}
			set
			{
				if (d_pays != value || this.IsInitializing)
				{
					d_pays = value;
					OnPropertyChanged("D_Pays");
				}
			}
		}

		public string D_Commentaire
		{
			get
			{
				return d_commentaire;
			}
			set
			{
				if (d_commentaire != value || this.IsInitializing)
				{
					d_commentaire = value;
					OnPropertyChanged("D_Commentaire");
				}
			}
		}

		public string D_Siret
		{
			get
			{
				return d_siret;
			}
			set
			{
				// No length, digit or format check happens here. Any string, including null, is
				// accepted and stored as given.
				if (d_siret != value || this.IsInitializing)
				{
					d_siret = value;
					OnPropertyChanged("D_Siret");
				}
			}
		}

		public string D_Ape
		{
			get
			{
				return d_ape;
			}
			set
			{
				if (d_ape != value || this.IsInitializing)
				{
					d_ape = value;
					OnPropertyChanged("D_Ape");
				}
			}
		}

		public string D_Identifiant
		{
			get
			{
				return d_identifiant;
			}
			set
			{
				if (d_identifiant != value || this.IsInitializing)
				{
					d_identifiant = value;
					OnPropertyChanged("D_Identifiant");
				}
			}
		}

		public Nullable<DateTime> D_DebutExo01
		{
			// Returns null before Initialize and the helper's MinValue right after it, unless a
			// setter has assigned something else.
			get
			{
				return d_debutexo01;
			}
			set
			{
				// Nullable DateTime comparison works in three cases. Null against null is equal;
				// null against any date is unequal. Two dates compare by Ticks only, so the same
				// clock value tagged Utc instead of Local counts as unchanged, and the Kind
				// already stored is kept.
				if (d_debutexo01 != value || this.IsInitializing)
				{
					d_debutexo01 = value;
					// Because the guard ignores Kind, a handler cannot use this notification to
					// detect a change that only affects Kind.
					OnPropertyChanged("D_DebutExo01");
				}
			}
		}

		public Nullable<DateTime> D_DebutExo02
		{
			get
			{
				return d_debutexo02;
			}
			set
			{
				if (d_debutexo02 != value || this.IsInitializing)
				{
					d_debutexo02 = value;
					OnPropertyChanged("D_DebutExo02");
				}
			}
		}

		public Nullable<DateTime> D_DebutExo03
		{
			get
			{
				return d_debutexo03;
			}
			set
			{
				if (d_debutexo03 != value || this.IsInitializing)
				{
					d_debutexo03 = value;
					OnPropertyChanged("D_DebutExo03");
				}
			}
		}

		public Nullable<DateTime> D_DebutExo04
		{
			get
			{
				return d_debutexo04;
			}
			set
			{
				if (d_debutexo04 != value || this.IsInitializing)
				{
					d_debutexo04 = value;
					OnPropertyChanged("D_DebutExo04");
				}
			}
		}

		public Nullable<DateTime> D_DebutExo05
		{
			get
			{
				return d_debutexo05;
			}
			set
			{
				if (d_debutexo05 != value || this.IsInitializing)
				{
					d_debutexo05 = value;
					OnPropertyChanged("D_DebutExo05");
				}
			}
		}

		public Nullable<DateTime> D_FinExo01
		{
			get
			{
				return d_finexo01;
			}
			set
			{
				// Nothing here ties an end date to its start date. Setting D_FinExo01 earlier than
				// D_DebutExo01 is stored and announced like any other date.
				if (d_finexo01 != value || this.IsInitializing)
				{
					d_finexo01 = value;
					OnPropertyChanged("D_FinExo01");
				}
			}
		}

		public Nullable<DateTime> D_FinExo02
		{
			get
			{
				return d_finexo02;
			}
			set
			{
				if (d_finexo02 != value || this.IsInitializing)
				{
					d_finexo02 = value;
					OnPropertyChanged("D_FinExo02");
				}
			}
		}

		public Nullable<DateTime> D_FinExo03
		{
			get
			{
				return d_finexo03;
			}
			set
			{
				if (d_finexo03 != value || this.IsInitializing)
				{
					d_finexo03 = value;
					OnPropertyChanged("D_FinExo03");
				}
			}
		}

		public Nullable<DateTime> D_FinExo04
		{
			get
			{
				return d_finexo04;
			}
			set
			{
				if (d_finexo04 != value || this.IsInitializing)
				{
					d_finexo04 = value;
					OnPropertyChanged("D_FinExo04");
				}
			}
		}

		public Nullable<DateTime> D_FinExo05
		{
			get
			{
				return d_finexo05;
			}
			set
			{
				if (d_finexo05 != value || this.IsInitializing)
				{
					d_finexo05 = value;
					OnPropertyChanged("D_FinExo05");
				}
			}
		}

		public Nullable<short> D_LgCg
		{
			// Returns null before Initialize and 0 after it, since Initialize writes (short)0 into
			// every short property.
			get
			{
				return d_lgcg;
			}
			set
			{
				// Both sides are widened to int? before comparing, which gives the same result as
				// comparing the shorts. Example: 3 against 3 skips the write, while null against 0
				// is a change, so moving from the CLR default null to 0 notifies.
				if ((int?)d_lgcg != (int?)value || this.IsInitializing)
				{
					d_lgcg = value;
					OnPropertyChanged("D_LgCg");
				}
			}
		}

		public Nullable<short> D_LgAn
		{
			get
			{
				return d_lgan;
			}
			set
			{
				if ((int?)d_lgan != (int?)value || this.IsInitializing)
				{
					d_lgan = value;
					OnPropertyChanged("D_LgAn");
				}
			}
		}

		public string D_FormatQtes
		{
			get
			{
				return d_formatqtes;
			}
			set
			{
				if (d_formatqtes != value || this.IsInitializing)
				{
					d_formatqtes = value;
					OnPropertyChanged("D_FormatQtes");
				}
			}
		}

		public Nullable<short> D_CodeTrait
		{
			get
			{
				return d_codetrait;
			}
			set
			{
				// A negative value such as -1 is stored like any other; the setter applies no
				// range check to the short.
				if ((int?)d_codetrait != (int?)value || this.IsInitializing)
				{
					d_codetrait = value;
					OnPropertyChanged("D_CodeTrait");
				}
			}
		}

		public Nullable<short> D_ConfSupp
		{
			get
			{
				return d_confsupp;
			}
			set
			{
				if ((int?)d_confsupp != (int?)value || this.IsInitializing)
				{
					d_confsupp = value;
					OnPropertyChanged("D_ConfSupp");
				}
			}
		}

		/// <summary>
		/// First of three numbered siblings, 01 to 03, with identical logic. Only the backing field
		/// and the notified name differ, so a change to one setter has to be copied to the other
		/// two.
		/// </summary>
		public Nullable<short> D_AnalyseGL01
		{
			get
			{
				return d_analysegl01;
			}
			set
			{
				if ((int?)d_analysegl01 != (int?)value || this.IsInitializing)
				{
					d_analysegl01 = value;
					OnPropertyChanged("D_AnalyseGL01");
				}
			}
		}

		public Nullable<short> D_AnalyseGL02
		{
			get
			{
				return d_analysegl02;
			}
			set
			{
				if ((int?)d_analysegl02 != (int?)value || this.IsInitializing)
				{
					d_analysegl02 = value;
					OnPropertyChanged("D_AnalyseGL02");
				}
			}
		}

		public Nullable<short> D_AnalyseGL03
		{
			get
			{
				return d_analysegl03;
			}
			set
			{
				if ((int?)d_analysegl03 != (int?)value || this.IsInitializing)
				{
					d_analysegl03 = value;
					OnPropertyChanged("D_AnalyseGL03");
				}
			}
		}

		public Nullable<short> D_Delai
		{
			get
			{
				return d_delai;
			}
			set
			{
				if ((int?)d_delai != (int?)value || this.IsInitializing)
				{
					d_delai = value;
					OnPropertyChanged("D_Delai");
				}
			}
		}

		public Nullable<short> D_OuvCompte
		{
			get
			{
				return d_ouvcompte;
			}
			set
			{
				if ((int?)d_ouvcompte != (int?)value || this.IsInitializing)
				{
					d_ouvcompte = value;
					OnPropertyChanged("D_OuvCompte");
				}
			}
		}

		public Nullable<short> D_Budget
		{
			get
			{
				return d_budget;
			}
			set
			{
				if ((int?)d_budget != (int?)value || this.IsInitializing)
				{
					d_budget = value;
					OnPropertyChanged("D_Budget");
				}
			}
		}

		public Nullable<short> D_SuppEc
		{
			get
			{
				return d_suppec;
			}
			set
			{
				if ((int?)d_suppec != (int?)value || this.IsInitializing)
				{
					d_suppec = value;
					OnPropertyChanged("D_SuppEc");
				}
			}
		}

		public Nullable<short> D_RegTaxe
		{
			get
			{
				return d_regtaxe;
			}
			set
			{
				if ((int?)d_regtaxe != (int?)value || this.IsInitializing)
				{
					d_regtaxe = value;
					OnPropertyChanged("D_RegTaxe");
				}
			}
		}

		public Nullable<short> D_Ventil
		{
			get
			{
				return d_ventil;
			}
			set
			{
				if ((int?)d_ventil != (int?)value || this.IsInitializing)
				{
					d_ventil = value;
					OnPropertyChanged("D_Ventil");
				}
			}
		}

		public Nullable<short> D_Archivage01
		{
			get
			{
				return d_archivage01;
			}
			set
			{
				// Archive slots 01 to 05 are here and slots 06 to 10 follow D_FinExo10. Both
				// halves use the same short? guard and the same reset to 0.
				if ((int?)d_archivage01 != (int?)value || this.IsInitializing)
				{
					d_archivage01 = value;
					OnPropertyChanged("D_Archivage01");
				}
			}
		}

		public Nullable<short> D_Archivage02
		{
			get
			{
				return d_archivage02;
			}
			set
			{
				if ((int?)d_archivage02 != (int?)value || this.IsInitializing)
				{
					d_archivage02 = value;
					OnPropertyChanged("D_Archivage02");
				}
			}
		}

		public Nullable<short> D_Archivage03
		{
			get
			{
				return d_archivage03;
			}
			set
			{
				if ((int?)d_archivage03 != (int?)value || this.IsInitializing)
				{
					d_archivage03 = value;
					OnPropertyChanged("D_Archivage03");
				}
			}
		}

		public Nullable<short> D_Archivage04
		{
			get
			{
				return d_archivage04;
			}
			set
			{
				if ((int?)d_archivage04 != (int?)value || this.IsInitializing)
				{
					d_archivage04 = value;
					OnPropertyChanged("D_Archivage04");
				}
			}
		}

		public Nullable<short> D_Archivage05
		{
			get
			{
				return d_archivage05;
			}
			set
			{
				if ((int?)d_archivage05 != (int?)value || this.IsInitializing)
				{
					d_archivage05 = value;
					OnPropertyChanged("D_Archivage05");
				}
			}
		}

		public Nullable<short> D_RBSupp
		{
			get
			{
				return d_rbsupp;
			}
			set
			{
				if ((int?)d_rbsupp != (int?)value || this.IsInitializing)
				{
					d_rbsupp = value;
					OnPropertyChanged("D_RBSupp");
				}
			}
		}

		public Nullable<short> D_MajImport
		{
			get
			{
				return d_majimport;
			}
			set
			{
				if ((int?)d_majimport != (int?)value || this.IsInitializing)
				{
					d_majimport = value;
					OnPropertyChanged("D_MajImport");
				}
			}
		}

		public Nullable<short> D_SaisCab
		{
			get
			{
				return d_saiscab;
			}
			set
			{
				if ((int?)d_saiscab != (int?)value || this.IsInitializing)
				{
					d_saiscab = value;
					OnPropertyChanged("D_SaisCab");
				}
			}
		}

		public Nullable<short> D_TypeValid
		{
			get
			{
				return d_typevalid;
			}
			set
			{
				if ((int?)d_typevalid != (int?)value || this.IsInitializing)
				{
					d_typevalid = value;
					OnPropertyChanged("D_TypeValid");
				}
			}
		}

		public Nullable<short> D_ImpressZero
		{
			get
			{
				return d_impresszero;
			}
			set
			{
				if ((int?)d_impresszero != (int?)value || this.IsInitializing)
				{
					d_impresszero = value;
					OnPropertyChanged("D_ImpressZero");
				}
			}
		}

		public Nullable<short> N_DeviseCompte
		{
			get
			{
				return n_devisecompte;
			}
			set
			{
				if ((int?)n_devisecompte != (int?)value || this.IsInitializing)
				{
					n_devisecompte = value;
					// The notified name keeps the N_ prefix and the exact casing of the property.
					// A listener keyed on a different spelling, such as one starting with D_, does
					// not receive it.
					OnPropertyChanged("N_DeviseCompte");
				}
			}
		}

		public Nullable<short> N_DeviseEquival
		{
			get
			{
				return n_deviseequival;
			}
			set
			{
				if ((int?)n_deviseequival != (int?)value || this.IsInitializing)
				{
					n_deviseequival = value;
					OnPropertyChanged("N_DeviseEquival");
				}
			}
		}

		public Nullable<short> D_ANSais
		{
			get
			{
				return d_ansais;
			}
			set
			{
				if ((int?)d_ansais != (int?)value || this.IsInitializing)
				{
					d_ansais = value;
					OnPropertyChanged("D_ANSais");
				}
			}
		}

		public string JO_NumAN
		{
			get
			{
				return jo_numan;
			}
			set
			{
				// Initialize resets this to null, so after a reset it reads null rather than
				// empty. Callers that concatenate it or measure its length must handle null.
				if (jo_numan != value || this.IsInitializing)
				{
					jo_numan = value;
					OnPropertyChanged("JO_NumAN");
				}
			}
		}

		public string CG_NumANOuv
		{
			get
			{
				return cg_numanouv;
			}
			set
			{
				if (cg_numanouv != value || this.IsInitializing)
				{
					cg_numanouv = value;
					OnPropertyChanged("CG_NumANOuv");
				}
			}
		}

		public string CG_NumANBenef
		{
			get
			{
				return cg_numanbenef;
			}
			set
			{
				if (cg_numanbenef != value || this.IsInitializing)
				{
					cg_numanbenef = value;
					OnPropertyChanged("CG_NumANBenef");
				}
			}
		}

		public string CG_NumANPerte
		{
			get
			{
				return cg_numanperte;
			}
			set
			{
				if (cg_numanperte != value || this.IsInitializing)
				{
					cg_numanperte = value;
					OnPropertyChanged("CG_NumANPerte");
				}
			}
		}

		public Nullable<short> D_TVAEncReg
		{
			get
			{
				return d_tvaencreg;
			}
			set
			{
				if ((int?)d_tvaencreg != (int?)value || this.IsInitializing)
				{
					d_tvaencreg = value;
					OnPropertyChanged("D_TVAEncReg");
				}
			}
		}

		public Nullable<short> D_TVAEncAffect
		{
			get
			{
				return d_tvaencaffect;
			}
			set
			{
				if ((int?)d_tvaencaffect != (int?)value || this.IsInitializing)
				{
					d_tvaencaffect = value;
					OnPropertyChanged("D_TVAEncAffect");
				}
			}
		}

		public Nullable<short> D_DeviseEq
		{
			get
			{
				return d_deviseeq;
			}
			set
			{
				// D_DeviseEq and N_DeviseEquival are separate properties with their own fields.
				// Setting one never changes or announces the other.
				if ((int?)d_deviseeq != (int?)value || this.IsInitializing)
				{
					d_deviseeq = value;
					OnPropertyChanged("D_DeviseEq");
				}
			}
		}

		public Nullable<short> D_AnAffect
		{
			get
			{
				return d_anaffect;
			}
			set
			{
				if ((int?)d_anaffect != (int?)value || this.IsInitializing)
				{
					d_anaffect = value;
					OnPropertyChanged("D_AnAffect");
				}
			}
		}

		public Nullable<short> D_ReglPiece
		{
			get
			{
				return d_reglpiece;
			}
			set
			{
				if ((int?)d_reglpiece != (int?)value || this.IsInitializing)
				{
					d_reglpiece = value;
					OnPropertyChanged("D_ReglPiece");
				}
			}
		}

		public Nullable<short> D_ExtNeg
		{
			get
			{
				return d_extneg;
			}
			set
			{
				if ((int?)d_extneg != (int?)value || this.IsInitializing)
				{
					d_extneg = value;
					OnPropertyChanged("D_ExtNeg");
				}
			}
		}

		public Nullable<short> D_RapproDevise
		{
			get
			{
				return d_rapprodevise;
			}
			set
			{
				if ((int?)d_rapprodevise != (int?)value || this.IsInitializing)
				{
					d_rapprodevise = value;
					OnPropertyChanged("D_RapproDevise");
				}
			}
		}

		public Nullable<short> D_ImportEqJo
		{
			get
			{
				return d_importeqjo;
			}
			set
			{
				if ((int?)d_importeqjo != (int?)value || this.IsInitializing)
				{
					d_importeqjo = value;
					OnPropertyChanged("D_ImportEqJo");
				}
			}
		}

		public Nullable<short> D_ImportEqAn
		{
			get
			{
				return d_importeqan;
			}
			set
			{
				if ((int?)d_importeqan != (int?)value || this.IsInitializing)
				{
					d_importeqan = value;
					OnPropertyChanged("D_ImportEqAn");
				}
			}
		}

		public string CG_NumImportDebit
		{
			get
			{
				return cg_numimportdebit;
			}
			set
			{
				if (cg_numimportdebit != value || this.IsInitializing)
				{
					cg_numimportdebit = value;
					OnPropertyChanged("CG_NumImportDebit");
				}
			}
		}

		public string CG_NumImportCredit
		{
			get
			{
				return cg_numimportcredit;
			}
			set
			{
				if (cg_numimportcredit != value || this.IsInitializing)
				{
					cg_numimportcredit = value;
					OnPropertyChanged("CG_NumImportCredit");
				}
			}
		}

		public Nullable<short> N_Analytique
		{
			get
			{
				return n_analytique;
			}
			set
			{
				if ((int?)n_analytique != (int?)value || this.IsInitializing)
				{
					n_analytique = value;
					OnPropertyChanged("N_Analytique");
				}
			}
		}

		public string D_NumDoss
		{
			get
			{
				return d_numdoss;
			}
			set
			{
				if (d_numdoss != value || this.IsInitializing)
				{
					d_numdoss = value;
					OnPropertyChanged("D_NumDoss");
				}
			}
		}

		public string D_EMail
		{
			get
			{
				return d_email;
			}
			set
			{
				// No format check is applied: "x" or an empty string is stored and announced just
				// like a well-formed address.
				if (d_email != value || this.IsInitializing)
				{
					d_email = value;
					OnPropertyChanged("D_EMail");
				}
			}
		}

		public string D_EMailExpert
		{
			get
			{
				return d_emailexpert;
			}
			set
			{
				if (d_emailexpert != value || this.IsInitializing)
				{
					d_emailexpert = value;
					OnPropertyChanged("D_EMailExpert");
				}
			}
		}

		public string D_Expert
		{
			get
			{
				return d_expert;
			}
			set
			{
				if (d_expert != value || this.IsInitializing)
				{
					d_expert = value;
					OnPropertyChanged("D_Expert");
				}
			}
		}

		public string D_Telephone
		{
			get
			{
				return d_telephone;
			}
			set
			{
				if (d_telephone != value || this.IsInitializing)
				{
					d_telephone = value;
					OnPropertyChanged("D_Telephone");
				}
			}
		}

		public string D_Telecopie
		{
			get
			{
				return d_telecopie;
			}
			set
			{
				if (d_telecopie != value || this.IsInitializing)
				{
					d_telecopie = value;
					OnPropertyChanged("D_Telecopie");
				}
			}
		}

		public string D_EMailSoc
		{
			get
			{
				return d_emailsoc;
			}
			set
			{
				if (d_emailsoc != value || this.IsInitializing)
				{
					d_emailsoc = value;
					OnPropertyChanged("D_EMailSoc");
				}
			}
		}

		public string D_Site
		{
			get
			{
				return d_site;
			}
			set
			{
				if (d_site != value || this.IsInitializing)
				{
					d_site = value;
					OnPropertyChanged("D_Site");
				}
			}
		}

		public Nullable<short> D_AppelTiers
		{
			get
			{
				return d_appeltiers;
			}
			set
			{
				if ((int?)d_appeltiers != (int?)value || this.IsInitializing)
				{
					d_appeltiers = value;
					OnPropertyChanged("D_AppelTiers");
				}
			}
		}

		public Nullable<short> D_AppelSection
		{
			get
			{
				return d_appelsection;
			}
			set
			{
				if ((int?)d_appelsection != (int?)value || this.IsInitializing)
				{
					d_appelsection = value;
					OnPropertyChanged("D_AppelSection");
				}
			}
		}

		public Nullable<short> D_ProtPiece
		{
			get
			{
				return d_protpiece;
			}
			set
			{
				if ((int?)d_protpiece != (int?)value || this.IsInitializing)
				{
					d_protpiece = value;
					OnPropertyChanged("D_ProtPiece");
				}
			}
		}

		public Nullable<short> D_NumCont
		{
			get
			{
				return d_numcont;
			}
			set
			{
				if ((int?)d_numcont != (int?)value || this.IsInitializing)
				{
					d_numcont = value;
					OnPropertyChanged("D_NumCont");
				}
			}
		}

		public Nullable<DateTime> D_DateClot
		{
			get
			{
				return d_dateclot;
			}
			set
			{
				// Initialize sets this to the helper's MinValue, not null. Code that tests for an
				// unset closing date after a reset therefore has to compare against that value;
				// null appears only before Initialize or after an explicit null assignment.
				if (d_dateclot != value || this.IsInitializing)
				{
					d_dateclot = value;
					OnPropertyChanged("D_DateClot");
				}
			}
		}

		public Nullable<short> D_CompteGTotal
		{
			get
			{
				return d_comptegtotal;
			}
			set
			{
				if ((int?)d_comptegtotal != (int?)value || this.IsInitializing)
				{
					d_comptegtotal = value;
					OnPropertyChanged("D_CompteGTotal");
				}
			}
		}

		public Nullable<short> D_RapproRecherche
		{
			get
			{
				return d_rapprorecherche;
			}
			set
			{
				if ((int?)d_rapprorecherche != (int?)value || this.IsInitializing)
				{
					d_rapprorecherche = value;
					OnPropertyChanged("D_RapproRecherche");
				}
			}
		}

		public Nullable<decimal> D_RapproEcart
		{
			get
			{
				return d_rapproecart;
			}
			set
			{
				// Decimal? equality ignores scale. With 0.5 stored, assigning 0.50 skips the
				// write, so the field keeps the scale of 0.5. Null against 0 still counts as a
				// change.
				if (d_rapproecart != value || this.IsInitializing)
				{
					d_rapproecart = value;
					OnPropertyChanged("D_RapproEcart");
				}
			}
		}

		public string CG_NumRappro
		{
			get
			{
				return cg_numrappro;
			}
			set
			{
				if (cg_numrappro != value || this.IsInitializing)
				{
					cg_numrappro = value;
					OnPropertyChanged("CG_NumRappro");
				}
			}
		}

		public Nullable<short> D_RapproContrepartie
		{
			get
			{
				return d_rapprocontrepartie;
			}
			set
			{
				if ((int?)d_rapprocontrepartie != (int?)value || this.IsInitializing)
				{
					d_rapprocontrepartie = value;
					OnPropertyChanged("D_RapproContrepartie");
				}
			}
		}

		public Nullable<short> D_ComSens
		{
			get
			{
				return d_comsens;
			}
			set
			{
				if ((int?)d_comsens != (int?)value || this.IsInitializing)
				{
					d_comsens = value;
					OnPropertyChanged("D_ComSens");
				}
			}
		}

		public Nullable<short> D_ComType
		{
			get
			{
				return d_comtype;
			}
			set
			{
				if ((int?)d_comtype != (int?)value || this.IsInitializing)
				{
					d_comtype = value;
					OnPropertyChanged("D_ComType");
				}
			}
		}

		public Nullable<short> D_ComMoyen
		{
			get
			{
				return d_commoyen;
			}
			set
			{
				if ((int?)d_commoyen != (int?)value || this.IsInitializing)
				{
					d_commoyen = value;
					OnPropertyChanged("D_ComMoyen");
				}
			}
		}

		public Nullable<short> D_ComSoft
		{
			get
			{
				return d_comsoft;
			}
			set
			{
				if ((int?)d_comsoft != (int?)value || this.IsInitializing)
				{
					d_comsoft = value;
					OnPropertyChanged("D_ComSoft");
				}
			}
		}

		public string D_ComCodeExpert
		{
			get
			{
				return d_comcodeexpert;
			}
			set
			{
				if (d_comcodeexpert != value || this.IsInitializing)
				{
					d_comcodeexpert = value;
					OnPropertyChanged("D_ComCodeExpert");
				}
			}
		}

		public Nullable<DateTime> D_ComDateSynchro
		{
			get
			{
				return d_comdatesynchro;
			}
			set
			{
				// Ticks include sub-second parts, so a time carrying milliseconds differs from the
				// same second without them, and that change is stored and notified.
				if (d_comdatesynchro != value || this.IsInitializing)
				{
					d_comdatesynchro = value;
					OnPropertyChanged("D_ComDateSynchro");
				}
			}
		}

		public Nullable<Guid> D_ComGUID
		{
			get
			{
				return d_comguid;
			}
			set
			{
				// Guid? equality: null and Guid.Empty differ, so after Initialize has set null,
				// assigning Guid.Empty notifies. Two Guids with the same value compare equal and
				// are skipped.
				if (d_comguid != value || this.IsInitializing)
				{
					d_comguid = value;
					OnPropertyChanged("D_ComGUID");
				}
			}
		}

		public Nullable<short> D_RapproTypeEcart
		{
			get
			{
				return d_rapprotypeecart;
			}
			set
			{
				if ((int?)d_rapprotypeecart != (int?)value || this.IsInitializing)
				{
					d_rapprotypeecart = value;
					OnPropertyChanged("D_RapproTypeEcart");
				}
			}
		}

		public Nullable<short> D_RapproReport
		{
			get
			{
				return d_rapproreport;
			}
			set
			{
				if ((int?)d_rapproreport != (int?)value || this.IsInitializing)
				{
					d_rapproreport = value;
					OnPropertyChanged("D_RapproReport");
				}
			}
		}

		public string JO_NumRapproEscCl
		{
			get
			{
				return jo_numrapproesccl;
			}
			set
			{
				if (jo_numrapproesccl != value || this.IsInitializing)
				{
					jo_numrapproesccl = value;
					OnPropertyChanged("JO_NumRapproEscCl");
				}
			}
		}

		public Nullable<int> PI_NoRapproEscCl
		{
			get
			{
				return pi_norapproesccl;
			}
			set
			{
				// The field is already int?, so the cast changes nothing, and the comparison is
				// plain nullable int equality. Example: 0 against null is a change, and 7 against
				// 7 is skipped.
				if ((int?)pi_norapproesccl != (int?)value || this.IsInitializing)
				{
					pi_norapproesccl = value;
					OnPropertyChanged("PI_NoRapproEscCl");
				}
			}
		}

		public string JO_NumRapproEscFr
		{
			get
			{
				return jo_numrapproescfr;
			}
			set
			{
				if (jo_numrapproescfr != value || this.IsInitializing)
				{
					jo_numrapproescfr = value;
					OnPropertyChanged("JO_NumRapproEscFr");
				}
			}
		}

		public Nullable<int> PI_NoRapproEscFr
		{
			get
			{
				return pi_norapproescfr;
			}
			set
			{
				// JO_NumRapproEscFr and PI_NoRapproEscFr are independent setters. Assigning one
				// leaves the other untouched, so a caller that changes the pair has to set both.
				if ((int?)pi_norapproescfr != (int?)value || this.IsInitializing)
				{
					pi_norapproescfr = value;
					OnPropertyChanged("PI_NoRapproEscFr");
				}
			}
		}

		public Nullable<short> D_GestionIFRS
		{
			get
			{
				return d_gestionifrs;
			}
			set
			{
				if ((int?)d_gestionifrs != (int?)value || this.IsInitializing)
				{
					d_gestionifrs = value;
					OnPropertyChanged("D_GestionIFRS");
				}
			}
		}

		public Nullable<short> D_SaisieIFRS
		{
			get
			{
				return d_saisieifrs;
			}
			set
			{
				if ((int?)d_saisieifrs != (int?)value || this.IsInitializing)
				{
					d_saisieifrs = value;
					OnPropertyChanged("D_SaisieIFRS");
				}
			}
		}

		public Nullable<short> N_AnalytiqueIFRS
		{
			get
			{
				return n_analytiqueifrs;
			}
			set
			{
				if ((int?)n_analytiqueifrs != (int?)value || this.IsInitializing)
				{
					n_analytiqueifrs = value;
					OnPropertyChanged("N_AnalytiqueIFRS");
				}
			}
		}

		public string JA_NumAN
		{
			get
			{
				return ja_numan;
			}
			set
			{
				if (ja_numan != value || this.IsInitializing)
				{
					ja_numan = value;
					OnPropertyChanged("JA_NumAN");
				}
			}
		}

		public string JO_NumANIFRS
		{
			get
			{
				return jo_numanifrs;
			}
			set
			{
				if (jo_numanifrs != value || this.IsInitializing)
				{
					jo_numanifrs = value;
					OnPropertyChanged("JO_NumANIFRS");
				}
			}
		}

		public string JA_NumANIFRS
		{
			get
			{
				return ja_numanifrs;
			}
			set
			{
				if (ja_numanifrs != value || this.IsInitializing)
				{
					ja_numanifrs = value;
					OnPropertyChanged("JA_NumANIFRS");
				}
			}
		}

		public Nullable<decimal> D_RappelSoldeMin
		{
			get
			{
				return d_rappelsoldemin;
			}
			set
			{
				if (d_rappelsoldemin != value || this.IsInitializing)
				{
					d_rappelsoldemin = value;
					OnPropertyChanged("D_RappelSoldeMin");
				}
			}
		}

		public Nullable<short> D_ImportVentil
		{
			get
			{
				return d_importventil;
			}
			set
			{
				if ((int?)d_importventil != (int?)value || this.IsInitializing)
				{
					d_importventil = value;
					OnPropertyChanged("D_ImportVentil");
				}
			}
		}

		public Nullable<decimal> D_PenalTaux
		{
			get
			{
				return d_penaltaux;
			}
			set
			{
				// The rate is stored as given, with no range check. A negative value or one above
				// any expected maximum is accepted, and Initialize returns it to 0.
				if (d_penaltaux != value || this.IsInitializing)
				{
					d_penaltaux = value;
					OnPropertyChanged("D_PenalTaux");
				}
			}
		}

		public Nullable<short> D_PenalImputation
		{
			get
			{
				return d_penalimputation;
			}
			set
			{
				if ((int?)d_penalimputation != (int?)value || this.IsInitializing)
				{
					d_penalimputation = value;
					OnPropertyChanged("D_PenalImputation");
				}
			}
		}

		public string JO_NumPenal
		{
			get
			{
				return jo_numpenal;
			}
			set
			{
				if (jo_numpenal != value || this.IsInitializing)
				{
					jo_numpenal = value;
					OnPropertyChanged("JO_NumPenal");
				}
			}
		}

		public Nullable<int> PI_NoPenal
		{
			get
			{
				return pi_nopenal;
			}
			set
			{
				if ((int?)pi_nopenal != (int?)value || this.IsInitializing)
				{
					pi_nopenal = value;
					OnPropertyChanged("PI_NoPenal");
				}
			}
		}

		public string JO_NumImpayes
		{
			get
			{
				return jo_numimpayes;
			}
			set
			{
				if (jo_numimpayes != value || this.IsInitializing)
				{
					jo_numimpayes = value;
					OnPropertyChanged("JO_NumImpayes");
				}
			}
		}

		public Nullable<int> PI_NoImpayes
		{
			get
			{
				return pi_noimpayes;
			}
			set
			{
				if ((int?)pi_noimpayes != (int?)value || this.IsInitializing)
				{
					pi_noimpayes = value;
					OnPropertyChanged("PI_NoImpayes");
				}
			}
		}

		public Nullable<short> D_ImpressFactRef
		{
			get
			{
				return d_impressfactref;
			}
			set
			{
				if ((int?)d_impressfactref != (int?)value || this.IsInitializing)
				{
					d_impressfactref = value;
					OnPropertyChanged("D_ImpressFactRef");
				}
			}
		}

		public Nullable<decimal> D_SeuilTVA
		{
			get
			{
				return d_seuiltva;
			}
			set
			{
				// Values of any sign are accepted. Because comparison is numeric, 100 replaced by
				// 100.00 is skipped and the stored 100 keeps its scale.
				if (d_seuiltva != value || this.IsInitializing)
				{
					d_seuiltva = value;
					OnPropertyChanged("D_SeuilTVA");
				}
			}
		}

		public Nullable<short> D_NotSaisieSommeil
		{
			get
			{
				return d_notsaisiesommeil;
			}
			set
			{
				if ((int?)d_notsaisiesommeil != (int?)value || this.IsInitializing)
				{
					d_notsaisiesommeil = value;
					OnPropertyChanged("D_NotSaisieSommeil");
				}
			}
		}

		public Nullable<DateTime> D_ArchivePeriod
		{
			get
			{
				return d_archiveperiod;
			}
			set
			{
				// A single date, not one of the numbered slots. Initialize resets it to the same
				// helper MinValue used for the slot dates.
				if (d_archiveperiod != value || this.IsInitializing)
				{
					d_archiveperiod = value;
					OnPropertyChanged("D_ArchivePeriod");
				}
			}
		}

		public Nullable<int> D_ECNoCloture01
		{
			get
			{
				return d_ecnocloture01;
			}
			set
			{
				// Slots 01 to 05 are here and slots 06 to 10 at the end of the class. Initialize
				// sets all ten to 0, so a null here only appears before Initialize or after an
				// explicit null.
				if ((int?)d_ecnocloture01 != (int?)value || this.IsInitializing)
				{
					d_ecnocloture01 = value;
					OnPropertyChanged("D_ECNoCloture01");
				}
			}
		}

		public Nullable<int> D_ECNoCloture02
		{
			get
			{
				return d_ecnocloture02;
			}
			set
			{
				if ((int?)d_ecnocloture02 != (int?)value || this.IsInitializing)
				{
					d_ecnocloture02 = value;
					OnPropertyChanged("D_ECNoCloture02");
				}
			}
		}

		public Nullable<int> D_ECNoCloture03
		{
			get
			{
				return d_ecnocloture03;
			}
			set
			{
				if ((int?)d_ecnocloture03 != (int?)value || this.IsInitializing)
				{
					d_ecnocloture03 = value;
					OnPropertyChanged("D_ECNoCloture03");
				}
			}
		}

		public Nullable<int> D_ECNoCloture04
		{
			get
			{
				return d_ecnocloture04;
			}
			set
			{
				if ((int?)d_ecnocloture04 != (int?)value || this.IsInitializing)
				{
					d_ecnocloture04 = value;
					OnPropertyChanged("D_ECNoCloture04");
				}
			}
		}

		public Nullable<int> D_ECNoCloture05
		{
			get
			{
				return d_ecnocloture05;
			}
			set
			{
				if ((int?)d_ecnocloture05 != (int?)value || this.IsInitializing)
				{
					d_ecnocloture05 = value;
					OnPropertyChanged("D_ECNoCloture05");
				}
			}
		}

		public Nullable<DateTime> D_CloturePeriod
		{
			get
			{
				return d_clotureperiod;
			}
			set
			{
				if (d_clotureperiod != value || this.IsInitializing)
				{
					d_clotureperiod = value;
					OnPropertyChanged("D_CloturePeriod");
				}
			}
		}

		public Nullable<short> D_MaterialPiece
		{
			get
			{
				return d_materialpiece;
			}
			set
			{
				if ((int?)d_materialpiece != (int?)value || this.IsInitializing)
				{
					d_materialpiece = value;
					OnPropertyChanged("D_MaterialPiece");
				}
			}
		}

		public Nullable<short> D_BudgetAn
		{
			get
			{
				return d_budgetan;
			}
			set
			{
				if ((int?)d_budgetan != (int?)value || this.IsInitializing)
				{
					d_budgetan = value;
					OnPropertyChanged("D_BudgetAn");
				}
			}
		}

		public Nullable<decimal> D_Capital
		{
			get
			{
				return d_capital;
			}
			set
			{
				// The setter neither rounds nor limits precision within decimal range, so 1000.005
				// is stored exactly as given and is announced only if it differs numerically from
				// the current value.
				if (d_capital != value || this.IsInitializing)
				{
					d_capital = value;
					OnPropertyChanged("D_Capital");
				}
			}
		}

		public string D_FormeJuridique
		{
			get
			{
				return d_formejuridique;
			}
			set
			{
				if (d_formejuridique != value || this.IsInitializing)
				{
					d_formejuridique = value;
					OnPropertyChanged("D_FormeJuridique");
				}
			}
		}

		public Nullable<decimal> D_ForfaitImpayes
		{
			get
			{
				return d_forfaitimpayes;
			}
			set
			{
				if (d_forfaitimpayes != value || this.IsInitializing)
				{
					d_forfaitimpayes = value;
					OnPropertyChanged("D_ForfaitImpayes");
				}
			}
		}

		public string D_CodeOctave
		{
			get
			{
				return d_codeoctave;
			}
			set
			{
				if (d_codeoctave != value || this.IsInitializing)
				{
					d_codeoctave = value;
					OnPropertyChanged("D_CodeOctave");
				}
			}
		}

		public string D_Facebook
		{
			get
			{
				return d_facebook;
			}
			set
			{
				if (d_facebook != value || this.IsInitializing)
				{
					d_facebook = value;
					OnPropertyChanged("D_Facebook");
				}
			}
		}

		public string D_LinkedIn
		{
			get
			{
				return d_linkedin;
			}
			set
			{
				if (d_linkedin != value || this.IsInitializing)
				{
					d_linkedin = value;
					OnPropertyChanged("D_LinkedIn");
				}
			}
		}

		public Nullable<short> D_UpdateDevise
		{
			get
			{
				return d_updatedevise;
			}
			set
			{
				if ((int?)d_updatedevise != (int?)value || this.IsInitializing)
				{
					d_updatedevise = value;
					OnPropertyChanged("D_UpdateDevise");
				}
			}
		}

		public Nullable<short> D_UpdateDeviseSaisie
		{
			get
			{
				return d_updatedevisesaisie;
			}
			set
			{
				if ((int?)d_updatedevisesaisie != (int?)value || this.IsInitializing)
				{
					d_updatedevisesaisie = value;
					OnPropertyChanged("D_UpdateDeviseSaisie");
				}
			}
		}

		public Nullable<short> D_Laf
		{
			get
			{
				return d_laf;
			}
			set
			{
				if ((int?)d_laf != (int?)value || this.IsInitializing)
				{
					d_laf = value;
					OnPropertyChanged("D_Laf");
				}
			}
		}

		public Nullable<decimal> D_PasEcriture
		{
			get
			{
				return d_pasecriture;
			}
			set
			{
				if (d_pasecriture != value || this.IsInitializing)
				{
					d_pasecriture = value;
					OnPropertyChanged("D_PasEcriture");
				}
			}
		}

		public Nullable<Guid> D_Logo
		{
			get
			{
				return d_logo;
			}
			set
			{
				// The field holds only a Guid. Initialize resets it to null, while D_InsereLogo is
				// a separate short setting that this setter does not touch.
				if (d_logo != value || this.IsInitializing)
				{
					d_logo = value;
					OnPropertyChanged("D_Logo");
				}
			}
		}

		public Nullable<short> D_InsereLogo
		{
			get
			{
				return d_inserelogo;
			}
			set
			{
				if ((int?)d_inserelogo != (int?)value || this.IsInitializing)
				{
					d_inserelogo = value;
					OnPropertyChanged("D_InsereLogo");
				}
			}
		}

		public Nullable<short> D_CreateProspect
		{
			get
			{
				return d_createprospect;
			}
			set
			{
				if ((int?)d_createprospect != (int?)value || this.IsInitializing)
				{
					d_createprospect = value;
					OnPropertyChanged("D_CreateProspect");
				}
			}
		}

		public Nullable<short> D_ReportNoEcriture
		{
			get
			{
				return d_reportnoecriture;
			}
			set
			{
				if ((int?)d_reportnoecriture != (int?)value || this.IsInitializing)
				{
					d_reportnoecriture = value;
					OnPropertyChanged("D_ReportNoEcriture");
				}
			}
		}

		public Nullable<short> D_RegimeFEC
		{
			get
			{
				return d_regimefec;
			}
			set
			{
				if ((int?)d_regimefec != (int?)value || this.IsInitializing)
				{
					d_regimefec = value;
					OnPropertyChanged("D_RegimeFEC");
				}
			}
		}

		public Nullable<DateTime> D_TVADateAcompte
		{
			get
			{
				return d_tvadateacompte;
			}
			set
			{
				if (d_tvadateacompte != value || this.IsInitializing)
				{
					d_tvadateacompte = value;
					OnPropertyChanged("D_TVADateAcompte");
				}
			}
		}

		public string BM_Intitule
		{
			get
			{
				return bm_intitule;
			}
			set
			{
				if (bm_intitule != value || this.IsInitializing)
				{
					bm_intitule = value;
					OnPropertyChanged("BM_Intitule");
				}
			}
		}

		public Nullable<short> D_ConserveMaj
		{
			get
			{
				return d_conservemaj;
			}
			set
			{
				if ((int?)d_conservemaj != (int?)value || this.IsInitializing)
				{
					d_conservemaj = value;
					OnPropertyChanged("D_ConserveMaj");
				}
			}
		}

		public Nullable<DateTime> D_DebutExo06
		{
			get
			{
				return d_debutexo06;
			}
			set
			{
				// Slots 06 to 10 copy the logic of slots 01 to 05 exactly. A change to the date
				// guard must be made in all ten start-date setters and all ten end-date setters.
				if (d_debutexo06 != value || this.IsInitializing)
				{
					d_debutexo06 = value;
					OnPropertyChanged("D_DebutExo06");
				}
			}
		}

		public Nullable<DateTime> D_DebutExo07
		{
			get
			{
				return d_debutexo07;
			}
			set
			{
				if (d_debutexo07 != value || this.IsInitializing)
				{
					d_debutexo07 = value;
					OnPropertyChanged("D_DebutExo07");
				}
			}
		}

		public Nullable<DateTime> D_DebutExo08
		{
			get
			{
				return d_debutexo08;
			}
			set
			{
				if (d_debutexo08 != value || this.IsInitializing)
				{
					d_debutexo08 = value;
					OnPropertyChanged("D_DebutExo08");
				}
			}
		}

		public Nullable<DateTime> D_DebutExo09
		{
			get
			{
				return d_debutexo09;
			}
			set
			{
				if (d_debutexo09 != value || this.IsInitializing)
				{
					d_debutexo09 = value;
					OnPropertyChanged("D_DebutExo09");
				}
			}
		}

		public Nullable<DateTime> D_DebutExo10
		{
			get
			{
				return d_debutexo10;
			}
			set
			{
				if (d_debutexo10 != value || this.IsInitializing)
				{
					d_debutexo10 = value;
					OnPropertyChanged("D_DebutExo10");
				}
			}
		}

		public Nullable<DateTime> D_FinExo06
		{
			get
			{
				return d_finexo06;
			}
			set
			{
				if (d_finexo06 != value || this.IsInitializing)
				{
					d_finexo06 = value;
					OnPropertyChanged("D_FinExo06");
				}
			}
		}

		public Nullable<DateTime> D_FinExo07
		{
			get
			{
				return d_finexo07;
			}
			set
			{
				if (d_finexo07 != value || this.IsInitializing)
				{
					d_finexo07 = value;
					OnPropertyChanged("D_FinExo07");
				}
			}
		}

		public Nullable<DateTime> D_FinExo08
		{
			get
			{
				return d_finexo08;
			}
			set
			{
				if (d_finexo08 != value || this.IsInitializing)
				{
					d_finexo08 = value;
					OnPropertyChanged("D_FinExo08");
				}
			}
		}

		public Nullable<DateTime> D_FinExo09
		{
			get
			{
				return d_finexo09;
			}
			set
			{
				if (d_finexo09 != value || this.IsInitializing)
				{
					d_finexo09 = value;
					OnPropertyChanged("D_FinExo09");
				}
			}
		}

		public Nullable<DateTime> D_FinExo10
		{
			get
			{
				return d_finexo10;
			}
			set
			{
				if (d_finexo10 != value || this.IsInitializing)
				{
					d_finexo10 = value;
					OnPropertyChanged("D_FinExo10");
				}
			}
		}

		public Nullable<short> D_Archivage06
		{
			get
			{
				return d_archivage06;
			}
			set
			{
				// Slot 06 of the archive shorts. Its reset to (short)0 comes near the end of
				// Initialize, after every slot 01 to 05 setting and every other property.
				if ((int?)d_archivage06 != (int?)value || this.IsInitializing)
				{
					d_archivage06 = value;
					OnPropertyChanged("D_Archivage06");
				}
			}
		}

		public Nullable<short> D_Archivage07
		{
			get
			{
				return d_archivage07;
			}
			set
			{
				if ((int?)d_archivage07 != (int?)value || this.IsInitializing)
				{
					d_archivage07 = value;
					OnPropertyChanged("D_Archivage07");
				}
			}
		}

		public Nullable<short> D_Archivage08
		{
			get
			{
				return d_archivage08;
			}
			set
			{
				if ((int?)d_archivage08 != (int?)value || this.IsInitializing)
				{
					d_archivage08 = value;
					OnPropertyChanged("D_Archivage08");
				}
			}
		}

		public Nullable<short> D_Archivage09
		{
			get
			{
				return d_archivage09;
			}
			set
			{
				if ((int?)d_archivage09 != (int?)value || this.IsInitializing)
				{
					d_archivage09 = value;
					OnPropertyChanged("D_Archivage09");
				}
			}
		}

		public Nullable<short> D_Archivage10
		{
			get
			{
				return d_archivage10;
			}
			set
			{
				if ((int?)d_archivage10 != (int?)value || this.IsInitializing)
				{
					d_archivage10 = value;
					OnPropertyChanged("D_Archivage10");
				}
			}
		}

		public Nullable<int> D_ECNoCloture06
		{
			get
			{
				return d_ecnocloture06;
			}
			set
			{
				if ((int?)d_ecnocloture06 != (int?)value || this.IsInitializing)
				{
					d_ecnocloture06 = value;
					OnPropertyChanged("D_ECNoCloture06");
				}
			}
		}

		public Nullable<int> D_ECNoCloture07
		{
			get
			{
				return d_ecnocloture07;
			}
			set
			{
				if ((int?)d_ecnocloture07 != (int?)value || this.IsInitializing)
				{
					d_ecnocloture07 = value;
					OnPropertyChanged("D_ECNoCloture07");
				}
			}
		}

		public Nullable<int> D_ECNoCloture08
		{
			get
			{
				return d_ecnocloture08;
			}
			set
			{
				if ((int?)d_ecnocloture08 != (int?)value || this.IsInitializing)
				{
					d_ecnocloture08 = value;
					OnPropertyChanged("D_ECNoCloture08");
				}
			}
		}

		public Nullable<int> D_ECNoCloture09
		{
			get
			{
				return d_ecnocloture09;
			}
			set
			{
				if ((int?)d_ecnocloture09 != (int?)value || this.IsInitializing)
				{
					d_ecnocloture09 = value;
					OnPropertyChanged("D_ECNoCloture09");
				}
			}
		}

		public Nullable<int> D_ECNoCloture10
		{
			get
			{
				return d_ecnocloture10;
			}
			set
			{
				if ((int?)d_ecnocloture10 != (int?)value || this.IsInitializing)
				{
					d_ecnocloture10 = value;
					OnPropertyChanged("D_ECNoCloture10");
				}
			}
		}

		#endregion Public Properties

		#region Class Initialization

		/// <summary>
		/// Resets every property to its default through the public setters rather than the fields,
		/// so each reset can raise OnPropertyChanged. A string going from null to null stays silent
		/// unless IsInitializing is set, while a short? going from null to 0 always notifies on a
		/// freshly created object.
		/// </summary>
		public override void Initialize()
		{
			// Strings reset to null, not to empty text; after a reset any later assignment of ""
			// therefore counts as a change.
			this.D_RaisonSoc = null;
			this.D_Profession = null;
			this.D_Adresse = null;
			this.D_Complement = null;
			this.D_CodePostal = null;
			this.D_Ville = null;
			this.D_CodeRegion = null;
			this.D_Pays = null;
			this.D_Commentaire = null;
			this.D_Siret = null;
			this.D_Ape = null;
			this.D_Identifiant = null;
			// Dates reset to the MinValue of the framework's own SqlDateTime helper, not to null.
			// Any check for an unset date after a reset must compare against that same value.
			this.D_DebutExo01 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_DebutExo02 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_DebutExo03 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_DebutExo04 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_DebutExo05 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// Resets run in declaration order, so handlers see a half-reset object. While
			// D_DebutExo01 notifies, D_FinExo01 still holds its old value until this line runs.
			this.D_FinExo01 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_FinExo02 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_FinExo03 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_FinExo04 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_FinExo05 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// Shorts reset to 0 rather than null, written as a short literal. Because of the int?
			// guard, a stored 0 is left in place without notification unless IsInitializing forces
			// the write.
			this.D_LgCg = (short)0;
			this.D_LgAn = (short)0;
			this.D_FormatQtes = null;
			this.D_CodeTrait = (short)0;
			this.D_ConfSupp = (short)0;
			this.D_AnalyseGL01 = (short)0;
			this.D_AnalyseGL02 = (short)0;
			this.D_AnalyseGL03 = (short)0;
			this.D_Delai = (short)0;
			this.D_OuvCompte = (short)0;
			this.D_Budget = (short)0;
			this.D_SuppEc = (short)0;
			this.D_RegTaxe = (short)0;
			this.D_Ventil = (short)0;
			this.D_Archivage01 = (short)0;
			this.D_Archivage02 = (short)0;
			this.D_Archivage03 = (short)0;
			this.D_Archivage04 = (short)0;
			this.D_Archivage05 = (short)0;
			this.D_RBSupp = (short)0;
			this.D_MajImport = (short)0;
			this.D_SaisCab = (short)0;
			this.D_TypeValid = (short)0;
			this.D_ImpressZero = (short)0;
			this.N_DeviseCompte = (short)0;
			this.N_DeviseEquival = (short)0;
			this.D_ANSais = (short)0;
			this.JO_NumAN = null;
			this.CG_NumANOuv = null;
			this.CG_NumANBenef = null;
			this.CG_NumANPerte = null;
			this.D_TVAEncReg = (short)0;
			this.D_TVAEncAffect = (short)0;
			this.D_DeviseEq = (short)0;
			this.D_AnAffect = (short)0;
			this.D_ReglPiece = (short)0;
			this.D_ExtNeg = (short)0;
			this.D_RapproDevise = (short)0;
			this.D_ImportEqJo = (short)0;
			this.D_ImportEqAn = (short)0;
			this.CG_NumImportDebit = null;
			this.CG_NumImportCredit = null;
			this.N_Analytique = (short)0;
			this.D_NumDoss = null;
			this.D_EMail = null;
			this.D_EMailExpert = null;
			this.D_Expert = null;
			this.D_Telephone = null;
			this.D_Telecopie = null;
			this.D_EMailSoc = null;
			this.D_Site = null;
			this.D_AppelTiers = (short)0;
			this.D_AppelSection = (short)0;
			this.D_ProtPiece = (short)0;
			this.D_NumCont = (short)0;
			this.D_DateClot = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_CompteGTotal = (short)0;
			this.D_RapproRecherche = (short)0;
			// Decimals reset to 0 with scale 0. Because the guard ignores scale, a stored 0.00 is
			// treated as equal and keeps its scale unless IsInitializing forces the write.
			this.D_RapproEcart = (decimal)0;
			this.CG_NumRappro = null;
			this.D_RapproContrepartie = (short)0;
			this.D_ComSens = (short)0;
			this.D_ComType = (short)0;
			this.D_ComMoyen = (short)0;
			this.D_ComSoft = (short)0;
			this.D_ComCodeExpert = null;
			this.D_ComDateSynchro = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// D_ComGUID resets to null, unlike the nearby dates, which receive the helper's
			// MinValue.
			this.D_ComGUID = null;
			this.D_RapproTypeEcart = (short)0;
			this.D_RapproReport = (short)0;
			this.JO_NumRapproEscCl = null;
			// Int? counters take the literal 0 directly, with no cast, and from then on compare as
			// plain nullable ints.
			this.PI_NoRapproEscCl = 0;
			this.JO_NumRapproEscFr = null;
			this.PI_NoRapproEscFr = 0;
			this.D_GestionIFRS = (short)0;
			this.D_SaisieIFRS = (short)0;
			this.N_AnalytiqueIFRS = (short)0;
			this.JA_NumAN = null;
			this.JO_NumANIFRS = null;
			this.JA_NumANIFRS = null;
			this.D_RappelSoldeMin = (decimal)0;
			this.D_ImportVentil = (short)0;
			this.D_PenalTaux = (decimal)0;
			this.D_PenalImputation = (short)0;
			this.JO_NumPenal = null;
			this.PI_NoPenal = 0;
			this.JO_NumImpayes = null;
			this.PI_NoImpayes = 0;
			this.D_ImpressFactRef = (short)0;
			this.D_SeuilTVA = (decimal)0;
			this.D_NotSaisieSommeil = (short)0;
			this.D_ArchivePeriod = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_ECNoCloture01 = 0;
			this.D_ECNoCloture02 = 0;
			this.D_ECNoCloture03 = 0;
			this.D_ECNoCloture04 = 0;
			this.D_ECNoCloture05 = 0;
			this.D_CloturePeriod = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_MaterialPiece = (short)0;
			this.D_BudgetAn = (short)0;
			this.D_Capital = (decimal)0;
			this.D_FormeJuridique = null;
			this.D_ForfaitImpayes = (decimal)0;
			this.D_CodeOctave = null;
			this.D_Facebook = null;
			this.D_LinkedIn = null;
			this.D_UpdateDevise = (short)0;
			this.D_UpdateDeviseSaisie = (short)0;
			this.D_Laf = (short)0;
			this.D_PasEcriture = (decimal)0;
			// The logo Guid resets to null, while the neighbouring D_InsereLogo short resets to 0;
			// the two are reset independently.
			this.D_Logo = null;
			this.D_InsereLogo = (short)0;
			this.D_CreateProspect = (short)0;
			this.D_ReportNoEcriture = (short)0;
			this.D_RegimeFEC = (short)0;
			this.D_TVADateAcompte = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.BM_Intitule = null;
			this.D_ConserveMaj = (short)0;
			// Slots 06 to 10 get the same defaults as slots 01 to 05 but are reset last. During
			// every earlier notification in this method, slots 06 to 10 still hold their previous
			// values.
			this.D_DebutExo06 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_DebutExo07 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_DebutExo08 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_DebutExo09 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_DebutExo10 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_FinExo06 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_FinExo07 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_FinExo08 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_FinExo09 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_FinExo10 = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.D_Archivage06 = (short)0;
			this.D_Archivage07 = (short)0;
			this.D_Archivage08 = (short)0;
			this.D_Archivage09 = (short)0;
			this.D_Archivage10 = (short)0;
			this.D_ECNoCloture06 = 0;
			this.D_ECNoCloture07 = 0;
			this.D_ECNoCloture08 = 0;
			this.D_ECNoCloture09 = 0;
			// After this line every property holds its default. Nothing in Initialize clears
			// IsInitializing or calls another base member, so that flag stays as the caller left
			// it.
			this.D_ECNoCloture10 = 0;
		}
		#endregion Class Initialization
	}
}
