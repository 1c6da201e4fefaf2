/*
 * Holds a set of values as properties that report their own changes. There is a leading Int16?
 * value, then ten numbered groups, each made of a string, an Int16? and a second string. After
 * those come T_Numerotation, T_Lg, T_Racine and cbIndice. Every getter returns its private field.
 * Every setter stores the value and calls OnPropertyChanged with the property's own name, but only
 * when the value differs or the inherited IsInitializing flag is true. Initialize resets all
 * properties through these setters: Int16? ones to 0 and strings to null, so a reset raises the
 * same notifications as an ordinary change.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	internal class P_TIERS : SageObjectV1
	{
		#region private members

		/// <summary>
		/// Each field backs exactly one property below and nothing else in the class touches it.
		/// The Int16? fields start as null, not 0, until Initialize or a setter assigns them.
		/// </summary>
		private Int16? t_principal;
		private String t_val01t_intitule;
		private Int16? t_val01t_tcompte;
		private String t_val01t_compte;
		private String t_val02t_intitule;
		private Int16? t_val02t_tcompte;
		private String t_val02t_compte;
		private String t_val03t_intitule;
		private Int16? t_val03t_tcompte;
		private String t_val03t_compte;
		private String t_val04t_intitule;
		private Int16? t_val04t_tcompte;
		private String t_val04t_compte;
		private String t_val05t_intitule;
		private Int16? t_val05t_tcompte;
		private String t_val05t_compte;
		private String t_val06t_intitule;
		private Int16? t_val06t_tcompte;
		private String t_val06t_compte;
		private String t_val07t_intitule;
		private Int16? t_val07t_tcompte;
		private String t_val07t_compte;
		private String t_val08t_intitule;
		private Int16? t_val08t_tcompte;
		private String t_val08t_compte;
		private String t_val09t_intitule;
		private Int16? t_val09t_tcompte;
		private String t_val09t_compte;
		private String t_val10t_intitule;
		private Int16? t_val10t_tcompte;
		private String t_val10t_compte;
		private Int16? t_numerotation;
		private Int16? t_lg;
		private String t_racine;
		private Int16? cbindice;

		#endregion


		#region public members

        /// <summary>
        /// On a new instance the field is null, and the lifted comparison null != 0 is true. So
        /// assigning 0 stores it and notifies, while assigning null again does nothing unless
        /// IsInitializing is set.
        /// </summary>
        public Int16? T_Principal
        {
            get
            {
                return this.t_principal;
            }
            set
            {
                // The IsInitializing branch forces the store and the notification even for an
                // equal value. Setting T_Principal to its current value during initialization
                // therefore still calls OnPropertyChanged once.
                if (t_principal != value || this.IsInitializing)
                {
                   this.t_principal = value;
                   // The literal must match the property name exactly. If the property is renamed
                   // without updating this string, notifications keep going out under the old
                   // name.
                   this.OnPropertyChanged("T_Principal");
                }
            }
        }

        /// <summary>
        /// Strings compare by value here. A different string instance with the same characters
        /// raises no notification outside initialization, but null and an empty string count as
        /// different.
        /// </summary>
        public String T_Val01T_Intitule
        {
            get
            {
                return this.t_val01t_intitule;
            }
            set
            {
                if (t_val01t_intitule != value || this.IsInitializing)
                {
                   this.t_val01t_intitule = value;
                   this.OnPropertyChanged("T_Val01T_Intitule");
                }
            }
        }

        /// <summary>
        /// This is the Int16? member of the first of ten groups. Each group pairs a string with an
        /// Int16? and a second string, with the same getter and setter pattern.
        /// </summary>
        public Int16? T_Val01T_TCompte
        {
            get
            {
                return this.t_val01t_tcompte;
            }
            set
            {
                if (t_val01t_tcompte != value || this.IsInitializing)
                {
                   this.t_val01t_tcompte = value;
                   this.OnPropertyChanged("T_Val01T_TCompte");
                }
            }
        }

        /// <summary>
        /// The group's second string follows the same rule. Replacing "A" with "A" is skipped, and
        /// replacing "A" with null notifies.
        /// </summary>
        public String T_Val01T_Compte
        {
            get
            {
                return this.t_val01t_compte;
            }
            set
            {
                if (t_val01t_compte != value || this.IsInitializing)
                {
                   this.t_val01t_compte = value;
                   this.OnPropertyChanged("T_Val01T_Compte");
                }
            }
        }

        /// <summary>
        /// The second group repeats the first group's three members and rules, with the group
        /// number 02 in every property name and notification literal.
        /// </summary>
        public String T_Val02T_Intitule
        {
            get
            {
                return this.t_val02t_intitule;
            }
            set
            {
                if (t_val02t_intitule != value || this.IsInitializing)
                {
                   this.t_val02t_intitule = value;
                   this.OnPropertyChanged("T_Val02T_Intitule");
                }
            }
        }

        public Int16? T_Val02T_TCompte
        {
            get
            {
                return this.t_val02t_tcompte;
            }
            set
            {
                // Assigning 5 when the field already holds 5 leaves the field alone and sends
                // nothing, unless IsInitializing is true.
                if (t_val02t_tcompte != value || this.IsInitializing)
                {
                   this.t_val02t_tcompte = value;
                   this.OnPropertyChanged("T_Val02T_TCompte");
                }
            }
        }

        public String T_Val02T_Compte
        {
            get
            {
                return this.t_val02t_compte;
            }
            set
            {
                // A null value here differs from any non-null string, so clearing a set value
                // always notifies.
                if (t_val02t_compte != value || this.IsInitializing)
                {
                   this.t_val02t_compte = value;
                   this.OnPropertyChanged("T_Val02T_Compte");
                }
            }
        }

        /// <summary>
        /// The third group follows the same triple layout. Only the 03 in the names and literals
        /// differs.
        /// </summary>
        public String T_Val03T_Intitule
        {
            get
            {
                return this.t_val03t_intitule;
            }
            set
            {
                if (t_val03t_intitule != value || this.IsInitializing)
                {
                   this.t_val03t_intitule = value;
                   this.OnPropertyChanged("T_Val03T_Intitule");
                }
            }
        }

        public Int16? T_Val03T_TCompte
        {
            get
            {
                return this.t_val03t_tcompte;
            }
            set
            {
                // Comparing the stored Int16? with the incoming value lifts to false only when
                // both sides are null or both hold the same number.
                if (t_val03t_tcompte != value || this.IsInitializing)
                {
                   this.t_val03t_tcompte = value;
                   this.OnPropertyChanged("T_Val03T_TCompte");
                }
            }
        }

        public String T_Val03T_Compte
        {
            get
            {
                return this.t_val03t_compte;
            }
            set
            {
                if (t_val03t_compte != value || this.IsInitializing)
                {
                   this.t_val03t_compte = value;
                   this.OnPropertyChanged("T_Val03T_Compte");
                }
            }
        }

        /// <summary>
        /// In the fourth group, each setter again stores the value before notifying. A handler
        /// reading T_Val04T_Intitule during the notification sees the new value.
        /// </summary>
        public String T_Val04T_Intitule
        {
            get
            {
                return this.t_val04t_intitule;
            }
            set
            {
                if (t_val04t_intitule != value || this.IsInitializing)
                {
                   this.t_val04t_intitule = value;
                   this.OnPropertyChanged("T_Val04T_Intitule");
                }
            }
        }

        public Int16? T_Val04T_TCompte
        {
            get
            {
                return this.t_val04t_tcompte;
            }
            set
            {
                // Going from 0 to null counts as a change and notifies, because 0 != null is true
                // for Int16?.
                if (t_val04t_tcompte != value || this.IsInitializing)
                {
                   this.t_val04t_tcompte = value;
                   this.OnPropertyChanged("T_Val04T_TCompte");
                }
            }
        }

        public String T_Val04T_Compte
        {
            get
            {
                return this.t_val04t_compte;
            }
            set
            {
                if (t_val04t_compte != value || this.IsInitializing)
                {
                   this.t_val04t_compte = value;
                   this.OnPropertyChanged("T_Val04T_Compte");
                }
            }
        }

        /// <summary>
        /// The fifth group mirrors the others. When copying a group to add members, the field name,
        /// the property name and the notification literal all need the new number.
        /// </summary>
        public String T_Val05T_Intitule
        {
            get
            {
                return this.t_val05t_intitule;
            }
            set
            {
                if (t_val05t_intitule != value || this.IsInitializing)
                {
                   this.t_val05t_intitule = value;
                   this.OnPropertyChanged("T_Val05T_Intitule");
                }
            }
        }

        public Int16? T_Val05T_TCompte
        {
            get
            {
                return this.t_val05t_tcompte;
            }
            set
            {
                // Setting 0 on a fresh instance notifies, because the field starts null. After
                // Initialize has set 0, a second 0 does not notify.
                if (t_val05t_tcompte != value || this.IsInitializing)
                {
                   this.t_val05t_tcompte = value;
                   this.OnPropertyChanged("T_Val05T_TCompte");
                }
            }
        }

        public String T_Val05T_Compte
        {
            get
            {
                return this.t_val05t_compte;
            }
            set
            {
                if (t_val05t_compte != value || this.IsInitializing)
                {
                   this.t_val05t_compte = value;
                   this.OnPropertyChanged("T_Val05T_Compte");
                }
            }
        }

        /// <summary>
        /// The sixth group keeps the same order of members: the string first, then the Int16?, then
        /// the second string.
        /// </summary>
        public String T_Val06T_Intitule
        {
            get
            {
                return this.t_val06t_intitule;
            }
            set
            {
                if (t_val06t_intitule != value || this.IsInitializing)
                {
                   this.t_val06t_intitule = value;
                   this.OnPropertyChanged("T_Val06T_Intitule");
                }
            }
        }

        public Int16? T_Val06T_TCompte
        {
            get
            {
                return this.t_val06t_tcompte;
            }
            set
            {
                // No range check is made here: any Int16 value from -32768 to 32767, or null, is
                // stored as given.
                if (t_val06t_tcompte != value || this.IsInitializing)
                {
                   this.t_val06t_tcompte = value;
                   this.OnPropertyChanged("T_Val06T_TCompte");
                }
            }
        }

        public String T_Val06T_Compte
        {
            get
            {
                return this.t_val06t_compte;
            }
            set
            {
                if (t_val06t_compte != value || this.IsInitializing)
                {
                   this.t_val06t_compte = value;
                   this.OnPropertyChanged("T_Val06T_Compte");
                }
            }
        }

        /// <summary>
        /// The seventh group follows the same getter and setter pattern, with 07 in each name.
        /// </summary>
        public String T_Val07T_Intitule
        {
            get
            {
                return this.t_val07t_intitule;
            }
            set
            {
                if (t_val07t_intitule != value || this.IsInitializing)
                {
                   this.t_val07t_intitule = value;
                   this.OnPropertyChanged("T_Val07T_Intitule");
                }
            }
        }

        public Int16? T_Val07T_TCompte
        {
            get
            {
                return this.t_val07t_tcompte;
            }
            set
            {
                // The notification happens only inside the if block. A skipped assignment leaves
                // listeners uninformed because nothing changed.
                if (t_val07t_tcompte != value || this.IsInitializing)
                {
                   this.t_val07t_tcompte = value;
                   this.OnPropertyChanged("T_Val07T_TCompte");
                }
            }
        }

        public String T_Val07T_Compte
        {
            get
            {
                return this.t_val07t_compte;
            }
            set
            {
                if (t_val07t_compte != value || this.IsInitializing)
                {
                   this.t_val07t_compte = value;
                   this.OnPropertyChanged("T_Val07T_Compte");
                }
            }
        }

        /// <summary>
        /// The eighth group's first string; no length or content check is made before storing.
        /// </summary>
        public String T_Val08T_Intitule
        {
            get
            {
                return this.t_val08t_intitule;
            }
            set
            {
                if (t_val08t_intitule != value || this.IsInitializing)
                {
                   this.t_val08t_intitule = value;
                   this.OnPropertyChanged("T_Val08T_Intitule");
                }
            }
        }

        public Int16? T_Val08T_TCompte
        {
            get
            {
                return this.t_val08t_tcompte;
            }
            set
            {
                // When IsInitializing is true, the store and notification happen regardless of the
                // value, so loading code can raise every property once.
                if (t_val08t_tcompte != value || this.IsInitializing)
                {
                   this.t_val08t_tcompte = value;
                   this.OnPropertyChanged("T_Val08T_TCompte");
                }
            }
        }

        public String T_Val08T_Compte
        {
            get
            {
                return this.t_val08t_compte;
            }
            set
            {
                if (t_val08t_compte != value || this.IsInitializing)
                {
                   this.t_val08t_compte = value;
                   this.OnPropertyChanged("T_Val08T_Compte");
                }
            }
        }

        /// <summary>
        /// The ninth group repeats the triple, with 09 in the names and notification literals.
        /// </summary>
        public String T_Val09T_Intitule
        {
            get
            {
                return this.t_val09t_intitule;
            }
            set
            {
                if (t_val09t_intitule != value || this.IsInitializing)
                {
                   this.t_val09t_intitule = value;
                   this.OnPropertyChanged("T_Val09T_Intitule");
                }
            }
        }

        public Int16? T_Val09T_TCompte
        {
            get
            {
                return this.t_val09t_tcompte;
            }
            set
            {
                // Uses the same lifted inequality as the other Int16? setters: null to null is no
                // change, and null to any number is a change.
                if (t_val09t_tcompte != value || this.IsInitializing)
                {
                   this.t_val09t_tcompte = value;
                   this.OnPropertyChanged("T_Val09T_TCompte");
                }
            }
        }

        public String T_Val09T_Compte
        {
            get
            {
                return this.t_val09t_compte;
            }
            set
            {
                if (t_val09t_compte != value || this.IsInitializing)
                {
                   this.t_val09t_compte = value;
                   this.OnPropertyChanged("T_Val09T_Compte");
                }
            }
        }

        /// <summary>
        /// The tenth and last numbered group, written with a leading zero in 01 through 09, so that
        /// Val10 sorts after them.
        /// </summary>
        public String T_Val10T_Intitule
        {
            get
            {
                return this.t_val10t_intitule;
            }
            set
            {
                if (t_val10t_intitule != value || this.IsInitializing)
                {
                   this.t_val10t_intitule = value;
                   this.OnPropertyChanged("T_Val10T_Intitule");
                }
            }
        }

        public Int16? T_Val10T_TCompte
        {
            get
            {
                return this.t_val10t_tcompte;
            }
            set
            {
                // As in the other groups, a value equal to the stored one is ignored unless
                // initialization is in progress.
                if (t_val10t_tcompte != value || this.IsInitializing)
                {
                   this.t_val10t_tcompte = value;
                   this.OnPropertyChanged("T_Val10T_TCompte");
                }
            }
        }

        public String T_Val10T_Compte
        {
            get
            {
                return this.t_val10t_compte;
            }
            set
            {
                if (t_val10t_compte != value || this.IsInitializing)
                {
                   this.t_val10t_compte = value;
                   this.OnPropertyChanged("T_Val10T_Compte");
                }
            }
        }

        /// <summary>
        /// T_Numerotation, T_Lg and cbIndice are plain Int16? values with the same change check as
        /// the group members. Initialize sets each of them to 0.
        /// </summary>
        public Int16? T_Numerotation
        {
            get
            {
                return this.t_numerotation;
            }
            set
            {
                if (t_numerotation != value || this.IsInitializing)
                {
                   this.t_numerotation = value;
                   this.OnPropertyChanged("T_Numerotation");
                }
            }
        }

        public Int16? T_Lg
        {
            get
            {
                return this.t_lg;
            }
            set
            {
                // T_Lg accepts any Int16 value or null without checking, including negatives and
                // zero.
                if (t_lg != value || this.IsInitializing)
                {
                   this.t_lg = value;
                   this.OnPropertyChanged("T_Lg");
                }
            }
        }

        public String T_Racine
        {
            get
            {
                return this.t_racine;
            }
            set
            {
                // T_Racine is a string compared by value. Initialize resets it to null, which
                // notifies only if it held text or IsInitializing is set.
                if (t_racine != value || this.IsInitializing)
                {
                   this.t_racine = value;
                   this.OnPropertyChanged("T_Racine");
                }
            }
        }

        /// <summary>
        /// The property name starts in lowercase, unlike the others, and its notification literal
        /// "cbIndice" keeps that exact casing.
        /// </summary>
        public Int16? cbIndice
        {
            get
            {
                return this.cbindice;
            }
            set
            {
                if (cbindice != value || this.IsInitializing)
                {
                   this.cbindice = value;
                   this.OnPropertyChanged("cbIndice");
                }
            }
        }

		#endregion

			#region Constructor

			/// <summary>
			/// The constructor does nothing itself. Until Initialize runs, every Int16? property
			/// reads null, not 0.
			/// </summary>
			public  P_TIERS() { }

			#endregion
			#region public override members

			/// <summary>
			/// Assigns through the properties rather than the fields, so each reset passes the
			/// change check. On a fresh instance with IsInitializing false, the 14 Int16?
			/// properties go from null to 0 and notify. The 21 string properties stay null and
			/// raise nothing. With IsInitializing true, all 35 notify.
			/// </summary>
			public override void Initialize()
			{
					// The cast to Int16 turns the literal 0 into a short, which then converts
					// implicitly to Int16? for the setter.
					T_Principal = (Int16)0;
					// The cast on null only gives the literal a type; the property receives a null
					// string.
					T_Val01T_Intitule = (String)null;
					T_Val01T_TCompte = (Int16)0;
					T_Val01T_Compte = (String)null;
					T_Val02T_Intitule = (String)null;
					T_Val02T_TCompte = (Int16)0;
					T_Val02T_Compte = (String)null;
					T_Val03T_Intitule = (String)null;
					T_Val03T_TCompte = (Int16)0;
					T_Val03T_Compte = (String)null;
					T_Val04T_Intitule = (String)null;
					T_Val04T_TCompte = (Int16)0;
					T_Val04T_Compte = (String)null;
					T_Val05T_Intitule = (String)null;
					T_Val05T_TCompte = (Int16)0;
					T_Val05T_Compte = (String)null;
					T_Val06T_Intitule = (String)null;
					T_Val06T_TCompte = (Int16)0;
					T_Val06T_Compte = (String)null;
					T_Val07T_Intitule = (String)null;
					T_Val07T_TCompte = (Int16)0;
					T_Val07T_Compte = (String)null;
					T_Val08T_Intitule = (String)null;
					T_Val08T_TCompte = (Int16)0;
					T_Val08T_Compte = (String)null;
					T_Val09T_Intitule = (String)null;
					T_Val09T_TCompte = (Int16)0;
					T_Val09T_Compte = (String)null;
					T_Val10T_Intitule = (String)null;
					T_Val10T_TCompte = (Int16)0;
					T_Val10T_Compte = (String)null;
					T_Numerotation = (Int16)0;
					T_Lg = (Int16)0;
					T_Racine = (String)null;
					// cbIndice is reset last, so it is the last notification raised by a reset.
					cbIndice = (Int16)0;
			}

			#endregion
	}
}
