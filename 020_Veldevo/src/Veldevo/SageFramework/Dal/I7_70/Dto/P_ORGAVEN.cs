/*
 * Holds one record as 140 independently settable values: 137 nullable shorts and 3 strings. Each
 * public property wraps one private field, and its setter stores a new value and raises the
 * inherited OnPropertyChanged with the property's own name. It does that only when the value
 * differs from the stored one or while the inherited IsInitializing flag is set. Initialize, which
 * overrides the base class, writes a default into every property through those setters: 0 for each
 * short and null for each string. Whatever listens to the base class's change notification
 * therefore sees each default being applied. No member reads another, so the properties can be set
 * in any order; only Initialize touches all of them at once.
 */
using Veldevo.SageFramework.Dal.Common;
using System;


namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Every member here follows one shape, so a new column means adding three coordinated pieces:
    /// a field, a property whose setter passes its own exact name to OnPropertyChanged, and a line
    /// in Initialize. IsInitializing and OnPropertyChanged are not declared in this class, so they
    /// come from SageObjectV1; their behaviour is defined there, not here.
    /// </summary>
    internal class P_ORGAVEN : SageObjectV1
    {

        #region "Private Variables"

        /// <summary>
        /// Backing store for D_Valide. Like the other short fields, it starts as null on a new
        /// instance until Initialize or a setter assigns it, so null and 0 are different states
        /// before Initialize runs.
        /// </summary>
        private System.Nullable<short> d_valide;
        /// <summary>
        /// First of 129 fields numbered d_coche01 through d_coche129; numbers 01 to 09 carry a
        /// leading zero and 100 onward have three digits. Each field is reached only through its
        /// own D_CocheNN property, and none of them is read by any other member.
        /// </summary>
        private System.Nullable<short> d_coche01;
        private System.Nullable<short> d_coche02;
        private System.Nullable<short> d_coche03;
        private System.Nullable<short> d_coche04;
        private System.Nullable<short> d_coche05;
        private System.Nullable<short> d_coche06;
        private System.Nullable<short> d_coche07;
        private System.Nullable<short> d_coche08;
        private System.Nullable<short> d_coche09;
        private System.Nullable<short> d_coche10;
        private System.Nullable<short> d_coche11;
        private System.Nullable<short> d_coche12;
        private System.Nullable<short> d_coche13;
        private System.Nullable<short> d_coche14;
        private System.Nullable<short> d_coche15;
        private System.Nullable<short> d_coche16;
        private System.Nullable<short> d_coche17;
        private System.Nullable<short> d_coche18;
        private System.Nullable<short> d_coche19;
        private System.Nullable<short> d_coche20;
        private System.Nullable<short> d_coche21;
        private System.Nullable<short> d_coche22;
        private System.Nullable<short> d_coche23;
        private System.Nullable<short> d_coche24;
        private System.Nullable<short> d_coche25;
        private System.Nullable<short> d_coche26;
        private System.Nullable<short> d_coche27;
        private System.Nullable<short> d_coche28;
        private System.Nullable<short> d_coche29;
        private System.Nullable<short> d_coche30;
        private System.Nullable<short> d_coche31;
        private System.Nullable<short> d_coche32;
        private System.Nullable<short> d_coche33;
        private System.Nullable<short> d_coche34;
        private System.Nullable<short> d_coche35;
        private System.Nullable<short> d_coche36;
        private System.Nullable<short> d_coche37;
        private System.Nullable<short> d_coche38;
        private System.Nullable<short> d_coche39;
        private System.Nullable<short> d_coche40;
        private System.Nullable<short> d_coche41;
        private System.Nullable<short> d_coche42;
        private System.Nullable<short> d_coche43;
        private System.Nullable<short> d_coche44;
        private System.Nullable<short> d_coche45;
        private System.Nullable<short> d_coche46;
        private System.Nullable<short> d_coche47;
        private System.Nullable<short> d_coche48;
        private System.Nullable<short> d_coche49;
        private System.Nullable<short> d_coche50;
        private System.Nullable<short> d_coche51;
        private System.Nullable<short> d_coche52;
        private System.Nullable<short> d_coche53;
        private System.Nullable<short> d_coche54;
        private System.Nullable<short> d_coche55;
        private System.Nullable<short> d_coche56;
        private System.Nullable<short> d_coche57;
        private System.Nullable<short> d_coche58;
        private System.Nullable<short> d_coche59;
        private System.Nullable<short> d_coche60;
        private System.Nullable<short> d_coche61;
        private System.Nullable<short> d_coche62;
        private System.Nullable<short> d_coche63;
        private System.Nullable<short> d_coche64;
        private System.Nullable<short> d_coche65;
        private System.Nullable<short> d_coche66;
        private System.Nullable<short> d_coche67;
        private System.Nullable<short> d_coche68;
        private System.Nullable<short> d_coche69;
        private System.Nullable<short> d_coche70;
        private System.Nullable<short> d_coche71;
        private System.Nullable<short> d_coche72;
        private System.Nullable<short> d_coche73;
        private System.Nullable<short> d_coche74;
        private System.Nullable<short> d_coche75;
        private System.Nullable<short> d_coche76;
        private System.Nullable<short> d_coche77;
        private System.Nullable<short> d_coche78;
        private System.Nullable<short> d_coche79;
        private System.Nullable<short> d_coche80;
        private System.Nullable<short> d_coche81;
        private System.Nullable<short> d_coche82;
        private System.Nullable<short> d_coche83;
        private System.Nullable<short> d_coche84;
        private System.Nullable<short> d_coche85;
        private System.Nullable<short> d_coche86;
        private System.Nullable<short> d_coche87;
        private System.Nullable<short> d_coche88;
        private System.Nullable<short> d_coche89;
        private System.Nullable<short> d_coche90;
        private System.Nullable<short> d_coche91;
        private System.Nullable<short> d_coche92;
        private System.Nullable<short> d_coche93;
        private System.Nullable<short> d_coche94;
        private System.Nullable<short> d_coche95;
        private System.Nullable<short> d_coche96;
        private System.Nullable<short> d_coche97;
        private System.Nullable<short> d_coche98;
        private System.Nullable<short> d_coche99;
        private System.Nullable<short> d_coche100;
        private System.Nullable<short> d_coche101;
        private System.Nullable<short> d_coche102;
        private System.Nullable<short> d_coche103;
        private System.Nullable<short> d_coche104;
        private System.Nullable<short> d_coche105;
        private System.Nullable<short> d_coche106;
        private System.Nullable<short> d_coche107;
        private System.Nullable<short> d_coche108;
        private System.Nullable<short> d_coche109;
        private System.Nullable<short> d_coche110;
        private System.Nullable<short> d_coche111;
        private System.Nullable<short> d_coche112;
        private System.Nullable<short> d_coche113;
        private System.Nullable<short> d_coche114;
        private System.Nullable<short> d_coche115;
        private System.Nullable<short> d_coche116;
        private System.Nullable<short> d_coche117;
        private System.Nullable<short> d_coche118;
        private System.Nullable<short> d_coche119;
        private System.Nullable<short> d_coche120;
        private System.Nullable<short> d_coche121;
        private System.Nullable<short> d_coche122;
        private System.Nullable<short> d_coche123;
        private System.Nullable<short> d_coche124;
        private System.Nullable<short> d_coche125;
        private System.Nullable<short> d_coche126;
        private System.Nullable<short> d_coche127;
        private System.Nullable<short> d_coche128;
        private System.Nullable<short> d_coche129;
        /// <summary>
        /// Begins the group of three unnumbered shorts, d_saisie, d_confirme and d_defaut. They use
        /// the same nullable short type and the same set-and-notify property shape as the numbered
        /// fields.
        /// </summary>
        private System.Nullable<short> d_saisie;
        private System.Nullable<short> d_confirme;
        private System.Nullable<short> d_defaut;
        /// <summary>
        /// Three numbered shorts, d_nombre01 to d_nombre03, follow. Nothing here limits them beyond
        /// the short range of -32768 to 32767, and they may also be null.
        /// </summary>
        private System.Nullable<short> d_nombre01;
        private System.Nullable<short> d_nombre02;
        private System.Nullable<short> d_nombre03;
        /// <summary>
        /// First of the only three reference-typed fields. They are strings, so unlike the shorts
        /// their default from Initialize is null rather than 0, and their setters compare with
        /// string equality instead of lifted nullable equality.
        /// </summary>
        private string d_libellesaisie;
        private string d_libelleconfirme;
        private string d_libellevalide;
        /// <summary>
        /// Backing field for cbIndice. Its casing differs from the property it serves: the field is
        /// all lower case, while the property and its notification string use "cbIndice".
        /// </summary>
        private System.Nullable<short> cbindice;

 #endregion
 #region "Public Properties"

        /// <summary>
        /// Template for every short property below. The getter returns the field as stored, and the
        /// setter writes only when the value changes or the object is initializing. A run of
        /// identical sets therefore produces one notification, except while IsInitializing is true.
        /// </summary>
        public System.Nullable<short> D_Valide
        {
            // The value parameter already has type Nullable<short>, so the casts applied to it in
            // this setter and the others leave it unchanged. Removing them would not alter
            // behaviour.
            set
            {
                // The == between two Nullable<short> values is lifted. Null equals null, null
                // never equals a number, and two numbers compare by value. Example: stored null
                // and incoming 0 gives false, so the negation is true and the write happens.
                // Stored 0 and incoming 0 gives true, so the write happens only if IsInitializing
                // is true.
                if (!(d_valide == (System.Nullable<short>)value) || IsInitializing)
                {
                    // The field is updated before the notification is raised. Anything that reads
                    // D_Valide back in response to the "D_Valide" notification therefore sees the
                    // new value rather than the old one.
                    d_valide = (System.Nullable<short>)value;
                    // The string must match the property name exactly. Here it is the literal
                    // "D_Valide", so renaming the property without editing the literal would
                    // announce a name that no longer exists on the class.
                    OnPropertyChanged("D_Valide");
                }
            }
            // Returns the field without conversion. A caller gets null both on a fresh instance
            // and whenever null was assigned, so callers that need a number must handle HasValue
            // themselves.
            get
            {
                return d_valide;
            }
        }

        /// <summary>
        /// First of the 129 numbered properties, D_Coche01 to D_Coche129. Each one reads and writes
        /// only its own field, so setting one never affects another.
        /// </summary>
        public System.Nullable<short> D_Coche01
        {
            set
            {
                // Example: with d_coche01 at 0 after Initialize, setting 1 makes 0 == 1 false. The
                // field becomes 1 and "D_Coche01" is raised. Setting 1 a second time compares 1 ==
                // 1, which is true, so nothing happens unless IsInitializing is set.
                if (!(d_coche01 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche01 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche01");
                }
            }
            get
            {
                return d_coche01;
            }
        }

        public System.Nullable<short> D_Coche02
        {
            set
            {
                if (!(d_coche02 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche02 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche02");
                }
            }
            get
            {
                return d_coche02;
            }
        }

        public System.Nullable<short> D_Coche03
        {
            set
            {
                if (!(d_coche03 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche03 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche03");
                }
            }
            get
            {
                return d_coche03;
            }
        }

        public System.Nullable<short> D_Coche04
        {
            set
            {
                if (!(d_coche04 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche04 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche04");
                }
            }
            get
            {
                return d_coche04;
            }
        }

        public System.Nullable<short> D_Coche05
        {
            set
            {
                if (!(d_coche05 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche05 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche05");
                }
            }
            get
            {
                return d_coche05;
            }
        }

        public System.Nullable<short> D_Coche06
        {
            set
            {
                if (!(d_coche06 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche06 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche06");
                }
            }
            get
            {
                return d_coche06;
            }
        }

        public System.Nullable<short> D_Coche07
        {
            set
            {
                if (!(d_coche07 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche07 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche07");
                }
            }
            get
            {
                return d_coche07;
            }
        }

        public System.Nullable<short> D_Coche08
        {
            set
            {
                if (!(d_coche08 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche08 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche08");
                }
            }
            get
            {
                return d_coche08;
            }
        }

        public System.Nullable<short> D_Coche09
        {
            set
            {
                // Example of clearing: with d_coche09 at 1, assigning null gives 1 == null, which
                // is false. The field becomes null and "D_Coche09" is raised, so null is a
                // storable state here and not a rejection.
                if (!(d_coche09 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche09 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche09");
                }
            }
            get
            {
                return d_coche09;
            }
        }

        public System.Nullable<short> D_Coche10
        {
            set
            {
                if (!(d_coche10 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche10 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche10");
                }
            }
            get
            {
                return d_coche10;
            }
        }

        public System.Nullable<short> D_Coche11
        {
            set
            {
                if (!(d_coche11 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche11 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche11");
                }
            }
            get
            {
                return d_coche11;
            }
        }

        public System.Nullable<short> D_Coche12
        {
            set
            {
                if (!(d_coche12 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche12 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche12");
                }
            }
            get
            {
                return d_coche12;
            }
        }

        public System.Nullable<short> D_Coche13
        {
            set
            {
                if (!(d_coche13 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche13 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche13");
                }
            }
            get
            {
                return d_coche13;
            }
        }

        public System.Nullable<short> D_Coche14
        {
            set
            {
                if (!(d_coche14 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche14 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche14");
                }
            }
            get
            {
                return d_coche14;
            }
        }

        public System.Nullable<short> D_Coche15
        {
            set
            {
                if (!(d_coche15 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche15 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche15");
                }
            }
            get
            {
                return d_coche15;
            }
        }

        public System.Nullable<short> D_Coche16
        {
            set
            {
                // Example with a negative value: stored 0 and incoming -1 gives 0 == -1, which is
                // false, so -1 is stored. The setter applies no range check beyond what the short
                // type enforces.
                if (!(d_coche16 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche16 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche16");
                }
            }
            get
            {
                return d_coche16;
            }
        }

        public System.Nullable<short> D_Coche17
        {
            set
            {
                if (!(d_coche17 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche17 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche17");
                }
            }
            get
            {
                return d_coche17;
            }
        }

        public System.Nullable<short> D_Coche18
        {
            set
            {
                if (!(d_coche18 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche18 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche18");
                }
            }
            get
            {
                return d_coche18;
            }
        }

        public System.Nullable<short> D_Coche19
        {
            set
            {
                if (!(d_coche19 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche19 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche19");
                }
            }
            get
            {
                return d_coche19;
            }
        }

        public System.Nullable<short> D_Coche20
        {
            set
            {
                if (!(d_coche20 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche20 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche20");
                }
            }
            get
            {
                return d_coche20;
            }
        }

        public System.Nullable<short> D_Coche21
        {
            set
            {
                if (!(d_coche21 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche21 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche21");
                }
            }
            get
            {
                return d_coche21;
            }
        }

        public System.Nullable<short> D_Coche22
        {
            set
            {
                if (!(d_coche22 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche22 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche22");
                }
            }
            get
            {
                return d_coche22;
            }
        }

        public System.Nullable<short> D_Coche23
        {
            set
            {
                // When IsInitializing is true this condition passes even if d_coche23 already
                // holds the incoming value. The store and the "D_Coche23" notification then repeat
                // for an unchanged value.
                if (!(d_coche23 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche23 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche23");
                }
            }
            get
            {
                return d_coche23;
            }
        }

        public System.Nullable<short> D_Coche24
        {
            set
            {
                if (!(d_coche24 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche24 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche24");
                }
            }
            get
            {
                return d_coche24;
            }
        }

        public System.Nullable<short> D_Coche25
        {
            set
            {
                if (!(d_coche25 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche25 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche25");
                }
            }
            get
            {
                return d_coche25;
            }
        }

        public System.Nullable<short> D_Coche26
        {
            set
            {
                if (!(d_coche26 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche26 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche26");
                }
            }
            get
            {
                return d_coche26;
            }
        }

        public System.Nullable<short> D_Coche27
        {
            set
            {
                if (!(d_coche27 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche27 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche27");
                }
            }
            get
            {
                return d_coche27;
            }
        }

        public System.Nullable<short> D_Coche28
        {
            set
            {
                if (!(d_coche28 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche28 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche28");
                }
            }
            get
            {
                return d_coche28;
            }
        }

        public System.Nullable<short> D_Coche29
        {
            set
            {
                if (!(d_coche29 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche29 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche29");
                }
            }
            get
            {
                return d_coche29;
            }
        }

        public System.Nullable<short> D_Coche30
        {
            set
            {
                // Example: stored null and incoming null compare equal under lifted ==, so with
                // IsInitializing false this set is silently skipped and no notification fires.
                if (!(d_coche30 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche30 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche30");
                }
            }
            get
            {
                return d_coche30;
            }
        }

        public System.Nullable<short> D_Coche31
        {
            set
            {
                if (!(d_coche31 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche31 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche31");
                }
            }
            get
            {
                return d_coche31;
            }
        }

        public System.Nullable<short> D_Coche32
        {
            set
            {
                if (!(d_coche32 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche32 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche32");
                }
            }
            get
            {
                return d_coche32;
            }
        }

        public System.Nullable<short> D_Coche33
        {
            set
            {
                if (!(d_coche33 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche33 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche33");
                }
            }
            get
            {
                return d_coche33;
            }
        }

        public System.Nullable<short> D_Coche34
        {
            set
            {
                if (!(d_coche34 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche34 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche34");
                }
            }
            get
            {
                return d_coche34;
            }
        }

        public System.Nullable<short> D_Coche35
        {
            set
            {
                if (!(d_coche35 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche35 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche35");
                }
            }
            get
            {
                return d_coche35;
            }
        }

        public System.Nullable<short> D_Coche36
        {
            set
            {
                if (!(d_coche36 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche36 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche36");
                }
            }
            get
            {
                return d_coche36;
            }
        }

        public System.Nullable<short> D_Coche37
        {
            set
            {
                // The guard compares d_coche37 only. A change to any other numbered property never
                // reaches this setter, so there is no cross-field consistency rule to keep.
                if (!(d_coche37 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche37 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche37");
                }
            }
            get
            {
                return d_coche37;
            }
        }

        public System.Nullable<short> D_Coche38
        {
            set
            {
                if (!(d_coche38 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche38 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche38");
                }
            }
            get
            {
                return d_coche38;
            }
        }

        public System.Nullable<short> D_Coche39
        {
            set
            {
                if (!(d_coche39 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche39 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche39");
                }
            }
            get
            {
                return d_coche39;
            }
        }

        public System.Nullable<short> D_Coche40
        {
            set
            {
                if (!(d_coche40 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche40 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche40");
                }
            }
            get
            {
                return d_coche40;
            }
        }

        public System.Nullable<short> D_Coche41
        {
            set
            {
                if (!(d_coche41 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche41 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche41");
                }
            }
            get
            {
                return d_coche41;
            }
        }

        public System.Nullable<short> D_Coche42
        {
            set
            {
                if (!(d_coche42 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche42 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche42");
                }
            }
            get
            {
                return d_coche42;
            }
        }

        public System.Nullable<short> D_Coche43
        {
            set
            {
                if (!(d_coche43 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche43 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche43");
                }
            }
            get
            {
                return d_coche43;
            }
        }

        public System.Nullable<short> D_Coche44
        {
            set
            {
                // Example at the top of the range: stored 0 and incoming 32767 are unequal, so
                // 32767 is stored and "D_Coche44" is raised. A larger int would fail to convert to
                // short before this setter ever runs.
                if (!(d_coche44 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche44 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche44");
                }
            }
            get
            {
                return d_coche44;
            }
        }

        public System.Nullable<short> D_Coche45
        {
            set
            {
                if (!(d_coche45 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche45 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche45");
                }
            }
            get
            {
                return d_coche45;
            }
        }

        public System.Nullable<short> D_Coche46
        {
            set
            {
                if (!(d_coche46 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche46 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche46");
                }
            }
            get
            {
                return d_coche46;
            }
        }

        public System.Nullable<short> D_Coche47
        {
            set
            {
                if (!(d_coche47 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche47 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche47");
                }
            }
            get
            {
                return d_coche47;
            }
        }

        public System.Nullable<short> D_Coche48
        {
            set
            {
                if (!(d_coche48 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche48 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche48");
                }
            }
            get
            {
                return d_coche48;
            }
        }

        public System.Nullable<short> D_Coche49
        {
            set
            {
                if (!(d_coche49 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche49 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche49");
                }
            }
            get
            {
                return d_coche49;
            }
        }

        public System.Nullable<short> D_Coche50
        {
            set
            {
                if (!(d_coche50 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche50 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche50");
                }
            }
            get
            {
                return d_coche50;
            }
        }

        public System.Nullable<short> D_Coche51
        {
            set
            {
                // Example: stored 5 and incoming 5 compare equal. With IsInitializing false no
                // assignment or event takes place, which keeps repeated identical writes of
                // d_coche51 from producing repeated notifications.
                if (!(d_coche51 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche51 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche51");
                }
            }
            get
            {
                return d_coche51;
            }
        }

        public System.Nullable<short> D_Coche52
        {
            set
            {
                if (!(d_coche52 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche52 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche52");
                }
            }
            get
            {
                return d_coche52;
            }
        }

        public System.Nullable<short> D_Coche53
        {
            set
            {
                if (!(d_coche53 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche53 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche53");
                }
            }
            get
            {
                return d_coche53;
            }
        }

        public System.Nullable<short> D_Coche54
        {
            set
            {
                if (!(d_coche54 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche54 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche54");
                }
            }
            get
            {
                return d_coche54;
            }
        }

        public System.Nullable<short> D_Coche55
        {
            set
            {
                if (!(d_coche55 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche55 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche55");
                }
            }
            get
            {
                return d_coche55;
            }
        }

        public System.Nullable<short> D_Coche56
        {
            set
            {
                if (!(d_coche56 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche56 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche56");
                }
            }
            get
            {
                return d_coche56;
            }
        }

        public System.Nullable<short> D_Coche57
        {
            set
            {
                if (!(d_coche57 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche57 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche57");
                }
            }
            get
            {
                return d_coche57;
            }
        }

        public System.Nullable<short> D_Coche58
        {
            set
            {
                // The event name is built from a literal, not from the field name. "D_Coche58"
                // must keep its capital letters and zero-free two-digit number to stay identical
                // to the property it belongs to.
                if (!(d_coche58 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche58 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche58");
                }
            }
            get
            {
                return d_coche58;
            }
        }

        public System.Nullable<short> D_Coche59
        {
            set
            {
                if (!(d_coche59 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche59 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche59");
                }
            }
            get
            {
                return d_coche59;
            }
        }

        public System.Nullable<short> D_Coche60
        {
            set
            {
                if (!(d_coche60 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche60 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche60");
                }
            }
            get
            {
                return d_coche60;
            }
        }

        public System.Nullable<short> D_Coche61
        {
            set
            {
                if (!(d_coche61 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche61 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche61");
                }
            }
            get
            {
                return d_coche61;
            }
        }

        public System.Nullable<short> D_Coche62
        {
            set
            {
                if (!(d_coche62 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche62 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche62");
                }
            }
            get
            {
                return d_coche62;
            }
        }

        public System.Nullable<short> D_Coche63
        {
            set
            {
                if (!(d_coche63 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche63 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche63");
                }
            }
            get
            {
                return d_coche63;
            }
        }

        public System.Nullable<short> D_Coche64
        {
            set
            {
                if (!(d_coche64 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche64 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche64");
                }
            }
            get
            {
                return d_coche64;
            }
        }

        public System.Nullable<short> D_Coche65
        {
            set
            {
                // Example: with d_coche65 at 2, setting 3 stores 3 and raises once; setting 2 then
                // stores 2 and raises again. Every distinct transition produces exactly one
                // notification.
                if (!(d_coche65 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche65 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche65");
                }
            }
            get
            {
                return d_coche65;
            }
        }

        public System.Nullable<short> D_Coche66
        {
            set
            {
                if (!(d_coche66 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche66 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche66");
                }
            }
            get
            {
                return d_coche66;
            }
        }

        public System.Nullable<short> D_Coche67
        {
            set
            {
                if (!(d_coche67 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche67 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche67");
                }
            }
            get
            {
                return d_coche67;
            }
        }

        public System.Nullable<short> D_Coche68
        {
            set
            {
                if (!(d_coche68 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche68 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche68");
                }
            }
            get
            {
                return d_coche68;
            }
        }

        public System.Nullable<short> D_Coche69
        {
            set
            {
                if (!(d_coche69 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche69 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche69");
                }
            }
            get
            {
                return d_coche69;
            }
        }

        public System.Nullable<short> D_Coche70
        {
            set
            {
                if (!(d_coche70 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche70 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche70");
                }
            }
            get
            {
                return d_coche70;
            }
        }

        public System.Nullable<short> D_Coche71
        {
            set
            {
                if (!(d_coche71 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche71 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche71");
                }
            }
            get
            {
                return d_coche71;
            }
        }

        public System.Nullable<short> D_Coche72
        {
            set
            {
                // Like every setter here, this neither returns a value nor throws. A skipped write
                // is indistinguishable from a successful one to the caller except through the
                // absence of the "D_Coche72" notification.
                if (!(d_coche72 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche72 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche72");
                }
            }
            get
            {
                return d_coche72;
            }
        }

        public System.Nullable<short> D_Coche73
        {
            set
            {
                if (!(d_coche73 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche73 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche73");
                }
            }
            get
            {
                return d_coche73;
            }
        }

        public System.Nullable<short> D_Coche74
        {
            set
            {
                if (!(d_coche74 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche74 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche74");
                }
            }
            get
            {
                return d_coche74;
            }
        }

        public System.Nullable<short> D_Coche75
        {
            set
            {
                if (!(d_coche75 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche75 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche75");
                }
            }
            get
            {
                return d_coche75;
            }
        }

        public System.Nullable<short> D_Coche76
        {
            set
            {
                if (!(d_coche76 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche76 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche76");
                }
            }
            get
            {
                return d_coche76;
            }
        }

        public System.Nullable<short> D_Coche77
        {
            set
            {
                if (!(d_coche77 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche77 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche77");
                }
            }
            get
            {
                return d_coche77;
            }
        }

        public System.Nullable<short> D_Coche78
        {
            set
            {
                if (!(d_coche78 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche78 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche78");
                }
            }
            get
            {
                return d_coche78;
            }
        }

        public System.Nullable<short> D_Coche79
        {
            set
            {
                // Example under initialization: with IsInitializing true and d_coche79 at 0,
                // setting 0 still assigns 0 and raises "D_Coche79". This lets a reset announce
                // values that happened to be unchanged.
                if (!(d_coche79 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche79 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche79");
                }
            }
            get
            {
                return d_coche79;
            }
        }

        public System.Nullable<short> D_Coche80
        {
            set
            {
                if (!(d_coche80 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche80 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche80");
                }
            }
            get
            {
                return d_coche80;
            }
        }

        public System.Nullable<short> D_Coche81
        {
            set
            {
                if (!(d_coche81 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche81 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche81");
                }
            }
            get
            {
                return d_coche81;
            }
        }

        public System.Nullable<short> D_Coche82
        {
            set
            {
                if (!(d_coche82 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche82 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche82");
                }
            }
            get
            {
                return d_coche82;
            }
        }

        public System.Nullable<short> D_Coche83
        {
            set
            {
                if (!(d_coche83 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche83 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche83");
                }
            }
            get
            {
                return d_coche83;
            }
        }

        public System.Nullable<short> D_Coche84
        {
            set
            {
                if (!(d_coche84 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche84 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche84");
                }
            }
            get
            {
                return d_coche84;
            }
        }

        public System.Nullable<short> D_Coche85
        {
            set
            {
                if (!(d_coche85 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche85 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche85");
                }
            }
            get
            {
                return d_coche85;
            }
        }

        public System.Nullable<short> D_Coche86
        {
            set
            {
                // Lifted equality means a stored null is always replaced by any incoming number.
                // Example: null versus 0 is unequal, so a first write of 0 to d_coche86 always
                // raises "D_Coche86".
                if (!(d_coche86 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche86 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche86");
                }
            }
            get
            {
                return d_coche86;
            }
        }

        public System.Nullable<short> D_Coche87
        {
            set
            {
                if (!(d_coche87 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche87 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche87");
                }
            }
            get
            {
                return d_coche87;
            }
        }

        public System.Nullable<short> D_Coche88
        {
            set
            {
                if (!(d_coche88 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche88 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche88");
                }
            }
            get
            {
                return d_coche88;
            }
        }

        public System.Nullable<short> D_Coche89
        {
            set
            {
                if (!(d_coche89 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche89 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche89");
                }
            }
            get
            {
                return d_coche89;
            }
        }

        public System.Nullable<short> D_Coche90
        {
            set
            {
                if (!(d_coche90 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche90 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche90");
                }
            }
            get
            {
                return d_coche90;
            }
        }

        public System.Nullable<short> D_Coche91
        {
            set
            {
                if (!(d_coche91 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche91 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche91");
                }
            }
            get
            {
                return d_coche91;
            }
        }

        public System.Nullable<short> D_Coche92
        {
            set
            {
                if (!(d_coche92 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche92 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche92");
                }
            }
            get
            {
                return d_coche92;
            }
        }

        public System.Nullable<short> D_Coche93
        {
            set
            {
                // The field is overwritten before the event is raised. If OnPropertyChanged
                // throws, d_coche93 has already taken the new value, so the store is not rolled
                // back.
                if (!(d_coche93 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche93 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche93");
                }
            }
            get
            {
                return d_coche93;
            }
        }

        public System.Nullable<short> D_Coche94
        {
            set
            {
                if (!(d_coche94 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche94 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche94");
                }
            }
            get
            {
                return d_coche94;
            }
        }

        public System.Nullable<short> D_Coche95
        {
            set
            {
                if (!(d_coche95 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche95 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche95");
                }
            }
            get
            {
                return d_coche95;
            }
        }

        public System.Nullable<short> D_Coche96
        {
            set
            {
                if (!(d_coche96 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche96 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche96");
                }
            }
            get
            {
                return d_coche96;
            }
        }

        public System.Nullable<short> D_Coche97
        {
            set
            {
                if (!(d_coche97 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche97 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche97");
                }
            }
            get
            {
                return d_coche97;
            }
        }

        public System.Nullable<short> D_Coche98
        {
            set
            {
                if (!(d_coche98 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche98 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche98");
                }
            }
            get
            {
                return d_coche98;
            }
        }

        public System.Nullable<short> D_Coche99
        {
            set
            {
                if (!(d_coche99 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche99 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche99");
                }
            }
            get
            {
                return d_coche99;
            }
        }

        public System.Nullable<short> D_Coche100
        {
            set
            {
                // First property whose number has three digits. Its literal "D_Coche100" has no
                // padding, and numbers 101 to 129 follow the same unpadded form.
                if (!(d_coche100 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche100 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche100");
                }
            }
            get
            {
                return d_coche100;
            }
        }

        public System.Nullable<short> D_Coche101
        {
            set
            {
                if (!(d_coche101 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche101 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche101");
                }
            }
            get
            {
                return d_coche101;
            }
        }

        public System.Nullable<short> D_Coche102
        {
            set
            {
                if (!(d_coche102 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche102 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche102");
                }
            }
            get
            {
                return d_coche102;
            }
        }

        public System.Nullable<short> D_Coche103
        {
            set
            {
                if (!(d_coche103 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche103 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche103");
                }
            }
            get
            {
                return d_coche103;
            }
        }

        public System.Nullable<short> D_Coche104
        {
            set
            {
                if (!(d_coche104 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche104 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche104");
                }
            }
            get
            {
                return d_coche104;
            }
        }

        public System.Nullable<short> D_Coche105
        {
            set
            {
                if (!(d_coche105 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche105 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche105");
                }
            }
            get
            {
                return d_coche105;
            }
        }

        public System.Nullable<short> D_Coche106
        {
            set
            {
                if (!(d_coche106 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche106 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche106");
                }
            }
            get
            {
                return d_coche106;
            }
        }

        public System.Nullable<short> D_Coche107
        {
            set
            {
                // Example: with d_coche107 at -4, setting -4 compares equal and is skipped.
                // Setting 4 is unequal, so 4 is stored and "D_Coche107" is raised.
                if (!(d_coche107 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche107 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche107");
                }
            }
            get
            {
                return d_coche107;
            }
        }

        public System.Nullable<short> D_Coche108
        {
            set
            {
                if (!(d_coche108 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche108 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche108");
                }
            }
            get
            {
                return d_coche108;
            }
        }

        public System.Nullable<short> D_Coche109
        {
            set
            {
                if (!(d_coche109 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche109 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche109");
                }
            }
            get
            {
                return d_coche109;
            }
        }

        public System.Nullable<short> D_Coche110
        {
            set
            {
                if (!(d_coche110 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche110 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche110");
                }
            }
            get
            {
                return d_coche110;
            }
        }

        public System.Nullable<short> D_Coche111
        {
            set
            {
                if (!(d_coche111 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche111 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche111");
                }
            }
            get
            {
                return d_coche111;
            }
        }

        public System.Nullable<short> D_Coche112
        {
            set
            {
                if (!(d_coche112 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche112 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche112");
                }
            }
            get
            {
                return d_coche112;
            }
        }

        public System.Nullable<short> D_Coche113
        {
            set
            {
                if (!(d_coche113 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche113 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche113");
                }
            }
            get
            {
                return d_coche113;
            }
        }

        public System.Nullable<short> D_Coche114
        {
            set
            {
                // Each three-digit setter uses the same lifted comparison as the two-digit ones.
                // Numbering has no effect on behaviour and only determines which field and name
                // are used.
                if (!(d_coche114 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche114 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche114");
                }
            }
            get
            {
                return d_coche114;
            }
        }

        public System.Nullable<short> D_Coche115
        {
            set
            {
                if (!(d_coche115 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche115 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche115");
                }
            }
            get
            {
                return d_coche115;
            }
        }

        public System.Nullable<short> D_Coche116
        {
            set
            {
                if (!(d_coche116 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche116 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche116");
                }
            }
            get
            {
                return d_coche116;
            }
        }

        public System.Nullable<short> D_Coche117
        {
            set
            {
                if (!(d_coche117 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche117 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche117");
                }
            }
            get
            {
                return d_coche117;
            }
        }

        public System.Nullable<short> D_Coche118
        {
            set
            {
                if (!(d_coche118 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche118 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche118");
                }
            }
            get
            {
                return d_coche118;
            }
        }

        public System.Nullable<short> D_Coche119
        {
            set
            {
                if (!(d_coche119 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche119 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche119");
                }
            }
            get
            {
                return d_coche119;
            }
        }

        public System.Nullable<short> D_Coche120
        {
            set
            {
                if (!(d_coche120 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche120 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche120");
                }
            }
            get
            {
                return d_coche120;
            }
        }

        public System.Nullable<short> D_Coche121
        {
            set
            {
                // Example: after Initialize d_coche121 holds 0, not null. A later null assignment
                // is therefore a real change and raises "D_Coche121".
                if (!(d_coche121 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche121 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche121");
                }
            }
            get
            {
                return d_coche121;
            }
        }

        public System.Nullable<short> D_Coche122
        {
            set
            {
                if (!(d_coche122 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche122 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche122");
                }
            }
            get
            {
                return d_coche122;
            }
        }

        public System.Nullable<short> D_Coche123
        {
            set
            {
                if (!(d_coche123 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche123 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche123");
                }
            }
            get
            {
                return d_coche123;
            }
        }

        public System.Nullable<short> D_Coche124
        {
            set
            {
                if (!(d_coche124 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche124 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche124");
                }
            }
            get
            {
                return d_coche124;
            }
        }

        public System.Nullable<short> D_Coche125
        {
            set
            {
                if (!(d_coche125 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche125 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche125");
                }
            }
            get
            {
                return d_coche125;
            }
        }

        public System.Nullable<short> D_Coche126
        {
            set
            {
                if (!(d_coche126 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche126 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche126");
                }
            }
            get
            {
                return d_coche126;
            }
        }

        public System.Nullable<short> D_Coche127
        {
            set
            {
                if (!(d_coche127 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche127 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche127");
                }
            }
            get
            {
                return d_coche127;
            }
        }

        public System.Nullable<short> D_Coche128
        {
            set
            {
                // Example: two consecutive sets of 1 then 0 on d_coche128 produce two
                // notifications. A following set of 0 produces none while IsInitializing is false.
                if (!(d_coche128 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche128 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche128");
                }
            }
            get
            {
                return d_coche128;
            }
        }

        /// <summary>
        /// Last of the numbered properties. Initialize resets D_Coche129 right before D_Saisie, so
        /// the numbered group always finishes before the unnumbered shorts in that method.
        /// </summary>
        public System.Nullable<short> D_Coche129
        {
            set
            {
                // Same guard as the rest. Stored 0 and incoming 0 skip the write unless
                // IsInitializing is set, and any difference, including to or from null, stores and
                // notifies "D_Coche129".
                if (!(d_coche129 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_coche129 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Coche129");
                }
            }
            get
            {
                return d_coche129;
            }
        }

        /// <summary>
        /// First of three unnumbered short properties. They are named apart from the numbered group
        /// but behave identically: nullable, unchecked, and raising their own name on change.
        /// </summary>
        public System.Nullable<short> D_Saisie
        {
            set
            {
                if (!(d_saisie == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_saisie = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Saisie");
                }
            }
            get
            {
                return d_saisie;
            }
        }

        public System.Nullable<short> D_Confirme
        {
            set
            {
                // Example: with d_confirme at 0, setting 1 stores 1 and raises "D_Confirme".
                // Nothing ties this value to D_LibelleConfirme, so changing one leaves the other
                // as it was.
                if (!(d_confirme == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_confirme = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Confirme");
                }
            }
            get
            {
                return d_confirme;
            }
        }

        public System.Nullable<short> D_Defaut
        {
            set
            {
                if (!(d_defaut == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_defaut = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Defaut");
                }
            }
            get
            {
                return d_defaut;
            }
        }

        /// <summary>
        /// First of three numbered shorts. D_Nombre01 to D_Nombre03 are set and reset
        /// independently, and Initialize gives each one 0.
        /// </summary>
        public System.Nullable<short> D_Nombre01
        {
            set
            {
                // Example: stored 0 and incoming 250 are unequal, so 250 is stored. Any short is
                // accepted, so values such as 250 or -250 pass through without adjustment.
                if (!(d_nombre01 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_nombre01 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Nombre01");
                }
            }
            get
            {
                return d_nombre01;
            }
        }

        public System.Nullable<short> D_Nombre02
        {
            set
            {
                if (!(d_nombre02 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_nombre02 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Nombre02");
                }
            }
            get
            {
                return d_nombre02;
            }
        }

        public System.Nullable<short> D_Nombre03
        {
            set
            {
                if (!(d_nombre03 == (System.Nullable<short>)value) || IsInitializing)
                {
                    d_nombre03 = (System.Nullable<short>)value;
                    OnPropertyChanged("D_Nombre03");
                }
            }
            get
            {
                return d_nombre03;
            }
        }

        /// <summary>
        /// First string property. The setter stores the reference it is given, and null is a legal
        /// value that Initialize itself assigns.
        /// </summary>
        public string D_LibelleSaisie
        {
            set
            {
                // For strings, == compares contents, not references. Example: stored "ab" and a
                // different instance holding "ab" are equal, so no write or event happens. Null
                // equals null, and null versus "" is unequal, so moving between them notifies.
                if (!(d_libellesaisie == (string)value) || IsInitializing)
                {
                    d_libellesaisie = (string)value;
                    OnPropertyChanged("D_LibelleSaisie");
                }
            }
            get
            {
                return d_libellesaisie;
            }
        }

        /// <summary>
        /// Behaves like D_LibelleSaisie: content comparison, no trimming or length check, and a
        /// "D_LibelleConfirme" notification on each real change.
        /// </summary>
        public string D_LibelleConfirme
        {
            set
            {
                if (!(d_libelleconfirme == (string)value) || IsInitializing)
                {
                    d_libelleconfirme = (string)value;
                    OnPropertyChanged("D_LibelleConfirme");
                }
            }
            get
            {
                return d_libelleconfirme;
            }
        }

        public string D_LibelleValide
        {
            set
            {
                // Example: with d_libellevalide null after Initialize, setting "x" is unequal, so
                // it is stored and "D_LibelleValide" is raised. Setting null afterwards is also a
                // change and raises again.
                if (!(d_libellevalide == (string)value) || IsInitializing)
                {
                    d_libellevalide = (string)value;
                    OnPropertyChanged("D_LibelleValide");
                }
            }
            get
            {
                return d_libellevalide;
            }
        }

        /// <summary>
        /// Only property whose name starts in lower case. Code that refers to it by name must use
        /// "cbIndice" exactly, matching both the property and the literal raised in the setter.
        /// </summary>
        public System.Nullable<short> cbIndice
        {
            set
            {
                // Example: stored 0 and incoming 1 are unequal, so cbindice becomes 1. Like the
                // other shorts it has no range or uniqueness check here.
                if (!(cbindice == (System.Nullable<short>)value) || IsInitializing)
                {
                    cbindice = (System.Nullable<short>)value;
                    // The raised name is "cbIndice" with a capital I, matching the property rather
                    // than the all-lower-case field below it.
                    OnPropertyChanged("cbIndice");
                }
            }
            get
            {
                return cbindice;
            }
        }
		#endregion
	
		
		
		/// <summary>
		/// Resets all 140 properties in declaration order through their setters rather than their
		/// fields, so each assignment can raise a notification. On a fresh instance every short
		/// moves from null to 0 and therefore notifies. Each string is already null, so its reset
		/// notifies only if IsInitializing is true.
		/// </summary>
		public override void Initialize()
        {
            // Assigning through the property, not d_valide, is what routes the default through the
            // change guard and the notification. Writing the field directly would set 0 without
            // any event.
            D_Valide = (short)0;
            // From here to D_Coche129 each numbered property gets 0. Example: if D_Coche01
            // currently holds 1, it becomes 0 and "D_Coche01" is raised; if it already holds 0, it
            // is raised only while IsInitializing is true.
            D_Coche01 = (short)0;
            D_Coche02 = (short)0;
            D_Coche03 = (short)0;
            D_Coche04 = (short)0;
            D_Coche05 = (short)0;
            D_Coche06 = (short)0;
            D_Coche07 = (short)0;
            D_Coche08 = (short)0;
            D_Coche09 = (short)0;
            D_Coche10 = (short)0;
            D_Coche11 = (short)0;
            D_Coche12 = (short)0;
            D_Coche13 = (short)0;
            D_Coche14 = (short)0;
            D_Coche15 = (short)0;
            D_Coche16 = (short)0;
            D_Coche17 = (short)0;
            D_Coche18 = (short)0;
            D_Coche19 = (short)0;
            D_Coche20 = (short)0;
            D_Coche21 = (short)0;
            D_Coche22 = (short)0;
            D_Coche23 = (short)0;
            D_Coche24 = (short)0;
            D_Coche25 = (short)0;
            D_Coche26 = (short)0;
            D_Coche27 = (short)0;
            D_Coche28 = (short)0;
            D_Coche29 = (short)0;
            D_Coche30 = (short)0;
            D_Coche31 = (short)0;
            D_Coche32 = (short)0;
            D_Coche33 = (short)0;
            D_Coche34 = (short)0;
            D_Coche35 = (short)0;
            D_Coche36 = (short)0;
            D_Coche37 = (short)0;
            D_Coche38 = (short)0;
            D_Coche39 = (short)0;
            D_Coche40 = (short)0;
            D_Coche41 = (short)0;
            D_Coche42 = (short)0;
            D_Coche43 = (short)0;
            D_Coche44 = (short)0;
            D_Coche45 = (short)0;
            D_Coche46 = (short)0;
            D_Coche47 = (short)0;
            D_Coche48 = (short)0;
            D_Coche49 = (short)0;
            D_Coche50 = (short)0;
            D_Coche51 = (short)0;
            D_Coche52 = (short)0;
            D_Coche53 = (short)0;
            D_Coche54 = (short)0;
            D_Coche55 = (short)0;
            D_Coche56 = (short)0;
            D_Coche57 = (short)0;
            D_Coche58 = (short)0;
            D_Coche59 = (short)0;
            D_Coche60 = (short)0;
            D_Coche61 = (short)0;
            D_Coche62 = (short)0;
            D_Coche63 = (short)0;
            D_Coche64 = (short)0;
            D_Coche65 = (short)0;
            D_Coche66 = (short)0;
            D_Coche67 = (short)0;
            D_Coche68 = (short)0;
            D_Coche69 = (short)0;
            D_Coche70 = (short)0;
            D_Coche71 = (short)0;
            D_Coche72 = (short)0;
            D_Coche73 = (short)0;
            D_Coche74 = (short)0;
            D_Coche75 = (short)0;
            D_Coche76 = (short)0;
            D_Coche77 = (short)0;
            D_Coche78 = (short)0;
            D_Coche79 = (short)0;
            D_Coche80 = (short)0;
            D_Coche81 = (short)0;
            D_Coche82 = (short)0;
            D_Coche83 = (short)0;
            D_Coche84 = (short)0;
            D_Coche85 = (short)0;
            D_Coche86 = (short)0;
            D_Coche87 = (short)0;
            D_Coche88 = (short)0;
            D_Coche89 = (short)0;
            D_Coche90 = (short)0;
            D_Coche91 = (short)0;
            D_Coche92 = (short)0;
            D_Coche93 = (short)0;
            D_Coche94 = (short)0;
            D_Coche95 = (short)0;
            D_Coche96 = (short)0;
            D_Coche97 = (short)0;
            D_Coche98 = (short)0;
            D_Coche99 = (short)0;
            D_Coche100 = (short)0;
            D_Coche101 = (short)0;
            D_Coche102 = (short)0;
            D_Coche103 = (short)0;
            D_Coche104 = (short)0;
            D_Coche105 = (short)0;
            D_Coche106 = (short)0;
            D_Coche107 = (short)0;
            D_Coche108 = (short)0;
            D_Coche109 = (short)0;
            D_Coche110 = (short)0;
            D_Coche111 = (short)0;
            D_Coche112 = (short)0;
            D_Coche113 = (short)0;
            D_Coche114 = (short)0;
            D_Coche115 = (short)0;
            D_Coche116 = (short)0;
            D_Coche117 = (short)0;
            D_Coche118 = (short)0;
            D_Coche119 = (short)0;
            D_Coche120 = (short)0;
            D_Coche121 = (short)0;
            D_Coche122 = (short)0;
            D_Coche123 = (short)0;
            D_Coche124 = (short)0;
            D_Coche125 = (short)0;
            D_Coche126 = (short)0;
            D_Coche127 = (short)0;
            D_Coche128 = (short)0;
            D_Coche129 = (short)0;
            // After the 129 numbered values, the three unnumbered shorts are zeroed in the order
            // D_Saisie, D_Confirme, D_Defaut. These are the same as their declaration order.
            D_Saisie = (short)0;
            D_Confirme = (short)0;
            D_Defaut = (short)0;
            // The three numbered shorts default to 0 like the rest. Example: D_Nombre02 holding 7
            // becomes 0 and notifies "D_Nombre02".
            D_Nombre01 = (short)0;
            D_Nombre02 = (short)0;
            D_Nombre03 = (short)0;
            // Strings default to null, not an empty string. If one held "abc" it changes to null
            // and notifies; one already null notifies only while IsInitializing is true.
            D_LibelleSaisie = null;
            D_LibelleConfirme = null;
            D_LibelleValide = null;
            // Last reset. After this line no property of the object is null except the three
            // strings, and every short reads 0.
            cbIndice = (short)0;
 }
	}
}
