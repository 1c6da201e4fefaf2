/*
 * Holds one flat record as nullable short flags and counters plus three text labels, each exposed
 * through a property whose setter only stores and reports a value when it differs from the current
 * one or when the inherited IsInitializing flag is set. The override of Initialize resets the
 * record by assigning through those same properties: 137 short values go to zero and the three
 * strings go to null. Because the reset uses the setters and not the fields, every change it makes
 * also passes through OnPropertyChanged. There is no other logic, so callers must keep the
 * property name strings and field names in step by hand when editing.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
	/// <summary>
	/// Derives from SageObjectV1, which supplies IsInitializing and OnPropertyChanged; all 140
	/// properties below follow one shape, so a change to the setter rule has to be repeated in each
	/// of them.
	/// </summary>
	internal class P_ORGAACH : SageObjectV1
	{
		#region Fields
		/// <summary>
		/// Backing store for D_Valide; like every short? field here it starts as null until
		/// Initialize or a caller assigns it, and null is treated as different from 0 by the setter
		/// comparison.
		/// </summary>
		private short? d_valide;
		/// <summary>
		/// First of 129 consecutive fields d_coche01 to d_coche129, each backing one D_CocheNN
		/// property; the numbering is zero padded to two digits up to 99 and has three digits from
		/// 100 on.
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
		/// <summary>
		/// From here the numbers have three digits; a two-digit zero-padded format such as 00 only
		/// sets a minimum width, so 100 formats as 100 and names built that way still match.
		/// </summary>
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
		/// <summary>
		/// Last numbered field; a loop over the numbered fields or properties must stop at 129,
		/// since d_coche130 does not exist and a lookup by that name would find nothing.
		/// </summary>
		private short? d_coche129;
		/// <summary>
		/// Backing store for D_Saisie, which sits after the numbered block and is paired in name
		/// with d_libellesaisie further down.
		/// </summary>
		private short? d_saisie;
		/// <summary>
		/// Backing store for D_Confirme, paired in name with d_libelleconfirme; the two are set
		/// independently and nothing here keeps them consistent.
		/// </summary>
		private short? d_confirme;
		/// <summary>
		/// Backing store for D_Defaut; Initialize sets it to 0 like the other short? fields, so a
		/// null value only appears before that call or after an explicit null assignment.
		/// </summary>
		private short? d_defaut;
		/// <summary>
		/// Three numbered counters d_nombre01 to d_nombre03, each limited to the short range of
		/// -32768 to 32767.
		/// </summary>
		private short? d_nombre01;
		private short? d_nombre02;
		private short? d_nombre03;
		/// <summary>
		/// The three string fields default to null as reference types and Initialize also sets them
		/// to null, so an empty string is only stored when a caller assigns one.
		/// </summary>
		private string d_libellesaisie;
		private string d_libelleconfirme;
		private string d_libellevalide;
		/// <summary>
		/// Backing store for cbIndice; unlike the other fields its property name keeps a lower-case
		/// cb prefix, and the name string passed to OnPropertyChanged matches that exact casing.
		/// </summary>
		private short? cbindice;
		#endregion Fields
		#region Properties
		/// <summary>
		/// Every property follows this shape: the getter returns the field, and the setter writes
		/// and reports only when the value changes or while IsInitializing is true. Setting 0 when
		/// 0 is stored does nothing; setting null when 0 is stored stores null and reports
		/// D_Valide.
		/// </summary>
		public short? D_Valide
		{
			get { return d_valide; }
			set
			{
				// For short? the != is the lifted operator: null against null is false, null
				// against 0 is true, and two values compare as numbers, so 3 against 3 is false
				// and 3 against 4 is true.
				if (d_valide != value || IsInitializing)
				{
					// The field is written before OnPropertyChanged is called, so any handler that
					// reads D_Valide during the call already sees the new value.
					d_valide = value;
					// The name is a string literal, so renaming the property without changing this
					// text leaves the notification carrying the old name; the compiler does not
					// check it.
					OnPropertyChanged("D_Valide");
				}
			}
		}
		/// <summary>
		/// Same pattern as D_Valide; assigning null to a field that is already null skips both the
		/// write and the notification, because the lifted != returns false for two nulls.
		/// </summary>
		public short? D_Coche01
		{
			get { return d_coche01; }
			set
			{
				// While IsInitializing is true this branch runs even when the value is unchanged,
				// so setting 1 over a stored 1 still writes it and calls OnPropertyChanged with
				// D_Coche01.
				if (d_coche01 != value || IsInitializing)
				{
					d_coche01 = value;
					OnPropertyChanged("D_Coche01");
				}
			}
		}
		/// <summary>
		/// A caller that assigns 0 and then 0 again outside initialization gets one notification at
		/// most, since the second assignment fails the != test.
		/// </summary>
		public short? D_Coche02
		{
			get { return d_coche02; }
			set
			{
				if (d_coche02 != value || IsInitializing)
				{
					d_coche02 = value;
					// Each setter reports only its own name, so a listener tracking several flags
					// has to compare the name it receives against each D_CocheNN string.
					OnPropertyChanged("D_Coche02");
				}
			}
		}
		public short? D_Coche03
		{
			get { return d_coche03; }
			set
			{
				if (d_coche03 != value || IsInitializing)
				{
					d_coche03 = value;
					OnPropertyChanged("D_Coche03");
				}
			}
		}
		public short? D_Coche04
		{
			get { return d_coche04; }
			set
			{
				if (d_coche04 != value || IsInitializing)
				{
					d_coche04 = value;
					OnPropertyChanged("D_Coche04");
				}
			}
		}
		/// <summary>
		/// The type is short?, so values other than 0 and 1 are accepted; assigning 2 or -1 stores
		/// it and reports D_Coche05 exactly like any other change.
		/// </summary>
		public short? D_Coche05
		{
			get { return d_coche05; }
			set
			{
				if (d_coche05 != value || IsInitializing)
				{
					d_coche05 = value;
					OnPropertyChanged("D_Coche05");
				}
			}
		}
		public short? D_Coche06
		{
			get { return d_coche06; }
			set
			{
				if (d_coche06 != value || IsInitializing)
				{
					d_coche06 = value;
					OnPropertyChanged("D_Coche06");
				}
			}
		}
		public short? D_Coche07
		{
			get { return d_coche07; }
			set
			{
				if (d_coche07 != value || IsInitializing)
				{
					d_coche07 = value;
					OnPropertyChanged("D_Coche07");
				}
			}
		}
		public short? D_Coche08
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
		/// <summary>
		/// The property name D_Coche09 keeps the leading zero used by the field d_coche09, so code
		/// that finds properties by name must pad single digits to match.
		/// </summary>
		public short? D_Coche09
		{
			get { return d_coche09; }
			set
			{
				if (d_coche09 != value || IsInitializing)
				{
					d_coche09 = value;
					OnPropertyChanged("D_Coche09");
				}
			}
		}
		/// <summary>
		/// D_Coche10 is the first property whose number needs no padding; from here to D_Coche99
		/// the two-digit number is written as is.
		/// </summary>
		public short? D_Coche10
		{
			get { return d_coche10; }
			set
			{
				if (d_coche10 != value || IsInitializing)
				{
					d_coche10 = value;
					OnPropertyChanged("D_Coche10");
				}
			}
		}
		public short? D_Coche11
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
		public short? D_Coche12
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
		public short? D_Coche13
		{
			get { return d_coche13; }
			set
			{
				if (d_coche13 != value || IsInitializing)
				{
					d_coche13 = value;
					OnPropertyChanged("D_Coche13");
				}
			}
		}
		public short? D_Coche14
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
		public short? D_Coche15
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
		/// <summary>
		/// A chain of writes such as 0, then 1, then 1, then 0 gives notifications for the first
		/// change from null or initial value, the change to 1 and the change back to 0, but not the
		/// repeated 1.
		/// </summary>
		public short? D_Coche16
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
		public short? D_Coche17
		{
			get { return d_coche17; }
			set
			{
				if (d_coche17 != value || IsInitializing)
				{
					d_coche17 = value;
					OnPropertyChanged("D_Coche17");
				}
			}
		}
		public short? D_Coche18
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
		public short? D_Coche19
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
		public short? D_Coche20
		{
			get { return d_coche20; }
			set
			{
				// Setting a value from the current getter, as in D_Coche20 = D_Coche20, never
				// reports unless IsInitializing is set, because the value equals itself.
				if (d_coche20 != value || IsInitializing)
				{
					d_coche20 = value;
					OnPropertyChanged("D_Coche20");
				}
			}
		}
		public short? D_Coche21
		{
			get { return d_coche21; }
			set
			{
				if (d_coche21 != value || IsInitializing)
				{
					d_coche21 = value;
					OnPropertyChanged("D_Coche21");
				}
			}
		}
		public short? D_Coche22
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
		public short? D_Coche23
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
		public short? D_Coche24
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
		public short? D_Coche25
		{
			get { return d_coche25; }
			set
			{
				if (d_coche25 != value || IsInitializing)
				{
					d_coche25 = value;
					OnPropertyChanged("D_Coche25");
				}
			}
		}
		public short? D_Coche26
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
		public short? D_Coche27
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
		/// <summary>
		/// Only the field and the name string differ between these properties, so a typo in either
		/// one would point D_Coche28 at another flag's storage or report under the wrong name
		/// without a compile error.
		/// </summary>
		public short? D_Coche28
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
		public short? D_Coche29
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
		public short? D_Coche30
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
		public short? D_Coche31
		{
			get { return d_coche31; }
			set
			{
				if (d_coche31 != value || IsInitializing)
				{
					d_coche31 = value;
					OnPropertyChanged("D_Coche31");
				}
			}
		}
		public short? D_Coche32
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
		public short? D_Coche33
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
		public short? D_Coche34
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
		public short? D_Coche35
		{
			get { return d_coche35; }
			set
			{
				if (d_coche35 != value || IsInitializing)
				{
					d_coche35 = value;
					OnPropertyChanged("D_Coche35");
				}
			}
		}
		public short? D_Coche36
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
		public short? D_Coche37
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
		public short? D_Coche38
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
		public short? D_Coche39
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
		/// <summary>
		/// The setters do not check range or meaning; any short from -32768 to 32767 or null is
		/// stored in D_Coche40 if it differs from the current value.
		/// </summary>
		public short? D_Coche40
		{
			get { return d_coche40; }
			set
			{
				if (d_coche40 != value || IsInitializing)
				{
					d_coche40 = value;
					OnPropertyChanged("D_Coche40");
				}
			}
		}
		public short? D_Coche41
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
		public short? D_Coche42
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
		public short? D_Coche43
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
		public short? D_Coche44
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
		public short? D_Coche45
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
		public short? D_Coche46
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
		public short? D_Coche47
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
		public short? D_Coche48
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
		public short? D_Coche49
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
		/// Assigning from an int variable requires an explicit cast; in an unchecked context
		/// (short)40000 wraps to -25536 and that wrapped value is what gets stored.
		/// </summary>
		public short? D_Coche50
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
		public short? D_Coche51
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
		public short? D_Coche52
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
		public short? D_Coche53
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
		public short? D_Coche54
		{
			get { return d_coche54; }
			set
			{
				if (d_coche54 != value || IsInitializing)
				{
					d_coche54 = value;
					OnPropertyChanged("D_Coche54");
				}
			}
		}
		public short? D_Coche55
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
		public short? D_Coche56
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
		public short? D_Coche57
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
		public short? D_Coche58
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
		public short? D_Coche59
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
		/// <summary>
		/// No property validates against another, so setting D_Coche60 has no effect on D_Valide or
		/// any neighbouring flag.
		/// </summary>
		public short? D_Coche60
		{
			get { return d_coche60; }
			set
			{
				if (d_coche60 != value || IsInitializing)
				{
					d_coche60 = value;
					OnPropertyChanged("D_Coche60");
				}
			}
		}
		public short? D_Coche61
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
		public short? D_Coche62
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
		public short? D_Coche63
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
		public short? D_Coche64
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
		public short? D_Coche65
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
		public short? D_Coche66
		{
			get { return d_coche66; }
			set
			{
				if (d_coche66 != value || IsInitializing)
				{
					d_coche66 = value;
					OnPropertyChanged("D_Coche66");
				}
			}
		}
		public short? D_Coche67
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
		public short? D_Coche68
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
		public short? D_Coche69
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
		public short? D_Coche70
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
		public short? D_Coche71
		{
			get { return d_coche71; }
			set
			{
				if (d_coche71 != value || IsInitializing)
				{
					d_coche71 = value;
					OnPropertyChanged("D_Coche71");
				}
			}
		}
		public short? D_Coche72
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
		public short? D_Coche73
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
		public short? D_Coche74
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
		public short? D_Coche75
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
		public short? D_Coche76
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
		public short? D_Coche77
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
		public short? D_Coche78
		{
			get { return d_coche78; }
			set
			{
				if (d_coche78 != value || IsInitializing)
				{
					d_coche78 = value;
					OnPropertyChanged("D_Coche78");
				}
			}
		}
		public short? D_Coche79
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
		/// <summary>
		/// Reading D_Coche80 never raises a notification; only the setter calls OnPropertyChanged.
		/// </summary>
		public short? D_Coche80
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
		public short? D_Coche81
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
		public short? D_Coche82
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
		public short? D_Coche83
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
		public short? D_Coche84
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
		public short? D_Coche85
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
		public short? D_Coche86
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
		public short? D_Coche87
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
		public short? D_Coche88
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
		public short? D_Coche89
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
		public short? D_Coche90
		{
			get { return d_coche90; }
			set
			{
				if (d_coche90 != value || IsInitializing)
				{
					d_coche90 = value;
					OnPropertyChanged("D_Coche90");
				}
			}
		}
		public short? D_Coche91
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
		public short? D_Coche92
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
		public short? D_Coche93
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
		public short? D_Coche94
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
		public short? D_Coche95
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
		public short? D_Coche96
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
		public short? D_Coche97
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
		public short? D_Coche98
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
		public short? D_Coche99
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
		/// D_Coche100 starts the three-digit names; its field and name string both use 100, so
		/// there is no padding difference from the earlier properties to account for.
		/// </summary>
		public short? D_Coche100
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
		public short? D_Coche101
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
		public short? D_Coche102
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
		public short? D_Coche103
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
		public short? D_Coche104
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
		public short? D_Coche105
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
		public short? D_Coche106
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
		public short? D_Coche107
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
		/// <summary>
		/// With IsInitializing true every assignment here reports, so setting the same value twice
		/// in a row gives two notifications for D_Coche108.
		/// </summary>
		public short? D_Coche108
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
		public short? D_Coche109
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
		public short? D_Coche110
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
		public short? D_Coche111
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
		public short? D_Coche112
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
		public short? D_Coche113
		{
			get { return d_coche113; }
			set
			{
				if (d_coche113 != value || IsInitializing)
				{
					d_coche113 = value;
					OnPropertyChanged("D_Coche113");
				}
			}
		}
		public short? D_Coche114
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
		public short? D_Coche115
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
		public short? D_Coche116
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
		public short? D_Coche117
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
		public short? D_Coche118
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
		public short? D_Coche119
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
		/// <summary>
		/// Setting null over a stored 0 is a change under the lifted != test, so the field becomes
		/// null and D_Coche120 is reported.
		/// </summary>
		public short? D_Coche120
		{
			get { return d_coche120; }
			set
			{
				if (d_coche120 != value || IsInitializing)
				{
					d_coche120 = value;
					OnPropertyChanged("D_Coche120");
				}
			}
		}
		public short? D_Coche121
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
		public short? D_Coche122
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
		public short? D_Coche123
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
		public short? D_Coche124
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
		public short? D_Coche125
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
		public short? D_Coche126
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
		public short? D_Coche127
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
		public short? D_Coche128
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
		/// <summary>
		/// Last of the numbered flag properties; the block runs from D_Coche01 to D_Coche129 with
		/// no gaps.
		/// </summary>
		public short? D_Coche129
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
		/// <summary>
		/// Same setter rule as the flags; D_Saisie has a matching label in D_LibelleSaisie, but the
		/// two are stored and reported separately.
		/// </summary>
		public short? D_Saisie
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
		/// Changing D_Confirme does not touch D_LibelleConfirme or raise a notification for it;
		/// each property reports only its own name.
		/// </summary>
		public short? D_Confirme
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
		/// Same rule as the others; after Initialize D_Defaut holds 0, so assigning 0 then reports
		/// only if IsInitializing is still set.
		/// </summary>
		public short? D_Defaut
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
		/// D_Nombre01 takes whole numbers within the short range; 32767 is the largest value it can
		/// store, and a wider count has to be narrowed by the caller first.
		/// </summary>
		public short? D_Nombre01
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
		/// <summary>
		/// Same setter rule; D_Nombre02 and its neighbours are independent, so each must be
		/// assigned on its own.
		/// </summary>
		public short? D_Nombre02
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
		/// <summary>
		/// Last of the three counters; Initialize resets it to 0 along with the other two.
		/// </summary>
		public short? D_Nombre03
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
		/// For strings != compares content ordinally and case-sensitively: "A" against "a" counts
		/// as a change, two equal strings do not, and null against an empty string counts as a
		/// change.
		/// </summary>
		public string D_LibelleSaisie
		{
			get { return d_libellesaisie; }
			set
			{
				if (d_libellesaisie != value || IsInitializing)
				{
					d_libellesaisie = value;
					OnPropertyChanged("D_LibelleSaisie");
				}
			}
		}
		/// <summary>
		/// Assigning a new string with the same characters as the stored one does not report,
		/// because the comparison is on content and not on reference.
		/// </summary>
		public string D_LibelleConfirme
		{
			get { return d_libelleconfirme; }
			set
			{
				if (d_libelleconfirme != value || IsInitializing)
				{
					d_libelleconfirme = value;
					OnPropertyChanged("D_LibelleConfirme");
				}
			}
		}
		/// <summary>
		/// D_LibelleValide and D_Valide are separate; setting the text does not affect the flag,
		/// and neither setter reports the other's name.
		/// </summary>
		public string D_LibelleValide
		{
			get { return d_libellevalide; }
			set
			{
				if (d_libellevalide != value || IsInitializing)
				{
					d_libellevalide = value;
					OnPropertyChanged("D_LibelleValide");
				}
			}
		}
		/// <summary>
		/// The only property whose name does not start with D_; a search for properties by a D_
		/// prefix would miss it.
		/// </summary>
		public short? cbIndice
		{
			get { return cbindice; }
			set
			{
				if (cbindice != value || IsInitializing)
				{
					cbindice = value;
					// The reported name is cbIndice with a lower-case c, the same as the property,
					// so name comparisons against it must use that exact casing.
					OnPropertyChanged("cbIndice");
				}
			}
		}
		#endregion Properties
		#region Methods
		/// <summary>
		/// Resets all 140 properties to fixed defaults by going through the setters, so each value
		/// that differs from the current one, or every value while IsInitializing is true, is
		/// reported through OnPropertyChanged. It does not reset IsInitializing itself.
		/// </summary>
		public override void Initialize()
		{
			// The constant int 0 fits in short, so C# converts it implicitly to short and then to
			// short?; a constant such as 40000 would not compile here because it is outside the
			// short range.
			D_Valide = ((int)(0));
			// The flags are set in field order, but no assignment reads another property, so the
			// order of these lines does not affect the result.
			D_Coche01 = ((int)(0));
			D_Coche02 = ((int)(0));
			D_Coche03 = ((int)(0));
			D_Coche04 = ((int)(0));
			D_Coche05 = ((int)(0));
			D_Coche06 = ((int)(0));
			D_Coche07 = ((int)(0));
			D_Coche08 = ((int)(0));
			D_Coche09 = ((int)(0));
			D_Coche10 = ((int)(0));
			D_Coche11 = ((int)(0));
			D_Coche12 = ((int)(0));
			D_Coche13 = ((int)(0));
			D_Coche14 = ((int)(0));
			D_Coche15 = ((int)(0));
			D_Coche16 = ((int)(0));
			D_Coche17 = ((int)(0));
			D_Coche18 = ((int)(0));
			D_Coche19 = ((int)(0));
			D_Coche20 = ((int)(0));
			D_Coche21 = ((int)(0));
			D_Coche22 = ((int)(0));
			D_Coche23 = ((int)(0));
			D_Coche24 = ((int)(0));
			D_Coche25 = ((int)(0));
			D_Coche26 = ((int)(0));
			D_Coche27 = ((int)(0));
			D_Coche28 = ((int)(0));
			D_Coche29 = ((int)(0));
			D_Coche30 = ((int)(0));
			D_Coche31 = ((int)(0));
			D_Coche32 = ((int)(0));
			D_Coche33 = ((int)(0));
			D_Coche34 = ((int)(0));
			D_Coche35 = ((int)(0));
			D_Coche36 = ((int)(0));
			D_Coche37 = ((int)(0));
			D_Coche38 = ((int)(0));
			D_Coche39 = ((int)(0));
			D_Coche40 = ((int)(0));
			D_Coche41 = ((int)(0));
			D_Coche42 = ((int)(0));
			D_Coche43 = ((int)(0));
			D_Coche44 = ((int)(0));
			D_Coche45 = ((int)(0));
			D_Coche46 = ((int)(0));
			D_Coche47 = ((int)(0));
			D_Coche48 = ((int)(0));
			D_Coche49 = ((int)(0));
			D_Coche50 = ((int)(0));
			D_Coche51 = ((int)(0));
			D_Coche52 = ((int)(0));
			D_Coche53 = ((int)(0));
			D_Coche54 = ((int)(0));
			D_Coche55 = ((int)(0));
			D_Coche56 = ((int)(0));
			D_Coche57 = ((int)(0));
			D_Coche58 = ((int)(0));
			D_Coche59 = ((int)(0));
			D_Coche60 = ((int)(0));
			D_Coche61 = ((int)(0));
			D_Coche62 = ((int)(0));
			D_Coche63 = ((int)(0));
			D_Coche64 = ((int)(0));
			D_Coche65 = ((int)(0));
			D_Coche66 = ((int)(0));
			D_Coche67 = ((int)(0));
			D_Coche68 = ((int)(0));
			D_Coche69 = ((int)(0));
			D_Coche70 = ((int)(0));
			D_Coche71 = ((int)(0));
			D_Coche72 = ((int)(0));
			D_Coche73 = ((int)(0));
			D_Coche74 = ((int)(0));
			D_Coche75 = ((int)(0));
			D_Coche76 = ((int)(0));
			D_Coche77 = ((int)(0));
			D_Coche78 = ((int)(0));
			D_Coche79 = ((int)(0));
			D_Coche80 = ((int)(0));
			D_Coche81 = ((int)(0));
			D_Coche82 = ((int)(0));
			D_Coche83 = ((int)(0));
			D_Coche84 = ((int)(0));
			D_Coche85 = ((int)(0));
			D_Coche86 = ((int)(0));
			D_Coche87 = ((int)(0));
			D_Coche88 = ((int)(0));
			D_Coche89 = ((int)(0));
			D_Coche90 = ((int)(0));
			D_Coche91 = ((int)(0));
			D_Coche92 = ((int)(0));
			D_Coche93 = ((int)(0));
			D_Coche94 = ((int)(0));
			D_Coche95 = ((int)(0));
			D_Coche96 = ((int)(0));
			D_Coche97 = ((int)(0));
			D_Coche98 = ((int)(0));
			D_Coche99 = ((int)(0));
			D_Coche100 = ((int)(0));
			D_Coche101 = ((int)(0));
			D_Coche102 = ((int)(0));
			D_Coche103 = ((int)(0));
			D_Coche104 = ((int)(0));
			D_Coche105 = ((int)(0));
			D_Coche106 = ((int)(0));
			D_Coche107 = ((int)(0));
			D_Coche108 = ((int)(0));
			D_Coche109 = ((int)(0));
			D_Coche110 = ((int)(0));
			D_Coche111 = ((int)(0));
			D_Coche112 = ((int)(0));
			D_Coche113 = ((int)(0));
			D_Coche114 = ((int)(0));
			D_Coche115 = ((int)(0));
			D_Coche116 = ((int)(0));
			D_Coche117 = ((int)(0));
			D_Coche118 = ((int)(0));
			D_Coche119 = ((int)(0));
			D_Coche120 = ((int)(0));
			D_Coche121 = ((int)(0));
			D_Coche122 = ((int)(0));
			D_Coche123 = ((int)(0));
			D_Coche124 = ((int)(0));
			D_Coche125 = ((int)(0));
			D_Coche126 = ((int)(0));
			D_Coche127 = ((int)(0));
			D_Coche128 = ((int)(0));
			// After this line every numbered flag holds 0; a flag that was already 0 before the
			// call gives no notification unless IsInitializing is set.
			D_Coche129 = ((int)(0));
			// The three single flags after the numbered block are also reset to 0, not null, so
			// after Initialize none of the short? properties is null.
			D_Saisie = ((int)(0));
			D_Confirme = ((int)(0));
			D_Defaut = ((int)(0));
			// The counters start from 0 as well, so code that adds to them after Initialize works
			// from a known value.
			D_Nombre01 = ((int)(0));
			D_Nombre02 = ((int)(0));
			D_Nombre03 = ((int)(0));
			// The labels are reset to null, not to an empty string; a later assignment of an empty
			// string therefore counts as a change and is reported.
			D_LibelleSaisie = null;
			D_LibelleConfirme = null;
			D_LibelleValide = null;
			// cbIndice is reset last, to 0 like the other short? properties.
			cbIndice = ((int)(0));
		}
		#endregion Methods
	}
}
