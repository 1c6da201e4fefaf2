/*
 * Holds ten numbered blocks of values, 01 to 10, plus one cbIndice value, for 121 properties in
 * all. Each block has two string properties followed by ten Nullable<Int16> properties. Each
 * property wraps a private field of matching name. Its getter returns the field, and its setter
 * stores a new value and calls the inherited OnPropertyChanged with the property's name, but only
 * when the value differs or the inherited IsInitializing flag is true. Initialize overrides the
 * base method and resets every property through those same setters, so a reset raises a
 * notification for each value it actually changes.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	using System;

	using Veldevo.SageFramework.Dal.Common;


	
	/// <summary>
	/// Derives from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the
	/// overridable Initialize used below. The class declares no constructor, and its fields have no
	/// initializers, so they hold null unless base-class code or a caller sets them.
	/// </summary>
	internal class P_NATURE : SageObjectV1 
	{	
		/// <summary>
		/// The backing fields come in ten blocks of twelve, with the block number inside each name.
		/// Every block lists its two strings first and its ten Nullable&lt;Int16&gt; fields after,
		/// in the same suffix order each time. That order matches the property region and
		/// Initialize.
		/// </summary>
		private System.String n_nature01n_debut;
		private System.String n_nature01n_fin;
		/// <summary>
		/// Nullable&lt;Int16&gt; fields hold either null or a value from -32768 to 32767. Nothing
		/// in this class narrows that range, so any short a caller supplies is kept exactly as
		/// given.
		/// </summary>
		private System.Nullable<System.Int16> n_nature01cg_regroup;
		private System.Nullable<System.Int16> n_nature01cg_analytique;
		private System.Nullable<System.Int16> n_nature01cg_echeance;
		private System.Nullable<System.Int16> n_nature01cg_quantite;
		private System.Nullable<System.Int16> n_nature01cg_devise;
		private System.Nullable<System.Int16> n_nature01n_devise;
		private System.Nullable<System.Int16> n_nature01cg_lettrage;
		private System.Nullable<System.Int16> n_nature01cg_tiers;
		private System.Nullable<System.Int16> n_nature01cg_report;
		private System.Nullable<System.Int16> n_nature01cg_reportanal;
		/// <summary>
		/// Block 02 mirrors block 01 field for field. No code links one block to another, so a
		/// value in one block never changes or constrains the same-suffixed field of any other
		/// block.
		/// </summary>
		private System.String n_nature02n_debut;
		private System.String n_nature02n_fin;
		private System.Nullable<System.Int16> n_nature02cg_regroup;
		private System.Nullable<System.Int16> n_nature02cg_analytique;
		private System.Nullable<System.Int16> n_nature02cg_echeance;
		private System.Nullable<System.Int16> n_nature02cg_quantite;
		private System.Nullable<System.Int16> n_nature02cg_devise;
		private System.Nullable<System.Int16> n_nature02n_devise;
		private System.Nullable<System.Int16> n_nature02cg_lettrage;
		private System.Nullable<System.Int16> n_nature02cg_tiers;
		private System.Nullable<System.Int16> n_nature02cg_report;
		private System.Nullable<System.Int16> n_nature02cg_reportanal;
		/// <summary>
		/// String fields accept any content, including null and the empty string. The setters treat
		/// those two as different values, so moving between them counts as a change.
		/// </summary>
		private System.String n_nature03n_debut;
		private System.String n_nature03n_fin;
		private System.Nullable<System.Int16> n_nature03cg_regroup;
		private System.Nullable<System.Int16> n_nature03cg_analytique;
		private System.Nullable<System.Int16> n_nature03cg_echeance;
		private System.Nullable<System.Int16> n_nature03cg_quantite;
		private System.Nullable<System.Int16> n_nature03cg_devise;
		private System.Nullable<System.Int16> n_nature03n_devise;
		private System.Nullable<System.Int16> n_nature03cg_lettrage;
		private System.Nullable<System.Int16> n_nature03cg_tiers;
		private System.Nullable<System.Int16> n_nature03cg_report;
		private System.Nullable<System.Int16> n_nature03cg_reportanal;
		/// <summary>
		/// Block 04 fields. Being private, each one is read and written only by its own property
		/// below and, through that property, by Initialize.
		/// </summary>
		private System.String n_nature04n_debut;
		private System.String n_nature04n_fin;
		private System.Nullable<System.Int16> n_nature04cg_regroup;
		private System.Nullable<System.Int16> n_nature04cg_analytique;
		private System.Nullable<System.Int16> n_nature04cg_echeance;
		private System.Nullable<System.Int16> n_nature04cg_quantite;
		private System.Nullable<System.Int16> n_nature04cg_devise;
		private System.Nullable<System.Int16> n_nature04n_devise;
		private System.Nullable<System.Int16> n_nature04cg_lettrage;
		private System.Nullable<System.Int16> n_nature04cg_tiers;
		private System.Nullable<System.Int16> n_nature04cg_report;
		private System.Nullable<System.Int16> n_nature04cg_reportanal;
		/// <summary>
		/// Block 05 fields, laid out like every other block. Keeping the same suffix order across
		/// fields, properties and Initialize makes a missing or misplaced entry easy to spot when
		/// the three lists are compared.
		/// </summary>
		private System.String n_nature05n_debut;
		private System.String n_nature05n_fin;
		private System.Nullable<System.Int16> n_nature05cg_regroup;
		private System.Nullable<System.Int16> n_nature05cg_analytique;
		private System.Nullable<System.Int16> n_nature05cg_echeance;
		private System.Nullable<System.Int16> n_nature05cg_quantite;
		private System.Nullable<System.Int16> n_nature05cg_devise;
		private System.Nullable<System.Int16> n_nature05n_devise;
		private System.Nullable<System.Int16> n_nature05cg_lettrage;
		private System.Nullable<System.Int16> n_nature05cg_tiers;
		private System.Nullable<System.Int16> n_nature05cg_report;
		private System.Nullable<System.Int16> n_nature05cg_reportanal;
		/// <summary>
		/// Block 06 fields. A field added here without a property would never be reachable from
		/// outside the class. A property added without a line in Initialize would keep its old
		/// value across a reset.
		/// </summary>
		private System.String n_nature06n_debut;
		private System.String n_nature06n_fin;
		private System.Nullable<System.Int16> n_nature06cg_regroup;
		private System.Nullable<System.Int16> n_nature06cg_analytique;
		private System.Nullable<System.Int16> n_nature06cg_echeance;
		private System.Nullable<System.Int16> n_nature06cg_quantite;
		private System.Nullable<System.Int16> n_nature06cg_devise;
		private System.Nullable<System.Int16> n_nature06n_devise;
		private System.Nullable<System.Int16> n_nature06cg_lettrage;
		private System.Nullable<System.Int16> n_nature06cg_tiers;
		private System.Nullable<System.Int16> n_nature06cg_report;
		private System.Nullable<System.Int16> n_nature06cg_reportanal;
		/// <summary>
		/// Block 07 fields. None of them is derived from another, so each holds only what was last
		/// assigned through its own property.
		/// </summary>
		private System.String n_nature07n_debut;
		private System.String n_nature07n_fin;
		private System.Nullable<System.Int16> n_nature07cg_regroup;
		private System.Nullable<System.Int16> n_nature07cg_analytique;
		private System.Nullable<System.Int16> n_nature07cg_echeance;
		private System.Nullable<System.Int16> n_nature07cg_quantite;
		private System.Nullable<System.Int16> n_nature07cg_devise;
		private System.Nullable<System.Int16> n_nature07n_devise;
		private System.Nullable<System.Int16> n_nature07cg_lettrage;
		private System.Nullable<System.Int16> n_nature07cg_tiers;
		private System.Nullable<System.Int16> n_nature07cg_report;
		private System.Nullable<System.Int16> n_nature07cg_reportanal;
		/// <summary>
		/// Block 08 fields. All twelve start as null when the object is created, because none of
		/// these declarations has an initializer.
		/// </summary>
		private System.String n_nature08n_debut;
		private System.String n_nature08n_fin;
		private System.Nullable<System.Int16> n_nature08cg_regroup;
		private System.Nullable<System.Int16> n_nature08cg_analytique;
		private System.Nullable<System.Int16> n_nature08cg_echeance;
		private System.Nullable<System.Int16> n_nature08cg_quantite;
		private System.Nullable<System.Int16> n_nature08cg_devise;
		private System.Nullable<System.Int16> n_nature08n_devise;
		private System.Nullable<System.Int16> n_nature08cg_lettrage;
		private System.Nullable<System.Int16> n_nature08cg_tiers;
		private System.Nullable<System.Int16> n_nature08cg_report;
		private System.Nullable<System.Int16> n_nature08cg_reportanal;
		/// <summary>
		/// Block 09 fields, with the same two strings and ten shorts as the blocks before it.
		/// </summary>
		private System.String n_nature09n_debut;
		private System.String n_nature09n_fin;
		private System.Nullable<System.Int16> n_nature09cg_regroup;
		private System.Nullable<System.Int16> n_nature09cg_analytique;
		private System.Nullable<System.Int16> n_nature09cg_echeance;
		private System.Nullable<System.Int16> n_nature09cg_quantite;
		private System.Nullable<System.Int16> n_nature09cg_devise;
		private System.Nullable<System.Int16> n_nature09n_devise;
		private System.Nullable<System.Int16> n_nature09cg_lettrage;
		private System.Nullable<System.Int16> n_nature09cg_tiers;
		private System.Nullable<System.Int16> n_nature09cg_report;
		private System.Nullable<System.Int16> n_nature09cg_reportanal;
		/// <summary>
		/// Block 10 is the last numbered block. Adding an eleventh would need twelve new fields,
		/// twelve properties each with a matching name string, and twelve assignments in
		/// Initialize.
		/// </summary>
		private System.String n_nature10n_debut;
		private System.String n_nature10n_fin;
		private System.Nullable<System.Int16> n_nature10cg_regroup;
		private System.Nullable<System.Int16> n_nature10cg_analytique;
		private System.Nullable<System.Int16> n_nature10cg_echeance;
		private System.Nullable<System.Int16> n_nature10cg_quantite;
		private System.Nullable<System.Int16> n_nature10cg_devise;
		private System.Nullable<System.Int16> n_nature10n_devise;
		private System.Nullable<System.Int16> n_nature10cg_lettrage;
		private System.Nullable<System.Int16> n_nature10cg_tiers;
		private System.Nullable<System.Int16> n_nature10cg_report;
		private System.Nullable<System.Int16> n_nature10cg_reportanal;
		/// <summary>
		/// Single field outside the numbered blocks. It is also a Nullable&lt;Int16&gt;, and
		/// Initialize resets it to 0 as its final step.
		/// </summary>
		private System.Nullable<System.Int16> cbindice;

		#region " Propriétés "
	
		/// <summary>
		/// Every property in this region follows one pattern. The getter returns the backing field
		/// directly. The setter stores the new value and calls OnPropertyChanged with the
		/// property's own name, but only when the value differs from the stored one or
		/// IsInitializing is true.
		/// </summary>
		public System.String N_Nature01N_Debut
		{
			get { return n_nature01n_debut; }
			set 
			{
				// For strings, != compares contents, so assigning "A" when the field already holds
				// "A" skips both the store and the notification. Null and "" are unequal, so going
				// from null to "" does store and notify.
				if (n_nature01n_debut != value || IsInitializing)
				{
					// The field is written before OnPropertyChanged is called. Any handler reached
					// from that call therefore reads the new value through the getter.
					n_nature01n_debut = value;
					// The name passed here must match the property name exactly. The compiler does
					// not check this string, so renaming the property without editing it would
					// leave notifications carrying the old name.
					OnPropertyChanged("N_Nature01N_Debut");
				}
			}
		}

		/// <summary>
		/// Second string of block 01. The setter does not compare it with N_Nature01N_Debut or
		/// enforce any order between the two, so any pair of strings is accepted.
		/// </summary>
		public System.String N_Nature01N_Fin
		{
			get { return n_nature01n_fin; }
			set 
			{
				if (n_nature01n_fin != value || IsInitializing)
				{
					n_nature01n_fin = value;
					OnPropertyChanged("N_Nature01N_Fin");
				}
			}
		}

		/// <summary>
		/// For Nullable&lt;Int16&gt;, the != operator is lifted: null != null is false, null != 0
		/// is true, and 5 != 5 is false. The first assignment of 0 over the null default therefore
		/// stores the value and notifies.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature01CG_Regroup
		{
			get { return n_nature01cg_regroup; }
			set 
			{
				// When IsInitializing is true, the condition holds even for an equal value.
				// Setting 0 over 0 then still stores and raises the notification, while the same
				// call with the flag false does nothing.
				if (n_nature01cg_regroup != value || IsInitializing)
				{
					n_nature01cg_regroup = value;
					// Exactly one notification name is raised per successful set. A handler
					// watching several properties receives a separate call for each one that
					// changes.
					OnPropertyChanged("N_Nature01CG_Regroup");
				}
			}
		}

		/// <summary>
		/// Callers holding an int variable must cast it to short before assigning, because C# has
		/// no implicit conversion from an int variable to Int16. A constant such as the 0 in
		/// Initialize converts because it fits the range.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature01CG_Analytique
		{
			get { return n_nature01cg_analytique; }
			set 
			{
				if (n_nature01cg_analytique != value || IsInitializing)
				{
					n_nature01cg_analytique = value;
					OnPropertyChanged("N_Nature01CG_Analytique");
				}
			}
		}

		/// <summary>
		/// The getter returns the Nullable&lt;Int16&gt; as it is, so callers must handle null. This
		/// property returns null on a new object until something assigns it, and returns 0 after
		/// Initialize.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature01CG_Echeance
		{
			get { return n_nature01cg_echeance; }
			set 
			{
				if (n_nature01cg_echeance != value || IsInitializing)
				{
					n_nature01cg_echeance = value;
					OnPropertyChanged("N_Nature01CG_Echeance");
				}
			}
		}

		/// <summary>
		/// Example outside initialization: with the field at 0, setting 7 stores 7 and notifies
		/// with "N_Nature01CG_Quantite". Setting 7 again leaves everything unchanged and sends
		/// nothing.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature01CG_Quantite
		{
			get { return n_nature01cg_quantite; }
			set 
			{
				if (n_nature01cg_quantite != value || IsInitializing)
				{
					n_nature01cg_quantite = value;
					OnPropertyChanged("N_Nature01CG_Quantite");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature01CG_Devise
		{
			get { return n_nature01cg_devise; }
			set 
			{
				if (n_nature01cg_devise != value || IsInitializing)
				{
					n_nature01cg_devise = value;
					OnPropertyChanged("N_Nature01CG_Devise");
				}
			}
		}

		/// <summary>
		/// This name has N_ rather than CG_ before its suffix, but its type, field handling and
		/// change test are the same as the CG_ properties around it.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature01N_Devise
		{
			get { return n_nature01n_devise; }
			set 
			{
				if (n_nature01n_devise != value || IsInitializing)
				{
					n_nature01n_devise = value;
					OnPropertyChanged("N_Nature01N_Devise");
				}
			}
		}

		/// <summary>
		/// Setting null after a value such as 4 counts as a change, since null != 4 is true.
		/// Clearing a value therefore stores and notifies, just like setting one.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature01CG_Lettrage
		{
			get { return n_nature01cg_lettrage; }
			set 
			{
				if (n_nature01cg_lettrage != value || IsInitializing)
				{
					n_nature01cg_lettrage = value;
					OnPropertyChanged("N_Nature01CG_Lettrage");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature01CG_Tiers
		{
			get { return n_nature01cg_tiers; }
			set 
			{
				if (n_nature01cg_tiers != value || IsInitializing)
				{
					n_nature01cg_tiers = value;
					OnPropertyChanged("N_Nature01CG_Tiers");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature01CG_Report
		{
			get { return n_nature01cg_report; }
			set 
			{
				if (n_nature01cg_report != value || IsInitializing)
				{
					n_nature01cg_report = value;
					OnPropertyChanged("N_Nature01CG_Report");
				}
			}
		}

		/// <summary>
		/// Last of block 01's ten numeric properties. Its field is independent of every other, so
		/// nothing else in block 01 reacts when it changes.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature01CG_ReportAnal
		{
			get { return n_nature01cg_reportanal; }
			set 
			{
				if (n_nature01cg_reportanal != value || IsInitializing)
				{
					n_nature01cg_reportanal = value;
					OnPropertyChanged("N_Nature01CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Block 02 starts here. It repeats the twelve-property sequence of block 01 in the same
		/// order: N_Debut, N_Fin, then ten Nullable&lt;Int16&gt; properties ending with
		/// CG_ReportAnal.
		/// </summary>
		public System.String N_Nature02N_Debut
		{
			get { return n_nature02n_debut; }
			set 
			{
				// An assignment of an equal string is dropped unless IsInitializing is true.
				// Repeated writes of an unchanged value cost one comparison and trigger no
				// notification.
				if (n_nature02n_debut != value || IsInitializing)
				{
					n_nature02n_debut = value;
					OnPropertyChanged("N_Nature02N_Debut");
				}
			}
		}

		/// <summary>
		/// On a new object, or after Initialize, this field holds null. Assigning null again
		/// outside initialization then changes nothing and sends no notification.
		/// </summary>
		public System.String N_Nature02N_Fin
		{
			get { return n_nature02n_fin; }
			set 
			{
				if (n_nature02n_fin != value || IsInitializing)
				{
					n_nature02n_fin = value;
					OnPropertyChanged("N_Nature02N_Fin");
				}
			}
		}

		/// <summary>
		/// Example: with the field at 0, assigning 3 stores 3 and notifies with
		/// "N_Nature02CG_Regroup". Assigning 3 again does neither. Assigning null afterwards stores
		/// null and notifies again.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature02CG_Regroup
		{
			get { return n_nature02cg_regroup; }
			set 
			{
				if (n_nature02cg_regroup != value || IsInitializing)
				{
					n_nature02cg_regroup = value;
					OnPropertyChanged("N_Nature02CG_Regroup");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature02CG_Analytique
		{
			get { return n_nature02cg_analytique; }
			set 
			{
				if (n_nature02cg_analytique != value || IsInitializing)
				{
					n_nature02cg_analytique = value;
					OnPropertyChanged("N_Nature02CG_Analytique");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature02CG_Echeance
		{
			get { return n_nature02cg_echeance; }
			set 
			{
				if (n_nature02cg_echeance != value || IsInitializing)
				{
					n_nature02cg_echeance = value;
					OnPropertyChanged("N_Nature02CG_Echeance");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature02CG_Quantite
		{
			get { return n_nature02cg_quantite; }
			set 
			{
				if (n_nature02cg_quantite != value || IsInitializing)
				{
					n_nature02cg_quantite = value;
					OnPropertyChanged("N_Nature02CG_Quantite");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature02CG_Devise
		{
			get { return n_nature02cg_devise; }
			set 
			{
				if (n_nature02cg_devise != value || IsInitializing)
				{
					n_nature02cg_devise = value;
					OnPropertyChanged("N_Nature02CG_Devise");
				}
			}
		}

		/// <summary>
		/// N_Nature02N_Devise and N_Nature02CG_Devise are separate. Each has its own field and
		/// notification name, and setting one leaves the other untouched.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature02N_Devise
		{
			get { return n_nature02n_devise; }
			set 
			{
				if (n_nature02n_devise != value || IsInitializing)
				{
					n_nature02n_devise = value;
					OnPropertyChanged("N_Nature02N_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature02CG_Lettrage
		{
			get { return n_nature02cg_lettrage; }
			set 
			{
				if (n_nature02cg_lettrage != value || IsInitializing)
				{
					n_nature02cg_lettrage = value;
					OnPropertyChanged("N_Nature02CG_Lettrage");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature02CG_Tiers
		{
			get { return n_nature02cg_tiers; }
			set 
			{
				if (n_nature02cg_tiers != value || IsInitializing)
				{
					n_nature02cg_tiers = value;
					OnPropertyChanged("N_Nature02CG_Tiers");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature02CG_Report
		{
			get { return n_nature02cg_report; }
			set 
			{
				if (n_nature02cg_report != value || IsInitializing)
				{
					n_nature02cg_report = value;
					OnPropertyChanged("N_Nature02CG_Report");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature02CG_ReportAnal
		{
			get { return n_nature02cg_reportanal; }
			set 
			{
				if (n_nature02cg_reportanal != value || IsInitializing)
				{
					n_nature02cg_reportanal = value;
					OnPropertyChanged("N_Nature02CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Block 03 properties read and write only the n_nature03 fields. Each setter touches one
		/// field, so no property here raises a notification under another property's name.
		/// </summary>
		public System.String N_Nature03N_Debut
		{
			get { return n_nature03n_debut; }
			set 
			{
				if (n_nature03n_debut != value || IsInitializing)
				{
					n_nature03n_debut = value;
					// When copying a block to create another, this name string must change along
					// with the field and property names. The compiler checks neither the string
					// nor its match to the property.
					OnPropertyChanged("N_Nature03N_Debut");
				}
			}
		}

		public System.String N_Nature03N_Fin
		{
			get { return n_nature03n_fin; }
			set 
			{
				if (n_nature03n_fin != value || IsInitializing)
				{
					n_nature03n_fin = value;
					OnPropertyChanged("N_Nature03N_Fin");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature03CG_Regroup
		{
			get { return n_nature03cg_regroup; }
			set 
			{
				if (n_nature03cg_regroup != value || IsInitializing)
				{
					n_nature03cg_regroup = value;
					OnPropertyChanged("N_Nature03CG_Regroup");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature03CG_Analytique
		{
			get { return n_nature03cg_analytique; }
			set 
			{
				if (n_nature03cg_analytique != value || IsInitializing)
				{
					n_nature03cg_analytique = value;
					OnPropertyChanged("N_Nature03CG_Analytique");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature03CG_Echeance
		{
			get { return n_nature03cg_echeance; }
			set 
			{
				if (n_nature03cg_echeance != value || IsInitializing)
				{
					n_nature03cg_echeance = value;
					OnPropertyChanged("N_Nature03CG_Echeance");
				}
			}
		}

		/// <summary>
		/// Any Int16 is accepted, including negatives. For example, -1 assigned over a field
		/// holding 0 is a change, so it is stored and notified.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature03CG_Quantite
		{
			get { return n_nature03cg_quantite; }
			set 
			{
				if (n_nature03cg_quantite != value || IsInitializing)
				{
					n_nature03cg_quantite = value;
					OnPropertyChanged("N_Nature03CG_Quantite");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature03CG_Devise
		{
			get { return n_nature03cg_devise; }
			set 
			{
				if (n_nature03cg_devise != value || IsInitializing)
				{
					n_nature03cg_devise = value;
					OnPropertyChanged("N_Nature03CG_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature03N_Devise
		{
			get { return n_nature03n_devise; }
			set 
			{
				if (n_nature03n_devise != value || IsInitializing)
				{
					n_nature03n_devise = value;
					OnPropertyChanged("N_Nature03N_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature03CG_Lettrage
		{
			get { return n_nature03cg_lettrage; }
			set 
			{
				if (n_nature03cg_lettrage != value || IsInitializing)
				{
					n_nature03cg_lettrage = value;
					OnPropertyChanged("N_Nature03CG_Lettrage");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature03CG_Tiers
		{
			get { return n_nature03cg_tiers; }
			set 
			{
				if (n_nature03cg_tiers != value || IsInitializing)
				{
					n_nature03cg_tiers = value;
					OnPropertyChanged("N_Nature03CG_Tiers");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature03CG_Report
		{
			get { return n_nature03cg_report; }
			set 
			{
				if (n_nature03cg_report != value || IsInitializing)
				{
					n_nature03cg_report = value;
					OnPropertyChanged("N_Nature03CG_Report");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature03CG_ReportAnal
		{
			get { return n_nature03cg_reportanal; }
			set 
			{
				if (n_nature03cg_reportanal != value || IsInitializing)
				{
					n_nature03cg_reportanal = value;
					OnPropertyChanged("N_Nature03CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Block 04 starts here. Like every other setter, these run no validation beyond the
		/// equality check, so no value is ever rejected or clamped.
		/// </summary>
		public System.String N_Nature04N_Debut
		{
			get { return n_nature04n_debut; }
			set 
			{
				if (n_nature04n_debut != value || IsInitializing)
				{
					n_nature04n_debut = value;
					OnPropertyChanged("N_Nature04N_Debut");
				}
			}
		}

		public System.String N_Nature04N_Fin
		{
			get { return n_nature04n_fin; }
			set 
			{
				if (n_nature04n_fin != value || IsInitializing)
				{
					n_nature04n_fin = value;
					OnPropertyChanged("N_Nature04N_Fin");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature04CG_Regroup
		{
			get { return n_nature04cg_regroup; }
			set 
			{
				if (n_nature04cg_regroup != value || IsInitializing)
				{
					n_nature04cg_regroup = value;
					OnPropertyChanged("N_Nature04CG_Regroup");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature04CG_Analytique
		{
			get { return n_nature04cg_analytique; }
			set 
			{
				if (n_nature04cg_analytique != value || IsInitializing)
				{
					n_nature04cg_analytique = value;
					OnPropertyChanged("N_Nature04CG_Analytique");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature04CG_Echeance
		{
			get { return n_nature04cg_echeance; }
			set 
			{
				// Example during initialization: with IsInitializing true and the field already at
				// 0, assigning 0 still rewrites the field and calls OnPropertyChanged with
				// "N_Nature04CG_Echeance".
				if (n_nature04cg_echeance != value || IsInitializing)
				{
					n_nature04cg_echeance = value;
					OnPropertyChanged("N_Nature04CG_Echeance");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature04CG_Quantite
		{
			get { return n_nature04cg_quantite; }
			set 
			{
				if (n_nature04cg_quantite != value || IsInitializing)
				{
					n_nature04cg_quantite = value;
					OnPropertyChanged("N_Nature04CG_Quantite");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature04CG_Devise
		{
			get { return n_nature04cg_devise; }
			set 
			{
				if (n_nature04cg_devise != value || IsInitializing)
				{
					n_nature04cg_devise = value;
					OnPropertyChanged("N_Nature04CG_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature04N_Devise
		{
			get { return n_nature04n_devise; }
			set 
			{
				if (n_nature04n_devise != value || IsInitializing)
				{
					n_nature04n_devise = value;
					OnPropertyChanged("N_Nature04N_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature04CG_Lettrage
		{
			get { return n_nature04cg_lettrage; }
			set 
			{
				if (n_nature04cg_lettrage != value || IsInitializing)
				{
					n_nature04cg_lettrage = value;
					OnPropertyChanged("N_Nature04CG_Lettrage");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature04CG_Tiers
		{
			get { return n_nature04cg_tiers; }
			set 
			{
				if (n_nature04cg_tiers != value || IsInitializing)
				{
					n_nature04cg_tiers = value;
					OnPropertyChanged("N_Nature04CG_Tiers");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature04CG_Report
		{
			get { return n_nature04cg_report; }
			set 
			{
				if (n_nature04cg_report != value || IsInitializing)
				{
					n_nature04cg_report = value;
					OnPropertyChanged("N_Nature04CG_Report");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature04CG_ReportAnal
		{
			get { return n_nature04cg_reportanal; }
			set 
			{
				if (n_nature04cg_reportanal != value || IsInitializing)
				{
					n_nature04cg_reportanal = value;
					OnPropertyChanged("N_Nature04CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Block 05 starts here. Its properties are independent of the other nine blocks, and no
		/// setter anywhere in the class reads another property.
		/// </summary>
		public System.String N_Nature05N_Debut
		{
			get { return n_nature05n_debut; }
			set 
			{
				if (n_nature05n_debut != value || IsInitializing)
				{
					n_nature05n_debut = value;
					OnPropertyChanged("N_Nature05N_Debut");
				}
			}
		}

		public System.String N_Nature05N_Fin
		{
			get { return n_nature05n_fin; }
			set 
			{
				if (n_nature05n_fin != value || IsInitializing)
				{
					n_nature05n_fin = value;
					OnPropertyChanged("N_Nature05N_Fin");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature05CG_Regroup
		{
			get { return n_nature05cg_regroup; }
			set 
			{
				if (n_nature05cg_regroup != value || IsInitializing)
				{
					n_nature05cg_regroup = value;
					OnPropertyChanged("N_Nature05CG_Regroup");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature05CG_Analytique
		{
			get { return n_nature05cg_analytique; }
			set 
			{
				if (n_nature05cg_analytique != value || IsInitializing)
				{
					n_nature05cg_analytique = value;
					OnPropertyChanged("N_Nature05CG_Analytique");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature05CG_Echeance
		{
			get { return n_nature05cg_echeance; }
			set 
			{
				if (n_nature05cg_echeance != value || IsInitializing)
				{
					n_nature05cg_echeance = value;
					OnPropertyChanged("N_Nature05CG_Echeance");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature05CG_Quantite
		{
			get { return n_nature05cg_quantite; }
			set 
			{
				if (n_nature05cg_quantite != value || IsInitializing)
				{
					n_nature05cg_quantite = value;
					OnPropertyChanged("N_Nature05CG_Quantite");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature05CG_Devise
		{
			get { return n_nature05cg_devise; }
			set 
			{
				if (n_nature05cg_devise != value || IsInitializing)
				{
					n_nature05cg_devise = value;
					OnPropertyChanged("N_Nature05CG_Devise");
				}
			}
		}

		/// <summary>
		/// N_Devise in block 05 follows the same pattern as the CG_ properties. It starts as null
		/// and becomes 0 after Initialize.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature05N_Devise
		{
			get { return n_nature05n_devise; }
			set 
			{
				if (n_nature05n_devise != value || IsInitializing)
				{
					n_nature05n_devise = value;
					OnPropertyChanged("N_Nature05N_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature05CG_Lettrage
		{
			get { return n_nature05cg_lettrage; }
			set 
			{
				if (n_nature05cg_lettrage != value || IsInitializing)
				{
					n_nature05cg_lettrage = value;
					OnPropertyChanged("N_Nature05CG_Lettrage");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature05CG_Tiers
		{
			get { return n_nature05cg_tiers; }
			set 
			{
				if (n_nature05cg_tiers != value || IsInitializing)
				{
					n_nature05cg_tiers = value;
					OnPropertyChanged("N_Nature05CG_Tiers");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature05CG_Report
		{
			get { return n_nature05cg_report; }
			set 
			{
				if (n_nature05cg_report != value || IsInitializing)
				{
					n_nature05cg_report = value;
					OnPropertyChanged("N_Nature05CG_Report");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature05CG_ReportAnal
		{
			get { return n_nature05cg_reportanal; }
			set 
			{
				if (n_nature05cg_reportanal != value || IsInitializing)
				{
					n_nature05cg_reportanal = value;
					OnPropertyChanged("N_Nature05CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Block 06 starts here. Getters throughout the class have no side effects, so reading any
		/// property any number of times never raises a notification or changes state.
		/// </summary>
		public System.String N_Nature06N_Debut
		{
			get { return n_nature06n_debut; }
			set 
			{
				if (n_nature06n_debut != value || IsInitializing)
				{
					n_nature06n_debut = value;
					OnPropertyChanged("N_Nature06N_Debut");
				}
			}
		}

		public System.String N_Nature06N_Fin
		{
			get { return n_nature06n_fin; }
			set 
			{
				if (n_nature06n_fin != value || IsInitializing)
				{
					n_nature06n_fin = value;
					OnPropertyChanged("N_Nature06N_Fin");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature06CG_Regroup
		{
			get { return n_nature06cg_regroup; }
			set 
			{
				if (n_nature06cg_regroup != value || IsInitializing)
				{
					n_nature06cg_regroup = value;
					OnPropertyChanged("N_Nature06CG_Regroup");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature06CG_Analytique
		{
			get { return n_nature06cg_analytique; }
			set 
			{
				if (n_nature06cg_analytique != value || IsInitializing)
				{
					n_nature06cg_analytique = value;
					OnPropertyChanged("N_Nature06CG_Analytique");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature06CG_Echeance
		{
			get { return n_nature06cg_echeance; }
			set 
			{
				if (n_nature06cg_echeance != value || IsInitializing)
				{
					n_nature06cg_echeance = value;
					OnPropertyChanged("N_Nature06CG_Echeance");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature06CG_Quantite
		{
			get { return n_nature06cg_quantite; }
			set 
			{
				if (n_nature06cg_quantite != value || IsInitializing)
				{
					n_nature06cg_quantite = value;
					OnPropertyChanged("N_Nature06CG_Quantite");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature06CG_Devise
		{
			get { return n_nature06cg_devise; }
			set 
			{
				// Because null != null is false for Nullable<Int16>, clearing a field that is
				// already null does nothing outside initialization.
				if (n_nature06cg_devise != value || IsInitializing)
				{
					n_nature06cg_devise = value;
					OnPropertyChanged("N_Nature06CG_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature06N_Devise
		{
			get { return n_nature06n_devise; }
			set 
			{
				if (n_nature06n_devise != value || IsInitializing)
				{
					n_nature06n_devise = value;
					OnPropertyChanged("N_Nature06N_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature06CG_Lettrage
		{
			get { return n_nature06cg_lettrage; }
			set 
			{
				if (n_nature06cg_lettrage != value || IsInitializing)
				{
					n_nature06cg_lettrage = value;
					OnPropertyChanged("N_Nature06CG_Lettrage");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature06CG_Tiers
		{
			get { return n_nature06cg_tiers; }
			set 
			{
				if (n_nature06cg_tiers != value || IsInitializing)
				{
					n_nature06cg_tiers = value;
					OnPropertyChanged("N_Nature06CG_Tiers");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature06CG_Report
		{
			get { return n_nature06cg_report; }
			set 
			{
				if (n_nature06cg_report != value || IsInitializing)
				{
					n_nature06cg_report = value;
					OnPropertyChanged("N_Nature06CG_Report");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature06CG_ReportAnal
		{
			get { return n_nature06cg_reportanal; }
			set 
			{
				if (n_nature06cg_reportanal != value || IsInitializing)
				{
					n_nature06cg_reportanal = value;
					OnPropertyChanged("N_Nature06CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Block 07 starts here, with the same twelve properties and the same change test as the
		/// earlier blocks.
		/// </summary>
		public System.String N_Nature07N_Debut
		{
			get { return n_nature07n_debut; }
			set 
			{
				if (n_nature07n_debut != value || IsInitializing)
				{
					n_nature07n_debut = value;
					OnPropertyChanged("N_Nature07N_Debut");
				}
			}
		}

		public System.String N_Nature07N_Fin
		{
			get { return n_nature07n_fin; }
			set 
			{
				if (n_nature07n_fin != value || IsInitializing)
				{
					n_nature07n_fin = value;
					OnPropertyChanged("N_Nature07N_Fin");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature07CG_Regroup
		{
			get { return n_nature07cg_regroup; }
			set 
			{
				if (n_nature07cg_regroup != value || IsInitializing)
				{
					n_nature07cg_regroup = value;
					OnPropertyChanged("N_Nature07CG_Regroup");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature07CG_Analytique
		{
			get { return n_nature07cg_analytique; }
			set 
			{
				if (n_nature07cg_analytique != value || IsInitializing)
				{
					n_nature07cg_analytique = value;
					OnPropertyChanged("N_Nature07CG_Analytique");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature07CG_Echeance
		{
			get { return n_nature07cg_echeance; }
			set 
			{
				if (n_nature07cg_echeance != value || IsInitializing)
				{
					// The store and the notification happen together or not at all. A call that
					// fails the change test leaves both the field and listeners untouched.
					n_nature07cg_echeance = value;
					OnPropertyChanged("N_Nature07CG_Echeance");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature07CG_Quantite
		{
			get { return n_nature07cg_quantite; }
			set 
			{
				if (n_nature07cg_quantite != value || IsInitializing)
				{
					n_nature07cg_quantite = value;
					OnPropertyChanged("N_Nature07CG_Quantite");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature07CG_Devise
		{
			get { return n_nature07cg_devise; }
			set 
			{
				if (n_nature07cg_devise != value || IsInitializing)
				{
					n_nature07cg_devise = value;
					OnPropertyChanged("N_Nature07CG_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature07N_Devise
		{
			get { return n_nature07n_devise; }
			set 
			{
				if (n_nature07n_devise != value || IsInitializing)
				{
					n_nature07n_devise = value;
					OnPropertyChanged("N_Nature07N_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature07CG_Lettrage
		{
			get { return n_nature07cg_lettrage; }
			set 
			{
				if (n_nature07cg_lettrage != value || IsInitializing)
				{
					n_nature07cg_lettrage = value;
					OnPropertyChanged("N_Nature07CG_Lettrage");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature07CG_Tiers
		{
			get { return n_nature07cg_tiers; }
			set 
			{
				if (n_nature07cg_tiers != value || IsInitializing)
				{
					n_nature07cg_tiers = value;
					OnPropertyChanged("N_Nature07CG_Tiers");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature07CG_Report
		{
			get { return n_nature07cg_report; }
			set 
			{
				if (n_nature07cg_report != value || IsInitializing)
				{
					n_nature07cg_report = value;
					OnPropertyChanged("N_Nature07CG_Report");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature07CG_ReportAnal
		{
			get { return n_nature07cg_reportanal; }
			set 
			{
				if (n_nature07cg_reportanal != value || IsInitializing)
				{
					n_nature07cg_reportanal = value;
					OnPropertyChanged("N_Nature07CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Block 08 starts here. As in the other blocks, each property's notification name equals
		/// its own property name, with the block number 08 inside it.
		/// </summary>
		public System.String N_Nature08N_Debut
		{
			get { return n_nature08n_debut; }
			set 
			{
				if (n_nature08n_debut != value || IsInitializing)
				{
					n_nature08n_debut = value;
					OnPropertyChanged("N_Nature08N_Debut");
				}
			}
		}

		public System.String N_Nature08N_Fin
		{
			get { return n_nature08n_fin; }
			set 
			{
				if (n_nature08n_fin != value || IsInitializing)
				{
					n_nature08n_fin = value;
					OnPropertyChanged("N_Nature08N_Fin");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature08CG_Regroup
		{
			get { return n_nature08cg_regroup; }
			set 
			{
				if (n_nature08cg_regroup != value || IsInitializing)
				{
					n_nature08cg_regroup = value;
					OnPropertyChanged("N_Nature08CG_Regroup");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature08CG_Analytique
		{
			get { return n_nature08cg_analytique; }
			set 
			{
				if (n_nature08cg_analytique != value || IsInitializing)
				{
					n_nature08cg_analytique = value;
					OnPropertyChanged("N_Nature08CG_Analytique");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature08CG_Echeance
		{
			get { return n_nature08cg_echeance; }
			set 
			{
				if (n_nature08cg_echeance != value || IsInitializing)
				{
					// Example: with IsInitializing false and the field at 0, assigning 12 gives
					// one notification. Assigning 0 then gives another, since 12 != 0.
					n_nature08cg_echeance = value;
					OnPropertyChanged("N_Nature08CG_Echeance");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature08CG_Quantite
		{
			get { return n_nature08cg_quantite; }
			set 
			{
				if (n_nature08cg_quantite != value || IsInitializing)
				{
					n_nature08cg_quantite = value;
					OnPropertyChanged("N_Nature08CG_Quantite");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature08CG_Devise
		{
			get { return n_nature08cg_devise; }
			set 
			{
				if (n_nature08cg_devise != value || IsInitializing)
				{
					n_nature08cg_devise = value;
					OnPropertyChanged("N_Nature08CG_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature08N_Devise
		{
			get { return n_nature08n_devise; }
			set 
			{
				if (n_nature08n_devise != value || IsInitializing)
				{
					n_nature08n_devise = value;
					OnPropertyChanged("N_Nature08N_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature08CG_Lettrage
		{
			get { return n_nature08cg_lettrage; }
			set 
			{
				if (n_nature08cg_lettrage != value || IsInitializing)
				{
					n_nature08cg_lettrage = value;
					OnPropertyChanged("N_Nature08CG_Lettrage");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature08CG_Tiers
		{
			get { return n_nature08cg_tiers; }
			set 
			{
				if (n_nature08cg_tiers != value || IsInitializing)
				{
					n_nature08cg_tiers = value;
					OnPropertyChanged("N_Nature08CG_Tiers");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature08CG_Report
		{
			get { return n_nature08cg_report; }
			set 
			{
				if (n_nature08cg_report != value || IsInitializing)
				{
					n_nature08cg_report = value;
					OnPropertyChanged("N_Nature08CG_Report");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature08CG_ReportAnal
		{
			get { return n_nature08cg_reportanal; }
			set 
			{
				if (n_nature08cg_reportanal != value || IsInitializing)
				{
					n_nature08cg_reportanal = value;
					OnPropertyChanged("N_Nature08CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Block 09 starts here, with two strings followed by ten nullable shorts.
		/// </summary>
		public System.String N_Nature09N_Debut
		{
			get { return n_nature09n_debut; }
			set 
			{
				if (n_nature09n_debut != value || IsInitializing)
				{
					n_nature09n_debut = value;
					OnPropertyChanged("N_Nature09N_Debut");
				}
			}
		}

		public System.String N_Nature09N_Fin
		{
			get { return n_nature09n_fin; }
			set 
			{
				// Strings are compared by content, not by reference. A different string instance
				// holding the same characters counts as equal and is not stored.
				if (n_nature09n_fin != value || IsInitializing)
				{
					n_nature09n_fin = value;
					OnPropertyChanged("N_Nature09N_Fin");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature09CG_Regroup
		{
			get { return n_nature09cg_regroup; }
			set 
			{
				if (n_nature09cg_regroup != value || IsInitializing)
				{
					n_nature09cg_regroup = value;
					OnPropertyChanged("N_Nature09CG_Regroup");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature09CG_Analytique
		{
			get { return n_nature09cg_analytique; }
			set 
			{
				if (n_nature09cg_analytique != value || IsInitializing)
				{
					n_nature09cg_analytique = value;
					OnPropertyChanged("N_Nature09CG_Analytique");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature09CG_Echeance
		{
			get { return n_nature09cg_echeance; }
			set 
			{
				if (n_nature09cg_echeance != value || IsInitializing)
				{
					n_nature09cg_echeance = value;
					OnPropertyChanged("N_Nature09CG_Echeance");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature09CG_Quantite
		{
			get { return n_nature09cg_quantite; }
			set 
			{
				if (n_nature09cg_quantite != value || IsInitializing)
				{
					n_nature09cg_quantite = value;
					OnPropertyChanged("N_Nature09CG_Quantite");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature09CG_Devise
		{
			get { return n_nature09cg_devise; }
			set 
			{
				if (n_nature09cg_devise != value || IsInitializing)
				{
					n_nature09cg_devise = value;
					OnPropertyChanged("N_Nature09CG_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature09N_Devise
		{
			get { return n_nature09n_devise; }
			set 
			{
				if (n_nature09n_devise != value || IsInitializing)
				{
					n_nature09n_devise = value;
					OnPropertyChanged("N_Nature09N_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature09CG_Lettrage
		{
			get { return n_nature09cg_lettrage; }
			set 
			{
				if (n_nature09cg_lettrage != value || IsInitializing)
				{
					n_nature09cg_lettrage = value;
					OnPropertyChanged("N_Nature09CG_Lettrage");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature09CG_Tiers
		{
			get { return n_nature09cg_tiers; }
			set 
			{
				if (n_nature09cg_tiers != value || IsInitializing)
				{
					n_nature09cg_tiers = value;
					OnPropertyChanged("N_Nature09CG_Tiers");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature09CG_Report
		{
			get { return n_nature09cg_report; }
			set 
			{
				if (n_nature09cg_report != value || IsInitializing)
				{
					n_nature09cg_report = value;
					OnPropertyChanged("N_Nature09CG_Report");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature09CG_ReportAnal
		{
			get { return n_nature09cg_reportanal; }
			set 
			{
				if (n_nature09cg_reportanal != value || IsInitializing)
				{
					n_nature09cg_reportanal = value;
					OnPropertyChanged("N_Nature09CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Block 10 starts here. It is the last numbered block, and its properties follow the same
		/// check, store and notify sequence.
		/// </summary>
		public System.String N_Nature10N_Debut
		{
			get { return n_nature10n_debut; }
			set 
			{
				if (n_nature10n_debut != value || IsInitializing)
				{
					n_nature10n_debut = value;
					OnPropertyChanged("N_Nature10N_Debut");
				}
			}
		}

		public System.String N_Nature10N_Fin
		{
			get { return n_nature10n_fin; }
			set 
			{
				if (n_nature10n_fin != value || IsInitializing)
				{
					n_nature10n_fin = value;
					OnPropertyChanged("N_Nature10N_Fin");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature10CG_Regroup
		{
			get { return n_nature10cg_regroup; }
			set 
			{
				if (n_nature10cg_regroup != value || IsInitializing)
				{
					n_nature10cg_regroup = value;
					OnPropertyChanged("N_Nature10CG_Regroup");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature10CG_Analytique
		{
			get { return n_nature10cg_analytique; }
			set 
			{
				if (n_nature10cg_analytique != value || IsInitializing)
				{
					n_nature10cg_analytique = value;
					OnPropertyChanged("N_Nature10CG_Analytique");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature10CG_Echeance
		{
			get { return n_nature10cg_echeance; }
			set 
			{
				if (n_nature10cg_echeance != value || IsInitializing)
				{
					n_nature10cg_echeance = value;
					OnPropertyChanged("N_Nature10CG_Echeance");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature10CG_Quantite
		{
			get { return n_nature10cg_quantite; }
			set 
			{
				if (n_nature10cg_quantite != value || IsInitializing)
				{
					n_nature10cg_quantite = value;
					OnPropertyChanged("N_Nature10CG_Quantite");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature10CG_Devise
		{
			get { return n_nature10cg_devise; }
			set 
			{
				if (n_nature10cg_devise != value || IsInitializing)
				{
					n_nature10cg_devise = value;
					OnPropertyChanged("N_Nature10CG_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature10N_Devise
		{
			get { return n_nature10n_devise; }
			set 
			{
				if (n_nature10n_devise != value || IsInitializing)
				{
					n_nature10n_devise = value;
					OnPropertyChanged("N_Nature10N_Devise");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature10CG_Lettrage
		{
			get { return n_nature10cg_lettrage; }
			set 
			{
				if (n_nature10cg_lettrage != value || IsInitializing)
				{
					n_nature10cg_lettrage = value;
					OnPropertyChanged("N_Nature10CG_Lettrage");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature10CG_Tiers
		{
			get { return n_nature10cg_tiers; }
			set 
			{
				if (n_nature10cg_tiers != value || IsInitializing)
				{
					n_nature10cg_tiers = value;
					OnPropertyChanged("N_Nature10CG_Tiers");
				}
			}
		}

		public System.Nullable<System.Int16> N_Nature10CG_Report
		{
			get { return n_nature10cg_report; }
			set 
			{
				if (n_nature10cg_report != value || IsInitializing)
				{
					n_nature10cg_report = value;
					OnPropertyChanged("N_Nature10CG_Report");
				}
			}
		}

		/// <summary>
		/// Last numbered-block property. After it comes only cbIndice, which belongs to no block.
		/// </summary>
		public System.Nullable<System.Int16> N_Nature10CG_ReportAnal
		{
			get { return n_nature10cg_reportanal; }
			set 
			{
				if (n_nature10cg_reportanal != value || IsInitializing)
				{
					n_nature10cg_reportanal = value;
					OnPropertyChanged("N_Nature10CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// This property name begins with lowercase cb, unlike the rest. The notification string
		/// uses the same casing, so any listener matching on names must use "cbIndice" exactly.
		/// </summary>
		public System.Nullable<System.Int16> cbIndice
		{
			get { return cbindice; }
			set 
			{
				// Same change test as every other setter. cbIndice has no tie to any block, so
				// changing it raises only its own notification.
				if (cbindice != value || IsInitializing)
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}

		#endregion

		#region " Initialisation des valeurs "

		/// <summary>
		/// Resets every property in block order: both strings of a block to null, its ten shorts to
		/// 0, and finally cbIndice to 0. Assigning through the properties rather than the fields
		/// runs each change test, so the reset can raise notifications.
		/// </summary>
		public override void Initialize()
		{
			// Worked case on a new object with IsInitializing false throughout: each null-to-null
			// string assignment is skipped. Each of the 100 block shorts and cbIndice goes from
			// null to 0, giving 101 notifications in all and none for the 20 strings.
			N_Nature01N_Debut = null;
			N_Nature01N_Fin = null;
			// The literal 0 converts to a non-null Nullable<Int16> holding 0. After this line the
			// getter returns 0, not null.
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
			// Block 02 reset, in the same order as its properties. Running Initialize a second
			// time with IsInitializing false raises nothing here, because every value already
			// matches.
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
			// Block 03 reset. If IsInitializing is true during the call, every one of these twelve
			// assignments stores and notifies, even where the value is unchanged.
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
			// Block 04 reset. Any value a caller set earlier is overwritten, and a string such as
			// "X" becomes null with a notification.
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
			// Block 05 reset. Each line raises at most one notification, for its own property
			// name.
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
			// Block 06 reset. Strings go to null rather than to "", so code reading
			// N_Nature06N_Debut after a reset must allow for null.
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
			// Block 07 reset. The numeric properties end at 0 rather than null, so after a reset
			// HasValue is true for all ten.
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
			// Block 08 reset. Its twelve assignments follow the field and property order of the
			// block.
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
			// Block 09 reset, with the strings set to null and the ten shorts to 0.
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
			// Block 10 reset. A property added to this block would keep its old value across
			// Initialize unless a matching line is added here.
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
			// cbIndice is reset last and is the only assignment outside the numbered blocks. If it
			// held 5 beforehand, this line stores 0 and notifies with "cbIndice".
			cbIndice = 0;
		}

		#endregion

	}
}
