using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Record of 133 nullable short values: D_Valide, D_Coche01 to D_Coche132, then cbIndice. Every
    /// setter follows the same pattern, so a new field needs a backing field, a property whose
    /// notified name matches it exactly, and a line in Initialize.
    /// </summary>
    internal class P_ORGASTO : SageObjectV1
    {
        #region members

        /// <summary>
        /// Gets or sets d_valide
        /// </summary>
        private Nullable<short> d_valide;
        /// <summary>
        /// Gets or sets d_coche01
        /// </summary>
        private Nullable<short> d_coche01;
        /// <summary>
        /// Gets or sets d_coche02
        /// </summary>
        private Nullable<short> d_coche02;
        /// <summary>
        /// Gets or sets d_coche03
        /// </summary>
        private Nullable<short> d_coche03;
        /// <summary>
        /// Gets or sets d_coche04
        /// </summary>
        private Nullable<short> d_coche04;
        /// <summary>
        /// Gets or sets d_coche05
        /// </summary>
        private Nullable<short> d_coche05;
        /// <summary>
        /// Gets or sets d_coche06
        /// </summary>
        private Nullable<short> d_coche06;
        /// <summary>
        /// Gets or sets d_coche07
        /// </summary>
        private Nullable<short> d_coche07;
        /// <summary>
        /// Gets or sets d_coche08
        /// </summary>
        private Nullable<short> d_coche08;
        /// <summary>
        /// Gets or sets d_coche09
        /// </summary>
        private Nullable<short> d_coche09;
        /// <summary>
        /// Gets or sets d_coche10
        /// </summary>
        private Nullable<short> d_coche10;
        /// <summary>
        /// Gets or sets d_coche11
        /// </summary>
        private Nullable<short> d_coche11;
        /// <summary>
        /// Gets or sets d_coche12
        /// </summary>
        private Nullable<short> d_coche12;
        /// <summary>
        /// Gets or sets d_coche13
        /// </summary>
        private Nullable<short> d_coche13;
        /// <summary>
        /// Gets or sets d_coche14
        /// </summary>
        private Nullable<short> d_coche14;
        /// <summary>
        /// Gets or sets d_coche15
        /// </summary>
        private Nullable<short> d_coche15;
        /// <summary>
        /// Gets or sets d_coche16
        /// </summary>
        private Nullable<short> d_coche16;
        /// <summary>
        /// Gets or sets d_coche17
        /// </summary>
        private Nullable<short> d_coche17;
        /// <summary>
        /// Gets or sets d_coche18
        /// </summary>
        private Nullable<short> d_coche18;
        /// <summary>
        /// Gets or sets d_coche19
        /// </summary>
        private Nullable<short> d_coche19;
        /// <summary>
        /// Gets or sets d_coche20
        /// </summary>
        private Nullable<short> d_coche20;
        /// <summary>
        /// Gets or sets d_coche21
        /// </summary>
        private Nullable<short> d_coche21;
        /// <summary>
        /// Gets or sets d_coche22
        /// </summary>
        private Nullable<short> d_coche22;
        /// <summary>
        /// Gets or sets d_coche23
        /// </summary>
        private Nullable<short> d_coche23;
        /// <summary>
        /// Gets or sets d_coche24
        /// </summary>
        private Nullable<short> d_coche24;
        /// <summary>
        /// Gets or sets d_coche25
        /// </summary>
        private Nullable<short> d_coche25;
        /// <summary>
        /// Gets or sets d_coche26
        /// </summary>
        private Nullable<short> d_coche26;
        /// <summary>
        /// Gets or sets d_coche27
        /// </summary>
        private Nullable<short> d_coche27;
        /// <summary>
        /// Gets or sets d_coche28
        /// </summary>
        private Nullable<short> d_coche28;
        /// <summary>
        /// Gets or sets d_coche29
        /// </summary>
        private Nullable<short> d_coche29;
        /// <summary>
        /// Gets or sets d_coche30
        /// </summary>
        private Nullable<short> d_coche30;
        /// <summary>
        /// Gets or sets d_coche31
        /// </summary>
        private Nullable<short> d_coche31;
        /// <summary>
        /// Gets or sets d_coche32
        /// </summary>
        private Nullable<short> d_coche32;
        /// <summary>
        /// Gets or sets d_coche33
        /// </summary>
        private Nullable<short> d_coche33;
        /// <summary>
        /// Gets or sets d_coche34
        /// </summary>
        private Nullable<short> d_coche34;
        /// <summary>
        /// Gets or sets d_coche35
        /// </summary>
        private Nullable<short> d_coche35;
        /// <summary>
        /// Gets or sets d_coche36
        /// </summary>
        private Nullable<short> d_coche36;
        /// <summary>
        /// Gets or sets d_coche37
        /// </summary>
        private Nullable<short> d_coche37;
        /// <summary>
        /// Gets or sets d_coche38
        /// </summary>
        private Nullable<short> d_coche38;
        /// <summary>
        /// Gets or sets d_coche39
        /// </summary>
        private Nullable<short> d_coche39;
        /// <summary>
        /// Gets or sets d_coche40
        /// </summary>
        private Nullable<short> d_coche40;
        /// <summary>
        /// Gets or sets d_coche41
        /// </summary>
        private Nullable<short> d_coche41;
        /// <summary>
        /// Gets or sets d_coche42
        /// </summary>
        private Nullable<short> d_coche42;
        /// <summary>
        /// Gets or sets d_coche43
        /// </summary>
        private Nullable<short> d_coche43;
        /// <summary>
        /// Gets or sets d_coche44
        /// </summary>
        private Nullable<short> d_coche44;
        /// <summary>
        /// Gets or sets d_coche45
        /// </summary>
        private Nullable<short> d_coche45;
        /// <summary>
        /// Gets or sets d_coche46
        /// </summary>
        private Nullable<short> d_coche46;
        /// <summary>
        /// Gets or sets d_coche47
        /// </summary>
        private Nullable<short> d_coche47;
        /// <summary>
        /// Gets or sets d_coche48
        /// </summary>
        private Nullable<short> d_coche48;
        /// <summary>
        /// Gets or sets d_coche49
        /// </summary>
        private Nullable<short> d_coche49;
        /// <summary>
        /// Gets or sets d_coche50
        /// </summary>
        private Nullable<short> d_coche50;
        /// <summary>
        /// Gets or sets d_coche51
        /// </summary>
        private Nullable<short> d_coche51;
        /// <summary>
        /// Gets or sets d_coche52
        /// </summary>
        private Nullable<short> d_coche52;
        /// <summary>
        /// Gets or sets d_coche53
        /// </summary>
        private Nullable<short> d_coche53;
        /// <summary>
        /// Gets or sets d_coche54
        /// </summary>
        private Nullable<short> d_coche54;
        /// <summary>
        /// Gets or sets d_coche55
        /// </summary>
        private Nullable<short> d_coche55;
        /// <summary>
        /// Gets or sets d_coche56
        /// </summary>
        private Nullable<short> d_coche56;
        /// <summary>
        /// Gets or sets d_coche57
        /// </summary>
        private Nullable<short> d_coche57;
        /// <summary>
        /// Gets or sets d_coche58
        /// </summary>
        private Nullable<short> d_coche58;
        /// <summary>
        /// Gets or sets d_coche59
        /// </summary>
        private Nullable<short> d_coche59;
        /// <summary>
        /// Gets or sets d_coche60
        /// </summary>
        private Nullable<short> d_coche60;
        /// <summary>
        /// Gets or sets d_coche61
        /// </summary>
        private Nullable<short> d_coche61;
        /// <summary>
        /// Gets or sets d_coche62
        /// </summary>
        private Nullable<short> d_coche62;
        /// <summary>
        /// Gets or sets d_coche63
        /// </summary>
        private Nullable<short> d_coche63;
        /// <summary>
        /// Gets or sets d_coche64
        /// </summary>
        private Nullable<short> d_coche64;
        /// <summary>
        /// Gets or sets d_coche65
        /// </summary>
        private Nullable<short> d_coche65;
        /// <summary>
        /// Gets or sets d_coche66
        /// </summary>
        private Nullable<short> d_coche66;
        /// <summary>
        /// Gets or sets d_coche67
        /// </summary>
        private Nullable<short> d_coche67;
        /// <summary>
        /// Gets or sets d_coche68
        /// </summary>
        private Nullable<short> d_coche68;
        /// <summary>
        /// Gets or sets d_coche69
        /// </summary>
        private Nullable<short> d_coche69;
        /// <summary>
        /// Gets or sets d_coche70
        /// </summary>
        private Nullable<short> d_coche70;
        /// <summary>
        /// Gets or sets d_coche71
        /// </summary>
        private Nullable<short> d_coche71;
        /// <summary>
        /// Gets or sets d_coche72
        /// </summary>
        private Nullable<short> d_coche72;
        /// <summary>
        /// Gets or sets d_coche73
        /// </summary>
        private Nullable<short> d_coche73;
        /// <summary>
        /// Gets or sets d_coche74
        /// </summary>
        private Nullable<short> d_coche74;
        /// <summary>
        /// Gets or sets d_coche75
        /// </summary>
        private Nullable<short> d_coche75;
        /// <summary>
        /// Gets or sets d_coche76
        /// </summary>
        private Nullable<short> d_coche76;
        /// <summary>
        /// Gets or sets d_coche77
        /// </summary>
        private Nullable<short> d_coche77;
        /// <summary>
        /// Gets or sets d_coche78
        /// </summary>
        private Nullable<short> d_coche78;
        /// <summary>
        /// Gets or sets d_coche79
        /// </summary>
        private Nullable<short> d_coche79;
        /// <summary>
        /// Gets or sets d_coche80
        /// </summary>
        private Nullable<short> d_coche80;
        /// <summary>
        /// Gets or sets d_coche81
        /// </summary>
        private Nullable<short> d_coche81;
        /// <summary>
        /// Gets or sets d_coche82
        /// </summary>
        private Nullable<short> d_coche82;
        /// <summary>
        /// Gets or sets d_coche83
        /// </summary>
        private Nullable<short> d_coche83;
        /// <summary>
        /// Gets or sets d_coche84
        /// </summary>
        private Nullable<short> d_coche84;
        /// <summary>
        /// Gets or sets d_coche85
        /// </summary>
        private Nullable<short> d_coche85;
        /// <summary>
        /// Gets or sets d_coche86
        /// </summary>
        private Nullable<short> d_coche86;
        /// <summary>
        /// Gets or sets d_coche87
        /// </summary>
        private Nullable<short> d_coche87;
        /// <summary>
        /// Gets or sets d_coche88
        /// </summary>
        private Nullable<short> d_coche88;
        /// <summary>
        /// Gets or sets d_coche89
        /// </summary>
        private Nullable<short> d_coche89;
        /// <summary>
        /// Gets or sets d_coche90
        /// </summary>
        private Nullable<short> d_coche90;
        /// <summary>
        /// Gets or sets d_coche91
        /// </summary>
        private Nullable<short> d_coche91;
        /// <summary>
        /// Gets or sets d_coche92
        /// </summary>
        private Nullable<short> d_coche92;
        /// <summary>
        /// Gets or sets d_coche93
        /// </summary>
        private Nullable<short> d_coche93;
        /// <summary>
        /// Gets or sets d_coche94
        /// </summary>
        private Nullable<short> d_coche94;
        /// <summary>
        /// Gets or sets d_coche95
        /// </summary>
        private Nullable<short> d_coche95;
        /// <summary>
        /// Gets or sets d_coche96
        /// </summary>
        private Nullable<short> d_coche96;
        /// <summary>
        /// Gets or sets d_coche97
        /// </summary>
        private Nullable<short> d_coche97;
        /// <summary>
        /// Gets or sets d_coche98
        /// </summary>
        private Nullable<short> d_coche98;
        /// <summary>
        /// Gets or sets d_coche99
        /// </summary>
        private Nullable<short> d_coche99;
        /// <summary>
        /// Gets or sets d_coche100
        /// </summary>
        private Nullable<short> d_coche100;
        /// <summary>
        /// Gets or sets d_coche101
        /// </summary>
        private Nullable<short> d_coche101;
        /// <summary>
        /// Gets or sets d_coche102
        /// </summary>
        private Nullable<short> d_coche102;
        /// <summary>
        /// Gets or sets d_coche103
        /// </summary>
        private Nullable<short> d_coche103;
        /// <summary>
        /// Gets or sets d_coche104
        /// </summary>
        private Nullable<short> d_coche104;
        /// <summary>
        /// Gets or sets d_coche105
        /// </summary>
        private Nullable<short> d_coche105;
        /// <summary>
        /// Gets or sets d_coche106
        /// </summary>
        private Nullable<short> d_coche106;
        /// <summary>
        /// Gets or sets d_coche107
        /// </summary>
        private Nullable<short> d_coche107;
        /// <summary>
        /// Gets or sets d_coche108
        /// </summary>
        private Nullable<short> d_coche108;
        /// <summary>
        /// Gets or sets d_coche109
        /// </summary>
        private Nullable<short> d_coche109;
        /// <summary>
        /// Gets or sets d_coche110
        /// </summary>
        private Nullable<short> d_coche110;
        /// <summary>
        /// Gets or sets d_coche111
        /// </summary>
        private Nullable<short> d_coche111;
        /// <summary>
        /// Gets or sets d_coche112
        /// </summary>
        private Nullable<short> d_coche112;
        /// <summary>
        /// Gets or sets d_coche113
        /// </summary>
        private Nullable<short> d_coche113;
        /// <summary>
        /// Gets or sets d_coche114
        /// </summary>
        private Nullable<short> d_coche114;
        /// <summary>
        /// Gets or sets d_coche115
        /// </summary>
        private Nullable<short> d_coche115;
        /// <summary>
        /// Gets or sets d_coche116
        /// </summary>
        private Nullable<short> d_coche116;
        /// <summary>
        /// Gets or sets d_coche117
        /// </summary>
        private Nullable<short> d_coche117;
        /// <summary>
        /// Gets or sets d_coche118
        /// </summary>
        private Nullable<short> d_coche118;
        /// <summary>
        /// Gets or sets d_coche119
        /// </summary>
        private Nullable<short> d_coche119;
        /// <summary>
        /// Gets or sets d_coche120
        /// </summary>
        private Nullable<short> d_coche120;
        /// <summary>
        /// Gets or sets d_coche121
        /// </summary>
        private Nullable<short> d_coche121;
        /// <summary>
        /// Gets or sets d_coche122
        /// </summary>
        private Nullable<short> d_coche122;
        /// <summary>
        /// Gets or sets d_coche123
        /// </summary>
        private Nullable<short> d_coche123;
        /// <summary>
        /// Gets or sets d_coche124
        /// </summary>
        private Nullable<short> d_coche124;
        /// <summary>
        /// Gets or sets d_coche125
        /// </summary>
        private Nullable<short> d_coche125;
        /// <summary>
        /// Gets or sets d_coche126
        /// </summary>
        private Nullable<short> d_coche126;
        /// <summary>
        /// Gets or sets d_coche127
        /// </summary>
        private Nullable<short> d_coche127;
        /// <summary>
        /// Gets or sets d_coche128
        /// </summary>
        private Nullable<short> d_coche128;
        /// <summary>
        /// Gets or sets d_coche129
        /// </summary>
        private Nullable<short> d_coche129;
        /// <summary>
        /// Gets or sets d_coche130
        /// </summary>
        private Nullable<short> d_coche130;
        /// <summary>
        /// Gets or sets d_coche131
        /// </summary>
        private Nullable<short> d_coche131;
        /// <summary>
        /// Gets or sets d_coche132
        /// </summary>
        private Nullable<short> d_coche132;
        /// <summary>
        /// Gets or sets cbindice
        /// </summary>
        private Nullable<short> cbindice;
        #endregion

        #region business logic

        /// <summary>
        /// Gets or sets d_valide
        /// </summary>
        public Nullable<short> D_Valide
        {
            // Until Initialize runs or a value is set, the backing field keeps its default of
            // null. Callers reading before that get null, not 0.
            get { return d_valide; }
            // The setter stores the value and calls OnPropertyChanged only when the value differs
            // or IsInitializing is true. With IsInitializing true, an equal value is still stored
            // and still notified. The != here is the lifted nullable comparison, so null is a
            // distinct value. Stored null, set 0: null != 0 is true, so it stores and notifies.
            // Stored 0, set 0: false, so nothing happens unless IsInitializing is true. Stored
            // null, set null: also false. Stored 5, set null: true, so it stores null and
            // notifies.
            set { if (d_valide != value || IsInitializing) { d_valide = value; this.OnPropertyChanged(@"D_Valide"); } }
        }

        /// <summary>
        /// Gets or sets d_coche01
        /// </summary>
        public Nullable<short> D_Coche01
        {
            // Same getter pattern as every property: it returns the backing field as stored, with
            // no default applied. Null stays null until assigned.
            get { return d_coche01; }
            // The notified name is a literal string, not taken from the property. Renaming
            // D_Coche01 without changing "D_Coche01" here would notify a name that no longer
            // exists. The same holds for every property below.
            set { if (d_coche01 != value || IsInitializing) { d_coche01 = value; this.OnPropertyChanged(@"D_Coche01"); } }
        }

        /// <summary>
        /// Gets or sets d_coche02
        /// </summary>
        public Nullable<short> D_Coche02
        {
            get { return d_coche02; }
            set { if (d_coche02 != value || IsInitializing) { d_coche02 = value; this.OnPropertyChanged(@"D_Coche02"); } }
        }

        /// <summary>
        /// Gets or sets d_coche03
        /// </summary>
        public Nullable<short> D_Coche03
        {
            get { return d_coche03; }
            set { if (d_coche03 != value || IsInitializing) { d_coche03 = value; this.OnPropertyChanged(@"D_Coche03"); } }
        }

        /// <summary>
        /// Gets or sets d_coche04
        /// </summary>
        public Nullable<short> D_Coche04
        {
            get { return d_coche04; }
            set { if (d_coche04 != value || IsInitializing) { d_coche04 = value; this.OnPropertyChanged(@"D_Coche04"); } }
        }

        /// <summary>
        /// Gets or sets d_coche05
        /// </summary>
        public Nullable<short> D_Coche05
        {
            get { return d_coche05; }
            set { if (d_coche05 != value || IsInitializing) { d_coche05 = value; this.OnPropertyChanged(@"D_Coche05"); } }
        }

        /// <summary>
        /// Gets or sets d_coche06
        /// </summary>
        public Nullable<short> D_Coche06
        {
            get { return d_coche06; }
            set { if (d_coche06 != value || IsInitializing) { d_coche06 = value; this.OnPropertyChanged(@"D_Coche06"); } }
        }

        /// <summary>
        /// Gets or sets d_coche07
        /// </summary>
        public Nullable<short> D_Coche07
        {
            get { return d_coche07; }
            set { if (d_coche07 != value || IsInitializing) { d_coche07 = value; this.OnPropertyChanged(@"D_Coche07"); } }
        }

        /// <summary>
        /// Gets or sets d_coche08
        /// </summary>
        public Nullable<short> D_Coche08
        {
            get { return d_coche08; }
            set { if (d_coche08 != value || IsInitializing) { d_coche08 = value; this.OnPropertyChanged(@"D_Coche08"); } }
        }

        /// <summary>
        /// Gets or sets d_coche09
        /// </summary>
        public Nullable<short> D_Coche09
        {
            get { return d_coche09; }
            set { if (d_coche09 != value || IsInitializing) { d_coche09 = value; this.OnPropertyChanged(@"D_Coche09"); } }
        }

        /// <summary>
        /// Gets or sets d_coche10
        /// </summary>
        public Nullable<short> D_Coche10
        {
            get { return d_coche10; }
            set { if (d_coche10 != value || IsInitializing) { d_coche10 = value; this.OnPropertyChanged(@"D_Coche10"); } }
        }

        /// <summary>
        /// Gets or sets d_coche11
        /// </summary>
        public Nullable<short> D_Coche11
        {
            get { return d_coche11; }
            set { if (d_coche11 != value || IsInitializing) { d_coche11 = value; this.OnPropertyChanged(@"D_Coche11"); } }
        }

        /// <summary>
        /// Gets or sets d_coche12
        /// </summary>
        public Nullable<short> D_Coche12
        {
            get { return d_coche12; }
            set { if (d_coche12 != value || IsInitializing) { d_coche12 = value; this.OnPropertyChanged(@"D_Coche12"); } }
        }

        /// <summary>
        /// Gets or sets d_coche13
        /// </summary>
        public Nullable<short> D_Coche13
        {
            get { return d_coche13; }
            set { if (d_coche13 != value || IsInitializing) { d_coche13 = value; this.OnPropertyChanged(@"D_Coche13"); } }
        }

        /// <summary>
        /// Gets or sets d_coche14
        /// </summary>
        public Nullable<short> D_Coche14
        {
            get { return d_coche14; }
            set { if (d_coche14 != value || IsInitializing) { d_coche14 = value; this.OnPropertyChanged(@"D_Coche14"); } }
        }

        /// <summary>
        /// Gets or sets d_coche15
        /// </summary>
        public Nullable<short> D_Coche15
        {
            get { return d_coche15; }
            set { if (d_coche15 != value || IsInitializing) { d_coche15 = value; this.OnPropertyChanged(@"D_Coche15"); } }
        }

        /// <summary>
        /// Gets or sets d_coche16
        /// </summary>
        public Nullable<short> D_Coche16
        {
            get { return d_coche16; }
            set { if (d_coche16 != value || IsInitializing) { d_coche16 = value; this.OnPropertyChanged(@"D_Coche16"); } }
        }

        /// <summary>
        /// Gets or sets d_coche17
        /// </summary>
        public Nullable<short> D_Coche17
        {
            get { return d_coche17; }
            set { if (d_coche17 != value || IsInitializing) { d_coche17 = value; this.OnPropertyChanged(@"D_Coche17"); } }
        }

        /// <summary>
        /// Gets or sets d_coche18
        /// </summary>
        public Nullable<short> D_Coche18
        {
            get { return d_coche18; }
            set { if (d_coche18 != value || IsInitializing) { d_coche18 = value; this.OnPropertyChanged(@"D_Coche18"); } }
        }

        /// <summary>
        /// Gets or sets d_coche19
        /// </summary>
        public Nullable<short> D_Coche19
        {
            get { return d_coche19; }
            set { if (d_coche19 != value || IsInitializing) { d_coche19 = value; this.OnPropertyChanged(@"D_Coche19"); } }
        }

        /// <summary>
        /// Gets or sets d_coche20
        /// </summary>
        public Nullable<short> D_Coche20
        {
            get { return d_coche20; }
            set { if (d_coche20 != value || IsInitializing) { d_coche20 = value; this.OnPropertyChanged(@"D_Coche20"); } }
        }

        /// <summary>
        /// Gets or sets d_coche21
        /// </summary>
        public Nullable<short> D_Coche21
        {
            get { return d_coche21; }
            set { if (d_coche21 != value || IsInitializing) { d_coche21 = value; this.OnPropertyChanged(@"D_Coche21"); } }
        }

        /// <summary>
        /// Gets or sets d_coche22
        /// </summary>
        public Nullable<short> D_Coche22
        {
            get { return d_coche22; }
            set { if (d_coche22 != value || IsInitializing) { d_coche22 = value; this.OnPropertyChanged(@"D_Coche22"); } }
        }

        /// <summary>
        /// Gets or sets d_coche23
        /// </summary>
        public Nullable<short> D_Coche23
        {
            get { return d_coche23; }
            set { if (d_coche23 != value || IsInitializing) { d_coche23 = value; this.OnPropertyChanged(@"D_Coche23"); } }
        }

        /// <summary>
        /// Gets or sets d_coche24
        /// </summary>
        public Nullable<short> D_Coche24
        {
            get { return d_coche24; }
            set { if (d_coche24 != value || IsInitializing) { d_coche24 = value; this.OnPropertyChanged(@"D_Coche24"); } }
        }

        /// <summary>
        /// Gets or sets d_coche25
        /// </summary>
        public Nullable<short> D_Coche25
        {
            get { return d_coche25; }
            set { if (d_coche25 != value || IsInitializing) { d_coche25 = value; this.OnPropertyChanged(@"D_Coche25"); } }
        }

        /// <summary>
        /// Gets or sets d_coche26
        /// </summary>
        public Nullable<short> D_Coche26
        {
            get { return d_coche26; }
            set { if (d_coche26 != value || IsInitializing) { d_coche26 = value; this.OnPropertyChanged(@"D_Coche26"); } }
        }

        /// <summary>
        /// Gets or sets d_coche27
        /// </summary>
        public Nullable<short> D_Coche27
        {
            get { return d_coche27; }
            set { if (d_coche27 != value || IsInitializing) { d_coche27 = value; this.OnPropertyChanged(@"D_Coche27"); } }
        }

        /// <summary>
        /// Gets or sets d_coche28
        /// </summary>
        public Nullable<short> D_Coche28
        {
            get { return d_coche28; }
            set { if (d_coche28 != value || IsInitializing) { d_coche28 = value; this.OnPropertyChanged(@"D_Coche28"); } }
        }

        /// <summary>
        /// Gets or sets d_coche29
        /// </summary>
        public Nullable<short> D_Coche29
        {
            get { return d_coche29; }
            set { if (d_coche29 != value || IsInitializing) { d_coche29 = value; this.OnPropertyChanged(@"D_Coche29"); } }
        }

        /// <summary>
        /// Gets or sets d_coche30
        /// </summary>
        public Nullable<short> D_Coche30
        {
            get { return d_coche30; }
            set { if (d_coche30 != value || IsInitializing) { d_coche30 = value; this.OnPropertyChanged(@"D_Coche30"); } }
        }

        /// <summary>
        /// Gets or sets d_coche31
        /// </summary>
        public Nullable<short> D_Coche31
        {
            get { return d_coche31; }
            set { if (d_coche31 != value || IsInitializing) { d_coche31 = value; this.OnPropertyChanged(@"D_Coche31"); } }
        }

        /// <summary>
        /// Gets or sets d_coche32
        /// </summary>
        public Nullable<short> D_Coche32
        {
            get { return d_coche32; }
            set { if (d_coche32 != value || IsInitializing) { d_coche32 = value; this.OnPropertyChanged(@"D_Coche32"); } }
        }

        /// <summary>
        /// Gets or sets d_coche33
        /// </summary>
        public Nullable<short> D_Coche33
        {
            get { return d_coche33; }
            set { if (d_coche33 != value || IsInitializing) { d_coche33 = value; this.OnPropertyChanged(@"D_Coche33"); } }
        }

        /// <summary>
        /// Gets or sets d_coche34
        /// </summary>
        public Nullable<short> D_Coche34
        {
            get { return d_coche34; }
            set { if (d_coche34 != value || IsInitializing) { d_coche34 = value; this.OnPropertyChanged(@"D_Coche34"); } }
        }

        /// <summary>
        /// Gets or sets d_coche35
        /// </summary>
        public Nullable<short> D_Coche35
        {
            get { return d_coche35; }
            set { if (d_coche35 != value || IsInitializing) { d_coche35 = value; this.OnPropertyChanged(@"D_Coche35"); } }
        }

        /// <summary>
        /// Gets or sets d_coche36
        /// </summary>
        public Nullable<short> D_Coche36
        {
            get { return d_coche36; }
            set { if (d_coche36 != value || IsInitializing) { d_coche36 = value; this.OnPropertyChanged(@"D_Coche36"); } }
        }

        /// <summary>
        /// Gets or sets d_coche37
        /// </summary>
        public Nullable<short> D_Coche37
        {
            get { return d_coche37; }
            set { if (d_coche37 != value || IsInitializing) { d_coche37 = value; this.OnPropertyChanged(@"D_Coche37"); } }
        }

        /// <summary>
        /// Gets or sets d_coche38
        /// </summary>
        public Nullable<short> D_Coche38
        {
            get { return d_coche38; }
            set { if (d_coche38 != value || IsInitializing) { d_coche38 = value; this.OnPropertyChanged(@"D_Coche38"); } }
        }

        /// <summary>
        /// Gets or sets d_coche39
        /// </summary>
        public Nullable<short> D_Coche39
        {
            get { return d_coche39; }
            set { if (d_coche39 != value || IsInitializing) { d_coche39 = value; this.OnPropertyChanged(@"D_Coche39"); } }
        }

        /// <summary>
        /// Gets or sets d_coche40
        /// </summary>
        public Nullable<short> D_Coche40
        {
            get { return d_coche40; }
            set { if (d_coche40 != value || IsInitializing) { d_coche40 = value; this.OnPropertyChanged(@"D_Coche40"); } }
        }

        /// <summary>
        /// Gets or sets d_coche41
        /// </summary>
        public Nullable<short> D_Coche41
        {
            get { return d_coche41; }
            set { if (d_coche41 != value || IsInitializing) { d_coche41 = value; this.OnPropertyChanged(@"D_Coche41"); } }
        }

        /// <summary>
        /// Gets or sets d_coche42
        /// </summary>
        public Nullable<short> D_Coche42
        {
            get { return d_coche42; }
            set { if (d_coche42 != value || IsInitializing) { d_coche42 = value; this.OnPropertyChanged(@"D_Coche42"); } }
        }

        /// <summary>
        /// Gets or sets d_coche43
        /// </summary>
        public Nullable<short> D_Coche43
        {
            get { return d_coche43; }
            set { if (d_coche43 != value || IsInitializing) { d_coche43 = value; this.OnPropertyChanged(@"D_Coche43"); } }
        }

        /// <summary>
        /// Gets or sets d_coche44
        /// </summary>
        public Nullable<short> D_Coche44
        {
            get { return d_coche44; }
            set { if (d_coche44 != value || IsInitializing) { d_coche44 = value; this.OnPropertyChanged(@"D_Coche44"); } }
        }

        /// <summary>
        /// Gets or sets d_coche45
        /// </summary>
        public Nullable<short> D_Coche45
        {
            get { return d_coche45; }
            set { if (d_coche45 != value || IsInitializing) { d_coche45 = value; this.OnPropertyChanged(@"D_Coche45"); } }
        }

        /// <summary>
        /// Gets or sets d_coche46
        /// </summary>
        public Nullable<short> D_Coche46
        {
            get { return d_coche46; }
            set { if (d_coche46 != value || IsInitializing) { d_coche46 = value; this.OnPropertyChanged(@"D_Coche46"); } }
        }

        /// <summary>
        /// Gets or sets d_coche47
        /// </summary>
        public Nullable<short> D_Coche47
        {
            get { return d_coche47; }
            set { if (d_coche47 != value || IsInitializing) { d_coche47 = value; this.OnPropertyChanged(@"D_Coche47"); } }
        }

        /// <summary>
        /// Gets or sets d_coche48
        /// </summary>
        public Nullable<short> D_Coche48
        {
            get { return d_coche48; }
            set { if (d_coche48 != value || IsInitializing) { d_coche48 = value; this.OnPropertyChanged(@"D_Coche48"); } }
        }

        /// <summary>
        /// Gets or sets d_coche49
        /// </summary>
        public Nullable<short> D_Coche49
        {
            get { return d_coche49; }
            set { if (d_coche49 != value || IsInitializing) { d_coche49 = value; this.OnPropertyChanged(@"D_Coche49"); } }
        }

        /// <summary>
        /// Gets or sets d_coche50
        /// </summary>
        public Nullable<short> D_Coche50
        {
            get { return d_coche50; }
            set { if (d_coche50 != value || IsInitializing) { d_coche50 = value; this.OnPropertyChanged(@"D_Coche50"); } }
        }

        /// <summary>
        /// Gets or sets d_coche51
        /// </summary>
        public Nullable<short> D_Coche51
        {
            get { return d_coche51; }
            set { if (d_coche51 != value || IsInitializing) { d_coche51 = value; this.OnPropertyChanged(@"D_Coche51"); } }
        }

        /// <summary>
        /// Gets or sets d_coche52
        /// </summary>
        public Nullable<short> D_Coche52
        {
            get { return d_coche52; }
            set { if (d_coche52 != value || IsInitializing) { d_coche52 = value; this.OnPropertyChanged(@"D_Coche52"); } }
        }

        /// <summary>
        /// Gets or sets d_coche53
        /// </summary>
        public Nullable<short> D_Coche53
        {
            get { return d_coche53; }
            set { if (d_coche53 != value || IsInitializing) { d_coche53 = value; this.OnPropertyChanged(@"D_Coche53"); } }
        }

        /// <summary>
        /// Gets or sets d_coche54
        /// </summary>
        public Nullable<short> D_Coche54
        {
            get { return d_coche54; }
            set { if (d_coche54 != value || IsInitializing) { d_coche54 = value; this.OnPropertyChanged(@"D_Coche54"); } }
        }

        /// <summary>
        /// Gets or sets d_coche55
        /// </summary>
        public Nullable<short> D_Coche55
        {
            get { return d_coche55; }
            set { if (d_coche55 != value || IsInitializing) { d_coche55 = value; this.OnPropertyChanged(@"D_Coche55"); } }
        }

        /// <summary>
        /// Gets or sets d_coche56
        /// </summary>
        public Nullable<short> D_Coche56
        {
            get { return d_coche56; }
            set { if (d_coche56 != value || IsInitializing) { d_coche56 = value; this.OnPropertyChanged(@"D_Coche56"); } }
        }

        /// <summary>
        /// Gets or sets d_coche57
        /// </summary>
        public Nullable<short> D_Coche57
        {
            get { return d_coche57; }
            set { if (d_coche57 != value || IsInitializing) { d_coche57 = value; this.OnPropertyChanged(@"D_Coche57"); } }
        }

        /// <summary>
        /// Gets or sets d_coche58
        /// </summary>
        public Nullable<short> D_Coche58
        {
            get { return d_coche58; }
            set { if (d_coche58 != value || IsInitializing) { d_coche58 = value; this.OnPropertyChanged(@"D_Coche58"); } }
        }

        /// <summary>
        /// Gets or sets d_coche59
        /// </summary>
        public Nullable<short> D_Coche59
        {
            get { return d_coche59; }
            set { if (d_coche59 != value || IsInitializing) { d_coche59 = value; this.OnPropertyChanged(@"D_Coche59"); } }
        }

        /// <summary>
        /// Gets or sets d_coche60
        /// </summary>
        public Nullable<short> D_Coche60
        {
            get { return d_coche60; }
            set { if (d_coche60 != value || IsInitializing) { d_coche60 = value; this.OnPropertyChanged(@"D_Coche60"); } }
        }

        /// <summary>
        /// Gets or sets d_coche61
        /// </summary>
        public Nullable<short> D_Coche61
        {
            get { return d_coche61; }
            set { if (d_coche61 != value || IsInitializing) { d_coche61 = value; this.OnPropertyChanged(@"D_Coche61"); } }
        }

        /// <summary>
        /// Gets or sets d_coche62
        /// </summary>
        public Nullable<short> D_Coche62
        {
            get { return d_coche62; }
            set { if (d_coche62 != value || IsInitializing) { d_coche62 = value; this.OnPropertyChanged(@"D_Coche62"); } }
        }

        /// <summary>
        /// Gets or sets d_coche63
        /// </summary>
        public Nullable<short> D_Coche63
        {
            get { return d_coche63; }
            set { if (d_coche63 != value || IsInitializing) { d_coche63 = value; this.OnPropertyChanged(@"D_Coche63"); } }
        }

        /// <summary>
        /// Gets or sets d_coche64
        /// </summary>
        public Nullable<short> D_Coche64
        {
            get { return d_coche64; }
            set { if (d_coche64 != value || IsInitializing) { d_coche64 = value; this.OnPropertyChanged(@"D_Coche64"); } }
        }

        /// <summary>
        /// Gets or sets d_coche65
        /// </summary>
        public Nullable<short> D_Coche65
        {
            get { return d_coche65; }
            set { if (d_coche65 != value || IsInitializing) { d_coche65 = value; this.OnPropertyChanged(@"D_Coche65"); } }
        }

        /// <summary>
        /// Gets or sets d_coche66
        /// </summary>
        public Nullable<short> D_Coche66
        {
            get { return d_coche66; }
            set { if (d_coche66 != value || IsInitializing) { d_coche66 = value; this.OnPropertyChanged(@"D_Coche66"); } }
        }

        /// <summary>
        /// Gets or sets d_coche67
        /// </summary>
        public Nullable<short> D_Coche67
        {
            get { return d_coche67; }
            set { if (d_coche67 != value || IsInitializing) { d_coche67 = value; this.OnPropertyChanged(@"D_Coche67"); } }
        }

        /// <summary>
        /// Gets or sets d_coche68
        /// </summary>
        public Nullable<short> D_Coche68
        {
            get { return d_coche68; }
            set { if (d_coche68 != value || IsInitializing) { d_coche68 = value; this.OnPropertyChanged(@"D_Coche68"); } }
        }

        /// <summary>
        /// Gets or sets d_coche69
        /// </summary>
        public Nullable<short> D_Coche69
        {
            get { return d_coche69; }
            set { if (d_coche69 != value || IsInitializing) { d_coche69 = value; this.OnPropertyChanged(@"D_Coche69"); } }
        }

        /// <summary>
        /// Gets or sets d_coche70
        /// </summary>
        public Nullable<short> D_Coche70
        {
            get { return d_coche70; }
            set { if (d_coche70 != value || IsInitializing) { d_coche70 = value; this.OnPropertyChanged(@"D_Coche70"); } }
        }

        /// <summary>
        /// Gets or sets d_coche71
        /// </summary>
        public Nullable<short> D_Coche71
        {
            get { return d_coche71; }
            set { if (d_coche71 != value || IsInitializing) { d_coche71 = value; this.OnPropertyChanged(@"D_Coche71"); } }
        }

        /// <summary>
        /// Gets or sets d_coche72
        /// </summary>
        public Nullable<short> D_Coche72
        {
            get { return d_coche72; }
            set { if (d_coche72 != value || IsInitializing) { d_coche72 = value; this.OnPropertyChanged(@"D_Coche72"); } }
        }

        /// <summary>
        /// Gets or sets d_coche73
        /// </summary>
        public Nullable<short> D_Coche73
        {
            get { return d_coche73; }
            set { if (d_coche73 != value || IsInitializing) { d_coche73 = value; this.OnPropertyChanged(@"D_Coche73"); } }
        }

        /// <summary>
        /// Gets or sets d_coche74
        /// </summary>
        public Nullable<short> D_Coche74
        {
            get { return d_coche74; }
            set { if (d_coche74 != value || IsInitializing) { d_coche74 = value; this.OnPropertyChanged(@"D_Coche74"); } }
        }

        /// <summary>
        /// Gets or sets d_coche75
        /// </summary>
        public Nullable<short> D_Coche75
        {
            get { return d_coche75; }
            set { if (d_coche75 != value || IsInitializing) { d_coche75 = value; this.OnPropertyChanged(@"D_Coche75"); } }
        }

        /// <summary>
        /// Gets or sets d_coche76
        /// </summary>
        public Nullable<short> D_Coche76
        {
            get { return d_coche76; }
            set { if (d_coche76 != value || IsInitializing) { d_coche76 = value; this.OnPropertyChanged(@"D_Coche76"); } }
        }

        /// <summary>
        /// Gets or sets d_coche77
        /// </summary>
        public Nullable<short> D_Coche77
        {
            get { return d_coche77; }
            set { if (d_coche77 != value || IsInitializing) { d_coche77 = value; this.OnPropertyChanged(@"D_Coche77"); } }
        }

        /// <summary>
        /// Gets or sets d_coche78
        /// </summary>
        public Nullable<short> D_Coche78
        {
            get { return d_coche78; }
            set { if (d_coche78 != value || IsInitializing) { d_coche78 = value; this.OnPropertyChanged(@"D_Coche78"); } }
        }

        /// <summary>
        /// Gets or sets d_coche79
        /// </summary>
        public Nullable<short> D_Coche79
        {
            get { return d_coche79; }
            set { if (d_coche79 != value || IsInitializing) { d_coche79 = value; this.OnPropertyChanged(@"D_Coche79"); } }
        }

        /// <summary>
        /// Gets or sets d_coche80
        /// </summary>
        public Nullable<short> D_Coche80
        {
            get { return d_coche80; }
            set { if (d_coche80 != value || IsInitializing) { d_coche80 = value; this.OnPropertyChanged(@"D_Coche80"); } }
        }

        /// <summary>
        /// Gets or sets d_coche81
        /// </summary>
        public Nullable<short> D_Coche81
        {
            get { return d_coche81; }
            set { if (d_coche81 != value || IsInitializing) { d_coche81 = value; this.OnPropertyChanged(@"D_Coche81"); } }
        }

        /// <summary>
        /// Gets or sets d_coche82
        /// </summary>
        public Nullable<short> D_Coche82
        {
            get { return d_coche82; }
            set { if (d_coche82 != value || IsInitializing) { d_coche82 = value; this.OnPropertyChanged(@"D_Coche82"); } }
        }

        /// <summary>
        /// Gets or sets d_coche83
        /// </summary>
        public Nullable<short> D_Coche83
        {
            get { return d_coche83; }
            set { if (d_coche83 != value || IsInitializing) { d_coche83 = value; this.OnPropertyChanged(@"D_Coche83"); } }
        }

        /// <summary>
        /// Gets or sets d_coche84
        /// </summary>
        public Nullable<short> D_Coche84
        {
            get { return d_coche84; }
            set { if (d_coche84 != value || IsInitializing) { d_coche84 = value; this.OnPropertyChanged(@"D_Coche84"); } }
        }

        /// <summary>
        /// Gets or sets d_coche85
        /// </summary>
        public Nullable<short> D_Coche85
        {
            get { return d_coche85; }
            set { if (d_coche85 != value || IsInitializing) { d_coche85 = value; this.OnPropertyChanged(@"D_Coche85"); } }
        }

        /// <summary>
        /// Gets or sets d_coche86
        /// </summary>
        public Nullable<short> D_Coche86
        {
            get { return d_coche86; }
            set { if (d_coche86 != value || IsInitializing) { d_coche86 = value; this.OnPropertyChanged(@"D_Coche86"); } }
        }

        /// <summary>
        /// Gets or sets d_coche87
        /// </summary>
        public Nullable<short> D_Coche87
        {
            get { return d_coche87; }
            set { if (d_coche87 != value || IsInitializing) { d_coche87 = value; this.OnPropertyChanged(@"D_Coche87"); } }
        }

        /// <summary>
        /// Gets or sets d_coche88
        /// </summary>
        public Nullable<short> D_Coche88
        {
            get { return d_coche88; }
            set { if (d_coche88 != value || IsInitializing) { d_coche88 = value; this.OnPropertyChanged(@"D_Coche88"); } }
        }

        /// <summary>
        /// Gets or sets d_coche89
        /// </summary>
        public Nullable<short> D_Coche89
        {
            get { return d_coche89; }
            set { if (d_coche89 != value || IsInitializing) { d_coche89 = value; this.OnPropertyChanged(@"D_Coche89"); } }
        }

        /// <summary>
        /// Gets or sets d_coche90
        /// </summary>
        public Nullable<short> D_Coche90
        {
            get { return d_coche90; }
            set { if (d_coche90 != value || IsInitializing) { d_coche90 = value; this.OnPropertyChanged(@"D_Coche90"); } }
        }

        /// <summary>
        /// Gets or sets d_coche91
        /// </summary>
        public Nullable<short> D_Coche91
        {
            get { return d_coche91; }
            set { if (d_coche91 != value || IsInitializing) { d_coche91 = value; this.OnPropertyChanged(@"D_Coche91"); } }
        }

        /// <summary>
        /// Gets or sets d_coche92
        /// </summary>
        public Nullable<short> D_Coche92
        {
            get { return d_coche92; }
            set { if (d_coche92 != value || IsInitializing) { d_coche92 = value; this.OnPropertyChanged(@"D_Coche92"); } }
        }

        /// <summary>
        /// Gets or sets d_coche93
        /// </summary>
        public Nullable<short> D_Coche93
        {
            get { return d_coche93; }
            set { if (d_coche93 != value || IsInitializing) { d_coche93 = value; this.OnPropertyChanged(@"D_Coche93"); } }
        }

        /// <summary>
        /// Gets or sets d_coche94
        /// </summary>
        public Nullable<short> D_Coche94
        {
            get { return d_coche94; }
            set { if (d_coche94 != value || IsInitializing) { d_coche94 = value; this.OnPropertyChanged(@"D_Coche94"); } }
        }

        /// <summary>
        /// Gets or sets d_coche95
        /// </summary>
        public Nullable<short> D_Coche95
        {
            get { return d_coche95; }
            set { if (d_coche95 != value || IsInitializing) { d_coche95 = value; this.OnPropertyChanged(@"D_Coche95"); } }
        }

        /// <summary>
        /// Gets or sets d_coche96
        /// </summary>
        public Nullable<short> D_Coche96
        {
            get { return d_coche96; }
            set { if (d_coche96 != value || IsInitializing) { d_coche96 = value; this.OnPropertyChanged(@"D_Coche96"); } }
        }

        /// <summary>
        /// Gets or sets d_coche97
        /// </summary>
        public Nullable<short> D_Coche97
        {
            get { return d_coche97; }
            set { if (d_coche97 != value || IsInitializing) { d_coche97 = value; this.OnPropertyChanged(@"D_Coche97"); } }
        }

        /// <summary>
        /// Gets or sets d_coche98
        /// </summary>
        public Nullable<short> D_Coche98
        {
            get { return d_coche98; }
            set { if (d_coche98 != value || IsInitializing) { d_coche98 = value; this.OnPropertyChanged(@"D_Coche98"); } }
        }

        /// <summary>
        /// Gets or sets d_coche99
        /// </summary>
        public Nullable<short> D_Coche99
        {
            get { return d_coche99; }
            set { if (d_coche99 != value || IsInitializing) { d_coche99 = value; this.OnPropertyChanged(@"D_Coche99"); } }
        }

        /// <summary>
        /// Gets or sets d_coche100
        /// </summary>
        public Nullable<short> D_Coche100
        {
            get { return d_coche100; }
            set { if (d_coche100 != value || IsInitializing) { d_coche100 = value; this.OnPropertyChanged(@"D_Coche100"); } }
        }

        /// <summary>
        /// Gets or sets d_coche101
        /// </summary>
        public Nullable<short> D_Coche101
        {
            get { return d_coche101; }
            set { if (d_coche101 != value || IsInitializing) { d_coche101 = value; this.OnPropertyChanged(@"D_Coche101"); } }
        }

        /// <summary>
        /// Gets or sets d_coche102
        /// </summary>
        public Nullable<short> D_Coche102
        {
            get { return d_coche102; }
            set { if (d_coche102 != value || IsInitializing) { d_coche102 = value; this.OnPropertyChanged(@"D_Coche102"); } }
        }

        /// <summary>
        /// Gets or sets d_coche103
        /// </summary>
        public Nullable<short> D_Coche103
        {
            get { return d_coche103; }
            set { if (d_coche103 != value || IsInitializing) { d_coche103 = value; this.OnPropertyChanged(@"D_Coche103"); } }
        }

        /// <summary>
        /// Gets or sets d_coche104
        /// </summary>
        public Nullable<short> D_Coche104
        {
            get { return d_coche104; }
            set { if (d_coche104 != value || IsInitializing) { d_coche104 = value; this.OnPropertyChanged(@"D_Coche104"); } }
        }

        /// <summary>
        /// Gets or sets d_coche105
        /// </summary>
        public Nullable<short> D_Coche105
        {
            get { return d_coche105; }
            set { if (d_coche105 != value || IsInitializing) { d_coche105 = value; this.OnPropertyChanged(@"D_Coche105"); } }
        }

        /// <summary>
        /// Gets or sets d_coche106
        /// </summary>
        public Nullable<short> D_Coche106
        {
            get { return d_coche106; }
            set { if (d_coche106 != value || IsInitializing) { d_coche106 = value; this.OnPropertyChanged(@"D_Coche106"); } }
        }

        /// <summary>
        /// Gets or sets d_coche107
        /// </summary>
        public Nullable<short> D_Coche107
        {
            get { return d_coche107; }
            set { if (d_coche107 != value || IsInitializing) { d_coche107 = value; this.OnPropertyChanged(@"D_Coche107"); } }
        }

        /// <summary>
        /// Gets or sets d_coche108
        /// </summary>
        public Nullable<short> D_Coche108
        {
            get { return d_coche108; }
            set { if (d_coche108 != value || IsInitializing) { d_coche108 = value; this.OnPropertyChanged(@"D_Coche108"); } }
        }

        /// <summary>
        /// Gets or sets d_coche109
        /// </summary>
        public Nullable<short> D_Coche109
        {
            get { return d_coche109; }
            set { if (d_coche109 != value || IsInitializing) { d_coche109 = value; this.OnPropertyChanged(@"D_Coche109"); } }
        }

        /// <summary>
        /// Gets or sets d_coche110
        /// </summary>
        public Nullable<short> D_Coche110
        {
            get { return d_coche110; }
            set { if (d_coche110 != value || IsInitializing) { d_coche110 = value; this.OnPropertyChanged(@"D_Coche110"); } }
        }

        /// <summary>
        /// Gets or sets d_coche111
        /// </summary>
        public Nullable<short> D_Coche111
        {
            get { return d_coche111; }
            set { if (d_coche111 != value || IsInitializing) { d_coche111 = value; this.OnPropertyChanged(@"D_Coche111"); } }
        }

        /// <summary>
        /// Gets or sets d_coche112
        /// </summary>
        public Nullable<short> D_Coche112
        {
            get { return d_coche112; }
            set { if (d_coche112 != value || IsInitializing) { d_coche112 = value; this.OnPropertyChanged(@"D_Coche112"); } }
        }

        /// <summary>
        /// Gets or sets d_coche113
        /// </summary>
        public Nullable<short> D_Coche113
        {
            get { return d_coche113; }
            set { if (d_coche113 != value || IsInitializing) { d_coche113 = value; this.OnPropertyChanged(@"D_Coche113"); } }
        }

        /// <summary>
        /// Gets or sets d_coche114
        /// </summary>
        public Nullable<short> D_Coche114
        {
            get { return d_coche114; }
            set { if (d_coche114 != value || IsInitializing) { d_coche114 = value; this.OnPropertyChanged(@"D_Coche114"); } }
        }

        /// <summary>
        /// Gets or sets d_coche115
        /// </summary>
        public Nullable<short> D_Coche115
        {
            get { return d_coche115; }
            set { if (d_coche115 != value || IsInitializing) { d_coche115 = value; this.OnPropertyChanged(@"D_Coche115"); } }
        }

        /// <summary>
        /// Gets or sets d_coche116
        /// </summary>
        public Nullable<short> D_Coche116
        {
            get { return d_coche116; }
            set { if (d_coche116 != value || IsInitializing) { d_coche116 = value; this.OnPropertyChanged(@"D_Coche116"); } }
        }

        /// <summary>
        /// Gets or sets d_coche117
        /// </summary>
        public Nullable<short> D_Coche117
        {
            get { return d_coche117; }
            set { if (d_coche117 != value || IsInitializing) { d_coche117 = value; this.OnPropertyChanged(@"D_Coche117"); } }
        }

        /// <summary>
        /// Gets or sets d_coche118
        /// </summary>
        public Nullable<short> D_Coche118
        {
            get { return d_coche118; }
            set { if (d_coche118 != value || IsInitializing) { d_coche118 = value; this.OnPropertyChanged(@"D_Coche118"); } }
        }

        /// <summary>
        /// Gets or sets d_coche119
        /// </summary>
        public Nullable<short> D_Coche119
        {
            get { return d_coche119; }
            set { if (d_coche119 != value || IsInitializing) { d_coche119 = value; this.OnPropertyChanged(@"D_Coche119"); } }
        }

        /// <summary>
        /// Gets or sets d_coche120
        /// </summary>
        public Nullable<short> D_Coche120
        {
            get { return d_coche120; }
            set { if (d_coche120 != value || IsInitializing) { d_coche120 = value; this.OnPropertyChanged(@"D_Coche120"); } }
        }

        /// <summary>
        /// Gets or sets d_coche121
        /// </summary>
        public Nullable<short> D_Coche121
        {
            get { return d_coche121; }
            set { if (d_coche121 != value || IsInitializing) { d_coche121 = value; this.OnPropertyChanged(@"D_Coche121"); } }
        }

        /// <summary>
        /// Gets or sets d_coche122
        /// </summary>
        public Nullable<short> D_Coche122
        {
            get { return d_coche122; }
            set { if (d_coche122 != value || IsInitializing) { d_coche122 = value; this.OnPropertyChanged(@"D_Coche122"); } }
        }

        /// <summary>
        /// Gets or sets d_coche123
        /// </summary>
        public Nullable<short> D_Coche123
        {
            get { return d_coche123; }
            set { if (d_coche123 != value || IsInitializing) { d_coche123 = value; this.OnPropertyChanged(@"D_Coche123"); } }
        }

        /// <summary>
        /// Gets or sets d_coche124
        /// </summary>
        public Nullable<short> D_Coche124
        {
            get { return d_coche124; }
            set { if (d_coche124 != value || IsInitializing) { d_coche124 = value; this.OnPropertyChanged(@"D_Coche124"); } }
        }

        /// <summary>
        /// Gets or sets d_coche125
        /// </summary>
        public Nullable<short> D_Coche125
        {
            get { return d_coche125; }
            set { if (d_coche125 != value || IsInitializing) { d_coche125 = value; this.OnPropertyChanged(@"D_Coche125"); } }
        }

        /// <summary>
        /// Gets or sets d_coche126
        /// </summary>
        public Nullable<short> D_Coche126
        {
            get { return d_coche126; }
            set { if (d_coche126 != value || IsInitializing) { d_coche126 = value; this.OnPropertyChanged(@"D_Coche126"); } }
        }

        /// <summary>
        /// Gets or sets d_coche127
        /// </summary>
        public Nullable<short> D_Coche127
        {
            get { return d_coche127; }
            set { if (d_coche127 != value || IsInitializing) { d_coche127 = value; this.OnPropertyChanged(@"D_Coche127"); } }
        }

        /// <summary>
        /// Gets or sets d_coche128
        /// </summary>
        public Nullable<short> D_Coche128
        {
            get { return d_coche128; }
            set { if (d_coche128 != value || IsInitializing) { d_coche128 = value; this.OnPropertyChanged(@"D_Coche128"); } }
        }

        /// <summary>
        /// Gets or sets d_coche129
        /// </summary>
        public Nullable<short> D_Coche129
        {
            get { return d_coche129; }
            set { if (d_coche129 != value || IsInitializing) { d_coche129 = value; this.OnPropertyChanged(@"D_Coche129"); } }
        }

        /// <summary>
        /// Gets or sets d_coche130
        /// </summary>
        public Nullable<short> D_Coche130
        {
            get { return d_coche130; }
            set { if (d_coche130 != value || IsInitializing) { d_coche130 = value; this.OnPropertyChanged(@"D_Coche130"); } }
        }

        /// <summary>
        /// Gets or sets d_coche131
        /// </summary>
        public Nullable<short> D_Coche131
        {
            get { return d_coche131; }
            set { if (d_coche131 != value || IsInitializing) { d_coche131 = value; this.OnPropertyChanged(@"D_Coche131"); } }
        }

        /// <summary>
        /// Gets or sets d_coche132
        /// </summary>
        public Nullable<short> D_Coche132
        {
            get { return d_coche132; }
            // Highest numbered property. Any value added after it needs its own setter of this
            // shape and a 0 assignment in Initialize. Without the assignment, the new value would
            // start as null while all the others start at 0.
            set { if (d_coche132 != value || IsInitializing) { d_coche132 = value; this.OnPropertyChanged(@"D_Coche132"); } }
        }

        /// <summary>
        /// Gets or sets cbindice
        /// </summary>
        public Nullable<short> cbIndice
        {
            // Returns the stored value unchanged. Before Initialize this is null. After
            // Initialize, until another assignment, it is 0.
            get { return cbindice; }
            // The name passed here is "cbIndice", with a lower-case c, the same as the property.
            // Anything that matches on the notified name must use this exact casing, not the D_
            // form the other properties use.
            set { if (cbindice != value || IsInitializing) { cbindice = value; this.OnPropertyChanged(@"cbIndice"); } }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            // Initialize gives all 133 values 0 through the setters, never through the fields.
            // Each assignment therefore calls OnPropertyChanged whenever the setter condition
            // holds. The calls come in the order written here: D_Valide, then D_Coche01 to
            // D_Coche132, then cbIndice. The literal 0 becomes short and then Nullable<short>
            // without a cast.
            this.D_Valide = 0;
            // The numbered values are set in ascending order. Two-digit padding stops at 99, so
            // D_Coche100 to D_Coche132 carry three digits, in both the property names and the
            // notified strings.
            this.D_Coche01 = 0;
            this.D_Coche02 = 0;
            this.D_Coche03 = 0;
            this.D_Coche04 = 0;
            this.D_Coche05 = 0;
            this.D_Coche06 = 0;
            this.D_Coche07 = 0;
            this.D_Coche08 = 0;
            this.D_Coche09 = 0;
            this.D_Coche10 = 0;
            this.D_Coche11 = 0;
            this.D_Coche12 = 0;
            this.D_Coche13 = 0;
            this.D_Coche14 = 0;
            this.D_Coche15 = 0;
            this.D_Coche16 = 0;
            this.D_Coche17 = 0;
            this.D_Coche18 = 0;
            this.D_Coche19 = 0;
            this.D_Coche20 = 0;
            this.D_Coche21 = 0;
            this.D_Coche22 = 0;
            this.D_Coche23 = 0;
            this.D_Coche24 = 0;
            this.D_Coche25 = 0;
            this.D_Coche26 = 0;
            this.D_Coche27 = 0;
            this.D_Coche28 = 0;
            this.D_Coche29 = 0;
            this.D_Coche30 = 0;
            this.D_Coche31 = 0;
            this.D_Coche32 = 0;
            this.D_Coche33 = 0;
            this.D_Coche34 = 0;
            this.D_Coche35 = 0;
            this.D_Coche36 = 0;
            this.D_Coche37 = 0;
            this.D_Coche38 = 0;
            this.D_Coche39 = 0;
            this.D_Coche40 = 0;
            this.D_Coche41 = 0;
            this.D_Coche42 = 0;
            this.D_Coche43 = 0;
            this.D_Coche44 = 0;
            this.D_Coche45 = 0;
            this.D_Coche46 = 0;
            this.D_Coche47 = 0;
            this.D_Coche48 = 0;
            this.D_Coche49 = 0;
            this.D_Coche50 = 0;
            this.D_Coche51 = 0;
            this.D_Coche52 = 0;
            this.D_Coche53 = 0;
            this.D_Coche54 = 0;
            this.D_Coche55 = 0;
            this.D_Coche56 = 0;
            this.D_Coche57 = 0;
            this.D_Coche58 = 0;
            this.D_Coche59 = 0;
            this.D_Coche60 = 0;
            this.D_Coche61 = 0;
            this.D_Coche62 = 0;
            this.D_Coche63 = 0;
            this.D_Coche64 = 0;
            this.D_Coche65 = 0;
            this.D_Coche66 = 0;
            this.D_Coche67 = 0;
            this.D_Coche68 = 0;
            this.D_Coche69 = 0;
            this.D_Coche70 = 0;
            this.D_Coche71 = 0;
            this.D_Coche72 = 0;
            this.D_Coche73 = 0;
            this.D_Coche74 = 0;
            this.D_Coche75 = 0;
            this.D_Coche76 = 0;
            this.D_Coche77 = 0;
            this.D_Coche78 = 0;
            this.D_Coche79 = 0;
            this.D_Coche80 = 0;
            this.D_Coche81 = 0;
            this.D_Coche82 = 0;
            this.D_Coche83 = 0;
            this.D_Coche84 = 0;
            this.D_Coche85 = 0;
            this.D_Coche86 = 0;
            this.D_Coche87 = 0;
            this.D_Coche88 = 0;
            this.D_Coche89 = 0;
            this.D_Coche90 = 0;
            this.D_Coche91 = 0;
            this.D_Coche92 = 0;
            this.D_Coche93 = 0;
            this.D_Coche94 = 0;
            this.D_Coche95 = 0;
            this.D_Coche96 = 0;
            this.D_Coche97 = 0;
            this.D_Coche98 = 0;
            this.D_Coche99 = 0;
            // From here the names have three digits. The property name, the notified string and
            // the backing field name must still agree, as in D_Coche100 and d_coche100.
            this.D_Coche100 = 0;
            this.D_Coche101 = 0;
            this.D_Coche102 = 0;
            this.D_Coche103 = 0;
            this.D_Coche104 = 0;
            this.D_Coche105 = 0;
            this.D_Coche106 = 0;
            this.D_Coche107 = 0;
            this.D_Coche108 = 0;
            this.D_Coche109 = 0;
            this.D_Coche110 = 0;
            this.D_Coche111 = 0;
            this.D_Coche112 = 0;
            this.D_Coche113 = 0;
            this.D_Coche114 = 0;
            this.D_Coche115 = 0;
            this.D_Coche116 = 0;
            this.D_Coche117 = 0;
            this.D_Coche118 = 0;
            this.D_Coche119 = 0;
            this.D_Coche120 = 0;
            this.D_Coche121 = 0;
            this.D_Coche122 = 0;
            this.D_Coche123 = 0;
            this.D_Coche124 = 0;
            this.D_Coche125 = 0;
            this.D_Coche126 = 0;
            this.D_Coche127 = 0;
            this.D_Coche128 = 0;
            this.D_Coche129 = 0;
            this.D_Coche130 = 0;
            this.D_Coche131 = 0;
            this.D_Coche132 = 0;
            // This is the last value Initialize sets, so its notification is the last of the
            // sequence. On a fresh object every field starts as null. Since null != 0, this method
            // makes 133 OnPropertyChanged calls even when IsInitializing is false. If Initialize
            // runs again on an object that already holds all zeros, and IsInitializing is false,
            // it makes no calls.
            this.cbIndice = 0;
        }

        #endregion
    }
}
