/*
 * Holds one record as a flat set of nullable fields, each exposed through a property whose setter
 * stores the value and raises a change notification. The setters use the base class's
 * IsInitializing flag and OnPropertyChanged. Each setter compares the incoming value with the
 * stored one and notifies only when they differ, unless IsInitializing is set, in which case it
 * always stores and notifies. Initialize resets every property through its setter, so a reset
 * produces the same notifications as ordinary assignments. Numeric members are Int16? except
 * DE_No, which is Int32?, and the text members are plain strings.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
	/// <summary>
	/// Inherits IsInitializing, OnPropertyChanged and an overridable Initialize from SageObjectV1.
	/// The class is internal, so only code in this assembly can create or read these records.
	/// </summary>
	internal class P_INTERNE : SageObjectV1
	{
		#region Definition

		// ReSharper disable InconsistentNaming
		private string d_intitule;
		/// <summary>
		/// Each numeric backing field is nullable, so a default-constructed object holds null
		/// rather than 0. The first assignment of 0 therefore counts as a change: null != 0 is true
		/// under lifted comparison.
		/// </summary>
		private Int16? d_mvtstock;
		/// <summary>
		/// Like d_mvtstock, this starts as null and moves to 0 once Initialize runs. Readers must
		/// tolerate null before that.
		/// </summary>
		private Int16? d_valide;
		/// <summary>
		/// Starts the run of 129 d_cocheNN fields, numbered 01 through 129. Numbers below ten are
		/// zero-padded to two digits, and the property names follow the same pattern.
		/// </summary>
		private Int16? d_coche01;
		private Int16? d_coche02;
		private Int16? d_coche03;
		private Int16? d_coche04;
		private Int16? d_coche05;
		private Int16? d_coche06;
		private Int16? d_coche07;
		private Int16? d_coche08;
		private Int16? d_coche09;
		private Int16? d_coche10;
		private Int16? d_coche11;
		private Int16? d_coche12;
		private Int16? d_coche13;
		private Int16? d_coche14;
		private Int16? d_coche15;
		private Int16? d_coche16;
		private Int16? d_coche17;
		private Int16? d_coche18;
		private Int16? d_coche19;
		private Int16? d_coche20;
		private Int16? d_coche21;
		private Int16? d_coche22;
		private Int16? d_coche23;
		private Int16? d_coche24;
		private Int16? d_coche25;
		private Int16? d_coche26;
		private Int16? d_coche27;
		private Int16? d_coche28;
		private Int16? d_coche29;
		private Int16? d_coche30;
		private Int16? d_coche31;
		private Int16? d_coche32;
		private Int16? d_coche33;
		private Int16? d_coche34;
		private Int16? d_coche35;
		private Int16? d_coche36;
		private Int16? d_coche37;
		private Int16? d_coche38;
		private Int16? d_coche39;
		private Int16? d_coche40;
		private Int16? d_coche41;
		private Int16? d_coche42;
		private Int16? d_coche43;
		private Int16? d_coche44;
		private Int16? d_coche45;
		private Int16? d_coche46;
		private Int16? d_coche47;
		private Int16? d_coche48;
		private Int16? d_coche49;
		private Int16? d_coche50;
		private Int16? d_coche51;
		private Int16? d_coche52;
		private Int16? d_coche53;
		private Int16? d_coche54;
		private Int16? d_coche55;
		private Int16? d_coche56;
		private Int16? d_coche57;
		private Int16? d_coche58;
		private Int16? d_coche59;
		private Int16? d_coche60;
		private Int16? d_coche61;
		private Int16? d_coche62;
		private Int16? d_coche63;
		private Int16? d_coche64;
		private Int16? d_coche65;
		private Int16? d_coche66;
		private Int16? d_coche67;
		private Int16? d_coche68;
		private Int16? d_coche69;
		private Int16? d_coche70;
		private Int16? d_coche71;
		private Int16? d_coche72;
		private Int16? d_coche73;
		private Int16? d_coche74;
		private Int16? d_coche75;
		private Int16? d_coche76;
		private Int16? d_coche77;
		private Int16? d_coche78;
		private Int16? d_coche79;
		private Int16? d_coche80;
		private Int16? d_coche81;
		private Int16? d_coche82;
		private Int16? d_coche83;
		private Int16? d_coche84;
		private Int16? d_coche85;
		private Int16? d_coche86;
		private Int16? d_coche87;
		private Int16? d_coche88;
		private Int16? d_coche89;
		private Int16? d_coche90;
		private Int16? d_coche91;
		private Int16? d_coche92;
		private Int16? d_coche93;
		private Int16? d_coche94;
		private Int16? d_coche95;
		private Int16? d_coche96;
		private Int16? d_coche97;
		private Int16? d_coche98;
		private Int16? d_coche99;
		/// <summary>
		/// At 100 the numbering becomes three digits with no extra padding, so the sequence runs
		/// d_coche99, d_coche100 and never d_coche099.
		/// </summary>
		private Int16? d_coche100;
		private Int16? d_coche101;
		private Int16? d_coche102;
		private Int16? d_coche103;
		private Int16? d_coche104;
		private Int16? d_coche105;
		private Int16? d_coche106;
		private Int16? d_coche107;
		private Int16? d_coche108;
		private Int16? d_coche109;
		private Int16? d_coche110;
		private Int16? d_coche111;
		private Int16? d_coche112;
		private Int16? d_coche113;
		private Int16? d_coche114;
		private Int16? d_coche115;
		private Int16? d_coche116;
		private Int16? d_coche117;
		private Int16? d_coche118;
		private Int16? d_coche119;
		private Int16? d_coche120;
		private Int16? d_coche121;
		private Int16? d_coche122;
		private Int16? d_coche123;
		private Int16? d_coche124;
		private Int16? d_coche125;
		private Int16? d_coche126;
		private Int16? d_coche127;
		private Int16? d_coche128;
		/// <summary>
		/// This is the last field of the d_cocheNN run. Initialize and the property list both end
		/// that run at 129 as well.
		/// </summary>
		private Int16? d_coche129;
		/// <summary>
		/// These three Int16? fields follow the same null-until-initialized rule as the d_cocheNN
		/// fields.
		/// </summary>
		private Int16? d_saisie;
		private Int16? d_confirme;
		private Int16? d_defaut;
		/// <summary>
		/// This is the only 32-bit numeric field. It holds values from -2147483648 to 2147483647,
		/// where the Int16 fields stop at 32767.
		/// </summary>
		private Int32? de_no;

		// Libellés
		private string d_libellesaisie;
		/// <summary>
		/// The text fields default to null, and Initialize puts them back to null rather than to an
		/// empty string.
		/// </summary>
		private string d_libelleconfirme;
		private string d_libellevalide;
		/// <summary>
		/// Its property is named cbIndice with a lowercase prefix, unlike the D_ and DE_ members.
		/// The notification string uses that exact spelling.
		/// </summary>
		private Int16? cbindice;
		// ReSharper restore InconsistentNaming

		#endregion

		public string D_Intitule
		{
			// The getter returns the stored reference directly, with no copy or null substitution,
			// so callers can receive null.
			get => d_intitule;
			set
			{
				// For strings, != compares characters, not references. Assigning a new string with
				// the same text as the stored one is a no-op unless IsInitializing is true.
				if ((d_intitule != value) || IsInitializing)
				{
					d_intitule = value;
					// The name passed here must match the property's exact spelling. A listener
					// filtering on "D_Intitule" would miss the event if the property were renamed
					// and this literal left unchanged.
					OnPropertyChanged("D_Intitule");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_MvtStock
		{
			get => d_mvtstock;
			set
			{
				// Comparison of two Int16? values is lifted. With field 3 and value 3 the test is
				// false and nothing happens. With field null and value 0 it is true, so the value
				// is stored and the event is raised.
				if ((d_mvtstock != value) || IsInitializing)
				{
					d_mvtstock = value;
					// The field is written before the notification is raised, so a handler that
					// reads D_MvtStock back sees the new value.
					OnPropertyChanged("D_MvtStock");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Valide
		{
			get => d_valide;
			set
			{
				// While IsInitializing is true, the right side of || makes the condition true even
				// for an identical value. A re-initialization therefore notifies for D_Valide even
				// when it already holds 0.
				if ((d_valide != value) || IsInitializing)
				{
					d_valide = value;
					OnPropertyChanged("D_Valide");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche01
		{
			get => d_coche01;
			set
			{
				// The same compare-then-store pattern repeats for each D_CocheNN property, and
				// each setter touches only its own field, so changing D_Coche01 leaves the other
				// 128 untouched.
				if ((d_coche01 != value) || IsInitializing)
				{
					d_coche01 = value;
					// A notification is raised once per effective assignment. Setting the value 1
					// twice in a row, outside initialization, yields one event.
					OnPropertyChanged("D_Coche01");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche02
		{
			get => d_coche02;
			set
			{
				if ((d_coche02 != value) || IsInitializing)
				{
					// The setter accepts any Int16 or null with no range check. An int computed at
					// runtime must be cast to short first, and in an unchecked context
					// (short)40000 wraps to 40000 - 65536 = -25536.
					d_coche02 = value;
					OnPropertyChanged("D_Coche02");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche03
		{
			get => d_coche03;
			set
			{
				if ((d_coche03 != value) || IsInitializing)
				{
					d_coche03 = value;
					OnPropertyChanged("D_Coche03");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche04
		{
			get => d_coche04;
			set
			{
				if ((d_coche04 != value) || IsInitializing)
				{
					d_coche04 = value;
					OnPropertyChanged("D_Coche04");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche05
		{
			get => d_coche05;
			set
			{
				if ((d_coche05 != value) || IsInitializing)
				{
					d_coche05 = value;
					OnPropertyChanged("D_Coche05");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche06
		{
			get => d_coche06;
			set
			{
				if ((d_coche06 != value) || IsInitializing)
				{
					d_coche06 = value;
					OnPropertyChanged("D_Coche06");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche07
		{
			get => d_coche07;
			set
			{
				if ((d_coche07 != value) || IsInitializing)
				{
					d_coche07 = value;
					OnPropertyChanged("D_Coche07");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche08
		{
			get => d_coche08;
			set
			{
				if ((d_coche08 != value) || IsInitializing)
				{
					d_coche08 = value;
					OnPropertyChanged("D_Coche08");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche09
		{
			get => d_coche09;
			set
			{
				if ((d_coche09 != value) || IsInitializing)
				{
					d_coche09 = value;
					OnPropertyChanged("D_Coche09");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche10
		{
			get => d_coche10;
			set
			{
				if ((d_coche10 != value) || IsInitializing)
				{
					// The name changes from two padded digits to plain two digits here, but
					// D_Coche09 and D_Coche10 follow the same pattern, so code that builds names
					// as "D_Coche" + n.ToString("00") matches up to 99.
					d_coche10 = value;
					OnPropertyChanged("D_Coche10");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche11
		{
			get => d_coche11;
			set
			{
				if ((d_coche11 != value) || IsInitializing)
				{
					d_coche11 = value;
					OnPropertyChanged("D_Coche11");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche12
		{
			get => d_coche12;
			set
			{
				if ((d_coche12 != value) || IsInitializing)
				{
					d_coche12 = value;
					OnPropertyChanged("D_Coche12");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche13
		{
			get => d_coche13;
			set
			{
				if ((d_coche13 != value) || IsInitializing)
				{
					d_coche13 = value;
					OnPropertyChanged("D_Coche13");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche14
		{
			get => d_coche14;
			set
			{
				if ((d_coche14 != value) || IsInitializing)
				{
					d_coche14 = value;
					OnPropertyChanged("D_Coche14");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche15
		{
			get => d_coche15;
			set
			{
				if ((d_coche15 != value) || IsInitializing)
				{
					d_coche15 = value;
					OnPropertyChanged("D_Coche15");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche16
		{
			get => d_coche16;
			set
			{
				// Assigning null is allowed. With a stored 1 and incoming null, 1 != null is true,
				// so the field becomes null and the event is raised. Null over null is skipped.
				if ((d_coche16 != value) || IsInitializing)
				{
					d_coche16 = value;
					OnPropertyChanged("D_Coche16");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche17
		{
			get => d_coche17;
			set
			{
				if ((d_coche17 != value) || IsInitializing)
				{
					d_coche17 = value;
					OnPropertyChanged("D_Coche17");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche18
		{
			get => d_coche18;
			set
			{
				if ((d_coche18 != value) || IsInitializing)
				{
					d_coche18 = value;
					OnPropertyChanged("D_Coche18");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche19
		{
			get => d_coche19;
			set
			{
				if ((d_coche19 != value) || IsInitializing)
				{
					d_coche19 = value;
					OnPropertyChanged("D_Coche19");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche20
		{
			get => d_coche20;
			set
			{
				if ((d_coche20 != value) || IsInitializing)
				{
					d_coche20 = value;
					OnPropertyChanged("D_Coche20");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche21
		{
			get => d_coche21;
			set
			{
				if ((d_coche21 != value) || IsInitializing)
				{
					d_coche21 = value;
					OnPropertyChanged("D_Coche21");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche22
		{
			get => d_coche22;
			set
			{
				if ((d_coche22 != value) || IsInitializing)
				{
					d_coche22 = value;
					OnPropertyChanged("D_Coche22");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche23
		{
			get => d_coche23;
			set
			{
				if ((d_coche23 != value) || IsInitializing)
				{
					d_coche23 = value;
					OnPropertyChanged("D_Coche23");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche24
		{
			get => d_coche24;
			set
			{
				if ((d_coche24 != value) || IsInitializing)
				{
					// The test uses the stored field, not the getter, so the comparison sees the
					// raw backing value even if the getter were later changed to transform it.
					d_coche24 = value;
					OnPropertyChanged("D_Coche24");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche25
		{
			get => d_coche25;
			set
			{
				if ((d_coche25 != value) || IsInitializing)
				{
					d_coche25 = value;
					OnPropertyChanged("D_Coche25");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche26
		{
			get => d_coche26;
			set
			{
				if ((d_coche26 != value) || IsInitializing)
				{
					d_coche26 = value;
					OnPropertyChanged("D_Coche26");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche27
		{
			get => d_coche27;
			set
			{
				if ((d_coche27 != value) || IsInitializing)
				{
					d_coche27 = value;
					OnPropertyChanged("D_Coche27");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche28
		{
			get => d_coche28;
			set
			{
				if ((d_coche28 != value) || IsInitializing)
				{
					d_coche28 = value;
					OnPropertyChanged("D_Coche28");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche29
		{
			get => d_coche29;
			set
			{
				if ((d_coche29 != value) || IsInitializing)
				{
					d_coche29 = value;
					OnPropertyChanged("D_Coche29");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche30
		{
			get => d_coche30;
			set
			{
				if ((d_coche30 != value) || IsInitializing)
				{
					d_coche30 = value;
					OnPropertyChanged("D_Coche30");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche31
		{
			get => d_coche31;
			set
			{
				if ((d_coche31 != value) || IsInitializing)
				{
					d_coche31 = value;
					OnPropertyChanged("D_Coche31");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche32
		{
			get => d_coche32;
			set
			{
				if ((d_coche32 != value) || IsInitializing)
				{
					// The string passed to OnPropertyChanged is written per property rather than
					// derived. Copying this block to add a new D_CocheNN means editing both the
					// field name and the literal.
					d_coche32 = value;
					OnPropertyChanged("D_Coche32");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche33
		{
			get => d_coche33;
			set
			{
				if ((d_coche33 != value) || IsInitializing)
				{
					d_coche33 = value;
					OnPropertyChanged("D_Coche33");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche34
		{
			get => d_coche34;
			set
			{
				if ((d_coche34 != value) || IsInitializing)
				{
					d_coche34 = value;
					OnPropertyChanged("D_Coche34");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche35
		{
			get => d_coche35;
			set
			{
				if ((d_coche35 != value) || IsInitializing)
				{
					d_coche35 = value;
					OnPropertyChanged("D_Coche35");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche36
		{
			get => d_coche36;
			set
			{
				if ((d_coche36 != value) || IsInitializing)
				{
					d_coche36 = value;
					OnPropertyChanged("D_Coche36");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche37
		{
			get => d_coche37;
			set
			{
				if ((d_coche37 != value) || IsInitializing)
				{
					d_coche37 = value;
					OnPropertyChanged("D_Coche37");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche38
		{
			get => d_coche38;
			set
			{
				if ((d_coche38 != value) || IsInitializing)
				{
					d_coche38 = value;
					OnPropertyChanged("D_Coche38");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche39
		{
			get => d_coche39;
			set
			{
				if ((d_coche39 != value) || IsInitializing)
				{
					d_coche39 = value;
					OnPropertyChanged("D_Coche39");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche40
		{
			get => d_coche40;
			set
			{
				if ((d_coche40 != value) || IsInitializing)
				{
					d_coche40 = value;
					OnPropertyChanged("D_Coche40");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche41
		{
			get => d_coche41;
			set
			{
				if ((d_coche41 != value) || IsInitializing)
				{
					d_coche41 = value;
					OnPropertyChanged("D_Coche41");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche42
		{
			get => d_coche42;
			set
			{
				if ((d_coche42 != value) || IsInitializing)
				{
					d_coche42 = value;
					OnPropertyChanged("D_Coche42");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche43
		{
			get => d_coche43;
			set
			{
				if ((d_coche43 != value) || IsInitializing)
				{
					d_coche43 = value;
					OnPropertyChanged("D_Coche43");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche44
		{
			get => d_coche44;
			set
			{
				if ((d_coche44 != value) || IsInitializing)
				{
					d_coche44 = value;
					OnPropertyChanged("D_Coche44");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche45
		{
			get => d_coche45;
			set
			{
				if ((d_coche45 != value) || IsInitializing)
				{
					d_coche45 = value;
					OnPropertyChanged("D_Coche45");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche46
		{
			get => d_coche46;
			set
			{
				if ((d_coche46 != value) || IsInitializing)
				{
					d_coche46 = value;
					OnPropertyChanged("D_Coche46");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche47
		{
			get => d_coche47;
			set
			{
				if ((d_coche47 != value) || IsInitializing)
				{
					d_coche47 = value;
					OnPropertyChanged("D_Coche47");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche48
		{
			get => d_coche48;
			set
			{
				if ((d_coche48 != value) || IsInitializing)
				{
					d_coche48 = value;
					OnPropertyChanged("D_Coche48");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche49
		{
			get => d_coche49;
			set
			{
				if ((d_coche49 != value) || IsInitializing)
				{
					d_coche49 = value;
					OnPropertyChanged("D_Coche49");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche50
		{
			get => d_coche50;
			set
			{
				if ((d_coche50 != value) || IsInitializing)
				{
					d_coche50 = value;
					OnPropertyChanged("D_Coche50");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche51
		{
			get => d_coche51;
			set
			{
				if ((d_coche51 != value) || IsInitializing)
				{
					d_coche51 = value;
					OnPropertyChanged("D_Coche51");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche52
		{
			get => d_coche52;
			set
			{
				if ((d_coche52 != value) || IsInitializing)
				{
					d_coche52 = value;
					OnPropertyChanged("D_Coche52");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche53
		{
			get => d_coche53;
			set
			{
				if ((d_coche53 != value) || IsInitializing)
				{
					d_coche53 = value;
					OnPropertyChanged("D_Coche53");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche54
		{
			get => d_coche54;
			set
			{
				if ((d_coche54 != value) || IsInitializing)
				{
					d_coche54 = value;
					OnPropertyChanged("D_Coche54");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche55
		{
			get => d_coche55;
			set
			{
				if ((d_coche55 != value) || IsInitializing)
				{
					d_coche55 = value;
					OnPropertyChanged("D_Coche55");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche56
		{
			get => d_coche56;
			set
			{
				if ((d_coche56 != value) || IsInitializing)
				{
					d_coche56 = value;
					OnPropertyChanged("D_Coche56");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche57
		{
			get => d_coche57;
			set
			{
				if ((d_coche57 != value) || IsInitializing)
				{
					d_coche57 = value;
					OnPropertyChanged("D_Coche57");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche58
		{
			get => d_coche58;
			set
			{
				if ((d_coche58 != value) || IsInitializing)
				{
					d_coche58 = value;
					OnPropertyChanged("D_Coche58");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche59
		{
			get => d_coche59;
			set
			{
				if ((d_coche59 != value) || IsInitializing)
				{
					d_coche59 = value;
					OnPropertyChanged("D_Coche59");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche60
		{
			get => d_coche60;
			set
			{
				if ((d_coche60 != value) || IsInitializing)
				{
					// Because the field is updated before the event, a failure inside the handler
					// does not roll back D_Coche60. The object keeps the new value even if the
					// assignment call throws.
					d_coche60 = value;
					OnPropertyChanged("D_Coche60");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche61
		{
			get => d_coche61;
			set
			{
				if ((d_coche61 != value) || IsInitializing)
				{
					d_coche61 = value;
					OnPropertyChanged("D_Coche61");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche62
		{
			get => d_coche62;
			set
			{
				if ((d_coche62 != value) || IsInitializing)
				{
					d_coche62 = value;
					OnPropertyChanged("D_Coche62");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche63
		{
			get => d_coche63;
			set
			{
				if ((d_coche63 != value) || IsInitializing)
				{
					d_coche63 = value;
					OnPropertyChanged("D_Coche63");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche64
		{
			get => d_coche64;
			set
			{
				if ((d_coche64 != value) || IsInitializing)
				{
					d_coche64 = value;
					OnPropertyChanged("D_Coche64");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche65
		{
			get => d_coche65;
			set
			{
				if ((d_coche65 != value) || IsInitializing)
				{
					d_coche65 = value;
					OnPropertyChanged("D_Coche65");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche66
		{
			get => d_coche66;
			set
			{
				if ((d_coche66 != value) || IsInitializing)
				{
					d_coche66 = value;
					OnPropertyChanged("D_Coche66");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche67
		{
			get => d_coche67;
			set
			{
				if ((d_coche67 != value) || IsInitializing)
				{
					d_coche67 = value;
					OnPropertyChanged("D_Coche67");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche68
		{
			get => d_coche68;
			set
			{
				if ((d_coche68 != value) || IsInitializing)
				{
					d_coche68 = value;
					OnPropertyChanged("D_Coche68");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche69
		{
			get => d_coche69;
			set
			{
				if ((d_coche69 != value) || IsInitializing)
				{
					d_coche69 = value;
					OnPropertyChanged("D_Coche69");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche70
		{
			get => d_coche70;
			set
			{
				if ((d_coche70 != value) || IsInitializing)
				{
					// Reading D_Coche70 never raises an event. Only the setter path through
					// OnPropertyChanged does.
					d_coche70 = value;
					OnPropertyChanged("D_Coche70");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche71
		{
			get => d_coche71;
			set
			{
				if ((d_coche71 != value) || IsInitializing)
				{
					d_coche71 = value;
					OnPropertyChanged("D_Coche71");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche72
		{
			get => d_coche72;
			set
			{
				if ((d_coche72 != value) || IsInitializing)
				{
					d_coche72 = value;
					OnPropertyChanged("D_Coche72");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche73
		{
			get => d_coche73;
			set
			{
				if ((d_coche73 != value) || IsInitializing)
				{
					d_coche73 = value;
					OnPropertyChanged("D_Coche73");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche74
		{
			get => d_coche74;
			set
			{
				if ((d_coche74 != value) || IsInitializing)
				{
					d_coche74 = value;
					OnPropertyChanged("D_Coche74");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche75
		{
			get => d_coche75;
			set
			{
				if ((d_coche75 != value) || IsInitializing)
				{
					d_coche75 = value;
					OnPropertyChanged("D_Coche75");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche76
		{
			get => d_coche76;
			set
			{
				if ((d_coche76 != value) || IsInitializing)
				{
					d_coche76 = value;
					OnPropertyChanged("D_Coche76");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche77
		{
			get => d_coche77;
			set
			{
				if ((d_coche77 != value) || IsInitializing)
				{
					d_coche77 = value;
					OnPropertyChanged("D_Coche77");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche78
		{
			get => d_coche78;
			set
			{
				if ((d_coche78 != value) || IsInitializing)
				{
					d_coche78 = value;
					OnPropertyChanged("D_Coche78");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche79
		{
			get => d_coche79;
			set
			{
				if ((d_coche79 != value) || IsInitializing)
				{
					d_coche79 = value;
					OnPropertyChanged("D_Coche79");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche80
		{
			get => d_coche80;
			set
			{
				if ((d_coche80 != value) || IsInitializing)
				{
					// As with the other D_CocheNN setters, the value 0 and null are distinct: a
					// stored 0 replaced by null notifies, and so does null replaced by 0.
					d_coche80 = value;
					OnPropertyChanged("D_Coche80");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche81
		{
			get => d_coche81;
			set
			{
				if ((d_coche81 != value) || IsInitializing)
				{
					d_coche81 = value;
					OnPropertyChanged("D_Coche81");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche82
		{
			get => d_coche82;
			set
			{
				if ((d_coche82 != value) || IsInitializing)
				{
					d_coche82 = value;
					OnPropertyChanged("D_Coche82");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche83
		{
			get => d_coche83;
			set
			{
				if ((d_coche83 != value) || IsInitializing)
				{
					d_coche83 = value;
					OnPropertyChanged("D_Coche83");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche84
		{
			get => d_coche84;
			set
			{
				if ((d_coche84 != value) || IsInitializing)
				{
					d_coche84 = value;
					OnPropertyChanged("D_Coche84");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche85
		{
			get => d_coche85;
			set
			{
				if ((d_coche85 != value) || IsInitializing)
				{
					d_coche85 = value;
					OnPropertyChanged("D_Coche85");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche86
		{
			get => d_coche86;
			set
			{
				if ((d_coche86 != value) || IsInitializing)
				{
					d_coche86 = value;
					OnPropertyChanged("D_Coche86");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche87
		{
			get => d_coche87;
			set
			{
				if ((d_coche87 != value) || IsInitializing)
				{
					d_coche87 = value;
					OnPropertyChanged("D_Coche87");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche88
		{
			get => d_coche88;
			set
			{
				if ((d_coche88 != value) || IsInitializing)
				{
					d_coche88 = value;
					OnPropertyChanged("D_Coche88");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche89
		{
			get => d_coche89;
			set
			{
				if ((d_coche89 != value) || IsInitializing)
				{
					d_coche89 = value;
					OnPropertyChanged("D_Coche89");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche90
		{
			get => d_coche90;
			set
			{
				if ((d_coche90 != value) || IsInitializing)
				{
					// A caller assigning from an int variable needs an explicit (short) or
					// (Int16?) cast. A constant like 1 converts implicitly because it fits in
					// Int16.
					d_coche90 = value;
					OnPropertyChanged("D_Coche90");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche91
		{
			get => d_coche91;
			set
			{
				if ((d_coche91 != value) || IsInitializing)
				{
					d_coche91 = value;
					OnPropertyChanged("D_Coche91");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche92
		{
			get => d_coche92;
			set
			{
				if ((d_coche92 != value) || IsInitializing)
				{
					d_coche92 = value;
					OnPropertyChanged("D_Coche92");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche93
		{
			get => d_coche93;
			set
			{
				if ((d_coche93 != value) || IsInitializing)
				{
					d_coche93 = value;
					OnPropertyChanged("D_Coche93");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche94
		{
			get => d_coche94;
			set
			{
				if ((d_coche94 != value) || IsInitializing)
				{
					d_coche94 = value;
					OnPropertyChanged("D_Coche94");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche95
		{
			get => d_coche95;
			set
			{
				if ((d_coche95 != value) || IsInitializing)
				{
					d_coche95 = value;
					OnPropertyChanged("D_Coche95");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche96
		{
			get => d_coche96;
			set
			{
				if ((d_coche96 != value) || IsInitializing)
				{
					d_coche96 = value;
					OnPropertyChanged("D_Coche96");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche97
		{
			get => d_coche97;
			set
			{
				if ((d_coche97 != value) || IsInitializing)
				{
					d_coche97 = value;
					OnPropertyChanged("D_Coche97");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche98
		{
			get => d_coche98;
			set
			{
				if ((d_coche98 != value) || IsInitializing)
				{
					d_coche98 = value;
					OnPropertyChanged("D_Coche98");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche99
		{
			get => d_coche99;
			set
			{
				if ((d_coche99 != value) || IsInitializing)
				{
					d_coche99 = value;
					OnPropertyChanged("D_Coche99");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche100
		{
			get => d_coche100;
			set
			{
				if ((d_coche100 != value) || IsInitializing)
				{
					d_coche100 = value;
					// This is the first three-digit name. A formatter using "00" gives "100" here,
					// so the "D_Coche" + n.ToString("00") scheme still matches the names from 100
					// to 129.
					OnPropertyChanged("D_Coche100");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche101
		{
			get => d_coche101;
			set
			{
				if ((d_coche101 != value) || IsInitializing)
				{
					d_coche101 = value;
					OnPropertyChanged("D_Coche101");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche102
		{
			get => d_coche102;
			set
			{
				if ((d_coche102 != value) || IsInitializing)
				{
					d_coche102 = value;
					OnPropertyChanged("D_Coche102");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche103
		{
			get => d_coche103;
			set
			{
				if ((d_coche103 != value) || IsInitializing)
				{
					d_coche103 = value;
					OnPropertyChanged("D_Coche103");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche104
		{
			get => d_coche104;
			set
			{
				if ((d_coche104 != value) || IsInitializing)
				{
					d_coche104 = value;
					OnPropertyChanged("D_Coche104");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche105
		{
			get => d_coche105;
			set
			{
				if ((d_coche105 != value) || IsInitializing)
				{
					d_coche105 = value;
					OnPropertyChanged("D_Coche105");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche106
		{
			get => d_coche106;
			set
			{
				if ((d_coche106 != value) || IsInitializing)
				{
					d_coche106 = value;
					OnPropertyChanged("D_Coche106");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche107
		{
			get => d_coche107;
			set
			{
				if ((d_coche107 != value) || IsInitializing)
				{
					d_coche107 = value;
					OnPropertyChanged("D_Coche107");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche108
		{
			get => d_coche108;
			set
			{
				if ((d_coche108 != value) || IsInitializing)
				{
					d_coche108 = value;
					OnPropertyChanged("D_Coche108");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche109
		{
			get => d_coche109;
			set
			{
				if ((d_coche109 != value) || IsInitializing)
				{
					d_coche109 = value;
					OnPropertyChanged("D_Coche109");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche110
		{
			get => d_coche110;
			set
			{
				if ((d_coche110 != value) || IsInitializing)
				{
					// Like the other setters, this writes through the private field and never
					// calls the public setter recursively, so a single assignment raises at most
					// one event.
					d_coche110 = value;
					OnPropertyChanged("D_Coche110");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche111
		{
			get => d_coche111;
			set
			{
				if ((d_coche111 != value) || IsInitializing)
				{
					d_coche111 = value;
					OnPropertyChanged("D_Coche111");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche112
		{
			get => d_coche112;
			set
			{
				if ((d_coche112 != value) || IsInitializing)
				{
					d_coche112 = value;
					OnPropertyChanged("D_Coche112");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche113
		{
			get => d_coche113;
			set
			{
				if ((d_coche113 != value) || IsInitializing)
				{
					d_coche113 = value;
					OnPropertyChanged("D_Coche113");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche114
		{
			get => d_coche114;
			set
			{
				if ((d_coche114 != value) || IsInitializing)
				{
					d_coche114 = value;
					OnPropertyChanged("D_Coche114");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche115
		{
			get => d_coche115;
			set
			{
				if ((d_coche115 != value) || IsInitializing)
				{
					d_coche115 = value;
					OnPropertyChanged("D_Coche115");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche116
		{
			get => d_coche116;
			set
			{
				if ((d_coche116 != value) || IsInitializing)
				{
					d_coche116 = value;
					OnPropertyChanged("D_Coche116");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche117
		{
			get => d_coche117;
			set
			{
				if ((d_coche117 != value) || IsInitializing)
				{
					d_coche117 = value;
					OnPropertyChanged("D_Coche117");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche118
		{
			get => d_coche118;
			set
			{
				if ((d_coche118 != value) || IsInitializing)
				{
					d_coche118 = value;
					OnPropertyChanged("D_Coche118");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche119
		{
			get => d_coche119;
			set
			{
				if ((d_coche119 != value) || IsInitializing)
				{
					d_coche119 = value;
					OnPropertyChanged("D_Coche119");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche120
		{
			get => d_coche120;
			set
			{
				if ((d_coche120 != value) || IsInitializing)
				{
					// The IsInitializing override means that during initialization even an
					// assignment of the current value reaches OnPropertyChanged. Handlers should
					// tolerate repeated events with an unchanged D_Coche120.
					d_coche120 = value;
					OnPropertyChanged("D_Coche120");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche121
		{
			get => d_coche121;
			set
			{
				if ((d_coche121 != value) || IsInitializing)
				{
					d_coche121 = value;
					OnPropertyChanged("D_Coche121");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche122
		{
			get => d_coche122;
			set
			{
				if ((d_coche122 != value) || IsInitializing)
				{
					d_coche122 = value;
					OnPropertyChanged("D_Coche122");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche123
		{
			get => d_coche123;
			set
			{
				if ((d_coche123 != value) || IsInitializing)
				{
					d_coche123 = value;
					OnPropertyChanged("D_Coche123");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche124
		{
			get => d_coche124;
			set
			{
				if ((d_coche124 != value) || IsInitializing)
				{
					d_coche124 = value;
					OnPropertyChanged("D_Coche124");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche125
		{
			get => d_coche125;
			set
			{
				if ((d_coche125 != value) || IsInitializing)
				{
					d_coche125 = value;
					OnPropertyChanged("D_Coche125");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche126
		{
			get => d_coche126;
			set
			{
				if ((d_coche126 != value) || IsInitializing)
				{
					d_coche126 = value;
					OnPropertyChanged("D_Coche126");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche127
		{
			get => d_coche127;
			set
			{
				if ((d_coche127 != value) || IsInitializing)
				{
					d_coche127 = value;
					OnPropertyChanged("D_Coche127");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche128
		{
			get => d_coche128;
			set
			{
				if ((d_coche128 != value) || IsInitializing)
				{
					d_coche128 = value;
					OnPropertyChanged("D_Coche128");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Coche129
		{
			get => d_coche129;
			set
			{
				if ((d_coche129 != value) || IsInitializing)
				{
					d_coche129 = value;
					// This is the last numbered D_Coche property. No D_Coche130 exists, and
					// Initialize also stops at D_Coche129.
					OnPropertyChanged("D_Coche129");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Saisie
		{
			get => d_saisie;
			set
			{
				// D_Saisie, D_Confirme and D_Defaut sit outside the numbered run but use the
				// identical Int16? compare-store-notify sequence.
				if ((d_saisie != value) || IsInitializing)
				{
					d_saisie = value;
					// The event name is "D_Saisie". D_LibelleSaisie below raises its own separate
					// name, so a change to one never signals the other.
					OnPropertyChanged("D_Saisie");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Confirme
		{
			get => d_confirme;
			set
			{
				// Setting D_Confirme does not change D_LibelleConfirme or any other member. Each
				// property is updated independently.
				if ((d_confirme != value) || IsInitializing)
				{
					d_confirme = value;
					OnPropertyChanged("D_Confirme");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int16? D_Defaut
		{
			get => d_defaut;
			set
			{
				// Initialize sets this to 0 along with the other numeric flags, so after a reset
				// it reads 0, not null.
				if ((d_defaut != value) || IsInitializing)
				{
					d_defaut = value;
					OnPropertyChanged("D_Defaut");
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public Int32? DE_No
		{
			get => de_no;
			set
			{
				// The same lifted comparison applies on Int32?. With field 0 and value 0 the test
				// is false, and with field null and value 0 it is true, the same as the Int16
				// members but over the wider range.
				if ((de_no != value) || IsInitializing)
				{
					de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}

		/// <summary>
		/// This is a plain string property with the same setter rule as D_Intitule. It starts as
		/// null and is reset to null by Initialize.
		/// </summary>
		public string D_LibelleSaisie
		{
			get => d_libellesaisie;
			set
			{
				// Null and the empty string are different values here: null != "" is true, so
				// replacing one with the other raises "D_LibelleSaisie".
				if ((d_libellesaisie != value) || IsInitializing)
				{
					d_libellesaisie = value;
					OnPropertyChanged("D_LibelleSaisie");
				}
			}
		}

		/// <summary>
		/// It behaves like D_LibelleSaisie. Equal text never notifies outside initialization,
		/// whatever string instance holds it.
		/// </summary>
		public string D_LibelleConfirme
		{
			get => d_libelleconfirme;
			set
			{
				if ((d_libelleconfirme != value) || IsInitializing)
				{
					d_libelleconfirme = value;
					OnPropertyChanged("D_LibelleConfirme");
				}
			}
		}

		/// <summary>
		/// Its event name is "D_LibelleValide", distinct from "D_Valide", so listeners for the
		/// Int16 flag and for this text are triggered separately.
		/// </summary>
		public string D_LibelleValide
		{
			get => d_libellevalide;
			set
			{
				if ((d_libellevalide != value) || IsInitializing)
				{
					d_libellevalide = value;
					OnPropertyChanged("D_LibelleValide");
				}
			}
		}

		/// <summary>
		/// This Int16? property follows the same setter pattern. Its lowercase cb prefix is part of
		/// both the property name and the notification literal.
		/// </summary>
		public Int16? cbIndice
		{
			get => cbindice;
			set
			{
				// With field null and value 0 the condition holds and "cbIndice" is raised. With
				// field 0 and value 0 it holds only while IsInitializing is true.
				if ((cbindice != value) || IsInitializing)
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}

		/// <summary>
		/// Resets every member through its property setter, not its field, so each reset passes the
		/// equality check and may raise a change event. Fields that differ from the reset value
		/// notify in any case, and while IsInitializing is true even unchanged ones do. Numeric
		/// members get 0 and strings get null, assigned in declaration order, with cbIndice last.
		/// </summary>
		public override void Initialize()
		{
			// If d_intitule is already null and IsInitializing is false, this assignment is
			// skipped and raises nothing. A fresh object's first Initialize notifies for the
			// numeric members, not necessarily for the strings.
			D_Intitule = null;
			// Numeric members are reset to 0 rather than null. After Initialize, a null in any
			// numeric member means it was set to null afterwards.
			D_MvtStock = 0;
			D_Valide = 0;
			// Each of the 129 D_CocheNN assignments runs through its own setter. On a fresh
			// object, where every field is null, each one notifies because null != 0.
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
			// The reset assignments are independent of one another. The order matters only to
			// listeners that react to one event by reading other members, which may still hold old
			// values at that point.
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
			// This is the last numbered assignment, matching the highest field d_coche129. A new
			// D_CocheNN added to the class also needs a line in this method to be reset.
			D_Coche129 = 0;
			D_Saisie = 0;
			D_Confirme = 0;
			D_Defaut = 0;
			// The literal 0 converts implicitly to Int32?, so DE_No ends at 0 and not null, just
			// as the Int16 members do.
			DE_No = 0;
			// The three text members return to null, not "". Code reading them after a reset must
			// check for null before using string members.
			D_LibelleSaisie = null;
			D_LibelleConfirme = null;
			D_LibelleValide = null;

			// cbIndice is reset last, so a listener on "cbIndice" runs only after every other
			// member has been reset.
			cbIndice = 0;
		}
	}
}
