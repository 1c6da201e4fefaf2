/*
 * Holds one record of 143 values, 140 of type short? and 3 strings, as an object derived from
 * SageObjectV1 that reports its own changes. Each value sits in a private field behind a public
 * property, and each property carries a DataModel column name and a short Newtonsoft JSON key.
 * Every setter stores a value and calls OnPropertyChanged only when the value differs from the
 * stored one, or always while IsInitializing is true. The constructor leaves every field null.
 * Initialize then writes 0 to each short property and null to each string through those same
 * setters, so the change rule also applies to a reset.
 */
using Newtonsoft.Json;

using Veldevo.SageFramework.Dal.Common;



namespace Veldevo.SageFramework.Dal._100C.Dto
{
        /// <summary>
        /// SageObjectV1 supplies IsInitializing and OnPropertyChanged, which every setter below
        /// uses, and it declares the overridable Initialize that this class fills in. Because the
        /// class is internal, code outside its assembly cannot see it.
        /// </summary>
        internal class P_ORGAACH : SageObjectV1
        {
            /// <summary>
            /// The constructor assigns nothing, so all 143 fields start at the language default of
            /// null, including the 140 short? fields. The zeros appear only after Initialize runs.
            /// Code that reads a property from a freshly built instance has to cope with null.
            /// </summary>
            public P_ORGAACH() { }
			#region Attributes
    		/// <summary>
    		/// Every backing field carries DuplicateWith with the same first argument, 50, and the
    		/// name of its own property taken through nameof. Because nameof is checked at compile
    		/// time, renaming a property without updating its attribute breaks the build instead of
    		/// leaving a stale name behind.
    		/// </summary>
    		[DuplicateWith(50, nameof(D_Valide))]
            private short? d_valide;
    		/// <summary>
    		/// d_coche01 starts a run of 132 numbered fields, d_coche01 to d_coche132, declared in
    		/// ascending order. Numbers below 10 are padded to two digits, exactly as in the
    		/// property names that the nameof arguments point to.
    		/// </summary>
    		[DuplicateWith(50, nameof(D_Coche01))]
            private short? d_coche01;
    		[DuplicateWith(50, nameof(D_Coche02))]
            private short? d_coche02;
    		[DuplicateWith(50, nameof(D_Coche03))]
            private short? d_coche03;
    		[DuplicateWith(50, nameof(D_Coche04))]
            private short? d_coche04;
    		[DuplicateWith(50, nameof(D_Coche05))]
            private short? d_coche05;
    		[DuplicateWith(50, nameof(D_Coche06))]
            private short? d_coche06;
    		[DuplicateWith(50, nameof(D_Coche07))]
            private short? d_coche07;
    		[DuplicateWith(50, nameof(D_Coche08))]
            private short? d_coche08;
    		[DuplicateWith(50, nameof(D_Coche09))]
            private short? d_coche09;
    		[DuplicateWith(50, nameof(D_Coche10))]
            private short? d_coche10;
    		[DuplicateWith(50, nameof(D_Coche11))]
            private short? d_coche11;
    		[DuplicateWith(50, nameof(D_Coche12))]
            private short? d_coche12;
    		/// <summary>
    		/// The padding stops mattering from d_coche10 on, because the number already has two
    		/// digits. The field and property names here follow the same lower-case and upper-case
    		/// pattern as the padded ones above.
    		/// </summary>
    		[DuplicateWith(50, nameof(D_Coche13))]
            private short? d_coche13;
    		[DuplicateWith(50, nameof(D_Coche14))]
            private short? d_coche14;
    		[DuplicateWith(50, nameof(D_Coche15))]
            private short? d_coche15;
    		[DuplicateWith(50, nameof(D_Coche16))]
            private short? d_coche16;
    		[DuplicateWith(50, nameof(D_Coche17))]
            private short? d_coche17;
    		[DuplicateWith(50, nameof(D_Coche18))]
            private short? d_coche18;
    		[DuplicateWith(50, nameof(D_Coche19))]
            private short? d_coche19;
    		[DuplicateWith(50, nameof(D_Coche20))]
            private short? d_coche20;
    		[DuplicateWith(50, nameof(D_Coche21))]
            private short? d_coche21;
    		[DuplicateWith(50, nameof(D_Coche22))]
            private short? d_coche22;
    		[DuplicateWith(50, nameof(D_Coche23))]
            private short? d_coche23;
    		[DuplicateWith(50, nameof(D_Coche24))]
            private short? d_coche24;
    		/// <summary>
    		/// Like every short? field here, d_coche25 holds either null or a value from -32768 to
    		/// 32767. Nothing in this class narrows that range further, so a bound on what the
    		/// field may contain has to be enforced somewhere other than these setters.
    		/// </summary>
    		[DuplicateWith(50, nameof(D_Coche25))]
            private short? d_coche25;
    		[DuplicateWith(50, nameof(D_Coche26))]
            private short? d_coche26;
    		[DuplicateWith(50, nameof(D_Coche27))]
            private short? d_coche27;
    		[DuplicateWith(50, nameof(D_Coche28))]
            private short? d_coche28;
    		[DuplicateWith(50, nameof(D_Coche29))]
            private short? d_coche29;
    		[DuplicateWith(50, nameof(D_Coche30))]
            private short? d_coche30;
    		[DuplicateWith(50, nameof(D_Coche31))]
            private short? d_coche31;
    		[DuplicateWith(50, nameof(D_Coche32))]
            private short? d_coche32;
    		[DuplicateWith(50, nameof(D_Coche33))]
            private short? d_coche33;
    		[DuplicateWith(50, nameof(D_Coche34))]
            private short? d_coche34;
    		[DuplicateWith(50, nameof(D_Coche35))]
            private short? d_coche35;
    		[DuplicateWith(50, nameof(D_Coche36))]
            private short? d_coche36;
    		[DuplicateWith(50, nameof(D_Coche37))]
            private short? d_coche37;
    		[DuplicateWith(50, nameof(D_Coche38))]
            private short? d_coche38;
    		[DuplicateWith(50, nameof(D_Coche39))]
            private short? d_coche39;
    		[DuplicateWith(50, nameof(D_Coche40))]
            private short? d_coche40;
    		[DuplicateWith(50, nameof(D_Coche41))]
            private short? d_coche41;
    		[DuplicateWith(50, nameof(D_Coche42))]
            private short? d_coche42;
    		[DuplicateWith(50, nameof(D_Coche43))]
            private short? d_coche43;
    		[DuplicateWith(50, nameof(D_Coche44))]
            private short? d_coche44;
    		[DuplicateWith(50, nameof(D_Coche45))]
            private short? d_coche45;
    		[DuplicateWith(50, nameof(D_Coche46))]
            private short? d_coche46;
    		[DuplicateWith(50, nameof(D_Coche47))]
            private short? d_coche47;
    		[DuplicateWith(50, nameof(D_Coche48))]
            private short? d_coche48;
    		[DuplicateWith(50, nameof(D_Coche49))]
            private short? d_coche49;
    		/// <summary>
    		/// The first DuplicateWith argument is 50 here, just as it is on the 142 other fields,
    		/// so that argument never tells one field from another. Only the nameof argument
    		/// differs from field to field.
    		/// </summary>
    		[DuplicateWith(50, nameof(D_Coche50))]
            private short? d_coche50;
    		[DuplicateWith(50, nameof(D_Coche51))]
            private short? d_coche51;
    		[DuplicateWith(50, nameof(D_Coche52))]
            private short? d_coche52;
    		[DuplicateWith(50, nameof(D_Coche53))]
            private short? d_coche53;
    		[DuplicateWith(50, nameof(D_Coche54))]
            private short? d_coche54;
    		[DuplicateWith(50, nameof(D_Coche55))]
            private short? d_coche55;
    		[DuplicateWith(50, nameof(D_Coche56))]
            private short? d_coche56;
    		[DuplicateWith(50, nameof(D_Coche57))]
            private short? d_coche57;
    		[DuplicateWith(50, nameof(D_Coche58))]
            private short? d_coche58;
    		[DuplicateWith(50, nameof(D_Coche59))]
            private short? d_coche59;
    		[DuplicateWith(50, nameof(D_Coche60))]
            private short? d_coche60;
    		[DuplicateWith(50, nameof(D_Coche61))]
            private short? d_coche61;
    		[DuplicateWith(50, nameof(D_Coche62))]
            private short? d_coche62;
    		[DuplicateWith(50, nameof(D_Coche63))]
            private short? d_coche63;
    		[DuplicateWith(50, nameof(D_Coche64))]
            private short? d_coche64;
    		[DuplicateWith(50, nameof(D_Coche65))]
            private short? d_coche65;
    		[DuplicateWith(50, nameof(D_Coche66))]
            private short? d_coche66;
    		[DuplicateWith(50, nameof(D_Coche67))]
            private short? d_coche67;
    		[DuplicateWith(50, nameof(D_Coche68))]
            private short? d_coche68;
    		[DuplicateWith(50, nameof(D_Coche69))]
            private short? d_coche69;
    		[DuplicateWith(50, nameof(D_Coche70))]
            private short? d_coche70;
    		[DuplicateWith(50, nameof(D_Coche71))]
            private short? d_coche71;
    		[DuplicateWith(50, nameof(D_Coche72))]
            private short? d_coche72;
    		[DuplicateWith(50, nameof(D_Coche73))]
            private short? d_coche73;
    		[DuplicateWith(50, nameof(D_Coche74))]
            private short? d_coche74;
    		[DuplicateWith(50, nameof(D_Coche75))]
            private short? d_coche75;
    		[DuplicateWith(50, nameof(D_Coche76))]
            private short? d_coche76;
    		[DuplicateWith(50, nameof(D_Coche77))]
            private short? d_coche77;
    		[DuplicateWith(50, nameof(D_Coche78))]
            private short? d_coche78;
    		[DuplicateWith(50, nameof(D_Coche79))]
            private short? d_coche79;
    		[DuplicateWith(50, nameof(D_Coche80))]
            private short? d_coche80;
    		[DuplicateWith(50, nameof(D_Coche81))]
            private short? d_coche81;
    		[DuplicateWith(50, nameof(D_Coche82))]
            private short? d_coche82;
    		[DuplicateWith(50, nameof(D_Coche83))]
            private short? d_coche83;
    		[DuplicateWith(50, nameof(D_Coche84))]
            private short? d_coche84;
    		[DuplicateWith(50, nameof(D_Coche85))]
            private short? d_coche85;
    		[DuplicateWith(50, nameof(D_Coche86))]
            private short? d_coche86;
    		[DuplicateWith(50, nameof(D_Coche87))]
            private short? d_coche87;
    		[DuplicateWith(50, nameof(D_Coche88))]
            private short? d_coche88;
    		[DuplicateWith(50, nameof(D_Coche89))]
            private short? d_coche89;
    		[DuplicateWith(50, nameof(D_Coche90))]
            private short? d_coche90;
    		[DuplicateWith(50, nameof(D_Coche91))]
            private short? d_coche91;
    		[DuplicateWith(50, nameof(D_Coche92))]
            private short? d_coche92;
    		[DuplicateWith(50, nameof(D_Coche93))]
            private short? d_coche93;
    		[DuplicateWith(50, nameof(D_Coche94))]
            private short? d_coche94;
    		[DuplicateWith(50, nameof(D_Coche95))]
            private short? d_coche95;
    		[DuplicateWith(50, nameof(D_Coche96))]
            private short? d_coche96;
    		[DuplicateWith(50, nameof(D_Coche97))]
            private short? d_coche97;
    		[DuplicateWith(50, nameof(D_Coche98))]
            private short? d_coche98;
    		/// <summary>
    		/// d_coche99 is the last field with a two-digit number. The next one, d_coche100, moves
    		/// to three digits, and the earlier numbers are not re-padded: the names run D_Coche01
    		/// … D_Coche99, D_Coche100, not D_Coche001.
    		/// </summary>
    		[DuplicateWith(50, nameof(D_Coche99))]
            private short? d_coche99;
    		[DuplicateWith(50, nameof(D_Coche100))]
            private short? d_coche100;
    		[DuplicateWith(50, nameof(D_Coche101))]
            private short? d_coche101;
    		[DuplicateWith(50, nameof(D_Coche102))]
            private short? d_coche102;
    		[DuplicateWith(50, nameof(D_Coche103))]
            private short? d_coche103;
    		[DuplicateWith(50, nameof(D_Coche104))]
            private short? d_coche104;
    		[DuplicateWith(50, nameof(D_Coche105))]
            private short? d_coche105;
    		[DuplicateWith(50, nameof(D_Coche106))]
            private short? d_coche106;
    		[DuplicateWith(50, nameof(D_Coche107))]
            private short? d_coche107;
    		[DuplicateWith(50, nameof(D_Coche108))]
            private short? d_coche108;
    		[DuplicateWith(50, nameof(D_Coche109))]
            private short? d_coche109;
    		[DuplicateWith(50, nameof(D_Coche110))]
            private short? d_coche110;
    		[DuplicateWith(50, nameof(D_Coche111))]
            private short? d_coche111;
    		[DuplicateWith(50, nameof(D_Coche112))]
            private short? d_coche112;
    		[DuplicateWith(50, nameof(D_Coche113))]
            private short? d_coche113;
    		[DuplicateWith(50, nameof(D_Coche114))]
            private short? d_coche114;
    		[DuplicateWith(50, nameof(D_Coche115))]
            private short? d_coche115;
    		[DuplicateWith(50, nameof(D_Coche116))]
            private short? d_coche116;
    		[DuplicateWith(50, nameof(D_Coche117))]
            private short? d_coche117;
    		[DuplicateWith(50, nameof(D_Coche118))]
            private short? d_coche118;
    		[DuplicateWith(50, nameof(D_Coche119))]
            private short? d_coche119;
    		[DuplicateWith(50, nameof(D_Coche120))]
            private short? d_coche120;
    		[DuplicateWith(50, nameof(D_Coche121))]
            private short? d_coche121;
    		[DuplicateWith(50, nameof(D_Coche122))]
            private short? d_coche122;
    		[DuplicateWith(50, nameof(D_Coche123))]
            private short? d_coche123;
    		[DuplicateWith(50, nameof(D_Coche124))]
            private short? d_coche124;
    		[DuplicateWith(50, nameof(D_Coche125))]
            private short? d_coche125;
    		[DuplicateWith(50, nameof(D_Coche126))]
            private short? d_coche126;
    		[DuplicateWith(50, nameof(D_Coche127))]
            private short? d_coche127;
    		[DuplicateWith(50, nameof(D_Coche128))]
            private short? d_coche128;
    		[DuplicateWith(50, nameof(D_Coche129))]
            private short? d_coche129;
    		[DuplicateWith(50, nameof(D_Coche130))]
            private short? d_coche130;
    		[DuplicateWith(50, nameof(D_Coche131))]
            private short? d_coche131;
    		/// <summary>
    		/// d_coche132 closes the numbered run. Its property D_Coche132 is the highest numbered
    		/// one, and it is also the last numbered property that Initialize resets.
    		/// </summary>
    		[DuplicateWith(50, nameof(D_Coche132))]
            private short? d_coche132;
    		/// <summary>
    		/// After the numbered run come three unnumbered short? fields, d_saisie, d_confirme and
    		/// d_defaut. Their properties are declared in that same order, and Initialize resets
    		/// them in that order too.
    		/// </summary>
    		[DuplicateWith(50, nameof(D_Saisie))]
            private short? d_saisie;
    		[DuplicateWith(50, nameof(D_Confirme))]
            private short? d_confirme;
    		[DuplicateWith(50, nameof(D_Defaut))]
            private short? d_defaut;
    		/// <summary>
    		/// d_nombre01 to d_nombre03 are also short?, so Initialize sets them to 0 like the
    		/// numbered run. Of the remaining fields, only the three d_libelle ones are strings.
    		/// </summary>
    		[DuplicateWith(50, nameof(D_Nombre01))]
            private short? d_nombre01;
    		[DuplicateWith(50, nameof(D_Nombre02))]
            private short? d_nombre02;
    		[DuplicateWith(50, nameof(D_Nombre03))]
            private short? d_nombre03;
    		/// <summary>
    		/// d_libellesaisie is the first of the three string fields, the only reference-typed
    		/// fields here. Initialize gives them no text and sets them to null, so code that reads
    		/// them must expect null both after construction and after a reset.
    		/// </summary>
    		[DuplicateWith(50, nameof(D_LibelleSaisie))]
            private string d_libellesaisie;
    		[DuplicateWith(50, nameof(D_LibelleConfirme))]
            private string d_libelleconfirme;
    		[DuplicateWith(50, nameof(D_LibelleValide))]
            private string d_libellevalide;
    		/// <summary>
    		/// cbindice is the last field. Its property is spelled cbIndice with a lower-case first
    		/// letter, unlike every D_ property. The nameof here and the literal passed to
    		/// OnPropertyChanged both use that exact spelling.
    		/// </summary>
    		[DuplicateWith(50, nameof(cbIndice))]
            private short? cbindice;
		 	#endregion
		 	#region Properties
    		/// <summary>
    		/// D_Valide maps to DataModel name D_VALIDE, which is its property name in upper case,
    		/// and to JSON key r. From here the keys move one step per property in declaration
    		/// order: s through z, then aa, ab and so on, ending at fd on cbIndice. That gives 143
    		/// distinct keys.
    		/// </summary>
    		[DataModel("D_VALIDE")]
    		[JsonProperty(PropertyName = "r")]
            	public short? D_Valide
            	{
                	// The getter returns the stored value as it is, null included, and substitutes
                	// no default. Reading D_Valide before Initialize therefore gives null, not 0.
                	get { return d_valide; }
                	// The != on short? is the lifted operator. Two nulls count as equal, null
                	// against 0 counts as different, and two non-null values are compared by
                	// number. With d_valide at 0, assigning 0 is skipped, while assigning null or
                	// 1 is stored. When IsInitializing is true, the OR lets even an equal value
                	// through.
                	set { if (d_valide != value || IsInitializing) {
                        // The field is written before OnPropertyChanged is called, so anything
                        // that reads D_Valide during that call already gets the new value.
                        d_valide = value;
                        // The name is passed as a string literal rather than through nameof, so it
                        // has to be kept equal to the property name by hand when renaming.
                        // OnPropertyChanged receives the property name D_Valide here, never the
                        // DataModel name D_VALIDE or the JSON key r.
                        OnPropertyChanged("D_Valide");
                }}
        	}
    		/// <summary>
    		/// D_Coche01 starts the numbered properties with key s, the letter after D_Valide's r.
    		/// Its DataModel name keeps the padded form, D_COCHE01.
    		/// </summary>
    		[DataModel("D_COCHE01")]
    		[JsonProperty(PropertyName = "s")]
            	public short? D_Coche01
            	{
                	get { return d_coche01; }
                	// Example: right after construction d_coche01 is null. Setting 1 stores the
                	// value and raises D_Coche01. Setting 1 again outside initialization is
                	// skipped, so a run of identical writes produces a single notification.
                	set { if (d_coche01 != value || IsInitializing) {
                        d_coche01 = value;
                        OnPropertyChanged("D_Coche01");
                }}
        	}
    		[DataModel("D_COCHE02")]
    		[JsonProperty(PropertyName = "t")]
            	public short? D_Coche02
            	{
                	get { return d_coche02; }
                	// Assigning null while d_coche02 already holds null is skipped outside
                	// initialization, because the lifted comparison treats two nulls as equal. A
                	// change from 0 to null does store and notify.
                	set { if (d_coche02 != value || IsInitializing) {
                        d_coche02 = value;
                        OnPropertyChanged("D_Coche02");
                }}
        	}
    		[DataModel("D_COCHE03")]
    		[JsonProperty(PropertyName = "u")]
            	public short? D_Coche03
            	{
                	get { return d_coche03; }
                	set { if (d_coche03 != value || IsInitializing) {
                        d_coche03 = value;
                        OnPropertyChanged("D_Coche03");
                }}
        	}
    		[DataModel("D_COCHE04")]
    		[JsonProperty(PropertyName = "v")]
            	public short? D_Coche04
            	{
                	get { return d_coche04; }
                	set { if (d_coche04 != value || IsInitializing) {
                        d_coche04 = value;
                        OnPropertyChanged("D_Coche04");
                }}
        	}
    		[DataModel("D_COCHE05")]
    		[JsonProperty(PropertyName = "w")]
            	public short? D_Coche05
            	{
                	get { return d_coche05; }
                	set { if (d_coche05 != value || IsInitializing) {
                        d_coche05 = value;
                        OnPropertyChanged("D_Coche05");
                }}
        	}
    		[DataModel("D_COCHE06")]
    		[JsonProperty(PropertyName = "x")]
            	public short? D_Coche06
            	{
                	get { return d_coche06; }
                	set { if (d_coche06 != value || IsInitializing) {
                        d_coche06 = value;
                        OnPropertyChanged("D_Coche06");
                }}
        	}
    		[DataModel("D_COCHE07")]
    		[JsonProperty(PropertyName = "y")]
            	public short? D_Coche07
            	{
                	get { return d_coche07; }
                	set { if (d_coche07 != value || IsInitializing) {
                        d_coche07 = value;
                        OnPropertyChanged("D_Coche07");
                }}
        	}
    		/// <summary>
    		/// D_Coche08 gets z, the last single-letter key. D_Valide plus D_Coche01 to D_Coche08
    		/// account for the nine keys r to z.
    		/// </summary>
    		[DataModel("D_COCHE08")]
    		[JsonProperty(PropertyName = "z")]
            	public short? D_Coche08
            	{
                	get { return d_coche08; }
                	set { if (d_coche08 != value || IsInitializing) {
                        d_coche08 = value;
                        OnPropertyChanged("D_Coche08");
                }}
        	}
    		/// <summary>
    		/// D_Coche09 gets aa, the first two-letter key. From here the second letter runs a to
    		/// z, and the first letter moves on after each z. So D_Coche34 gets az and D_Coche35
    		/// gets ba.
    		/// </summary>
    		[DataModel("D_COCHE09")]
    		[JsonProperty(PropertyName = "aa")]
            	public short? D_Coche09
            	{
                	get { return d_coche09; }
                	// When Newtonsoft reads a JSON object containing key aa, it assigns through
                	// this setter, so deserialized values go through the same change check and
                	// notification. A JSON null becomes null, not 0. A key missing from the JSON
                	// leaves d_coche09 untouched.
                	set { if (d_coche09 != value || IsInitializing) {
                        d_coche09 = value;
                        OnPropertyChanged("D_Coche09");
                }}
        	}
    		/// <summary>
    		/// D_Coche10 is the first numbered property whose number needs no padding. Its key ab
    		/// is one step after D_Coche09's aa.
    		/// </summary>
    		[DataModel("D_COCHE10")]
    		[JsonProperty(PropertyName = "ab")]
            	public short? D_Coche10
            	{
                	get { return d_coche10; }
                	set { if (d_coche10 != value || IsInitializing) {
                        d_coche10 = value;
                        OnPropertyChanged("D_Coche10");
                }}
        	}
    		[DataModel("D_COCHE11")]
    		[JsonProperty(PropertyName = "ac")]
            	public short? D_Coche11
            	{
                	get { return d_coche11; }
                	set { if (d_coche11 != value || IsInitializing) {
                        d_coche11 = value;
                        OnPropertyChanged("D_Coche11");
                }}
        	}
    		[DataModel("D_COCHE12")]
    		[JsonProperty(PropertyName = "ad")]
            	public short? D_Coche12
            	{
                	get { return d_coche12; }
                	set { if (d_coche12 != value || IsInitializing) {
                        d_coche12 = value;
                        OnPropertyChanged("D_Coche12");
                }}
        	}
    		[DataModel("D_COCHE13")]
    		[JsonProperty(PropertyName = "ae")]
            	public short? D_Coche13
            	{
                	get { return d_coche13; }
                	set { if (d_coche13 != value || IsInitializing) {
                        d_coche13 = value;
                        OnPropertyChanged("D_Coche13");
                }}
        	}
    		[DataModel("D_COCHE14")]
    		[JsonProperty(PropertyName = "af")]
            	public short? D_Coche14
            	{
                	get { return d_coche14; }
                	set { if (d_coche14 != value || IsInitializing) {
                        d_coche14 = value;
                        OnPropertyChanged("D_Coche14");
                }}
        	}
    		[DataModel("D_COCHE15")]
    		[JsonProperty(PropertyName = "ag")]
            	public short? D_Coche15
            	{
                	get { return d_coche15; }
                	set { if (d_coche15 != value || IsInitializing) {
                        d_coche15 = value;
                        OnPropertyChanged("D_Coche15");
                }}
        	}
    		[DataModel("D_COCHE16")]
    		[JsonProperty(PropertyName = "ah")]
            	public short? D_Coche16
            	{
                	get { return d_coche16; }
                	set { if (d_coche16 != value || IsInitializing) {
                        d_coche16 = value;
                        OnPropertyChanged("D_Coche16");
                }}
        	}
    		[DataModel("D_COCHE17")]
    		[JsonProperty(PropertyName = "ai")]
            	public short? D_Coche17
            	{
                	get { return d_coche17; }
                	set { if (d_coche17 != value || IsInitializing) {
                        d_coche17 = value;
                        OnPropertyChanged("D_Coche17");
                }}
        	}
    		[DataModel("D_COCHE18")]
    		[JsonProperty(PropertyName = "aj")]
            	public short? D_Coche18
            	{
                	get { return d_coche18; }
                	set { if (d_coche18 != value || IsInitializing) {
                        d_coche18 = value;
                        OnPropertyChanged("D_Coche18");
                }}
        	}
    		[DataModel("D_COCHE19")]
    		[JsonProperty(PropertyName = "ak")]
            	public short? D_Coche19
            	{
                	get { return d_coche19; }
                	set { if (d_coche19 != value || IsInitializing) {
                        d_coche19 = value;
                        OnPropertyChanged("D_Coche19");
                }}
        	}
    		/// <summary>
    		/// Worked key for D_Coche20: it comes 11 properties after D_Coche09, whose key is aa.
    		/// Moving the second letter 11 steps from a gives l, so the key is al.
    		/// </summary>
    		[DataModel("D_COCHE20")]
    		[JsonProperty(PropertyName = "al")]
            	public short? D_Coche20
            	{
                	get { return d_coche20; }
                	set { if (d_coche20 != value || IsInitializing) {
                        d_coche20 = value;
                        OnPropertyChanged("D_Coche20");
                }}
        	}
    		[DataModel("D_COCHE21")]
    		[JsonProperty(PropertyName = "am")]
            	public short? D_Coche21
            	{
                	get { return d_coche21; }
                	set { if (d_coche21 != value || IsInitializing) {
                        d_coche21 = value;
                        OnPropertyChanged("D_Coche21");
                }}
        	}
    		[DataModel("D_COCHE22")]
    		[JsonProperty(PropertyName = "an")]
            	public short? D_Coche22
            	{
                	get { return d_coche22; }
                	set { if (d_coche22 != value || IsInitializing) {
                        d_coche22 = value;
                        OnPropertyChanged("D_Coche22");
                }}
        	}
    		[DataModel("D_COCHE23")]
    		[JsonProperty(PropertyName = "ao")]
            	public short? D_Coche23
            	{
                	get { return d_coche23; }
                	set { if (d_coche23 != value || IsInitializing) {
                        d_coche23 = value;
                        OnPropertyChanged("D_Coche23");
                }}
        	}
    		[DataModel("D_COCHE24")]
    		[JsonProperty(PropertyName = "ap")]
            	public short? D_Coche24
            	{
                	get { return d_coche24; }
                	set { if (d_coche24 != value || IsInitializing) {
                        d_coche24 = value;
                        OnPropertyChanged("D_Coche24");
                }}
        	}
    		[DataModel("D_COCHE25")]
    		[JsonProperty(PropertyName = "aq")]
            	public short? D_Coche25
            	{
                	get { return d_coche25; }
                	// The setter compares only against d_coche25's current value, not against any
                	// previously stored or saved state. Going 0 to 1 and then back to 1 to 0
                	// therefore raises two notifications, even though the end value equals the
                	// start.
                	set { if (d_coche25 != value || IsInitializing) {
                        d_coche25 = value;
                        OnPropertyChanged("D_Coche25");
                }}
        	}
    		[DataModel("D_COCHE26")]
    		[JsonProperty(PropertyName = "ar")]
            	public short? D_Coche26
            	{
                	get { return d_coche26; }
                	set { if (d_coche26 != value || IsInitializing) {
                        d_coche26 = value;
                        OnPropertyChanged("D_Coche26");
                }}
        	}
    		[DataModel("D_COCHE27")]
    		[JsonProperty(PropertyName = "as")]
            	public short? D_Coche27
            	{
                	get { return d_coche27; }
                	set { if (d_coche27 != value || IsInitializing) {
                        d_coche27 = value;
                        OnPropertyChanged("D_Coche27");
                }}
        	}
    		[DataModel("D_COCHE28")]
    		[JsonProperty(PropertyName = "at")]
            	public short? D_Coche28
            	{
                	get { return d_coche28; }
                	set { if (d_coche28 != value || IsInitializing) {
                        d_coche28 = value;
                        OnPropertyChanged("D_Coche28");
                }}
        	}
    		[DataModel("D_COCHE29")]
    		[JsonProperty(PropertyName = "au")]
            	public short? D_Coche29
            	{
                	get { return d_coche29; }
                	set { if (d_coche29 != value || IsInitializing) {
                        d_coche29 = value;
                        OnPropertyChanged("D_Coche29");
                }}
        	}
    		[DataModel("D_COCHE30")]
    		[JsonProperty(PropertyName = "av")]
            	public short? D_Coche30
            	{
                	get { return d_coche30; }
                	set { if (d_coche30 != value || IsInitializing) {
                        d_coche30 = value;
                        OnPropertyChanged("D_Coche30");
                }}
        	}
    		[DataModel("D_COCHE31")]
    		[JsonProperty(PropertyName = "aw")]
            	public short? D_Coche31
            	{
                	get { return d_coche31; }
                	set { if (d_coche31 != value || IsInitializing) {
                        d_coche31 = value;
                        OnPropertyChanged("D_Coche31");
                }}
        	}
    		[DataModel("D_COCHE32")]
    		[JsonProperty(PropertyName = "ax")]
            	public short? D_Coche32
            	{
                	get { return d_coche32; }
                	set { if (d_coche32 != value || IsInitializing) {
                        d_coche32 = value;
                        OnPropertyChanged("D_Coche32");
                }}
        	}
    		[DataModel("D_COCHE33")]
    		[JsonProperty(PropertyName = "ay")]
            	public short? D_Coche33
            	{
                	get { return d_coche33; }
                	set { if (d_coche33 != value || IsInitializing) {
                        d_coche33 = value;
                        OnPropertyChanged("D_Coche33");
                }}
        	}
    		/// <summary>
    		/// D_Coche34 has key az, the end of the block of keys beginning with a. That block
    		/// covers 26 properties, D_Coche09 to D_Coche34.
    		/// </summary>
    		[DataModel("D_COCHE34")]
    		[JsonProperty(PropertyName = "az")]
            	public short? D_Coche34
            	{
                	get { return d_coche34; }
                	set { if (d_coche34 != value || IsInitializing) {
                        d_coche34 = value;
                        OnPropertyChanged("D_Coche34");
                }}
        	}
    		/// <summary>
    		/// D_Coche35 opens the block of keys beginning with b at ba. That block ends with
    		/// D_Coche60 at bz.
    		/// </summary>
    		[DataModel("D_COCHE35")]
    		[JsonProperty(PropertyName = "ba")]
            	public short? D_Coche35
            	{
                	get { return d_coche35; }
                	set { if (d_coche35 != value || IsInitializing) {
                        d_coche35 = value;
                        OnPropertyChanged("D_Coche35");
                }}
        	}
    		[DataModel("D_COCHE36")]
    		[JsonProperty(PropertyName = "bb")]
            	public short? D_Coche36
            	{
                	get { return d_coche36; }
                	set { if (d_coche36 != value || IsInitializing) {
                        d_coche36 = value;
                        OnPropertyChanged("D_Coche36");
                }}
        	}
    		[DataModel("D_COCHE37")]
    		[JsonProperty(PropertyName = "bc")]
            	public short? D_Coche37
            	{
                	get { return d_coche37; }
                	set { if (d_coche37 != value || IsInitializing) {
                        d_coche37 = value;
                        OnPropertyChanged("D_Coche37");
                }}
        	}
    		[DataModel("D_COCHE38")]
    		[JsonProperty(PropertyName = "bd")]
            	public short? D_Coche38
            	{
                	get { return d_coche38; }
                	set { if (d_coche38 != value || IsInitializing) {
                        d_coche38 = value;
                        OnPropertyChanged("D_Coche38");
                }}
        	}
    		[DataModel("D_COCHE39")]
    		[JsonProperty(PropertyName = "be")]
            	public short? D_Coche39
            	{
                	get { return d_coche39; }
                	set { if (d_coche39 != value || IsInitializing) {
                        d_coche39 = value;
                        OnPropertyChanged("D_Coche39");
                }}
        	}
    		[DataModel("D_COCHE40")]
    		[JsonProperty(PropertyName = "bf")]
            	public short? D_Coche40
            	{
                	// This getter, like all the others, only reads the field and has no side
                	// effect. Reading D_Coche40 repeatedly never calls OnPropertyChanged.
                	get { return d_coche40; }
                	set { if (d_coche40 != value || IsInitializing) {
                        d_coche40 = value;
                        OnPropertyChanged("D_Coche40");
                }}
        	}
    		[DataModel("D_COCHE41")]
    		[JsonProperty(PropertyName = "bg")]
            	public short? D_Coche41
            	{
                	get { return d_coche41; }
                	set { if (d_coche41 != value || IsInitializing) {
                        d_coche41 = value;
                        OnPropertyChanged("D_Coche41");
                }}
        	}
    		[DataModel("D_COCHE42")]
    		[JsonProperty(PropertyName = "bh")]
            	public short? D_Coche42
            	{
                	get { return d_coche42; }
                	set { if (d_coche42 != value || IsInitializing) {
                        d_coche42 = value;
                        OnPropertyChanged("D_Coche42");
                }}
        	}
    		[DataModel("D_COCHE43")]
    		[JsonProperty(PropertyName = "bi")]
            	public short? D_Coche43
            	{
                	get { return d_coche43; }
                	set { if (d_coche43 != value || IsInitializing) {
                        d_coche43 = value;
                        OnPropertyChanged("D_Coche43");
                }}
        	}
    		[DataModel("D_COCHE44")]
    		[JsonProperty(PropertyName = "bj")]
            	public short? D_Coche44
            	{
                	get { return d_coche44; }
                	set { if (d_coche44 != value || IsInitializing) {
                        d_coche44 = value;
                        OnPropertyChanged("D_Coche44");
                }}
        	}
    		[DataModel("D_COCHE45")]
    		[JsonProperty(PropertyName = "bk")]
            	public short? D_Coche45
            	{
                	get { return d_coche45; }
                	set { if (d_coche45 != value || IsInitializing) {
                        d_coche45 = value;
                        OnPropertyChanged("D_Coche45");
                }}
        	}
    		[DataModel("D_COCHE46")]
    		[JsonProperty(PropertyName = "bl")]
            	public short? D_Coche46
            	{
                	get { return d_coche46; }
                	set { if (d_coche46 != value || IsInitializing) {
                        d_coche46 = value;
                        OnPropertyChanged("D_Coche46");
                }}
        	}
    		[DataModel("D_COCHE47")]
    		[JsonProperty(PropertyName = "bm")]
            	public short? D_Coche47
            	{
                	get { return d_coche47; }
                	set { if (d_coche47 != value || IsInitializing) {
                        d_coche47 = value;
                        OnPropertyChanged("D_Coche47");
                }}
        	}
    		[DataModel("D_COCHE48")]
    		[JsonProperty(PropertyName = "bn")]
            	public short? D_Coche48
            	{
                	get { return d_coche48; }
                	set { if (d_coche48 != value || IsInitializing) {
                        d_coche48 = value;
                        OnPropertyChanged("D_Coche48");
                }}
        	}
    		[DataModel("D_COCHE49")]
    		[JsonProperty(PropertyName = "bo")]
            	public short? D_Coche49
            	{
                	get { return d_coche49; }
                	set { if (d_coche49 != value || IsInitializing) {
                        d_coche49 = value;
                        OnPropertyChanged("D_Coche49");
                }}
        	}
    		/// <summary>
    		/// Worked key for D_Coche50: it comes 15 properties after D_Coche35's ba. Moving from a
    		/// by 15 steps gives p, so the key is bp.
    		/// </summary>
    		[DataModel("D_COCHE50")]
    		[JsonProperty(PropertyName = "bp")]
            	public short? D_Coche50
            	{
                	get { return d_coche50; }
                	set { if (d_coche50 != value || IsInitializing) {
                        d_coche50 = value;
                        OnPropertyChanged("D_Coche50");
                }}
        	}
    		[DataModel("D_COCHE51")]
    		[JsonProperty(PropertyName = "bq")]
            	public short? D_Coche51
            	{
                	get { return d_coche51; }
                	set { if (d_coche51 != value || IsInitializing) {
                        d_coche51 = value;
                        OnPropertyChanged("D_Coche51");
                }}
        	}
    		[DataModel("D_COCHE52")]
    		[JsonProperty(PropertyName = "br")]
            	public short? D_Coche52
            	{
                	get { return d_coche52; }
                	set { if (d_coche52 != value || IsInitializing) {
                        d_coche52 = value;
                        OnPropertyChanged("D_Coche52");
                }}
        	}
    		[DataModel("D_COCHE53")]
    		[JsonProperty(PropertyName = "bs")]
            	public short? D_Coche53
            	{
                	get { return d_coche53; }
                	set { if (d_coche53 != value || IsInitializing) {
                        d_coche53 = value;
                        OnPropertyChanged("D_Coche53");
                }}
        	}
    		[DataModel("D_COCHE54")]
    		[JsonProperty(PropertyName = "bt")]
            	public short? D_Coche54
            	{
                	get { return d_coche54; }
                	set { if (d_coche54 != value || IsInitializing) {
                        d_coche54 = value;
                        OnPropertyChanged("D_Coche54");
                }}
        	}
    		[DataModel("D_COCHE55")]
    		[JsonProperty(PropertyName = "bu")]
            	public short? D_Coche55
            	{
                	get { return d_coche55; }
                	set { if (d_coche55 != value || IsInitializing) {
                        d_coche55 = value;
                        OnPropertyChanged("D_Coche55");
                }}
        	}
    		[DataModel("D_COCHE56")]
    		[JsonProperty(PropertyName = "bv")]
            	public short? D_Coche56
            	{
                	get { return d_coche56; }
                	set { if (d_coche56 != value || IsInitializing) {
                        d_coche56 = value;
                        OnPropertyChanged("D_Coche56");
                }}
        	}
    		[DataModel("D_COCHE57")]
    		[JsonProperty(PropertyName = "bw")]
            	public short? D_Coche57
            	{
                	get { return d_coche57; }
                	set { if (d_coche57 != value || IsInitializing) {
                        d_coche57 = value;
                        OnPropertyChanged("D_Coche57");
                }}
        	}
    		[DataModel("D_COCHE58")]
    		[JsonProperty(PropertyName = "bx")]
            	public short? D_Coche58
            	{
                	get { return d_coche58; }
                	set { if (d_coche58 != value || IsInitializing) {
                        d_coche58 = value;
                        OnPropertyChanged("D_Coche58");
                }}
        	}
    		[DataModel("D_COCHE59")]
    		[JsonProperty(PropertyName = "by")]
            	public short? D_Coche59
            	{
                	get { return d_coche59; }
                	set { if (d_coche59 != value || IsInitializing) {
                        d_coche59 = value;
                        OnPropertyChanged("D_Coche59");
                }}
        	}
    		[DataModel("D_COCHE60")]
    		[JsonProperty(PropertyName = "bz")]
            	public short? D_Coche60
            	{
                	get { return d_coche60; }
                	set { if (d_coche60 != value || IsInitializing) {
                        d_coche60 = value;
                        OnPropertyChanged("D_Coche60");
                }}
        	}
    		/// <summary>
    		/// D_Coche61 starts the block of keys beginning with c at ca, directly after
    		/// D_Coche60's bz.
    		/// </summary>
    		[DataModel("D_COCHE61")]
    		[JsonProperty(PropertyName = "ca")]
            	public short? D_Coche61
            	{
                	get { return d_coche61; }
                	set { if (d_coche61 != value || IsInitializing) {
                        d_coche61 = value;
                        OnPropertyChanged("D_Coche61");
                }}
        	}
    		[DataModel("D_COCHE62")]
    		[JsonProperty(PropertyName = "cb")]
            	public short? D_Coche62
            	{
                	get { return d_coche62; }
                	set { if (d_coche62 != value || IsInitializing) {
                        d_coche62 = value;
                        OnPropertyChanged("D_Coche62");
                }}
        	}
    		[DataModel("D_COCHE63")]
    		[JsonProperty(PropertyName = "cc")]
            	public short? D_Coche63
            	{
                	get { return d_coche63; }
                	set { if (d_coche63 != value || IsInitializing) {
                        d_coche63 = value;
                        OnPropertyChanged("D_Coche63");
                }}
        	}
    		[DataModel("D_COCHE64")]
    		[JsonProperty(PropertyName = "cd")]
            	public short? D_Coche64
            	{
                	get { return d_coche64; }
                	set { if (d_coche64 != value || IsInitializing) {
                        d_coche64 = value;
                        OnPropertyChanged("D_Coche64");
                }}
        	}
    		[DataModel("D_COCHE65")]
    		[JsonProperty(PropertyName = "ce")]
            	public short? D_Coche65
            	{
                	get { return d_coche65; }
                	set { if (d_coche65 != value || IsInitializing) {
                        d_coche65 = value;
                        OnPropertyChanged("D_Coche65");
                }}
        	}
    		[DataModel("D_COCHE66")]
    		[JsonProperty(PropertyName = "cf")]
            	public short? D_Coche66
            	{
                	get { return d_coche66; }
                	set { if (d_coche66 != value || IsInitializing) {
                        d_coche66 = value;
                        OnPropertyChanged("D_Coche66");
                }}
        	}
    		[DataModel("D_COCHE67")]
    		[JsonProperty(PropertyName = "cg")]
            	public short? D_Coche67
            	{
                	get { return d_coche67; }
                	set { if (d_coche67 != value || IsInitializing) {
                        d_coche67 = value;
                        OnPropertyChanged("D_Coche67");
                }}
        	}
    		[DataModel("D_COCHE68")]
    		[JsonProperty(PropertyName = "ch")]
            	public short? D_Coche68
            	{
                	get { return d_coche68; }
                	set { if (d_coche68 != value || IsInitializing) {
                        d_coche68 = value;
                        OnPropertyChanged("D_Coche68");
                }}
        	}
    		[DataModel("D_COCHE69")]
    		[JsonProperty(PropertyName = "ci")]
            	public short? D_Coche69
            	{
                	get { return d_coche69; }
                	set { if (d_coche69 != value || IsInitializing) {
                        d_coche69 = value;
                        OnPropertyChanged("D_Coche69");
                }}
        	}
    		/// <summary>
    		/// Worked key for D_Coche70: it comes 9 properties after D_Coche61's ca. Moving from a
    		/// by 9 steps gives j, so the key is cj.
    		/// </summary>
    		[DataModel("D_COCHE70")]
    		[JsonProperty(PropertyName = "cj")]
            	public short? D_Coche70
            	{
                	get { return d_coche70; }
                	set { if (d_coche70 != value || IsInitializing) {
                        d_coche70 = value;
                        OnPropertyChanged("D_Coche70");
                }}
        	}
    		[DataModel("D_COCHE71")]
    		[JsonProperty(PropertyName = "ck")]
            	public short? D_Coche71
            	{
                	get { return d_coche71; }
                	set { if (d_coche71 != value || IsInitializing) {
                        d_coche71 = value;
                        OnPropertyChanged("D_Coche71");
                }}
        	}
    		[DataModel("D_COCHE72")]
    		[JsonProperty(PropertyName = "cl")]
            	public short? D_Coche72
            	{
                	get { return d_coche72; }
                	set { if (d_coche72 != value || IsInitializing) {
                        d_coche72 = value;
                        OnPropertyChanged("D_Coche72");
                }}
        	}
    		[DataModel("D_COCHE73")]
    		[JsonProperty(PropertyName = "cm")]
            	public short? D_Coche73
            	{
                	get { return d_coche73; }
                	set { if (d_coche73 != value || IsInitializing) {
                        d_coche73 = value;
                        OnPropertyChanged("D_Coche73");
                }}
        	}
    		[DataModel("D_COCHE74")]
    		[JsonProperty(PropertyName = "cn")]
            	public short? D_Coche74
            	{
                	get { return d_coche74; }
                	set { if (d_coche74 != value || IsInitializing) {
                        d_coche74 = value;
                        OnPropertyChanged("D_Coche74");
                }}
        	}
    		[DataModel("D_COCHE75")]
    		[JsonProperty(PropertyName = "co")]
            	public short? D_Coche75
            	{
                	get { return d_coche75; }
                	set { if (d_coche75 != value || IsInitializing) {
                        d_coche75 = value;
                        OnPropertyChanged("D_Coche75");
                }}
        	}
    		[DataModel("D_COCHE76")]
    		[JsonProperty(PropertyName = "cp")]
            	public short? D_Coche76
            	{
                	get { return d_coche76; }
                	set { if (d_coche76 != value || IsInitializing) {
                        d_coche76 = value;
                        OnPropertyChanged("D_Coche76");
                }}
        	}
    		[DataModel("D_COCHE77")]
    		[JsonProperty(PropertyName = "cq")]
            	public short? D_Coche77
            	{
                	get { return d_coche77; }
                	set { if (d_coche77 != value || IsInitializing) {
                        d_coche77 = value;
                        OnPropertyChanged("D_Coche77");
                }}
        	}
    		[DataModel("D_COCHE78")]
    		[JsonProperty(PropertyName = "cr")]
            	public short? D_Coche78
            	{
                	get { return d_coche78; }
                	set { if (d_coche78 != value || IsInitializing) {
                        d_coche78 = value;
                        OnPropertyChanged("D_Coche78");
                }}
        	}
    		[DataModel("D_COCHE79")]
    		[JsonProperty(PropertyName = "cs")]
            	public short? D_Coche79
            	{
                	get { return d_coche79; }
                	// Newtonsoft rejects a contract in which two members share a JSON name.
                	// Reusing a key such as cs on another property would therefore fail as soon as
                	// the type is serialized or deserialized.
                	set { if (d_coche79 != value || IsInitializing) {
                        d_coche79 = value;
                        OnPropertyChanged("D_Coche79");
                }}
        	}
    		[DataModel("D_COCHE80")]
    		[JsonProperty(PropertyName = "ct")]
            	public short? D_Coche80
            	{
                	get { return d_coche80; }
                	set { if (d_coche80 != value || IsInitializing) {
                        d_coche80 = value;
                        OnPropertyChanged("D_Coche80");
                }}
        	}
    		[DataModel("D_COCHE81")]
    		[JsonProperty(PropertyName = "cu")]
            	public short? D_Coche81
            	{
                	get { return d_coche81; }
                	set { if (d_coche81 != value || IsInitializing) {
                        d_coche81 = value;
                        OnPropertyChanged("D_Coche81");
                }}
        	}
    		[DataModel("D_COCHE82")]
    		[JsonProperty(PropertyName = "cv")]
            	public short? D_Coche82
            	{
                	get { return d_coche82; }
                	set { if (d_coche82 != value || IsInitializing) {
                        d_coche82 = value;
                        OnPropertyChanged("D_Coche82");
                }}
        	}
    		[DataModel("D_COCHE83")]
    		[JsonProperty(PropertyName = "cw")]
            	public short? D_Coche83
            	{
                	get { return d_coche83; }
                	set { if (d_coche83 != value || IsInitializing) {
                        d_coche83 = value;
                        OnPropertyChanged("D_Coche83");
                }}
        	}
    		[DataModel("D_COCHE84")]
    		[JsonProperty(PropertyName = "cx")]
            	public short? D_Coche84
            	{
                	get { return d_coche84; }
                	set { if (d_coche84 != value || IsInitializing) {
                        d_coche84 = value;
                        OnPropertyChanged("D_Coche84");
                }}
        	}
    		[DataModel("D_COCHE85")]
    		[JsonProperty(PropertyName = "cy")]
            	public short? D_Coche85
            	{
                	get { return d_coche85; }
                	set { if (d_coche85 != value || IsInitializing) {
                        d_coche85 = value;
                        OnPropertyChanged("D_Coche85");
                }}
        	}
    		/// <summary>
    		/// D_Coche86 closes the block of keys beginning with c at cz. The next property starts
    		/// the block beginning with d.
    		/// </summary>
    		[DataModel("D_COCHE86")]
    		[JsonProperty(PropertyName = "cz")]
            	public short? D_Coche86
            	{
                	get { return d_coche86; }
                	set { if (d_coche86 != value || IsInitializing) {
                        d_coche86 = value;
                        OnPropertyChanged("D_Coche86");
                }}
        	}
    		/// <summary>
    		/// D_Coche87 gets da, the first key beginning with d. That block runs through
    		/// D_Coche112 at dz.
    		/// </summary>
    		[DataModel("D_COCHE87")]
    		[JsonProperty(PropertyName = "da")]
            	public short? D_Coche87
            	{
                	get { return d_coche87; }
                	set { if (d_coche87 != value || IsInitializing) {
                        d_coche87 = value;
                        OnPropertyChanged("D_Coche87");
                }}
        	}
    		[DataModel("D_COCHE88")]
    		[JsonProperty(PropertyName = "db")]
            	public short? D_Coche88
            	{
                	get { return d_coche88; }
                	set { if (d_coche88 != value || IsInitializing) {
                        d_coche88 = value;
                        OnPropertyChanged("D_Coche88");
                }}
        	}
    		[DataModel("D_COCHE89")]
    		[JsonProperty(PropertyName = "dc")]
            	public short? D_Coche89
            	{
                	get { return d_coche89; }
                	set { if (d_coche89 != value || IsInitializing) {
                        d_coche89 = value;
                        OnPropertyChanged("D_Coche89");
                }}
        	}
    		[DataModel("D_COCHE90")]
    		[JsonProperty(PropertyName = "dd")]
            	public short? D_Coche90
            	{
                	get { return d_coche90; }
                	set { if (d_coche90 != value || IsInitializing) {
                        d_coche90 = value;
                        OnPropertyChanged("D_Coche90");
                }}
        	}
    		[DataModel("D_COCHE91")]
    		[JsonProperty(PropertyName = "de")]
            	public short? D_Coche91
            	{
                	get { return d_coche91; }
                	set { if (d_coche91 != value || IsInitializing) {
                        d_coche91 = value;
                        OnPropertyChanged("D_Coche91");
                }}
        	}
    		[DataModel("D_COCHE92")]
    		[JsonProperty(PropertyName = "df")]
            	public short? D_Coche92
            	{
                	get { return d_coche92; }
                	set { if (d_coche92 != value || IsInitializing) {
                        d_coche92 = value;
                        OnPropertyChanged("D_Coche92");
                }}
        	}
    		[DataModel("D_COCHE93")]
    		[JsonProperty(PropertyName = "dg")]
            	public short? D_Coche93
            	{
                	get { return d_coche93; }
                	set { if (d_coche93 != value || IsInitializing) {
                        d_coche93 = value;
                        OnPropertyChanged("D_Coche93");
                }}
        	}
    		[DataModel("D_COCHE94")]
    		[JsonProperty(PropertyName = "dh")]
            	public short? D_Coche94
            	{
                	get { return d_coche94; }
                	set { if (d_coche94 != value || IsInitializing) {
                        d_coche94 = value;
                        OnPropertyChanged("D_Coche94");
                }}
        	}
    		[DataModel("D_COCHE95")]
    		[JsonProperty(PropertyName = "di")]
            	public short? D_Coche95
            	{
                	get { return d_coche95; }
                	set { if (d_coche95 != value || IsInitializing) {
                        d_coche95 = value;
                        OnPropertyChanged("D_Coche95");
                }}
        	}
    		[DataModel("D_COCHE96")]
    		[JsonProperty(PropertyName = "dj")]
            	public short? D_Coche96
            	{
                	get { return d_coche96; }
                	set { if (d_coche96 != value || IsInitializing) {
                        d_coche96 = value;
                        OnPropertyChanged("D_Coche96");
                }}
        	}
    		[DataModel("D_COCHE97")]
    		[JsonProperty(PropertyName = "dk")]
            	public short? D_Coche97
            	{
                	get { return d_coche97; }
                	set { if (d_coche97 != value || IsInitializing) {
                        d_coche97 = value;
                        OnPropertyChanged("D_Coche97");
                }}
        	}
    		[DataModel("D_COCHE98")]
    		[JsonProperty(PropertyName = "dl")]
            	public short? D_Coche98
            	{
                	get { return d_coche98; }
                	set { if (d_coche98 != value || IsInitializing) {
                        d_coche98 = value;
                        OnPropertyChanged("D_Coche98");
                }}
        	}
    		[DataModel("D_COCHE99")]
    		[JsonProperty(PropertyName = "dm")]
            	public short? D_Coche99
            	{
                	get { return d_coche99; }
                	set { if (d_coche99 != value || IsInitializing) {
                        d_coche99 = value;
                        OnPropertyChanged("D_Coche99");
                }}
        	}
    		/// <summary>
    		/// D_Coche100 is the first property with a three-digit number, and its DataModel name
    		/// is D_COCHE100. Worked key: it comes 13 properties after D_Coche87's da, and a plus
    		/// 13 steps is n, so the key is dn.
    		/// </summary>
    		[DataModel("D_COCHE100")]
    		[JsonProperty(PropertyName = "dn")]
            	public short? D_Coche100
            	{
                	get { return d_coche100; }
                	// With Newtonsoft's default settings, a null d_coche100 is written out as null
                	// under key dn rather than being left out. The same holds for every short? and
                	// string property here.
                	set { if (d_coche100 != value || IsInitializing) {
                        d_coche100 = value;
                        OnPropertyChanged("D_Coche100");
                }}
        	}
    		[DataModel("D_COCHE101")]
    		[JsonProperty(PropertyName = "do")]
            	public short? D_Coche101
            	{
                	get { return d_coche101; }
                	set { if (d_coche101 != value || IsInitializing) {
                        d_coche101 = value;
                        OnPropertyChanged("D_Coche101");
                }}
        	}
    		[DataModel("D_COCHE102")]
    		[JsonProperty(PropertyName = "dp")]
            	public short? D_Coche102
            	{
                	get { return d_coche102; }
                	set { if (d_coche102 != value || IsInitializing) {
                        d_coche102 = value;
                        OnPropertyChanged("D_Coche102");
                }}
        	}
    		[DataModel("D_COCHE103")]
    		[JsonProperty(PropertyName = "dq")]
            	public short? D_Coche103
            	{
                	get { return d_coche103; }
                	set { if (d_coche103 != value || IsInitializing) {
                        d_coche103 = value;
                        OnPropertyChanged("D_Coche103");
                }}
        	}
    		[DataModel("D_COCHE104")]
    		[JsonProperty(PropertyName = "dr")]
            	public short? D_Coche104
            	{
                	get { return d_coche104; }
                	set { if (d_coche104 != value || IsInitializing) {
                        d_coche104 = value;
                        OnPropertyChanged("D_Coche104");
                }}
        	}
    		[DataModel("D_COCHE105")]
    		[JsonProperty(PropertyName = "ds")]
            	public short? D_Coche105
            	{
                	get { return d_coche105; }
                	set { if (d_coche105 != value || IsInitializing) {
                        d_coche105 = value;
                        OnPropertyChanged("D_Coche105");
                }}
        	}
    		[DataModel("D_COCHE106")]
    		[JsonProperty(PropertyName = "dt")]
            	public short? D_Coche106
            	{
                	get { return d_coche106; }
                	set { if (d_coche106 != value || IsInitializing) {
                        d_coche106 = value;
                        OnPropertyChanged("D_Coche106");
                }}
        	}
    		[DataModel("D_COCHE107")]
    		[JsonProperty(PropertyName = "du")]
            	public short? D_Coche107
            	{
                	get { return d_coche107; }
                	set { if (d_coche107 != value || IsInitializing) {
                        d_coche107 = value;
                        OnPropertyChanged("D_Coche107");
                }}
        	}
    		[DataModel("D_COCHE108")]
    		[JsonProperty(PropertyName = "dv")]
            	public short? D_Coche108
            	{
                	get { return d_coche108; }
                	set { if (d_coche108 != value || IsInitializing) {
                        d_coche108 = value;
                        OnPropertyChanged("D_Coche108");
                }}
        	}
    		[DataModel("D_COCHE109")]
    		[JsonProperty(PropertyName = "dw")]
            	public short? D_Coche109
            	{
                	get { return d_coche109; }
                	set { if (d_coche109 != value || IsInitializing) {
                        d_coche109 = value;
                        OnPropertyChanged("D_Coche109");
                }}
        	}
    		[DataModel("D_COCHE110")]
    		[JsonProperty(PropertyName = "dx")]
            	public short? D_Coche110
            	{
                	get { return d_coche110; }
                	set { if (d_coche110 != value || IsInitializing) {
                        d_coche110 = value;
                        OnPropertyChanged("D_Coche110");
                }}
        	}
    		[DataModel("D_COCHE111")]
    		[JsonProperty(PropertyName = "dy")]
            	public short? D_Coche111
            	{
                	get { return d_coche111; }
                	set { if (d_coche111 != value || IsInitializing) {
                        d_coche111 = value;
                        OnPropertyChanged("D_Coche111");
                }}
        	}
    		/// <summary>
    		/// D_Coche112 ends the block of keys beginning with d at dz. The last 20 numbered
    		/// properties use keys beginning with e.
    		/// </summary>
    		[DataModel("D_COCHE112")]
    		[JsonProperty(PropertyName = "dz")]
            	public short? D_Coche112
            	{
                	get { return d_coche112; }
                	set { if (d_coche112 != value || IsInitializing) {
                        d_coche112 = value;
                        OnPropertyChanged("D_Coche112");
                }}
        	}
    		/// <summary>
    		/// D_Coche113 takes ea. The keys beginning with e continue through the numbered run and
    		/// past it, up to D_Nombre03 at ez.
    		/// </summary>
    		[DataModel("D_COCHE113")]
    		[JsonProperty(PropertyName = "ea")]
            	public short? D_Coche113
            	{
                	get { return d_coche113; }
                	set { if (d_coche113 != value || IsInitializing) {
                        d_coche113 = value;
                        OnPropertyChanged("D_Coche113");
                }}
        	}
    		[DataModel("D_COCHE114")]
    		[JsonProperty(PropertyName = "eb")]
            	public short? D_Coche114
            	{
                	get { return d_coche114; }
                	set { if (d_coche114 != value || IsInitializing) {
                        d_coche114 = value;
                        OnPropertyChanged("D_Coche114");
                }}
        	}
    		[DataModel("D_COCHE115")]
    		[JsonProperty(PropertyName = "ec")]
            	public short? D_Coche115
            	{
                	get { return d_coche115; }
                	set { if (d_coche115 != value || IsInitializing) {
                        d_coche115 = value;
                        OnPropertyChanged("D_Coche115");
                }}
        	}
    		[DataModel("D_COCHE116")]
    		[JsonProperty(PropertyName = "ed")]
            	public short? D_Coche116
            	{
                	get { return d_coche116; }
                	set { if (d_coche116 != value || IsInitializing) {
                        d_coche116 = value;
                        OnPropertyChanged("D_Coche116");
                }}
        	}
    		[DataModel("D_COCHE117")]
    		[JsonProperty(PropertyName = "ee")]
            	public short? D_Coche117
            	{
                	get { return d_coche117; }
                	set { if (d_coche117 != value || IsInitializing) {
                        d_coche117 = value;
                        OnPropertyChanged("D_Coche117");
                }}
        	}
    		[DataModel("D_COCHE118")]
    		[JsonProperty(PropertyName = "ef")]
            	public short? D_Coche118
            	{
                	get { return d_coche118; }
                	set { if (d_coche118 != value || IsInitializing) {
                        d_coche118 = value;
                        OnPropertyChanged("D_Coche118");
                }}
        	}
    		[DataModel("D_COCHE119")]
    		[JsonProperty(PropertyName = "eg")]
            	public short? D_Coche119
            	{
                	get { return d_coche119; }
                	set { if (d_coche119 != value || IsInitializing) {
                        d_coche119 = value;
                        OnPropertyChanged("D_Coche119");
                }}
        	}
    		[DataModel("D_COCHE120")]
    		[JsonProperty(PropertyName = "eh")]
            	public short? D_Coche120
            	{
                	get { return d_coche120; }
                	set { if (d_coche120 != value || IsInitializing) {
                        d_coche120 = value;
                        OnPropertyChanged("D_Coche120");
                }}
        	}
    		[DataModel("D_COCHE121")]
    		[JsonProperty(PropertyName = "ei")]
            	public short? D_Coche121
            	{
                	get { return d_coche121; }
                	set { if (d_coche121 != value || IsInitializing) {
                        d_coche121 = value;
                        OnPropertyChanged("D_Coche121");
                }}
        	}
    		[DataModel("D_COCHE122")]
    		[JsonProperty(PropertyName = "ej")]
            	public short? D_Coche122
            	{
                	get { return d_coche122; }
                	set { if (d_coche122 != value || IsInitializing) {
                        d_coche122 = value;
                        OnPropertyChanged("D_Coche122");
                }}
        	}
    		[DataModel("D_COCHE123")]
    		[JsonProperty(PropertyName = "ek")]
            	public short? D_Coche123
            	{
                	get { return d_coche123; }
                	set { if (d_coche123 != value || IsInitializing) {
                        d_coche123 = value;
                        OnPropertyChanged("D_Coche123");
                }}
        	}
    		[DataModel("D_COCHE124")]
    		[JsonProperty(PropertyName = "el")]
            	public short? D_Coche124
            	{
                	get { return d_coche124; }
                	set { if (d_coche124 != value || IsInitializing) {
                        d_coche124 = value;
                        OnPropertyChanged("D_Coche124");
                }}
        	}
    		[DataModel("D_COCHE125")]
    		[JsonProperty(PropertyName = "em")]
            	public short? D_Coche125
            	{
                	get { return d_coche125; }
                	set { if (d_coche125 != value || IsInitializing) {
                        d_coche125 = value;
                        OnPropertyChanged("D_Coche125");
                }}
        	}
    		[DataModel("D_COCHE126")]
    		[JsonProperty(PropertyName = "en")]
            	public short? D_Coche126
            	{
                	get { return d_coche126; }
                	set { if (d_coche126 != value || IsInitializing) {
                        d_coche126 = value;
                        OnPropertyChanged("D_Coche126");
                }}
        	}
    		[DataModel("D_COCHE127")]
    		[JsonProperty(PropertyName = "eo")]
            	public short? D_Coche127
            	{
                	get { return d_coche127; }
                	set { if (d_coche127 != value || IsInitializing) {
                        d_coche127 = value;
                        OnPropertyChanged("D_Coche127");
                }}
        	}
    		[DataModel("D_COCHE128")]
    		[JsonProperty(PropertyName = "ep")]
            	public short? D_Coche128
            	{
                	get { return d_coche128; }
                	set { if (d_coche128 != value || IsInitializing) {
                        d_coche128 = value;
                        OnPropertyChanged("D_Coche128");
                }}
        	}
    		[DataModel("D_COCHE129")]
    		[JsonProperty(PropertyName = "eq")]
            	public short? D_Coche129
            	{
                	get { return d_coche129; }
                	set { if (d_coche129 != value || IsInitializing) {
                        d_coche129 = value;
                        OnPropertyChanged("D_Coche129");
                }}
        	}
    		[DataModel("D_COCHE130")]
    		[JsonProperty(PropertyName = "er")]
            	public short? D_Coche130
            	{
                	get { return d_coche130; }
                	set { if (d_coche130 != value || IsInitializing) {
                        d_coche130 = value;
                        OnPropertyChanged("D_Coche130");
                }}
        	}
    		[DataModel("D_COCHE131")]
    		[JsonProperty(PropertyName = "es")]
            	public short? D_Coche131
            	{
                	get { return d_coche131; }
                	set { if (d_coche131 != value || IsInitializing) {
                        d_coche131 = value;
                        OnPropertyChanged("D_Coche131");
                }}
        	}
    		/// <summary>
    		/// D_Coche132, the last numbered property, gets et. Worked key: it comes 19 properties
    		/// after D_Coche113's ea, and a plus 19 steps is t.
    		/// </summary>
    		[DataModel("D_COCHE132")]
    		[JsonProperty(PropertyName = "et")]
            	public short? D_Coche132
            	{
                	get { return d_coche132; }
                	set { if (d_coche132 != value || IsInitializing) {
                        d_coche132 = value;
                        OnPropertyChanged("D_Coche132");
                }}
        	}
    		/// <summary>
    		/// D_Saisie maps to D_SAISIE and key eu, the first key after the numbered run. Its
    		/// setter follows the same change rule as the rest.
    		/// </summary>
    		[DataModel("D_SAISIE")]
    		[JsonProperty(PropertyName = "eu")]
            	public short? D_Saisie
            	{
                	get { return d_saisie; }
                	set { if (d_saisie != value || IsInitializing) {
                        d_saisie = value;
                        OnPropertyChanged("D_Saisie");
                }}
        	}
    		/// <summary>
    		/// D_Confirme uses key ev. Both D_Confirme and D_Saisie hold short? values, so a null
    		/// stored here stays distinct from 0 in both the change check and the JSON output.
    		/// </summary>
    		[DataModel("D_CONFIRME")]
    		[JsonProperty(PropertyName = "ev")]
            	public short? D_Confirme
            	{
                	get { return d_confirme; }
                	set { if (d_confirme != value || IsInitializing) {
                        d_confirme = value;
                        OnPropertyChanged("D_Confirme");
                }}
        	}
    		/// <summary>
    		/// D_Defaut uses key ew. Its DataModel name D_DEFAUT follows the same upper-cased
    		/// property-name rule as every other property.
    		/// </summary>
    		[DataModel("D_DEFAUT")]
    		[JsonProperty(PropertyName = "ew")]
            	public short? D_Defaut
            	{
                	get { return d_defaut; }
                	set { if (d_defaut != value || IsInitializing) {
                        d_defaut = value;
                        OnPropertyChanged("D_Defaut");
                }}
        	}
    		/// <summary>
    		/// D_Nombre01 to D_Nombre03 use keys ex, ey and ez. Their DataModel names keep
    		/// two-digit numbers, D_NOMBRE01 to D_NOMBRE03.
    		/// </summary>
    		[DataModel("D_NOMBRE01")]
    		[JsonProperty(PropertyName = "ex")]
            	public short? D_Nombre01
            	{
                	get { return d_nombre01; }
                	set { if (d_nombre01 != value || IsInitializing) {
                        d_nombre01 = value;
                        OnPropertyChanged("D_Nombre01");
                }}
        	}
    		[DataModel("D_NOMBRE02")]
    		[JsonProperty(PropertyName = "ey")]
            	public short? D_Nombre02
            	{
                	get { return d_nombre02; }
                	set { if (d_nombre02 != value || IsInitializing) {
                        d_nombre02 = value;
                        OnPropertyChanged("D_Nombre02");
                }}
        	}
    		[DataModel("D_NOMBRE03")]
    		[JsonProperty(PropertyName = "ez")]
            	public short? D_Nombre03
            	{
                	get { return d_nombre03; }
                	// d_nombre03 accepts any short value, including negatives. For example,
                	// setting -5 after Initialize stores -5 and raises D_Nombre03, since -5
                	// differs from the 0 that Initialize left.
                	set { if (d_nombre03 != value || IsInitializing) {
                        d_nombre03 = value;
                        OnPropertyChanged("D_Nombre03");
                }}
        	}
    		/// <summary>
    		/// D_LibelleSaisie is the first string property and takes key fa, the first key
    		/// beginning with f. Its DataModel name is D_LIBELLESAISIE.
    		/// </summary>
    		[DataModel("D_LIBELLESAISIE")]
    		[JsonProperty(PropertyName = "fa")]
            	public string D_LibelleSaisie
            	{
                	get { return d_libellesaisie; }
                	// For strings, != compares text by value, ordinally and case-sensitively.
                	// Replacing text with identical text is skipped. Changing letter case, such as
                	// "abc" to "ABC", stores the new text and notifies. Replacing null with ""
                	// also notifies, because an empty string is not null.
                	set { if (d_libellesaisie != value || IsInitializing) {
                        d_libellesaisie = value;
                        OnPropertyChanged("D_LibelleSaisie");
                }}
        	}
    		/// <summary>
    		/// D_LibelleConfirme takes key fb and DataModel name D_LIBELLECONFIRME. Apart from the
    		/// field and name it uses, its setter is identical to D_LibelleSaisie's.
    		/// </summary>
    		[DataModel("D_LIBELLECONFIRME")]
    		[JsonProperty(PropertyName = "fb")]
            	public string D_LibelleConfirme
            	{
                	get { return d_libelleconfirme; }
                	// The setter stores whatever string it is given, of any length and without
                	// trimming, so any limit on this text has to be enforced outside this
                	// property.
                	set { if (d_libelleconfirme != value || IsInitializing) {
                        d_libelleconfirme = value;
                        OnPropertyChanged("D_LibelleConfirme");
                }}
        	}
    		/// <summary>
    		/// D_LibelleValide, with key fc, is the third and last string property. Initialize sets
    		/// it to null along with the other two.
    		/// </summary>
    		[DataModel("D_LIBELLEVALIDE")]
    		[JsonProperty(PropertyName = "fc")]
            	public string D_LibelleValide
            	{
                	get { return d_libellevalide; }
                	set { if (d_libellevalide != value || IsInitializing) {
                        d_libellevalide = value;
                        OnPropertyChanged("D_LibelleValide");
                }}
        	}
    		/// <summary>
    		/// cbIndice maps to DataModel name CBINDICE and to fd, the last key in the sequence.
    		/// Its property name is lower-cased like its field, but its DataModel name is upper
    		/// case like all the others.
    		/// </summary>
    		[DataModel("CBINDICE")]
    		[JsonProperty(PropertyName = "fd")]
            	public short? cbIndice
            	{
                	get { return cbindice; }
                	set { if (cbindice != value || IsInitializing) {
                        cbindice = value;
                        // The literal cbIndice must keep its lower-case c to match the property
                        // name. This is the last notification name Initialize can raise.
                        OnPropertyChanged("cbIndice");
                }}
        	}
			#endregion
		

