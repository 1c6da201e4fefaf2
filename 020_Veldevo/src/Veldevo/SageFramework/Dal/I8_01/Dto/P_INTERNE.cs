/*
 * Holds one record's column values in 143 properties: four strings, one nullable int (DE_No) and
 * 138 nullable shorts, 132 of them numbered from D_Coche01 to D_Coche132. Every property's setter
 * writes its private backing field and then calls the inherited OnPropertyChanged with the
 * property's own name. It does so only when the new value differs from the stored one, or when the
 * inherited IsInitializing flag is true. The FIELDNAME constants carry the same strings that the
 * setters pass, so a column name and its notification name agree. Initialize pushes every property
 * through its setter to a default: strings to null, numbers to 0.
 */
using System;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Neither IsInitializing nor OnPropertyChanged is declared here; each setter reaches them
    /// through this, so they come from the SageObjectV1 base, and Initialize overrides a member of
    /// that base. Being internal, the class can be used only inside its own assembly. It holds no
    /// logic beyond the change check in the setters and the reset in Initialize, so any behaviour
    /// such as tracking or saving lives outside it.
    /// </summary>
    internal class P_INTERNE : SageObjectV1
    {
        /// <summary>
        /// Column names, as the repository's GetSqlParameter matches them.
        /// </summary>
        public const string FIELDNAME_D_INTITULE = "D_Intitule";
        /// <summary>
        /// Each constant holds exactly the string its matching property passes to
        /// OnPropertyChanged. For example, FIELDNAME_D_MVTSTOCK and the D_MvtStock setter both use
        /// "D_MvtStock". Renaming a column here without changing the literal in the setter makes
        /// the two names differ; nothing in this class ties them together at compile time.
        /// </summary>
        public const string FIELDNAME_D_MVTSTOCK = "D_MvtStock";
        public const string FIELDNAME_D_VALIDE = "D_Valide";
        /// <summary>
        /// The numbered constants run from 01 to 132. Numbers below ten carry a leading zero and
        /// the rest do not, so a name built from an index has to pad single digits only. For
        /// example, 7 gives "D_Coche07", 10 gives "D_Coche10" and 107 gives "D_Coche107".
        /// </summary>
        public const string FIELDNAME_D_COCHE01 = "D_Coche01";
        public const string FIELDNAME_D_COCHE02 = "D_Coche02";
        public const string FIELDNAME_D_COCHE03 = "D_Coche03";
        public const string FIELDNAME_D_COCHE04 = "D_Coche04";
        public const string FIELDNAME_D_COCHE05 = "D_Coche05";
        public const string FIELDNAME_D_COCHE06 = "D_Coche06";
        public const string FIELDNAME_D_COCHE07 = "D_Coche07";
        public const string FIELDNAME_D_COCHE08 = "D_Coche08";
        public const string FIELDNAME_D_COCHE09 = "D_Coche09";
        /// <summary>
        /// From 10 up to 99 the numbered names have two digits with no padding, so the text sorts
        /// in the same order as the number up to 99.
        /// </summary>
        public const string FIELDNAME_D_COCHE10 = "D_Coche10";
        public const string FIELDNAME_D_COCHE11 = "D_Coche11";
        public const string FIELDNAME_D_COCHE12 = "D_Coche12";
        public const string FIELDNAME_D_COCHE13 = "D_Coche13";
        public const string FIELDNAME_D_COCHE14 = "D_Coche14";
        public const string FIELDNAME_D_COCHE15 = "D_Coche15";
        public const string FIELDNAME_D_COCHE16 = "D_Coche16";
        public const string FIELDNAME_D_COCHE17 = "D_Coche17";
        public const string FIELDNAME_D_COCHE18 = "D_Coche18";
        public const string FIELDNAME_D_COCHE19 = "D_Coche19";
        public const string FIELDNAME_D_COCHE20 = "D_Coche20";
        public const string FIELDNAME_D_COCHE21 = "D_Coche21";
        public const string FIELDNAME_D_COCHE22 = "D_Coche22";
        public const string FIELDNAME_D_COCHE23 = "D_Coche23";
        public const string FIELDNAME_D_COCHE24 = "D_Coche24";
        public const string FIELDNAME_D_COCHE25 = "D_Coche25";
        public const string FIELDNAME_D_COCHE26 = "D_Coche26";
        public const string FIELDNAME_D_COCHE27 = "D_Coche27";
        public const string FIELDNAME_D_COCHE28 = "D_Coche28";
        public const string FIELDNAME_D_COCHE29 = "D_Coche29";
        public const string FIELDNAME_D_COCHE30 = "D_Coche30";
        public const string FIELDNAME_D_COCHE31 = "D_Coche31";
        public const string FIELDNAME_D_COCHE32 = "D_Coche32";
        public const string FIELDNAME_D_COCHE33 = "D_Coche33";
        public const string FIELDNAME_D_COCHE34 = "D_Coche34";
        public const string FIELDNAME_D_COCHE35 = "D_Coche35";
        public const string FIELDNAME_D_COCHE36 = "D_Coche36";
        public const string FIELDNAME_D_COCHE37 = "D_Coche37";
        public const string FIELDNAME_D_COCHE38 = "D_Coche38";
        public const string FIELDNAME_D_COCHE39 = "D_Coche39";
        public const string FIELDNAME_D_COCHE40 = "D_Coche40";
        public const string FIELDNAME_D_COCHE41 = "D_Coche41";
        public const string FIELDNAME_D_COCHE42 = "D_Coche42";
        public const string FIELDNAME_D_COCHE43 = "D_Coche43";
        public const string FIELDNAME_D_COCHE44 = "D_Coche44";
        public const string FIELDNAME_D_COCHE45 = "D_Coche45";
        public const string FIELDNAME_D_COCHE46 = "D_Coche46";
        public const string FIELDNAME_D_COCHE47 = "D_Coche47";
        public const string FIELDNAME_D_COCHE48 = "D_Coche48";
        public const string FIELDNAME_D_COCHE49 = "D_Coche49";
        public const string FIELDNAME_D_COCHE50 = "D_Coche50";
        public const string FIELDNAME_D_COCHE51 = "D_Coche51";
        public const string FIELDNAME_D_COCHE52 = "D_Coche52";
        public const string FIELDNAME_D_COCHE53 = "D_Coche53";
        public const string FIELDNAME_D_COCHE54 = "D_Coche54";
        public const string FIELDNAME_D_COCHE55 = "D_Coche55";
        public const string FIELDNAME_D_COCHE56 = "D_Coche56";
        public const string FIELDNAME_D_COCHE57 = "D_Coche57";
        public const string FIELDNAME_D_COCHE58 = "D_Coche58";
        public const string FIELDNAME_D_COCHE59 = "D_Coche59";
        public const string FIELDNAME_D_COCHE60 = "D_Coche60";
        public const string FIELDNAME_D_COCHE61 = "D_Coche61";
        public const string FIELDNAME_D_COCHE62 = "D_Coche62";
        public const string FIELDNAME_D_COCHE63 = "D_Coche63";
        public const string FIELDNAME_D_COCHE64 = "D_Coche64";
        public const string FIELDNAME_D_COCHE65 = "D_Coche65";
        public const string FIELDNAME_D_COCHE66 = "D_Coche66";
        public const string FIELDNAME_D_COCHE67 = "D_Coche67";
        public const string FIELDNAME_D_COCHE68 = "D_Coche68";
        public const string FIELDNAME_D_COCHE69 = "D_Coche69";
        public const string FIELDNAME_D_COCHE70 = "D_Coche70";
        public const string FIELDNAME_D_COCHE71 = "D_Coche71";
        public const string FIELDNAME_D_COCHE72 = "D_Coche72";
        public const string FIELDNAME_D_COCHE73 = "D_Coche73";
        public const string FIELDNAME_D_COCHE74 = "D_Coche74";
        public const string FIELDNAME_D_COCHE75 = "D_Coche75";
        public const string FIELDNAME_D_COCHE76 = "D_Coche76";
        public const string FIELDNAME_D_COCHE77 = "D_Coche77";
        public const string FIELDNAME_D_COCHE78 = "D_Coche78";
        public const string FIELDNAME_D_COCHE79 = "D_Coche79";
        public const string FIELDNAME_D_COCHE80 = "D_Coche80";
        public const string FIELDNAME_D_COCHE81 = "D_Coche81";
        public const string FIELDNAME_D_COCHE82 = "D_Coche82";
        public const string FIELDNAME_D_COCHE83 = "D_Coche83";
        public const string FIELDNAME_D_COCHE84 = "D_Coche84";
        public const string FIELDNAME_D_COCHE85 = "D_Coche85";
        public const string FIELDNAME_D_COCHE86 = "D_Coche86";
        public const string FIELDNAME_D_COCHE87 = "D_Coche87";
        public const string FIELDNAME_D_COCHE88 = "D_Coche88";
        public const string FIELDNAME_D_COCHE89 = "D_Coche89";
        public const string FIELDNAME_D_COCHE90 = "D_Coche90";
        public const string FIELDNAME_D_COCHE91 = "D_Coche91";
        public const string FIELDNAME_D_COCHE92 = "D_Coche92";
        public const string FIELDNAME_D_COCHE93 = "D_Coche93";
        public const string FIELDNAME_D_COCHE94 = "D_Coche94";
        public const string FIELDNAME_D_COCHE95 = "D_Coche95";
        public const string FIELDNAME_D_COCHE96 = "D_Coche96";
        public const string FIELDNAME_D_COCHE97 = "D_Coche97";
        public const string FIELDNAME_D_COCHE98 = "D_Coche98";
        public const string FIELDNAME_D_COCHE99 = "D_Coche99";
        /// <summary>
        /// From here on the numbered names have three digits, and the last of them is D_Coche132.
        /// Sorted as text, "D_Coche100" falls before "D_Coche11", so anything that orders these
        /// names as strings puts them out of numeric order.
        /// </summary>
        public const string FIELDNAME_D_COCHE100 = "D_Coche100";
        public const string FIELDNAME_D_COCHE101 = "D_Coche101";
        public const string FIELDNAME_D_COCHE102 = "D_Coche102";
        public const string FIELDNAME_D_COCHE103 = "D_Coche103";
        public const string FIELDNAME_D_COCHE104 = "D_Coche104";
        public const string FIELDNAME_D_COCHE105 = "D_Coche105";
        public const string FIELDNAME_D_COCHE106 = "D_Coche106";
        public const string FIELDNAME_D_COCHE107 = "D_Coche107";
        public const string FIELDNAME_D_COCHE108 = "D_Coche108";
        public const string FIELDNAME_D_COCHE109 = "D_Coche109";
        public const string FIELDNAME_D_COCHE110 = "D_Coche110";
        public const string FIELDNAME_D_COCHE111 = "D_Coche111";
        public const string FIELDNAME_D_COCHE112 = "D_Coche112";
        public const string FIELDNAME_D_COCHE113 = "D_Coche113";
        public const string FIELDNAME_D_COCHE114 = "D_Coche114";
        public const string FIELDNAME_D_COCHE115 = "D_Coche115";
        public const string FIELDNAME_D_COCHE116 = "D_Coche116";
        public const string FIELDNAME_D_COCHE117 = "D_Coche117";
        public const string FIELDNAME_D_COCHE118 = "D_Coche118";
        public const string FIELDNAME_D_COCHE119 = "D_Coche119";
        public const string FIELDNAME_D_COCHE120 = "D_Coche120";
        public const string FIELDNAME_D_COCHE121 = "D_Coche121";
        public const string FIELDNAME_D_COCHE122 = "D_Coche122";
        public const string FIELDNAME_D_COCHE123 = "D_Coche123";
        public const string FIELDNAME_D_COCHE124 = "D_Coche124";
        public const string FIELDNAME_D_COCHE125 = "D_Coche125";
        public const string FIELDNAME_D_COCHE126 = "D_Coche126";
        public const string FIELDNAME_D_COCHE127 = "D_Coche127";
        public const string FIELDNAME_D_COCHE128 = "D_Coche128";
        public const string FIELDNAME_D_COCHE129 = "D_Coche129";
        public const string FIELDNAME_D_COCHE130 = "D_Coche130";
        public const string FIELDNAME_D_COCHE131 = "D_Coche131";
        public const string FIELDNAME_D_COCHE132 = "D_Coche132";
        /// <summary>
        /// These three constants follow the numbered block and, like it, back properties of type
        /// short?; their order here matches the order of the fields and of the assignments in
        /// Initialize.
        /// </summary>
        public const string FIELDNAME_D_SAISIE = "D_Saisie";
        public const string FIELDNAME_D_CONFIRME = "D_Confirme";
        public const string FIELDNAME_D_DEFAUT = "D_Defaut";
        /// <summary>
        /// DE_No is the only column whose property is int? rather than short?, so a value read for
        /// it must fit an int. A value above 32767 fits here but would not fit any of the
        /// short-valued properties.
        /// </summary>
        public const string FIELDNAME_DE_NO = "DE_No";
        /// <summary>
        /// These three columns and D_Intitule are the only string-valued ones; Initialize sets all
        /// four to null rather than to an empty string.
        /// </summary>
        public const string FIELDNAME_D_LIBELLESAISIE = "D_LibelleSaisie";
        public const string FIELDNAME_D_LIBELLECONFIRME = "D_LibelleConfirme";
        public const string FIELDNAME_D_LIBELLEVALIDE = "D_LibelleValide";
        /// <summary>
        /// The name keeps a lower-case "cb" prefix, unlike the others. The property, its backing
        /// field and the literal it passes to OnPropertyChanged all use this same casing, so code
        /// that looks the property up by this constant must match case exactly.
        /// </summary>
        public const string FIELDNAME_CBINDICE = "cbIndice";

        /// <summary>
        /// The backing fields come in the same order as the constants, one per constant. Before
        /// Initialize runs or any setter is called, every field holds null, because null is the
        /// default for both string and Nullable&lt;T&gt; fields.
        /// </summary>
        private string d_intitule;
        /// <summary>
        /// Being nullable keeps a missing value apart from 0. The setter's lifted != treats null
        /// and 0 as different, so moving between them counts as a change. For example, a field that
        /// is null and is set to 0 is written and notified; a field that is 0 and is set to 0 is
        /// not, unless IsInitializing is true.
        /// </summary>
        private System.Nullable<short> d_mvtstock;
        private System.Nullable<short> d_valide;
        /// <summary>
        /// The 132 numbered fields are all short?, so any short from -32768 to 32767, or null, can
        /// be stored; this class applies no narrower range to them.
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
        private System.Nullable<short> d_coche130;
        private System.Nullable<short> d_coche131;
        private System.Nullable<short> d_coche132;
        /// <summary>
        /// These three fields hold short? values like the numbered block and go through the same
        /// change check in their setters.
        /// </summary>
        private System.Nullable<short> d_saisie;
        private System.Nullable<short> d_confirme;
        private System.Nullable<short> d_defaut;
        /// <summary>
        /// This field alone holds an int?, so the comparison in the DE_No setter compares ints,
        /// with null again counting as different from 0.
        /// </summary>
        private System.Nullable<int> de_no;
        /// <summary>
        /// These three string fields, like d_intitule, are compared by content in their setters,
        /// not by reference.
        /// </summary>
        private string d_libellesaisie;
        private string d_libelleconfirme;
        private string d_libellevalide;
        /// <summary>
        /// The field name is the lower-case form of cbIndice, matching the naming of every other
        /// field.
        /// </summary>
        private System.Nullable<short> cbindice;
        
        /// <summary>
        /// The getter returns the field as it is, with no defaulting, so before any assignment it
        /// returns null. Reads never raise a notification.
        /// </summary>
        public string D_Intitule
        {
            get
            {
                return this.d_intitule;
            }
            set
            {
                // On strings, != compares the text, not the reference. Assigning another string
                // with the same characters therefore changes nothing and raises nothing, while
                // null and "" count as different values, so switching between them raises a
                // notification.
                if ((this.d_intitule != value) 
                            || this.IsInitializing)
                {
                    // The field is written before OnPropertyChanged is called, so anything that
                    // reads D_Intitule while handling that call already sees the new value.
                    // Swapping the two lines would expose the old value at that point.
                    this.d_intitule = value;
                    this.OnPropertyChanged("D_Intitule");
                }
            }
        }
        
        /// <summary>
        /// Every short-valued property from here down follows this shape: the getter returns the
        /// field, and the setter writes it and notifies only on a real change or while
        /// IsInitializing is true.
        /// </summary>
        public System.Nullable<short> D_MvtStock
        {
            get
            {
                return this.d_mvtstock;
            }
            set
            {
                // Trace: the field holds 1 and 1 is assigned, so != is false. If IsInitializing is
                // false, nothing is written or raised. If 2 is assigned instead, != is true, so
                // the field becomes 2 and "D_MvtStock" is passed on.
                if ((this.d_mvtstock != value) 
                            || this.IsInitializing)
                {
                    this.d_mvtstock = value;
                    // The literal passed here equals FIELDNAME_D_MVTSTOCK. Keeping the two
                    // identical is what lets one string identify both the column and the changed
                    // property.
                    this.OnPropertyChanged("D_MvtStock");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as D_MvtStock. The value is a short? and is not limited to 0 or 1 by
        /// anything in this class.
        /// </summary>
        public System.Nullable<short> D_Valide
        {
            get
            {
                return this.d_valide;
            }
            set
            {
                // When IsInitializing is true, the right-hand operand alone makes the condition
                // true, so even an equal value is written again and notified. This is the only
                // case in which assigning the current value has any effect.
                if ((this.d_valide != value) 
                            || this.IsInitializing)
                {
                    this.d_valide = value;
                    this.OnPropertyChanged("D_Valide");
                }
            }
        }
        
        /// <summary>
        /// This is the first of 132 numbered properties built on one pattern. In each copy only the
        /// field name and the name literal change, and all three mentions of the number have to
        /// agree.
        /// </summary>
        public System.Nullable<short> D_Coche01
        {
            get
            {
                return this.d_coche01;
            }
            set
            {
                // Lifted != over short? gives false when both sides are null, so assigning null to
                // a property that is already null raises nothing. For example, d_coche01 == null,
                // value == null leads to no write and no call, unless IsInitializing is true.
                if ((this.d_coche01 != value) 
                            || this.IsInitializing)
                {
                    // The assignment sits inside the if, so when the value is unchanged and
                    // IsInitializing is false, the field is left as it is and no call follows.
                    this.d_coche01 = value;
                    // The string passed is "D_Coche01" with its leading zero, which equals
                    // FIELDNAME_D_COCHE01, not "D_Coche1".
                    this.OnPropertyChanged("D_Coche01");
                }
            }
        }
        
        public System.Nullable<short> D_Coche02
        {
            get
            {
                return this.d_coche02;
            }
            set
            {
                if ((this.d_coche02 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche02 = value;
                    this.OnPropertyChanged("D_Coche02");
                }
            }
        }
        
        public System.Nullable<short> D_Coche03
        {
            get
            {
                return this.d_coche03;
            }
            set
            {
                if ((this.d_coche03 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche03 = value;
                    this.OnPropertyChanged("D_Coche03");
                }
            }
        }
        
        public System.Nullable<short> D_Coche04
        {
            get
            {
                return this.d_coche04;
            }
            set
            {
                if ((this.d_coche04 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche04 = value;
                    this.OnPropertyChanged("D_Coche04");
                }
            }
        }
        
        public System.Nullable<short> D_Coche05
        {
            get
            {
                return this.d_coche05;
            }
            set
            {
                if ((this.d_coche05 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche05 = value;
                    this.OnPropertyChanged("D_Coche05");
                }
            }
        }
        
        public System.Nullable<short> D_Coche06
        {
            get
            {
                return this.d_coche06;
            }
            set
            {
                if ((this.d_coche06 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche06 = value;
                    this.OnPropertyChanged("D_Coche06");
                }
            }
        }
        
        public System.Nullable<short> D_Coche07
        {
            get
            {
                return this.d_coche07;
            }
            set
            {
                if ((this.d_coche07 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche07 = value;
                    this.OnPropertyChanged("D_Coche07");
                }
            }
        }
        
        public System.Nullable<short> D_Coche08
        {
            get
            {
                return this.d_coche08;
            }
            set
            {
                if ((this.d_coche08 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche08 = value;
                    this.OnPropertyChanged("D_Coche08");
                }
            }
        }
        
        public System.Nullable<short> D_Coche09
        {
            get
            {
                return this.d_coche09;
            }
            set
            {
                if ((this.d_coche09 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche09 = value;
                    this.OnPropertyChanged("D_Coche09");
                }
            }
        }
        
        /// <summary>
        /// This is the first numbered property without zero padding. Its field, its literal and its
        /// constant all use "10".
        /// </summary>
        public System.Nullable<short> D_Coche10
        {
            get
            {
                return this.d_coche10;
            }
            set
            {
                if ((this.d_coche10 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche10 = value;
                    this.OnPropertyChanged("D_Coche10");
                }
            }
        }
        
        public System.Nullable<short> D_Coche11
        {
            get
            {
                return this.d_coche11;
            }
            set
            {
                // From 11 on, each copy differs from its neighbours only by the number written in
                // the field name and in the literal.
                if ((this.d_coche11 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche11 = value;
                    this.OnPropertyChanged("D_Coche11");
                }
            }
        }
        
        public System.Nullable<short> D_Coche12
        {
            get
            {
                return this.d_coche12;
            }
            set
            {
                if ((this.d_coche12 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche12 = value;
                    this.OnPropertyChanged("D_Coche12");
                }
            }
        }
        
        public System.Nullable<short> D_Coche13
        {
            get
            {
                return this.d_coche13;
            }
            set
            {
                if ((this.d_coche13 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche13 = value;
                    this.OnPropertyChanged("D_Coche13");
                }
            }
        }
        
        public System.Nullable<short> D_Coche14
        {
            get
            {
                return this.d_coche14;
            }
            set
            {
                if ((this.d_coche14 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche14 = value;
                    this.OnPropertyChanged("D_Coche14");
                }
            }
        }
        
        public System.Nullable<short> D_Coche15
        {
            get
            {
                return this.d_coche15;
            }
            set
            {
                if ((this.d_coche15 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche15 = value;
                    this.OnPropertyChanged("D_Coche15");
                }
            }
        }
        
        public System.Nullable<short> D_Coche16
        {
            get
            {
                return this.d_coche16;
            }
            set
            {
                if ((this.d_coche16 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche16 = value;
                    this.OnPropertyChanged("D_Coche16");
                }
            }
        }
        
        public System.Nullable<short> D_Coche17
        {
            get
            {
                return this.d_coche17;
            }
            set
            {
                if ((this.d_coche17 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche17 = value;
                    this.OnPropertyChanged("D_Coche17");
                }
            }
        }
        
        public System.Nullable<short> D_Coche18
        {
            get
            {
                return this.d_coche18;
            }
            set
            {
                if ((this.d_coche18 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche18 = value;
                    this.OnPropertyChanged("D_Coche18");
                }
            }
        }
        
        public System.Nullable<short> D_Coche19
        {
            get
            {
                return this.d_coche19;
            }
            set
            {
                if ((this.d_coche19 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche19 = value;
                    this.OnPropertyChanged("D_Coche19");
                }
            }
        }
        
        public System.Nullable<short> D_Coche20
        {
            get
            {
                return this.d_coche20;
            }
            set
            {
                if ((this.d_coche20 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche20 = value;
                    this.OnPropertyChanged("D_Coche20");
                }
            }
        }
        
        public System.Nullable<short> D_Coche21
        {
            get
            {
                return this.d_coche21;
            }
            set
            {
                if ((this.d_coche21 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche21 = value;
                    this.OnPropertyChanged("D_Coche21");
                }
            }
        }
        
        public System.Nullable<short> D_Coche22
        {
            get
            {
                return this.d_coche22;
            }
            set
            {
                if ((this.d_coche22 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche22 = value;
                    this.OnPropertyChanged("D_Coche22");
                }
            }
        }
        
        public System.Nullable<short> D_Coche23
        {
            get
            {
                return this.d_coche23;
            }
            set
            {
                if ((this.d_coche23 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche23 = value;
                    this.OnPropertyChanged("D_Coche23");
                }
            }
        }
        
        public System.Nullable<short> D_Coche24
        {
            get
            {
                return this.d_coche24;
            }
            set
            {
                if ((this.d_coche24 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche24 = value;
                    this.OnPropertyChanged("D_Coche24");
                }
            }
        }
        
        public System.Nullable<short> D_Coche25
        {
            get
            {
                return this.d_coche25;
            }
            set
            {
                if ((this.d_coche25 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche25 = value;
                    this.OnPropertyChanged("D_Coche25");
                }
            }
        }
        
        public System.Nullable<short> D_Coche26
        {
            get
            {
                return this.d_coche26;
            }
            set
            {
                if ((this.d_coche26 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche26 = value;
                    this.OnPropertyChanged("D_Coche26");
                }
            }
        }
        
        public System.Nullable<short> D_Coche27
        {
            get
            {
                return this.d_coche27;
            }
            set
            {
                if ((this.d_coche27 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche27 = value;
                    this.OnPropertyChanged("D_Coche27");
                }
            }
        }
        
        public System.Nullable<short> D_Coche28
        {
            get
            {
                return this.d_coche28;
            }
            set
            {
                if ((this.d_coche28 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche28 = value;
                    this.OnPropertyChanged("D_Coche28");
                }
            }
        }
        
        public System.Nullable<short> D_Coche29
        {
            get
            {
                return this.d_coche29;
            }
            set
            {
                if ((this.d_coche29 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche29 = value;
                    this.OnPropertyChanged("D_Coche29");
                }
            }
        }
        
        public System.Nullable<short> D_Coche30
        {
            get
            {
                return this.d_coche30;
            }
            set
            {
                if ((this.d_coche30 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche30 = value;
                    this.OnPropertyChanged("D_Coche30");
                }
            }
        }
        
        /// <summary>
        /// Since the getter hands back the field directly, reading any of these properties never
        /// calls OnPropertyChanged and never touches IsInitializing; only writes go through the
        /// check.
        /// </summary>
        public System.Nullable<short> D_Coche31
        {
            get
            {
                return this.d_coche31;
            }
            set
            {
                if ((this.d_coche31 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche31 = value;
                    this.OnPropertyChanged("D_Coche31");
                }
            }
        }
        
        public System.Nullable<short> D_Coche32
        {
            get
            {
                return this.d_coche32;
            }
            set
            {
                if ((this.d_coche32 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche32 = value;
                    this.OnPropertyChanged("D_Coche32");
                }
            }
        }
        
        public System.Nullable<short> D_Coche33
        {
            get
            {
                return this.d_coche33;
            }
            set
            {
                if ((this.d_coche33 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche33 = value;
                    this.OnPropertyChanged("D_Coche33");
                }
            }
        }
        
        public System.Nullable<short> D_Coche34
        {
            get
            {
                return this.d_coche34;
            }
            set
            {
                if ((this.d_coche34 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche34 = value;
                    this.OnPropertyChanged("D_Coche34");
                }
            }
        }
        
        public System.Nullable<short> D_Coche35
        {
            get
            {
                return this.d_coche35;
            }
            set
            {
                if ((this.d_coche35 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche35 = value;
                    this.OnPropertyChanged("D_Coche35");
                }
            }
        }
        
        public System.Nullable<short> D_Coche36
        {
            get
            {
                return this.d_coche36;
            }
            set
            {
                if ((this.d_coche36 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche36 = value;
                    this.OnPropertyChanged("D_Coche36");
                }
            }
        }
        
        public System.Nullable<short> D_Coche37
        {
            get
            {
                return this.d_coche37;
            }
            set
            {
                if ((this.d_coche37 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche37 = value;
                    this.OnPropertyChanged("D_Coche37");
                }
            }
        }
        
        public System.Nullable<short> D_Coche38
        {
            get
            {
                return this.d_coche38;
            }
            set
            {
                if ((this.d_coche38 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche38 = value;
                    this.OnPropertyChanged("D_Coche38");
                }
            }
        }
        
        public System.Nullable<short> D_Coche39
        {
            get
            {
                return this.d_coche39;
            }
            set
            {
                if ((this.d_coche39 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche39 = value;
                    this.OnPropertyChanged("D_Coche39");
                }
            }
        }
        
        public System.Nullable<short> D_Coche40
        {
            get
            {
                return this.d_coche40;
            }
            set
            {
                if ((this.d_coche40 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche40 = value;
                    this.OnPropertyChanged("D_Coche40");
                }
            }
        }
        
        public System.Nullable<short> D_Coche41
        {
            get
            {
                return this.d_coche41;
            }
            set
            {
                if ((this.d_coche41 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche41 = value;
                    this.OnPropertyChanged("D_Coche41");
                }
            }
        }
        
        public System.Nullable<short> D_Coche42
        {
            get
            {
                return this.d_coche42;
            }
            set
            {
                if ((this.d_coche42 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche42 = value;
                    this.OnPropertyChanged("D_Coche42");
                }
            }
        }
        
        public System.Nullable<short> D_Coche43
        {
            get
            {
                return this.d_coche43;
            }
            set
            {
                if ((this.d_coche43 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche43 = value;
                    this.OnPropertyChanged("D_Coche43");
                }
            }
        }
        
        public System.Nullable<short> D_Coche44
        {
            get
            {
                return this.d_coche44;
            }
            set
            {
                if ((this.d_coche44 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche44 = value;
                    this.OnPropertyChanged("D_Coche44");
                }
            }
        }
        
        public System.Nullable<short> D_Coche45
        {
            get
            {
                return this.d_coche45;
            }
            set
            {
                if ((this.d_coche45 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche45 = value;
                    this.OnPropertyChanged("D_Coche45");
                }
            }
        }
        
        public System.Nullable<short> D_Coche46
        {
            get
            {
                return this.d_coche46;
            }
            set
            {
                if ((this.d_coche46 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche46 = value;
                    this.OnPropertyChanged("D_Coche46");
                }
            }
        }
        
        public System.Nullable<short> D_Coche47
        {
            get
            {
                return this.d_coche47;
            }
            set
            {
                if ((this.d_coche47 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche47 = value;
                    this.OnPropertyChanged("D_Coche47");
                }
            }
        }
        
        public System.Nullable<short> D_Coche48
        {
            get
            {
                return this.d_coche48;
            }
            set
            {
                if ((this.d_coche48 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche48 = value;
                    this.OnPropertyChanged("D_Coche48");
                }
            }
        }
        
        public System.Nullable<short> D_Coche49
        {
            get
            {
                return this.d_coche49;
            }
            set
            {
                if ((this.d_coche49 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche49 = value;
                    this.OnPropertyChanged("D_Coche49");
                }
            }
        }
        
        /// <summary>
        /// In each copy the number appears in the field read by get, in the field compared and
        /// written by set, and in the name literal. All numbered fields share one type, so the
        /// compiler cannot tell if a copy names the wrong number.
        /// </summary>
        public System.Nullable<short> D_Coche50
        {
            get
            {
                return this.d_coche50;
            }
            set
            {
                if ((this.d_coche50 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche50 = value;
                    this.OnPropertyChanged("D_Coche50");
                }
            }
        }
        
        public System.Nullable<short> D_Coche51
        {
            get
            {
                return this.d_coche51;
            }
            set
            {
                if ((this.d_coche51 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche51 = value;
                    this.OnPropertyChanged("D_Coche51");
                }
            }
        }
        
        public System.Nullable<short> D_Coche52
        {
            get
            {
                return this.d_coche52;
            }
            set
            {
                if ((this.d_coche52 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche52 = value;
                    this.OnPropertyChanged("D_Coche52");
                }
            }
        }
        
        public System.Nullable<short> D_Coche53
        {
            get
            {
                return this.d_coche53;
            }
            set
            {
                if ((this.d_coche53 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche53 = value;
                    this.OnPropertyChanged("D_Coche53");
                }
            }
        }
        
        public System.Nullable<short> D_Coche54
        {
            get
            {
                return this.d_coche54;
            }
            set
            {
                if ((this.d_coche54 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche54 = value;
                    this.OnPropertyChanged("D_Coche54");
                }
            }
        }
        
        public System.Nullable<short> D_Coche55
        {
            get
            {
                return this.d_coche55;
            }
            set
            {
                if ((this.d_coche55 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche55 = value;
                    this.OnPropertyChanged("D_Coche55");
                }
            }
        }
        
        public System.Nullable<short> D_Coche56
        {
            get
            {
                return this.d_coche56;
            }
            set
            {
                if ((this.d_coche56 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche56 = value;
                    this.OnPropertyChanged("D_Coche56");
                }
            }
        }
        
        public System.Nullable<short> D_Coche57
        {
            get
            {
                return this.d_coche57;
            }
            set
            {
                if ((this.d_coche57 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche57 = value;
                    this.OnPropertyChanged("D_Coche57");
                }
            }
        }
        
        public System.Nullable<short> D_Coche58
        {
            get
            {
                return this.d_coche58;
            }
            set
            {
                if ((this.d_coche58 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche58 = value;
                    this.OnPropertyChanged("D_Coche58");
                }
            }
        }
        
        public System.Nullable<short> D_Coche59
        {
            get
            {
                return this.d_coche59;
            }
            set
            {
                if ((this.d_coche59 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche59 = value;
                    this.OnPropertyChanged("D_Coche59");
                }
            }
        }
        
        public System.Nullable<short> D_Coche60
        {
            get
            {
                return this.d_coche60;
            }
            set
            {
                if ((this.d_coche60 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche60 = value;
                    this.OnPropertyChanged("D_Coche60");
                }
            }
        }
        
        /// <summary>
        /// Assigning null to a property whose field holds 0 counts as a change. The field becomes
        /// null and the name is passed on, so clearing a value is notified just like setting one.
        /// </summary>
        public System.Nullable<short> D_Coche61
        {
            get
            {
                return this.d_coche61;
            }
            set
            {
                if ((this.d_coche61 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche61 = value;
                    this.OnPropertyChanged("D_Coche61");
                }
            }
        }
        
        public System.Nullable<short> D_Coche62
        {
            get
            {
                return this.d_coche62;
            }
            set
            {
                if ((this.d_coche62 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche62 = value;
                    this.OnPropertyChanged("D_Coche62");
                }
            }
        }
        
        public System.Nullable<short> D_Coche63
        {
            get
            {
                return this.d_coche63;
            }
            set
            {
                if ((this.d_coche63 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche63 = value;
                    this.OnPropertyChanged("D_Coche63");
                }
            }
        }
        
        public System.Nullable<short> D_Coche64
        {
            get
            {
                return this.d_coche64;
            }
            set
            {
                if ((this.d_coche64 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche64 = value;
                    this.OnPropertyChanged("D_Coche64");
                }
            }
        }
        
        public System.Nullable<short> D_Coche65
        {
            get
            {
                return this.d_coche65;
            }
            set
            {
                if ((this.d_coche65 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche65 = value;
                    this.OnPropertyChanged("D_Coche65");
                }
            }
        }
        
        public System.Nullable<short> D_Coche66
        {
            get
            {
                return this.d_coche66;
            }
            set
            {
                if ((this.d_coche66 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche66 = value;
                    this.OnPropertyChanged("D_Coche66");
                }
            }
        }
        
        public System.Nullable<short> D_Coche67
        {
            get
            {
                return this.d_coche67;
            }
            set
            {
                if ((this.d_coche67 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche67 = value;
                    this.OnPropertyChanged("D_Coche67");
                }
            }
        }
        
        public System.Nullable<short> D_Coche68
        {
            get
            {
                return this.d_coche68;
            }
            set
            {
                if ((this.d_coche68 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche68 = value;
                    this.OnPropertyChanged("D_Coche68");
                }
            }
        }
        
        public System.Nullable<short> D_Coche69
        {
            get
            {
                return this.d_coche69;
            }
            set
            {
                if ((this.d_coche69 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche69 = value;
                    this.OnPropertyChanged("D_Coche69");
                }
            }
        }
        
        public System.Nullable<short> D_Coche70
        {
            get
            {
                return this.d_coche70;
            }
            set
            {
                if ((this.d_coche70 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche70 = value;
                    this.OnPropertyChanged("D_Coche70");
                }
            }
        }
        
        public System.Nullable<short> D_Coche71
        {
            get
            {
                return this.d_coche71;
            }
            set
            {
                if ((this.d_coche71 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche71 = value;
                    this.OnPropertyChanged("D_Coche71");
                }
            }
        }
        
        public System.Nullable<short> D_Coche72
        {
            get
            {
                return this.d_coche72;
            }
            set
            {
                if ((this.d_coche72 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche72 = value;
                    this.OnPropertyChanged("D_Coche72");
                }
            }
        }
        
        public System.Nullable<short> D_Coche73
        {
            get
            {
                return this.d_coche73;
            }
            set
            {
                if ((this.d_coche73 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche73 = value;
                    this.OnPropertyChanged("D_Coche73");
                }
            }
        }
        
        public System.Nullable<short> D_Coche74
        {
            get
            {
                return this.d_coche74;
            }
            set
            {
                if ((this.d_coche74 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche74 = value;
                    this.OnPropertyChanged("D_Coche74");
                }
            }
        }
        
        public System.Nullable<short> D_Coche75
        {
            get
            {
                return this.d_coche75;
            }
            set
            {
                if ((this.d_coche75 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche75 = value;
                    this.OnPropertyChanged("D_Coche75");
                }
            }
        }
        
        public System.Nullable<short> D_Coche76
        {
            get
            {
                return this.d_coche76;
            }
            set
            {
                if ((this.d_coche76 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche76 = value;
                    this.OnPropertyChanged("D_Coche76");
                }
            }
        }
        
        public System.Nullable<short> D_Coche77
        {
            get
            {
                return this.d_coche77;
            }
            set
            {
                if ((this.d_coche77 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche77 = value;
                    this.OnPropertyChanged("D_Coche77");
                }
            }
        }
        
        public System.Nullable<short> D_Coche78
        {
            get
            {
                return this.d_coche78;
            }
            set
            {
                if ((this.d_coche78 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche78 = value;
                    this.OnPropertyChanged("D_Coche78");
                }
            }
        }
        
        public System.Nullable<short> D_Coche79
        {
            get
            {
                return this.d_coche79;
            }
            set
            {
                if ((this.d_coche79 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche79 = value;
                    this.OnPropertyChanged("D_Coche79");
                }
            }
        }
        
        /// <summary>
        /// Values such as 2 or -1 are stored and notified just like 0 or 1; the setter compares
        /// only for equality and has no notion of a valid range.
        /// </summary>
        public System.Nullable<short> D_Coche80
        {
            get
            {
                return this.d_coche80;
            }
            set
            {
                if ((this.d_coche80 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche80 = value;
                    this.OnPropertyChanged("D_Coche80");
                }
            }
        }
        
        public System.Nullable<short> D_Coche81
        {
            get
            {
                return this.d_coche81;
            }
            set
            {
                if ((this.d_coche81 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche81 = value;
                    this.OnPropertyChanged("D_Coche81");
                }
            }
        }
        
        public System.Nullable<short> D_Coche82
        {
            get
            {
                return this.d_coche82;
            }
            set
            {
                if ((this.d_coche82 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche82 = value;
                    this.OnPropertyChanged("D_Coche82");
                }
            }
        }
        
        public System.Nullable<short> D_Coche83
        {
            get
            {
                return this.d_coche83;
            }
            set
            {
                if ((this.d_coche83 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche83 = value;
                    this.OnPropertyChanged("D_Coche83");
                }
            }
        }
        
        public System.Nullable<short> D_Coche84
        {
            get
            {
                return this.d_coche84;
            }
            set
            {
                if ((this.d_coche84 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche84 = value;
                    this.OnPropertyChanged("D_Coche84");
                }
            }
        }
        
        public System.Nullable<short> D_Coche85
        {
            get
            {
                return this.d_coche85;
            }
            set
            {
                if ((this.d_coche85 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche85 = value;
                    this.OnPropertyChanged("D_Coche85");
                }
            }
        }
        
        public System.Nullable<short> D_Coche86
        {
            get
            {
                return this.d_coche86;
            }
            set
            {
                if ((this.d_coche86 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche86 = value;
                    this.OnPropertyChanged("D_Coche86");
                }
            }
        }
        
        public System.Nullable<short> D_Coche87
        {
            get
            {
                return this.d_coche87;
            }
            set
            {
                if ((this.d_coche87 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche87 = value;
                    this.OnPropertyChanged("D_Coche87");
                }
            }
        }
        
        public System.Nullable<short> D_Coche88
        {
            get
            {
                return this.d_coche88;
            }
            set
            {
                if ((this.d_coche88 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche88 = value;
                    this.OnPropertyChanged("D_Coche88");
                }
            }
        }
        
        public System.Nullable<short> D_Coche89
        {
            get
            {
                return this.d_coche89;
            }
            set
            {
                if ((this.d_coche89 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche89 = value;
                    this.OnPropertyChanged("D_Coche89");
                }
            }
        }
        
        public System.Nullable<short> D_Coche90
        {
            get
            {
                return this.d_coche90;
            }
            set
            {
                if ((this.d_coche90 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche90 = value;
                    this.OnPropertyChanged("D_Coche90");
                }
            }
        }
        
        public System.Nullable<short> D_Coche91
        {
            get
            {
                return this.d_coche91;
            }
            set
            {
                if ((this.d_coche91 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche91 = value;
                    this.OnPropertyChanged("D_Coche91");
                }
            }
        }
        
        public System.Nullable<short> D_Coche92
        {
            get
            {
                return this.d_coche92;
            }
            set
            {
                if ((this.d_coche92 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche92 = value;
                    this.OnPropertyChanged("D_Coche92");
                }
            }
        }
        
        public System.Nullable<short> D_Coche93
        {
            get
            {
                return this.d_coche93;
            }
            set
            {
                if ((this.d_coche93 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche93 = value;
                    this.OnPropertyChanged("D_Coche93");
                }
            }
        }
        
        public System.Nullable<short> D_Coche94
        {
            get
            {
                return this.d_coche94;
            }
            set
            {
                if ((this.d_coche94 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche94 = value;
                    this.OnPropertyChanged("D_Coche94");
                }
            }
        }
        
        public System.Nullable<short> D_Coche95
        {
            get
            {
                return this.d_coche95;
            }
            set
            {
                if ((this.d_coche95 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche95 = value;
                    this.OnPropertyChanged("D_Coche95");
                }
            }
        }
        
        public System.Nullable<short> D_Coche96
        {
            get
            {
                return this.d_coche96;
            }
            set
            {
                if ((this.d_coche96 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche96 = value;
                    this.OnPropertyChanged("D_Coche96");
                }
            }
        }
        
        public System.Nullable<short> D_Coche97
        {
            get
            {
                return this.d_coche97;
            }
            set
            {
                if ((this.d_coche97 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche97 = value;
                    this.OnPropertyChanged("D_Coche97");
                }
            }
        }
        
        public System.Nullable<short> D_Coche98
        {
            get
            {
                return this.d_coche98;
            }
            set
            {
                if ((this.d_coche98 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche98 = value;
                    this.OnPropertyChanged("D_Coche98");
                }
            }
        }
        
        public System.Nullable<short> D_Coche99
        {
            get
            {
                return this.d_coche99;
            }
            set
            {
                if ((this.d_coche99 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche99 = value;
                    this.OnPropertyChanged("D_Coche99");
                }
            }
        }
        
        /// <summary>
        /// This is the first three-digit numbered property; its field d_coche100 and its literal
        /// "D_Coche100" follow the same unpadded form.
        /// </summary>
        public System.Nullable<short> D_Coche100
        {
            get
            {
                return this.d_coche100;
            }
            set
            {
                if ((this.d_coche100 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche100 = value;
                    this.OnPropertyChanged("D_Coche100");
                }
            }
        }
        
        public System.Nullable<short> D_Coche101
        {
            get
            {
                return this.d_coche101;
            }
            set
            {
                if ((this.d_coche101 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche101 = value;
                    this.OnPropertyChanged("D_Coche101");
                }
            }
        }
        
        public System.Nullable<short> D_Coche102
        {
            get
            {
                return this.d_coche102;
            }
            set
            {
                if ((this.d_coche102 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche102 = value;
                    this.OnPropertyChanged("D_Coche102");
                }
            }
        }
        
        public System.Nullable<short> D_Coche103
        {
            get
            {
                return this.d_coche103;
            }
            set
            {
                if ((this.d_coche103 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche103 = value;
                    this.OnPropertyChanged("D_Coche103");
                }
            }
        }
        
        public System.Nullable<short> D_Coche104
        {
            get
            {
                return this.d_coche104;
            }
            set
            {
                if ((this.d_coche104 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche104 = value;
                    this.OnPropertyChanged("D_Coche104");
                }
            }
        }
        
        public System.Nullable<short> D_Coche105
        {
            get
            {
                return this.d_coche105;
            }
            set
            {
                if ((this.d_coche105 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche105 = value;
                    this.OnPropertyChanged("D_Coche105");
                }
            }
        }
        
        public System.Nullable<short> D_Coche106
        {
            get
            {
                return this.d_coche106;
            }
            set
            {
                if ((this.d_coche106 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche106 = value;
                    this.OnPropertyChanged("D_Coche106");
                }
            }
        }
        
        public System.Nullable<short> D_Coche107
        {
            get
            {
                return this.d_coche107;
            }
            set
            {
                if ((this.d_coche107 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche107 = value;
                    this.OnPropertyChanged("D_Coche107");
                }
            }
        }
        
        public System.Nullable<short> D_Coche108
        {
            get
            {
                return this.d_coche108;
            }
            set
            {
                if ((this.d_coche108 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche108 = value;
                    this.OnPropertyChanged("D_Coche108");
                }
            }
        }
        
        public System.Nullable<short> D_Coche109
        {
            get
            {
                return this.d_coche109;
            }
            set
            {
                if ((this.d_coche109 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche109 = value;
                    this.OnPropertyChanged("D_Coche109");
                }
            }
        }
        
        /// <summary>
        /// Each setter acts on its own field only. Setting one numbered property never touches
        /// another, and a notification names only the property that changed.
        /// </summary>
        public System.Nullable<short> D_Coche110
        {
            get
            {
                return this.d_coche110;
            }
            set
            {
                if ((this.d_coche110 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche110 = value;
                    this.OnPropertyChanged("D_Coche110");
                }
            }
        }
        
        public System.Nullable<short> D_Coche111
        {
            get
            {
                return this.d_coche111;
            }
            set
            {
                if ((this.d_coche111 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche111 = value;
                    this.OnPropertyChanged("D_Coche111");
                }
            }
        }
        
        public System.Nullable<short> D_Coche112
        {
            get
            {
                return this.d_coche112;
            }
            set
            {
                if ((this.d_coche112 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche112 = value;
                    this.OnPropertyChanged("D_Coche112");
                }
            }
        }
        
        public System.Nullable<short> D_Coche113
        {
            get
            {
                return this.d_coche113;
            }
            set
            {
                if ((this.d_coche113 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche113 = value;
                    this.OnPropertyChanged("D_Coche113");
                }
            }
        }
        
        public System.Nullable<short> D_Coche114
        {
            get
            {
                return this.d_coche114;
            }
            set
            {
                if ((this.d_coche114 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche114 = value;
                    this.OnPropertyChanged("D_Coche114");
                }
            }
        }
        
        public System.Nullable<short> D_Coche115
        {
            get
            {
                return this.d_coche115;
            }
            set
            {
                if ((this.d_coche115 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche115 = value;
                    this.OnPropertyChanged("D_Coche115");
                }
            }
        }
        
        public System.Nullable<short> D_Coche116
        {
            get
            {
                return this.d_coche116;
            }
            set
            {
                if ((this.d_coche116 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche116 = value;
                    this.OnPropertyChanged("D_Coche116");
                }
            }
        }
        
        public System.Nullable<short> D_Coche117
        {
            get
            {
                return this.d_coche117;
            }
            set
            {
                if ((this.d_coche117 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche117 = value;
                    this.OnPropertyChanged("D_Coche117");
                }
            }
        }
        
        public System.Nullable<short> D_Coche118
        {
            get
            {
                return this.d_coche118;
            }
            set
            {
                if ((this.d_coche118 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche118 = value;
                    this.OnPropertyChanged("D_Coche118");
                }
            }
        }
        
        public System.Nullable<short> D_Coche119
        {
            get
            {
                return this.d_coche119;
            }
            set
            {
                if ((this.d_coche119 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche119 = value;
                    this.OnPropertyChanged("D_Coche119");
                }
            }
        }
        
        public System.Nullable<short> D_Coche120
        {
            get
            {
                return this.d_coche120;
            }
            set
            {
                if ((this.d_coche120 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche120 = value;
                    this.OnPropertyChanged("D_Coche120");
                }
            }
        }
        
        public System.Nullable<short> D_Coche121
        {
            get
            {
                return this.d_coche121;
            }
            set
            {
                if ((this.d_coche121 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche121 = value;
                    this.OnPropertyChanged("D_Coche121");
                }
            }
        }
        
        public System.Nullable<short> D_Coche122
        {
            get
            {
                return this.d_coche122;
            }
            set
            {
                if ((this.d_coche122 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche122 = value;
                    this.OnPropertyChanged("D_Coche122");
                }
            }
        }
        
        public System.Nullable<short> D_Coche123
        {
            get
            {
                return this.d_coche123;
            }
            set
            {
                if ((this.d_coche123 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche123 = value;
                    this.OnPropertyChanged("D_Coche123");
                }
            }
        }
        
        public System.Nullable<short> D_Coche124
        {
            get
            {
                return this.d_coche124;
            }
            set
            {
                if ((this.d_coche124 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche124 = value;
                    this.OnPropertyChanged("D_Coche124");
                }
            }
        }
        
        public System.Nullable<short> D_Coche125
        {
            get
            {
                return this.d_coche125;
            }
            set
            {
                if ((this.d_coche125 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche125 = value;
                    this.OnPropertyChanged("D_Coche125");
                }
            }
        }
        
        public System.Nullable<short> D_Coche126
        {
            get
            {
                return this.d_coche126;
            }
            set
            {
                if ((this.d_coche126 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche126 = value;
                    this.OnPropertyChanged("D_Coche126");
                }
            }
        }
        
        public System.Nullable<short> D_Coche127
        {
            get
            {
                return this.d_coche127;
            }
            set
            {
                if ((this.d_coche127 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche127 = value;
                    this.OnPropertyChanged("D_Coche127");
                }
            }
        }
        
        public System.Nullable<short> D_Coche128
        {
            get
            {
                return this.d_coche128;
            }
            set
            {
                if ((this.d_coche128 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche128 = value;
                    this.OnPropertyChanged("D_Coche128");
                }
            }
        }
        
        public System.Nullable<short> D_Coche129
        {
            get
            {
                return this.d_coche129;
            }
            set
            {
                if ((this.d_coche129 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche129 = value;
                    this.OnPropertyChanged("D_Coche129");
                }
            }
        }
        
        public System.Nullable<short> D_Coche130
        {
            get
            {
                return this.d_coche130;
            }
            set
            {
                if ((this.d_coche130 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche130 = value;
                    this.OnPropertyChanged("D_Coche130");
                }
            }
        }
        
        public System.Nullable<short> D_Coche131
        {
            get
            {
                return this.d_coche131;
            }
            set
            {
                if ((this.d_coche131 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche131 = value;
                    this.OnPropertyChanged("D_Coche131");
                }
            }
        }
        
        /// <summary>
        /// This is the last numbered property. D_Coche01 through D_Coche132 make 132 in all,
        /// matching the numbered constants and fields one for one.
        /// </summary>
        public System.Nullable<short> D_Coche132
        {
            get
            {
                return this.d_coche132;
            }
            set
            {
                if ((this.d_coche132 != value) 
                            || this.IsInitializing)
                {
                    this.d_coche132 = value;
                    // The literal "D_Coche132" ends the numbered run; the next properties return
                    // to the unnumbered names.
                    this.OnPropertyChanged("D_Coche132");
                }
            }
        }
        
        /// <summary>
        /// Same shape as the short-valued properties above: a short? field, the lifted !=
        /// comparison, and notification under the name "D_Saisie".
        /// </summary>
        public System.Nullable<short> D_Saisie
        {
            get
            {
                return this.d_saisie;
            }
            set
            {
                if ((this.d_saisie != value) 
                            || this.IsInitializing)
                {
                    this.d_saisie = value;
                    this.OnPropertyChanged("D_Saisie");
                }
            }
        }
        
        /// <summary>
        /// Like D_Saisie, this property holds a short?, and Initialize sets it to 0.
        /// </summary>
        public System.Nullable<short> D_Confirme
        {
            get
            {
                return this.d_confirme;
            }
            set
            {
                if ((this.d_confirme != value) 
                            || this.IsInitializing)
                {
                    this.d_confirme = value;
                    this.OnPropertyChanged("D_Confirme");
                }
            }
        }
        
        /// <summary>
        /// Also a short? with the same change check; Initialize resets it to 0 and not to null.
        /// </summary>
        public System.Nullable<short> D_Defaut
        {
            get
            {
                return this.d_defaut;
            }
            set
            {
                if ((this.d_defaut != value) 
                            || this.IsInitializing)
                {
                    this.d_defaut = value;
                    this.OnPropertyChanged("D_Defaut");
                }
            }
        }
        
        /// <summary>
        /// This is the only int? property. Its comparison works on ints, so for example a change
        /// from 40000 to 40001 is detected, a value no short-valued property here could hold.
        /// </summary>
        public System.Nullable<int> DE_No
        {
            get
            {
                return this.de_no;
            }
            set
            {
                // Lifted != on int? works like the short? case: null against 0 counts as
                // different, and null against null as equal.
                if ((this.de_no != value) 
                            || this.IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }
        
        /// <summary>
        /// This is a string property like D_Intitule. Content equality decides whether to notify,
        /// and null and "" count as different.
        /// </summary>
        public string D_LibelleSaisie
        {
            get
            {
                return this.d_libellesaisie;
            }
            set
            {
                if ((this.d_libellesaisie != value) 
                            || this.IsInitializing)
                {
                    this.d_libellesaisie = value;
                    this.OnPropertyChanged("D_LibelleSaisie");
                }
            }
        }
        
        /// <summary>
        /// Same string pattern as D_LibelleSaisie, under the name "D_LibelleConfirme".
        /// </summary>
        public string D_LibelleConfirme
        {
            get
            {
                return this.d_libelleconfirme;
            }
            set
            {
                if ((this.d_libelleconfirme != value) 
                            || this.IsInitializing)
                {
                    this.d_libelleconfirme = value;
                    this.OnPropertyChanged("D_LibelleConfirme");
                }
            }
        }
        
        /// <summary>
        /// Same string pattern, under the name "D_LibelleValide".
        /// </summary>
        public string D_LibelleValide
        {
            get
            {
                return this.d_libellevalide;
            }
            set
            {
                if ((this.d_libellevalide != value) 
                            || this.IsInitializing)
                {
                    this.d_libellevalide = value;
                    this.OnPropertyChanged("D_LibelleValide");
                }
            }
        }
        
        /// <summary>
        /// The property name starts with a lower-case letter, unlike every other property, and the
        /// literal passed below keeps that casing, so the notified name is "cbIndice".
        /// </summary>
        public System.Nullable<short> cbIndice
        {
            get
            {
                return this.cbindice;
            }
            set
            {
                // The same rule as everywhere else applies: a changed value, or IsInitializing
                // being true, leads to a write and a call; otherwise the assignment is dropped.
                if ((this.cbindice != value) 
                            || this.IsInitializing)
                {
                    this.cbindice = value;
                    this.OnPropertyChanged("cbIndice");
                }
            }
        }
        
        /// <summary>
        /// Resets every property, 143 in all, by assigning through the property setters rather than
        /// the fields, so each assignment passes the setter's check. If IsInitializing is false,
        /// only properties whose value differs from the default raise OnPropertyChanged; if it is
        /// true, all of them do. Afterwards numeric properties hold 0, not null, so an initialized
        /// object differs from a newly constructed one whose fields are still null.
        /// </summary>
        public override void Initialize()
        {
            // The title is reset to null rather than to "", so after Initialize it matches the
            // uninitialized state while the numeric properties do not.
            D_Intitule = null;
            // The literal 0 is an int constant that C# converts implicitly to short? because it
            // fits the short range. From a null field this counts as a change; from a 0 field it
            // does not, unless IsInitializing is true.
            D_MvtStock = 0;
            D_Valide = 0;
            // The numbered properties are reset one by one in ascending order, 01 through 132. The
            // order matches the declarations, and each call is independent of the others.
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
            // This is the last numbered reset. When IsInitializing is true and notifications are
            // raised, they go out in this same ascending order.
            D_Coche132 = 0;
            // These three short-valued properties are reset to 0 like the numbered block.
            D_Saisie = 0;
            D_Confirme = 0;
            D_Defaut = 0;
            // This 0 converts to int?, not short?, because DE_No is the only int-valued property.
            DE_No = 0;
            // All three string properties are reset to null, as D_Intitule is, so every
            // string-valued property of the class starts out null.
            D_LibelleSaisie = null;
            D_LibelleConfirme = null;
            D_LibelleValide = null;
            // This is the last reset. After it, every short? and int? property holds 0 and every
            // string property holds null, with no property left unassigned.
            cbIndice = 0;
        }
    }
}
