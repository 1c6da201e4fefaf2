/*
 * Holds one record of 121 values as an internal data object: ten numbered groups, 01 to 10, each
 * made of two string fields and ten nullable 16-bit fields, plus one cbindice value after them.
 * Each field is reached only through its property. Each setter compares the incoming value with
 * the stored one and, when they differ or the inherited IsInitializing flag is set, stores it and
 * passes the property's own name to the inherited OnPropertyChanged. Initialize overrides a
 * base-class member and resets the whole record by writing through those same properties. A reset
 * therefore takes the same change check and notification path as any other assignment. No field is
 * written anywhere except in its own setter.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
   using System;
   using System.Xml.Serialization;
   using Veldevo.SageFramework.Dal.Common;

   /// <summary>
   /// Derives from SageObjectV1, from which it takes IsInitializing, OnPropertyChanged and the
   /// Initialize member it overrides. Because the type is internal, only code in its own assembly
   /// can use it, and that code reads and writes the record through the public properties.
   /// </summary>
   internal class P_NATURE : SageObjectV1
   {

		#region Champs membre
      /// <summary>
      /// Backing fields of group 01. The language default for a string is null, and the default for
      /// each short? below is also null, not 0. Initialize later replaces the numeric defaults with
      /// 0, so HasValue is false on these members before Initialize runs and true after it.
      /// </summary>
      string n_nature01n_debut;
      string n_nature01n_fin;
      /// <summary>
      /// The ten numeric fields of a group are short?, and their properties are typed Int16?. These
      /// are the same type, so nothing is converted between property and field. Each can hold null
      /// or a value from -32768 to 32767.
      /// </summary>
      short? n_nature01cg_regroup;
      short? n_nature01cg_analytique;
      short? n_nature01cg_echeance;
      short? n_nature01cg_quantite;
      short? n_nature01cg_devise;
      short? n_nature01n_devise;
      short? n_nature01cg_lettrage;
      short? n_nature01cg_tiers;
      short? n_nature01cg_report;
      short? n_nature01cg_reportanal;
      /// <summary>
      /// Group 02 repeats the layout of group 01 field for field: the two strings first, then the
      /// same ten short? fields in the same order. Every later group up to 10 keeps that order, and
      /// both the property region and Initialize follow it.
      /// </summary>
      string n_nature02n_debut;
      string n_nature02n_fin;
      short? n_nature02cg_regroup;
      short? n_nature02cg_analytique;
      short? n_nature02cg_echeance;
      short? n_nature02cg_quantite;
      short? n_nature02cg_devise;
      short? n_nature02n_devise;
      short? n_nature02cg_lettrage;
      short? n_nature02cg_tiers;
      short? n_nature02cg_report;
      short? n_nature02cg_reportanal;
      /// <summary>
      /// Group 03 occupies positions 25 to 36 of the 121 declared fields. Group n starts at 12 × (n
      /// − 1) + 1, so group 03 starts at 12 × 2 + 1 = 25 and group 10 at 12 × 9 + 1 = 109.
      /// </summary>
      string n_nature03n_debut;
      string n_nature03n_fin;
      short? n_nature03cg_regroup;
      short? n_nature03cg_analytique;
      short? n_nature03cg_echeance;
      short? n_nature03cg_quantite;
      short? n_nature03cg_devise;
      short? n_nature03n_devise;
      short? n_nature03cg_lettrage;
      short? n_nature03cg_tiers;
      short? n_nature03cg_report;
      short? n_nature03cg_reportanal;
      string n_nature04n_debut;
      string n_nature04n_fin;
      short? n_nature04cg_regroup;
      short? n_nature04cg_analytique;
      short? n_nature04cg_echeance;
      short? n_nature04cg_quantite;
      short? n_nature04cg_devise;
      short? n_nature04n_devise;
      short? n_nature04cg_lettrage;
      short? n_nature04cg_tiers;
      short? n_nature04cg_report;
      short? n_nature04cg_reportanal;
      string n_nature05n_debut;
      string n_nature05n_fin;
      short? n_nature05cg_regroup;
      short? n_nature05cg_analytique;
      short? n_nature05cg_echeance;
      short? n_nature05cg_quantite;
      short? n_nature05cg_devise;
      short? n_nature05n_devise;
      short? n_nature05cg_lettrage;
      short? n_nature05cg_tiers;
      short? n_nature05cg_report;
      short? n_nature05cg_reportanal;
      string n_nature06n_debut;
      string n_nature06n_fin;
      short? n_nature06cg_regroup;
      short? n_nature06cg_analytique;
      short? n_nature06cg_echeance;
      short? n_nature06cg_quantite;
      short? n_nature06cg_devise;
      short? n_nature06n_devise;
      short? n_nature06cg_lettrage;
      short? n_nature06cg_tiers;
      short? n_nature06cg_report;
      short? n_nature06cg_reportanal;
      string n_nature07n_debut;
      string n_nature07n_fin;
      short? n_nature07cg_regroup;
      short? n_nature07cg_analytique;
      short? n_nature07cg_echeance;
      short? n_nature07cg_quantite;
      short? n_nature07cg_devise;
      short? n_nature07n_devise;
      short? n_nature07cg_lettrage;
      short? n_nature07cg_tiers;
      short? n_nature07cg_report;
      short? n_nature07cg_reportanal;
      string n_nature08n_debut;
      string n_nature08n_fin;
      short? n_nature08cg_regroup;
      short? n_nature08cg_analytique;
      short? n_nature08cg_echeance;
      short? n_nature08cg_quantite;
      short? n_nature08cg_devise;
      short? n_nature08n_devise;
      short? n_nature08cg_lettrage;
      short? n_nature08cg_tiers;
      short? n_nature08cg_report;
      short? n_nature08cg_reportanal;
      string n_nature09n_debut;
      string n_nature09n_fin;
      short? n_nature09cg_regroup;
      short? n_nature09cg_analytique;
      short? n_nature09cg_echeance;
      short? n_nature09cg_quantite;
      short? n_nature09cg_devise;
      short? n_nature09n_devise;
      short? n_nature09cg_lettrage;
      short? n_nature09cg_tiers;
      short? n_nature09cg_report;
      short? n_nature09cg_reportanal;
      /// <summary>
      /// Group 10 is the last numbered group. Its twelve fields bring the count to 120, and
      /// cbindice after it is field 121.
      /// </summary>
      string n_nature10n_debut;
      string n_nature10n_fin;
      short? n_nature10cg_regroup;
      short? n_nature10cg_analytique;
      short? n_nature10cg_echeance;
      short? n_nature10cg_quantite;
      short? n_nature10cg_devise;
      short? n_nature10n_devise;
      short? n_nature10cg_lettrage;
      short? n_nature10cg_tiers;
      short? n_nature10cg_report;
      short? n_nature10cg_reportanal;
      /// <summary>
      /// cbindice belongs to no numbered group. Its property is spelled cbIndice, so the name
      /// handed to OnPropertyChanged uses that casing, not the field's.
      /// </summary>
      short? cbindice;


       #endregion

		#region Propriétés
		#region Propriétés pour le C#		
		/// <summary>
		/// A read returns the field exactly as stored, with no default substituted, so a null
		/// string comes back as null. The setter compares with string ==, which compares content
		/// ordinally. Assigning another string instance with the same characters therefore stores
		/// nothing and raises nothing unless IsInitializing is true, while switching between null
		/// and an empty string counts as a change.
		/// </summary>
		public string N_Nature01N_Debut { 
			get { 
				return n_nature01n_debut; 
			}
			set { 
				// The IsInitializing term lets a value be stored and announced even when it equals
				// the current one. Without that flag, writing an equal value does nothing at all:
				// the field is left alone and OnPropertyChanged is not called.
				if (n_nature01n_debut != value || IsInitializing) { 
					n_nature01n_debut = value;  
					// The name is a literal that must stay identical to the property name. If the
					// property is renamed and this string is not edited, OnPropertyChanged
					// receives a name that no longer exists on the type, and the compiler will not
					// flag it.
					OnPropertyChanged("N_Nature01N_Debut");
				}
			}
		}

		/// <summary>
		/// The second string of the group follows the same rule. The two strings are stored
		/// independently, and nothing here checks any relation between N_Nature01N_Debut and
		/// N_Nature01N_Fin, such as order or length.
		/// </summary>
		public string N_Nature01N_Fin { 
			get { 
				return n_nature01n_fin; 
			}
			set { 
				if (n_nature01n_fin != value || IsInitializing) { 
					n_nature01n_fin = value;  
					OnPropertyChanged("N_Nature01N_Fin");
				}
			}
		}

		/// <summary>
		/// Int16? setters compare with the lifted != operator: two nulls are equal, null against
		/// any number is unequal, and two numbers compare by value. For example, a field at 0 with
		/// value null gives true, so null is stored and the name is announced. A field at null with
		/// value null gives false, and nothing happens unless IsInitializing is set.
		/// </summary>
		public Int16? N_Nature01CG_Regroup { 
			get { 
				return n_nature01cg_regroup; 
			}
			set { 
				// Worked case: with the field at 3 and value 3, the test reduces to false ||
				// IsInitializing. Only when the flag is true is 3 written again and
				// N_Nature01CG_Regroup announced. With value 4, the test is true whatever the flag
				// says.
				if (n_nature01cg_regroup != value || IsInitializing) { 
					n_nature01cg_regroup = value;  
					// The notification comes after the assignment, so a handler that reads
					// N_Nature01CG_Regroup back inside OnPropertyChanged sees the new value.
					OnPropertyChanged("N_Nature01CG_Regroup");
				}
			}
		}

		public Int16? N_Nature01CG_Analytique { 
			get { 
				return n_nature01cg_analytique; 
			}
			set { 
				if (n_nature01cg_analytique != value || IsInitializing) { 
					n_nature01cg_analytique = value;  
					OnPropertyChanged("N_Nature01CG_Analytique");
				}
			}
		}

		public Int16? N_Nature01CG_Echeance { 
			get { 
				return n_nature01cg_echeance; 
			}
			set { 
				if (n_nature01cg_echeance != value || IsInitializing) { 
					n_nature01cg_echeance = value;  
					OnPropertyChanged("N_Nature01CG_Echeance");
				}
			}
		}

		public Int16? N_Nature01CG_Quantite { 
			get { 
				return n_nature01cg_quantite; 
			}
			set { 
				if (n_nature01cg_quantite != value || IsInitializing) { 
					n_nature01cg_quantite = value;  
					OnPropertyChanged("N_Nature01CG_Quantite");
				}
			}
		}

		public Int16? N_Nature01CG_Devise { 
			get { 
				return n_nature01cg_devise; 
			}
			set { 
				if (n_nature01cg_devise != value || IsInitializing) { 
					n_nature01cg_devise = value;  
					OnPropertyChanged("N_Nature01CG_Devise");
				}
			}
		}

		/// <summary>
		/// Unlike the two N_ strings of the group, this N_ member is numeric. It is compared and
		/// reset like the CG_ members: lifted != in the setter, and 0 in Initialize.
		/// </summary>
		public Int16? N_Nature01N_Devise { 
			get { 
				return n_nature01n_devise; 
			}
			set { 
				if (n_nature01n_devise != value || IsInitializing) { 
					n_nature01n_devise = value;  
					OnPropertyChanged("N_Nature01N_Devise");
				}
			}
		}

		public Int16? N_Nature01CG_Lettrage { 
			get { 
				return n_nature01cg_lettrage; 
			}
			set { 
				if (n_nature01cg_lettrage != value || IsInitializing) { 
					n_nature01cg_lettrage = value;  
					OnPropertyChanged("N_Nature01CG_Lettrage");
				}
			}
		}

		public Int16? N_Nature01CG_Tiers { 
			get { 
				return n_nature01cg_tiers; 
			}
			set { 
				if (n_nature01cg_tiers != value || IsInitializing) { 
					n_nature01cg_tiers = value;  
					OnPropertyChanged("N_Nature01CG_Tiers");
				}
			}
		}

		public Int16? N_Nature01CG_Report { 
			get { 
				return n_nature01cg_report; 
			}
			set { 
				if (n_nature01cg_report != value || IsInitializing) { 
					n_nature01cg_report = value;  
					OnPropertyChanged("N_Nature01CG_Report");
				}
			}
		}

		/// <summary>
		/// After several assignments to group 01, the number of OnPropertyChanged calls equals the
		/// number of properties whose value actually changed. For example, with IsInitializing
		/// false, setting all ten numeric members to 0 right after Initialize has stored 0 in them
		/// calls it zero times. Each setter announces only its own name, never a sibling's.
		/// </summary>
		public Int16? N_Nature01CG_ReportAnal { 
			get { 
				return n_nature01cg_reportanal; 
			}
			set { 
				if (n_nature01cg_reportanal != value || IsInitializing) { 
					n_nature01cg_reportanal = value;  
					OnPropertyChanged("N_Nature01CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Group 02 properties reuse the group 01 pattern with their own fields. Each getter,
		/// setter and name string must carry the same group digits. Pointing one at another group's
		/// field would tie the two groups to one stored value while announcing a different name.
		/// </summary>
		public string N_Nature02N_Debut { 
			get { 
				return n_nature02n_debut; 
			}
			set { 
				if (n_nature02n_debut != value || IsInitializing) { 
					n_nature02n_debut = value;  
					OnPropertyChanged("N_Nature02N_Debut");
				}
			}
		}

		public string N_Nature02N_Fin { 
			get { 
				return n_nature02n_fin; 
			}
			set { 
				if (n_nature02n_fin != value || IsInitializing) { 
					n_nature02n_fin = value;  
					OnPropertyChanged("N_Nature02N_Fin");
				}
			}
		}

		public Int16? N_Nature02CG_Regroup { 
			get { 
				return n_nature02cg_regroup; 
			}
			set { 
				if (n_nature02cg_regroup != value || IsInitializing) { 
					n_nature02cg_regroup = value;  
					OnPropertyChanged("N_Nature02CG_Regroup");
				}
			}
		}

		public Int16? N_Nature02CG_Analytique { 
			get { 
				return n_nature02cg_analytique; 
			}
			set { 
				if (n_nature02cg_analytique != value || IsInitializing) { 
					n_nature02cg_analytique = value;  
					OnPropertyChanged("N_Nature02CG_Analytique");
				}
			}
		}

		public Int16? N_Nature02CG_Echeance { 
			get { 
				return n_nature02cg_echeance; 
			}
			set { 
				if (n_nature02cg_echeance != value || IsInitializing) { 
					n_nature02cg_echeance = value;  
					OnPropertyChanged("N_Nature02CG_Echeance");
				}
			}
		}

		public Int16? N_Nature02CG_Quantite { 
			get { 
				return n_nature02cg_quantite; 
			}
			set { 
				if (n_nature02cg_quantite != value || IsInitializing) { 
					n_nature02cg_quantite = value;  
					OnPropertyChanged("N_Nature02CG_Quantite");
				}
			}
		}

		public Int16? N_Nature02CG_Devise { 
			get { 
				return n_nature02cg_devise; 
			}
			set { 
				if (n_nature02cg_devise != value || IsInitializing) { 
					n_nature02cg_devise = value;  
					OnPropertyChanged("N_Nature02CG_Devise");
				}
			}
		}

		public Int16? N_Nature02N_Devise { 
			get { 
				return n_nature02n_devise; 
			}
			set { 
				if (n_nature02n_devise != value || IsInitializing) { 
					n_nature02n_devise = value;  
					OnPropertyChanged("N_Nature02N_Devise");
				}
			}
		}

		public Int16? N_Nature02CG_Lettrage { 
			get { 
				return n_nature02cg_lettrage; 
			}
			set { 
				if (n_nature02cg_lettrage != value || IsInitializing) { 
					n_nature02cg_lettrage = value;  
					OnPropertyChanged("N_Nature02CG_Lettrage");
				}
			}
		}

		public Int16? N_Nature02CG_Tiers { 
			get { 
				return n_nature02cg_tiers; 
			}
			set { 
				if (n_nature02cg_tiers != value || IsInitializing) { 
					n_nature02cg_tiers = value;  
					OnPropertyChanged("N_Nature02CG_Tiers");
				}
			}
		}

		public Int16? N_Nature02CG_Report { 
			get { 
				return n_nature02cg_report; 
			}
			set { 
				if (n_nature02cg_report != value || IsInitializing) { 
					n_nature02cg_report = value;  
					OnPropertyChanged("N_Nature02CG_Report");
				}
			}
		}

		public Int16? N_Nature02CG_ReportAnal { 
			get { 
				return n_nature02cg_reportanal; 
			}
			set { 
				if (n_nature02cg_reportanal != value || IsInitializing) { 
					n_nature02cg_reportanal = value;  
					OnPropertyChanged("N_Nature02CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// String example for group 03: with IsInitializing false, setting N_Nature03N_Debut from
		/// "A" to "A" leaves the field untouched and raises nothing. Setting it from "A" to "B"
		/// stores "B" and calls OnPropertyChanged once with "N_Nature03N_Debut".
		/// </summary>
		public string N_Nature03N_Debut { 
			get { 
				return n_nature03n_debut; 
			}
			set { 
				if (n_nature03n_debut != value || IsInitializing) { 
					n_nature03n_debut = value;  
					OnPropertyChanged("N_Nature03N_Debut");
				}
			}
		}

		public string N_Nature03N_Fin { 
			get { 
				return n_nature03n_fin; 
			}
			set { 
				if (n_nature03n_fin != value || IsInitializing) { 
					n_nature03n_fin = value;  
					OnPropertyChanged("N_Nature03N_Fin");
				}
			}
		}

		public Int16? N_Nature03CG_Regroup { 
			get { 
				return n_nature03cg_regroup; 
			}
			set { 
				if (n_nature03cg_regroup != value || IsInitializing) { 
					n_nature03cg_regroup = value;  
					OnPropertyChanged("N_Nature03CG_Regroup");
				}
			}
		}

		public Int16? N_Nature03CG_Analytique { 
			get { 
				return n_nature03cg_analytique; 
			}
			set { 
				if (n_nature03cg_analytique != value || IsInitializing) { 
					n_nature03cg_analytique = value;  
					OnPropertyChanged("N_Nature03CG_Analytique");
				}
			}
		}

		public Int16? N_Nature03CG_Echeance { 
			get { 
				return n_nature03cg_echeance; 
			}
			set { 
				if (n_nature03cg_echeance != value || IsInitializing) { 
					n_nature03cg_echeance = value;  
					OnPropertyChanged("N_Nature03CG_Echeance");
				}
			}
		}

		public Int16? N_Nature03CG_Quantite { 
			get { 
				return n_nature03cg_quantite; 
			}
			set { 
				if (n_nature03cg_quantite != value || IsInitializing) { 
					n_nature03cg_quantite = value;  
					OnPropertyChanged("N_Nature03CG_Quantite");
				}
			}
		}

		public Int16? N_Nature03CG_Devise { 
			get { 
				return n_nature03cg_devise; 
			}
			set { 
				if (n_nature03cg_devise != value || IsInitializing) { 
					n_nature03cg_devise = value;  
					OnPropertyChanged("N_Nature03CG_Devise");
				}
			}
		}

		public Int16? N_Nature03N_Devise { 
			get { 
				return n_nature03n_devise; 
			}
			set { 
				if (n_nature03n_devise != value || IsInitializing) { 
					n_nature03n_devise = value;  
					OnPropertyChanged("N_Nature03N_Devise");
				}
			}
		}

		public Int16? N_Nature03CG_Lettrage { 
			get { 
				return n_nature03cg_lettrage; 
			}
			set { 
				if (n_nature03cg_lettrage != value || IsInitializing) { 
					n_nature03cg_lettrage = value;  
					OnPropertyChanged("N_Nature03CG_Lettrage");
				}
			}
		}

		public Int16? N_Nature03CG_Tiers { 
			get { 
				return n_nature03cg_tiers; 
			}
			set { 
				if (n_nature03cg_tiers != value || IsInitializing) { 
					n_nature03cg_tiers = value;  
					OnPropertyChanged("N_Nature03CG_Tiers");
				}
			}
		}

		public Int16? N_Nature03CG_Report { 
			get { 
				return n_nature03cg_report; 
			}
			set { 
				if (n_nature03cg_report != value || IsInitializing) { 
					n_nature03cg_report = value;  
					OnPropertyChanged("N_Nature03CG_Report");
				}
			}
		}

		public Int16? N_Nature03CG_ReportAnal { 
			get { 
				return n_nature03cg_reportanal; 
			}
			set { 
				if (n_nature03cg_reportanal != value || IsInitializing) { 
					n_nature03cg_reportanal = value;  
					OnPropertyChanged("N_Nature03CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Group 04 setters, like all the others, accept any Int16 value. There is no range or
		/// domain check, so -1 or 32767 is stored as given and announced when it differs from the
		/// current value.
		/// </summary>
		public string N_Nature04N_Debut { 
			get { 
				return n_nature04n_debut; 
			}
			set { 
				if (n_nature04n_debut != value || IsInitializing) { 
					n_nature04n_debut = value;  
					OnPropertyChanged("N_Nature04N_Debut");
				}
			}
		}

		public string N_Nature04N_Fin { 
			get { 
				return n_nature04n_fin; 
			}
			set { 
				if (n_nature04n_fin != value || IsInitializing) { 
					n_nature04n_fin = value;  
					OnPropertyChanged("N_Nature04N_Fin");
				}
			}
		}

		public Int16? N_Nature04CG_Regroup { 
			get { 
				return n_nature04cg_regroup; 
			}
			set { 
				if (n_nature04cg_regroup != value || IsInitializing) { 
					n_nature04cg_regroup = value;  
					OnPropertyChanged("N_Nature04CG_Regroup");
				}
			}
		}

		public Int16? N_Nature04CG_Analytique { 
			get { 
				return n_nature04cg_analytique; 
			}
			set { 
				if (n_nature04cg_analytique != value || IsInitializing) { 
					n_nature04cg_analytique = value;  
					OnPropertyChanged("N_Nature04CG_Analytique");
				}
			}
		}

		public Int16? N_Nature04CG_Echeance { 
			get { 
				return n_nature04cg_echeance; 
			}
			set { 
				if (n_nature04cg_echeance != value || IsInitializing) { 
					n_nature04cg_echeance = value;  
					OnPropertyChanged("N_Nature04CG_Echeance");
				}
			}
		}

		public Int16? N_Nature04CG_Quantite { 
			get { 
				return n_nature04cg_quantite; 
			}
			set { 
				if (n_nature04cg_quantite != value || IsInitializing) { 
					n_nature04cg_quantite = value;  
					OnPropertyChanged("N_Nature04CG_Quantite");
				}
			}
		}

		public Int16? N_Nature04CG_Devise { 
			get { 
				return n_nature04cg_devise; 
			}
			set { 
				if (n_nature04cg_devise != value || IsInitializing) { 
					n_nature04cg_devise = value;  
					OnPropertyChanged("N_Nature04CG_Devise");
				}
			}
		}

		public Int16? N_Nature04N_Devise { 
			get { 
				return n_nature04n_devise; 
			}
			set { 
				if (n_nature04n_devise != value || IsInitializing) { 
					n_nature04n_devise = value;  
					OnPropertyChanged("N_Nature04N_Devise");
				}
			}
		}

		public Int16? N_Nature04CG_Lettrage { 
			get { 
				return n_nature04cg_lettrage; 
			}
			set { 
				if (n_nature04cg_lettrage != value || IsInitializing) { 
					n_nature04cg_lettrage = value;  
					OnPropertyChanged("N_Nature04CG_Lettrage");
				}
			}
		}

		public Int16? N_Nature04CG_Tiers { 
			get { 
				return n_nature04cg_tiers; 
			}
			set { 
				if (n_nature04cg_tiers != value || IsInitializing) { 
					n_nature04cg_tiers = value;  
					OnPropertyChanged("N_Nature04CG_Tiers");
				}
			}
		}

		public Int16? N_Nature04CG_Report { 
			get { 
				return n_nature04cg_report; 
			}
			set { 
				if (n_nature04cg_report != value || IsInitializing) { 
					n_nature04cg_report = value;  
					OnPropertyChanged("N_Nature04CG_Report");
				}
			}
		}

		public Int16? N_Nature04CG_ReportAnal { 
			get { 
				return n_nature04cg_reportanal; 
			}
			set { 
				if (n_nature04cg_reportanal != value || IsInitializing) { 
					n_nature04cg_reportanal = value;  
					OnPropertyChanged("N_Nature04CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// The check runs per call. Assigning the same new value to N_Nature05N_Debut twice in a
		/// row with IsInitializing false raises at most one notification: the first call announces
		/// the change, and the second finds the values equal.
		/// </summary>
		public string N_Nature05N_Debut { 
			get { 
				return n_nature05n_debut; 
			}
			set { 
				if (n_nature05n_debut != value || IsInitializing) { 
					n_nature05n_debut = value;  
					OnPropertyChanged("N_Nature05N_Debut");
				}
			}
		}

		public string N_Nature05N_Fin { 
			get { 
				return n_nature05n_fin; 
			}
			set { 
				if (n_nature05n_fin != value || IsInitializing) { 
					n_nature05n_fin = value;  
					OnPropertyChanged("N_Nature05N_Fin");
				}
			}
		}

		public Int16? N_Nature05CG_Regroup { 
			get { 
				return n_nature05cg_regroup; 
			}
			set { 
				if (n_nature05cg_regroup != value || IsInitializing) { 
					n_nature05cg_regroup = value;  
					OnPropertyChanged("N_Nature05CG_Regroup");
				}
			}
		}

		public Int16? N_Nature05CG_Analytique { 
			get { 
				return n_nature05cg_analytique; 
			}
			set { 
				if (n_nature05cg_analytique != value || IsInitializing) { 
					n_nature05cg_analytique = value;  
					OnPropertyChanged("N_Nature05CG_Analytique");
				}
			}
		}

		public Int16? N_Nature05CG_Echeance { 
			get { 
				return n_nature05cg_echeance; 
			}
			set { 
				if (n_nature05cg_echeance != value || IsInitializing) { 
					n_nature05cg_echeance = value;  
					OnPropertyChanged("N_Nature05CG_Echeance");
				}
			}
		}

		public Int16? N_Nature05CG_Quantite { 
			get { 
				return n_nature05cg_quantite; 
			}
			set { 
				if (n_nature05cg_quantite != value || IsInitializing) { 
					n_nature05cg_quantite = value;  
					OnPropertyChanged("N_Nature05CG_Quantite");
				}
			}
		}

		public Int16? N_Nature05CG_Devise { 
			get { 
				return n_nature05cg_devise; 
			}
			set { 
				if (n_nature05cg_devise != value || IsInitializing) { 
					n_nature05cg_devise = value;  
					OnPropertyChanged("N_Nature05CG_Devise");
				}
			}
		}

		public Int16? N_Nature05N_Devise { 
			get { 
				return n_nature05n_devise; 
			}
			set { 
				if (n_nature05n_devise != value || IsInitializing) { 
					n_nature05n_devise = value;  
					OnPropertyChanged("N_Nature05N_Devise");
				}
			}
		}

		public Int16? N_Nature05CG_Lettrage { 
			get { 
				return n_nature05cg_lettrage; 
			}
			set { 
				if (n_nature05cg_lettrage != value || IsInitializing) { 
					n_nature05cg_lettrage = value;  
					OnPropertyChanged("N_Nature05CG_Lettrage");
				}
			}
		}

		public Int16? N_Nature05CG_Tiers { 
			get { 
				return n_nature05cg_tiers; 
			}
			set { 
				if (n_nature05cg_tiers != value || IsInitializing) { 
					n_nature05cg_tiers = value;  
					OnPropertyChanged("N_Nature05CG_Tiers");
				}
			}
		}

		public Int16? N_Nature05CG_Report { 
			get { 
				return n_nature05cg_report; 
			}
			set { 
				if (n_nature05cg_report != value || IsInitializing) { 
					n_nature05cg_report = value;  
					OnPropertyChanged("N_Nature05CG_Report");
				}
			}
		}

		public Int16? N_Nature05CG_ReportAnal { 
			get { 
				return n_nature05cg_reportanal; 
			}
			set { 
				if (n_nature05cg_reportanal != value || IsInitializing) { 
					n_nature05cg_reportanal = value;  
					OnPropertyChanged("N_Nature05CG_ReportAnal");
				}
			}
		}

		public string N_Nature06N_Debut { 
			get { 
				return n_nature06n_debut; 
			}
			set { 
				if (n_nature06n_debut != value || IsInitializing) { 
					n_nature06n_debut = value;  
					OnPropertyChanged("N_Nature06N_Debut");
				}
			}
		}

		public string N_Nature06N_Fin { 
			get { 
				return n_nature06n_fin; 
			}
			set { 
				if (n_nature06n_fin != value || IsInitializing) { 
					n_nature06n_fin = value;  
					OnPropertyChanged("N_Nature06N_Fin");
				}
			}
		}

		/// <summary>
		/// The numeric setters treat 0 and null as different values. After Initialize has stored 0,
		/// setting N_Nature06CG_Regroup to null is a change and is announced, and setting it back
		/// to 0 is announced again.
		/// </summary>
		public Int16? N_Nature06CG_Regroup { 
			get { 
				return n_nature06cg_regroup; 
			}
			set { 
				if (n_nature06cg_regroup != value || IsInitializing) { 
					n_nature06cg_regroup = value;  
					OnPropertyChanged("N_Nature06CG_Regroup");
				}
			}
		}

		public Int16? N_Nature06CG_Analytique { 
			get { 
				return n_nature06cg_analytique; 
			}
			set { 
				if (n_nature06cg_analytique != value || IsInitializing) { 
					n_nature06cg_analytique = value;  
					OnPropertyChanged("N_Nature06CG_Analytique");
				}
			}
		}

		public Int16? N_Nature06CG_Echeance { 
			get { 
				return n_nature06cg_echeance; 
			}
			set { 
				if (n_nature06cg_echeance != value || IsInitializing) { 
					n_nature06cg_echeance = value;  
					OnPropertyChanged("N_Nature06CG_Echeance");
				}
			}
		}

		public Int16? N_Nature06CG_Quantite { 
			get { 
				return n_nature06cg_quantite; 
			}
			set { 
				if (n_nature06cg_quantite != value || IsInitializing) { 
					n_nature06cg_quantite = value;  
					OnPropertyChanged("N_Nature06CG_Quantite");
				}
			}
		}

		public Int16? N_Nature06CG_Devise { 
			get { 
				return n_nature06cg_devise; 
			}
			set { 
				if (n_nature06cg_devise != value || IsInitializing) { 
					n_nature06cg_devise = value;  
					OnPropertyChanged("N_Nature06CG_Devise");
				}
			}
		}

		public Int16? N_Nature06N_Devise { 
			get { 
				return n_nature06n_devise; 
			}
			set { 
				if (n_nature06n_devise != value || IsInitializing) { 
					n_nature06n_devise = value;  
					OnPropertyChanged("N_Nature06N_Devise");
				}
			}
		}

		public Int16? N_Nature06CG_Lettrage { 
			get { 
				return n_nature06cg_lettrage; 
			}
			set { 
				if (n_nature06cg_lettrage != value || IsInitializing) { 
					n_nature06cg_lettrage = value;  
					OnPropertyChanged("N_Nature06CG_Lettrage");
				}
			}
		}

		public Int16? N_Nature06CG_Tiers { 
			get { 
				return n_nature06cg_tiers; 
			}
			set { 
				if (n_nature06cg_tiers != value || IsInitializing) { 
					n_nature06cg_tiers = value;  
					OnPropertyChanged("N_Nature06CG_Tiers");
				}
			}
		}

		public Int16? N_Nature06CG_Report { 
			get { 
				return n_nature06cg_report; 
			}
			set { 
				if (n_nature06cg_report != value || IsInitializing) { 
					n_nature06cg_report = value;  
					OnPropertyChanged("N_Nature06CG_Report");
				}
			}
		}

		public Int16? N_Nature06CG_ReportAnal { 
			get { 
				return n_nature06cg_reportanal; 
			}
			set { 
				if (n_nature06cg_reportanal != value || IsInitializing) { 
					n_nature06cg_reportanal = value;  
					OnPropertyChanged("N_Nature06CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Strings are stored as given, with no trimming, padding or length limit. Whitespace
		/// differences such as "X" versus "X " therefore count as changes and are kept in the
		/// field.
		/// </summary>
		public string N_Nature07N_Debut { 
			get { 
				return n_nature07n_debut; 
			}
			set { 
				if (n_nature07n_debut != value || IsInitializing) { 
					n_nature07n_debut = value;  
					OnPropertyChanged("N_Nature07N_Debut");
				}
			}
		}

		public string N_Nature07N_Fin { 
			get { 
				return n_nature07n_fin; 
			}
			set { 
				if (n_nature07n_fin != value || IsInitializing) { 
					n_nature07n_fin = value;  
					OnPropertyChanged("N_Nature07N_Fin");
				}
			}
		}

		public Int16? N_Nature07CG_Regroup { 
			get { 
				return n_nature07cg_regroup; 
			}
			set { 
				if (n_nature07cg_regroup != value || IsInitializing) { 
					n_nature07cg_regroup = value;  
					OnPropertyChanged("N_Nature07CG_Regroup");
				}
			}
		}

		public Int16? N_Nature07CG_Analytique { 
			get { 
				return n_nature07cg_analytique; 
			}
			set { 
				if (n_nature07cg_analytique != value || IsInitializing) { 
					n_nature07cg_analytique = value;  
					OnPropertyChanged("N_Nature07CG_Analytique");
				}
			}
		}

		public Int16? N_Nature07CG_Echeance { 
			get { 
				return n_nature07cg_echeance; 
			}
			set { 
				if (n_nature07cg_echeance != value || IsInitializing) { 
					n_nature07cg_echeance = value;  
					OnPropertyChanged("N_Nature07CG_Echeance");
				}
			}
		}

		public Int16? N_Nature07CG_Quantite { 
			get { 
				return n_nature07cg_quantite; 
			}
			set { 
				if (n_nature07cg_quantite != value || IsInitializing) { 
					n_nature07cg_quantite = value;  
					OnPropertyChanged("N_Nature07CG_Quantite");
				}
			}
		}

		public Int16? N_Nature07CG_Devise { 
			get { 
				return n_nature07cg_devise; 
			}
			set { 
				if (n_nature07cg_devise != value || IsInitializing) { 
					n_nature07cg_devise = value;  
					OnPropertyChanged("N_Nature07CG_Devise");
				}
			}
		}

		public Int16? N_Nature07N_Devise { 
			get { 
				return n_nature07n_devise; 
			}
			set { 
				if (n_nature07n_devise != value || IsInitializing) { 
					n_nature07n_devise = value;  
					OnPropertyChanged("N_Nature07N_Devise");
				}
			}
		}

		public Int16? N_Nature07CG_Lettrage { 
			get { 
				return n_nature07cg_lettrage; 
			}
			set { 
				if (n_nature07cg_lettrage != value || IsInitializing) { 
					n_nature07cg_lettrage = value;  
					OnPropertyChanged("N_Nature07CG_Lettrage");
				}
			}
		}

		public Int16? N_Nature07CG_Tiers { 
			get { 
				return n_nature07cg_tiers; 
			}
			set { 
				if (n_nature07cg_tiers != value || IsInitializing) { 
					n_nature07cg_tiers = value;  
					OnPropertyChanged("N_Nature07CG_Tiers");
				}
			}
		}

		public Int16? N_Nature07CG_Report { 
			get { 
				return n_nature07cg_report; 
			}
			set { 
				if (n_nature07cg_report != value || IsInitializing) { 
					n_nature07cg_report = value;  
					OnPropertyChanged("N_Nature07CG_Report");
				}
			}
		}

		public Int16? N_Nature07CG_ReportAnal { 
			get { 
				return n_nature07cg_reportanal; 
			}
			set { 
				if (n_nature07cg_reportanal != value || IsInitializing) { 
					n_nature07cg_reportanal = value;  
					OnPropertyChanged("N_Nature07CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Group 08 lists its properties in the same order as its fields. Keeping that order
		/// identical across the field region, the property region and Initialize lets each block be
		/// checked line against line when a member is added or moved.
		/// </summary>
		public string N_Nature08N_Debut { 
			get { 
				return n_nature08n_debut; 
			}
			set { 
				if (n_nature08n_debut != value || IsInitializing) { 
					n_nature08n_debut = value;  
					OnPropertyChanged("N_Nature08N_Debut");
				}
			}
		}

		public string N_Nature08N_Fin { 
			get { 
				return n_nature08n_fin; 
			}
			set { 
				if (n_nature08n_fin != value || IsInitializing) { 
					n_nature08n_fin = value;  
					OnPropertyChanged("N_Nature08N_Fin");
				}
			}
		}

		public Int16? N_Nature08CG_Regroup { 
			get { 
				return n_nature08cg_regroup; 
			}
			set { 
				if (n_nature08cg_regroup != value || IsInitializing) { 
					n_nature08cg_regroup = value;  
					OnPropertyChanged("N_Nature08CG_Regroup");
				}
			}
		}

		public Int16? N_Nature08CG_Analytique { 
			get { 
				return n_nature08cg_analytique; 
			}
			set { 
				if (n_nature08cg_analytique != value || IsInitializing) { 
					n_nature08cg_analytique = value;  
					OnPropertyChanged("N_Nature08CG_Analytique");
				}
			}
		}

		public Int16? N_Nature08CG_Echeance { 
			get { 
				return n_nature08cg_echeance; 
			}
			set { 
				if (n_nature08cg_echeance != value || IsInitializing) { 
					n_nature08cg_echeance = value;  
					OnPropertyChanged("N_Nature08CG_Echeance");
				}
			}
		}

		public Int16? N_Nature08CG_Quantite { 
			get { 
				return n_nature08cg_quantite; 
			}
			set { 
				if (n_nature08cg_quantite != value || IsInitializing) { 
					n_nature08cg_quantite = value;  
					OnPropertyChanged("N_Nature08CG_Quantite");
				}
			}
		}

		public Int16? N_Nature08CG_Devise { 
			get { 
				return n_nature08cg_devise; 
			}
			set { 
				if (n_nature08cg_devise != value || IsInitializing) { 
					n_nature08cg_devise = value;  
					OnPropertyChanged("N_Nature08CG_Devise");
				}
			}
		}

		public Int16? N_Nature08N_Devise { 
			get { 
				return n_nature08n_devise; 
			}
			set { 
				if (n_nature08n_devise != value || IsInitializing) { 
					n_nature08n_devise = value;  
					OnPropertyChanged("N_Nature08N_Devise");
				}
			}
		}

		public Int16? N_Nature08CG_Lettrage { 
			get { 
				return n_nature08cg_lettrage; 
			}
			set { 
				if (n_nature08cg_lettrage != value || IsInitializing) { 
					n_nature08cg_lettrage = value;  
					OnPropertyChanged("N_Nature08CG_Lettrage");
				}
			}
		}

		public Int16? N_Nature08CG_Tiers { 
			get { 
				return n_nature08cg_tiers; 
			}
			set { 
				if (n_nature08cg_tiers != value || IsInitializing) { 
					n_nature08cg_tiers = value;  
					OnPropertyChanged("N_Nature08CG_Tiers");
				}
			}
		}

		public Int16? N_Nature08CG_Report { 
			get { 
				return n_nature08cg_report; 
			}
			set { 
				if (n_nature08cg_report != value || IsInitializing) { 
					n_nature08cg_report = value;  
					OnPropertyChanged("N_Nature08CG_Report");
				}
			}
		}

		public Int16? N_Nature08CG_ReportAnal { 
			get { 
				return n_nature08cg_reportanal; 
			}
			set { 
				if (n_nature08cg_reportanal != value || IsInitializing) { 
					n_nature08cg_reportanal = value;  
					OnPropertyChanged("N_Nature08CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// A getter never calls OnPropertyChanged and never reads or changes IsInitializing.
		/// Reading any property, including those of group 09, has no side effect on the object.
		/// </summary>
		public string N_Nature09N_Debut { 
			get { 
				return n_nature09n_debut; 
			}
			set { 
				if (n_nature09n_debut != value || IsInitializing) { 
					n_nature09n_debut = value;  
					OnPropertyChanged("N_Nature09N_Debut");
				}
			}
		}

		public string N_Nature09N_Fin { 
			get { 
				return n_nature09n_fin; 
			}
			set { 
				if (n_nature09n_fin != value || IsInitializing) { 
					n_nature09n_fin = value;  
					OnPropertyChanged("N_Nature09N_Fin");
				}
			}
		}

		public Int16? N_Nature09CG_Regroup { 
			get { 
				return n_nature09cg_regroup; 
			}
			set { 
				if (n_nature09cg_regroup != value || IsInitializing) { 
					n_nature09cg_regroup = value;  
					OnPropertyChanged("N_Nature09CG_Regroup");
				}
			}
		}

		public Int16? N_Nature09CG_Analytique { 
			get { 
				return n_nature09cg_analytique; 
			}
			set { 
				if (n_nature09cg_analytique != value || IsInitializing) { 
					n_nature09cg_analytique = value;  
					OnPropertyChanged("N_Nature09CG_Analytique");
				}
			}
		}

		public Int16? N_Nature09CG_Echeance { 
			get { 
				return n_nature09cg_echeance; 
			}
			set { 
				if (n_nature09cg_echeance != value || IsInitializing) { 
					n_nature09cg_echeance = value;  
					OnPropertyChanged("N_Nature09CG_Echeance");
				}
			}
		}

		public Int16? N_Nature09CG_Quantite { 
			get { 
				return n_nature09cg_quantite; 
			}
			set { 
				if (n_nature09cg_quantite != value || IsInitializing) { 
					n_nature09cg_quantite = value;  
					OnPropertyChanged("N_Nature09CG_Quantite");
				}
			}
		}

		public Int16? N_Nature09CG_Devise { 
			get { 
				return n_nature09cg_devise; 
			}
			set { 
				if (n_nature09cg_devise != value || IsInitializing) { 
					n_nature09cg_devise = value;  
					OnPropertyChanged("N_Nature09CG_Devise");
				}
			}
		}

		public Int16? N_Nature09N_Devise { 
			get { 
				return n_nature09n_devise; 
			}
			set { 
				if (n_nature09n_devise != value || IsInitializing) { 
					n_nature09n_devise = value;  
					OnPropertyChanged("N_Nature09N_Devise");
				}
			}
		}

		public Int16? N_Nature09CG_Lettrage { 
			get { 
				return n_nature09cg_lettrage; 
			}
			set { 
				if (n_nature09cg_lettrage != value || IsInitializing) { 
					n_nature09cg_lettrage = value;  
					OnPropertyChanged("N_Nature09CG_Lettrage");
				}
			}
		}

		public Int16? N_Nature09CG_Tiers { 
			get { 
				return n_nature09cg_tiers; 
			}
			set { 
				if (n_nature09cg_tiers != value || IsInitializing) { 
					n_nature09cg_tiers = value;  
					OnPropertyChanged("N_Nature09CG_Tiers");
				}
			}
		}

		public Int16? N_Nature09CG_Report { 
			get { 
				return n_nature09cg_report; 
			}
			set { 
				if (n_nature09cg_report != value || IsInitializing) { 
					n_nature09cg_report = value;  
					OnPropertyChanged("N_Nature09CG_Report");
				}
			}
		}

		public Int16? N_Nature09CG_ReportAnal { 
			get { 
				return n_nature09cg_reportanal; 
			}
			set { 
				if (n_nature09cg_reportanal != value || IsInitializing) { 
					n_nature09cg_reportanal = value;  
					OnPropertyChanged("N_Nature09CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// Name strings carry two-digit group numbers from 01 to 10, so sorting the announced names
		/// alphabetically keeps groups in numeric order, with 10 after 09.
		/// </summary>
		public string N_Nature10N_Debut { 
			get { 
				return n_nature10n_debut; 
			}
			set { 
				if (n_nature10n_debut != value || IsInitializing) { 
					n_nature10n_debut = value;  
					OnPropertyChanged("N_Nature10N_Debut");
				}
			}
		}

		public string N_Nature10N_Fin { 
			get { 
				return n_nature10n_fin; 
			}
			set { 
				if (n_nature10n_fin != value || IsInitializing) { 
					n_nature10n_fin = value;  
					OnPropertyChanged("N_Nature10N_Fin");
				}
			}
		}

		public Int16? N_Nature10CG_Regroup { 
			get { 
				return n_nature10cg_regroup; 
			}
			set { 
				if (n_nature10cg_regroup != value || IsInitializing) { 
					n_nature10cg_regroup = value;  
					OnPropertyChanged("N_Nature10CG_Regroup");
				}
			}
		}

		public Int16? N_Nature10CG_Analytique { 
			get { 
				return n_nature10cg_analytique; 
			}
			set { 
				if (n_nature10cg_analytique != value || IsInitializing) { 
					n_nature10cg_analytique = value;  
					OnPropertyChanged("N_Nature10CG_Analytique");
				}
			}
		}

		public Int16? N_Nature10CG_Echeance { 
			get { 
				return n_nature10cg_echeance; 
			}
			set { 
				if (n_nature10cg_echeance != value || IsInitializing) { 
					n_nature10cg_echeance = value;  
					OnPropertyChanged("N_Nature10CG_Echeance");
				}
			}
		}

		public Int16? N_Nature10CG_Quantite { 
			get { 
				return n_nature10cg_quantite; 
			}
			set { 
				if (n_nature10cg_quantite != value || IsInitializing) { 
					n_nature10cg_quantite = value;  
					OnPropertyChanged("N_Nature10CG_Quantite");
				}
			}
		}

		public Int16? N_Nature10CG_Devise { 
			get { 
				return n_nature10cg_devise; 
			}
			set { 
				if (n_nature10cg_devise != value || IsInitializing) { 
					n_nature10cg_devise = value;  
					OnPropertyChanged("N_Nature10CG_Devise");
				}
			}
		}

		public Int16? N_Nature10N_Devise { 
			get { 
				return n_nature10n_devise; 
			}
			set { 
				if (n_nature10n_devise != value || IsInitializing) { 
					n_nature10n_devise = value;  
					OnPropertyChanged("N_Nature10N_Devise");
				}
			}
		}

		public Int16? N_Nature10CG_Lettrage { 
			get { 
				return n_nature10cg_lettrage; 
			}
			set { 
				if (n_nature10cg_lettrage != value || IsInitializing) { 
					n_nature10cg_lettrage = value;  
					OnPropertyChanged("N_Nature10CG_Lettrage");
				}
			}
		}

		public Int16? N_Nature10CG_Tiers { 
			get { 
				return n_nature10cg_tiers; 
			}
			set { 
				if (n_nature10cg_tiers != value || IsInitializing) { 
					n_nature10cg_tiers = value;  
					OnPropertyChanged("N_Nature10CG_Tiers");
				}
			}
		}

		public Int16? N_Nature10CG_Report { 
			get { 
				return n_nature10cg_report; 
			}
			set { 
				if (n_nature10cg_report != value || IsInitializing) { 
					n_nature10cg_report = value;  
					OnPropertyChanged("N_Nature10CG_Report");
				}
			}
		}

		/// <summary>
		/// This is the last member of group 10; only cbIndice follows. A new member in any group
		/// needs a backing field in the field region, a setter whose name string matches the
		/// property, and a line in Initialize, or it keeps its language default after a reset.
		/// </summary>
		public Int16? N_Nature10CG_ReportAnal { 
			get { 
				return n_nature10cg_reportanal; 
			}
			set { 
				if (n_nature10cg_reportanal != value || IsInitializing) { 
					n_nature10cg_reportanal = value;  
					OnPropertyChanged("N_Nature10CG_ReportAnal");
				}
			}
		}

		/// <summary>
		/// cbIndice stands alone after the ten groups and keeps the same check-then-notify setter.
		/// Its name string matches the property's spelling, with a lowercase c and b, not the
		/// field's all-lowercase cbindice.
		/// </summary>
		public Int16? cbIndice { 
			get { 
				return cbindice; 
			}
			set { 
				if (cbindice != value || IsInitializing) { 
					cbindice = value;  
					OnPropertyChanged("cbIndice");
				}
			}
		}
#endregion
#endregion


		/// <summary>
		/// Initialisation des champs de l'objet
		/// </summary>
		public override void Initialize()
		{
			//champs initialisés

					N_Nature01N_Debut = null;
					// Each reset goes through the property, not the field. With IsInitializing
					// false, only values that actually change call OnPropertyChanged: a string
					// already null stays null silently, while a short? moving from null or from 5
					// to 0 is announced.
					N_Nature01N_Fin = null;
					// Numeric members are reset to 0, not null, so after Initialize every Int16?
					// property has HasValue true, while both strings of each group are null. The
					// int literal 0 is converted implicitly to Int16? because it is a constant
					// within the short range.
					N_Nature01CG_Regroup = 0;
					N_Nature01CG_Analytique = 0;
					N_Nature01CG_Echeance = 0;
					N_Nature01CG_Quantite = 0;
					N_Nature01CG_Devise = 0;
					// N_Nature01N_Devise is numeric, so it gets 0 like the CG_ members, not null
					// like the two strings before it.
					N_Nature01N_Devise = 0;
					N_Nature01CG_Lettrage = 0;
					N_Nature01CG_Tiers = 0;
					N_Nature01CG_Report = 0;
					N_Nature01CG_ReportAnal = 0;
					// Resets run group by group from 01 to 10, each in declaration order, so any
					// notifications arrive in that order, with cbIndice last.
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
					// Initialize never reads the current values first. With IsInitializing true,
					// all 121 assignments call OnPropertyChanged. With it false, only the changed
					// ones do; for example, a second Initialize right after a first makes no calls
					// at all.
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
					// The group 10 strings are cleared to null like every other group's. Code
					// reading N_Nature10N_Debut or N_Nature10N_Fin after Initialize must allow for
					// null before using string members on them.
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
					// cbIndice is reset last, to 0. When Initialize returns, 20 properties hold
					// null (two strings in each of ten groups) and the other 101 hold 0.
					cbIndice = 0;
		}




   }
}
