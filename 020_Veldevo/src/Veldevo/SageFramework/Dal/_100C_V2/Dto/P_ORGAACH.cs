/*
 * Holds one record as a flat set of nullable short values and three strings, each exposed through
 * a public property whose setter stores the value and then calls OnPropertyChanged with that
 * property's name. All the setters share one guard: they skip both the write and the notification
 * when the new value equals the stored one, unless the inherited IsInitializing flag is true.
 * Initialize overrides the base method and puts the record back into a starting state by assigning
 * through these same setters, so a reset raises notifications exactly as an ordinary edit would.
 * No property reads or changes any other, so they can be set in any order.
 */
using System;
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Common;




namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
	/// <summary>
	/// IsInitializing, OnPropertyChanged and the overridden Initialize all come from the base
	/// class, so their exact behaviour is defined there. Because the class is internal, only code
	/// in its own assembly can create or use it, even though its members are public.
	/// </summary>
	internal class P_ORGAACH : SageObjectV1
	{
		#region ***** Déclaration des membres privés *****
		/// <summary>
		/// Backing value for D_Valide. It holds null when the object is allocated, and only
		/// D_Valide's setter writes it, which Initialize also uses. Null and 0 are separate states
		/// for every short? field in this class.
		/// </summary>
		private short? d_valide;       //Valide
		/// <summary>
		/// First of 132 numbered fields, d_coche01 to d_coche132, with no gaps in the numbering.
		/// Each one backs only the property with the same number. Adding a slot takes three
		/// matching edits: a field here, a property below and a reset line in Initialize.
		/// </summary>
		private short? d_coche01;       //Coche01
		private short? d_coche02;       //Coche02
		private short? d_coche03;       //Coche03
		private short? d_coche04;       //Coche04
		private short? d_coche05;       //Coche05
		private short? d_coche06;       //Coche06
		private short? d_coche07;       //Coche07
		private short? d_coche08;       //Coche08
		private short? d_coche09;       //Coche09
		private short? d_coche10;       //Coche10
		private short? d_coche11;       //Coche11
		private short? d_coche12;       //Coche12
		private short? d_coche13;       //Coche13
		private short? d_coche14;       //Coche14
		private short? d_coche15;       //Coche15
		private short? d_coche16;       //Coche16
		private short? d_coche17;       //Coche17
		private short? d_coche18;       //Coche18
		private short? d_coche19;       //Coche19
		private short? d_coche20;       //Coche20
		private short? d_coche21;       //Coche21
		private short? d_coche22;       //Coche22
		private short? d_coche23;       //Coche23
		private short? d_coche24;       //Coche24
		private short? d_coche25;       //Coche25
		private short? d_coche26;       //Coche26
		private short? d_coche27;       //Coche27
		private short? d_coche28;       //Coche28
		private short? d_coche29;       //Coche29
		private short? d_coche30;       //Coche30
		private short? d_coche31;       //Coche31
		private short? d_coche32;       //Coche32
		private short? d_coche33;       //Coche33
		private short? d_coche34;       //Coche34
		private short? d_coche35;       //Coche35
		private short? d_coche36;       //Coche36
		private short? d_coche37;       //Coche37
		private short? d_coche38;       //Coche38
		private short? d_coche39;       //Coche39
		private short? d_coche40;       //Coche40
		private short? d_coche41;       //Coche41
		private short? d_coche42;       //Coche42
		private short? d_coche43;       //Coche43
		private short? d_coche44;       //Coche44
		private short? d_coche45;       //Coche45
		private short? d_coche46;       //Coche46
		private short? d_coche47;       //Coche47
		private short? d_coche48;       //Coche48
		private short? d_coche49;       //Coche49
		private short? d_coche50;       //Coche50
		private short? d_coche51;       //Coche51
		private short? d_coche52;       //Coche52
		private short? d_coche53;       //Coche53
		private short? d_coche54;       //Coche54
		private short? d_coche55;       //Coche55
		private short? d_coche56;       //Coche56
		private short? d_coche57;       //Coche57
		private short? d_coche58;       //Coche58
		private short? d_coche59;       //Coche59
		private short? d_coche60;       //Coche60
		private short? d_coche61;       //Coche61
		private short? d_coche62;       //Coche62
		private short? d_coche63;       //Coche63
		private short? d_coche64;       //Coche64
		private short? d_coche65;       //Coche65
		private short? d_coche66;       //Coche66
		private short? d_coche67;       //Coche67
		private short? d_coche68;       //Coche68
		private short? d_coche69;       //Coche69
		private short? d_coche70;       //Coche70
		private short? d_coche71;       //Coche71
		private short? d_coche72;       //Coche72
		private short? d_coche73;       //Coche73
		private short? d_coche74;       //Coche74
		private short? d_coche75;       //Coche75
		private short? d_coche76;       //Coche76
		private short? d_coche77;       //Coche77
		private short? d_coche78;       //Coche78
		private short? d_coche79;       //Coche79
		private short? d_coche80;       //Coche80
		private short? d_coche81;       //Coche81
		private short? d_coche82;       //Coche82
		private short? d_coche83;       //Coche83
		private short? d_coche84;       //Coche84
		private short? d_coche85;       //Coche85
		private short? d_coche86;       //Coche86
		private short? d_coche87;       //Coche87
		private short? d_coche88;       //Coche88
		private short? d_coche89;       //Coche89
		private short? d_coche90;       //Coche90
		private short? d_coche91;       //Coche91
		private short? d_coche92;       //Coche92
		private short? d_coche93;       //Coche93
		private short? d_coche94;       //Coche94
		private short? d_coche95;       //Coche95
		private short? d_coche96;       //Coche96
		private short? d_coche97;       //Coche97
		private short? d_coche98;       //Coche98
		private short? d_coche99;       //Coche99
		private short? d_coche100;       //Coche100
		private short? d_coche101;       //Coche101
		private short? d_coche102;       //Coche102
		private short? d_coche103;       //Coche103
		private short? d_coche104;       //Coche104
		private short? d_coche105;       //Coche105
		private short? d_coche106;       //Coche106
		private short? d_coche107;       //Coche107
		private short? d_coche108;       //Coche108
		private short? d_coche109;       //Coche109
		private short? d_coche110;       //Coche110
		private short? d_coche111;       //Coche111
		private short? d_coche112;       //Coche112
		private short? d_coche113;       //Coche113
		private short? d_coche114;       //Coche114
		private short? d_coche115;       //Coche115
		private short? d_coche116;       //Coche116
		private short? d_coche117;       //Coche117
		private short? d_coche118;       //Coche118
		private short? d_coche119;       //Coche119
		private short? d_coche120;       //Coche120
		private short? d_coche121;       //Coche121
		private short? d_coche122;       //Coche122
		private short? d_coche123;       //Coche123
		private short? d_coche124;       //Coche124
		private short? d_coche125;       //Coche125
		private short? d_coche126;       //Coche126
		private short? d_coche127;       //Coche127
		private short? d_coche128;       //Coche128
		private short? d_coche129;       //Coche129
		private short? d_coche130;       //Coche130
		private short? d_coche131;       //Coche131
		private short? d_coche132;       //Coche132
		/// <summary>
		/// Three more short? fields that follow the same pattern as the numbered ones. Initialize
		/// resets them to 0 right after d_coche132.
		/// </summary>
		private short? d_saisie;       //Saisie
		private short? d_confirme;       //Confirme
		private short? d_defaut;       //Defaut
		/// <summary>
		/// Numbered 01 to 03 only. Like the other short? fields, each holds null or any value from
		/// -32768 to 32767, and the setters check no narrower range.
		/// </summary>
		private short? d_nombre01;       //Nombre01
		private short? d_nombre02;       //Nombre02
		private short? d_nombre03;       //Nombre03
		/// <summary>
		/// These three are the only reference-typed fields. Unlike the short? fields, Initialize
		/// sets them back to null, not to a value, so after a reset they read as null rather than
		/// as an empty string.
		/// </summary>
		private string d_libellesaisie;       //LibelleSaisie
		private string d_libelleconfirme;       //LibelleConfirme
		private string d_libellevalide;       //LibelleValide
		/// <summary>
		/// Backing field for cbIndice, whose property starts with a lower-case letter. It follows
		/// the same store-and-notify rule as the others, and Initialize resets it to 0 last.
		/// </summary>
		private short? cbindice;
		#endregion

		#region ***** Déclaration des propriétés *****
		/// <summary>Valide</summary>
		public short? D_Valide
		{
			// Returns the stored value unchanged and substitutes no default. Before anything
			// assigns it, the result is null, and a caller reading .Value at that point gets an
			// InvalidOperationException.
			get
			{
				return d_valide;
			}
			// The setter runs every assignment through a guard so that listeners hear only about
			// real changes. While IsInitializing is true the guard is bypassed, and every
			// assignment is both stored and announced, even when it repeats the current value.
			set
			{
				// This comparison is lifted on short?. With d_valide null and value 0, null != 0
				// is true, so the value is stored. With both at 0, 0 != 0 is false, so the setter
				// returns without doing anything unless IsInitializing is true.
				if (d_valide != value || IsInitializing == true)
				{
					// The field is written before the notification below. That way, any code run
					// by OnPropertyChanged that reads D_Valide already sees the new value, not the
					// old one.
					d_valide = value;
					// The literal must spell the property name exactly, and since it is plain text
					// and not nameof, renaming the property means changing this string too.
					// Otherwise listeners keep receiving the old name.
					OnPropertyChanged("D_Valide");
				}
			}
		}
		/// <summary>Coche01</summary>
		public short? D_Coche01
		{
			get
			{
				return d_coche01;
			}
			set
			{
				// Worked case: with null stored and value 1, null != 1 is true, so 1 is stored and
				// D_Coche01 is announced. Assigning 1 again gives 1 != 1, which is false, and
				// nothing happens unless IsInitializing is true.
				if (d_coche01 != value || IsInitializing == true)
				{
					d_coche01 = value;
					// The name is zero-padded below 10, as in D_Coche01, matching the property. A
					// listener comparing against D_Coche1 would never match this notification.
					OnPropertyChanged("D_Coche01");
				}
			}
		}
		/// <summary>Coche02</summary>
		public short? D_Coche02
		{
			get
			{
				return d_coche02;
			}
			set
			{
				// When both the stored value and value are null, the lifted != gives false.
				// Assigning null to an already null D_Coche02 therefore raises no notification
				// outside initialization.
				if (d_coche02 != value || IsInitializing == true)
				{
					d_coche02 = value;
					OnPropertyChanged("D_Coche02");
				}
			}
		}
		/// <summary>Coche03</summary>
		public short? D_Coche03
		{
			get
			{
				return d_coche03;
			}
			set
			{
				// With IsInitializing true, assigning 0 over a stored 0 still passes: the left
				// operand is false but the right one is true. The field is rewritten with the same
				// value and D_Coche03 is announced again.
				if (d_coche03 != value || IsInitializing == true)
				{
					d_coche03 = value;
					OnPropertyChanged("D_Coche03");
				}
			}
		}
		/// <summary>Coche04</summary>
		public short? D_Coche04
		{
			get
			{
				return d_coche04;
			}
			set
			{
				// The only bound is the short type itself, so -1 and 32767 are stored like any
				// other value. A caller holding an int must convert it explicitly before
				// assigning.
				if (d_coche04 != value || IsInitializing == true)
				{
					d_coche04 = value;
					OnPropertyChanged("D_Coche04");
				}
			}
		}

		/// <summary>
		/// Same store-and-notify pattern as its neighbours. Listeners identify it by the string
		/// D_Coche05 passed in the setter.
		/// </summary>
		public short? D_Coche05
		{
			get
			{
				return d_coche05;
			}
			set
			{
				// Clearing a value goes through the same guard. With 1 stored, assigning null
				// gives 1 != null, which is true, so null is stored and the change is announced.
				if (d_coche05 != value || IsInitializing == true)
				{
					d_coche05 = value;
					OnPropertyChanged("D_Coche05");
				}
			}
		}
		/// <summary>Coche06</summary>
		public short? D_Coche06
		{
			get
			{
				// Comparisons on the returned short? are lifted. If D_Coche06 is null, both
				// D_Coche06 > 0 and D_Coche06 <= 0 are false, so a threshold test must treat null
				// on its own.
				return d_coche06;
			}
			set
			{
				if (d_coche06 != value || IsInitializing == true)
				{
					d_coche06 = value;
					OnPropertyChanged("D_Coche06");
				}
			}
		}
		/// <summary>Coche07</summary>
		public short? D_Coche07
		{
			get
			{
				// Calling GetValueOrDefault() on this result turns null into 0. That makes a
				// never-set value look the same as one that Initialize reset to 0.
				return d_coche07;
			}
			set
			{
				if (d_coche07 != value || IsInitializing == true)
				{
					d_coche07 = value;
					OnPropertyChanged("D_Coche07");
				}
			}
		}
		/// <summary>Coche08</summary>
		public short? D_Coche08
		{
			get
			{
				// D_Coche08 == 1 is false, and does not throw, when the value is null. Equality on
				// short? is lifted, and null equals only null.
				return d_coche08;
			}
			set
			{
				if (d_coche08 != value || IsInitializing == true)
				{
					d_coche08 = value;
					OnPropertyChanged("D_Coche08");
				}
			}
		}
		/// <summary>Coche09</summary>
		public short? D_Coche09
		{
			get
			{
				return d_coche09;
			}
			set
			{
				// The guard compares values, not instances. short? is a value type, so two
				// separately computed 5s are equal and the second assignment is skipped.
				if (d_coche09 != value || IsInitializing == true)
				{
					d_coche09 = value;
					OnPropertyChanged("D_Coche09");
				}
			}
		}
		/// <summary>Coche10</summary>
		public short? D_Coche10
		{
			get
			{
				return d_coche10;
			}
			set
			{
				if (d_coche10 != value || IsInitializing == true)
				{
					d_coche10 = value;
					OnPropertyChanged("D_Coche10");
				}
			}
		}
		/// <summary>Coche11</summary>
		public short? D_Coche11
		{
			get
			{
				return d_coche11;
			}
			set
			{
				// The guard also stops a loop: if code run by OnPropertyChanged writes the same
				// value back into D_Coche11, the comparison is false and no second notification
				// follows, as long as IsInitializing is false.
				if (d_coche11 != value || IsInitializing == true)
				{
					d_coche11 = value;
					OnPropertyChanged("D_Coche11");
				}
			}
		}
		/// <summary>Coche12</summary>
		public short? D_Coche12
		{
			get
			{
				return d_coche12;
			}
			set
			{
				if (d_coche12 != value || IsInitializing == true)
				{
					d_coche12 = value;
					OnPropertyChanged("D_Coche12");
				}
			}
		}
		/// <summary>Coche13</summary>
		public short? D_Coche13
		{
			get
			{
				return d_coche13;
			}
			set
			{
				if (d_coche13 != value || IsInitializing == true)
				{
					d_coche13 = value;
					OnPropertyChanged("D_Coche13");
				}
			}
		}
		/// <summary>Coche14</summary>
		public short? D_Coche14
		{
			get
			{
				return d_coche14;
			}
			set
			{
				if (d_coche14 != value || IsInitializing == true)
				{
					d_coche14 = value;
					OnPropertyChanged("D_Coche14");
				}
			}
		}
		/// <summary>Coche15</summary>
		public short? D_Coche15
		{
			get
			{
				return d_coche15;
			}
			set
			{
				// A setter call that changes nothing returns silently, and the setter has no
				// return value. A caller cannot tell from the call alone whether D_Coche15 was
				// announced.
				if (d_coche15 != value || IsInitializing == true)
				{
					d_coche15 = value;
					OnPropertyChanged("D_Coche15");
				}
			}
		}
		/// <summary>Coche16</summary>
		public short? D_Coche16
		{
			get
			{
				return d_coche16;
			}
			set
			{
				if (d_coche16 != value || IsInitializing == true)
				{
					d_coche16 = value;
					OnPropertyChanged("D_Coche16");
				}
			}
		}
		/// <summary>Coche17</summary>
		public short? D_Coche17
		{
			get
			{
				return d_coche17;
			}
			set
			{
				if (d_coche17 != value || IsInitializing == true)
				{
					d_coche17 = value;
					OnPropertyChanged("D_Coche17");
				}
			}
		}
		/// <summary>Coche18</summary>
		public short? D_Coche18
		{
			get
			{
				return d_coche18;
			}
			set
			{
				if (d_coche18 != value || IsInitializing == true)
				{
					d_coche18 = value;
					OnPropertyChanged("D_Coche18");
				}
			}
		}
		/// <summary>Coche19</summary>
		public short? D_Coche19
		{
			get
			{
				return d_coche19;
			}
			set
			{
				// Copying between properties carries null along. For example, D_Coche19 =
				// D_Coche18 with D_Coche18 null stores null here, and raises a notification only
				// if D_Coche19 held a value.
				if (d_coche19 != value || IsInitializing == true)
				{
					d_coche19 = value;
					OnPropertyChanged("D_Coche19");
				}
			}
		}
		/// <summary>Coche20</summary>
		public short? D_Coche20
		{
			get
			{
				return d_coche20;
			}
			set
			{
				if (d_coche20 != value || IsInitializing == true)
				{
					d_coche20 = value;
					OnPropertyChanged("D_Coche20");
				}
			}
		}
		/// <summary>Coche21</summary>
		public short? D_Coche21
		{
			get
			{
				return d_coche21;
			}
			set
			{
				if (d_coche21 != value || IsInitializing == true)
				{
					d_coche21 = value;
					OnPropertyChanged("D_Coche21");
				}
			}
		}
		/// <summary>Coche22</summary>
		public short? D_Coche22
		{
			get
			{
				return d_coche22;
			}
			set
			{
				if (d_coche22 != value || IsInitializing == true)
				{
					d_coche22 = value;
					OnPropertyChanged("D_Coche22");
				}
			}
		}
		/// <summary>Coche23</summary>
		public short? D_Coche23
		{
			get
			{
				return d_coche23;
			}
			set
			{
				if (d_coche23 != value || IsInitializing == true)
				{
					d_coche23 = value;
					OnPropertyChanged("D_Coche23");
				}
			}
		}
		/// <summary>Coche24</summary>
		public short? D_Coche24
		{
			get
			{
				return d_coche24;
			}
			set
			{
				if (d_coche24 != value || IsInitializing == true)
				{
					d_coche24 = value;
					OnPropertyChanged("D_Coche24");
				}
			}
		}
		/// <summary>Coche25</summary>
		public short? D_Coche25
		{
			get
			{
				return d_coche25;
			}
			set
			{
				if (d_coche25 != value || IsInitializing == true)
				{
					d_coche25 = value;
					OnPropertyChanged("D_Coche25");
				}
			}
		}
		/// <summary>Coche26</summary>
		public short? D_Coche26
		{
			get
			{
				return d_coche26;
			}
			set
			{
				// Arithmetic on this property yields int?, so the result must be cast back to
				// short? before assigning. At 32767, in an unchecked context, (short?)(D_Coche26 +
				// 1) wraps to -32768, and the setter stores it like any other value.
				if (d_coche26 != value || IsInitializing == true)
				{
					d_coche26 = value;
					OnPropertyChanged("D_Coche26");
				}
			}
		}
		/// <summary>Coche27</summary>
		public short? D_Coche27
		{
			get
			{
				return d_coche27;
			}
			set
			{
				if (d_coche27 != value || IsInitializing == true)
				{
					d_coche27 = value;
					OnPropertyChanged("D_Coche27");
				}
			}
		}
		/// <summary>Coche28</summary>
		public short? D_Coche28
		{
			get
			{
				return d_coche28;
			}
			set
			{
				if (d_coche28 != value || IsInitializing == true)
				{
					d_coche28 = value;
					OnPropertyChanged("D_Coche28");
				}
			}
		}
		/// <summary>Coche29</summary>
		public short? D_Coche29
		{
			get
			{
				return d_coche29;
			}
			set
			{
				if (d_coche29 != value || IsInitializing == true)
				{
					d_coche29 = value;
					OnPropertyChanged("D_Coche29");
				}
			}
		}
		/// <summary>Coche30</summary>
		public short? D_Coche30
		{
			get
			{
				return d_coche30;
			}
			set
			{
				if (d_coche30 != value || IsInitializing == true)
				{
					d_coche30 = value;
					OnPropertyChanged("D_Coche30");
				}
			}
		}
		/// <summary>Coche31</summary>
		public short? D_Coche31
		{
			get
			{
				return d_coche31;
			}
			set
			{
				if (d_coche31 != value || IsInitializing == true)
				{
					d_coche31 = value;
					OnPropertyChanged("D_Coche31");
				}
			}
		}
		/// <summary>Coche32</summary>
		public short? D_Coche32
		{
			get
			{
				return d_coche32;
			}
			set
			{
				if (d_coche32 != value || IsInitializing == true)
				{
					d_coche32 = value;
					OnPropertyChanged("D_Coche32");
				}
			}
		}
		/// <summary>Coche33</summary>
		public short? D_Coche33
		{
			get
			{
				return d_coche33;
			}
			set
			{
				if (d_coche33 != value || IsInitializing == true)
				{
					d_coche33 = value;
					OnPropertyChanged("D_Coche33");
				}
			}
		}
		/// <summary>Coche34</summary>
		public short? D_Coche34
		{
			get
			{
				return d_coche34;
			}
			set
			{
				if (d_coche34 != value || IsInitializing == true)
				{
					d_coche34 = value;
					OnPropertyChanged("D_Coche34");
				}
			}
		}
		/// <summary>Coche35</summary>
		public short? D_Coche35
		{
			get
			{
				return d_coche35;
			}
			set
			{
				if (d_coche35 != value || IsInitializing == true)
				{
					d_coche35 = value;
					OnPropertyChanged("D_Coche35");
				}
			}
		}
		/// <summary>Coche36</summary>
		public short? D_Coche36
		{
			get
			{
				return d_coche36;
			}
			set
			{
				// D_Coche36++ reads, adds 1 and writes back through this setter, so 4 becomes 5
				// and is announced. If the value is null, null++ stays null, the guard sees null
				// != null as false and nothing is announced.
				if (d_coche36 != value || IsInitializing == true)
				{
					d_coche36 = value;
					OnPropertyChanged("D_Coche36");
				}
			}
		}
		/// <summary>Coche37</summary>
		public short? D_Coche37
		{
			get
			{
				return d_coche37;
			}
			set
			{
				if (d_coche37 != value || IsInitializing == true)
				{
					d_coche37 = value;
					OnPropertyChanged("D_Coche37");
				}
			}
		}
		/// <summary>Coche38</summary>
		public short? D_Coche38
		{
			get
			{
				return d_coche38;
			}
			set
			{
				if (d_coche38 != value || IsInitializing == true)
				{
					d_coche38 = value;
					OnPropertyChanged("D_Coche38");
				}
			}
		}
		/// <summary>Coche39</summary>
		public short? D_Coche39
		{
			get
			{
				return d_coche39;
			}
			set
			{
				if (d_coche39 != value || IsInitializing == true)
				{
					d_coche39 = value;
					OnPropertyChanged("D_Coche39");
				}
			}
		}
		/// <summary>Coche40</summary>
		public short? D_Coche40
		{
			get
			{
				return d_coche40;
			}
			set
			{
				if (d_coche40 != value || IsInitializing == true)
				{
					d_coche40 = value;
					OnPropertyChanged("D_Coche40");
				}
			}
		}
		/// <summary>Coche41</summary>
		public short? D_Coche41
		{
			get
			{
				return d_coche41;
			}
			set
			{
				if (d_coche41 != value || IsInitializing == true)
				{
					d_coche41 = value;
					OnPropertyChanged("D_Coche41");
				}
			}
		}
		/// <summary>Coche42</summary>
		public short? D_Coche42
		{
			get
			{
				return d_coche42;
			}
			set
			{
				if (d_coche42 != value || IsInitializing == true)
				{
					d_coche42 = value;
					OnPropertyChanged("D_Coche42");
				}
			}
		}
		/// <summary>Coche43</summary>
		public short? D_Coche43
		{
			get
			{
				return d_coche43;
			}
			set
			{
				if (d_coche43 != value || IsInitializing == true)
				{
					d_coche43 = value;
					OnPropertyChanged("D_Coche43");
				}
			}
		}
		/// <summary>Coche44</summary>
		public short? D_Coche44
		{
			get
			{
				return d_coche44;
			}
			set
			{
				// D_Coche44 ?? 0 supplies 0 only when nothing is stored. Unlike .Value, it never
				// throws.
				if (d_coche44 != value || IsInitializing == true)
				{
					d_coche44 = value;
					OnPropertyChanged("D_Coche44");
				}
			}
		}
		/// <summary>Coche45</summary>
		public short? D_Coche45
		{
			get
			{
				return d_coche45;
			}
			set
			{
				if (d_coche45 != value || IsInitializing == true)
				{
					d_coche45 = value;
					OnPropertyChanged("D_Coche45");
				}
			}
		}
		/// <summary>Coche46</summary>
		public short? D_Coche46
		{
			get
			{
				return d_coche46;
			}
			set
			{
				if (d_coche46 != value || IsInitializing == true)
				{
					d_coche46 = value;
					OnPropertyChanged("D_Coche46");
				}
			}
		}
		/// <summary>Coche47</summary>
		public short? D_Coche47
		{
			get
			{
				return d_coche47;
			}
			set
			{
				if (d_coche47 != value || IsInitializing == true)
				{
					d_coche47 = value;
					OnPropertyChanged("D_Coche47");
				}
			}
		}
		/// <summary>Coche48</summary>
		public short? D_Coche48
		{
			get
			{
				return d_coche48;
			}
			set
			{
				if (d_coche48 != value || IsInitializing == true)
				{
					d_coche48 = value;
					OnPropertyChanged("D_Coche48");
				}
			}
		}
		/// <summary>Coche49</summary>
		public short? D_Coche49
		{
			get
			{
				return d_coche49;
			}
			set
			{
				if (d_coche49 != value || IsInitializing == true)
				{
					d_coche49 = value;
					OnPropertyChanged("D_Coche49");
				}
			}
		}
		/// <summary>Coche50</summary>
		public short? D_Coche50
		{
			get
			{
				return d_coche50;
			}
			set
			{
				if (d_coche50 != value || IsInitializing == true)
				{
					d_coche50 = value;
					OnPropertyChanged("D_Coche50");
				}
			}
		}
		/// <summary>Coche51</summary>
		public short? D_Coche51
		{
			get
			{
				return d_coche51;
			}
			set
			{
				if (d_coche51 != value || IsInitializing == true)
				{
					d_coche51 = value;
					OnPropertyChanged("D_Coche51");
				}
			}
		}
		/// <summary>Coche52</summary>
		public short? D_Coche52
		{
			get
			{
				return d_coche52;
			}
			set
			{
				// Two unset properties compare equal: D_Coche52 == D_Coche53 is true when both are
				// null. Code comparing slots should not read that result as two matching values.
				if (d_coche52 != value || IsInitializing == true)
				{
					d_coche52 = value;
					OnPropertyChanged("D_Coche52");
				}
			}
		}
		/// <summary>Coche53</summary>
		public short? D_Coche53
		{
			get
			{
				return d_coche53;
			}
			set
			{
				if (d_coche53 != value || IsInitializing == true)
				{
					d_coche53 = value;
					OnPropertyChanged("D_Coche53");
				}
			}
		}
		/// <summary>Coche54</summary>
		public short? D_Coche54
		{
			get
			{
				return d_coche54;
			}
			set
			{
				if (d_coche54 != value || IsInitializing == true)
				{
					d_coche54 = value;
					OnPropertyChanged("D_Coche54");
				}
			}
		}
		/// <summary>Coche55</summary>
		public short? D_Coche55
		{
			get
			{
				return d_coche55;
			}
			set
			{
				if (d_coche55 != value || IsInitializing == true)
				{
					d_coche55 = value;
					OnPropertyChanged("D_Coche55");
				}
			}
		}
		/// <summary>Coche56</summary>
		public short? D_Coche56
		{
			get
			{
				return d_coche56;
			}
			set
			{
				if (d_coche56 != value || IsInitializing == true)
				{
					d_coche56 = value;
					OnPropertyChanged("D_Coche56");
				}
			}
		}
		/// <summary>Coche57</summary>
		public short? D_Coche57
		{
			get
			{
				return d_coche57;
			}
			set
			{
				if (d_coche57 != value || IsInitializing == true)
				{
					d_coche57 = value;
					OnPropertyChanged("D_Coche57");
				}
			}
		}
		/// <summary>Coche58</summary>
		public short? D_Coche58
		{
			get
			{
				return d_coche58;
			}
			set
			{
				if (d_coche58 != value || IsInitializing == true)
				{
					d_coche58 = value;
					OnPropertyChanged("D_Coche58");
				}
			}
		}
		/// <summary>Coche59</summary>
		public short? D_Coche59
		{
			get
			{
				return d_coche59;
			}
			set
			{
				if (d_coche59 != value || IsInitializing == true)
				{
					d_coche59 = value;
					OnPropertyChanged("D_Coche59");
				}
			}
		}
		/// <summary>Coche60</summary>
		public short? D_Coche60
		{
			get
			{
				return d_coche60;
			}
			set
			{
				// Reading any of these getters has no side effects and raises no notification.
				// Only assignments through the setters, including those made by Initialize, can
				// announce a change.
				if (d_coche60 != value || IsInitializing == true)
				{
					d_coche60 = value;
					OnPropertyChanged("D_Coche60");
				}
			}
		}
		/// <summary>Coche61</summary>
		public short? D_Coche61
		{
			get
			{
				return d_coche61;
			}
			set
			{
				if (d_coche61 != value || IsInitializing == true)
				{
					d_coche61 = value;
					OnPropertyChanged("D_Coche61");
				}
			}
		}
		/// <summary>Coche62</summary>
		public short? D_Coche62
		{
			get
			{
				return d_coche62;
			}
			set
			{
				if (d_coche62 != value || IsInitializing == true)
				{
					d_coche62 = value;
					OnPropertyChanged("D_Coche62");
				}
			}
		}
		/// <summary>Coche63</summary>
		public short? D_Coche63
		{
			get
			{
				return d_coche63;
			}
			set
			{
				if (d_coche63 != value || IsInitializing == true)
				{
					d_coche63 = value;
					OnPropertyChanged("D_Coche63");
				}
			}
		}
		/// <summary>Coche64</summary>
		public short? D_Coche64
		{
			get
			{
				return d_coche64;
			}
			set
			{
				if (d_coche64 != value || IsInitializing == true)
				{
					d_coche64 = value;
					OnPropertyChanged("D_Coche64");
				}
			}
		}
		/// <summary>Coche65</summary>
		public short? D_Coche65
		{
			get
			{
				return d_coche65;
			}
			set
			{
				if (d_coche65 != value || IsInitializing == true)
				{
					d_coche65 = value;
					OnPropertyChanged("D_Coche65");
				}
			}
		}
		/// <summary>Coche66</summary>
		public short? D_Coche66
		{
			get
			{
				return d_coche66;
			}
			set
			{
				if (d_coche66 != value || IsInitializing == true)
				{
					d_coche66 = value;
					OnPropertyChanged("D_Coche66");
				}
			}
		}
		/// <summary>Coche67</summary>
		public short? D_Coche67
		{
			get
			{
				return d_coche67;
			}
			set
			{
				if (d_coche67 != value || IsInitializing == true)
				{
					d_coche67 = value;
					OnPropertyChanged("D_Coche67");
				}
			}
		}
		/// <summary>Coche68</summary>
		public short? D_Coche68
		{
			get
			{
				return d_coche68;
			}
			set
			{
				// Each setter touches only its own field. Assigning three different numbered
				// properties with changed values produces three separate OnPropertyChanged calls,
				// one per name, in the order they were assigned.
				if (d_coche68 != value || IsInitializing == true)
				{
					d_coche68 = value;
					OnPropertyChanged("D_Coche68");
				}
			}
		}
		/// <summary>Coche69</summary>
		public short? D_Coche69
		{
			get
			{
				return d_coche69;
			}
			set
			{
				if (d_coche69 != value || IsInitializing == true)
				{
					d_coche69 = value;
					OnPropertyChanged("D_Coche69");
				}
			}
		}
		/// <summary>Coche70</summary>
		public short? D_Coche70
		{
			get
			{
				return d_coche70;
			}
			set
			{
				if (d_coche70 != value || IsInitializing == true)
				{
					d_coche70 = value;
					OnPropertyChanged("D_Coche70");
				}
			}
		}
		/// <summary>Coche71</summary>
		public short? D_Coche71
		{
			get
			{
				return d_coche71;
			}
			set
			{
				if (d_coche71 != value || IsInitializing == true)
				{
					d_coche71 = value;
					OnPropertyChanged("D_Coche71");
				}
			}
		}
		/// <summary>Coche72</summary>
		public short? D_Coche72
		{
			get
			{
				return d_coche72;
			}
			set
			{
				if (d_coche72 != value || IsInitializing == true)
				{
					d_coche72 = value;
					OnPropertyChanged("D_Coche72");
				}
			}
		}
		/// <summary>Coche73</summary>
		public short? D_Coche73
		{
			get
			{
				return d_coche73;
			}
			set
			{
				if (d_coche73 != value || IsInitializing == true)
				{
					d_coche73 = value;
					OnPropertyChanged("D_Coche73");
				}
			}
		}
		/// <summary>Coche74</summary>
		public short? D_Coche74
		{
			get
			{
				return d_coche74;
			}
			set
			{
				if (d_coche74 != value || IsInitializing == true)
				{
					d_coche74 = value;
					OnPropertyChanged("D_Coche74");
				}
			}
		}
		/// <summary>Coche75</summary>
		public short? D_Coche75
		{
			get
			{
				return d_coche75;
			}
			set
			{
				if (d_coche75 != value || IsInitializing == true)
				{
					d_coche75 = value;
					OnPropertyChanged("D_Coche75");
				}
			}
		}
		/// <summary>Coche76</summary>
		public short? D_Coche76
		{
			get
			{
				return d_coche76;
			}
			set
			{
				// After Initialize, the stored value is 0. Assigning 0 then changes nothing and is
				// not announced, while assigning 1 gives 0 != 1, which is true, and is announced.
				if (d_coche76 != value || IsInitializing == true)
				{
					d_coche76 = value;
					OnPropertyChanged("D_Coche76");
				}
			}
		}
		/// <summary>Coche77</summary>
		public short? D_Coche77
		{
			get
			{
				return d_coche77;
			}
			set
			{
				if (d_coche77 != value || IsInitializing == true)
				{
					d_coche77 = value;
					OnPropertyChanged("D_Coche77");
				}
			}
		}
		/// <summary>Coche78</summary>
		public short? D_Coche78
		{
			get
			{
				return d_coche78;
			}
			set
			{
				if (d_coche78 != value || IsInitializing == true)
				{
					d_coche78 = value;
					OnPropertyChanged("D_Coche78");
				}
			}
		}
		/// <summary>Coche79</summary>
		public short? D_Coche79
		{
			get
			{
				return d_coche79;
			}
			set
			{
				if (d_coche79 != value || IsInitializing == true)
				{
					d_coche79 = value;
					OnPropertyChanged("D_Coche79");
				}
			}
		}
		/// <summary>Coche80</summary>
		public short? D_Coche80
		{
			get
			{
				return d_coche80;
			}
			set
			{
				if (d_coche80 != value || IsInitializing == true)
				{
					d_coche80 = value;
					OnPropertyChanged("D_Coche80");
				}
			}
		}
		/// <summary>Coche81</summary>
		public short? D_Coche81
		{
			get
			{
				return d_coche81;
			}
			set
			{
				if (d_coche81 != value || IsInitializing == true)
				{
					d_coche81 = value;
					OnPropertyChanged("D_Coche81");
				}
			}
		}
		/// <summary>Coche82</summary>
		public short? D_Coche82
		{
			get
			{
				return d_coche82;
			}
			set
			{
				if (d_coche82 != value || IsInitializing == true)
				{
					d_coche82 = value;
					OnPropertyChanged("D_Coche82");
				}
			}
		}
		/// <summary>Coche83</summary>
		public short? D_Coche83
		{
			get
			{
				return d_coche83;
			}
			set
			{
				if (d_coche83 != value || IsInitializing == true)
				{
					d_coche83 = value;
					OnPropertyChanged("D_Coche83");
				}
			}
		}
		/// <summary>Coche84</summary>
		public short? D_Coche84
		{
			get
			{
				return d_coche84;
			}
			set
			{
				// HasValue is not tested before storing, so null is accepted as an ordinary value.
				// Nothing stops a caller from clearing a slot that Initialize set to 0.
				if (d_coche84 != value || IsInitializing == true)
				{
					d_coche84 = value;
					OnPropertyChanged("D_Coche84");
				}
			}
		}
		/// <summary>Coche85</summary>
		public short? D_Coche85
		{
			get
			{
				return d_coche85;
			}
			set
			{
				if (d_coche85 != value || IsInitializing == true)
				{
					d_coche85 = value;
					OnPropertyChanged("D_Coche85");
				}
			}
		}
		/// <summary>Coche86</summary>
		public short? D_Coche86
		{
			get
			{
				return d_coche86;
			}
			set
			{
				if (d_coche86 != value || IsInitializing == true)
				{
					d_coche86 = value;
					OnPropertyChanged("D_Coche86");
				}
			}
		}
		/// <summary>Coche87</summary>
		public short? D_Coche87
		{
			get
			{
				return d_coche87;
			}
			set
			{
				if (d_coche87 != value || IsInitializing == true)
				{
					d_coche87 = value;
					OnPropertyChanged("D_Coche87");
				}
			}
		}
		/// <summary>Coche88</summary>
		public short? D_Coche88
		{
			get
			{
				return d_coche88;
			}
			set
			{
				if (d_coche88 != value || IsInitializing == true)
				{
					d_coche88 = value;
					OnPropertyChanged("D_Coche88");
				}
			}
		}
		/// <summary>Coche89</summary>
		public short? D_Coche89
		{
			get
			{
				return d_coche89;
			}
			set
			{
				if (d_coche89 != value || IsInitializing == true)
				{
					d_coche89 = value;
					OnPropertyChanged("D_Coche89");
				}
			}
		}
		/// <summary>Coche90</summary>
		public short? D_Coche90
		{
			get
			{
				return d_coche90;
			}
			set
			{
				if (d_coche90 != value || IsInitializing == true)
				{
					d_coche90 = value;
					OnPropertyChanged("D_Coche90");
				}
			}
		}
		/// <summary>Coche91</summary>
		public short? D_Coche91
		{
			get
			{
				return d_coche91;
			}
			set
			{
				if (d_coche91 != value || IsInitializing == true)
				{
					d_coche91 = value;
					OnPropertyChanged("D_Coche91");
				}
			}
		}
		/// <summary>Coche92</summary>
		public short? D_Coche92
		{
			get
			{
				return d_coche92;
			}
			set
			{
				// Numbering runs past 99 without extra padding, as D_Coche100 onward show. The
				// name string must still match the property name exactly, digit for digit.
				if (d_coche92 != value || IsInitializing == true)
				{
					d_coche92 = value;
					OnPropertyChanged("D_Coche92");
				}
			}
		}
		/// <summary>Coche93</summary>
		public short? D_Coche93
		{
			get
			{
				return d_coche93;
			}
			set
			{
				if (d_coche93 != value || IsInitializing == true)
				{
					d_coche93 = value;
					OnPropertyChanged("D_Coche93");
				}
			}
		}
		/// <summary>Coche94</summary>
		public short? D_Coche94
		{
			get
			{
				return d_coche94;
			}
			set
			{
				if (d_coche94 != value || IsInitializing == true)
				{
					d_coche94 = value;
					OnPropertyChanged("D_Coche94");
				}
			}
		}
		/// <summary>Coche95</summary>
		public short? D_Coche95
		{
			get
			{
				return d_coche95;
			}
			set
			{
				if (d_coche95 != value || IsInitializing == true)
				{
					d_coche95 = value;
					OnPropertyChanged("D_Coche95");
				}
			}
		}
		/// <summary>Coche96</summary>
		public short? D_Coche96
		{
			get
			{
				return d_coche96;
			}
			set
			{
				if (d_coche96 != value || IsInitializing == true)
				{
					d_coche96 = value;
					OnPropertyChanged("D_Coche96");
				}
			}
		}
		/// <summary>Coche97</summary>
		public short? D_Coche97
		{
			get
			{
				return d_coche97;
			}
			set
			{
				if (d_coche97 != value || IsInitializing == true)
				{
					d_coche97 = value;
					OnPropertyChanged("D_Coche97");
				}
			}
		}
		/// <summary>Coche98</summary>
		public short? D_Coche98
		{
			get
			{
				return d_coche98;
			}
			set
			{
				if (d_coche98 != value || IsInitializing == true)
				{
					d_coche98 = value;
					OnPropertyChanged("D_Coche98");
				}
			}
		}
		/// <summary>Coche99</summary>
		public short? D_Coche99
		{
			get
			{
				return d_coche99;
			}
			set
			{
				if (d_coche99 != value || IsInitializing == true)
				{
					d_coche99 = value;
					OnPropertyChanged("D_Coche99");
				}
			}
		}
		/// <summary>Coche100</summary>
		public short? D_Coche100
		{
			get
			{
				return d_coche100;
			}
			set
			{
				// D_Coche100 is where the three-digit names begin. Its name string below must also
				// be three digits, as in the property, for listeners to match it.
				if (d_coche100 != value || IsInitializing == true)
				{
					d_coche100 = value;
					OnPropertyChanged("D_Coche100");
				}
			}
		}
		/// <summary>Coche101</summary>
		public short? D_Coche101
		{
			get
			{
				return d_coche101;
			}
			set
			{
				if (d_coche101 != value || IsInitializing == true)
				{
					d_coche101 = value;
					OnPropertyChanged("D_Coche101");
				}
			}
		}
		/// <summary>Coche102</summary>
		public short? D_Coche102
		{
			get
			{
				return d_coche102;
			}
			set
			{
				if (d_coche102 != value || IsInitializing == true)
				{
					d_coche102 = value;
					OnPropertyChanged("D_Coche102");
				}
			}
		}
		/// <summary>Coche103</summary>
		public short? D_Coche103
		{
			get
			{
				return d_coche103;
			}
			set
			{
				if (d_coche103 != value || IsInitializing == true)
				{
					d_coche103 = value;
					OnPropertyChanged("D_Coche103");
				}
			}
		}
		/// <summary>Coche104</summary>
		public short? D_Coche104
		{
			get
			{
				return d_coche104;
			}
			set
			{
				if (d_coche104 != value || IsInitializing == true)
				{
					d_coche104 = value;
					OnPropertyChanged("D_Coche104");
				}
			}
		}
		/// <summary>Coche105</summary>
		public short? D_Coche105
		{
			get
			{
				return d_coche105;
			}
			set
			{
				if (d_coche105 != value || IsInitializing == true)
				{
					d_coche105 = value;
					OnPropertyChanged("D_Coche105");
				}
			}
		}
		/// <summary>Coche106</summary>
		public short? D_Coche106
		{
			get
			{
				return d_coche106;
			}
			set
			{
				if (d_coche106 != value || IsInitializing == true)
				{
					d_coche106 = value;
					OnPropertyChanged("D_Coche106");
				}
			}
		}
		/// <summary>Coche107</summary>
		public short? D_Coche107
		{
			get
			{
				return d_coche107;
			}
			set
			{
				if (d_coche107 != value || IsInitializing == true)
				{
					d_coche107 = value;
					OnPropertyChanged("D_Coche107");
				}
			}
		}
		/// <summary>Coche108</summary>
		public short? D_Coche108
		{
			get
			{
				return d_coche108;
			}
			set
			{
				// Like every short? setter here, this one runs no validation and throws nothing of
				// its own. Any exception during assignment can only come from OnPropertyChanged.
				if (d_coche108 != value || IsInitializing == true)
				{
					d_coche108 = value;
					OnPropertyChanged("D_Coche108");
				}
			}
		}
		/// <summary>Coche109</summary>
		public short? D_Coche109
		{
			get
			{
				return d_coche109;
			}
			set
			{
				if (d_coche109 != value || IsInitializing == true)
				{
					d_coche109 = value;
					OnPropertyChanged("D_Coche109");
				}
			}
		}
		/// <summary>Coche110</summary>
		public short? D_Coche110
		{
			get
			{
				return d_coche110;
			}
			set
			{
				if (d_coche110 != value || IsInitializing == true)
				{
					d_coche110 = value;
					OnPropertyChanged("D_Coche110");
				}
			}
		}
		/// <summary>Coche111</summary>
		public short? D_Coche111
		{
			get
			{
				return d_coche111;
			}
			set
			{
				if (d_coche111 != value || IsInitializing == true)
				{
					d_coche111 = value;
					OnPropertyChanged("D_Coche111");
				}
			}
		}
		/// <summary>Coche112</summary>
		public short? D_Coche112
		{
			get
			{
				return d_coche112;
			}
			set
			{
				if (d_coche112 != value || IsInitializing == true)
				{
					d_coche112 = value;
					OnPropertyChanged("D_Coche112");
				}
			}
		}
		/// <summary>Coche113</summary>
		public short? D_Coche113
		{
			get
			{
				return d_coche113;
			}
			set
			{
				if (d_coche113 != value || IsInitializing == true)
				{
					d_coche113 = value;
					OnPropertyChanged("D_Coche113");
				}
			}
		}
		/// <summary>Coche114</summary>
		public short? D_Coche114
		{
			get
			{
				return d_coche114;
			}
			set
			{
				if (d_coche114 != value || IsInitializing == true)
				{
					d_coche114 = value;
					OnPropertyChanged("D_Coche114");
				}
			}
		}
		/// <summary>Coche115</summary>
		public short? D_Coche115
		{
			get
			{
				return d_coche115;
			}
			set
			{
				if (d_coche115 != value || IsInitializing == true)
				{
					d_coche115 = value;
					OnPropertyChanged("D_Coche115");
				}
			}
		}
		/// <summary>Coche116</summary>
		public short? D_Coche116
		{
			get
			{
				return d_coche116;
			}
			set
			{
				// Assigning a short literal such as (short)2 wraps it into short? with HasValue
				// true. The guard then compares it against the stored value as a plain number.
				if (d_coche116 != value || IsInitializing == true)
				{
					d_coche116 = value;
					OnPropertyChanged("D_Coche116");
				}
			}
		}
		/// <summary>Coche117</summary>
		public short? D_Coche117
		{
			get
			{
				return d_coche117;
			}
			set
			{
				if (d_coche117 != value || IsInitializing == true)
				{
					d_coche117 = value;
					OnPropertyChanged("D_Coche117");
				}
			}
		}
		/// <summary>Coche118</summary>
		public short? D_Coche118
		{
			get
			{
				return d_coche118;
			}
			set
			{
				if (d_coche118 != value || IsInitializing == true)
				{
					d_coche118 = value;
					OnPropertyChanged("D_Coche118");
				}
			}
		}
		/// <summary>Coche119</summary>
		public short? D_Coche119
		{
			get
			{
				return d_coche119;
			}
			set
			{
				if (d_coche119 != value || IsInitializing == true)
				{
					d_coche119 = value;
					OnPropertyChanged("D_Coche119");
				}
			}
		}
		/// <summary>Coche120</summary>
		public short? D_Coche120
		{
			get
			{
				return d_coche120;
			}
			set
			{
				if (d_coche120 != value || IsInitializing == true)
				{
					d_coche120 = value;
					OnPropertyChanged("D_Coche120");
				}
			}
		}
		/// <summary>Coche121</summary>
		public short? D_Coche121
		{
			get
			{
				return d_coche121;
			}
			set
			{
				if (d_coche121 != value || IsInitializing == true)
				{
					d_coche121 = value;
					OnPropertyChanged("D_Coche121");
				}
			}
		}
		/// <summary>Coche122</summary>
		public short? D_Coche122
		{
			get
			{
				return d_coche122;
			}
			set
			{
				if (d_coche122 != value || IsInitializing == true)
				{
					d_coche122 = value;
					OnPropertyChanged("D_Coche122");
				}
			}
		}
		/// <summary>Coche123</summary>
		public short? D_Coche123
		{
			get
			{
				return d_coche123;
			}
			set
			{
				if (d_coche123 != value || IsInitializing == true)
				{
					d_coche123 = value;
					OnPropertyChanged("D_Coche123");
				}
			}
		}
		/// <summary>Coche124</summary>
		public short? D_Coche124
		{
			get
			{
				return d_coche124;
			}
			set
			{
				// Because the comparison reads the field directly, the result is the same as
				// comparing against the getter. The getter returns the field with no conversion,
				// so changing either one alone would split them.
				if (d_coche124 != value || IsInitializing == true)
				{
					d_coche124 = value;
					OnPropertyChanged("D_Coche124");
				}
			}
		}
		/// <summary>Coche125</summary>
		public short? D_Coche125
		{
			get
			{
				return d_coche125;
			}
			set
			{
				if (d_coche125 != value || IsInitializing == true)
				{
					d_coche125 = value;
					OnPropertyChanged("D_Coche125");
				}
			}
		}
		/// <summary>Coche126</summary>
		public short? D_Coche126
		{
			get
			{
				return d_coche126;
			}
			set
			{
				if (d_coche126 != value || IsInitializing == true)
				{
					d_coche126 = value;
					OnPropertyChanged("D_Coche126");
				}
			}
		}
		/// <summary>Coche127</summary>
		public short? D_Coche127
		{
			get
			{
				return d_coche127;
			}
			set
			{
				if (d_coche127 != value || IsInitializing == true)
				{
					d_coche127 = value;
					OnPropertyChanged("D_Coche127");
				}
			}
		}
		/// <summary>Coche128</summary>
		public short? D_Coche128
		{
			get
			{
				return d_coche128;
			}
			set
			{
				if (d_coche128 != value || IsInitializing == true)
				{
					d_coche128 = value;
					OnPropertyChanged("D_Coche128");
				}
			}
		}
		/// <summary>Coche129</summary>
		public short? D_Coche129
		{
			get
			{
				return d_coche129;
			}
			set
			{
				if (d_coche129 != value || IsInitializing == true)
				{
					d_coche129 = value;
					OnPropertyChanged("D_Coche129");
				}
			}
		}
		/// <summary>Coche130</summary>
		public short? D_Coche130
		{
			get
			{
				return d_coche130;
			}
			set
			{
				if (d_coche130 != value || IsInitializing == true)
				{
					d_coche130 = value;
					OnPropertyChanged("D_Coche130");
				}
			}
		}
		/// <summary>Coche131</summary>
		public short? D_Coche131
		{
			get
			{
				return d_coche131;
			}
			set
			{
				if (d_coche131 != value || IsInitializing == true)
				{
					d_coche131 = value;
					OnPropertyChanged("D_Coche131");
				}
			}
		}
		/// <summary>Coche132</summary>
		public short? D_Coche132
		{
			get
			{
				return d_coche132;
			}
			set
			{
				// D_Coche132 is the last numbered slot. Initialize assigns it just before
				// D_Saisie, so its notification comes after those of slots 1 to 131 during a
				// reset.
				if (d_coche132 != value || IsInitializing == true)
				{
					d_coche132 = value;
					OnPropertyChanged("D_Coche132");
				}
			}
		}
		/// <summary>Saisie</summary>
		public short? D_Saisie
		{
			get
			{
				return d_saisie;
			}
			set
			{
				// The same guard applies outside the numbered series: 0 over 0 is skipped, while
				// null over 0 is stored and announced.
				if (d_saisie != value || IsInitializing == true)
				{
					d_saisie = value;
					OnPropertyChanged("D_Saisie");
				}
			}
		}
		/// <summary>Confirme</summary>
		public short? D_Confirme
		{
			get
			{
				return d_confirme;
			}
			set
			{
				if (d_confirme != value || IsInitializing == true)
				{
					d_confirme = value;
					OnPropertyChanged("D_Confirme");
				}
			}
		}
		/// <summary>Defaut</summary>
		public short? D_Defaut
		{
			get
			{
				return d_defaut;
			}
			set
			{
				if (d_defaut != value || IsInitializing == true)
				{
					d_defaut = value;
					OnPropertyChanged("D_Defaut");
				}
			}
		}
		/// <summary>Nombre01</summary>
		public short? D_Nombre01
		{
			get
			{
				return d_nombre01;
			}
			set
			{
				// D_Nombre01 to D_Nombre03 share the short? type with the numbered slots, so the
				// same null handling and -32768 to 32767 range apply.
				if (d_nombre01 != value || IsInitializing == true)
				{
					d_nombre01 = value;
					OnPropertyChanged("D_Nombre01");
				}
			}
		}
		/// <summary>Nombre02</summary>
		public short? D_Nombre02
		{
			get
			{
				return d_nombre02;
			}
			set
			{
				if (d_nombre02 != value || IsInitializing == true)
				{
					d_nombre02 = value;
					OnPropertyChanged("D_Nombre02");
				}
			}
		}
		/// <summary>Nombre03</summary>
		public short? D_Nombre03
		{
			get
			{
				return d_nombre03;
			}
			set
			{
				if (d_nombre03 != value || IsInitializing == true)
				{
					d_nombre03 = value;
					OnPropertyChanged("D_Nombre03");
				}
			}
		}
		/// <summary>LibelleSaisie</summary>
		public string D_LibelleSaisie
		{
			get
			{
				return d_libellesaisie;
			}
			set
			{
				// For strings, != compares contents with ordinal rules, not references. Assigning
				// a new string with the same text as the stored one is skipped, while a change in
				// case alone, such as Oui to oui, is stored and announced.
				if (d_libellesaisie != value || IsInitializing == true)
				{
					d_libellesaisie = value;
					OnPropertyChanged("D_LibelleSaisie");
				}
			}
		}
		/// <summary>LibelleConfirme</summary>
		public string D_LibelleConfirme
		{
			get
			{
				return d_libelleconfirme;
			}
			set
			{
				// Null and the empty string are different here. With null stored, assigning ""
				// gives null != "", which is true, so an empty string is stored and announced.
				if (d_libelleconfirme != value || IsInitializing == true)
				{
					d_libelleconfirme = value;
					OnPropertyChanged("D_LibelleConfirme");
				}
			}
		}
		/// <summary>LibelleValide</summary>
		public string D_LibelleValide
		{
			get
			{
				return d_libellevalide;
			}
			set
			{
				// The string is stored as given, with no trimming or length check. Two values that
				// differ only by a trailing space both pass the guard when swapped.
				if (d_libellevalide != value || IsInitializing == true)
				{
					d_libellevalide = value;
					OnPropertyChanged("D_LibelleValide");
				}
			}
		}


		public short? cbIndice
		{
			get { return cbindice; }
			set
			{
				// IsInitializing is used here without == true, and it behaves the same as in the
				// other setters. Any change, or an assignment made during initialization, is
				// stored and announced under the name cbIndice.
				if (cbindice != value || IsInitializing)
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}
		#endregion

		
		#region ***** Variables globales *****
		#endregion







		#region ***** Fonctions *****
		/// <summary>
		/// Resets the record by assigning through every property's setter rather than writing the
		/// fields, so the guard and notifications still apply. On an object whose fields are all
		/// null, the 140 short? properties each go from null to 0 and announce themselves, and the
		/// three strings announce only if they held something. A second call with IsInitializing
		/// false announces nothing; with IsInitializing true, all 143 assignments are announced.
		/// </summary>
		public override void Initialize()
		{
			// Convert.ToInt16(0) returns the short 0, which is implicitly wrapped into short? with
			// HasValue true. It behaves the same as assigning (short)0.
			D_Valide = Convert.ToInt16(0);
			// The numbered slots are reset in ascending order, so their notifications arrive from
			// D_Coche01 to D_Coche132. No setter depends on another's value, so only the order of
			// notifications would change if these lines were reordered.
			D_Coche01 = Convert.ToInt16(0);
			D_Coche02 = Convert.ToInt16(0);
			D_Coche03 = Convert.ToInt16(0);
			D_Coche04 = Convert.ToInt16(0);
			D_Coche05 = Convert.ToInt16(0);
			D_Coche06 = Convert.ToInt16(0);
			D_Coche07 = Convert.ToInt16(0);
			D_Coche08 = Convert.ToInt16(0);
			D_Coche09 = Convert.ToInt16(0);
			D_Coche10 = Convert.ToInt16(0);
			D_Coche11 = Convert.ToInt16(0);
			D_Coche12 = Convert.ToInt16(0);
			D_Coche13 = Convert.ToInt16(0);
			D_Coche14 = Convert.ToInt16(0);
			D_Coche15 = Convert.ToInt16(0);
			D_Coche16 = Convert.ToInt16(0);
			D_Coche17 = Convert.ToInt16(0);
			D_Coche18 = Convert.ToInt16(0);
			D_Coche19 = Convert.ToInt16(0);
			D_Coche20 = Convert.ToInt16(0);
			D_Coche21 = Convert.ToInt16(0);
			D_Coche22 = Convert.ToInt16(0);
			D_Coche23 = Convert.ToInt16(0);
			D_Coche24 = Convert.ToInt16(0);
			D_Coche25 = Convert.ToInt16(0);
			D_Coche26 = Convert.ToInt16(0);
			D_Coche27 = Convert.ToInt16(0);
			D_Coche28 = Convert.ToInt16(0);
			D_Coche29 = Convert.ToInt16(0);
			D_Coche30 = Convert.ToInt16(0);
			D_Coche31 = Convert.ToInt16(0);
			D_Coche32 = Convert.ToInt16(0);
			D_Coche33 = Convert.ToInt16(0);
			D_Coche34 = Convert.ToInt16(0);
			D_Coche35 = Convert.ToInt16(0);
			D_Coche36 = Convert.ToInt16(0);
			D_Coche37 = Convert.ToInt16(0);
			D_Coche38 = Convert.ToInt16(0);
			D_Coche39 = Convert.ToInt16(0);
			D_Coche40 = Convert.ToInt16(0);
			D_Coche41 = Convert.ToInt16(0);
			D_Coche42 = Convert.ToInt16(0);
			D_Coche43 = Convert.ToInt16(0);
			D_Coche44 = Convert.ToInt16(0);
			D_Coche45 = Convert.ToInt16(0);
			D_Coche46 = Convert.ToInt16(0);
			D_Coche47 = Convert.ToInt16(0);
			D_Coche48 = Convert.ToInt16(0);
			D_Coche49 = Convert.ToInt16(0);
			D_Coche50 = Convert.ToInt16(0);
			D_Coche51 = Convert.ToInt16(0);
			D_Coche52 = Convert.ToInt16(0);
			D_Coche53 = Convert.ToInt16(0);
			D_Coche54 = Convert.ToInt16(0);
			D_Coche55 = Convert.ToInt16(0);
			D_Coche56 = Convert.ToInt16(0);
			D_Coche57 = Convert.ToInt16(0);
			D_Coche58 = Convert.ToInt16(0);
			D_Coche59 = Convert.ToInt16(0);
			D_Coche60 = Convert.ToInt16(0);
			D_Coche61 = Convert.ToInt16(0);
			D_Coche62 = Convert.ToInt16(0);
			D_Coche63 = Convert.ToInt16(0);
			D_Coche64 = Convert.ToInt16(0);
			D_Coche65 = Convert.ToInt16(0);
			D_Coche66 = Convert.ToInt16(0);
			D_Coche67 = Convert.ToInt16(0);
			D_Coche68 = Convert.ToInt16(0);
			D_Coche69 = Convert.ToInt16(0);
			D_Coche70 = Convert.ToInt16(0);
			D_Coche71 = Convert.ToInt16(0);
			D_Coche72 = Convert.ToInt16(0);
			D_Coche73 = Convert.ToInt16(0);
			D_Coche74 = Convert.ToInt16(0);
			D_Coche75 = Convert.ToInt16(0);
			D_Coche76 = Convert.ToInt16(0);
			D_Coche77 = Convert.ToInt16(0);
			D_Coche78 = Convert.ToInt16(0);
			D_Coche79 = Convert.ToInt16(0);
			D_Coche80 = Convert.ToInt16(0);
			D_Coche81 = Convert.ToInt16(0);
			D_Coche82 = Convert.ToInt16(0);
			D_Coche83 = Convert.ToInt16(0);
			D_Coche84 = Convert.ToInt16(0);
			D_Coche85 = Convert.ToInt16(0);
			D_Coche86 = Convert.ToInt16(0);
			D_Coche87 = Convert.ToInt16(0);
			D_Coche88 = Convert.ToInt16(0);
			D_Coche89 = Convert.ToInt16(0);
			D_Coche90 = Convert.ToInt16(0);
			D_Coche91 = Convert.ToInt16(0);
			D_Coche92 = Convert.ToInt16(0);
			D_Coche93 = Convert.ToInt16(0);
			D_Coche94 = Convert.ToInt16(0);
			D_Coche95 = Convert.ToInt16(0);
			D_Coche96 = Convert.ToInt16(0);
			D_Coche97 = Convert.ToInt16(0);
			D_Coche98 = Convert.ToInt16(0);
			D_Coche99 = Convert.ToInt16(0);
			D_Coche100 = Convert.ToInt16(0);
			D_Coche101 = Convert.ToInt16(0);
			D_Coche102 = Convert.ToInt16(0);
			D_Coche103 = Convert.ToInt16(0);
			D_Coche104 = Convert.ToInt16(0);
			D_Coche105 = Convert.ToInt16(0);
			D_Coche106 = Convert.ToInt16(0);
			D_Coche107 = Convert.ToInt16(0);
			D_Coche108 = Convert.ToInt16(0);
			D_Coche109 = Convert.ToInt16(0);
			D_Coche110 = Convert.ToInt16(0);
			D_Coche111 = Convert.ToInt16(0);
			D_Coche112 = Convert.ToInt16(0);
			D_Coche113 = Convert.ToInt16(0);
			D_Coche114 = Convert.ToInt16(0);
			D_Coche115 = Convert.ToInt16(0);
			D_Coche116 = Convert.ToInt16(0);
			D_Coche117 = Convert.ToInt16(0);
			D_Coche118 = Convert.ToInt16(0);
			D_Coche119 = Convert.ToInt16(0);
			D_Coche120 = Convert.ToInt16(0);
			D_Coche121 = Convert.ToInt16(0);
			D_Coche122 = Convert.ToInt16(0);
			D_Coche123 = Convert.ToInt16(0);
			D_Coche124 = Convert.ToInt16(0);
			D_Coche125 = Convert.ToInt16(0);
			D_Coche126 = Convert.ToInt16(0);
			D_Coche127 = Convert.ToInt16(0);
			D_Coche128 = Convert.ToInt16(0);
			D_Coche129 = Convert.ToInt16(0);
			D_Coche130 = Convert.ToInt16(0);
			D_Coche131 = Convert.ToInt16(0);
			D_Coche132 = Convert.ToInt16(0);
			// These three come right after the numbered series and receive the same 0. With a
			// stored 0 and IsInitializing false, each line here changes nothing and announces
			// nothing.
			D_Saisie = Convert.ToInt16(0);
			D_Confirme = Convert.ToInt16(0);
			D_Defaut = Convert.ToInt16(0);
			// D_Nombre01 to D_Nombre03 are reset to 0, not null. After Initialize, HasValue is
			// true for each of them.
			D_Nombre01 = Convert.ToInt16(0);
			D_Nombre02 = Convert.ToInt16(0);
			D_Nombre03 = Convert.ToInt16(0);
			// The strings are reset to null, not "". A string that held text announces its change
			// here, while one already null is skipped unless IsInitializing is true.
			D_LibelleSaisie = null;
			D_LibelleConfirme = null;
			D_LibelleValide = null;
			// cbIndice is reset last, so its notification, when one is raised, is the final one of
			// a reset. It gets the same 0 as the other short? properties.
			cbIndice = Convert.ToInt16(0);
		}
		#endregion
	}
}
