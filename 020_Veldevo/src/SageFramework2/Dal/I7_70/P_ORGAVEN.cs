/*
 * Holds one record as 137 nullable short values and 3 strings, each kept in a private field and
 * exposed through a property of its own. Every setter compares the incoming value with the stored
 * one. It writes the field and then calls OnPropertyChanged with the property's name only when the
 * value differs or IsInitializing is true. Initialize assigns each property through that same
 * setter: 0 for the short values and null for the strings. A reset therefore goes through the same
 * change test and notification path as any other write. The properties share no state and do not
 * depend on each other, so they can be set in any order.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// With IsReference set to true, DataContractSerializer writes an id for this object and a
    /// reference to that id for every later occurrence, so an instance reached twice in one graph
    /// is read back as one shared instance rather than two copies. The class has no access
    /// modifier, so it is internal to its assembly.
    /// </summary>
    [DataContract(IsReference = true)]
    class P_ORGAVEN : SageObject
    {

        /// <summary>
        /// Backing field for D_Valide. Like every short? field here it is null on a new object
        /// until something assigns it, and Initialize puts 0 in it. Code should write it through
        /// D_Valide, not directly, or no notification is raised.
        /// </summary>
        private short? d_valide;
        /// <summary>
        /// First of 129 backing fields, d_coche01 to d_coche129, each paired with one D_CocheNN
        /// property. The numbers are zero-padded to two digits up to 99 and unpadded from 100.
        /// </summary>
        private short? d_coche01;
        private short? d_coche02;
        private short? d_coche03;
        private short? d_coche04;
        private short? d_coche05;
        private short? d_coche06;
        private short? d_coche07;
        private short? d_coche08;
        private short? d_coche09;
        private short? d_coche10;
        private short? d_coche11;
        private short? d_coche12;
        private short? d_coche13;
        private short? d_coche14;
        private short? d_coche15;
        private short? d_coche16;
        private short? d_coche17;
        private short? d_coche18;
        private short? d_coche19;
        private short? d_coche20;
        private short? d_coche21;
        private short? d_coche22;
        private short? d_coche23;
        private short? d_coche24;
        private short? d_coche25;
        private short? d_coche26;
        private short? d_coche27;
        private short? d_coche28;
        private short? d_coche29;
        private short? d_coche30;
        private short? d_coche31;
        private short? d_coche32;
        private short? d_coche33;
        private short? d_coche34;
        private short? d_coche35;
        private short? d_coche36;
        private short? d_coche37;
        private short? d_coche38;
        private short? d_coche39;
        private short? d_coche40;
        private short? d_coche41;
        private short? d_coche42;
        private short? d_coche43;
        private short? d_coche44;
        private short? d_coche45;
        private short? d_coche46;
        private short? d_coche47;
        private short? d_coche48;
        private short? d_coche49;
        private short? d_coche50;
        private short? d_coche51;
        private short? d_coche52;
        private short? d_coche53;
        private short? d_coche54;
        private short? d_coche55;
        private short? d_coche56;
        private short? d_coche57;
        private short? d_coche58;
        private short? d_coche59;
        private short? d_coche60;
        private short? d_coche61;
        private short? d_coche62;
        private short? d_coche63;
        private short? d_coche64;
        private short? d_coche65;
        private short? d_coche66;
        private short? d_coche67;
        private short? d_coche68;
        private short? d_coche69;
        private short? d_coche70;
        private short? d_coche71;
        private short? d_coche72;
        private short? d_coche73;
        private short? d_coche74;
        private short? d_coche75;
        private short? d_coche76;
        private short? d_coche77;
        private short? d_coche78;
        private short? d_coche79;
        private short? d_coche80;
        private short? d_coche81;
        private short? d_coche82;
        private short? d_coche83;
        private short? d_coche84;
        private short? d_coche85;
        private short? d_coche86;
        private short? d_coche87;
        private short? d_coche88;
        private short? d_coche89;
        private short? d_coche90;
        private short? d_coche91;
        private short? d_coche92;
        private short? d_coche93;
        private short? d_coche94;
        private short? d_coche95;
        private short? d_coche96;
        private short? d_coche97;
        private short? d_coche98;
        private short? d_coche99;
        private short? d_coche100;
        private short? d_coche101;
        private short? d_coche102;
        private short? d_coche103;
        private short? d_coche104;
        private short? d_coche105;
        private short? d_coche106;
        private short? d_coche107;
        private short? d_coche108;
        private short? d_coche109;
        private short? d_coche110;
        private short? d_coche111;
        private short? d_coche112;
        private short? d_coche113;
        private short? d_coche114;
        private short? d_coche115;
        private short? d_coche116;
        private short? d_coche117;
        private short? d_coche118;
        private short? d_coche119;
        private short? d_coche120;
        private short? d_coche121;
        private short? d_coche122;
        private short? d_coche123;
        private short? d_coche124;
        private short? d_coche125;
        private short? d_coche126;
        private short? d_coche127;
        private short? d_coche128;
        private short? d_coche129;
        /// <summary>
        /// d_saisie, d_confirme and d_defaut are three more independent short? slots with the same
        /// null-until-set behaviour as the fields above.
        /// </summary>
        private short? d_saisie;
        private short? d_confirme;
        private short? d_defaut;
        /// <summary>
        /// d_nombre01 to d_nombre03 hold values in the full short range, from -32768 to 32767.
        /// Nothing in this class clamps or checks them.
        /// </summary>
        private short? d_nombre01;
        private short? d_nombre02;
        private short? d_nombre03;
        /// <summary>
        /// The three string fields default to null, and Initialize sets them back to null. A string
        /// slot's empty state is therefore null, not an empty string.
        /// </summary>
        private string d_libellesaisie;
        private string d_libelleconfirme;
        private string d_libellevalide;
		/// <summary>
		/// Backing field for the property cbIndice, whose name keeps the lower-case prefix. It
		/// starts at null and Initialize sets it to 0 like the other short fields.
		/// </summary>
		private short? cbindice;

        #region "Proprietes"
        /// <summary>
        /// Pattern shared by every short? property below. Nullable.Equals treats two nulls as
        /// equal, and a null and a value as unequal. Going from null to 0 therefore counts as a
        /// change, and 0 to 0 does not. When the value changed, or IsInitializing is true, the
        /// field is written first and OnPropertyChanged is called afterwards, so a handler that
        /// reads the property sees the new value. Example: d_valide is 1 and the setter gets 1
        /// while IsInitializing is false, so chg is false and nothing is written or raised.
        /// </summary>
        [DisplayName("D_Valide")]
        public short? D_Valide { get { return d_valide; } set { bool chg = !Nullable.Equals(d_valide, value); if (chg || IsInitializing){d_valide = value;OnPropertyChanged("D_Valide"); } } }
        /// <summary>
        /// The property name, the DisplayName text and the string passed to OnPropertyChanged are
        /// three separate literals that match each other. Renaming one without the other two leaves
        /// listeners or display tools looking under a name the class no longer uses.
        /// </summary>
        [DisplayName("D_Coche01")]
        public short? D_Coche01 { get { return d_coche01; } set { bool chg = !Nullable.Equals(d_coche01, value); if (chg || IsInitializing){d_coche01 = value;OnPropertyChanged("D_Coche01"); } } }
        /// <summary>
        /// No setter here checks the range. Any short, including negatives, or null is stored as
        /// given. Assigning null over a value counts as a change and raises the notification.
        /// </summary>
        [DisplayName("D_Coche02")]
        public short? D_Coche02 { get { return d_coche02; } set { bool chg = !Nullable.Equals(d_coche02, value); if (chg || IsInitializing){d_coche02 = value;OnPropertyChanged("D_Coche02"); } } }
        [DisplayName("D_Coche03")]
        public short? D_Coche03 { get { return d_coche03; } set { bool chg = !Nullable.Equals(d_coche03, value); if (chg || IsInitializing){d_coche03 = value;OnPropertyChanged("D_Coche03"); } } }
        [DisplayName("D_Coche04")]
        public short? D_Coche04 { get { return d_coche04; } set { bool chg = !Nullable.Equals(d_coche04, value); if (chg || IsInitializing){d_coche04 = value;OnPropertyChanged("D_Coche04"); } } }
        [DisplayName("D_Coche05")]
        public short? D_Coche05 { get { return d_coche05; } set { bool chg = !Nullable.Equals(d_coche05, value); if (chg || IsInitializing){d_coche05 = value;OnPropertyChanged("D_Coche05"); } } }
        [DisplayName("D_Coche06")]
        public short? D_Coche06 { get { return d_coche06; } set { bool chg = !Nullable.Equals(d_coche06, value); if (chg || IsInitializing){d_coche06 = value;OnPropertyChanged("D_Coche06"); } } }
        [DisplayName("D_Coche07")]
        public short? D_Coche07 { get { return d_coche07; } set { bool chg = !Nullable.Equals(d_coche07, value); if (chg || IsInitializing){d_coche07 = value;OnPropertyChanged("D_Coche07"); } } }
        [DisplayName("D_Coche08")]
        public short? D_Coche08 { get { return d_coche08; } set { bool chg = !Nullable.Equals(d_coche08, value); if (chg || IsInitializing){d_coche08 = value;OnPropertyChanged("D_Coche08"); } } }
        [DisplayName("D_Coche09")]
        public short? D_Coche09 { get { return d_coche09; } set { bool chg = !Nullable.Equals(d_coche09, value); if (chg || IsInitializing){d_coche09 = value;OnPropertyChanged("D_Coche09"); } } }
        /// <summary>
        /// Setting this property touches only d_coche10. No property in the class reads or updates
        /// any other field, so a batch of assignments can run in any order with the same final
        /// state.
        /// </summary>
        [DisplayName("D_Coche10")]
        public short? D_Coche10 { get { return d_coche10; } set { bool chg = !Nullable.Equals(d_coche10, value); if (chg || IsInitializing){d_coche10 = value;OnPropertyChanged("D_Coche10"); } } }
        [DisplayName("D_Coche11")]
        public short? D_Coche11 { get { return d_coche11; } set { bool chg = !Nullable.Equals(d_coche11, value); if (chg || IsInitializing){d_coche11 = value;OnPropertyChanged("D_Coche11"); } } }
        [DisplayName("D_Coche12")]
        public short? D_Coche12 { get { return d_coche12; } set { bool chg = !Nullable.Equals(d_coche12, value); if (chg || IsInitializing){d_coche12 = value;OnPropertyChanged("D_Coche12"); } } }
        [DisplayName("D_Coche13")]
        public short? D_Coche13 { get { return d_coche13; } set { bool chg = !Nullable.Equals(d_coche13, value); if (chg || IsInitializing){d_coche13 = value;OnPropertyChanged("D_Coche13"); } } }
        [DisplayName("D_Coche14")]
        public short? D_Coche14 { get { return d_coche14; } set { bool chg = !Nullable.Equals(d_coche14, value); if (chg || IsInitializing){d_coche14 = value;OnPropertyChanged("D_Coche14"); } } }
        [DisplayName("D_Coche15")]
        public short? D_Coche15 { get { return d_coche15; } set { bool chg = !Nullable.Equals(d_coche15, value); if (chg || IsInitializing){d_coche15 = value;OnPropertyChanged("D_Coche15"); } } }
        [DisplayName("D_Coche16")]
        public short? D_Coche16 { get { return d_coche16; } set { bool chg = !Nullable.Equals(d_coche16, value); if (chg || IsInitializing){d_coche16 = value;OnPropertyChanged("D_Coche16"); } } }
        [DisplayName("D_Coche17")]
        public short? D_Coche17 { get { return d_coche17; } set { bool chg = !Nullable.Equals(d_coche17, value); if (chg || IsInitializing){d_coche17 = value;OnPropertyChanged("D_Coche17"); } } }
        [DisplayName("D_Coche18")]
        public short? D_Coche18 { get { return d_coche18; } set { bool chg = !Nullable.Equals(d_coche18, value); if (chg || IsInitializing){d_coche18 = value;OnPropertyChanged("D_Coche18"); } } }
        [DisplayName("D_Coche19")]
        public short? D_Coche19 { get { return d_coche19; } set { bool chg = !Nullable.Equals(d_coche19, value); if (chg || IsInitializing){d_coche19 = value;OnPropertyChanged("D_Coche19"); } } }
        [DisplayName("D_Coche20")]
        public short? D_Coche20 { get { return d_coche20; } set { bool chg = !Nullable.Equals(d_coche20, value); if (chg || IsInitializing){d_coche20 = value;OnPropertyChanged("D_Coche20"); } } }
        [DisplayName("D_Coche21")]
        public short? D_Coche21 { get { return d_coche21; } set { bool chg = !Nullable.Equals(d_coche21, value); if (chg || IsInitializing){d_coche21 = value;OnPropertyChanged("D_Coche21"); } } }
        [DisplayName("D_Coche22")]
        public short? D_Coche22 { get { return d_coche22; } set { bool chg = !Nullable.Equals(d_coche22, value); if (chg || IsInitializing){d_coche22 = value;OnPropertyChanged("D_Coche22"); } } }
        [DisplayName("D_Coche23")]
        public short? D_Coche23 { get { return d_coche23; } set { bool chg = !Nullable.Equals(d_coche23, value); if (chg || IsInitializing){d_coche23 = value;OnPropertyChanged("D_Coche23"); } } }
        [DisplayName("D_Coche24")]
        public short? D_Coche24 { get { return d_coche24; } set { bool chg = !Nullable.Equals(d_coche24, value); if (chg || IsInitializing){d_coche24 = value;OnPropertyChanged("D_Coche24"); } } }
        [DisplayName("D_Coche25")]
        public short? D_Coche25 { get { return d_coche25; } set { bool chg = !Nullable.Equals(d_coche25, value); if (chg || IsInitializing){d_coche25 = value;OnPropertyChanged("D_Coche25"); } } }
        [DisplayName("D_Coche26")]
        public short? D_Coche26 { get { return d_coche26; } set { bool chg = !Nullable.Equals(d_coche26, value); if (chg || IsInitializing){d_coche26 = value;OnPropertyChanged("D_Coche26"); } } }
        [DisplayName("D_Coche27")]
        public short? D_Coche27 { get { return d_coche27; } set { bool chg = !Nullable.Equals(d_coche27, value); if (chg || IsInitializing){d_coche27 = value;OnPropertyChanged("D_Coche27"); } } }
        [DisplayName("D_Coche28")]
        public short? D_Coche28 { get { return d_coche28; } set { bool chg = !Nullable.Equals(d_coche28, value); if (chg || IsInitializing){d_coche28 = value;OnPropertyChanged("D_Coche28"); } } }
        [DisplayName("D_Coche29")]
        public short? D_Coche29 { get { return d_coche29; } set { bool chg = !Nullable.Equals(d_coche29, value); if (chg || IsInitializing){d_coche29 = value;OnPropertyChanged("D_Coche29"); } } }
        /// <summary>
        /// When IsInitializing is true, the equality test is bypassed. Assigning the value the
        /// field already holds still stores it and raises OnPropertyChanged for this name.
        /// </summary>
        [DisplayName("D_Coche30")]
        public short? D_Coche30 { get { return d_coche30; } set { bool chg = !Nullable.Equals(d_coche30, value); if (chg || IsInitializing){d_coche30 = value;OnPropertyChanged("D_Coche30"); } } }
        [DisplayName("D_Coche31")]
        public short? D_Coche31 { get { return d_coche31; } set { bool chg = !Nullable.Equals(d_coche31, value); if (chg || IsInitializing){d_coche31 = value;OnPropertyChanged("D_Coche31"); } } }
        [DisplayName("D_Coche32")]
        public short? D_Coche32 { get { return d_coche32; } set { bool chg = !Nullable.Equals(d_coche32, value); if (chg || IsInitializing){d_coche32 = value;OnPropertyChanged("D_Coche32"); } } }
        [DisplayName("D_Coche33")]
        public short? D_Coche33 { get { return d_coche33; } set { bool chg = !Nullable.Equals(d_coche33, value); if (chg || IsInitializing){d_coche33 = value;OnPropertyChanged("D_Coche33"); } } }
        [DisplayName("D_Coche34")]
        public short? D_Coche34 { get { return d_coche34; } set { bool chg = !Nullable.Equals(d_coche34, value); if (chg || IsInitializing){d_coche34 = value;OnPropertyChanged("D_Coche34"); } } }
        [DisplayName("D_Coche35")]
        public short? D_Coche35 { get { return d_coche35; } set { bool chg = !Nullable.Equals(d_coche35, value); if (chg || IsInitializing){d_coche35 = value;OnPropertyChanged("D_Coche35"); } } }
        [DisplayName("D_Coche36")]
        public short? D_Coche36 { get { return d_coche36; } set { bool chg = !Nullable.Equals(d_coche36, value); if (chg || IsInitializing){d_coche36 = value;OnPropertyChanged("D_Coche36"); } } }
        [DisplayName("D_Coche37")]
        public short? D_Coche37 { get { return d_coche37; } set { bool chg = !Nullable.Equals(d_coche37, value); if (chg || IsInitializing){d_coche37 = value;OnPropertyChanged("D_Coche37"); } } }
        [DisplayName("D_Coche38")]
        public short? D_Coche38 { get { return d_coche38; } set { bool chg = !Nullable.Equals(d_coche38, value); if (chg || IsInitializing){d_coche38 = value;OnPropertyChanged("D_Coche38"); } } }
        [DisplayName("D_Coche39")]
        public short? D_Coche39 { get { return d_coche39; } set { bool chg = !Nullable.Equals(d_coche39, value); if (chg || IsInitializing){d_coche39 = value;OnPropertyChanged("D_Coche39"); } } }
        [DisplayName("D_Coche40")]
        public short? D_Coche40 { get { return d_coche40; } set { bool chg = !Nullable.Equals(d_coche40, value); if (chg || IsInitializing){d_coche40 = value;OnPropertyChanged("D_Coche40"); } } }
        [DisplayName("D_Coche41")]
        public short? D_Coche41 { get { return d_coche41; } set { bool chg = !Nullable.Equals(d_coche41, value); if (chg || IsInitializing){d_coche41 = value;OnPropertyChanged("D_Coche41"); } } }
        [DisplayName("D_Coche42")]
        public short? D_Coche42 { get { return d_coche42; } set { bool chg = !Nullable.Equals(d_coche42, value); if (chg || IsInitializing){d_coche42 = value;OnPropertyChanged("D_Coche42"); } } }
        [DisplayName("D_Coche43")]
        public short? D_Coche43 { get { return d_coche43; } set { bool chg = !Nullable.Equals(d_coche43, value); if (chg || IsInitializing){d_coche43 = value;OnPropertyChanged("D_Coche43"); } } }
        [DisplayName("D_Coche44")]
        public short? D_Coche44 { get { return d_coche44; } set { bool chg = !Nullable.Equals(d_coche44, value); if (chg || IsInitializing){d_coche44 = value;OnPropertyChanged("D_Coche44"); } } }
        [DisplayName("D_Coche45")]
        public short? D_Coche45 { get { return d_coche45; } set { bool chg = !Nullable.Equals(d_coche45, value); if (chg || IsInitializing){d_coche45 = value;OnPropertyChanged("D_Coche45"); } } }
        [DisplayName("D_Coche46")]
        public short? D_Coche46 { get { return d_coche46; } set { bool chg = !Nullable.Equals(d_coche46, value); if (chg || IsInitializing){d_coche46 = value;OnPropertyChanged("D_Coche46"); } } }
        [DisplayName("D_Coche47")]
        public short? D_Coche47 { get { return d_coche47; } set { bool chg = !Nullable.Equals(d_coche47, value); if (chg || IsInitializing){d_coche47 = value;OnPropertyChanged("D_Coche47"); } } }
        [DisplayName("D_Coche48")]
        public short? D_Coche48 { get { return d_coche48; } set { bool chg = !Nullable.Equals(d_coche48, value); if (chg || IsInitializing){d_coche48 = value;OnPropertyChanged("D_Coche48"); } } }
        [DisplayName("D_Coche49")]
        public short? D_Coche49 { get { return d_coche49; } set { bool chg = !Nullable.Equals(d_coche49, value); if (chg || IsInitializing){d_coche49 = value;OnPropertyChanged("D_Coche49"); } } }
        /// <summary>
        /// The getter returns the stored field with no conversion. A caller that needs a plain
        /// short has to handle null itself, for example with GetValueOrDefault, which gives 0 for
        /// null.
        /// </summary>
        [DisplayName("D_Coche50")]
        public short? D_Coche50 { get { return d_coche50; } set { bool chg = !Nullable.Equals(d_coche50, value); if (chg || IsInitializing){d_coche50 = value;OnPropertyChanged("D_Coche50"); } } }
        [DisplayName("D_Coche51")]
        public short? D_Coche51 { get { return d_coche51; } set { bool chg = !Nullable.Equals(d_coche51, value); if (chg || IsInitializing){d_coche51 = value;OnPropertyChanged("D_Coche51"); } } }
        [DisplayName("D_Coche52")]
        public short? D_Coche52 { get { return d_coche52; } set { bool chg = !Nullable.Equals(d_coche52, value); if (chg || IsInitializing){d_coche52 = value;OnPropertyChanged("D_Coche52"); } } }
        [DisplayName("D_Coche53")]
        public short? D_Coche53 { get { return d_coche53; } set { bool chg = !Nullable.Equals(d_coche53, value); if (chg || IsInitializing){d_coche53 = value;OnPropertyChanged("D_Coche53"); } } }
        [DisplayName("D_Coche54")]
        public short? D_Coche54 { get { return d_coche54; } set { bool chg = !Nullable.Equals(d_coche54, value); if (chg || IsInitializing){d_coche54 = value;OnPropertyChanged("D_Coche54"); } } }
        [DisplayName("D_Coche55")]
        public short? D_Coche55 { get { return d_coche55; } set { bool chg = !Nullable.Equals(d_coche55, value); if (chg || IsInitializing){d_coche55 = value;OnPropertyChanged("D_Coche55"); } } }
        [DisplayName("D_Coche56")]
        public short? D_Coche56 { get { return d_coche56; } set { bool chg = !Nullable.Equals(d_coche56, value); if (chg || IsInitializing){d_coche56 = value;OnPropertyChanged("D_Coche56"); } } }
        [DisplayName("D_Coche57")]
        public short? D_Coche57 { get { return d_coche57; } set { bool chg = !Nullable.Equals(d_coche57, value); if (chg || IsInitializing){d_coche57 = value;OnPropertyChanged("D_Coche57"); } } }
        [DisplayName("D_Coche58")]
        public short? D_Coche58 { get { return d_coche58; } set { bool chg = !Nullable.Equals(d_coche58, value); if (chg || IsInitializing){d_coche58 = value;OnPropertyChanged("D_Coche58"); } } }
        [DisplayName("D_Coche59")]
        public short? D_Coche59 { get { return d_coche59; } set { bool chg = !Nullable.Equals(d_coche59, value); if (chg || IsInitializing){d_coche59 = value;OnPropertyChanged("D_Coche59"); } } }
        [DisplayName("D_Coche60")]
        public short? D_Coche60 { get { return d_coche60; } set { bool chg = !Nullable.Equals(d_coche60, value); if (chg || IsInitializing){d_coche60 = value;OnPropertyChanged("D_Coche60"); } } }
        [DisplayName("D_Coche61")]
        public short? D_Coche61 { get { return d_coche61; } set { bool chg = !Nullable.Equals(d_coche61, value); if (chg || IsInitializing){d_coche61 = value;OnPropertyChanged("D_Coche61"); } } }
        [DisplayName("D_Coche62")]
        public short? D_Coche62 { get { return d_coche62; } set { bool chg = !Nullable.Equals(d_coche62, value); if (chg || IsInitializing){d_coche62 = value;OnPropertyChanged("D_Coche62"); } } }
        [DisplayName("D_Coche63")]
        public short? D_Coche63 { get { return d_coche63; } set { bool chg = !Nullable.Equals(d_coche63, value); if (chg || IsInitializing){d_coche63 = value;OnPropertyChanged("D_Coche63"); } } }
        [DisplayName("D_Coche64")]
        public short? D_Coche64 { get { return d_coche64; } set { bool chg = !Nullable.Equals(d_coche64, value); if (chg || IsInitializing){d_coche64 = value;OnPropertyChanged("D_Coche64"); } } }
        [DisplayName("D_Coche65")]
        public short? D_Coche65 { get { return d_coche65; } set { bool chg = !Nullable.Equals(d_coche65, value); if (chg || IsInitializing){d_coche65 = value;OnPropertyChanged("D_Coche65"); } } }
        [DisplayName("D_Coche66")]
        public short? D_Coche66 { get { return d_coche66; } set { bool chg = !Nullable.Equals(d_coche66, value); if (chg || IsInitializing){d_coche66 = value;OnPropertyChanged("D_Coche66"); } } }
        [DisplayName("D_Coche67")]
        public short? D_Coche67 { get { return d_coche67; } set { bool chg = !Nullable.Equals(d_coche67, value); if (chg || IsInitializing){d_coche67 = value;OnPropertyChanged("D_Coche67"); } } }
        [DisplayName("D_Coche68")]
        public short? D_Coche68 { get { return d_coche68; } set { bool chg = !Nullable.Equals(d_coche68, value); if (chg || IsInitializing){d_coche68 = value;OnPropertyChanged("D_Coche68"); } } }
        [DisplayName("D_Coche69")]
        public short? D_Coche69 { get { return d_coche69; } set { bool chg = !Nullable.Equals(d_coche69, value); if (chg || IsInitializing){d_coche69 = value;OnPropertyChanged("D_Coche69"); } } }
        [DisplayName("D_Coche70")]
        public short? D_Coche70 { get { return d_coche70; } set { bool chg = !Nullable.Equals(d_coche70, value); if (chg || IsInitializing){d_coche70 = value;OnPropertyChanged("D_Coche70"); } } }
        [DisplayName("D_Coche71")]
        public short? D_Coche71 { get { return d_coche71; } set { bool chg = !Nullable.Equals(d_coche71, value); if (chg || IsInitializing){d_coche71 = value;OnPropertyChanged("D_Coche71"); } } }
        [DisplayName("D_Coche72")]
        public short? D_Coche72 { get { return d_coche72; } set { bool chg = !Nullable.Equals(d_coche72, value); if (chg || IsInitializing){d_coche72 = value;OnPropertyChanged("D_Coche72"); } } }
        [DisplayName("D_Coche73")]
        public short? D_Coche73 { get { return d_coche73; } set { bool chg = !Nullable.Equals(d_coche73, value); if (chg || IsInitializing){d_coche73 = value;OnPropertyChanged("D_Coche73"); } } }
        [DisplayName("D_Coche74")]
        public short? D_Coche74 { get { return d_coche74; } set { bool chg = !Nullable.Equals(d_coche74, value); if (chg || IsInitializing){d_coche74 = value;OnPropertyChanged("D_Coche74"); } } }
        [DisplayName("D_Coche75")]
        public short? D_Coche75 { get { return d_coche75; } set { bool chg = !Nullable.Equals(d_coche75, value); if (chg || IsInitializing){d_coche75 = value;OnPropertyChanged("D_Coche75"); } } }
        [DisplayName("D_Coche76")]
        public short? D_Coche76 { get { return d_coche76; } set { bool chg = !Nullable.Equals(d_coche76, value); if (chg || IsInitializing){d_coche76 = value;OnPropertyChanged("D_Coche76"); } } }
        [DisplayName("D_Coche77")]
        public short? D_Coche77 { get { return d_coche77; } set { bool chg = !Nullable.Equals(d_coche77, value); if (chg || IsInitializing){d_coche77 = value;OnPropertyChanged("D_Coche77"); } } }
        [DisplayName("D_Coche78")]
        public short? D_Coche78 { get { return d_coche78; } set { bool chg = !Nullable.Equals(d_coche78, value); if (chg || IsInitializing){d_coche78 = value;OnPropertyChanged("D_Coche78"); } } }
        [DisplayName("D_Coche79")]
        public short? D_Coche79 { get { return d_coche79; } set { bool chg = !Nullable.Equals(d_coche79, value); if (chg || IsInitializing){d_coche79 = value;OnPropertyChanged("D_Coche79"); } } }
        /// <summary>
        /// Repeated assignments of the same value outside initialization are cheap. Only the first
        /// one that actually changes the value raises a notification. For example, 0 then 5 then 5
        /// raises once for the 5.
        /// </summary>
        [DisplayName("D_Coche80")]
        public short? D_Coche80 { get { return d_coche80; } set { bool chg = !Nullable.Equals(d_coche80, value); if (chg || IsInitializing){d_coche80 = value;OnPropertyChanged("D_Coche80"); } } }
        [DisplayName("D_Coche81")]
        public short? D_Coche81 { get { return d_coche81; } set { bool chg = !Nullable.Equals(d_coche81, value); if (chg || IsInitializing){d_coche81 = value;OnPropertyChanged("D_Coche81"); } } }
        [DisplayName("D_Coche82")]
        public short? D_Coche82 { get { return d_coche82; } set { bool chg = !Nullable.Equals(d_coche82, value); if (chg || IsInitializing){d_coche82 = value;OnPropertyChanged("D_Coche82"); } } }
        [DisplayName("D_Coche83")]
        public short? D_Coche83 { get { return d_coche83; } set { bool chg = !Nullable.Equals(d_coche83, value); if (chg || IsInitializing){d_coche83 = value;OnPropertyChanged("D_Coche83"); } } }
        [DisplayName("D_Coche84")]
        public short? D_Coche84 { get { return d_coche84; } set { bool chg = !Nullable.Equals(d_coche84, value); if (chg || IsInitializing){d_coche84 = value;OnPropertyChanged("D_Coche84"); } } }
        [DisplayName("D_Coche85")]
        public short? D_Coche85 { get { return d_coche85; } set { bool chg = !Nullable.Equals(d_coche85, value); if (chg || IsInitializing){d_coche85 = value;OnPropertyChanged("D_Coche85"); } } }
        [DisplayName("D_Coche86")]
        public short? D_Coche86 { get { return d_coche86; } set { bool chg = !Nullable.Equals(d_coche86, value); if (chg || IsInitializing){d_coche86 = value;OnPropertyChanged("D_Coche86"); } } }
        [DisplayName("D_Coche87")]
        public short? D_Coche87 { get { return d_coche87; } set { bool chg = !Nullable.Equals(d_coche87, value); if (chg || IsInitializing){d_coche87 = value;OnPropertyChanged("D_Coche87"); } } }
        [DisplayName("D_Coche88")]
        public short? D_Coche88 { get { return d_coche88; } set { bool chg = !Nullable.Equals(d_coche88, value); if (chg || IsInitializing){d_coche88 = value;OnPropertyChanged("D_Coche88"); } } }
        [DisplayName("D_Coche89")]
        public short? D_Coche89 { get { return d_coche89; } set { bool chg = !Nullable.Equals(d_coche89, value); if (chg || IsInitializing){d_coche89 = value;OnPropertyChanged("D_Coche89"); } } }
        [DisplayName("D_Coche90")]
        public short? D_Coche90 { get { return d_coche90; } set { bool chg = !Nullable.Equals(d_coche90, value); if (chg || IsInitializing){d_coche90 = value;OnPropertyChanged("D_Coche90"); } } }
        [DisplayName("D_Coche91")]
        public short? D_Coche91 { get { return d_coche91; } set { bool chg = !Nullable.Equals(d_coche91, value); if (chg || IsInitializing){d_coche91 = value;OnPropertyChanged("D_Coche91"); } } }
        [DisplayName("D_Coche92")]
        public short? D_Coche92 { get { return d_coche92; } set { bool chg = !Nullable.Equals(d_coche92, value); if (chg || IsInitializing){d_coche92 = value;OnPropertyChanged("D_Coche92"); } } }
        [DisplayName("D_Coche93")]
        public short? D_Coche93 { get { return d_coche93; } set { bool chg = !Nullable.Equals(d_coche93, value); if (chg || IsInitializing){d_coche93 = value;OnPropertyChanged("D_Coche93"); } } }
        [DisplayName("D_Coche94")]
        public short? D_Coche94 { get { return d_coche94; } set { bool chg = !Nullable.Equals(d_coche94, value); if (chg || IsInitializing){d_coche94 = value;OnPropertyChanged("D_Coche94"); } } }
        [DisplayName("D_Coche95")]
        public short? D_Coche95 { get { return d_coche95; } set { bool chg = !Nullable.Equals(d_coche95, value); if (chg || IsInitializing){d_coche95 = value;OnPropertyChanged("D_Coche95"); } } }
        [DisplayName("D_Coche96")]
        public short? D_Coche96 { get { return d_coche96; } set { bool chg = !Nullable.Equals(d_coche96, value); if (chg || IsInitializing){d_coche96 = value;OnPropertyChanged("D_Coche96"); } } }
        [DisplayName("D_Coche97")]
        public short? D_Coche97 { get { return d_coche97; } set { bool chg = !Nullable.Equals(d_coche97, value); if (chg || IsInitializing){d_coche97 = value;OnPropertyChanged("D_Coche97"); } } }
        [DisplayName("D_Coche98")]
        public short? D_Coche98 { get { return d_coche98; } set { bool chg = !Nullable.Equals(d_coche98, value); if (chg || IsInitializing){d_coche98 = value;OnPropertyChanged("D_Coche98"); } } }
        [DisplayName("D_Coche99")]
        public short? D_Coche99 { get { return d_coche99; } set { bool chg = !Nullable.Equals(d_coche99, value); if (chg || IsInitializing){d_coche99 = value;OnPropertyChanged("D_Coche99"); } } }
        /// <summary>
        /// From here the names have three digits. Ordinal sorting by name puts "D_Coche100" right
        /// after "D_Coche10" and before "D_Coche11", because '0' comes before '1' at the eighth
        /// character. Anything that lists these properties alphabetically will interleave them that
        /// way instead of in numeric order.
        /// </summary>
        [DisplayName("D_Coche100")]
        public short? D_Coche100 { get { return d_coche100; } set { bool chg = !Nullable.Equals(d_coche100, value); if (chg || IsInitializing){d_coche100 = value;OnPropertyChanged("D_Coche100"); } } }
        [DisplayName("D_Coche101")]
        public short? D_Coche101 { get { return d_coche101; } set { bool chg = !Nullable.Equals(d_coche101, value); if (chg || IsInitializing){d_coche101 = value;OnPropertyChanged("D_Coche101"); } } }
        [DisplayName("D_Coche102")]
        public short? D_Coche102 { get { return d_coche102; } set { bool chg = !Nullable.Equals(d_coche102, value); if (chg || IsInitializing){d_coche102 = value;OnPropertyChanged("D_Coche102"); } } }
        [DisplayName("D_Coche103")]
        public short? D_Coche103 { get { return d_coche103; } set { bool chg = !Nullable.Equals(d_coche103, value); if (chg || IsInitializing){d_coche103 = value;OnPropertyChanged("D_Coche103"); } } }
        [DisplayName("D_Coche104")]
        public short? D_Coche104 { get { return d_coche104; } set { bool chg = !Nullable.Equals(d_coche104, value); if (chg || IsInitializing){d_coche104 = value;OnPropertyChanged("D_Coche104"); } } }
        [DisplayName("D_Coche105")]
        public short? D_Coche105 { get { return d_coche105; } set { bool chg = !Nullable.Equals(d_coche105, value); if (chg || IsInitializing){d_coche105 = value;OnPropertyChanged("D_Coche105"); } } }
        [DisplayName("D_Coche106")]
        public short? D_Coche106 { get { return d_coche106; } set { bool chg = !Nullable.Equals(d_coche106, value); if (chg || IsInitializing){d_coche106 = value;OnPropertyChanged("D_Coche106"); } } }
        [DisplayName("D_Coche107")]
        public short? D_Coche107 { get { return d_coche107; } set { bool chg = !Nullable.Equals(d_coche107, value); if (chg || IsInitializing){d_coche107 = value;OnPropertyChanged("D_Coche107"); } } }
        [DisplayName("D_Coche108")]
        public short? D_Coche108 { get { return d_coche108; } set { bool chg = !Nullable.Equals(d_coche108, value); if (chg || IsInitializing){d_coche108 = value;OnPropertyChanged("D_Coche108"); } } }
        [DisplayName("D_Coche109")]
        public short? D_Coche109 { get { return d_coche109; } set { bool chg = !Nullable.Equals(d_coche109, value); if (chg || IsInitializing){d_coche109 = value;OnPropertyChanged("D_Coche109"); } } }
        [DisplayName("D_Coche110")]
        public short? D_Coche110 { get { return d_coche110; } set { bool chg = !Nullable.Equals(d_coche110, value); if (chg || IsInitializing){d_coche110 = value;OnPropertyChanged("D_Coche110"); } } }
        [DisplayName("D_Coche111")]
        public short? D_Coche111 { get { return d_coche111; } set { bool chg = !Nullable.Equals(d_coche111, value); if (chg || IsInitializing){d_coche111 = value;OnPropertyChanged("D_Coche111"); } } }
        [DisplayName("D_Coche112")]
        public short? D_Coche112 { get { return d_coche112; } set { bool chg = !Nullable.Equals(d_coche112, value); if (chg || IsInitializing){d_coche112 = value;OnPropertyChanged("D_Coche112"); } } }
        [DisplayName("D_Coche113")]
        public short? D_Coche113 { get { return d_coche113; } set { bool chg = !Nullable.Equals(d_coche113, value); if (chg || IsInitializing){d_coche113 = value;OnPropertyChanged("D_Coche113"); } } }
        [DisplayName("D_Coche114")]
        public short? D_Coche114 { get { return d_coche114; } set { bool chg = !Nullable.Equals(d_coche114, value); if (chg || IsInitializing){d_coche114 = value;OnPropertyChanged("D_Coche114"); } } }
        [DisplayName("D_Coche115")]
        public short? D_Coche115 { get { return d_coche115; } set { bool chg = !Nullable.Equals(d_coche115, value); if (chg || IsInitializing){d_coche115 = value;OnPropertyChanged("D_Coche115"); } } }
        [DisplayName("D_Coche116")]
        public short? D_Coche116 { get { return d_coche116; } set { bool chg = !Nullable.Equals(d_coche116, value); if (chg || IsInitializing){d_coche116 = value;OnPropertyChanged("D_Coche116"); } } }
        [DisplayName("D_Coche117")]
        public short? D_Coche117 { get { return d_coche117; } set { bool chg = !Nullable.Equals(d_coche117, value); if (chg || IsInitializing){d_coche117 = value;OnPropertyChanged("D_Coche117"); } } }
        [DisplayName("D_Coche118")]
        public short? D_Coche118 { get { return d_coche118; } set { bool chg = !Nullable.Equals(d_coche118, value); if (chg || IsInitializing){d_coche118 = value;OnPropertyChanged("D_Coche118"); } } }
        [DisplayName("D_Coche119")]
        public short? D_Coche119 { get { return d_coche119; } set { bool chg = !Nullable.Equals(d_coche119, value); if (chg || IsInitializing){d_coche119 = value;OnPropertyChanged("D_Coche119"); } } }
        [DisplayName("D_Coche120")]
        public short? D_Coche120 { get { return d_coche120; } set { bool chg = !Nullable.Equals(d_coche120, value); if (chg || IsInitializing){d_coche120 = value;OnPropertyChanged("D_Coche120"); } } }
        [DisplayName("D_Coche121")]
        public short? D_Coche121 { get { return d_coche121; } set { bool chg = !Nullable.Equals(d_coche121, value); if (chg || IsInitializing){d_coche121 = value;OnPropertyChanged("D_Coche121"); } } }
        [DisplayName("D_Coche122")]
        public short? D_Coche122 { get { return d_coche122; } set { bool chg = !Nullable.Equals(d_coche122, value); if (chg || IsInitializing){d_coche122 = value;OnPropertyChanged("D_Coche122"); } } }
        [DisplayName("D_Coche123")]
        public short? D_Coche123 { get { return d_coche123; } set { bool chg = !Nullable.Equals(d_coche123, value); if (chg || IsInitializing){d_coche123 = value;OnPropertyChanged("D_Coche123"); } } }
        [DisplayName("D_Coche124")]
        public short? D_Coche124 { get { return d_coche124; } set { bool chg = !Nullable.Equals(d_coche124, value); if (chg || IsInitializing){d_coche124 = value;OnPropertyChanged("D_Coche124"); } } }
        [DisplayName("D_Coche125")]
        public short? D_Coche125 { get { return d_coche125; } set { bool chg = !Nullable.Equals(d_coche125, value); if (chg || IsInitializing){d_coche125 = value;OnPropertyChanged("D_Coche125"); } } }
        [DisplayName("D_Coche126")]
        public short? D_Coche126 { get { return d_coche126; } set { bool chg = !Nullable.Equals(d_coche126, value); if (chg || IsInitializing){d_coche126 = value;OnPropertyChanged("D_Coche126"); } } }
        [DisplayName("D_Coche127")]
        public short? D_Coche127 { get { return d_coche127; } set { bool chg = !Nullable.Equals(d_coche127, value); if (chg || IsInitializing){d_coche127 = value;OnPropertyChanged("D_Coche127"); } } }
        [DisplayName("D_Coche128")]
        public short? D_Coche128 { get { return d_coche128; } set { bool chg = !Nullable.Equals(d_coche128, value); if (chg || IsInitializing){d_coche128 = value;OnPropertyChanged("D_Coche128"); } } }
        /// <summary>
        /// Last of the 129 numbered properties. Each one, from 01 to 129, has its own field,
        /// attribute and notification name.
        /// </summary>
        [DisplayName("D_Coche129")]
        public short? D_Coche129 { get { return d_coche129; } set { bool chg = !Nullable.Equals(d_coche129, value); if (chg || IsInitializing){d_coche129 = value;OnPropertyChanged("D_Coche129"); } } }
        /// <summary>
        /// Uses the same compare-then-notify setter as the numbered properties. It is unrelated to
        /// them in code; no setter here reads or writes another property.
        /// </summary>
        [DisplayName("D_Saisie")]
        public short? D_Saisie { get { return d_saisie; } set { bool chg = !Nullable.Equals(d_saisie, value); if (chg || IsInitializing){d_saisie = value;OnPropertyChanged("D_Saisie"); } } }
        /// <summary>
        /// Passes its own name, "D_Confirme", to OnPropertyChanged. A listener that filters on
        /// property names must use this exact spelling, which is case-sensitive under ordinal
        /// comparison.
        /// </summary>
        [DisplayName("D_Confirme")]
        public short? D_Confirme { get { return d_confirme; } set { bool chg = !Nullable.Equals(d_confirme, value); if (chg || IsInitializing){d_confirme = value;OnPropertyChanged("D_Confirme"); } } }
        /// <summary>
        /// D_Defaut is an ordinary stored value like the others. Nothing in this class reads it
        /// when choosing values for the other properties; Initialize hard-codes 0 for each one.
        /// </summary>
        [DisplayName("D_Defaut")]
        public short? D_Defaut { get { return d_defaut; } set { bool chg = !Nullable.Equals(d_defaut, value); if (chg || IsInitializing){d_defaut = value;OnPropertyChanged("D_Defaut"); } } }
        /// <summary>
        /// D_Nombre01 to D_Nombre03 follow the same setter pattern and together end the short?
        /// block before the string properties.
        /// </summary>
        [DisplayName("D_Nombre01")]
        public short? D_Nombre01 { get { return d_nombre01; } set { bool chg = !Nullable.Equals(d_nombre01, value); if (chg || IsInitializing){d_nombre01 = value;OnPropertyChanged("D_Nombre01"); } } }
        [DisplayName("D_Nombre02")]
        public short? D_Nombre02 { get { return d_nombre02; } set { bool chg = !Nullable.Equals(d_nombre02, value); if (chg || IsInitializing){d_nombre02 = value;OnPropertyChanged("D_Nombre02"); } } }
        [DisplayName("D_Nombre03")]
        public short? D_Nombre03 { get { return d_nombre03; } set { bool chg = !Nullable.Equals(d_nombre03, value); if (chg || IsInitializing){d_nombre03 = value;OnPropertyChanged("D_Nombre03"); } } }
        /// <summary>
        /// String setters use the string != operator, which compares contents ordinally and
        /// case-sensitively. Replacing "abc" with "ABC" is a change, and so is replacing null with
        /// an empty string, even though both look blank. Assigning an equal string held in a
        /// different instance is not a change.
        /// </summary>
        [DisplayName("D_LibelleSaisie")]
        public string D_LibelleSaisie { get { return d_libellesaisie; } set { if(d_libellesaisie!=value || IsInitializing) { d_libellesaisie = value;OnPropertyChanged("D_LibelleSaisie");}}}
        /// <summary>
        /// Same ordinal string test as D_LibelleSaisie. Leading or trailing spaces make a value
        /// different, and nothing here trims them.
        /// </summary>
        [DisplayName("D_LibelleConfirme")]
        public string D_LibelleConfirme { get { return d_libelleconfirme; } set { if(d_libelleconfirme!=value || IsInitializing) { d_libelleconfirme = value;OnPropertyChanged("D_LibelleConfirme");}}}
        /// <summary>
        /// Last string property. Like the other two, it stores whatever reference it is given,
        /// including null, once the comparison or IsInitializing allows the write.
        /// </summary>
        [DisplayName("D_LibelleValide")]
        public string D_LibelleValide { get { return d_libellevalide; } set { if(d_libellevalide!=value || IsInitializing) { d_libellevalide = value;OnPropertyChanged("D_LibelleValide");}}}
		/// <summary>
		/// Declared with the lower-case name cbIndice. Code and bindings must use that exact
		/// casing, and the notification name passed is "cbIndice".
		/// </summary>
		[DisplayName("cbIndice")]
		public short? cbIndice { get { return cbindice; } set { bool chg = !Nullable.Equals(cbindice, value); if (chg || IsInitializing){cbindice = value;OnPropertyChanged("cbIndice"); } } }

        #endregion

        /// <summary>
        /// Resets every property through its public setter, not its field, so each reset follows
        /// the same change test and raises OnPropertyChanged in declaration order whenever a value
        /// moves. On a new object every short? field is null, so each of the 137 assignments of 0
        /// counts as a change and notifies. Each of the 3 string assignments of null matches the
        /// existing null, so it notifies only if IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
			 // Trace on a new object: d_valide is null, Nullable.Equals(null, 0) is false, so chg
			 // is true. The field becomes 0 and OnPropertyChanged("D_Valide") runs. If D_Valide
			 // already holds 0 and IsInitializing is false, this line changes nothing.
			 D_Valide = (short)0;
			 // The (short) cast gives the literal the short type, which is then wrapped as a
			 // short? with HasValue true. After this line the property reads 0, not null.
			 D_Coche01 = (short)0;
			 // Each reset of a numbered property is its own setter call, so a listener may see the
			 // earlier ones already reset while the later ones still hold their previous values.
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
			 // Numbered resets go in ascending order, matching the field declarations, so the
			 // notification order during Initialize is D_Coche01 first up to D_Coche129 last.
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
			 // The three-digit properties are reset exactly like the two-digit ones; the change in
			 // name width has no effect on behaviour.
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
			 // Last numbered reset. After it, all 129 numbered values are 0.
			 D_Coche129 = (short)0;
			 // D_Saisie, D_Confirme and D_Defaut are reset to 0 like the others; none of them
			 // keeps its previous value across Initialize.
			 D_Saisie = (short)0;
			 D_Confirme = (short)0;
			 D_Defaut = (short)0;
			 // The three D_Nombre values go to 0, not null, so code that reads them right after
			 // Initialize can call .Value without the property being null.
			 D_Nombre01 = (short)0;
			 D_Nombre02 = (short)0;
			 D_Nombre03 = (short)0;
			 // The strings go back to null, not to an empty string. A string already null raises
			 // no notification here unless IsInitializing is true.
			 D_LibelleSaisie = null;
			 D_LibelleConfirme = null;
			 // Uses the same ordinal string setter as the two lines above. A non-null value
			 // becomes null and notifies, and null stays null.
			 D_LibelleValide = null;
			 // Last assignment in Initialize, so when it returns, each of the 140 properties holds
			 // either 0 or null.
			 cbIndice = (short)0;
		}
    }
}
