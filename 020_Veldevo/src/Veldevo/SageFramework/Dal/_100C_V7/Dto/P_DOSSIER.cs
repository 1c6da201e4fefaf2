// ReSharper disable CheckNamespace, UnusedMember.Global, ConvertPropertyToExpressionBody, BuiltInTypeReferenceStyle, PartialMethodWithSinglePart, RedundantNameQualifier, UnusedType.Global, PossibleNullReferenceException, RedundantAssignment
#pragma warning disable 1591
#region Imports

using System;
using System.Diagnostics.CodeAnalysis;
using Veldevo.SageFramework.Dal.Common;
#endregion

namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
	/// <summary>
	/// Holds a flat set of nullable values, each in a private field behind a property whose setter
	/// is the only place that field is written. A setter compares the incoming value with the
	/// stored one using the type's != operator; only on a difference, or while the inherited
	/// IsInitializing is true, does it store the value and then call the inherited
	/// OnPropertyChanged with the property's name. Initialize overrides a base member and puts
	/// every property back to a fixed default through those same setters. Those defaults therefore
	/// go through the same change check and notifications as any other assignment.
	/// </summary>
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	[ExcludeFromCodeCoverage]
	internal class P_DOSSIER : SageObjectV1 {




		#region Properties
		/// <summary>
		/// Backing store for D_RaisonSoc; like every field here it is null until a setter or
		/// Initialize writes it, since reference and nullable fields start out null in C#.
		/// </summary>
		private string d_raisonsoc;
		public string D_RaisonSoc
		{
			// Reading has no side effects: the getter returns the stored reference as is and never
			// raises a notification, so a stored null comes back as null.
			get { return d_raisonsoc; } 
			set 
			{
				// String != compares content, not references, so assigning an equal string built
				// elsewhere leaves the field and listeners untouched; null against null also
				// counts as equal. While IsInitializing is true the check is bypassed and even an
				// identical value is stored and announced.
				if(d_raisonsoc != value || IsInitializing)
				{
					// The field is written before OnPropertyChanged runs, so a handler that reads
					// D_RaisonSoc sees the new value; with the two lines swapped, handlers would
					// read the old one.
					d_raisonsoc = value;
					// The name is passed as a literal string, so renaming the property without
					// also editing this literal leaves its notifications under the old name.
					OnPropertyChanged("D_RaisonSoc");
				}
			}
		}
		
		private string d_profession;
		public string D_Profession
		{
			get { return d_profession; } 
			set 
			{
				// Because || short-circuits, IsInitializing is read only when the two values are
				// equal; when they differ the write happens whatever the flag holds.
				if(d_profession != value || IsInitializing)
				{
					d_profession = value;
					// If OnPropertyChanged throws, the exception leaves the setter after the field
					// has already been written, so the new value stays stored even though the
					// notification did not complete.
					OnPropertyChanged("D_Profession");
				}
			}
		}
		
		private string d_adresse;
		public string D_Adresse
		{
			get { return d_adresse; } 
			set 
			{
				// String comparison is ordinal and case-sensitive, so changing only letter case,
				// for example from "abc" to "Abc", counts as a change and is stored and announced.
				if(d_adresse != value || IsInitializing)
				{
					d_adresse = value;
					// A handler that reacts by assigning the same value again finds the field
					// already updated, so the check fails and no second notification follows.
					// While IsInitializing is true, each such reassignment notifies again.
					OnPropertyChanged("D_Adresse");
				}
			}
		}
		
		/// <summary>
		/// Strings are immutable, so once a reference is stored here nothing done to the caller's
		/// variable afterwards can alter what this field holds.
		/// </summary>
		private string d_complement;
		public string D_Complement
		{
			get { return d_complement; } 
			set 
			{
				if(d_complement != value || IsInitializing)
				{
					d_complement = value;
					OnPropertyChanged("D_Complement");
				}
			}
		}
		
		private string d_codepostal;
		public string D_CodePostal
		{
			get { return d_codepostal; } 
			set 
			{
				// The value is kept as text, not a number, so leading zeros survive, and
				// surrounding spaces count too: changing " 12" to "12" is a change and raises a
				// notification.
				if(d_codepostal != value || IsInitializing)
				{
					d_codepostal = value;
					OnPropertyChanged("D_CodePostal");
				}
			}
		}
		
		private string d_ville;
		public string D_Ville
		{
			get { return d_ville; } 
			set 
			{
				// An empty string and null differ here: going from null to "" passes the check and
				// raises a notification, and so does going from "" back to null.
				if(d_ville != value || IsInitializing)
				{
					d_ville = value;
					OnPropertyChanged("D_Ville");
				}
			}
		}
		
		private string d_coderegion;
		public string D_CodeRegion
		{
			get { return d_coderegion; } 
			set 
			{
				// When a caller assigns the value it just read from the getter, the check sees no
				// difference and neither writes nor notifies. Writing back an unchanged set of
				// values therefore raises nothing for this property.
				if(d_coderegion != value || IsInitializing)
				{
					d_coderegion = value;
					OnPropertyChanged("D_CodeRegion");
				}
			}
		}
		
		private string d_pays;
		public string D_Pays
		{
			get { return d_pays; } 
			set 
			{
				if(d_pays != value || IsInitializing)
				{
					d_pays = value;
					OnPropertyChanged("D_Pays");
				}
			}
		}
		
		private string d_commentaire;
		public string D_Commentaire
		{
			get { return d_commentaire; } 
			set 
			{
				// No length limit, trimming or other normalisation is applied; the string is
				// stored exactly as assigned, whatever its length.
				if(d_commentaire != value || IsInitializing)
				{
					d_commentaire = value;
					OnPropertyChanged("D_Commentaire");
				}
			}
		}
		
		private string d_siret;
		public string D_Siret
		{
			get { return d_siret; } 
			set 
			{
				if(d_siret != value || IsInitializing)
				{
					d_siret = value;
					OnPropertyChanged("D_Siret");
				}
			}
		}
		
		private string d_ape;
		public string D_Ape
		{
			get { return d_ape; } 
			set 
			{
				if(d_ape != value || IsInitializing)
				{
					d_ape = value;
					OnPropertyChanged("D_Ape");
				}
			}
		}
		
		private string d_identifiant;
		public string D_Identifiant
		{
			get { return d_identifiant; } 
			set 
			{
				if(d_identifiant != value || IsInitializing)
				{
					d_identifiant = value;
					OnPropertyChanged("D_Identifiant");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so "no date" can be told apart from a real date. Initialize does not leave it
		/// null, though; it assigns SqlDateTime.MinValue.
		/// </summary>
		private DateTime? d_debutexo01;
		public DateTime? D_DebutExo01
		{
			get { return d_debutexo01; } 
			set 
			{
				// Lifted comparison on DateTime?: null against a date is unequal, null against
				// null is equal, and two dates are equal when their ticks match. DateTime equality
				// ignores Kind, so a date with the same ticks but a different Kind is treated as
				// unchanged and is not stored.
				if(d_debutexo01 != value || IsInitializing)
				{
					d_debutexo01 = value;
					OnPropertyChanged("D_DebutExo01");
				}
			}
		}
		
		private DateTime? d_debutexo02;
		public DateTime? D_DebutExo02
		{
			get { return d_debutexo02; } 
			set 
			{
				if(d_debutexo02 != value || IsInitializing)
				{
					d_debutexo02 = value;
					OnPropertyChanged("D_DebutExo02");
				}
			}
		}
		
		private DateTime? d_debutexo03;
		public DateTime? D_DebutExo03
		{
			get { return d_debutexo03; } 
			set 
			{
				if(d_debutexo03 != value || IsInitializing)
				{
					d_debutexo03 = value;
					OnPropertyChanged("D_DebutExo03");
				}
			}
		}
		
		private DateTime? d_debutexo04;
		public DateTime? D_DebutExo04
		{
			get { return d_debutexo04; } 
			set 
			{
				// DateTime compares to the tick, that is 100 nanoseconds, so two times that print
				// the same to the second but differ in milliseconds count as a change and the
				// newer one is stored.
				if(d_debutexo04 != value || IsInitializing)
				{
					d_debutexo04 = value;
					OnPropertyChanged("D_DebutExo04");
				}
			}
		}
		
		private DateTime? d_debutexo05;
		public DateTime? D_DebutExo05
		{
			get { return d_debutexo05; } 
			set 
			{
				if(d_debutexo05 != value || IsInitializing)
				{
					d_debutexo05 = value;
					OnPropertyChanged("D_DebutExo05");
				}
			}
		}
		
		/// <summary>
		/// The five D_DebutExo and five D_FinExo properties are separate fields; each setter checks
		/// only its own value. Nothing in this class relates a start date to an end date or orders
		/// the numbered slots.
		/// </summary>
		private DateTime? d_finexo01;
		public DateTime? D_FinExo01
		{
			get { return d_finexo01; } 
			set 
			{
				if(d_finexo01 != value || IsInitializing)
				{
					d_finexo01 = value;
					OnPropertyChanged("D_FinExo01");
				}
			}
		}
		
		private DateTime? d_finexo02;
		public DateTime? D_FinExo02
		{
			get { return d_finexo02; } 
			set 
			{
				if(d_finexo02 != value || IsInitializing)
				{
					d_finexo02 = value;
					OnPropertyChanged("D_FinExo02");
				}
			}
		}
		
		private DateTime? d_finexo03;
		public DateTime? D_FinExo03
		{
			get { return d_finexo03; } 
			set 
			{
				if(d_finexo03 != value || IsInitializing)
				{
					d_finexo03 = value;
					OnPropertyChanged("D_FinExo03");
				}
			}
		}
		
		private DateTime? d_finexo04;
		public DateTime? D_FinExo04
		{
			get { return d_finexo04; } 
			set 
			{
				if(d_finexo04 != value || IsInitializing)
				{
					d_finexo04 = value;
					OnPropertyChanged("D_FinExo04");
				}
			}
		}
		
		private DateTime? d_finexo05;
		public DateTime? D_FinExo05
		{
			get { return d_finexo05; } 
			set 
			{
				if(d_finexo05 != value || IsInitializing)
				{
					d_finexo05 = value;
					OnPropertyChanged("D_FinExo05");
				}
			}
		}
		
		/// <summary>
		/// short? holds -32768 to 32767 plus null; Initialize sets this one, like every short?
		/// property here, to 0 rather than leaving it null.
		/// </summary>
		private short? d_lgcg;
		public short? D_LgCg
		{
			get { return d_lgcg; } 
			set 
			{
				// Lifted != on short?: assigning 0 while the field holds null is a change because
				// null != 0 is true, so the first write of 0 after construction is stored and
				// announced and a second write of 0 is skipped.
				if(d_lgcg != value || IsInitializing)
				{
					d_lgcg = value;
					OnPropertyChanged("D_LgCg");
				}
			}
		}
		
		private short? d_lgan;
		public short? D_LgAn
		{
			get { return d_lgan; } 
			set 
			{
				if(d_lgan != value || IsInitializing)
				{
					d_lgan = value;
					OnPropertyChanged("D_LgAn");
				}
			}
		}
		
		private string d_formatqtes;
		public string D_FormatQtes
		{
			get { return d_formatqtes; } 
			set 
			{
				if(d_formatqtes != value || IsInitializing)
				{
					d_formatqtes = value;
					OnPropertyChanged("D_FormatQtes");
				}
			}
		}
		
		private short? d_codetrait;
		public short? D_CodeTrait
		{
			get { return d_codetrait; } 
			set 
			{
				if(d_codetrait != value || IsInitializing)
				{
					d_codetrait = value;
					OnPropertyChanged("D_CodeTrait");
				}
			}
		}
		
		private short? d_confsupp;
		public short? D_ConfSupp
		{
			get { return d_confsupp; } 
			set 
			{
				// Null and 0 stay distinct: assigning null to a field that holds 0 passes the
				// check and is announced, so null is never treated as the same as 0.
				if(d_confsupp != value || IsInitializing)
				{
					d_confsupp = value;
					OnPropertyChanged("D_ConfSupp");
				}
			}
		}
		
		private short? d_analysegl01;
		public short? D_AnalyseGL01
		{
			get { return d_analysegl01; } 
			set 
			{
				if(d_analysegl01 != value || IsInitializing)
				{
					d_analysegl01 = value;
					OnPropertyChanged("D_AnalyseGL01");
				}
			}
		}
		
		private short? d_analysegl02;
		public short? D_AnalyseGL02
		{
			get { return d_analysegl02; } 
			set 
			{
				if(d_analysegl02 != value || IsInitializing)
				{
					d_analysegl02 = value;
					OnPropertyChanged("D_AnalyseGL02");
				}
			}
		}
		
		private short? d_analysegl03;
		public short? D_AnalyseGL03
		{
			get { return d_analysegl03; } 
			set 
			{
				if(d_analysegl03 != value || IsInitializing)
				{
					d_analysegl03 = value;
					OnPropertyChanged("D_AnalyseGL03");
				}
			}
		}
		
		private short? d_delai;
		public short? D_Delai
		{
			get { return d_delai; } 
			set 
			{
				if(d_delai != value || IsInitializing)
				{
					d_delai = value;
					OnPropertyChanged("D_Delai");
				}
			}
		}
		
		private short? d_ouvcompte;
		public short? D_OuvCompte
		{
			get { return d_ouvcompte; } 
			set 
			{
				if(d_ouvcompte != value || IsInitializing)
				{
					d_ouvcompte = value;
					OnPropertyChanged("D_OuvCompte");
				}
			}
		}
		
		private short? d_budget;
		public short? D_Budget
		{
			get { return d_budget; } 
			set 
			{
				if(d_budget != value || IsInitializing)
				{
					d_budget = value;
					OnPropertyChanged("D_Budget");
				}
			}
		}
		
		private short? d_suppec;
		public short? D_SuppEc
		{
			get { return d_suppec; } 
			set 
			{
				if(d_suppec != value || IsInitializing)
				{
					d_suppec = value;
					OnPropertyChanged("D_SuppEc");
				}
			}
		}
		
		private short? d_regtaxe;
		public short? D_RegTaxe
		{
			get { return d_regtaxe; } 
			set 
			{
				if(d_regtaxe != value || IsInitializing)
				{
					d_regtaxe = value;
					OnPropertyChanged("D_RegTaxe");
				}
			}
		}
		
		private short? d_ventil;
		public short? D_Ventil
		{
			get { return d_ventil; } 
			set 
			{
				if(d_ventil != value || IsInitializing)
				{
					d_ventil = value;
					OnPropertyChanged("D_Ventil");
				}
			}
		}
		
		private short? d_edi;
		public short? D_Edi
		{
			get { return d_edi; } 
			set 
			{
				if(d_edi != value || IsInitializing)
				{
					d_edi = value;
					OnPropertyChanged("D_Edi");
				}
			}
		}
		
		/// <summary>
		/// D_Archivage01 to D_Archivage05 are five unrelated fields to this code; setting one
		/// neither touches nor announces any of the others.
		/// </summary>
		private short? d_archivage01;
		public short? D_Archivage01
		{
			get { return d_archivage01; } 
			set 
			{
				if(d_archivage01 != value || IsInitializing)
				{
					d_archivage01 = value;
					OnPropertyChanged("D_Archivage01");
				}
			}
		}
		
		private short? d_archivage02;
		public short? D_Archivage02
		{
			get { return d_archivage02; } 
			set 
			{
				if(d_archivage02 != value || IsInitializing)
				{
					d_archivage02 = value;
					OnPropertyChanged("D_Archivage02");
				}
			}
		}
		
		private short? d_archivage03;
		public short? D_Archivage03
		{
			get { return d_archivage03; } 
			set 
			{
				if(d_archivage03 != value || IsInitializing)
				{
					d_archivage03 = value;
					OnPropertyChanged("D_Archivage03");
				}
			}
		}
		
		private short? d_archivage04;
		public short? D_Archivage04
		{
			get { return d_archivage04; } 
			set 
			{
				if(d_archivage04 != value || IsInitializing)
				{
					d_archivage04 = value;
					OnPropertyChanged("D_Archivage04");
				}
			}
		}
		
		private short? d_archivage05;
		public short? D_Archivage05
		{
			get { return d_archivage05; } 
			set 
			{
				if(d_archivage05 != value || IsInitializing)
				{
					d_archivage05 = value;
					OnPropertyChanged("D_Archivage05");
				}
			}
		}
		
		private short? d_rbsupp;
		public short? D_RBSupp
		{
			get { return d_rbsupp; } 
			set 
			{
				if(d_rbsupp != value || IsInitializing)
				{
					d_rbsupp = value;
					OnPropertyChanged("D_RBSupp");
				}
			}
		}
		
		private short? d_majimport;
		public short? D_MajImport
		{
			get { return d_majimport; } 
			set 
			{
				if(d_majimport != value || IsInitializing)
				{
					d_majimport = value;
					OnPropertyChanged("D_MajImport");
				}
			}
		}
		
		private short? d_saiscab;
		public short? D_SaisCab
		{
			get { return d_saiscab; } 
			set 
			{
				if(d_saiscab != value || IsInitializing)
				{
					d_saiscab = value;
					OnPropertyChanged("D_SaisCab");
				}
			}
		}
		
		private short? d_typevalid;
		public short? D_TypeValid
		{
			get { return d_typevalid; } 
			set 
			{
				if(d_typevalid != value || IsInitializing)
				{
					d_typevalid = value;
					OnPropertyChanged("D_TypeValid");
				}
			}
		}
		
		private short? d_impresszero;
		public short? D_ImpressZero
		{
			get { return d_impresszero; } 
			set 
			{
				if(d_impresszero != value || IsInitializing)
				{
					d_impresszero = value;
					OnPropertyChanged("D_ImpressZero");
				}
			}
		}
		
		private short? n_devisecompte;
		public short? N_DeviseCompte
		{
			get { return n_devisecompte; } 
			set 
			{
				if(n_devisecompte != value || IsInitializing)
				{
					n_devisecompte = value;
					OnPropertyChanged("N_DeviseCompte");
				}
			}
		}
		
		private short? n_deviseequival;
		public short? N_DeviseEquival
		{
			get { return n_deviseequival; } 
			set 
			{
				if(n_deviseequival != value || IsInitializing)
				{
					n_deviseequival = value;
					OnPropertyChanged("N_DeviseEquival");
				}
			}
		}
		
		private short? d_ansais;
		public short? D_ANSais
		{
			get { return d_ansais; } 
			set 
			{
				if(d_ansais != value || IsInitializing)
				{
					d_ansais = value;
					OnPropertyChanged("D_ANSais");
				}
			}
		}
		
		private string jo_numan;
		public string JO_NumAN
		{
			get { return jo_numan; } 
			set 
			{
				if(jo_numan != value || IsInitializing)
				{
					jo_numan = value;
					OnPropertyChanged("JO_NumAN");
				}
			}
		}
		
		private string cg_numanouv;
		public string CG_NumANOuv
		{
			get { return cg_numanouv; } 
			set 
			{
				if(cg_numanouv != value || IsInitializing)
				{
					cg_numanouv = value;
					OnPropertyChanged("CG_NumANOuv");
				}
			}
		}
		
		private string cg_numanbenef;
		public string CG_NumANBenef
		{
			get { return cg_numanbenef; } 
			set 
			{
				if(cg_numanbenef != value || IsInitializing)
				{
					cg_numanbenef = value;
					OnPropertyChanged("CG_NumANBenef");
				}
			}
		}
		
		private string cg_numanperte;
		public string CG_NumANPerte
		{
			get { return cg_numanperte; } 
			set 
			{
				if(cg_numanperte != value || IsInitializing)
				{
					cg_numanperte = value;
					OnPropertyChanged("CG_NumANPerte");
				}
			}
		}
		
		private short? d_tvaencreg;
		public short? D_TVAEncReg
		{
			get { return d_tvaencreg; } 
			set 
			{
				if(d_tvaencreg != value || IsInitializing)
				{
					d_tvaencreg = value;
					OnPropertyChanged("D_TVAEncReg");
				}
			}
		}
		
		private short? d_tvaencaffect;
		public short? D_TVAEncAffect
		{
			get { return d_tvaencaffect; } 
			set 
			{
				if(d_tvaencaffect != value || IsInitializing)
				{
					d_tvaencaffect = value;
					OnPropertyChanged("D_TVAEncAffect");
				}
			}
		}
		
		private short? d_deviseeq;
		public short? D_DeviseEq
		{
			get { return d_deviseeq; } 
			set 
			{
				if(d_deviseeq != value || IsInitializing)
				{
					d_deviseeq = value;
					OnPropertyChanged("D_DeviseEq");
				}
			}
		}
		
		private short? d_anaffect;
		public short? D_AnAffect
		{
			get { return d_anaffect; } 
			set 
			{
				if(d_anaffect != value || IsInitializing)
				{
					d_anaffect = value;
					OnPropertyChanged("D_AnAffect");
				}
			}
		}
		
		private short? d_reglpiece;
		public short? D_ReglPiece
		{
			get { return d_reglpiece; } 
			set 
			{
				if(d_reglpiece != value || IsInitializing)
				{
					d_reglpiece = value;
					OnPropertyChanged("D_ReglPiece");
				}
			}
		}
		
		private short? d_extneg;
		public short? D_ExtNeg
		{
			get { return d_extneg; } 
			set 
			{
				if(d_extneg != value || IsInitializing)
				{
					d_extneg = value;
					OnPropertyChanged("D_ExtNeg");
				}
			}
		}
		
		private short? d_rapprodevise;
		public short? D_RapproDevise
		{
			get { return d_rapprodevise; } 
			set 
			{
				if(d_rapprodevise != value || IsInitializing)
				{
					d_rapprodevise = value;
					OnPropertyChanged("D_RapproDevise");
				}
			}
		}
		
		private short? d_importeqjo;
		public short? D_ImportEqJo
		{
			get { return d_importeqjo; } 
			set 
			{
				if(d_importeqjo != value || IsInitializing)
				{
					d_importeqjo = value;
					OnPropertyChanged("D_ImportEqJo");
				}
			}
		}
		
		private short? d_importeqan;
		public short? D_ImportEqAn
		{
			get { return d_importeqan; } 
			set 
			{
				if(d_importeqan != value || IsInitializing)
				{
					d_importeqan = value;
					OnPropertyChanged("D_ImportEqAn");
				}
			}
		}
		
		private string cg_numimportdebit;
		public string CG_NumImportDebit
		{
			get { return cg_numimportdebit; } 
			set 
			{
				if(cg_numimportdebit != value || IsInitializing)
				{
					cg_numimportdebit = value;
					OnPropertyChanged("CG_NumImportDebit");
				}
			}
		}
		
		private string cg_numimportcredit;
		public string CG_NumImportCredit
		{
			get { return cg_numimportcredit; } 
			set 
			{
				if(cg_numimportcredit != value || IsInitializing)
				{
					cg_numimportcredit = value;
					OnPropertyChanged("CG_NumImportCredit");
				}
			}
		}
		
		private short? n_analytique;
		public short? N_Analytique
		{
			get { return n_analytique; } 
			set 
			{
				if(n_analytique != value || IsInitializing)
				{
					n_analytique = value;
					OnPropertyChanged("N_Analytique");
				}
			}
		}
		
		private string d_numdoss;
		public string D_NumDoss
		{
			get { return d_numdoss; } 
			set 
			{
				if(d_numdoss != value || IsInitializing)
				{
					d_numdoss = value;
					OnPropertyChanged("D_NumDoss");
				}
			}
		}
		
		private string d_email;
		public string D_EMail
		{
			get { return d_email; } 
			set 
			{
				if(d_email != value || IsInitializing)
				{
					d_email = value;
					OnPropertyChanged("D_EMail");
				}
			}
		}
		
		private string d_emailexpert;
		public string D_EMailExpert
		{
			get { return d_emailexpert; } 
			set 
			{
				if(d_emailexpert != value || IsInitializing)
				{
					d_emailexpert = value;
					OnPropertyChanged("D_EMailExpert");
				}
			}
		}
		
		private string d_expert;
		public string D_Expert
		{
			get { return d_expert; } 
			set 
			{
				if(d_expert != value || IsInitializing)
				{
					d_expert = value;
					OnPropertyChanged("D_Expert");
				}
			}
		}
		
		private string d_telephone;
		public string D_Telephone
		{
			get { return d_telephone; } 
			set 
			{
				if(d_telephone != value || IsInitializing)
				{
					d_telephone = value;
					OnPropertyChanged("D_Telephone");
				}
			}
		}
		
		private string d_telecopie;
		public string D_Telecopie
		{
			get { return d_telecopie; } 
			set 
			{
				if(d_telecopie != value || IsInitializing)
				{
					d_telecopie = value;
					OnPropertyChanged("D_Telecopie");
				}
			}
		}
		
		private string d_emailsoc;
		public string D_EMailSoc
		{
			get { return d_emailsoc; } 
			set 
			{
				if(d_emailsoc != value || IsInitializing)
				{
					d_emailsoc = value;
					OnPropertyChanged("D_EMailSoc");
				}
			}
		}
		
		private string d_site;
		public string D_Site
		{
			get { return d_site; } 
			set 
			{
				if(d_site != value || IsInitializing)
				{
					d_site = value;
					OnPropertyChanged("D_Site");
				}
			}
		}
		
		private short? d_appeltiers;
		public short? D_AppelTiers
		{
			get { return d_appeltiers; } 
			set 
			{
				if(d_appeltiers != value || IsInitializing)
				{
					d_appeltiers = value;
					OnPropertyChanged("D_AppelTiers");
				}
			}
		}
		
		private short? d_appelsection;
		public short? D_AppelSection
		{
			get { return d_appelsection; } 
			set 
			{
				if(d_appelsection != value || IsInitializing)
				{
					d_appelsection = value;
					OnPropertyChanged("D_AppelSection");
				}
			}
		}
		
		private short? d_protpiece;
		public short? D_ProtPiece
		{
			get { return d_protpiece; } 
			set 
			{
				if(d_protpiece != value || IsInitializing)
				{
					d_protpiece = value;
					OnPropertyChanged("D_ProtPiece");
				}
			}
		}
		
		private short? d_numcont;
		public short? D_NumCont
		{
			get { return d_numcont; } 
			set 
			{
				if(d_numcont != value || IsInitializing)
				{
					d_numcont = value;
					OnPropertyChanged("D_NumCont");
				}
			}
		}
		
		private DateTime? d_dateclot;
		public DateTime? D_DateClot
		{
			get { return d_dateclot; } 
			set 
			{
				if(d_dateclot != value || IsInitializing)
				{
					d_dateclot = value;
					OnPropertyChanged("D_DateClot");
				}
			}
		}
		
		private short? d_comptegtotal;
		public short? D_CompteGTotal
		{
			get { return d_comptegtotal; } 
			set 
			{
				if(d_comptegtotal != value || IsInitializing)
				{
					d_comptegtotal = value;
					OnPropertyChanged("D_CompteGTotal");
				}
			}
		}
		
		private short? d_rapprorecherche;
		public short? D_RapproRecherche
		{
			get { return d_rapprorecherche; } 
			set 
			{
				if(d_rapprorecherche != value || IsInitializing)
				{
					d_rapprorecherche = value;
					OnPropertyChanged("D_RapproRecherche");
				}
			}
		}
		
		/// <summary>
		/// decimal? keeps the scale it was given, so a stored 1.50 is returned as 1.50 rather than
		/// 1.5.
		/// </summary>
		private decimal? d_rapproecart;
		public decimal? D_RapproEcart
		{
			get { return d_rapproecart; } 
			set 
			{
				// Decimal equality compares numeric value, not scale: with 1.50 stored, assigning
				// 1.5 makes 1.5 != 1.50 false, so the field keeps 1.50 and no notification fires
				// unless IsInitializing is true.
				if(d_rapproecart != value || IsInitializing)
				{
					d_rapproecart = value;
					OnPropertyChanged("D_RapproEcart");
				}
			}
		}
		
		private string cg_numrappro;
		public string CG_NumRappro
		{
			get { return cg_numrappro; } 
			set 
			{
				if(cg_numrappro != value || IsInitializing)
				{
					cg_numrappro = value;
					OnPropertyChanged("CG_NumRappro");
				}
			}
		}
		
		private short? d_rapprocontrepartie;
		public short? D_RapproContrepartie
		{
			get { return d_rapprocontrepartie; } 
			set 
			{
				if(d_rapprocontrepartie != value || IsInitializing)
				{
					d_rapprocontrepartie = value;
					OnPropertyChanged("D_RapproContrepartie");
				}
			}
		}
		
		private short? d_comsens;
		public short? D_ComSens
		{
			get { return d_comsens; } 
			set 
			{
				if(d_comsens != value || IsInitializing)
				{
					d_comsens = value;
					OnPropertyChanged("D_ComSens");
				}
			}
		}
		
		private short? d_comtype;
		public short? D_ComType
		{
			get { return d_comtype; } 
			set 
			{
				if(d_comtype != value || IsInitializing)
				{
					d_comtype = value;
					OnPropertyChanged("D_ComType");
				}
			}
		}
		
		private short? d_commoyen;
		public short? D_ComMoyen
		{
			get { return d_commoyen; } 
			set 
			{
				if(d_commoyen != value || IsInitializing)
				{
					d_commoyen = value;
					OnPropertyChanged("D_ComMoyen");
				}
			}
		}
		
		private short? d_comsoft;
		public short? D_ComSoft
		{
			get { return d_comsoft; } 
			set 
			{
				if(d_comsoft != value || IsInitializing)
				{
					d_comsoft = value;
					OnPropertyChanged("D_ComSoft");
				}
			}
		}
		
		private string d_comcodeexpert;
		public string D_ComCodeExpert
		{
			get { return d_comcodeexpert; } 
			set 
			{
				if(d_comcodeexpert != value || IsInitializing)
				{
					d_comcodeexpert = value;
					OnPropertyChanged("D_ComCodeExpert");
				}
			}
		}
		
		/// <summary>
		/// Follows the same DateTime? pattern as the period dates, and Initialize gives it the same
		/// SqlDateTime.MinValue default.
		/// </summary>
		private DateTime? d_comdatesynchro;
		public DateTime? D_ComDateSynchro
		{
			get { return d_comdatesynchro; } 
			set 
			{
				if(d_comdatesynchro != value || IsInitializing)
				{
					d_comdatesynchro = value;
					OnPropertyChanged("D_ComDateSynchro");
				}
			}
		}
		
		/// <summary>
		/// Guid? is one of the two non-string types that Initialize resets to null; the date,
		/// number and decimal properties all get non-null defaults.
		/// </summary>
		private Guid? d_comguid;
		public Guid? D_ComGUID
		{
			get { return d_comguid; } 
			set 
			{
				// Guid equality compares all 128 bits, so only a different identifier, or a switch
				// between null and a value, counts as a change.
				if(d_comguid != value || IsInitializing)
				{
					d_comguid = value;
					OnPropertyChanged("D_ComGUID");
				}
			}
		}
		
		private short? d_rapprotypeecart;
		public short? D_RapproTypeEcart
		{
			get { return d_rapprotypeecart; } 
			set 
			{
				if(d_rapprotypeecart != value || IsInitializing)
				{
					d_rapprotypeecart = value;
					OnPropertyChanged("D_RapproTypeEcart");
				}
			}
		}
		
		private short? d_rapproreport;
		public short? D_RapproReport
		{
			get { return d_rapproreport; } 
			set 
			{
				if(d_rapproreport != value || IsInitializing)
				{
					d_rapproreport = value;
					OnPropertyChanged("D_RapproReport");
				}
			}
		}
		
		private string jo_numrapproesccl;
		public string JO_NumRapproEscCl
		{
			get { return jo_numrapproesccl; } 
			set 
			{
				if(jo_numrapproesccl != value || IsInitializing)
				{
					jo_numrapproesccl = value;
					OnPropertyChanged("JO_NumRapproEscCl");
				}
			}
		}
		
		/// <summary>
		/// int? rather than short?, so values above 32767 fit; Initialize sets it to 0.
		/// </summary>
		private int? pi_norapproesccl;
		public int? PI_NoRapproEscCl
		{
			get { return pi_norapproesccl; } 
			set 
			{
				if(pi_norapproesccl != value || IsInitializing)
				{
					pi_norapproesccl = value;
					OnPropertyChanged("PI_NoRapproEscCl");
				}
			}
		}
		
		private string jo_numrapproescfr;
		public string JO_NumRapproEscFr
		{
			get { return jo_numrapproescfr; } 
			set 
			{
				if(jo_numrapproescfr != value || IsInitializing)
				{
					jo_numrapproescfr = value;
					OnPropertyChanged("JO_NumRapproEscFr");
				}
			}
		}
		
		private int? pi_norapproescfr;
		public int? PI_NoRapproEscFr
		{
			get { return pi_norapproescfr; } 
			set 
			{
				if(pi_norapproescfr != value || IsInitializing)
				{
					pi_norapproescfr = value;
					OnPropertyChanged("PI_NoRapproEscFr");
				}
			}
		}
		
		private short? d_gestionifrs;
		public short? D_GestionIFRS
		{
			get { return d_gestionifrs; } 
			set 
			{
				if(d_gestionifrs != value || IsInitializing)
				{
					d_gestionifrs = value;
					OnPropertyChanged("D_GestionIFRS");
				}
			}
		}
		
		private short? d_saisieifrs;
		public short? D_SaisieIFRS
		{
			get { return d_saisieifrs; } 
			set 
			{
				if(d_saisieifrs != value || IsInitializing)
				{
					d_saisieifrs = value;
					OnPropertyChanged("D_SaisieIFRS");
				}
			}
		}
		
		private short? n_analytiqueifrs;
		public short? N_AnalytiqueIFRS
		{
			get { return n_analytiqueifrs; } 
			set 
			{
				if(n_analytiqueifrs != value || IsInitializing)
				{
					n_analytiqueifrs = value;
					OnPropertyChanged("N_AnalytiqueIFRS");
				}
			}
		}
		
		private string ja_numan;
		public string JA_NumAN
		{
			get { return ja_numan; } 
			set 
			{
				if(ja_numan != value || IsInitializing)
				{
					ja_numan = value;
					OnPropertyChanged("JA_NumAN");
				}
			}
		}
		
		private string jo_numanifrs;
		public string JO_NumANIFRS
		{
			get { return jo_numanifrs; } 
			set 
			{
				if(jo_numanifrs != value || IsInitializing)
				{
					jo_numanifrs = value;
					OnPropertyChanged("JO_NumANIFRS");
				}
			}
		}
		
		private string ja_numanifrs;
		public string JA_NumANIFRS
		{
			get { return ja_numanifrs; } 
			set 
			{
				if(ja_numanifrs != value || IsInitializing)
				{
					ja_numanifrs = value;
					OnPropertyChanged("JA_NumANIFRS");
				}
			}
		}
		
		private decimal? d_rappelsoldemin;
		public decimal? D_RappelSoldeMin
		{
			get { return d_rappelsoldemin; } 
			set 
			{
				if(d_rappelsoldemin != value || IsInitializing)
				{
					d_rappelsoldemin = value;
					OnPropertyChanged("D_RappelSoldeMin");
				}
			}
		}
		
		private short? d_importventil;
		public short? D_ImportVentil
		{
			get { return d_importventil; } 
			set 
			{
				if(d_importventil != value || IsInitializing)
				{
					d_importventil = value;
					OnPropertyChanged("D_ImportVentil");
				}
			}
		}
		
		private decimal? d_penaltaux;
		public decimal? D_PenalTaux
		{
			get { return d_penaltaux; } 
			set 
			{
				if(d_penaltaux != value || IsInitializing)
				{
					d_penaltaux = value;
					OnPropertyChanged("D_PenalTaux");
				}
			}
		}
		
		private short? d_penalimputation;
		public short? D_PenalImputation
		{
			get { return d_penalimputation; } 
			set 
			{
				if(d_penalimputation != value || IsInitializing)
				{
					d_penalimputation = value;
					OnPropertyChanged("D_PenalImputation");
				}
			}
		}
		
		private string jo_numpenal;
		public string JO_NumPenal
		{
			get { return jo_numpenal; } 
			set 
			{
				if(jo_numpenal != value || IsInitializing)
				{
					jo_numpenal = value;
					OnPropertyChanged("JO_NumPenal");
				}
			}
		}
		
		private int? pi_nopenal;
		public int? PI_NoPenal
		{
			get { return pi_nopenal; } 
			set 
			{
				if(pi_nopenal != value || IsInitializing)
				{
					pi_nopenal = value;
					OnPropertyChanged("PI_NoPenal");
				}
			}
		}
		
		private string jo_numimpayes;
		public string JO_NumImpayes
		{
			get { return jo_numimpayes; } 
			set 
			{
				if(jo_numimpayes != value || IsInitializing)
				{
					jo_numimpayes = value;
					OnPropertyChanged("JO_NumImpayes");
				}
			}
		}
		
		private int? pi_noimpayes;
		public int? PI_NoImpayes
		{
			get { return pi_noimpayes; } 
			set 
			{
				if(pi_noimpayes != value || IsInitializing)
				{
					pi_noimpayes = value;
					OnPropertyChanged("PI_NoImpayes");
				}
			}
		}
		
		private short? d_impressfactref;
		public short? D_ImpressFactRef
		{
			get { return d_impressfactref; } 
			set 
			{
				if(d_impressfactref != value || IsInitializing)
				{
					d_impressfactref = value;
					OnPropertyChanged("D_ImpressFactRef");
				}
			}
		}
		
		private decimal? d_seuiltva;
		public decimal? D_SeuilTVA
		{
			get { return d_seuiltva; } 
			set 
			{
				// The setter neither rounds nor range-checks, so a negative value or one with many
				// decimal places, such as -0.125, is stored with all its digits.
				if(d_seuiltva != value || IsInitializing)
				{
					d_seuiltva = value;
					OnPropertyChanged("D_SeuilTVA");
				}
			}
		}
		
		private short? d_notsaisiesommeil;
		public short? D_NotSaisieSommeil
		{
			get { return d_notsaisiesommeil; } 
			set 
			{
				if(d_notsaisiesommeil != value || IsInitializing)
				{
					d_notsaisiesommeil = value;
					OnPropertyChanged("D_NotSaisieSommeil");
				}
			}
		}
		
		private DateTime? d_archiveperiod;
		public DateTime? D_ArchivePeriod
		{
			get { return d_archiveperiod; } 
			set 
			{
				if(d_archiveperiod != value || IsInitializing)
				{
					d_archiveperiod = value;
					OnPropertyChanged("D_ArchivePeriod");
				}
			}
		}
		
		private int? d_ecnocloture01;
		public int? D_ECNoCloture01
		{
			get { return d_ecnocloture01; } 
			set 
			{
				if(d_ecnocloture01 != value || IsInitializing)
				{
					d_ecnocloture01 = value;
					OnPropertyChanged("D_ECNoCloture01");
				}
			}
		}
		
		private int? d_ecnocloture02;
		public int? D_ECNoCloture02
		{
			get { return d_ecnocloture02; } 
			set 
			{
				if(d_ecnocloture02 != value || IsInitializing)
				{
					d_ecnocloture02 = value;
					OnPropertyChanged("D_ECNoCloture02");
				}
			}
		}
		
		private int? d_ecnocloture03;
		public int? D_ECNoCloture03
		{
			get { return d_ecnocloture03; } 
			set 
			{
				if(d_ecnocloture03 != value || IsInitializing)
				{
					d_ecnocloture03 = value;
					OnPropertyChanged("D_ECNoCloture03");
				}
			}
		}
		
		private int? d_ecnocloture04;
		public int? D_ECNoCloture04
		{
			get { return d_ecnocloture04; } 
			set 
			{
				if(d_ecnocloture04 != value || IsInitializing)
				{
					d_ecnocloture04 = value;
					OnPropertyChanged("D_ECNoCloture04");
				}
			}
		}
		
		private int? d_ecnocloture05;
		public int? D_ECNoCloture05
		{
			get { return d_ecnocloture05; } 
			set 
			{
				if(d_ecnocloture05 != value || IsInitializing)
				{
					d_ecnocloture05 = value;
					OnPropertyChanged("D_ECNoCloture05");
				}
			}
		}
		
		private DateTime? d_clotureperiod;
		public DateTime? D_CloturePeriod
		{
			get { return d_clotureperiod; } 
			set 
			{
				if(d_clotureperiod != value || IsInitializing)
				{
					d_clotureperiod = value;
					OnPropertyChanged("D_CloturePeriod");
				}
			}
		}
		
		private short? d_materialpiece;
		public short? D_MaterialPiece
		{
			get { return d_materialpiece; } 
			set 
			{
				if(d_materialpiece != value || IsInitializing)
				{
					d_materialpiece = value;
					OnPropertyChanged("D_MaterialPiece");
				}
			}
		}
		
		private short? d_budgetan;
		public short? D_BudgetAn
		{
			get { return d_budgetan; } 
			set 
			{
				if(d_budgetan != value || IsInitializing)
				{
					d_budgetan = value;
					OnPropertyChanged("D_BudgetAn");
				}
			}
		}
		
		private decimal? d_capital;
		public decimal? D_Capital
		{
			get { return d_capital; } 
			set 
			{
				if(d_capital != value || IsInitializing)
				{
					d_capital = value;
					OnPropertyChanged("D_Capital");
				}
			}
		}
		
		private string d_formejuridique;
		public string D_FormeJuridique
		{
			get { return d_formejuridique; } 
			set 
			{
				if(d_formejuridique != value || IsInitializing)
				{
					d_formejuridique = value;
					OnPropertyChanged("D_FormeJuridique");
				}
			}
		}
		
		private decimal? d_forfaitimpayes;
		public decimal? D_ForfaitImpayes
		{
			get { return d_forfaitimpayes; } 
			set 
			{
				if(d_forfaitimpayes != value || IsInitializing)
				{
					d_forfaitimpayes = value;
					OnPropertyChanged("D_ForfaitImpayes");
				}
			}
		}
		
		private string d_codeoctave;
		public string D_CodeOctave
		{
			get { return d_codeoctave; } 
			set 
			{
				if(d_codeoctave != value || IsInitializing)
				{
					d_codeoctave = value;
					OnPropertyChanged("D_CodeOctave");
				}
			}
		}
		
		private string d_facebook;
		public string D_Facebook
		{
			get { return d_facebook; } 
			set 
			{
				if(d_facebook != value || IsInitializing)
				{
					d_facebook = value;
					OnPropertyChanged("D_Facebook");
				}
			}
		}
		
		private string d_linkedin;
		public string D_LinkedIn
		{
			get { return d_linkedin; } 
			set 
			{
				if(d_linkedin != value || IsInitializing)
				{
					d_linkedin = value;
					OnPropertyChanged("D_LinkedIn");
				}
			}
		}
		
		private short? d_updatedevise;
		public short? D_UpdateDevise
		{
			get { return d_updatedevise; } 
			set 
			{
				if(d_updatedevise != value || IsInitializing)
				{
					d_updatedevise = value;
					OnPropertyChanged("D_UpdateDevise");
				}
			}
		}
		
		private short? d_updatedevisesaisie;
		public short? D_UpdateDeviseSaisie
		{
			get { return d_updatedevisesaisie; } 
			set 
			{
				if(d_updatedevisesaisie != value || IsInitializing)
				{
					d_updatedevisesaisie = value;
					OnPropertyChanged("D_UpdateDeviseSaisie");
				}
			}
		}
		
		private short? d_laf;
		public short? D_Laf
		{
			get { return d_laf; } 
			set 
			{
				if(d_laf != value || IsInitializing)
				{
					d_laf = value;
					OnPropertyChanged("D_Laf");
				}
			}
		}
		
		private decimal? d_pasecriture;
		public decimal? D_PasEcriture
		{
			get { return d_pasecriture; } 
			set 
			{
				if(d_pasecriture != value || IsInitializing)
				{
					d_pasecriture = value;
					OnPropertyChanged("D_PasEcriture");
				}
			}
		}
		
		/// <summary>
		/// Another Guid? that Initialize resets to null, the same as D_ComGUID.
		/// </summary>
		private Guid? d_logo;
		public Guid? D_Logo
		{
			get { return d_logo; } 
			set 
			{
				if(d_logo != value || IsInitializing)
				{
					d_logo = value;
					OnPropertyChanged("D_Logo");
				}
			}
		}
		
		private short? d_inserelogo;
		public short? D_InsereLogo
		{
			get { return d_inserelogo; } 
			set 
			{
				if(d_inserelogo != value || IsInitializing)
				{
					d_inserelogo = value;
					OnPropertyChanged("D_InsereLogo");
				}
			}
		}
		
		private short? d_createprospect;
		public short? D_CreateProspect
		{
			get { return d_createprospect; } 
			set 
			{
				// The last property in the class, written by the same compare, store and notify
				// sequence as all the others; Initialize resets it last.
				if(d_createprospect != value || IsInitializing)
				{
					d_createprospect = value;
					OnPropertyChanged("D_CreateProspect");
				}
			}
		}
		#endregion
		/// <summary>
		/// Initialize all Data Model Object.
		/// </summary>
		public override void Initialize()
		{
			// When created from code (not mapped), sets all properties to their default value
			D_RaisonSoc = null;
			// Every line assigns through the property setter, not the field, so it passes the same
			// change check. On a new object D_Profession is already null, so null equals null and
			// nothing is raised unless IsInitializing is true.
			D_Profession = null;
			D_Adresse = null;
			D_Complement = null;
			D_CodePostal = null;
			D_Ville = null;
			D_CodeRegion = null;
			D_Pays = null;
			D_Commentaire = null;
			D_Siret = null;
			D_Ape = null;
			D_Identifiant = null;
			// Dates are set to SqlDateTime.MinValue, while strings and Guids are set to null. The
			// same value goes to each start and end date and to D_DateClot, D_ComDateSynchro,
			// D_ArchivePeriod and D_CloturePeriod.
			D_DebutExo01 = SqlDateTime.MinValue;
			D_DebutExo02 = SqlDateTime.MinValue;
			D_DebutExo03 = SqlDateTime.MinValue;
			D_DebutExo04 = SqlDateTime.MinValue;
			D_DebutExo05 = SqlDateTime.MinValue;
			D_FinExo01 = SqlDateTime.MinValue;
			D_FinExo02 = SqlDateTime.MinValue;
			D_FinExo03 = SqlDateTime.MinValue;
			D_FinExo04 = SqlDateTime.MinValue;
			D_FinExo05 = SqlDateTime.MinValue;
			// On a new object this field is null, so null != 0 is true and this first call both
			// stores 0 and raises a change for D_LgCg; calling Initialize a second time skips it,
			// because 0 != 0 is false.
			D_LgCg = (short) 0;
			D_LgAn = (short) 0;
			// Strings go back to null, not to empty text, so a field that holds "" is changed to
			// null here and that change is announced.
			D_FormatQtes = null;
			D_CodeTrait = (short) 0;
			D_ConfSupp = (short) 0;
			D_AnalyseGL01 = (short) 0;
			D_AnalyseGL02 = (short) 0;
			D_AnalyseGL03 = (short) 0;
			D_Delai = (short) 0;
			D_OuvCompte = (short) 0;
			D_Budget = (short) 0;
			D_SuppEc = (short) 0;
			D_RegTaxe = (short) 0;
			D_Ventil = (short) 0;
			D_Edi = (short) 0;
			D_Archivage01 = (short) 0;
			D_Archivage02 = (short) 0;
			D_Archivage03 = (short) 0;
			D_Archivage04 = (short) 0;
			D_Archivage05 = (short) 0;
			D_RBSupp = (short) 0;
			D_MajImport = (short) 0;
			D_SaisCab = (short) 0;
			D_TypeValid = (short) 0;
			D_ImpressZero = (short) 0;
			N_DeviseCompte = (short) 0;
			N_DeviseEquival = (short) 0;
			D_ANSais = (short) 0;
			JO_NumAN = null;
			CG_NumANOuv = null;
			CG_NumANBenef = null;
			CG_NumANPerte = null;
			D_TVAEncReg = (short) 0;
			D_TVAEncAffect = (short) 0;
			D_DeviseEq = (short) 0;
			D_AnAffect = (short) 0;
			D_ReglPiece = (short) 0;
			D_ExtNeg = (short) 0;
			D_RapproDevise = (short) 0;
			D_ImportEqJo = (short) 0;
			D_ImportEqAn = (short) 0;
			CG_NumImportDebit = null;
			CG_NumImportCredit = null;
			N_Analytique = (short) 0;
			D_NumDoss = null;
			D_EMail = null;
			D_EMailExpert = null;
			D_Expert = null;
			D_Telephone = null;
			D_Telecopie = null;
			D_EMailSoc = null;
			D_Site = null;
			D_AppelTiers = (short) 0;
			D_AppelSection = (short) 0;
			D_ProtPiece = (short) 0;
			D_NumCont = (short) 0;
			D_DateClot = SqlDateTime.MinValue;
			D_CompteGTotal = (short) 0;
			D_RapproRecherche = (short) 0;
			// The int literal 0 converts implicitly to decimal?. If the field already holds 0.00,
			// the values compare equal, so this write is skipped and the 0.00 scale is kept unless
			// IsInitializing is true.
			D_RapproEcart = 0;
			CG_NumRappro = null;
			D_RapproContrepartie = (short) 0;
			D_ComSens = (short) 0;
			D_ComType = (short) 0;
			D_ComMoyen = (short) 0;
			D_ComSoft = (short) 0;
			D_ComCodeExpert = null;
			D_ComDateSynchro = SqlDateTime.MinValue;
			// Reset to null rather than to an all-zero Guid, so HasValue is false after
			// Initialize; D_Logo is handled the same way further down.
			D_ComGUID = null;
			D_RapproTypeEcart = (short) 0;
			D_RapproReport = (short) 0;
			JO_NumRapproEscCl = null;
			// The string JO_NumRapproEscCl above becomes null while this int? becomes 0, so the
			// two kinds of value end up with different defaults.
			PI_NoRapproEscCl = 0;
			JO_NumRapproEscFr = null;
			PI_NoRapproEscFr = 0;
			D_GestionIFRS = (short) 0;
			D_SaisieIFRS = (short) 0;
			N_AnalytiqueIFRS = (short) 0;
			JA_NumAN = null;
			JO_NumANIFRS = null;
			JA_NumANIFRS = null;
			D_RappelSoldeMin = 0;
			D_ImportVentil = (short) 0;
			D_PenalTaux = 0;
			D_PenalImputation = (short) 0;
			JO_NumPenal = null;
			PI_NoPenal = 0;
			JO_NumImpayes = null;
			PI_NoImpayes = 0;
			D_ImpressFactRef = (short) 0;
			D_SeuilTVA = 0;
			D_NotSaisieSommeil = (short) 0;
			D_ArchivePeriod = SqlDateTime.MinValue;
			// Each setter touches only its own field, so reordering these resets changes only the
			// order in which notifications are raised, not the values each property ends up
			// holding.
			D_ECNoCloture01 = 0;
			D_ECNoCloture02 = 0;
			D_ECNoCloture03 = 0;
			D_ECNoCloture04 = 0;
			D_ECNoCloture05 = 0;
			D_CloturePeriod = SqlDateTime.MinValue;
			D_MaterialPiece = (short) 0;
			D_BudgetAn = (short) 0;
			D_Capital = 0;
			D_FormeJuridique = null;
			D_ForfaitImpayes = 0;
			D_CodeOctave = null;
			D_Facebook = null;
			D_LinkedIn = null;
			D_UpdateDevise = (short) 0;
			D_UpdateDeviseSaisie = (short) 0;
			D_Laf = (short) 0;
			D_PasEcriture = 0;
			// Reset to null like D_ComGUID, not to a Guid value.
			D_Logo = null;
			D_InsereLogo = (short) 0;
			// After this last reset every property holds its default. While IsInitializing is
			// true, each one has raised a notification, including those that already held their
			// default.
			D_CreateProspect = (short) 0;
		}

	}
}
#pragma warning restore 1591
