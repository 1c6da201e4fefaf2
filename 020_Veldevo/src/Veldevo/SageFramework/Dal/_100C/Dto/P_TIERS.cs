/*
 * Holds one record as private backing fields exposed through change-notifying properties, derived
 * from SageObjectV1. A setter stores the value and calls OnPropertyChanged with the property's own
 * name only when the value differs or the IsInitializing flag from the base is true. The fields
 * repeat one pattern ten times: a string, a nullable Int16 and another string for each numbered
 * slot from 01 to 10. Four standalone fields follow. Initialize resets the nullable Int16
 * properties to 0 and the string properties to null through the setters, so a reset passes the
 * same change check and notification as an ordinary edit.
 */
using System;



namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Inherits IsInitializing, OnPropertyChanged and the overridable Initialize from SageObjectV1,
    /// and adds only fields, properties and the Initialize override.
    /// </summary>
    internal class P_TIERS : SageFramework.Dal.Common.SageObjectV1
    {
        #region private properties

        /// <summary>
        /// Nullable, so a missing value can be held as null, distinct from 0, although Initialize
        /// resets it to 0 rather than null.
        /// </summary>
        private Nullable<Int16> t_principal;

        /// <summary>
        /// Slots 01 through 10 each use three fields in the same order: _intitule string, _tcompte
        /// nullable Int16, _compte string. Adding or renaming a slot means touching the field, the
        /// property, its notification literal and the matching Initialize line.
        /// </summary>
        private string t_val01t_intitule;

        private Nullable<Int16> t_val01t_tcompte;

        private string t_val01t_compte;

        private string t_val02t_intitule;

        private Nullable<Int16> t_val02t_tcompte;

        private string t_val02t_compte;

        private string t_val03t_intitule;

        private Nullable<Int16> t_val03t_tcompte;

        private string t_val03t_compte;

        private string t_val04t_intitule;

        private Nullable<Int16> t_val04t_tcompte;

        private string t_val04t_compte;

        private string t_val05t_intitule;

        private Nullable<Int16> t_val05t_tcompte;

        private string t_val05t_compte;

        private string t_val06t_intitule;

        private Nullable<Int16> t_val06t_tcompte;

        private string t_val06t_compte;

        private string t_val07t_intitule;

        private Nullable<Int16> t_val07t_tcompte;

        private string t_val07t_compte;

        private string t_val08t_intitule;

        private Nullable<Int16> t_val08t_tcompte;

        private string t_val08t_compte;

        private string t_val09t_intitule;

        private Nullable<Int16> t_val09t_tcompte;

        private string t_val09t_compte;

        private string t_val10t_intitule;

        private Nullable<Int16> t_val10t_tcompte;

        private string t_val10t_compte;

        /// <summary>
        /// The last four fields sit outside the numbered slots and follow the same nullable Int16
        /// or string typing.
        /// </summary>
        private Nullable<Int16> t_numerotation;

        private Nullable<Int16> t_lg;

        private string t_racine;

        /// <summary>
        /// Backing field for cbIndice, the one property whose name starts in lowercase, and its
        /// notification literal matches that casing exactly.
        /// </summary>
        private Nullable<Int16> cbindice;
        #endregion


        #region public properties

        		/// <summary>
        		/// The setter guard below is shared by every property here. With IsInitializing
        		/// false, writing the current value is a no-op that raises no event. With it true,
        		/// the assignment and the notification happen even when nothing changed.
        		/// </summary>
        		public Nullable<Int16> T_Principal
		{
			get
			{
				return t_principal;
			}
			set
			{
				// Nullable Int16 comparison is lifted, so null != 0 is true. Setting 0 over null
				// notifies, while null over null or 5 over 5 does not, unless IsInitializing is
				// set.
				if (t_principal != value || IsInitializing)
				{
					t_principal = value;
					// The literal must match the property name exactly, or a rename that misses it
					// makes listeners receive a name that no longer exists.
					OnPropertyChanged("T_Principal");
				}
			}
		}


		public string T_Val01T_Intitule
		{
			get
			{
				return t_val01t_intitule;
			}
			set
			{
				// String != compares contents ordinally and case-sensitively. So "ab" over "AB"
				// notifies, and so does "" over null, while an equal string does not.
				if (t_val01t_intitule != value || IsInitializing)
				{
					t_val01t_intitule = value;
					OnPropertyChanged("T_Val01T_Intitule");
				}
			}
		}


		/// <summary>
		/// Holds the Int16 member of slot 01, and the same lifted-null comparison applies as in
		/// T_Principal.
		/// </summary>
		public Nullable<Int16> T_Val01T_TCompte
		{
			get
			{
				return t_val01t_tcompte;
			}
			set
			{
				if (t_val01t_tcompte != value || IsInitializing)
				{
					t_val01t_tcompte = value;
					OnPropertyChanged("T_Val01T_TCompte");
				}
			}
		}


		/// <summary>
		/// Completes slot 01 with a second string, compared the same way as T_Val01T_Intitule.
		/// </summary>
		public string T_Val01T_Compte
		{
			get
			{
				return t_val01t_compte;
			}
			set
			{
				if (t_val01t_compte != value || IsInitializing)
				{
					t_val01t_compte = value;
					OnPropertyChanged("T_Val01T_Compte");
				}
			}
		}


		/// <summary>
		/// Slot 02 repeats slot 01 field for field, and slots 03 to 10 continue the same
		/// three-property block.
		/// </summary>
		public string T_Val02T_Intitule
		{
			get
			{
				return t_val02t_intitule;
			}
			set
			{
				if (t_val02t_intitule != value || IsInitializing)
				{
					t_val02t_intitule = value;
					OnPropertyChanged("T_Val02T_Intitule");
				}
			}
		}


		public Nullable<Int16> T_Val02T_TCompte
		{
			get
			{
				return t_val02t_tcompte;
			}
			set
			{
				if (t_val02t_tcompte != value || IsInitializing)
				{
					t_val02t_tcompte = value;
					OnPropertyChanged("T_Val02T_TCompte");
				}
			}
		}


		public string T_Val02T_Compte
		{
			get
			{
				return t_val02t_compte;
			}
			set
			{
				if (t_val02t_compte != value || IsInitializing)
				{
					t_val02t_compte = value;
					OnPropertyChanged("T_Val02T_Compte");
				}
			}
		}


		public string T_Val03T_Intitule
		{
			get
			{
				return t_val03t_intitule;
			}
			set
			{
				if (t_val03t_intitule != value || IsInitializing)
				{
					t_val03t_intitule = value;
					OnPropertyChanged("T_Val03T_Intitule");
				}
			}
		}


		public Nullable<Int16> T_Val03T_TCompte
		{
			get
			{
				return t_val03t_tcompte;
			}
			set
			{
				if (t_val03t_tcompte != value || IsInitializing)
				{
					t_val03t_tcompte = value;
					OnPropertyChanged("T_Val03T_TCompte");
				}
			}
		}


		public string T_Val03T_Compte
		{
			get
			{
				return t_val03t_compte;
			}
			set
			{
				if (t_val03t_compte != value || IsInitializing)
				{
					t_val03t_compte = value;
					OnPropertyChanged("T_Val03T_Compte");
				}
			}
		}


		public string T_Val04T_Intitule
		{
			get
			{
				return t_val04t_intitule;
			}
			set
			{
				if (t_val04t_intitule != value || IsInitializing)
				{
					t_val04t_intitule = value;
					OnPropertyChanged("T_Val04T_Intitule");
				}
			}
		}


		public Nullable<Int16> T_Val04T_TCompte
		{
			get
			{
				return t_val04t_tcompte;
			}
			set
			{
				if (t_val04t_tcompte != value || IsInitializing)
				{
					t_val04t_tcompte = value;
					OnPropertyChanged("T_Val04T_TCompte");
				}
			}
		}


		public string T_Val04T_Compte
		{
			get
			{
				return t_val04t_compte;
			}
			set
			{
				if (t_val04t_compte != value || IsInitializing)
				{
					t_val04t_compte = value;
					OnPropertyChanged("T_Val04T_Compte");
				}
			}
		}


		public string T_Val05T_Intitule
		{
			get
			{
				return t_val05t_intitule;
			}
			set
			{
				if (t_val05t_intitule != value || IsInitializing)
				{
					t_val05t_intitule = value;
					OnPropertyChanged("T_Val05T_Intitule");
				}
			}
		}


		public Nullable<Int16> T_Val05T_TCompte
		{
			get
			{
				return t_val05t_tcompte;
			}
			set
			{
				if (t_val05t_tcompte != value || IsInitializing)
				{
					t_val05t_tcompte = value;
					OnPropertyChanged("T_Val05T_TCompte");
				}
			}
		}


		public string T_Val05T_Compte
		{
			get
			{
				return t_val05t_compte;
			}
			set
			{
				if (t_val05t_compte != value || IsInitializing)
				{
					t_val05t_compte = value;
					OnPropertyChanged("T_Val05T_Compte");
				}
			}
		}


		public string T_Val06T_Intitule
		{
			get
			{
				return t_val06t_intitule;
			}
			set
			{
				if (t_val06t_intitule != value || IsInitializing)
				{
					t_val06t_intitule = value;
					OnPropertyChanged("T_Val06T_Intitule");
				}
			}
		}


		public Nullable<Int16> T_Val06T_TCompte
		{
			get
			{
				return t_val06t_tcompte;
			}
			set
			{
				if (t_val06t_tcompte != value || IsInitializing)
				{
					t_val06t_tcompte = value;
					OnPropertyChanged("T_Val06T_TCompte");
				}
			}
		}


		public string T_Val06T_Compte
		{
			get
			{
				return t_val06t_compte;
			}
			set
			{
				if (t_val06t_compte != value || IsInitializing)
				{
					t_val06t_compte = value;
					OnPropertyChanged("T_Val06T_Compte");
				}
			}
		}


		public string T_Val07T_Intitule
		{
			get
			{
				return t_val07t_intitule;
			}
			set
			{
				if (t_val07t_intitule != value || IsInitializing)
				{
					t_val07t_intitule = value;
					OnPropertyChanged("T_Val07T_Intitule");
				}
			}
		}


		public Nullable<Int16> T_Val07T_TCompte
		{
			get
			{
				return t_val07t_tcompte;
			}
			set
			{
				if (t_val07t_tcompte != value || IsInitializing)
				{
					t_val07t_tcompte = value;
					OnPropertyChanged("T_Val07T_TCompte");
				}
			}
		}


		public string T_Val07T_Compte
		{
			get
			{
				return t_val07t_compte;
			}
			set
			{
				if (t_val07t_compte != value || IsInitializing)
				{
					t_val07t_compte = value;
					OnPropertyChanged("T_Val07T_Compte");
				}
			}
		}


		public string T_Val08T_Intitule
		{
			get
			{
				return t_val08t_intitule;
			}
			set
			{
				if (t_val08t_intitule != value || IsInitializing)
				{
					t_val08t_intitule = value;
					OnPropertyChanged("T_Val08T_Intitule");
				}
			}
		}


		public Nullable<Int16> T_Val08T_TCompte
		{
			get
			{
				return t_val08t_tcompte;
			}
			set
			{
				if (t_val08t_tcompte != value || IsInitializing)
				{
					t_val08t_tcompte = value;
					OnPropertyChanged("T_Val08T_TCompte");
				}
			}
		}


		public string T_Val08T_Compte
		{
			get
			{
				return t_val08t_compte;
			}
			set
			{
				if (t_val08t_compte != value || IsInitializing)
				{
					t_val08t_compte = value;
					OnPropertyChanged("T_Val08T_Compte");
				}
			}
		}


		public string T_Val09T_Intitule
		{
			get
			{
				return t_val09t_intitule;
			}
			set
			{
				if (t_val09t_intitule != value || IsInitializing)
				{
					t_val09t_intitule = value;
					OnPropertyChanged("T_Val09T_Intitule");
				}
			}
		}


		public Nullable<Int16> T_Val09T_TCompte
		{
			get
			{
				return t_val09t_tcompte;
			}
			set
			{
				if (t_val09t_tcompte != value || IsInitializing)
				{
					t_val09t_tcompte = value;
					OnPropertyChanged("T_Val09T_TCompte");
				}
			}
		}


		public string T_Val09T_Compte
		{
			get
			{
				return t_val09t_compte;
			}
			set
			{
				if (t_val09t_compte != value || IsInitializing)
				{
					t_val09t_compte = value;
					OnPropertyChanged("T_Val09T_Compte");
				}
			}
		}


		public string T_Val10T_Intitule
		{
			get
			{
				return t_val10t_intitule;
			}
			set
			{
				if (t_val10t_intitule != value || IsInitializing)
				{
					t_val10t_intitule = value;
					OnPropertyChanged("T_Val10T_Intitule");
				}
			}
		}


		public Nullable<Int16> T_Val10T_TCompte
		{
			get
			{
				return t_val10t_tcompte;
			}
			set
			{
				if (t_val10t_tcompte != value || IsInitializing)
				{
					t_val10t_tcompte = value;
					OnPropertyChanged("T_Val10T_TCompte");
				}
			}
		}


		/// <summary>
		/// Closes the final slot, and no property here checks the ten slots against each other.
		/// </summary>
		public string T_Val10T_Compte
		{
			get
			{
				return t_val10t_compte;
			}
			set
			{
				if (t_val10t_compte != value || IsInitializing)
				{
					t_val10t_compte = value;
					OnPropertyChanged("T_Val10T_Compte");
				}
			}
		}


		/// <summary>
		/// T_Numerotation, T_Lg, T_Racine and cbIndice use the same guarded setter but belong to no
		/// slot.
		/// </summary>
		public Nullable<Int16> T_Numerotation
		{
			get
			{
				return t_numerotation;
			}
			set
			{
				if (t_numerotation != value || IsInitializing)
				{
					t_numerotation = value;
					OnPropertyChanged("T_Numerotation");
				}
			}
		}


		public Nullable<Int16> T_Lg
		{
			get
			{
				return t_lg;
			}
			set
			{
				if (t_lg != value || IsInitializing)
				{
					t_lg = value;
					OnPropertyChanged("T_Lg");
				}
			}
		}


		public string T_Racine
		{
			get
			{
				return t_racine;
			}
			set
			{
				if (t_racine != value || IsInitializing)
				{
					t_racine = value;
					OnPropertyChanged("T_Racine");
				}
			}
		}


		/// <summary>
		/// The lowercase property name and its notification literal must stay in step, and
		/// Initialize sets this property last, to 0.
		/// </summary>
		public Nullable<Int16> cbIndice
		{
			get
			{
				return cbindice;
			}
			set
			{
				if (cbindice != value || IsInitializing)
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}
        #endregion

        #region Constructor,Override,initialization
        /// <summary>
        /// Resets every property through its setter rather than its field, so each reset passes the
        /// change check and can raise a notification. The calls run in field order.
        /// </summary>
        public override void Initialize()
        {
                // Nullable Int16 properties reset to 0, not null, so they read 0 after Initialize
                // and an old null becomes 0 with a notification.
                T_Principal= 0;
                // String properties reset to null, so a previous "" counts as a change.
                T_Val01T_Intitule = null;
                T_Val01T_TCompte= 0;
                T_Val01T_Compte = null;
                T_Val02T_Intitule = null;
                T_Val02T_TCompte= 0;
                T_Val02T_Compte = null;
                T_Val03T_Intitule = null;
                T_Val03T_TCompte= 0;
                T_Val03T_Compte = null;
                T_Val04T_Intitule = null;
                T_Val04T_TCompte= 0;
                T_Val04T_Compte = null;
                T_Val05T_Intitule = null;
                T_Val05T_TCompte= 0;
                T_Val05T_Compte = null;
                T_Val06T_Intitule = null;
                T_Val06T_TCompte= 0;
                T_Val06T_Compte = null;
                T_Val07T_Intitule = null;
                T_Val07T_TCompte= 0;
                T_Val07T_Compte = null;
                T_Val08T_Intitule = null;
                T_Val08T_TCompte= 0;
                T_Val08T_Compte = null;
                T_Val09T_Intitule = null;
                T_Val09T_TCompte= 0;
                T_Val09T_Compte = null;
                T_Val10T_Intitule = null;
                T_Val10T_TCompte= 0;
                T_Val10T_Compte = null;
                // The standalone fields follow the same reset rule: 0 for T_Numerotation and T_Lg,
                // and null for T_Racine.
                T_Numerotation= 0;
                T_Lg= 0;
                T_Racine = null;
                cbIndice= 0;
        }

        #endregion
    }
}
