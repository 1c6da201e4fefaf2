/*
 * Holds one record as thirty-five private backing fields, each exposed through a property whose
 * setter stores the value and calls the inherited OnPropertyChanged with that property's name. The
 * fields are a leading Int16? value, then ten numbered slots from 01 to 10 of a string, an Int16?
 * and a string each, then three more values and a trailing Int16? behind cbIndice. A setter skips
 * both the store and the notification when the new value equals the old one, unless the inherited
 * IsInitializing flag is set. Initialize resets every property through these same setters, numbers
 * to 0 and strings to null.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
using System.CodeDom;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// The class is not partial, so IsInitializing, OnPropertyChanged and the Initialize it
    /// overrides all come from SageObjectV1; no other base members are used here.
    /// </summary>
    internal class P_TIERS : SageObjectV1
    {
        #region private fields
        /// <summary>
        /// Nullable, so a missing value (null) stays distinct from 0; after Initialize it holds 0,
        /// and it becomes null only when null is assigned.
        /// </summary>
        private System.Nullable<Int16> t_principal;
        /// <summary>
        /// From here to t_val10t_compte one shape repeats ten times, numbered 01 to 10: a string,
        /// an Int16? and a string per slot, each with its own property, so setting one slot never
        /// touches another slot's fields or raises its notification.
        /// </summary>
        private string t_val01t_intitule;
        private System.Nullable<Int16> t_val01t_tcompte;
        private string t_val01t_compte;
        private string t_val02t_intitule;
        private System.Nullable<Int16> t_val02t_tcompte;
        private string t_val02t_compte;
        private string t_val03t_intitule;
        private System.Nullable<Int16> t_val03t_tcompte;
        private string t_val03t_compte;
        private string t_val04t_intitule;
        private System.Nullable<Int16> t_val04t_tcompte;
        private string t_val04t_compte;
        private string t_val05t_intitule;
        private System.Nullable<Int16> t_val05t_tcompte;
        private string t_val05t_compte;
        private string t_val06t_intitule;
        private System.Nullable<Int16> t_val06t_tcompte;
        private string t_val06t_compte;
        private string t_val07t_intitule;
        private System.Nullable<Int16> t_val07t_tcompte;
        private string t_val07t_compte;
        private string t_val08t_intitule;
        private System.Nullable<Int16> t_val08t_tcompte;
        private string t_val08t_compte;
        private string t_val09t_intitule;
        private System.Nullable<Int16> t_val09t_tcompte;
        private string t_val09t_compte;
        private string t_val10t_intitule;
        private System.Nullable<Int16> t_val10t_tcompte;
        private string t_val10t_compte;
        /// <summary>
        /// The fields after the ten slots follow the same rules: the Int16? ones hold 0 after
        /// Initialize and the string t_racine holds null.
        /// </summary>
        private System.Nullable<Int16> t_numerotation;
        private System.Nullable<Int16> t_lg;
        private string t_racine;
        /// <summary>
        /// Backs cbIndice, the one property here whose name starts lower case; its notification
        /// passes "cbIndice" with that exact casing, matching the property rather than the field.
        /// </summary>
        private System.Nullable<Int16> cbindice;
        #endregion

        #region properties
        /// <summary>
        /// Every property in this class has this shape: the getter returns the field as stored,
        /// with no conversion or fallback, and the setter guards both the store and the change
        /// notification with one condition.
        /// </summary>
        public System.Nullable<Int16> T_Principal {
            get
            {
                return t_principal;
            }
            set
            {
                // The != on Int16? is the lifted comparison: null against 0 counts as different,
                // so assigning 0 to a null field stores it and notifies, while null against null
                // or 3 against 3 counts as equal and does nothing. IsInitializing overrides the
                // check, so while it is true even an unchanged value is stored again and notified.
                if (t_principal != value || IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so anything that call
                    // triggers and that reads T_Principal already sees the new value.
                    t_principal = value;
                    // The name is a string literal rather than taken from the property, so
                    // renaming the property without editing this text makes the notification carry
                    // the old name; the same holds for every setter below.
                    OnPropertyChanged("T_Principal");
                }
            }
        }
        /// <summary>
        /// String setters use the string != operator, which compares content, so assigning "AB"
        /// over a different instance also holding "AB" raises nothing, while "AB" over "ab" or over
        /// null counts as a change.
        /// </summary>
        public string T_Val01T_Intitule {
            get
            {
                return t_val01t_intitule;
            }
            set
            {
                if (t_val01t_intitule != value || IsInitializing)
                {
                    t_val01t_intitule = value;
                    OnPropertyChanged("T_Val01T_Intitule");
                }
            }
        }
        /// <summary>
        /// Each slot's middle value is Int16?, unlike its two string neighbours; after Initialize
        /// it holds 0 while they hold null, so a slot reset by Initialize is not entirely null.
        /// </summary>
        public System.Nullable<Int16> T_Val01T_TCompte {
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
        /// Third member of slot 01; slots 02 to 10 below copy these three properties with only the
        /// number in the field and notification names changed, so any edit to the pattern has to be
        /// repeated in all ten slots.
        /// </summary>
        public string T_Val01T_Compte {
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
        public string T_Val02T_Intitule {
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
        public System.Nullable<Int16> T_Val02T_TCompte {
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
        public string T_Val02T_Compte {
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
        public string T_Val03T_Intitule {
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
        public System.Nullable<Int16> T_Val03T_TCompte {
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
        public string T_Val03T_Compte {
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
        public string T_Val04T_Intitule {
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
        public System.Nullable<Int16> T_Val04T_TCompte {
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
        public string T_Val04T_Compte {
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
        public string T_Val05T_Intitule {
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
        public System.Nullable<Int16> T_Val05T_TCompte {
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
        public string T_Val05T_Compte {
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
        public string T_Val06T_Intitule {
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
        public System.Nullable<Int16> T_Val06T_TCompte {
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
        public string T_Val06T_Compte {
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
        public string T_Val07T_Intitule {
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
        public System.Nullable<Int16> T_Val07T_TCompte {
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
        public string T_Val07T_Compte {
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
        public string T_Val08T_Intitule {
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
        public System.Nullable<Int16> T_Val08T_TCompte {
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
        public string T_Val08T_Compte {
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
        public string T_Val09T_Intitule {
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
        public System.Nullable<Int16> T_Val09T_TCompte {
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
        public string T_Val09T_Compte {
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
        /// <summary>
        /// Slot 10 is the last numbered slot; nothing in the class loops over or indexes the slots,
        /// so each one is read and written only through its own property name.
        /// </summary>
        public string T_Val10T_Intitule {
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
        public System.Nullable<Int16> T_Val10T_TCompte {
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
        public string T_Val10T_Compte {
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
        /// T_Numerotation, T_Lg and cbIndice are Int16?, so they accept null or values from -32768
        /// to 32767; an int needs an explicit cast before assignment, and that cast either throws
        /// or wraps out-of-range values depending on checked or unchecked context.
        /// </summary>
        public System.Nullable<Int16> T_Numerotation {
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
        public System.Nullable<Int16> T_Lg {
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
        /// <summary>
        /// T_Racine is the only string outside the ten slots; like them it is reset to null by
        /// Initialize.
        /// </summary>
        public string T_Racine {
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
        public System.Nullable<Int16> cbIndice {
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

        #region public methods
        /// <summary>
        /// Resets every property by assigning through its setter rather than writing fields, so
        /// each reset passes the change check and raises a notification only when the property held
        /// something else, or when IsInitializing is true. On a fresh object, whose fields all
        /// start null, each Int16? property moves from null to 0 and notifies, while each string
        /// stays null and raises nothing unless IsInitializing is set.
        /// </summary>
        public override void Initialize()
        {
            // Int16? properties are reset to 0, not null, so after Initialize HasValue is true for
            // every one of them.
            T_Principal = 0;
            // default for a string is null, so each string property ends up null after this
            // method.
            T_Val01T_Intitule = default;
            T_Val01T_TCompte = 0;
            T_Val01T_Compte = default;
            T_Val02T_Intitule = default;
            T_Val02T_TCompte = 0;
            T_Val02T_Compte = default;
            T_Val03T_Intitule = default;
            T_Val03T_TCompte = 0;
            T_Val03T_Compte = default;
            T_Val04T_Intitule = default;
            T_Val04T_TCompte = 0;
            T_Val04T_Compte = default;
            T_Val05T_Intitule = default;
            T_Val05T_TCompte = 0;
            T_Val05T_Compte = default;
            T_Val06T_Intitule = default;
            T_Val06T_TCompte = 0;
            T_Val06T_Compte = default;
            T_Val07T_Intitule = default;
            T_Val07T_TCompte = 0;
            T_Val07T_Compte = default;
            T_Val08T_Intitule = default;
            T_Val08T_TCompte = 0;
            T_Val08T_Compte = default;
            T_Val09T_Intitule = default;
            T_Val09T_TCompte = 0;
            T_Val09T_Compte = default;
            T_Val10T_Intitule = default;
            T_Val10T_TCompte = 0;
            T_Val10T_Compte = default;
            // The order of these assignments fixes the order of notifications: T_Principal first,
            // then slots 01 to 10 in turn, then these four, with cbIndice last.
            T_Numerotation = 0;
            T_Lg = 0;
            T_Racine = default;
            cbIndice = 0;
        }
        #endregion
    }
}
