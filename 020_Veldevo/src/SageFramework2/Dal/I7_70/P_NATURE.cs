/*
 * Keeps ten parallel groups of settings, each made of two strings and ten nullable shorts, plus
 * one extra nullable short, as properties of a SageObject subclass. Every property is backed by
 * its own private field. Its setter stores a new value and then calls the inherited
 * OnPropertyChanged with the property's name, which is the notification. It does so only when the
 * value differs from the stored one or when the inherited IsInitializing flag is true. Initialize,
 * an override of the base method, pushes all 121 properties back through those same setters: group
 * 01 to group 10 first, then cbIndice, with null for every string and 0 for every short. All state
 * lives in per-instance fields, and nothing is shared between instances.
 */
using Veldevo.SageFramework.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
	/// <summary>
	/// The class is internal, so only code in the same assembly can create or reference it. It
	/// declares no constructor, so every field starts at its runtime default, null for each string
	/// and each short?, until Initialize or a setter runs.
	/// </summary>
	internal class P_NATURE : SageObject
	{
		#region N_Nature01

		#region Membres privés
		/// <summary>
		/// The group 01 fields are two strings followed by ten short? fields, and groups 02 to 10
		/// repeat the same twelve-member layout. Adding a member means adding a field, a property
		/// and a line in Initialize, because a member left out of Initialize keeps whatever value
		/// it had across a reset.
		/// </summary>
		private string n_nature01n_debut;
		private string n_nature01n_fin;
		private short? n_nature01cg_regroup;
		private short? n_nature01cg_analytique;
		private short? n_nature01cg_echeance;
		private short? n_nature01cg_quantite;
		private short? n_nature01cg_devise;
		/// <summary>
		/// n_nature01n_devise is a short?, even though it shares the N_ prefix with the two string
		/// fields. Code that copies values between members of a group must respect that type
		/// difference.
		/// </summary>
		private short? n_nature01n_devise;
		private short? n_nature01cg_lettrage;
		private short? n_nature01cg_tiers;
		private short? n_nature01cg_report;
		private short? n_nature01cg_reportanal;
		#endregion

		#region Membres publics
		/// <summary>
		/// Reading never calls OnPropertyChanged and has no side effects. Strings are immutable, so
		/// a caller holding the returned reference cannot alter the text stored here.
		/// </summary>
		public string N_Nature01N_Debut
		{
			get
			{
				return n_nature01n_debut;
			}
			set
			{
				// String != compares by value with ordinal rules and accepts null on either side
				// without throwing. Setting "A" over an equal "A" built elsewhere skips the
				// notification. Setting "A" over "a", or "A " over "A", counts as a change and
				// notifies.
				if ((n_nature01n_debut != value) || (IsInitializing))
				{
					// The field is written before OnPropertyChanged is called. Code reacting to
					// that call that reads N_Nature01N_Debut therefore sees the new value, not the
					// old one.
					n_nature01n_debut = value;
					// The literal must match the property name exactly. A typo here still compiles
					// but passes a name that no property of the class has, and the same applies
					// after renaming a property without editing its literal.
					OnPropertyChanged("N_Nature01N_Debut");
				}
			}
		}

		/// <summary>
		/// This setter follows the same guarded pattern as N_Debut. With IsInitializing false,
		/// assigning null over null does nothing, while assigning "" over null notifies, because
		/// the empty string and null are not equal under !=.
		/// </summary>
		public string N_Nature01N_Fin
		{
			get
			{
				return n_nature01n_fin;
			}
			set
			{
				if ((n_nature01n_fin != value) || (IsInitializing))
				{
					n_nature01n_fin = value;
					OnPropertyChanged("N_Nature01N_Fin");
				}
			}
		}

		/// <summary>
		/// This is the first short? property of group 01. Its guard relies on C# lifted comparison:
		/// null against 0 is a change, null against null is not, and 0 against 0 is not.
		/// </summary>
		public short? N_Nature01CG_Regroup
		{
			get
			{
				return n_nature01cg_regroup;
			}
			set
			{
				// Because || short-circuits, IsInitializing is read only when the old and new
				// values are equal. When they differ, the value is stored and the notification
				// sent without consulting the flag.
				if ((n_nature01cg_regroup != value) || (IsInitializing))
				{
					n_nature01cg_regroup = value;
					OnPropertyChanged("N_Nature01CG_Regroup");
				}
			}
		}

		/// <summary>
		/// short? is a value type, so the getter hands back a copy. A caller that changes its local
		/// copy leaves the stored field untouched until it assigns the copy back through the
		/// setter.
		/// </summary>
		public short? N_Nature01CG_Analytique
		{
			get
			{
				return n_nature01cg_analytique;
			}
			set
			{
				// With IsInitializing true, assigning 7 over a stored 7 still stores the value and
				// calls OnPropertyChanged. With the flag false, the same assignment does nothing
				// at all.
				if ((n_nature01cg_analytique != value) || (IsInitializing))
				{
					n_nature01cg_analytique = value;
					OnPropertyChanged("N_Nature01CG_Analytique");
				}
			}
		}

		public short? N_Nature01CG_Echeance
		{
			get
			{
				return n_nature01cg_echeance;
			}
			set
			{
				if ((n_nature01cg_echeance != value) || (IsInitializing))
				{
					n_nature01cg_echeance = value;
					OnPropertyChanged("N_Nature01CG_Echeance");
				}
			}
		}

		public short? N_Nature01CG_Quantite
		{
			get
			{
				return n_nature01cg_quantite;
			}
			set
			{
				if ((n_nature01cg_quantite != value) || (IsInitializing))
				{
					n_nature01cg_quantite = value;
					OnPropertyChanged("N_Nature01CG_Quantite");
				}
			}
		}

		public short? N_Nature01CG_Devise
		{
			get
			{
				return n_nature01cg_devise;
			}
			set
			{
				if ((n_nature01cg_devise != value) || (IsInitializing))
				{
					n_nature01cg_devise = value;
					OnPropertyChanged("N_Nature01CG_Devise");
				}
			}
		}

		/// <summary>
		/// N_Nature01N_Devise and N_Nature01CG_Devise are separate fields with separate guards.
		/// Setting one never changes or notifies for the other, and nothing in the class keeps them
		/// consistent.
		/// </summary>
		public short? N_Nature01N_Devise
		{
			get
			{
				return n_nature01n_devise;
			}
			set
			{
				if ((n_nature01n_devise != value) || (IsInitializing))
				{
					n_nature01n_devise = value;
					OnPropertyChanged("N_Nature01N_Devise");
				}
			}
		}

		public short? N_Nature01CG_Lettrage
		{
			get
			{
				return n_nature01cg_lettrage;
			}
			set
			{
				if ((n_nature01cg_lettrage != value) || (IsInitializing))
				{
					n_nature01cg_lettrage = value;
					OnPropertyChanged("N_Nature01CG_Lettrage");
				}
			}
		}

		public short? N_Nature01CG_Tiers
		{
			get
			{
				return n_nature01cg_tiers;
			}
			set
			{
				if ((n_nature01cg_tiers != value) || (IsInitializing))
				{
					n_nature01cg_tiers = value;
					OnPropertyChanged("N_Nature01CG_Tiers");
				}
			}
		}

		public short? N_Nature01CG_Report
		{
			get
			{
				return n_nature01cg_report;
			}
			set
			{
				if ((n_nature01cg_report != value) || (IsInitializing))
				{
					n_nature01cg_report = value;
					OnPropertyChanged("N_Nature01CG_Report");
				}
			}
		}

		/// <summary>
		/// N_Nature01CG_Report and this property are likewise independent, so a reset or change of
		/// one leaves the other as it was.
		/// </summary>
		public short? N_Nature01CG_ReportAnal
		{
			get
			{
				return n_nature01cg_reportanal;
			}
			set
			{
				if ((n_nature01cg_reportanal != value) || (IsInitializing))
				{
					n_nature01cg_reportanal = value;
					OnPropertyChanged("N_Nature01CG_ReportAnal");
				}
			}
		}
		#endregion
		#endregion

		#region N_Nature02

		#region Membres privés
		/// <summary>
		/// Group 02 fields are written only by group 02 properties and by Initialize. Writing any
		/// group 01 property never changes them, and the same isolation holds between all ten
		/// groups.
		/// </summary>
		private string n_nature02n_debut;
		private string n_nature02n_fin;
		private short? n_nature02cg_regroup;
		private short? n_nature02cg_analytique;
		private short? n_nature02cg_echeance;
		private short? n_nature02cg_quantite;
		private short? n_nature02cg_devise;
		private short? n_nature02n_devise;
		private short? n_nature02cg_lettrage;
		private short? n_nature02cg_tiers;
		private short? n_nature02cg_report;
		private short? n_nature02cg_reportanal;
		#endregion

		#region Membres publics
		/// <summary>
		/// Assigning null over a stored null calls OnPropertyChanged only while IsInitializing is
		/// true. Otherwise the equal-values test stops the call.
		/// </summary>
		public string N_Nature02N_Debut
		{
			get
			{
				return n_nature02n_debut;
			}
			set
			{
				// Ordinal comparison is case-sensitive. Replacing "abc" with "ABC" is therefore a
				// change that stores the new text and notifies, even though the two read alike to
				// a person.
				if ((n_nature02n_debut != value) || (IsInitializing))
				{
					n_nature02n_debut = value;
					OnPropertyChanged("N_Nature02N_Debut");
				}
			}
		}

		public string N_Nature02N_Fin
		{
			get
			{
				return n_nature02n_fin;
			}
			set
			{
				if ((n_nature02n_fin != value) || (IsInitializing))
				{
					n_nature02n_fin = value;
					OnPropertyChanged("N_Nature02N_Fin");
				}
			}
		}

		/// <summary>
		/// The getter does not substitute anything for null. A caller reading .Value before
		/// Initialize, or after null was assigned, gets the InvalidOperationException that
		/// Nullable&lt;T&gt; throws when it has no value.
		/// </summary>
		public short? N_Nature02CG_Regroup
		{
			get
			{
				return n_nature02cg_regroup;
			}
			set
			{
				// Assigning the same value twice in a row with IsInitializing false notifies at
				// most once. For example, 3 over null notifies, then 3 over 3 is skipped.
				if ((n_nature02cg_regroup != value) || (IsInitializing))
				{
					n_nature02cg_regroup = value;
					OnPropertyChanged("N_Nature02CG_Regroup");
				}
			}
		}

		/// <summary>
		/// Callers that read this with GetValueOrDefault get 0 for null. They cannot tell that
		/// apart from the 0 that Initialize writes, so code needing to know whether a value was
		/// ever set must test HasValue instead.
		/// </summary>
		public short? N_Nature02CG_Analytique
		{
			get
			{
				return n_nature02cg_analytique;
			}
			set
			{
				if ((n_nature02cg_analytique != value) || (IsInitializing))
				{
					n_nature02cg_analytique = value;
					OnPropertyChanged("N_Nature02CG_Analytique");
				}
			}
		}

		public short? N_Nature02CG_Echeance
		{
			get
			{
				return n_nature02cg_echeance;
			}
			set
			{
				if ((n_nature02cg_echeance != value) || (IsInitializing))
				{
					n_nature02cg_echeance = value;
					OnPropertyChanged("N_Nature02CG_Echeance");
				}
			}
		}

		public short? N_Nature02CG_Quantite
		{
			get
			{
				return n_nature02cg_quantite;
			}
			set
			{
				if ((n_nature02cg_quantite != value) || (IsInitializing))
				{
					n_nature02cg_quantite = value;
					OnPropertyChanged("N_Nature02CG_Quantite");
				}
			}
		}

		public short? N_Nature02CG_Devise
		{
			get
			{
				return n_nature02cg_devise;
			}
			set
			{
				if ((n_nature02cg_devise != value) || (IsInitializing))
				{
					n_nature02cg_devise = value;
					OnPropertyChanged("N_Nature02CG_Devise");
				}
			}
		}

		public short? N_Nature02N_Devise
		{
			get
			{
				return n_nature02n_devise;
			}
			set
			{
				if ((n_nature02n_devise != value) || (IsInitializing))
				{
					n_nature02n_devise = value;
					OnPropertyChanged("N_Nature02N_Devise");
				}
			}
		}

		public short? N_Nature02CG_Lettrage
		{
			get
			{
				return n_nature02cg_lettrage;
			}
			set
			{
				if ((n_nature02cg_lettrage != value) || (IsInitializing))
				{
					n_nature02cg_lettrage = value;
					OnPropertyChanged("N_Nature02CG_Lettrage");
				}
			}
		}

		public short? N_Nature02CG_Tiers
		{
			get
			{
				return n_nature02cg_tiers;
			}
			set
			{
				if ((n_nature02cg_tiers != value) || (IsInitializing))
				{
					n_nature02cg_tiers = value;
					OnPropertyChanged("N_Nature02CG_Tiers");
				}
			}
		}

		public short? N_Nature02CG_Report
		{
			get
			{
				return n_nature02cg_report;
			}
			set
			{
				if ((n_nature02cg_report != value) || (IsInitializing))
				{
					n_nature02cg_report = value;
					OnPropertyChanged("N_Nature02CG_Report");
				}
			}
		}

		public short? N_Nature02CG_ReportAnal
		{
			get
			{
				return n_nature02cg_reportanal;
			}
			set
			{
				if ((n_nature02cg_reportanal != value) || (IsInitializing))
				{
					n_nature02cg_reportanal = value;
					OnPropertyChanged("N_Nature02CG_ReportAnal");
				}
			}
		}
		#endregion
		#endregion

		#region N_Nature03

		#region Membres privés
		/// <summary>
		/// Before Initialize runs, every short? getter in this group returns null. After it runs,
		/// they return 0 until something else is assigned.
		/// </summary>
		private string n_nature03n_debut;
		private string n_nature03n_fin;
		private short? n_nature03cg_regroup;
		private short? n_nature03cg_analytique;
		private short? n_nature03cg_echeance;
		private short? n_nature03cg_quantite;
		private short? n_nature03cg_devise;
		private short? n_nature03n_devise;
		private short? n_nature03cg_lettrage;
		private short? n_nature03cg_tiers;
		private short? n_nature03cg_report;
		private short? n_nature03cg_reportanal;
		#endregion

		#region Membres publics
		/// <summary>
		/// Nothing trims or normalises the text. "  " and "" are different values here, so swapping
		/// one for the other notifies.
		/// </summary>
		public string N_Nature03N_Debut
		{
			get
			{
				return n_nature03n_debut;
			}
			set
			{
				// Because the comparison is ordinal, an accented letter stored as one precomposed
				// character and the same letter written as base letter plus combining mark compare
				// unequal. Assigning one over the other notifies.
				if ((n_nature03n_debut != value) || (IsInitializing))
				{
					n_nature03n_debut = value;
					OnPropertyChanged("N_Nature03N_Debut");
				}
			}
		}

		public string N_Nature03N_Fin
		{
			get
			{
				return n_nature03n_fin;
			}
			set
			{
				if ((n_nature03n_fin != value) || (IsInitializing))
				{
					n_nature03n_fin = value;
					OnPropertyChanged("N_Nature03N_Fin");
				}
			}
		}

		/// <summary>
		/// Any short is accepted, from -32768 to 32767, with no range or sign check. A value such
		/// as -1 is stored exactly as given.
		/// </summary>
		public short? N_Nature03CG_Regroup
		{
			get
			{
				return n_nature03cg_regroup;
			}
			set
			{
				// The field is typed short?, so a caller holding an int must cast. An unchecked
				// cast wraps silently: (short)40000 becomes -25536, and that is the value this
				// setter then compares and stores.
				if ((n_nature03cg_regroup != value) || (IsInitializing))
				{
					n_nature03cg_regroup = value;
					OnPropertyChanged("N_Nature03CG_Regroup");
				}
			}
		}

		public short? N_Nature03CG_Analytique
		{
			get
			{
				return n_nature03cg_analytique;
			}
			set
			{
				if ((n_nature03cg_analytique != value) || (IsInitializing))
				{
					n_nature03cg_analytique = value;
					OnPropertyChanged("N_Nature03CG_Analytique");
				}
			}
		}

		/// <summary>
		/// After Initialize, assigning null over the stored 0 is a change. It stores null,
		/// notifies, and leaves HasValue false from then on.
		/// </summary>
		public short? N_Nature03CG_Echeance
		{
			get
			{
				return n_nature03cg_echeance;
			}
			set
			{
				if ((n_nature03cg_echeance != value) || (IsInitializing))
				{
					n_nature03cg_echeance = value;
					OnPropertyChanged("N_Nature03CG_Echeance");
				}
			}
		}

		public short? N_Nature03CG_Quantite
		{
			get
			{
				return n_nature03cg_quantite;
			}
			set
			{
				if ((n_nature03cg_quantite != value) || (IsInitializing))
				{
					n_nature03cg_quantite = value;
					OnPropertyChanged("N_Nature03CG_Quantite");
				}
			}
		}

		public short? N_Nature03CG_Devise
		{
			get
			{
				return n_nature03cg_devise;
			}
			set
			{
				if ((n_nature03cg_devise != value) || (IsInitializing))
				{
					n_nature03cg_devise = value;
					OnPropertyChanged("N_Nature03CG_Devise");
				}
			}
		}

		public short? N_Nature03N_Devise
		{
			get
			{
				return n_nature03n_devise;
			}
			set
			{
				if ((n_nature03n_devise != value) || (IsInitializing))
				{
					n_nature03n_devise = value;
					OnPropertyChanged("N_Nature03N_Devise");
				}
			}
		}

		public short? N_Nature03CG_Lettrage
		{
			get
			{
				return n_nature03cg_lettrage;
			}
			set
			{
				if ((n_nature03cg_lettrage != value) || (IsInitializing))
				{
					n_nature03cg_lettrage = value;
					OnPropertyChanged("N_Nature03CG_Lettrage");
				}
			}
		}

		public short? N_Nature03CG_Tiers
		{
			get
			{
				return n_nature03cg_tiers;
			}
			set
			{
				if ((n_nature03cg_tiers != value) || (IsInitializing))
				{
					n_nature03cg_tiers = value;
					OnPropertyChanged("N_Nature03CG_Tiers");
				}
			}
		}

		public short? N_Nature03CG_Report
		{
			get
			{
				return n_nature03cg_report;
			}
			set
			{
				if ((n_nature03cg_report != value) || (IsInitializing))
				{
					n_nature03cg_report = value;
					OnPropertyChanged("N_Nature03CG_Report");
				}
			}
		}

		public short? N_Nature03CG_ReportAnal
		{
			get
			{
				return n_nature03cg_reportanal;
			}
			set
			{
				if ((n_nature03cg_reportanal != value) || (IsInitializing))
				{
					n_nature03cg_reportanal = value;
					OnPropertyChanged("N_Nature03CG_ReportAnal");
				}
			}
		}
		#endregion
		#endregion

		#region N_Nature04

		#region Membres privés
		/// <summary>
		/// Initialize resets these members in the order they are declared. The calls to
		/// OnPropertyChanged for this group therefore arrive as N_Debut, N_Fin, then the ten
		/// numeric members.
		/// </summary>
		private string n_nature04n_debut;
		private string n_nature04n_fin;
		private short? n_nature04cg_regroup;
		private short? n_nature04cg_analytique;
		private short? n_nature04cg_echeance;
		private short? n_nature04cg_quantite;
		private short? n_nature04cg_devise;
		private short? n_nature04n_devise;
		private short? n_nature04cg_lettrage;
		private short? n_nature04cg_tiers;
		private short? n_nature04cg_report;
		private short? n_nature04cg_reportanal;
		#endregion

		#region Membres publics
		/// <summary>
		/// While IsInitializing is false, code run by OnPropertyChanged that writes the same value
		/// back into this property triggers no second call, because the stored value already equals
		/// it.
		/// </summary>
		public string N_Nature04N_Debut
		{
			get
			{
				return n_nature04n_debut;
			}
			set
			{
				// Example: with "X" stored, assigning "X" is skipped, and assigning "Y" stores "Y"
				// and calls OnPropertyChanged once.
				if ((n_nature04n_debut != value) || (IsInitializing))
				{
					n_nature04n_debut = value;
					OnPropertyChanged("N_Nature04N_Debut");
				}
			}
		}

		public string N_Nature04N_Fin
		{
			get
			{
				return n_nature04n_fin;
			}
			set
			{
				if ((n_nature04n_fin != value) || (IsInitializing))
				{
					n_nature04n_fin = value;
					OnPropertyChanged("N_Nature04N_Fin");
				}
			}
		}

		/// <summary>
		/// On a fresh object the field holds null, so Initialize's 0 differs from it. That first
		/// reset stores 0 and notifies whatever IsInitializing says.
		/// </summary>
		public short? N_Nature04CG_Regroup
		{
			get
			{
				return n_nature04cg_regroup;
			}
			set
			{
				// Lifted != on short? yields a plain bool, not bool?. The condition therefore
				// needs no separate null check, and comparing against a missing value is just
				// another inequality.
				if ((n_nature04cg_regroup != value) || (IsInitializing))
				{
					n_nature04cg_regroup = value;
					OnPropertyChanged("N_Nature04CG_Regroup");
				}
			}
		}

		public short? N_Nature04CG_Analytique
		{
			get
			{
				return n_nature04cg_analytique;
			}
			set
			{
				if ((n_nature04cg_analytique != value) || (IsInitializing))
				{
					n_nature04cg_analytique = value;
					OnPropertyChanged("N_Nature04CG_Analytique");
				}
			}
		}

		public short? N_Nature04CG_Echeance
		{
			get
			{
				return n_nature04cg_echeance;
			}
			set
			{
				if ((n_nature04cg_echeance != value) || (IsInitializing))
				{
					n_nature04cg_echeance = value;
					OnPropertyChanged("N_Nature04CG_Echeance");
				}
			}
		}

		/// <summary>
		/// Initialize can assign the literal 0 because a constant that fits in a short converts
		/// implicitly. A non-constant int needs an explicit cast before it can be assigned here.
		/// </summary>
		public short? N_Nature04CG_Quantite
		{
			get
			{
				return n_nature04cg_quantite;
			}
			set
			{
				if ((n_nature04cg_quantite != value) || (IsInitializing))
				{
					n_nature04cg_quantite = value;
					OnPropertyChanged("N_Nature04CG_Quantite");
				}
			}
		}

		public short? N_Nature04CG_Devise
		{
			get
			{
				return n_nature04cg_devise;
			}
			set
			{
				if ((n_nature04cg_devise != value) || (IsInitializing))
				{
					n_nature04cg_devise = value;
					OnPropertyChanged("N_Nature04CG_Devise");
				}
			}
		}

		public short? N_Nature04N_Devise
		{
			get
			{
				return n_nature04n_devise;
			}
			set
			{
				if ((n_nature04n_devise != value) || (IsInitializing))
				{
					n_nature04n_devise = value;
					OnPropertyChanged("N_Nature04N_Devise");
				}
			}
		}

		public short? N_Nature04CG_Lettrage
		{
			get
			{
				return n_nature04cg_lettrage;
			}
			set
			{
				if ((n_nature04cg_lettrage != value) || (IsInitializing))
				{
					n_nature04cg_lettrage = value;
					OnPropertyChanged("N_Nature04CG_Lettrage");
				}
			}
		}

		public short? N_Nature04CG_Tiers
		{
			get
			{
				return n_nature04cg_tiers;
			}
			set
			{
				if ((n_nature04cg_tiers != value) || (IsInitializing))
				{
					n_nature04cg_tiers = value;
					OnPropertyChanged("N_Nature04CG_Tiers");
				}
			}
		}

		public short? N_Nature04CG_Report
		{
			get
			{
				return n_nature04cg_report;
			}
			set
			{
				if ((n_nature04cg_report != value) || (IsInitializing))
				{
					n_nature04cg_report = value;
					OnPropertyChanged("N_Nature04CG_Report");
				}
			}
		}

		public short? N_Nature04CG_ReportAnal
		{
			get
			{
				return n_nature04cg_reportanal;
			}
			set
			{
				if ((n_nature04cg_reportanal != value) || (IsInitializing))
				{
					n_nature04cg_reportanal = value;
					OnPropertyChanged("N_Nature04CG_ReportAnal");
				}
			}
		}
		#endregion
		#endregion

		#region N_Nature05

		#region Membres privés
		/// <summary>
		/// These fields are private and have no other accessor. Every outside read or write goes
		/// through the properties, so every outside change passes through the guard.
		/// </summary>
		private string n_nature05n_debut;
		private string n_nature05n_fin;
		private short? n_nature05cg_regroup;
		private short? n_nature05cg_analytique;
		private short? n_nature05cg_echeance;
		private short? n_nature05cg_quantite;
		private short? n_nature05cg_devise;
		private short? n_nature05n_devise;
		private short? n_nature05cg_lettrage;
		private short? n_nature05cg_tiers;
		private short? n_nature05cg_report;
		private short? n_nature05cg_reportanal;
		#endregion

		#region Membres publics
		/// <summary>
		/// No length limit is checked. Any string is accepted and stored, however long.
		/// </summary>
		public string N_Nature05N_Debut
		{
			get
			{
				return n_nature05n_debut;
			}
			set
			{
				// IsInitializing is evaluated each time this condition reaches it. If the flag
				// changes between two assignments, the second assignment follows the new setting.
				if ((n_nature05n_debut != value) || (IsInitializing))
				{
					n_nature05n_debut = value;
					OnPropertyChanged("N_Nature05N_Debut");
				}
			}
		}

		public string N_Nature05N_Fin
		{
			get
			{
				return n_nature05n_fin;
			}
			set
			{
				if ((n_nature05n_fin != value) || (IsInitializing))
				{
					n_nature05n_fin = value;
					OnPropertyChanged("N_Nature05N_Fin");
				}
			}
		}

		/// <summary>
		/// For example, -32768 is accepted and stored. Compared with a stored 0 it is a change, so
		/// it notifies.
		/// </summary>
		public short? N_Nature05CG_Regroup
		{
			get
			{
				return n_nature05cg_regroup;
			}
			set
			{
				if ((n_nature05cg_regroup != value) || (IsInitializing))
				{
					n_nature05cg_regroup = value;
					OnPropertyChanged("N_Nature05CG_Regroup");
				}
			}
		}

		public short? N_Nature05CG_Analytique
		{
			get
			{
				return n_nature05cg_analytique;
			}
			set
			{
				if ((n_nature05cg_analytique != value) || (IsInitializing))
				{
					n_nature05cg_analytique = value;
					OnPropertyChanged("N_Nature05CG_Analytique");
				}
			}
		}

		public short? N_Nature05CG_Echeance
		{
			get
			{
				return n_nature05cg_echeance;
			}
			set
			{
				if ((n_nature05cg_echeance != value) || (IsInitializing))
				{
					n_nature05cg_echeance = value;
					OnPropertyChanged("N_Nature05CG_Echeance");
				}
			}
		}

		/// <summary>
		/// Comparing this property with == 0 yields false when it holds null. Callers that want
		/// null treated as 0 must handle that case themselves.
		/// </summary>
		public short? N_Nature05CG_Quantite
		{
			get
			{
				return n_nature05cg_quantite;
			}
			set
			{
				if ((n_nature05cg_quantite != value) || (IsInitializing))
				{
					n_nature05cg_quantite = value;
					OnPropertyChanged("N_Nature05CG_Quantite");
				}
			}
		}

		public short? N_Nature05CG_Devise
		{
			get
			{
				return n_nature05cg_devise;
			}
			set
			{
				if ((n_nature05cg_devise != value) || (IsInitializing))
				{
					n_nature05cg_devise = value;
					OnPropertyChanged("N_Nature05CG_Devise");
				}
			}
		}

		public short? N_Nature05N_Devise
		{
			get
			{
				return n_nature05n_devise;
			}
			set
			{
				if ((n_nature05n_devise != value) || (IsInitializing))
				{
					n_nature05n_devise = value;
					OnPropertyChanged("N_Nature05N_Devise");
				}
			}
		}

		public short? N_Nature05CG_Lettrage
		{
			get
			{
				return n_nature05cg_lettrage;
			}
			set
			{
				if ((n_nature05cg_lettrage != value) || (IsInitializing))
				{
					n_nature05cg_lettrage = value;
					OnPropertyChanged("N_Nature05CG_Lettrage");
				}
			}
		}

		public short? N_Nature05CG_Tiers
		{
			get
			{
				return n_nature05cg_tiers;
			}
			set
			{
				if ((n_nature05cg_tiers != value) || (IsInitializing))
				{
					n_nature05cg_tiers = value;
					OnPropertyChanged("N_Nature05CG_Tiers");
				}
			}
		}

		public short? N_Nature05CG_Report
		{
			get
			{
				return n_nature05cg_report;
			}
			set
			{
				if ((n_nature05cg_report != value) || (IsInitializing))
				{
					n_nature05cg_report = value;
					OnPropertyChanged("N_Nature05CG_Report");
				}
			}
		}

		public short? N_Nature05CG_ReportAnal
		{
			get
			{
				return n_nature05cg_reportanal;
			}
			set
			{
				if ((n_nature05cg_reportanal != value) || (IsInitializing))
				{
					n_nature05cg_reportanal = value;
					OnPropertyChanged("N_Nature05CG_ReportAnal");
				}
			}
		}
		#endregion
		#endregion

		#region N_Nature06

		#region Membres privés
		/// <summary>
		/// The class offers no lookup by group number. Each of the ten groups is reached only
		/// through its own named properties.
		/// </summary>
		private string n_nature06n_debut;
		private string n_nature06n_fin;
		private short? n_nature06cg_regroup;
		private short? n_nature06cg_analytique;
		private short? n_nature06cg_echeance;
		private short? n_nature06cg_quantite;
		private short? n_nature06cg_devise;
		private short? n_nature06n_devise;
		private short? n_nature06cg_lettrage;
		private short? n_nature06cg_tiers;
		private short? n_nature06cg_report;
		private short? n_nature06cg_reportanal;
		#endregion

		#region Membres publics
		/// <summary>
		/// After a reset this returns null, not an empty string. A caller that reads .Length on it
		/// without a null check gets a NullReferenceException.
		/// </summary>
		public string N_Nature06N_Debut
		{
			get
			{
				return n_nature06n_debut;
			}
			set
			{
				if ((n_nature06n_debut != value) || (IsInitializing))
				{
					n_nature06n_debut = value;
					OnPropertyChanged("N_Nature06N_Debut");
				}
			}
		}

		public string N_Nature06N_Fin
		{
			get
			{
				return n_nature06n_fin;
			}
			set
			{
				if ((n_nature06n_fin != value) || (IsInitializing))
				{
					n_nature06n_fin = value;
					OnPropertyChanged("N_Nature06N_Fin");
				}
			}
		}

		/// <summary>
		/// OnPropertyChanged is called inside the setter, after the field is written. If that call
		/// throws, the exception reaches the caller, but the new value is already stored.
		/// </summary>
		public short? N_Nature06CG_Regroup
		{
			get
			{
				return n_nature06cg_regroup;
			}
			set
			{
				if ((n_nature06cg_regroup != value) || (IsInitializing))
				{
					n_nature06cg_regroup = value;
					OnPropertyChanged("N_Nature06CG_Regroup");
				}
			}
		}

		public short? N_Nature06CG_Analytique
		{
			get
			{
				return n_nature06cg_analytique;
			}
			set
			{
				if ((n_nature06cg_analytique != value) || (IsInitializing))
				{
					n_nature06cg_analytique = value;
					OnPropertyChanged("N_Nature06CG_Analytique");
				}
			}
		}

		public short? N_Nature06CG_Echeance
		{
			get
			{
				return n_nature06cg_echeance;
			}
			set
			{
				if ((n_nature06cg_echeance != value) || (IsInitializing))
				{
					n_nature06cg_echeance = value;
					OnPropertyChanged("N_Nature06CG_Echeance");
				}
			}
		}

		public short? N_Nature06CG_Quantite
		{
			get
			{
				return n_nature06cg_quantite;
			}
			set
			{
				if ((n_nature06cg_quantite != value) || (IsInitializing))
				{
					n_nature06cg_quantite = value;
					OnPropertyChanged("N_Nature06CG_Quantite");
				}
			}
		}

		public short? N_Nature06CG_Devise
		{
			get
			{
				return n_nature06cg_devise;
			}
			set
			{
				if ((n_nature06cg_devise != value) || (IsInitializing))
				{
					n_nature06cg_devise = value;
					OnPropertyChanged("N_Nature06CG_Devise");
				}
			}
		}

		public short? N_Nature06N_Devise
		{
			get
			{
				return n_nature06n_devise;
			}
			set
			{
				if ((n_nature06n_devise != value) || (IsInitializing))
				{
					n_nature06n_devise = value;
					OnPropertyChanged("N_Nature06N_Devise");
				}
			}
		}

		public short? N_Nature06CG_Lettrage
		{
			get
			{
				return n_nature06cg_lettrage;
			}
			set
			{
				if ((n_nature06cg_lettrage != value) || (IsInitializing))
				{
					n_nature06cg_lettrage = value;
					OnPropertyChanged("N_Nature06CG_Lettrage");
				}
			}
		}

		public short? N_Nature06CG_Tiers
		{
			get
			{
				return n_nature06cg_tiers;
			}
			set
			{
				if ((n_nature06cg_tiers != value) || (IsInitializing))
				{
					n_nature06cg_tiers = value;
					OnPropertyChanged("N_Nature06CG_Tiers");
				}
			}
		}

		public short? N_Nature06CG_Report
		{
			get
			{
				return n_nature06cg_report;
			}
			set
			{
				if ((n_nature06cg_report != value) || (IsInitializing))
				{
					n_nature06cg_report = value;
					OnPropertyChanged("N_Nature06CG_Report");
				}
			}
		}

		public short? N_Nature06CG_ReportAnal
		{
			get
			{
				return n_nature06cg_reportanal;
			}
			set
			{
				if ((n_nature06cg_reportanal != value) || (IsInitializing))
				{
					n_nature06cg_reportanal = value;
					OnPropertyChanged("N_Nature06CG_ReportAnal");
				}
			}
		}
		#endregion
		#endregion

		#region N_Nature07

		#region Membres privés
		/// <summary>
		/// Across the ten groups the class holds 120 such fields, plus cbindice, for 121 in all.
		/// Initialize writes every one of them.
		/// </summary>
		private string n_nature07n_debut;
		private string n_nature07n_fin;
		private short? n_nature07cg_regroup;
		private short? n_nature07cg_analytique;
		private short? n_nature07cg_echeance;
		private short? n_nature07cg_quantite;
		private short? n_nature07cg_devise;
		private short? n_nature07n_devise;
		private short? n_nature07cg_lettrage;
		private short? n_nature07cg_tiers;
		private short? n_nature07cg_report;
		private short? n_nature07cg_reportanal;
		#endregion

		#region Membres publics
		/// <summary>
		/// The call passes only the property name, with neither the old nor the new value. Code
		/// reacting to it must read the current value back through the getter.
		/// </summary>
		public string N_Nature07N_Debut
		{
			get
			{
				return n_nature07n_debut;
			}
			set
			{
				if ((n_nature07n_debut != value) || (IsInitializing))
				{
					n_nature07n_debut = value;
					OnPropertyChanged("N_Nature07N_Debut");
				}
			}
		}

		public string N_Nature07N_Fin
		{
			get
			{
				return n_nature07n_fin;
			}
			set
			{
				if ((n_nature07n_fin != value) || (IsInitializing))
				{
					n_nature07n_fin = value;
					OnPropertyChanged("N_Nature07N_Fin");
				}
			}
		}

		/// <summary>
		/// Trace on a fresh object with IsInitializing false: the first Initialize moves this from
		/// null to 0 and notifies. A second Initialize finds 0 already stored and skips the call.
		/// </summary>
		public short? N_Nature07CG_Regroup
		{
			get
			{
				return n_nature07cg_regroup;
			}
			set
			{
				if ((n_nature07cg_regroup != value) || (IsInitializing))
				{
					n_nature07cg_regroup = value;
					OnPropertyChanged("N_Nature07CG_Regroup");
				}
			}
		}

		public short? N_Nature07CG_Analytique
		{
			get
			{
				return n_nature07cg_analytique;
			}
			set
			{
				if ((n_nature07cg_analytique != value) || (IsInitializing))
				{
					n_nature07cg_analytique = value;
					OnPropertyChanged("N_Nature07CG_Analytique");
				}
			}
		}

		/// <summary>
		/// While IsInitializing is false, code waiting on OnPropertyChanged for this property sees
		/// nothing after a reset until a value different from 0 is assigned.
		/// </summary>
		public short? N_Nature07CG_Echeance
		{
			get
			{
				return n_nature07cg_echeance;
			}
			set
			{
				if ((n_nature07cg_echeance != value) || (IsInitializing))
				{
					n_nature07cg_echeance = value;
					OnPropertyChanged("N_Nature07CG_Echeance");
				}
			}
		}

		public short? N_Nature07CG_Quantite
		{
			get
			{
				return n_nature07cg_quantite;
			}
			set
			{
				if ((n_nature07cg_quantite != value) || (IsInitializing))
				{
					n_nature07cg_quantite = value;
					OnPropertyChanged("N_Nature07CG_Quantite");
				}
			}
		}

		public short? N_Nature07CG_Devise
		{
			get
			{
				return n_nature07cg_devise;
			}
			set
			{
				if ((n_nature07cg_devise != value) || (IsInitializing))
				{
					n_nature07cg_devise = value;
					OnPropertyChanged("N_Nature07CG_Devise");
				}
			}
		}

		public short? N_Nature07N_Devise
		{
			get
			{
				return n_nature07n_devise;
			}
			set
			{
				if ((n_nature07n_devise != value) || (IsInitializing))
				{
					n_nature07n_devise = value;
					OnPropertyChanged("N_Nature07N_Devise");
				}
			}
		}

		public short? N_Nature07CG_Lettrage
		{
			get
			{
				return n_nature07cg_lettrage;
			}
			set
			{
				if ((n_nature07cg_lettrage != value) || (IsInitializing))
				{
					n_nature07cg_lettrage = value;
					OnPropertyChanged("N_Nature07CG_Lettrage");
				}
			}
		}

		public short? N_Nature07CG_Tiers
		{
			get
			{
				return n_nature07cg_tiers;
			}
			set
			{
				if ((n_nature07cg_tiers != value) || (IsInitializing))
				{
					n_nature07cg_tiers = value;
					OnPropertyChanged("N_Nature07CG_Tiers");
				}
			}
		}

		public short? N_Nature07CG_Report
		{
			get
			{
				return n_nature07cg_report;
			}
			set
			{
				if ((n_nature07cg_report != value) || (IsInitializing))
				{
					n_nature07cg_report = value;
					OnPropertyChanged("N_Nature07CG_Report");
				}
			}
		}

		public short? N_Nature07CG_ReportAnal
		{
			get
			{
				return n_nature07cg_reportanal;
			}
			set
			{
				if ((n_nature07cg_reportanal != value) || (IsInitializing))
				{
					n_nature07cg_reportanal = value;
					OnPropertyChanged("N_Nature07CG_ReportAnal");
				}
			}
		}
		#endregion
		#endregion

		#region N_Nature08

		#region Membres privés
		/// <summary>
		/// The getters and setters here follow group 01's pattern exactly. Only the field, the
		/// property and the name literal carry the 08 number, and all three must change together
		/// when a block is copied.
		/// </summary>
		private string n_nature08n_debut;
		private string n_nature08n_fin;
		private short? n_nature08cg_regroup;
		private short? n_nature08cg_analytique;
		private short? n_nature08cg_echeance;
		private short? n_nature08cg_quantite;
		private short? n_nature08cg_devise;
		private short? n_nature08n_devise;
		private short? n_nature08cg_lettrage;
		private short? n_nature08cg_tiers;
		private short? n_nature08cg_report;
		private short? n_nature08cg_reportanal;
		#endregion

		#region Membres publics
		/// <summary>
		/// The sequence null, then "A", then null gives two OnPropertyChanged calls, one per actual
		/// change.
		/// </summary>
		public string N_Nature08N_Debut
		{
			get
			{
				return n_nature08n_debut;
			}
			set
			{
				if ((n_nature08n_debut != value) || (IsInitializing))
				{
					n_nature08n_debut = value;
					OnPropertyChanged("N_Nature08N_Debut");
				}
			}
		}

		public string N_Nature08N_Fin
		{
			get
			{
				return n_nature08n_fin;
			}
			set
			{
				if ((n_nature08n_fin != value) || (IsInitializing))
				{
					n_nature08n_fin = value;
					OnPropertyChanged("N_Nature08N_Fin");
				}
			}
		}

		/// <summary>
		/// Values are stored exactly as given, with no clamping, rounding or mapping. 99 stays 99
		/// and -5 stays -5.
		/// </summary>
		public short? N_Nature08CG_Regroup
		{
			get
			{
				return n_nature08cg_regroup;
			}
			set
			{
				if ((n_nature08cg_regroup != value) || (IsInitializing))
				{
					n_nature08cg_regroup = value;
					OnPropertyChanged("N_Nature08CG_Regroup");
				}
			}
		}

		public short? N_Nature08CG_Analytique
		{
			get
			{
				return n_nature08cg_analytique;
			}
			set
			{
				if ((n_nature08cg_analytique != value) || (IsInitializing))
				{
					n_nature08cg_analytique = value;
					OnPropertyChanged("N_Nature08CG_Analytique");
				}
			}
		}

		public short? N_Nature08CG_Echeance
		{
			get
			{
				return n_nature08cg_echeance;
			}
			set
			{
				if ((n_nature08cg_echeance != value) || (IsInitializing))
				{
					n_nature08cg_echeance = value;
					OnPropertyChanged("N_Nature08CG_Echeance");
				}
			}
		}

		public short? N_Nature08CG_Quantite
		{
			get
			{
				return n_nature08cg_quantite;
			}
			set
			{
				if ((n_nature08cg_quantite != value) || (IsInitializing))
				{
					n_nature08cg_quantite = value;
					OnPropertyChanged("N_Nature08CG_Quantite");
				}
			}
		}

		public short? N_Nature08CG_Devise
		{
			get
			{
				return n_nature08cg_devise;
			}
			set
			{
				if ((n_nature08cg_devise != value) || (IsInitializing))
				{
					n_nature08cg_devise = value;
					OnPropertyChanged("N_Nature08CG_Devise");
				}
			}
		}

		public short? N_Nature08N_Devise
		{
			get
			{
				return n_nature08n_devise;
			}
			set
			{
				if ((n_nature08n_devise != value) || (IsInitializing))
				{
					n_nature08n_devise = value;
					OnPropertyChanged("N_Nature08N_Devise");
				}
			}
		}

		public short? N_Nature08CG_Lettrage
		{
			get
			{
				return n_nature08cg_lettrage;
			}
			set
			{
				if ((n_nature08cg_lettrage != value) || (IsInitializing))
				{
					n_nature08cg_lettrage = value;
					OnPropertyChanged("N_Nature08CG_Lettrage");
				}
			}
		}

		public short? N_Nature08CG_Tiers
		{
			get
			{
				return n_nature08cg_tiers;
			}
			set
			{
				if ((n_nature08cg_tiers != value) || (IsInitializing))
				{
					n_nature08cg_tiers = value;
					OnPropertyChanged("N_Nature08CG_Tiers");
				}
			}
		}

		public short? N_Nature08CG_Report
		{
			get
			{
				return n_nature08cg_report;
			}
			set
			{
				if ((n_nature08cg_report != value) || (IsInitializing))
				{
					n_nature08cg_report = value;
					OnPropertyChanged("N_Nature08CG_Report");
				}
			}
		}

		public short? N_Nature08CG_ReportAnal
		{
			get
			{
				return n_nature08cg_reportanal;
			}
			set
			{
				if ((n_nature08cg_reportanal != value) || (IsInitializing))
				{
					n_nature08cg_reportanal = value;
					OnPropertyChanged("N_Nature08CG_ReportAnal");
				}
			}
		}
		#endregion
		#endregion

		#region N_Nature09

		#region Membres privés
		private string n_nature09n_debut;
		private string n_nature09n_fin;
		private short? n_nature09cg_regroup;
		private short? n_nature09cg_analytique;
		private short? n_nature09cg_echeance;
		private short? n_nature09cg_quantite;
		private short? n_nature09cg_devise;
		private short? n_nature09n_devise;
		private short? n_nature09cg_lettrage;
		private short? n_nature09cg_tiers;
		private short? n_nature09cg_report;
		private short? n_nature09cg_reportanal;
		#endregion

		#region Membres publics
		/// <summary>
		/// Setting the stored text again is skipped unless IsInitializing is true. A caller wanting
		/// a notification for an unchanged string gets one only in that state.
		/// </summary>
		public string N_Nature09N_Debut
		{
			get
			{
				return n_nature09n_debut;
			}
			set
			{
				if ((n_nature09n_debut != value) || (IsInitializing))
				{
					n_nature09n_debut = value;
					OnPropertyChanged("N_Nature09N_Debut");
				}
			}
		}

		public string N_Nature09N_Fin
		{
			get
			{
				return n_nature09n_fin;
			}
			set
			{
				if ((n_nature09n_fin != value) || (IsInitializing))
				{
					n_nature09n_fin = value;
					OnPropertyChanged("N_Nature09N_Fin");
				}
			}
		}

		/// <summary>
		/// Like every numeric member, this starts at null on a fresh object and holds 0 after
		/// Initialize. Reading it tells those two states apart through HasValue.
		/// </summary>
		public short? N_Nature09CG_Regroup
		{
			get
			{
				return n_nature09cg_regroup;
			}
			set
			{
				if ((n_nature09cg_regroup != value) || (IsInitializing))
				{
					n_nature09cg_regroup = value;
					OnPropertyChanged("N_Nature09CG_Regroup");
				}
			}
		}

		public short? N_Nature09CG_Analytique
		{
			get
			{
				return n_nature09cg_analytique;
			}
			set
			{
				if ((n_nature09cg_analytique != value) || (IsInitializing))
				{
					n_nature09cg_analytique = value;
					OnPropertyChanged("N_Nature09CG_Analytique");
				}
			}
		}

		public short? N_Nature09CG_Echeance
		{
			get
			{
				return n_nature09cg_echeance;
			}
			set
			{
				if ((n_nature09cg_echeance != value) || (IsInitializing))
				{
					n_nature09cg_echeance = value;
					OnPropertyChanged("N_Nature09CG_Echeance");
				}
			}
		}

		public short? N_Nature09CG_Quantite
		{
			get
			{
				return n_nature09cg_quantite;
			}
			set
			{
				if ((n_nature09cg_quantite != value) || (IsInitializing))
				{
					n_nature09cg_quantite = value;
					OnPropertyChanged("N_Nature09CG_Quantite");
				}
			}
		}

		public short? N_Nature09CG_Devise
		{
			get
			{
				return n_nature09cg_devise;
			}
			set
			{
				if ((n_nature09cg_devise != value) || (IsInitializing))
				{
					n_nature09cg_devise = value;
					OnPropertyChanged("N_Nature09CG_Devise");
				}
			}
		}

		public short? N_Nature09N_Devise
		{
			get
			{
				return n_nature09n_devise;
			}
			set
			{
				if ((n_nature09n_devise != value) || (IsInitializing))
				{
					n_nature09n_devise = value;
					OnPropertyChanged("N_Nature09N_Devise");
				}
			}
		}

		public short? N_Nature09CG_Lettrage
		{
			get
			{
				return n_nature09cg_lettrage;
			}
			set
			{
				if ((n_nature09cg_lettrage != value) || (IsInitializing))
				{
					n_nature09cg_lettrage = value;
					OnPropertyChanged("N_Nature09CG_Lettrage");
				}
			}
		}

		public short? N_Nature09CG_Tiers
		{
			get
			{
				return n_nature09cg_tiers;
			}
			set
			{
				if ((n_nature09cg_tiers != value) || (IsInitializing))
				{
					n_nature09cg_tiers = value;
					OnPropertyChanged("N_Nature09CG_Tiers");
				}
			}
		}

		public short? N_Nature09CG_Report
		{
			get
			{
				return n_nature09cg_report;
			}
			set
			{
				if ((n_nature09cg_report != value) || (IsInitializing))
				{
					n_nature09cg_report = value;
					OnPropertyChanged("N_Nature09CG_Report");
				}
			}
		}

		public short? N_Nature09CG_ReportAnal
		{
			get
			{
				return n_nature09cg_reportanal;
			}
			set
			{
				if ((n_nature09cg_reportanal != value) || (IsInitializing))
				{
					n_nature09cg_reportanal = value;
					OnPropertyChanged("N_Nature09CG_ReportAnal");
				}
			}
		}
		#endregion
		#endregion

		#region N_Nature10

		#region Membres privés
		/// <summary>
		/// Group 10 is the last of the ten groups. Its fields are reset just before cbindice.
		/// </summary>
		private string n_nature10n_debut;
		private string n_nature10n_fin;
		private short? n_nature10cg_regroup;
		private short? n_nature10cg_analytique;
		private short? n_nature10cg_echeance;
		private short? n_nature10cg_quantite;
		private short? n_nature10cg_devise;
		private short? n_nature10n_devise;
		private short? n_nature10cg_lettrage;
		private short? n_nature10cg_tiers;
		private short? n_nature10cg_report;
		private short? n_nature10cg_reportanal;
		#endregion

		#region Membres publics
		/// <summary>
		/// The getter returns the stored reference directly. A string assigned here is read back as
		/// the very same instance.
		/// </summary>
		public string N_Nature10N_Debut
		{
			get
			{
				return n_nature10n_debut;
			}
			set
			{
				if ((n_nature10n_debut != value) || (IsInitializing))
				{
					n_nature10n_debut = value;
					OnPropertyChanged("N_Nature10N_Debut");
				}
			}
		}

		public string N_Nature10N_Fin
		{
			get
			{
				return n_nature10n_fin;
			}
			set
			{
				if ((n_nature10n_fin != value) || (IsInitializing))
				{
					n_nature10n_fin = value;
					OnPropertyChanged("N_Nature10N_Fin");
				}
			}
		}

		/// <summary>
		/// The equality check ignores IsInitializing whenever the values differ. For example, 4
		/// over 2 stores the new value and notifies in either state.
		/// </summary>
		public short? N_Nature10CG_Regroup
		{
			get
			{
				return n_nature10cg_regroup;
			}
			set
			{
				if ((n_nature10cg_regroup != value) || (IsInitializing))
				{
					n_nature10cg_regroup = value;
					OnPropertyChanged("N_Nature10CG_Regroup");
				}
			}
		}

		public short? N_Nature10CG_Analytique
		{
			get
			{
				return n_nature10cg_analytique;
			}
			set
			{
				if ((n_nature10cg_analytique != value) || (IsInitializing))
				{
					n_nature10cg_analytique = value;
					OnPropertyChanged("N_Nature10CG_Analytique");
				}
			}
		}

		public short? N_Nature10CG_Echeance
		{
			get
			{
				return n_nature10cg_echeance;
			}
			set
			{
				if ((n_nature10cg_echeance != value) || (IsInitializing))
				{
					n_nature10cg_echeance = value;
					OnPropertyChanged("N_Nature10CG_Echeance");
				}
			}
		}

		public short? N_Nature10CG_Quantite
		{
			get
			{
				return n_nature10cg_quantite;
			}
			set
			{
				if ((n_nature10cg_quantite != value) || (IsInitializing))
				{
					n_nature10cg_quantite = value;
					OnPropertyChanged("N_Nature10CG_Quantite");
				}
			}
		}

		public short? N_Nature10CG_Devise
		{
			get
			{
				return n_nature10cg_devise;
			}
			set
			{
				if ((n_nature10cg_devise != value) || (IsInitializing))
				{
					n_nature10cg_devise = value;
					OnPropertyChanged("N_Nature10CG_Devise");
				}
			}
		}

		public short? N_Nature10N_Devise
		{
			get
			{
				return n_nature10n_devise;
			}
			set
			{
				if ((n_nature10n_devise != value) || (IsInitializing))
				{
					n_nature10n_devise = value;
					OnPropertyChanged("N_Nature10N_Devise");
				}
			}
		}

		public short? N_Nature10CG_Lettrage
		{
			get
			{
				return n_nature10cg_lettrage;
			}
			set
			{
				if ((n_nature10cg_lettrage != value) || (IsInitializing))
				{
					n_nature10cg_lettrage = value;
					OnPropertyChanged("N_Nature10CG_Lettrage");
				}
			}
		}

		public short? N_Nature10CG_Tiers
		{
			get
			{
				return n_nature10cg_tiers;
			}
			set
			{
				if ((n_nature10cg_tiers != value) || (IsInitializing))
				{
					n_nature10cg_tiers = value;
					OnPropertyChanged("N_Nature10CG_Tiers");
				}
			}
		}

		public short? N_Nature10CG_Report
		{
			get
			{
				return n_nature10cg_report;
			}
			set
			{
				if ((n_nature10cg_report != value) || (IsInitializing))
				{
					n_nature10cg_report = value;
					OnPropertyChanged("N_Nature10CG_Report");
				}
			}
		}

		public short? N_Nature10CG_ReportAnal
		{
			get
			{
				return n_nature10cg_reportanal;
			}
			set
			{
				if ((n_nature10cg_reportanal != value) || (IsInitializing))
				{
					n_nature10cg_reportanal = value;
					OnPropertyChanged("N_Nature10CG_ReportAnal");
				}
			}
		}
		#endregion
		#endregion

		#region cbIndice

		#region Membres privés
		/// <summary>
		/// cbindice is declared outside the ten groups and has no counterpart in them.
		/// </summary>
		private short? cbindice;
		#endregion

		#region Membres publics
		/// <summary>
		/// The name starts with a lowercase letter, and the literal passed to OnPropertyChanged
		/// matches that exact spelling. Changing either one alone makes them disagree.
		/// </summary>
		public short? cbIndice
		{
			get
			{
				return cbindice;
			}
			set
			{
				// The same guard applies: null against 0 is a change, and an equal value notifies
				// only while IsInitializing is true.
				if ((cbindice != value) || (IsInitializing))
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// The number of OnPropertyChanged calls depends on the prior state. On a fresh object with
		/// IsInitializing false, the 100 grouped shorts and cbIndice move from null to 0, giving
		/// 101 calls, while the 20 strings stay null and give none. With IsInitializing true, all
		/// 121 assignments notify. Repeating the reset with the flag false and nothing changed
		/// gives 0.
		/// </summary>
		public override void Initialize()
		{
			// Strings go back to null, not to an empty string. After a reset, N_Debut and N_Fin
			// read as null.
			N_Nature01N_Debut = null;
			N_Nature01N_Fin = null;
			// Assignments go through the setters rather than the fields. This lets
			// OnPropertyChanged run for each real change; writing the fields directly would skip
			// it.
			N_Nature01CG_Regroup = 0;
			N_Nature01CG_Analytique = 0;
			N_Nature01CG_Echeance = 0;
			N_Nature01CG_Quantite = 0;
			N_Nature01CG_Devise = 0;
			N_Nature01N_Devise = 0;
			N_Nature01CG_Lettrage = 0;
			N_Nature01CG_Tiers = 0;
			N_Nature01CG_Report = 0;
			N_Nature01CG_ReportAnal = 0;

			// Groups are reset one after another. Code reacting to OnPropertyChanged sees all of
			// group 01 settle before any group 02 member changes.
			N_Nature02N_Debut = null;
			N_Nature02N_Fin = null;
			N_Nature02CG_Regroup = 0;
			N_Nature02CG_Analytique = 0;
			N_Nature02CG_Echeance = 0;
			N_Nature02CG_Quantite = 0;
			N_Nature02CG_Devise = 0;
			N_Nature02N_Devise = 0;
			N_Nature02CG_Lettrage = 0;
			N_Nature02CG_Tiers = 0;
			N_Nature02CG_Report = 0;
			N_Nature02CG_ReportAnal = 0;

			N_Nature03N_Debut = null;
			N_Nature03N_Fin = null;
			N_Nature03CG_Regroup = 0;
			N_Nature03CG_Analytique = 0;
			N_Nature03CG_Echeance = 0;
			N_Nature03CG_Quantite = 0;
			N_Nature03CG_Devise = 0;
			N_Nature03N_Devise = 0;
			N_Nature03CG_Lettrage = 0;
			N_Nature03CG_Tiers = 0;
			N_Nature03CG_Report = 0;
			N_Nature03CG_ReportAnal = 0;

			N_Nature04N_Debut = null;
			N_Nature04N_Fin = null;
			N_Nature04CG_Regroup = 0;
			N_Nature04CG_Analytique = 0;
			N_Nature04CG_Echeance = 0;
			N_Nature04CG_Quantite = 0;
			N_Nature04CG_Devise = 0;
			N_Nature04N_Devise = 0;
			N_Nature04CG_Lettrage = 0;
			N_Nature04CG_Tiers = 0;
			N_Nature04CG_Report = 0;
			N_Nature04CG_ReportAnal = 0;

			// If an OnPropertyChanged call throws partway through, Initialize stops there. Members
			// later in the sequence keep their previous values, while earlier ones are already
			// reset.
			N_Nature05N_Debut = null;
			N_Nature05N_Fin = null;
			N_Nature05CG_Regroup = 0;
			N_Nature05CG_Analytique = 0;
			N_Nature05CG_Echeance = 0;
			N_Nature05CG_Quantite = 0;
			N_Nature05CG_Devise = 0;
			N_Nature05N_Devise = 0;
			N_Nature05CG_Lettrage = 0;
			N_Nature05CG_Tiers = 0;
			N_Nature05CG_Report = 0;
			N_Nature05CG_ReportAnal = 0;

			N_Nature06N_Debut = null;
			N_Nature06N_Fin = null;
			N_Nature06CG_Regroup = 0;
			N_Nature06CG_Analytique = 0;
			N_Nature06CG_Echeance = 0;
			N_Nature06CG_Quantite = 0;
			N_Nature06CG_Devise = 0;
			N_Nature06N_Devise = 0;
			N_Nature06CG_Lettrage = 0;
			N_Nature06CG_Tiers = 0;
			N_Nature06CG_Report = 0;
			N_Nature06CG_ReportAnal = 0;

			N_Nature07N_Debut = null;
			N_Nature07N_Fin = null;
			N_Nature07CG_Regroup = 0;
			N_Nature07CG_Analytique = 0;
			N_Nature07CG_Echeance = 0;
			N_Nature07CG_Quantite = 0;
			N_Nature07CG_Devise = 0;
			N_Nature07N_Devise = 0;
			N_Nature07CG_Lettrage = 0;
			N_Nature07CG_Tiers = 0;
			N_Nature07CG_Report = 0;
			N_Nature07CG_ReportAnal = 0;

			N_Nature08N_Debut = null;
			N_Nature08N_Fin = null;
			N_Nature08CG_Regroup = 0;
			N_Nature08CG_Analytique = 0;
			N_Nature08CG_Echeance = 0;
			N_Nature08CG_Quantite = 0;
			N_Nature08CG_Devise = 0;
			N_Nature08N_Devise = 0;
			N_Nature08CG_Lettrage = 0;
			N_Nature08CG_Tiers = 0;
			N_Nature08CG_Report = 0;
			N_Nature08CG_ReportAnal = 0;

			N_Nature09N_Debut = null;
			N_Nature09N_Fin = null;
			N_Nature09CG_Regroup = 0;
			N_Nature09CG_Analytique = 0;
			N_Nature09CG_Echeance = 0;
			N_Nature09CG_Quantite = 0;
			N_Nature09CG_Devise = 0;
			N_Nature09N_Devise = 0;
			N_Nature09CG_Lettrage = 0;
			N_Nature09CG_Tiers = 0;
			N_Nature09CG_Report = 0;
			N_Nature09CG_ReportAnal = 0;

			// Group 10 is reset last among the groups. Its twelve assignments mirror its field
			// layout.
			N_Nature10N_Debut = null;
			N_Nature10N_Fin = null;
			N_Nature10CG_Regroup = 0;
			N_Nature10CG_Analytique = 0;
			N_Nature10CG_Echeance = 0;
			N_Nature10CG_Quantite = 0;
			N_Nature10CG_Devise = 0;
			N_Nature10N_Devise = 0;
			N_Nature10CG_Lettrage = 0;
			N_Nature10CG_Tiers = 0;
			N_Nature10CG_Report = 0;
			N_Nature10CG_ReportAnal = 0;

			// cbIndice is reset after all ten groups. When its call fires, it is the final
			// notification of the reset.
			cbIndice = 0;
		}
	}
}