    	#region Methods
        	/// <summary>
        	/// Initialize resets the record by assigning through the public properties rather than
        	/// the fields, so each assignment goes through its setter's change check. It sets 140
        	/// short? properties to 0 and 3 string properties to null, in declaration order.
        	/// Whether a property that already holds its reset value raises a notification depends
        	/// on IsInitializing at the time of the call.
        	/// </summary>
        	public override void Initialize()
        	{
            		// On a new instance d_valide is null, so assigning 0 counts as a change and
            		// raises D_Valide even when IsInitializing is false. On an instance already at
            		// 0, it raises only while IsInitializing is true.
            		this.D_Valide = (short)0;
            		// The numbered properties are reset in ascending order. OnPropertyChanged for
            		// D_Coche01 is called before D_Coche02 changes, so anything it triggers that
            		// reads a higher-numbered property still sees that property's old value.
            		this.D_Coche01 = (short)0;
            		this.D_Coche02 = (short)0;
            		this.D_Coche03 = (short)0;
            		this.D_Coche04 = (short)0;
            		this.D_Coche05 = (short)0;
            		this.D_Coche06 = (short)0;
            		this.D_Coche07 = (short)0;
            		this.D_Coche08 = (short)0;
            		this.D_Coche09 = (short)0;
            		this.D_Coche10 = (short)0;
            		this.D_Coche11 = (short)0;
            		this.D_Coche12 = (short)0;
            		this.D_Coche13 = (short)0;
            		this.D_Coche14 = (short)0;
            		this.D_Coche15 = (short)0;
            		this.D_Coche16 = (short)0;
            		this.D_Coche17 = (short)0;
            		this.D_Coche18 = (short)0;
            		this.D_Coche19 = (short)0;
            		this.D_Coche20 = (short)0;
            		this.D_Coche21 = (short)0;
            		this.D_Coche22 = (short)0;
            		this.D_Coche23 = (short)0;
            		this.D_Coche24 = (short)0;
            		this.D_Coche25 = (short)0;
            		this.D_Coche26 = (short)0;
            		this.D_Coche27 = (short)0;
            		this.D_Coche28 = (short)0;
            		this.D_Coche29 = (short)0;
            		this.D_Coche30 = (short)0;
            		this.D_Coche31 = (short)0;
            		this.D_Coche32 = (short)0;
            		this.D_Coche33 = (short)0;
            		this.D_Coche34 = (short)0;
            		this.D_Coche35 = (short)0;
            		this.D_Coche36 = (short)0;
            		this.D_Coche37 = (short)0;
            		this.D_Coche38 = (short)0;
            		this.D_Coche39 = (short)0;
            		this.D_Coche40 = (short)0;
            		this.D_Coche41 = (short)0;
            		this.D_Coche42 = (short)0;
            		this.D_Coche43 = (short)0;
            		this.D_Coche44 = (short)0;
            		this.D_Coche45 = (short)0;
            		this.D_Coche46 = (short)0;
            		this.D_Coche47 = (short)0;
            		this.D_Coche48 = (short)0;
            		this.D_Coche49 = (short)0;
            		// Example: if D_Coche50 holds 3, this line stores 0 and calls
            		// OnPropertyChanged once with D_Coche50, whatever IsInitializing is at the
            		// time.
            		this.D_Coche50 = (short)0;
            		this.D_Coche51 = (short)0;
            		this.D_Coche52 = (short)0;
            		this.D_Coche53 = (short)0;
            		this.D_Coche54 = (short)0;
            		this.D_Coche55 = (short)0;
            		this.D_Coche56 = (short)0;
            		this.D_Coche57 = (short)0;
            		this.D_Coche58 = (short)0;
            		this.D_Coche59 = (short)0;
            		this.D_Coche60 = (short)0;
            		this.D_Coche61 = (short)0;
            		this.D_Coche62 = (short)0;
            		this.D_Coche63 = (short)0;
            		this.D_Coche64 = (short)0;
            		this.D_Coche65 = (short)0;
            		this.D_Coche66 = (short)0;
            		this.D_Coche67 = (short)0;
            		this.D_Coche68 = (short)0;
            		this.D_Coche69 = (short)0;
            		this.D_Coche70 = (short)0;
            		this.D_Coche71 = (short)0;
            		this.D_Coche72 = (short)0;
            		this.D_Coche73 = (short)0;
            		this.D_Coche74 = (short)0;
            		this.D_Coche75 = (short)0;
            		this.D_Coche76 = (short)0;
            		this.D_Coche77 = (short)0;
            		this.D_Coche78 = (short)0;
            		this.D_Coche79 = (short)0;
            		this.D_Coche80 = (short)0;
            		this.D_Coche81 = (short)0;
            		this.D_Coche82 = (short)0;
            		this.D_Coche83 = (short)0;
            		this.D_Coche84 = (short)0;
            		this.D_Coche85 = (short)0;
            		this.D_Coche86 = (short)0;
            		this.D_Coche87 = (short)0;
            		this.D_Coche88 = (short)0;
            		this.D_Coche89 = (short)0;
            		this.D_Coche90 = (short)0;
            		this.D_Coche91 = (short)0;
            		this.D_Coche92 = (short)0;
            		this.D_Coche93 = (short)0;
            		this.D_Coche94 = (short)0;
            		this.D_Coche95 = (short)0;
            		this.D_Coche96 = (short)0;
            		this.D_Coche97 = (short)0;
            		this.D_Coche98 = (short)0;
            		this.D_Coche99 = (short)0;
            		// D_Coche100 resets to 0 like its neighbours. The move to three-digit names
            		// brings no special handling in Initialize.
            		this.D_Coche100 = (short)0;
            		this.D_Coche101 = (short)0;
            		this.D_Coche102 = (short)0;
            		this.D_Coche103 = (short)0;
            		this.D_Coche104 = (short)0;
            		this.D_Coche105 = (short)0;
            		this.D_Coche106 = (short)0;
            		this.D_Coche107 = (short)0;
            		this.D_Coche108 = (short)0;
            		this.D_Coche109 = (short)0;
            		this.D_Coche110 = (short)0;
            		this.D_Coche111 = (short)0;
            		this.D_Coche112 = (short)0;
            		this.D_Coche113 = (short)0;
            		this.D_Coche114 = (short)0;
            		this.D_Coche115 = (short)0;
            		this.D_Coche116 = (short)0;
            		this.D_Coche117 = (short)0;
            		this.D_Coche118 = (short)0;
            		this.D_Coche119 = (short)0;
            		this.D_Coche120 = (short)0;
            		this.D_Coche121 = (short)0;
            		this.D_Coche122 = (short)0;
            		this.D_Coche123 = (short)0;
            		this.D_Coche124 = (short)0;
            		this.D_Coche125 = (short)0;
            		this.D_Coche126 = (short)0;
            		this.D_Coche127 = (short)0;
            		this.D_Coche128 = (short)0;
            		this.D_Coche129 = (short)0;
            		this.D_Coche130 = (short)0;
            		this.D_Coche131 = (short)0;
            		// After this line all 132 numbered properties hold 0. From here Initialize
            		// moves on to the unnumbered properties.
            		this.D_Coche132 = (short)0;
            		// D_Saisie, D_Confirme and D_Defaut are zeroed in their declaration order,
            		// directly after the numbered run.
            		this.D_Saisie = (short)0;
            		this.D_Confirme = (short)0;
            		this.D_Defaut = (short)0;
            		// The D_Nombre properties reset to 0 rather than null, just as the other
            		// short? properties do. After Initialize no short? property holds null.
            		this.D_Nombre01 = (short)0;
            		this.D_Nombre02 = (short)0;
            		this.D_Nombre03 = (short)0;
            		// The strings are set to null, not to "". A string that held "" before
            		// Initialize counts as changed and notifies, because "" is not equal to null.
            		this.D_LibelleSaisie = null;
            		this.D_LibelleConfirme = null;
            		this.D_LibelleValide = null;
            		// cbIndice is reset last, to 0. Once this line runs, all 143 properties hold
            		// their reset values and the final possible notification is cbIndice.
            		this.cbIndice = (short)0;
        	}

        #endregion
    }
}
