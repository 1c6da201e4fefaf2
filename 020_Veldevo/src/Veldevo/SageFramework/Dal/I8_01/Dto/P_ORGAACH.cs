/*
 * Holds one record as 140 nullable 16-bit integer properties and three string properties, each
 * backed by a private field of the same type. Every setter follows one rule: it stores the
 * incoming value and calls the inherited OnPropertyChanged with the property's name only when the
 * value differs from the stored one, or when the inherited IsInitializing flag is true. Initialize
 * pushes 0 into every numeric property and null into every string property through those same
 * setters, so a reset reports changes exactly as ordinary assignments do. No property reads or
 * writes any field but its own, so the only shared state is what the base type supplies.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Derives from SageObjectV1, which has to supply the IsInitializing flag, the
    /// OnPropertyChanged method and an overridable Initialize, because this class uses all three
    /// without declaring any of them. Being internal, the type can be named only from inside its
    /// own assembly.
    /// </summary>
    internal class P_ORGAACH : SageObjectV1
    {
        #region private fields
        /// <summary>
        /// Like every Nullable field here, this starts as null when an instance is created and
        /// stays null until Initialize or a setter stores a value, so code that reads D_Valide
        /// before either step gets null rather than 0.
        /// </summary>
        private Nullable<System.Int16> d_valide;
        /// <summary>
        /// First of 132 fields numbered d_coche01 to d_coche132. Numbers below 10 carry a leading
        /// zero and numbers from 10 up do not, so an ordinal sort of the names puts d_coche100
        /// before d_coche11, and code that builds a name from an index must pad 1 to 9 to two
        /// digits but leave larger numbers as they are.
        /// </summary>
        private Nullable<System.Int16> d_coche01;
        private Nullable<System.Int16> d_coche02;
        private Nullable<System.Int16> d_coche03;
        private Nullable<System.Int16> d_coche04;
        private Nullable<System.Int16> d_coche05;
        private Nullable<System.Int16> d_coche06;
        private Nullable<System.Int16> d_coche07;
        private Nullable<System.Int16> d_coche08;
        private Nullable<System.Int16> d_coche09;
        private Nullable<System.Int16> d_coche10;
        private Nullable<System.Int16> d_coche11;
        private Nullable<System.Int16> d_coche12;
        private Nullable<System.Int16> d_coche13;
        private Nullable<System.Int16> d_coche14;
        private Nullable<System.Int16> d_coche15;
        private Nullable<System.Int16> d_coche16;
        private Nullable<System.Int16> d_coche17;
        private Nullable<System.Int16> d_coche18;
        private Nullable<System.Int16> d_coche19;
        private Nullable<System.Int16> d_coche20;
        private Nullable<System.Int16> d_coche21;
        private Nullable<System.Int16> d_coche22;
        private Nullable<System.Int16> d_coche23;
        private Nullable<System.Int16> d_coche24;
        private Nullable<System.Int16> d_coche25;
        private Nullable<System.Int16> d_coche26;
        private Nullable<System.Int16> d_coche27;
        private Nullable<System.Int16> d_coche28;
        private Nullable<System.Int16> d_coche29;
        private Nullable<System.Int16> d_coche30;
        private Nullable<System.Int16> d_coche31;
        private Nullable<System.Int16> d_coche32;
        private Nullable<System.Int16> d_coche33;
        private Nullable<System.Int16> d_coche34;
        private Nullable<System.Int16> d_coche35;
        private Nullable<System.Int16> d_coche36;
        private Nullable<System.Int16> d_coche37;
        private Nullable<System.Int16> d_coche38;
        private Nullable<System.Int16> d_coche39;
        private Nullable<System.Int16> d_coche40;
        private Nullable<System.Int16> d_coche41;
        private Nullable<System.Int16> d_coche42;
        private Nullable<System.Int16> d_coche43;
        private Nullable<System.Int16> d_coche44;
        private Nullable<System.Int16> d_coche45;
        private Nullable<System.Int16> d_coche46;
        private Nullable<System.Int16> d_coche47;
        private Nullable<System.Int16> d_coche48;
        private Nullable<System.Int16> d_coche49;
        private Nullable<System.Int16> d_coche50;
        private Nullable<System.Int16> d_coche51;
        private Nullable<System.Int16> d_coche52;
        private Nullable<System.Int16> d_coche53;
        private Nullable<System.Int16> d_coche54;
        private Nullable<System.Int16> d_coche55;
        private Nullable<System.Int16> d_coche56;
        private Nullable<System.Int16> d_coche57;
        private Nullable<System.Int16> d_coche58;
        private Nullable<System.Int16> d_coche59;
        private Nullable<System.Int16> d_coche60;
        private Nullable<System.Int16> d_coche61;
        private Nullable<System.Int16> d_coche62;
        private Nullable<System.Int16> d_coche63;
        private Nullable<System.Int16> d_coche64;
        private Nullable<System.Int16> d_coche65;
        private Nullable<System.Int16> d_coche66;
        private Nullable<System.Int16> d_coche67;
        private Nullable<System.Int16> d_coche68;
        private Nullable<System.Int16> d_coche69;
        private Nullable<System.Int16> d_coche70;
        private Nullable<System.Int16> d_coche71;
        private Nullable<System.Int16> d_coche72;
        private Nullable<System.Int16> d_coche73;
        private Nullable<System.Int16> d_coche74;
        private Nullable<System.Int16> d_coche75;
        private Nullable<System.Int16> d_coche76;
        private Nullable<System.Int16> d_coche77;
        private Nullable<System.Int16> d_coche78;
        private Nullable<System.Int16> d_coche79;
        private Nullable<System.Int16> d_coche80;
        private Nullable<System.Int16> d_coche81;
        private Nullable<System.Int16> d_coche82;
        private Nullable<System.Int16> d_coche83;
        private Nullable<System.Int16> d_coche84;
        private Nullable<System.Int16> d_coche85;
        private Nullable<System.Int16> d_coche86;
        private Nullable<System.Int16> d_coche87;
        private Nullable<System.Int16> d_coche88;
        private Nullable<System.Int16> d_coche89;
        private Nullable<System.Int16> d_coche90;
        private Nullable<System.Int16> d_coche91;
        private Nullable<System.Int16> d_coche92;
        private Nullable<System.Int16> d_coche93;
        private Nullable<System.Int16> d_coche94;
        private Nullable<System.Int16> d_coche95;
        private Nullable<System.Int16> d_coche96;
        private Nullable<System.Int16> d_coche97;
        private Nullable<System.Int16> d_coche98;
        private Nullable<System.Int16> d_coche99;
        /// <summary>
        /// The numbering moves to three digits here, with no extra padding of the shorter names:
        /// index 100 maps to d_coche100, while index 5 maps to d_coche05 and not d_coche005.
        /// </summary>
        private Nullable<System.Int16> d_coche100;
        private Nullable<System.Int16> d_coche101;
        private Nullable<System.Int16> d_coche102;
        private Nullable<System.Int16> d_coche103;
        private Nullable<System.Int16> d_coche104;
        private Nullable<System.Int16> d_coche105;
        private Nullable<System.Int16> d_coche106;
        private Nullable<System.Int16> d_coche107;
        private Nullable<System.Int16> d_coche108;
        private Nullable<System.Int16> d_coche109;
        private Nullable<System.Int16> d_coche110;
        private Nullable<System.Int16> d_coche111;
        private Nullable<System.Int16> d_coche112;
        private Nullable<System.Int16> d_coche113;
        private Nullable<System.Int16> d_coche114;
        private Nullable<System.Int16> d_coche115;
        private Nullable<System.Int16> d_coche116;
        private Nullable<System.Int16> d_coche117;
        private Nullable<System.Int16> d_coche118;
        private Nullable<System.Int16> d_coche119;
        private Nullable<System.Int16> d_coche120;
        private Nullable<System.Int16> d_coche121;
        private Nullable<System.Int16> d_coche122;
        private Nullable<System.Int16> d_coche123;
        private Nullable<System.Int16> d_coche124;
        private Nullable<System.Int16> d_coche125;
        private Nullable<System.Int16> d_coche126;
        private Nullable<System.Int16> d_coche127;
        private Nullable<System.Int16> d_coche128;
        private Nullable<System.Int16> d_coche129;
        private Nullable<System.Int16> d_coche130;
        private Nullable<System.Int16> d_coche131;
        /// <summary>
        /// Last numbered field. The property list and Initialize also stop at 132, so adding a
        /// d_coche133 would take a matching property and a matching line in Initialize before a
        /// reset would cover it.
        /// </summary>
        private Nullable<System.Int16> d_coche132;
        /// <summary>
        /// d_saisie, d_confirme and d_defaut share the numbered fields' type and their null start;
        /// nothing in this class links them to the numbered run or to each other.
        /// </summary>
        private Nullable<System.Int16> d_saisie;
        private Nullable<System.Int16> d_confirme;
        private Nullable<System.Int16> d_defaut;
        /// <summary>
        /// A second, shorter numbered run of three fields, d_nombre01 to d_nombre03, with the same
        /// leading-zero padding as the d_coche run.
        /// </summary>
        private Nullable<System.Int16> d_nombre01;
        private Nullable<System.Int16> d_nombre02;
        private Nullable<System.Int16> d_nombre03;
        /// <summary>
        /// The three string fields are the only reference-typed state. They start as null and
        /// Initialize leaves them null, whereas every numeric field holds 0 once Initialize has
        /// run.
        /// </summary>
        private string d_libellesaisie;
        private string d_libelleconfirme;
        private string d_libellevalide;
        /// <summary>
        /// Named in lowercase like the other fields, but its property below is cbIndice, without
        /// the D_ prefix, so any name-based mapping that expects D_ in front of every property will
        /// not match it.
        /// </summary>
        private Nullable<System.Int16> cbindice;
        #endregion private fields

        #region public properties
        /// <summary>
        /// Exposes d_valide. The getter returns the field as stored, and the setter is the pattern
        /// every other property in the class repeats, changing only the field it uses and the name
        /// it reports.
        /// </summary>
        public Nullable<System.Int16> D_Valide {
            get { return d_valide; }
            set {
                // Nullable comparison is lifted: != is true when exactly one side is null or when
                // both hold different numbers. Traced: null to 0 is a change, 0 to 0 is not, 3 to
                // null is a change, null to null is not. Because || short-circuits, IsInitializing
                // is read only when the two values match, and a true flag then forces the store
                // and the notification anyway.
                if (d_valide != value || IsInitializing) {
                    d_valide = value;
                    // The call comes after the store, so any code reached through
                    // OnPropertyChanged that reads D_Valide back already sees the new value;
                    // putting the call first would expose the old one.
                    OnPropertyChanged("D_Valide");
                }
            }
        }

        /// <summary>
        /// First of 132 numbered properties, D_Coche01 to D_Coche132, each wrapping the field with
        /// the same number through the same compare, store and notify steps as D_Valide.
        /// </summary>
        public Nullable<System.Int16> D_Coche01
        {
            get { return d_coche01; }
            set
            {
                // On an instance fresh from construction d_coche01 is null, so the first
                // assignment of 0 counts as a change and notifies, even though 0 is the value
                // Initialize would also give it.
                if (d_coche01 != value || IsInitializing)
                {
                    d_coche01 = value;
                    // The name is a plain string literal that the compiler never checks against
                    // the property, so renaming D_Coche01 without editing this text would keep
                    // reporting the old name.
                    OnPropertyChanged("D_Coche01");
                }
            }
        }
        public Nullable<System.Int16> D_Coche02
        {
            get { return d_coche02; }
            set
            {
                // Assigning 0 when the field already holds 0 skips both the store and the call, so
                // repeated resets of an unchanged value produce no notifications unless
                // IsInitializing is true.
                if (d_coche02 != value || IsInitializing)
                {
                    d_coche02 = value;
                    OnPropertyChanged("D_Coche02");
                }
            }
        }
        public Nullable<System.Int16> D_Coche03
        {
            get { return d_coche03; }
            set
            {
                // Assigning null over a stored 0 is a change under the lifted comparison, so
                // clearing a number notifies just as setting one does.
                if (d_coche03 != value || IsInitializing)
                {
                    d_coche03 = value;
                    OnPropertyChanged("D_Coche03");
                }
            }
        }
        public Nullable<System.Int16> D_Coche04
        {
            get { return d_coche04; }
            set
            {
                // The property takes Int16 values from -32768 to 32767. A caller holding an int
                // has to cast it, and in an unchecked context (short)40000 wraps to -25536 before
                // it ever reaches this setter, which stores whatever short arrives with no range
                // check of its own.
                if (d_coche04 != value || IsInitializing)
                {
                    d_coche04 = value;
                    OnPropertyChanged("D_Coche04");
                }
            }
        }
        public Nullable<System.Int16> D_Coche05
        {
            get { return d_coche05; }
            set
            {
                // When IsInitializing is true and the incoming value equals the stored one, say 1
                // over 1, the field is rewritten with the same 1 and the name is still reported;
                // the flag decides only whether equal values notify, never which value ends up
                // stored.
                if (d_coche05 != value || IsInitializing)
                {
                    d_coche05 = value;
                    OnPropertyChanged("D_Coche05");
                }
            }
        }
        public Nullable<System.Int16> D_Coche06
        {
            get { return d_coche06; }
            set
            {
                // Setting D_Coche06 changes and reports nothing but d_coche06, so a caller that
                // updates several numbered properties gets at most one notification per property
                // it actually changes.
                if (d_coche06 != value || IsInitializing)
                {
                    d_coche06 = value;
                    OnPropertyChanged("D_Coche06");
                }
            }
        }
        public Nullable<System.Int16> D_Coche07
        {
            get { return d_coche07; }
            set
            {
                if (d_coche07 != value || IsInitializing)
                {
                    d_coche07 = value;
                    // Reading D_Coche07 has no side effect: the getter neither consults
                    // IsInitializing nor calls OnPropertyChanged, so it can be read any number of
                    // times without producing notifications.
                    OnPropertyChanged("D_Coche07");
                }
            }
        }
        public Nullable<System.Int16> D_Coche08
        {
            get { return d_coche08; }
            set
            {
                if (d_coche08 != value || IsInitializing)
                {
                    d_coche08 = value;
                    OnPropertyChanged("D_Coche08");
                }
            }
        }
        public Nullable<System.Int16> D_Coche09
        {
            get { return d_coche09; }
            set
            {
                if (d_coche09 != value || IsInitializing)
                {
                    d_coche09 = value;
                    // The literal uses the padded form D_Coche09, matching the property name
                    // exactly; code that compares reported names has to use the padded form for 1
                    // to 9.
                    OnPropertyChanged("D_Coche09");
                }
            }
        }
        public Nullable<System.Int16> D_Coche10
        {
            get { return d_coche10; }
            set
            {
                if (d_coche10 != value || IsInitializing)
                {
                    d_coche10 = value;
                    // D_Coche10 is the first number without a leading zero; from here the property
                    // names and their literals use the plain number.
                    OnPropertyChanged("D_Coche10");
                }
            }
        }
        public Nullable<System.Int16> D_Coche11
        {
            get { return d_coche11; }
            set
            {
                if (d_coche11 != value || IsInitializing)
                {
                    d_coche11 = value;
                    OnPropertyChanged("D_Coche11");
                }
            }
        }
        public Nullable<System.Int16> D_Coche12
        {
            get { return d_coche12; }
            set
            {
                if (d_coche12 != value || IsInitializing)
                {
                    d_coche12 = value;
                    OnPropertyChanged("D_Coche12");
                }
            }
        }
        public Nullable<System.Int16> D_Coche13
        {
            get { return d_coche13; }
            set
            {
                // With two stored numbers, such as 2 then 5, the check is an ordinary short
                // comparison, and any differing value, negative ones included, counts as a change.
                if (d_coche13 != value || IsInitializing)
                {
                    d_coche13 = value;
                    OnPropertyChanged("D_Coche13");
                }
            }
        }
        public Nullable<System.Int16> D_Coche14
        {
            get { return d_coche14; }
            set
            {
                if (d_coche14 != value || IsInitializing)
                {
                    d_coche14 = value;
                    OnPropertyChanged("D_Coche14");
                }
            }
        }
        public Nullable<System.Int16> D_Coche15
        {
            get { return d_coche15; }
            set
            {
                if (d_coche15 != value || IsInitializing)
                {
                    d_coche15 = value;
                    OnPropertyChanged("D_Coche15");
                }
            }
        }
        public Nullable<System.Int16> D_Coche16
        {
            get { return d_coche16; }
            set
            {
                if (d_coche16 != value || IsInitializing)
                {
                    d_coche16 = value;
                    OnPropertyChanged("D_Coche16");
                }
            }
        }
        public Nullable<System.Int16> D_Coche17
        {
            get { return d_coche17; }
            set
            {
                // The check compares against the current field only, not against any earlier or
                // saved value, so setting 4, then 7, then 4 again reports three changes even
                // though the final value equals the first.
                if (d_coche17 != value || IsInitializing)
                {
                    d_coche17 = value;
                    OnPropertyChanged("D_Coche17");
                }
            }
        }
        public Nullable<System.Int16> D_Coche18
        {
            get { return d_coche18; }
            set
            {
                if (d_coche18 != value || IsInitializing)
                {
                    d_coche18 = value;
                    OnPropertyChanged("D_Coche18");
                }
            }
        }
        public Nullable<System.Int16> D_Coche19
        {
            get { return d_coche19; }
            set
            {
                if (d_coche19 != value || IsInitializing)
                {
                    d_coche19 = value;
                    OnPropertyChanged("D_Coche19");
                }
            }
        }
        public Nullable<System.Int16> D_Coche20
        {
            get { return d_coche20; }
            set
            {
                if (d_coche20 != value || IsInitializing)
                {
                    d_coche20 = value;
                    OnPropertyChanged("D_Coche20");
                }
            }
        }
        public Nullable<System.Int16> D_Coche21
        {
            get { return d_coche21; }
            set
            {
                // Signed values pass through untouched: -1 over 0 is a change and is stored as -1,
                // since the setter gives the number no meaning and no bounds beyond those of
                // Int16.
                if (d_coche21 != value || IsInitializing)
                {
                    d_coche21 = value;
                    OnPropertyChanged("D_Coche21");
                }
            }
        }
        public Nullable<System.Int16> D_Coche22
        {
            get { return d_coche22; }
            set
            {
                if (d_coche22 != value || IsInitializing)
                {
                    d_coche22 = value;
                    OnPropertyChanged("D_Coche22");
                }
            }
        }
        public Nullable<System.Int16> D_Coche23
        {
            get { return d_coche23; }
            set
            {
                if (d_coche23 != value || IsInitializing)
                {
                    d_coche23 = value;
                    OnPropertyChanged("D_Coche23");
                }
            }
        }
        public Nullable<System.Int16> D_Coche24
        {
            get { return d_coche24; }
            set
            {
                if (d_coche24 != value || IsInitializing)
                {
                    d_coche24 = value;
                    OnPropertyChanged("D_Coche24");
                }
            }
        }
        public Nullable<System.Int16> D_Coche25
        {
            get { return d_coche25; }
            set
            {
                // For any short or null input the setter itself throws nothing and returns
                // nothing, so the only visible result of a real change is the new field value plus
                // the OnPropertyChanged call.
                if (d_coche25 != value || IsInitializing)
                {
                    d_coche25 = value;
                    OnPropertyChanged("D_Coche25");
                }
            }
        }
        public Nullable<System.Int16> D_Coche26
        {
            get { return d_coche26; }
            set
            {
                if (d_coche26 != value || IsInitializing)
                {
                    d_coche26 = value;
                    OnPropertyChanged("D_Coche26");
                }
            }
        }
        public Nullable<System.Int16> D_Coche27
        {
            get { return d_coche27; }
            set
            {
                if (d_coche27 != value || IsInitializing)
                {
                    d_coche27 = value;
                    OnPropertyChanged("D_Coche27");
                }
            }
        }
        public Nullable<System.Int16> D_Coche28
        {
            get { return d_coche28; }
            set
            {
                if (d_coche28 != value || IsInitializing)
                {
                    d_coche28 = value;
                    OnPropertyChanged("D_Coche28");
                }
            }
        }
        public Nullable<System.Int16> D_Coche29
        {
            get { return d_coche29; }
            set
            {
                if (d_coche29 != value || IsInitializing)
                {
                    d_coche29 = value;
                    OnPropertyChanged("D_Coche29");
                }
            }
        }
        public Nullable<System.Int16> D_Coche30
        {
            get { return d_coche30; }
            set
            {
                if (d_coche30 != value || IsInitializing)
                {
                    d_coche30 = value;
                    OnPropertyChanged("D_Coche30");
                }
            }
        }
        public Nullable<System.Int16> D_Coche31
        {
            get { return d_coche31; }
            set
            {
                // The store runs before OnPropertyChanged, so if that call throws, d_coche31
                // already holds the new value and stays that way; the caller cannot assume a
                // failed notification left the old value in place.
                if (d_coche31 != value || IsInitializing)
                {
                    d_coche31 = value;
                    OnPropertyChanged("D_Coche31");
                }
            }
        }
        public Nullable<System.Int16> D_Coche32
        {
            get { return d_coche32; }
            set
            {
                if (d_coche32 != value || IsInitializing)
                {
                    d_coche32 = value;
                    OnPropertyChanged("D_Coche32");
                }
            }
        }
        public Nullable<System.Int16> D_Coche33
        {
            get { return d_coche33; }
            set
            {
                if (d_coche33 != value || IsInitializing)
                {
                    d_coche33 = value;
                    OnPropertyChanged("D_Coche33");
                }
            }
        }
        public Nullable<System.Int16> D_Coche34
        {
            get { return d_coche34; }
            set
            {
                if (d_coche34 != value || IsInitializing)
                {
                    d_coche34 = value;
                    OnPropertyChanged("D_Coche34");
                }
            }
        }
        public Nullable<System.Int16> D_Coche35
        {
            get { return d_coche35; }
            set
            {
                // Equality on a nullable short compares the held numbers, so assigning a
                // separately built short? holding 12 over a stored 12 is no change and reports
                // nothing.
                if (d_coche35 != value || IsInitializing)
                {
                    d_coche35 = value;
                    OnPropertyChanged("D_Coche35");
                }
            }
        }
        public Nullable<System.Int16> D_Coche36
        {
            get { return d_coche36; }
            set
            {
                if (d_coche36 != value || IsInitializing)
                {
                    d_coche36 = value;
                    OnPropertyChanged("D_Coche36");
                }
            }
        }
        public Nullable<System.Int16> D_Coche37
        {
            get { return d_coche37; }
            set
            {
                if (d_coche37 != value || IsInitializing)
                {
                    d_coche37 = value;
                    OnPropertyChanged("D_Coche37");
                }
            }
        }
        public Nullable<System.Int16> D_Coche38
        {
            get { return d_coche38; }
            set
            {
                if (d_coche38 != value || IsInitializing)
                {
                    d_coche38 = value;
                    OnPropertyChanged("D_Coche38");
                }
            }
        }
        public Nullable<System.Int16> D_Coche39
        {
            get { return d_coche39; }
            set
            {
                if (d_coche39 != value || IsInitializing)
                {
                    d_coche39 = value;
                    OnPropertyChanged("D_Coche39");
                }
            }
        }
        public Nullable<System.Int16> D_Coche40
        {
            get { return d_coche40; }
            set
            {
                // Setting null over null is not a change, so clearing a number that is already
                // empty reports nothing unless IsInitializing forces it.
                if (d_coche40 != value || IsInitializing)
                {
                    d_coche40 = value;
                    OnPropertyChanged("D_Coche40");
                }
            }
        }
        public Nullable<System.Int16> D_Coche41
        {
            get { return d_coche41; }
            set
            {
                if (d_coche41 != value || IsInitializing)
                {
                    d_coche41 = value;
                    OnPropertyChanged("D_Coche41");
                }
            }
        }
        public Nullable<System.Int16> D_Coche42
        {
            get { return d_coche42; }
            set
            {
                if (d_coche42 != value || IsInitializing)
                {
                    d_coche42 = value;
                    OnPropertyChanged("D_Coche42");
                }
            }
        }
        public Nullable<System.Int16> D_Coche43
        {
            get { return d_coche43; }
            set
            {
                if (d_coche43 != value || IsInitializing)
                {
                    d_coche43 = value;
                    OnPropertyChanged("D_Coche43");
                }
            }
        }
        public Nullable<System.Int16> D_Coche44
        {
            get { return d_coche44; }
            set
            {
                if (d_coche44 != value || IsInitializing)
                {
                    d_coche44 = value;
                    OnPropertyChanged("D_Coche44");
                }
            }
        }
        public Nullable<System.Int16> D_Coche45
        {
            get { return d_coche45; }
            set
            {
                if (d_coche45 != value || IsInitializing)
                {
                    d_coche45 = value;
                    OnPropertyChanged("D_Coche45");
                }
            }
        }
        public Nullable<System.Int16> D_Coche46
        {
            get { return d_coche46; }
            set
            {
                if (d_coche46 != value || IsInitializing)
                {
                    d_coche46 = value;
                    OnPropertyChanged("D_Coche46");
                }
            }
        }
        public Nullable<System.Int16> D_Coche47
        {
            get { return d_coche47; }
            set
            {
                if (d_coche47 != value || IsInitializing)
                {
                    d_coche47 = value;
                    OnPropertyChanged("D_Coche47");
                }
            }
        }
        public Nullable<System.Int16> D_Coche48
        {
            get { return d_coche48; }
            set
            {
                if (d_coche48 != value || IsInitializing)
                {
                    d_coche48 = value;
                    OnPropertyChanged("D_Coche48");
                }
            }
        }
        public Nullable<System.Int16> D_Coche49
        {
            get { return d_coche49; }
            set
            {
                if (d_coche49 != value || IsInitializing)
                {
                    d_coche49 = value;
                    OnPropertyChanged("D_Coche49");
                }
            }
        }
        /// <summary>
        /// Like every numbered property, D_Coche50 has no link to its neighbours: a value stored
        /// here never alters or reports D_Coche49 or D_Coche51.
        /// </summary>
        public Nullable<System.Int16> D_Coche50
        {
            get { return d_coche50; }
            set
            {
                if (d_coche50 != value || IsInitializing)
                {
                    d_coche50 = value;
                    OnPropertyChanged("D_Coche50");
                }
            }
        }
        public Nullable<System.Int16> D_Coche51
        {
            get { return d_coche51; }
            set
            {
                if (d_coche51 != value || IsInitializing)
                {
                    d_coche51 = value;
                    OnPropertyChanged("D_Coche51");
                }
            }
        }
        public Nullable<System.Int16> D_Coche52
        {
            get { return d_coche52; }
            set
            {
                if (d_coche52 != value || IsInitializing)
                {
                    d_coche52 = value;
                    OnPropertyChanged("D_Coche52");
                }
            }
        }
        public Nullable<System.Int16> D_Coche53
        {
            get { return d_coche53; }
            set
            {
                if (d_coche53 != value || IsInitializing)
                {
                    d_coche53 = value;
                    OnPropertyChanged("D_Coche53");
                }
            }
        }
        public Nullable<System.Int16> D_Coche54
        {
            get { return d_coche54; }
            set
            {
                // Trace with IsInitializing false: stored 0, assigned 1, the condition is true,
                // the field becomes 1 and D_Coche54 is reported; assigning 1 again makes the
                // condition false and nothing happens.
                if (d_coche54 != value || IsInitializing)
                {
                    d_coche54 = value;
                    OnPropertyChanged("D_Coche54");
                }
            }
        }
        public Nullable<System.Int16> D_Coche55
        {
            get { return d_coche55; }
            set
            {
                if (d_coche55 != value || IsInitializing)
                {
                    d_coche55 = value;
                    OnPropertyChanged("D_Coche55");
                }
            }
        }
        public Nullable<System.Int16> D_Coche56
        {
            get { return d_coche56; }
            set
            {
                if (d_coche56 != value || IsInitializing)
                {
                    d_coche56 = value;
                    OnPropertyChanged("D_Coche56");
                }
            }
        }
        public Nullable<System.Int16> D_Coche57
        {
            get { return d_coche57; }
            set
            {
                if (d_coche57 != value || IsInitializing)
                {
                    d_coche57 = value;
                    OnPropertyChanged("D_Coche57");
                }
            }
        }
        public Nullable<System.Int16> D_Coche58
        {
            get { return d_coche58; }
            set
            {
                if (d_coche58 != value || IsInitializing)
                {
                    d_coche58 = value;
                    OnPropertyChanged("D_Coche58");
                }
            }
        }
        public Nullable<System.Int16> D_Coche59
        {
            get { return d_coche59; }
            set
            {
                if (d_coche59 != value || IsInitializing)
                {
                    d_coche59 = value;
                    OnPropertyChanged("D_Coche59");
                }
            }
        }
        public Nullable<System.Int16> D_Coche60
        {
            get { return d_coche60; }
            set
            {
                // Trace with IsInitializing true: stored null, assigned null, the values match but
                // the flag makes the condition true, so null is stored again and D_Coche60 is
                // still reported.
                if (d_coche60 != value || IsInitializing)
                {
                    d_coche60 = value;
                    OnPropertyChanged("D_Coche60");
                }
            }
        }
        public Nullable<System.Int16> D_Coche61
        {
            get { return d_coche61; }
            set
            {
                if (d_coche61 != value || IsInitializing)
                {
                    d_coche61 = value;
                    OnPropertyChanged("D_Coche61");
                }
            }
        }
        public Nullable<System.Int16> D_Coche62
        {
            get { return d_coche62; }
            set
            {
                if (d_coche62 != value || IsInitializing)
                {
                    d_coche62 = value;
                    OnPropertyChanged("D_Coche62");
                }
            }
        }
        public Nullable<System.Int16> D_Coche63
        {
            get { return d_coche63; }
            set
            {
                if (d_coche63 != value || IsInitializing)
                {
                    d_coche63 = value;
                    OnPropertyChanged("D_Coche63");
                }
            }
        }
        public Nullable<System.Int16> D_Coche64
        {
            get { return d_coche64; }
            set
            {
                if (d_coche64 != value || IsInitializing)
                {
                    d_coche64 = value;
                    OnPropertyChanged("D_Coche64");
                }
            }
        }
        public Nullable<System.Int16> D_Coche65
        {
            get { return d_coche65; }
            set
            {
                if (d_coche65 != value || IsInitializing)
                {
                    d_coche65 = value;
                    OnPropertyChanged("D_Coche65");
                }
            }
        }
        public Nullable<System.Int16> D_Coche66
        {
            get { return d_coche66; }
            set
            {
                if (d_coche66 != value || IsInitializing)
                {
                    d_coche66 = value;
                    // Field, property and this literal are tied together only by matching text, so
                    // renumbering D_Coche66 means editing all three and the line in Initialize
                    // that resets it.
                    OnPropertyChanged("D_Coche66");
                }
            }
        }
        public Nullable<System.Int16> D_Coche67
        {
            get { return d_coche67; }
            set
            {
                if (d_coche67 != value || IsInitializing)
                {
                    d_coche67 = value;
                    OnPropertyChanged("D_Coche67");
                }
            }
        }
        public Nullable<System.Int16> D_Coche68
        {
            get { return d_coche68; }
            set
            {
                if (d_coche68 != value || IsInitializing)
                {
                    d_coche68 = value;
                    OnPropertyChanged("D_Coche68");
                }
            }
        }
        public Nullable<System.Int16> D_Coche69
        {
            get { return d_coche69; }
            set
            {
                if (d_coche69 != value || IsInitializing)
                {
                    d_coche69 = value;
                    OnPropertyChanged("D_Coche69");
                }
            }
        }
        public Nullable<System.Int16> D_Coche70
        {
            get { return d_coche70; }
            set
            {
                if (d_coche70 != value || IsInitializing)
                {
                    d_coche70 = value;
                    OnPropertyChanged("D_Coche70");
                }
            }
        }
        public Nullable<System.Int16> D_Coche71
        {
            get { return d_coche71; }
            set
            {
                // 32767 is the largest value that fits. A caller computing 32767 + 1 as an int and
                // casting it unchecked passes -32768 here, and the setter stores and reports it
                // like any other differing value.
                if (d_coche71 != value || IsInitializing)
                {
                    d_coche71 = value;
                    OnPropertyChanged("D_Coche71");
                }
            }
        }
        public Nullable<System.Int16> D_Coche72
        {
            get { return d_coche72; }
            set
            {
                if (d_coche72 != value || IsInitializing)
                {
                    d_coche72 = value;
                    OnPropertyChanged("D_Coche72");
                }
            }
        }
        public Nullable<System.Int16> D_Coche73
        {
            get { return d_coche73; }
            set
            {
                if (d_coche73 != value || IsInitializing)
                {
                    d_coche73 = value;
                    OnPropertyChanged("D_Coche73");
                }
            }
        }
        public Nullable<System.Int16> D_Coche74
        {
            get { return d_coche74; }
            set
            {
                if (d_coche74 != value || IsInitializing)
                {
                    d_coche74 = value;
                    OnPropertyChanged("D_Coche74");
                }
            }
        }
        public Nullable<System.Int16> D_Coche75
        {
            get { return d_coche75; }
            set
            {
                if (d_coche75 != value || IsInitializing)
                {
                    d_coche75 = value;
                    OnPropertyChanged("D_Coche75");
                }
            }
        }
        public Nullable<System.Int16> D_Coche76
        {
            get { return d_coche76; }
            set
            {
                if (d_coche76 != value || IsInitializing)
                {
                    d_coche76 = value;
                    OnPropertyChanged("D_Coche76");
                }
            }
        }
        public Nullable<System.Int16> D_Coche77
        {
            get { return d_coche77; }
            set
            {
                if (d_coche77 != value || IsInitializing)
                {
                    d_coche77 = value;
                    OnPropertyChanged("D_Coche77");
                }
            }
        }
        public Nullable<System.Int16> D_Coche78
        {
            get { return d_coche78; }
            set
            {
                // A value read from this property and written straight back is equal to what is
                // stored, so copying a record through its own getters and setters produces no
                // notifications while IsInitializing is false.
                if (d_coche78 != value || IsInitializing)
                {
                    d_coche78 = value;
                    OnPropertyChanged("D_Coche78");
                }
            }
        }
        public Nullable<System.Int16> D_Coche79
        {
            get { return d_coche79; }
            set
            {
                if (d_coche79 != value || IsInitializing)
                {
                    d_coche79 = value;
                    OnPropertyChanged("D_Coche79");
                }
            }
        }
        public Nullable<System.Int16> D_Coche80
        {
            get { return d_coche80; }
            set
            {
                if (d_coche80 != value || IsInitializing)
                {
                    d_coche80 = value;
                    OnPropertyChanged("D_Coche80");
                }
            }
        }
        public Nullable<System.Int16> D_Coche81
        {
            get { return d_coche81; }
            set
            {
                if (d_coche81 != value || IsInitializing)
                {
                    d_coche81 = value;
                    OnPropertyChanged("D_Coche81");
                }
            }
        }
        public Nullable<System.Int16> D_Coche82
        {
            get { return d_coche82; }
            set
            {
                if (d_coche82 != value || IsInitializing)
                {
                    d_coche82 = value;
                    OnPropertyChanged("D_Coche82");
                }
            }
        }
        public Nullable<System.Int16> D_Coche83
        {
            get { return d_coche83; }
            set
            {
                if (d_coche83 != value || IsInitializing)
                {
                    d_coche83 = value;
                    OnPropertyChanged("D_Coche83");
                }
            }
        }
        public Nullable<System.Int16> D_Coche84
        {
            get { return d_coche84; }
            set
            {
                if (d_coche84 != value || IsInitializing)
                {
                    d_coche84 = value;
                    OnPropertyChanged("D_Coche84");
                }
            }
        }
        public Nullable<System.Int16> D_Coche85
        {
            get { return d_coche85; }
            set
            {
                if (d_coche85 != value || IsInitializing)
                {
                    d_coche85 = value;
                    OnPropertyChanged("D_Coche85");
                }
            }
        }
        public Nullable<System.Int16> D_Coche86
        {
            get { return d_coche86; }
            set
            {
                if (d_coche86 != value || IsInitializing)
                {
                    d_coche86 = value;
                    OnPropertyChanged("D_Coche86");
                }
            }
        }
        public Nullable<System.Int16> D_Coche87
        {
            get { return d_coche87; }
            set
            {
                if (d_coche87 != value || IsInitializing)
                {
                    d_coche87 = value;
                    OnPropertyChanged("D_Coche87");
                }
            }
        }
        public Nullable<System.Int16> D_Coche88
        {
            get { return d_coche88; }
            set
            {
                if (d_coche88 != value || IsInitializing)
                {
                    d_coche88 = value;
                    OnPropertyChanged("D_Coche88");
                }
            }
        }
        public Nullable<System.Int16> D_Coche89
        {
            get { return d_coche89; }
            set
            {
                if (d_coche89 != value || IsInitializing)
                {
                    d_coche89 = value;
                    OnPropertyChanged("D_Coche89");
                }
            }
        }
        public Nullable<System.Int16> D_Coche90
        {
            get { return d_coche90; }
            set
            {
                // HasValue separates a number that was never set or was cleared from a stored 0;
                // code that reads only GetValueOrDefault() treats null and 0 as the same value.
                if (d_coche90 != value || IsInitializing)
                {
                    d_coche90 = value;
                    OnPropertyChanged("D_Coche90");
                }
            }
        }
        public Nullable<System.Int16> D_Coche91
        {
            get { return d_coche91; }
            set
            {
                if (d_coche91 != value || IsInitializing)
                {
                    d_coche91 = value;
                    OnPropertyChanged("D_Coche91");
                }
            }
        }
        public Nullable<System.Int16> D_Coche92
        {
            get { return d_coche92; }
            set
            {
                if (d_coche92 != value || IsInitializing)
                {
                    d_coche92 = value;
                    OnPropertyChanged("D_Coche92");
                }
            }
        }
        public Nullable<System.Int16> D_Coche93
        {
            get { return d_coche93; }
            set
            {
                if (d_coche93 != value || IsInitializing)
                {
                    d_coche93 = value;
                    OnPropertyChanged("D_Coche93");
                }
            }
        }
        public Nullable<System.Int16> D_Coche94
        {
            get { return d_coche94; }
            set
            {
                if (d_coche94 != value || IsInitializing)
                {
                    d_coche94 = value;
                    OnPropertyChanged("D_Coche94");
                }
            }
        }
        public Nullable<System.Int16> D_Coche95
        {
            get { return d_coche95; }
            set
            {
                if (d_coche95 != value || IsInitializing)
                {
                    d_coche95 = value;
                    OnPropertyChanged("D_Coche95");
                }
            }
        }
        public Nullable<System.Int16> D_Coche96
        {
            get { return d_coche96; }
            set
            {
                if (d_coche96 != value || IsInitializing)
                {
                    d_coche96 = value;
                    OnPropertyChanged("D_Coche96");
                }
            }
        }
        public Nullable<System.Int16> D_Coche97
        {
            get { return d_coche97; }
            set
            {
                if (d_coche97 != value || IsInitializing)
                {
                    d_coche97 = value;
                    OnPropertyChanged("D_Coche97");
                }
            }
        }
        public Nullable<System.Int16> D_Coche98
        {
            get { return d_coche98; }
            set
            {
                if (d_coche98 != value || IsInitializing)
                {
                    d_coche98 = value;
                    OnPropertyChanged("D_Coche98");
                }
            }
        }
        public Nullable<System.Int16> D_Coche99
        {
            get { return d_coche99; }
            set
            {
                if (d_coche99 != value || IsInitializing)
                {
                    d_coche99 = value;
                    OnPropertyChanged("D_Coche99");
                }
            }
        }
        /// <summary>
        /// First three-digit property; its name and its reported literal use 100 with no padding,
        /// matching the field d_coche100.
        /// </summary>
        public Nullable<System.Int16> D_Coche100
        {
            get { return d_coche100; }
            set
            {
                if (d_coche100 != value || IsInitializing)
                {
                    d_coche100 = value;
                    OnPropertyChanged("D_Coche100");
                }
            }
        }
        public Nullable<System.Int16> D_Coche101
        {
            get { return d_coche101; }
            set
            {
                if (d_coche101 != value || IsInitializing)
                {
                    d_coche101 = value;
                    OnPropertyChanged("D_Coche101");
                }
            }
        }
        public Nullable<System.Int16> D_Coche102
        {
            get { return d_coche102; }
            set
            {
                if (d_coche102 != value || IsInitializing)
                {
                    d_coche102 = value;
                    OnPropertyChanged("D_Coche102");
                }
            }
        }
        public Nullable<System.Int16> D_Coche103
        {
            get { return d_coche103; }
            set
            {
                if (d_coche103 != value || IsInitializing)
                {
                    d_coche103 = value;
                    OnPropertyChanged("D_Coche103");
                }
            }
        }
        public Nullable<System.Int16> D_Coche104
        {
            get { return d_coche104; }
            set
            {
                if (d_coche104 != value || IsInitializing)
                {
                    d_coche104 = value;
                    OnPropertyChanged("D_Coche104");
                }
            }
        }
        public Nullable<System.Int16> D_Coche105
        {
            get { return d_coche105; }
            set
            {
                if (d_coche105 != value || IsInitializing)
                {
                    d_coche105 = value;
                    OnPropertyChanged("D_Coche105");
                }
            }
        }
        public Nullable<System.Int16> D_Coche106
        {
            get { return d_coche106; }
            set
            {
                if (d_coche106 != value || IsInitializing)
                {
                    d_coche106 = value;
                    OnPropertyChanged("D_Coche106");
                }
            }
        }
        public Nullable<System.Int16> D_Coche107
        {
            get { return d_coche107; }
            set
            {
                if (d_coche107 != value || IsInitializing)
                {
                    d_coche107 = value;
                    OnPropertyChanged("D_Coche107");
                }
            }
        }
        public Nullable<System.Int16> D_Coche108
        {
            get { return d_coche108; }
            set
            {
                if (d_coche108 != value || IsInitializing)
                {
                    d_coche108 = value;
                    OnPropertyChanged("D_Coche108");
                }
            }
        }
        public Nullable<System.Int16> D_Coche109
        {
            get { return d_coche109; }
            set
            {
                if (d_coche109 != value || IsInitializing)
                {
                    d_coche109 = value;
                    OnPropertyChanged("D_Coche109");
                }
            }
        }
        public Nullable<System.Int16> D_Coche110
        {
            get { return d_coche110; }
            set
            {
                if (d_coche110 != value || IsInitializing)
                {
                    d_coche110 = value;
                    OnPropertyChanged("D_Coche110");
                }
            }
        }
        public Nullable<System.Int16> D_Coche111
        {
            get { return d_coche111; }
            set
            {
                if (d_coche111 != value || IsInitializing)
                {
                    d_coche111 = value;
                    OnPropertyChanged("D_Coche111");
                }
            }
        }
        public Nullable<System.Int16> D_Coche112
        {
            get { return d_coche112; }
            set
            {
                if (d_coche112 != value || IsInitializing)
                {
                    d_coche112 = value;
                    OnPropertyChanged("D_Coche112");
                }
            }
        }
        public Nullable<System.Int16> D_Coche113
        {
            get { return d_coche113; }
            set
            {
                // A cast from a larger integer type does not reach this setter as an error:
                // (short)65536 in an unchecked context arrives as 0, which over a stored 0 is not
                // a change and reports nothing.
                if (d_coche113 != value || IsInitializing)
                {
                    d_coche113 = value;
                    OnPropertyChanged("D_Coche113");
                }
            }
        }
        public Nullable<System.Int16> D_Coche114
        {
            get { return d_coche114; }
            set
            {
                if (d_coche114 != value || IsInitializing)
                {
                    d_coche114 = value;
                    OnPropertyChanged("D_Coche114");
                }
            }
        }
        public Nullable<System.Int16> D_Coche115
        {
            get { return d_coche115; }
            set
            {
                if (d_coche115 != value || IsInitializing)
                {
                    d_coche115 = value;
                    OnPropertyChanged("D_Coche115");
                }
            }
        }
        public Nullable<System.Int16> D_Coche116
        {
            get { return d_coche116; }
            set
            {
                if (d_coche116 != value || IsInitializing)
                {
                    d_coche116 = value;
                    OnPropertyChanged("D_Coche116");
                }
            }
        }
        public Nullable<System.Int16> D_Coche117
        {
            get { return d_coche117; }
            set
            {
                if (d_coche117 != value || IsInitializing)
                {
                    d_coche117 = value;
                    OnPropertyChanged("D_Coche117");
                }
            }
        }
        public Nullable<System.Int16> D_Coche118
        {
            get { return d_coche118; }
            set
            {
                if (d_coche118 != value || IsInitializing)
                {
                    d_coche118 = value;
                    OnPropertyChanged("D_Coche118");
                }
            }
        }
        public Nullable<System.Int16> D_Coche119
        {
            get { return d_coche119; }
            set
            {
                if (d_coche119 != value || IsInitializing)
                {
                    d_coche119 = value;
                    OnPropertyChanged("D_Coche119");
                }
            }
        }
        public Nullable<System.Int16> D_Coche120
        {
            get { return d_coche120; }
            set
            {
                // Assignments in a row are each compared against the value just stored: setting 0,
                // 0, 2, 2, 0 over a stored 0 reports only twice, once for 2 and once for the
                // return to 0.
                if (d_coche120 != value || IsInitializing)
                {
                    d_coche120 = value;
                    OnPropertyChanged("D_Coche120");
                }
            }
        }
        public Nullable<System.Int16> D_Coche121
        {
            get { return d_coche121; }
            set
            {
                if (d_coche121 != value || IsInitializing)
                {
                    d_coche121 = value;
                    OnPropertyChanged("D_Coche121");
                }
            }
        }
        public Nullable<System.Int16> D_Coche122
        {
            get { return d_coche122; }
            set
            {
                if (d_coche122 != value || IsInitializing)
                {
                    d_coche122 = value;
                    OnPropertyChanged("D_Coche122");
                }
            }
        }
        public Nullable<System.Int16> D_Coche123
        {
            get { return d_coche123; }
            set
            {
                if (d_coche123 != value || IsInitializing)
                {
                    d_coche123 = value;
                    OnPropertyChanged("D_Coche123");
                }
            }
        }
        public Nullable<System.Int16> D_Coche124
        {
            get { return d_coche124; }
            set
            {
                if (d_coche124 != value || IsInitializing)
                {
                    d_coche124 = value;
                    OnPropertyChanged("D_Coche124");
                }
            }
        }
        public Nullable<System.Int16> D_Coche125
        {
            get { return d_coche125; }
            set
            {
                if (d_coche125 != value || IsInitializing)
                {
                    d_coche125 = value;
                    OnPropertyChanged("D_Coche125");
                }
            }
        }
        public Nullable<System.Int16> D_Coche126
        {
            get { return d_coche126; }
            set
            {
                if (d_coche126 != value || IsInitializing)
                {
                    d_coche126 = value;
                    OnPropertyChanged("D_Coche126");
                }
            }
        }
        public Nullable<System.Int16> D_Coche127
        {
            get { return d_coche127; }
            set
            {
                if (d_coche127 != value || IsInitializing)
                {
                    d_coche127 = value;
                    OnPropertyChanged("D_Coche127");
                }
            }
        }
        public Nullable<System.Int16> D_Coche128
        {
            get { return d_coche128; }
            set
            {
                if (d_coche128 != value || IsInitializing)
                {
                    d_coche128 = value;
                    OnPropertyChanged("D_Coche128");
                }
            }
        }
        public Nullable<System.Int16> D_Coche129
        {
            get { return d_coche129; }
            set
            {
                if (d_coche129 != value || IsInitializing)
                {
                    d_coche129 = value;
                    OnPropertyChanged("D_Coche129");
                }
            }
        }
        public Nullable<System.Int16> D_Coche130
        {
            get { return d_coche130; }
            set
            {
                if (d_coche130 != value || IsInitializing)
                {
                    d_coche130 = value;
                    OnPropertyChanged("D_Coche130");
                }
            }
        }
        public Nullable<System.Int16> D_Coche131
        {
            get { return d_coche131; }
            set
            {
                if (d_coche131 != value || IsInitializing)
                {
                    d_coche131 = value;
                    OnPropertyChanged("D_Coche131");
                }
            }
        }
        public Nullable<System.Int16> D_Coche132
        {
            get { return d_coche132; }
            set
            {
                if (d_coche132 != value || IsInitializing)
                {
                    d_coche132 = value;
                    // Last numbered notification; the run ends at 132 here, as it does among the
                    // fields and in Initialize.
                    OnPropertyChanged("D_Coche132");
                }
            }
        }
        /// <summary>
        /// D_Saisie sits outside the numbered run but uses the same compare, store and notify
        /// steps, with its own field and name.
        /// </summary>
        public Nullable<System.Int16> D_Saisie
        {
            get { return d_saisie; }
            set
            {
                if (d_saisie != value || IsInitializing)
                {
                    d_saisie = value;
                    OnPropertyChanged("D_Saisie");
                }
            }
        }
        /// <summary>
        /// D_Confirme takes any short or null under the same rule; the class attaches no relation
        /// between its value and D_Saisie or D_Valide.
        /// </summary>
        public Nullable<System.Int16> D_Confirme
        {
            get { return d_confirme; }
            set
            {
                if (d_confirme != value || IsInitializing)
                {
                    d_confirme = value;
                    OnPropertyChanged("D_Confirme");
                }
            }
        }
        /// <summary>
        /// D_Defaut is reset to 0 by Initialize like the others, so after a reset it holds 0 rather
        /// than null.
        /// </summary>
        public Nullable<System.Int16> D_Defaut
        {
            get { return d_defaut; }
            set
            {
                if (d_defaut != value || IsInitializing)
                {
                    d_defaut = value;
                    OnPropertyChanged("D_Defaut");
                }
            }
        }
        /// <summary>
        /// First of three D_Nombre properties; each accepts any short, negatives included, and
        /// Initialize sets each of them to 0.
        /// </summary>
        public Nullable<System.Int16> D_Nombre01
        {
            get { return d_nombre01; }
            set
            {
                if (d_nombre01 != value || IsInitializing)
                {
                    d_nombre01 = value;
                    OnPropertyChanged("D_Nombre01");
                }
            }
        }
        public Nullable<System.Int16> D_Nombre02
        {
            get { return d_nombre02; }
            set
            {
                if (d_nombre02 != value || IsInitializing)
                {
                    d_nombre02 = value;
                    OnPropertyChanged("D_Nombre02");
                }
            }
        }
        public Nullable<System.Int16> D_Nombre03
        {
            get { return d_nombre03; }
            set
            {
                if (d_nombre03 != value || IsInitializing)
                {
                    d_nombre03 = value;
                    OnPropertyChanged("D_Nombre03");
                }
            }
        }
        /// <summary>
        /// First of three string properties. Null is allowed and is their value both at
        /// construction and after Initialize.
        /// </summary>
        public string D_LibelleSaisie
        {
            get { return d_libellesaisie; }
            set
            {
                // For strings, != compares text ordinally and by case: "A" over an equal "A" is no
                // change, "a" over "A" is a change, and " A" with a leading space over "A" is a
                // change, since nothing trims or normalizes the input.
                if (d_libellesaisie != value || IsInitializing)
                {
                    d_libellesaisie = value;
                    OnPropertyChanged("D_LibelleSaisie");
                }
            }
        }
        public string D_LibelleConfirme
        {
            get { return d_libelleconfirme; }
            set
            {
                // An empty string over null is a change, and so is null over an empty string, so
                // code that treats the two alike still triggers a notification when switching
                // between them.
                if (d_libelleconfirme != value || IsInitializing)
                {
                    d_libelleconfirme = value;
                    OnPropertyChanged("D_LibelleConfirme");
                }
            }
        }
        public string D_LibelleValide
        {
            get { return d_libellevalide; }
            set
            {
                // Same compare, store and notify steps as the other two string properties, with no
                // length check, so a string of any length is stored as given.
                if (d_libellevalide != value || IsInitializing)
                {
                    d_libellevalide = value;
                    OnPropertyChanged("D_LibelleValide");
                }
            }
        }
        /// <summary>
        /// The only property without the D_ prefix; its setter follows the same rule as every other
        /// numeric property.
        /// </summary>
        public Nullable<System.Int16> cbIndice
        {
            get { return cbindice; }
            set
            {
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    // The reported name keeps the lowercase cb start, matching the property
                    // exactly, so listeners comparing names must use this spelling.
                    OnPropertyChanged("cbIndice");
                }
            }
        }
        #endregion public properties

        /// <summary>
        /// Resets the record by assigning through the public setters rather than writing fields, so
        /// each reset value passes the same compare and notification rule. Traced on a fresh object
        /// with IsInitializing false: all 140 numeric properties go from null to 0 and are
        /// reported, and the three strings stay null with no report. A second call straight after
        /// reports nothing; with IsInitializing true, all 143 are reported.
        /// </summary>
        public override void Initialize()
        {
            // Assignments run in declaration order, so any notifications come in that order too:
            // D_Valide, the numbered run from 01 to 132, D_Saisie, D_Confirme, D_Defaut, the three
            // D_Nombre properties, the strings, then cbIndice.
            D_Valide = 0;
            // The constant 0 converts implicitly to short and then to short?, so no cast is
            // needed. If D_Coche07 had been set to 1 and everything else already held its reset
            // value, a second Initialize with IsInitializing false would report only D_Coche07.
            D_Coche01 = 0;
            D_Coche02 = 0;
            D_Coche03 = 0;
            D_Coche04 = 0;
            D_Coche05 = 0;
            D_Coche06 = 0;
            D_Coche07 = 0;
            D_Coche08 = 0;
            D_Coche09 = 0;
            D_Coche10 = 0;
            D_Coche11 = 0;
            D_Coche12 = 0;
            D_Coche13 = 0;
            D_Coche14 = 0;
            D_Coche15 = 0;
            D_Coche16 = 0;
            D_Coche17 = 0;
            D_Coche18 = 0;
            D_Coche19 = 0;
            D_Coche20 = 0;
            D_Coche21 = 0;
            D_Coche22 = 0;
            D_Coche23 = 0;
            D_Coche24 = 0;
            D_Coche25 = 0;
            D_Coche26 = 0;
            D_Coche27 = 0;
            D_Coche28 = 0;
            D_Coche29 = 0;
            D_Coche30 = 0;
            D_Coche31 = 0;
            D_Coche32 = 0;
            D_Coche33 = 0;
            D_Coche34 = 0;
            D_Coche35 = 0;
            D_Coche36 = 0;
            D_Coche37 = 0;
            D_Coche38 = 0;
            D_Coche39 = 0;
            D_Coche40 = 0;
            D_Coche41 = 0;
            D_Coche42 = 0;
            D_Coche43 = 0;
            D_Coche44 = 0;
            D_Coche45 = 0;
            D_Coche46 = 0;
            D_Coche47 = 0;
            D_Coche48 = 0;
            D_Coche49 = 0;
            D_Coche50 = 0;
            D_Coche51 = 0;
            D_Coche52 = 0;
            D_Coche53 = 0;
            D_Coche54 = 0;
            D_Coche55 = 0;
            D_Coche56 = 0;
            D_Coche57 = 0;
            D_Coche58 = 0;
            D_Coche59 = 0;
            D_Coche60 = 0;
            D_Coche61 = 0;
            D_Coche62 = 0;
            D_Coche63 = 0;
            D_Coche64 = 0;
            D_Coche65 = 0;
            D_Coche66 = 0;
            D_Coche67 = 0;
            D_Coche68 = 0;
            D_Coche69 = 0;
            D_Coche70 = 0;
            D_Coche71 = 0;
            D_Coche72 = 0;
            D_Coche73 = 0;
            D_Coche74 = 0;
            D_Coche75 = 0;
            D_Coche76 = 0;
            D_Coche77 = 0;
            D_Coche78 = 0;
            D_Coche79 = 0;
            D_Coche80 = 0;
            D_Coche81 = 0;
            D_Coche82 = 0;
            D_Coche83 = 0;
            D_Coche84 = 0;
            D_Coche85 = 0;
            D_Coche86 = 0;
            D_Coche87 = 0;
            D_Coche88 = 0;
            D_Coche89 = 0;
            D_Coche90 = 0;
            D_Coche91 = 0;
            D_Coche92 = 0;
            D_Coche93 = 0;
            D_Coche94 = 0;
            D_Coche95 = 0;
            D_Coche96 = 0;
            D_Coche97 = 0;
            D_Coche98 = 0;
            D_Coche99 = 0;
            D_Coche100 = 0;
            D_Coche101 = 0;
            D_Coche102 = 0;
            D_Coche103 = 0;
            D_Coche104 = 0;
            D_Coche105 = 0;
            D_Coche106 = 0;
            D_Coche107 = 0;
            D_Coche108 = 0;
            D_Coche109 = 0;
            D_Coche110 = 0;
            D_Coche111 = 0;
            D_Coche112 = 0;
            D_Coche113 = 0;
            D_Coche114 = 0;
            D_Coche115 = 0;
            D_Coche116 = 0;
            D_Coche117 = 0;
            D_Coche118 = 0;
            D_Coche119 = 0;
            D_Coche120 = 0;
            D_Coche121 = 0;
            D_Coche122 = 0;
            D_Coche123 = 0;
            D_Coche124 = 0;
            D_Coche125 = 0;
            D_Coche126 = 0;
            D_Coche127 = 0;
            D_Coche128 = 0;
            D_Coche129 = 0;
            D_Coche130 = 0;
            D_Coche131 = 0;
            D_Coche132 = 0;
            // After this, D_Saisie has a value of 0, so HasValue is true; a reset never leaves a
            // numeric property null.
            D_Saisie = 0;
            D_Confirme = 0;
            D_Defaut = 0;
            // The D_Nombre properties are reset to 0 as well, so after Initialize no numeric
            // property can be told apart from one deliberately set to 0.
            D_Nombre01 = 0;
            D_Nombre02 = 0;
            D_Nombre03 = 0;
            // Strings reset to null, not to an empty string. A string that held "X" is reported
            // when it goes to null, while one already null is reported only when IsInitializing is
            // true.
            D_LibelleSaisie = null;
            D_LibelleConfirme = null;
            D_LibelleValide = null;
            // cbIndice is reset last, so when it changes, its notification is the final one that
            // Initialize produces.
            cbIndice = 0;
        }
    }
}
