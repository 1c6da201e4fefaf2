/*
 * Holds a flat record of 131 nullable 16-bit integers (D_Valide, D_Coche01 through D_Coche129 and
 * cbIndice), each kept in its own private field behind a public property. Every setter follows one
 * pattern. It compares the stored value with the new one through static object.Equals, and only
 * when they differ, or when the inherited IsInitializing flag is set, does it store the value and
 * call the inherited OnPropertyChanged with the property's name. Initialize overrides the base
 * version and drives all 131 setters with 0, so after it runs no property of the record holds
 * null. Within the class, each field is read and written only through its own property, and no
 * property touches another, so the properties can be set in any order.
 */
using Veldevo.SageFramework.Dal.Common;
using System;


// This file was automatically generated. To add additional functionality create a DTO layer class.

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
	#region I7_70_P_ORGASTO

	/// <summary>
	/// Internal, so only code in the same assembly can create or bind to it. IsInitializing,
	/// OnPropertyChanged and the overridable Initialize come from its base chain through
	/// SageObjectV1, and every property below depends on those three members.
	/// </summary>
	internal class P_ORGASTO : SageObjectV1
	{
		/// <summary>
		/// Backing store for D_Valide. As a Nullable&lt;Int16&gt; field it holds null until a
		/// setter or Initialize assigns it.
		/// </summary>
		private System.Nullable<Int16> d_valide;

		/// <summary>
		/// First of 129 numbered fields that map one to one onto D_Coche01 to D_Coche129. Each can
		/// hold null or any whole number from -32768 to 32767, the range of Int16.
		/// </summary>
		private System.Nullable<Int16> d_coche01;

		private System.Nullable<Int16> d_coche02;

		private System.Nullable<Int16> d_coche03;

		private System.Nullable<Int16> d_coche04;

		private System.Nullable<Int16> d_coche05;

		private System.Nullable<Int16> d_coche06;

		private System.Nullable<Int16> d_coche07;

		private System.Nullable<Int16> d_coche08;

		private System.Nullable<Int16> d_coche09;

		/// <summary>
		/// Numbers 01 through 09 carry a leading zero in both field and property names, while 10
		/// onward do not. Code that builds these names as strings must pad only single-digit
		/// indices: index 5 gives D_Coche05, but index 50 gives D_Coche50.
		/// </summary>
		private System.Nullable<Int16> d_coche10;

		private System.Nullable<Int16> d_coche11;

		private System.Nullable<Int16> d_coche12;

		private System.Nullable<Int16> d_coche13;

		private System.Nullable<Int16> d_coche14;

		private System.Nullable<Int16> d_coche15;

		private System.Nullable<Int16> d_coche16;

		private System.Nullable<Int16> d_coche17;

		private System.Nullable<Int16> d_coche18;

		private System.Nullable<Int16> d_coche19;

		private System.Nullable<Int16> d_coche20;

		private System.Nullable<Int16> d_coche21;

		private System.Nullable<Int16> d_coche22;

		private System.Nullable<Int16> d_coche23;

		private System.Nullable<Int16> d_coche24;

		private System.Nullable<Int16> d_coche25;

		private System.Nullable<Int16> d_coche26;

		private System.Nullable<Int16> d_coche27;

		private System.Nullable<Int16> d_coche28;

		private System.Nullable<Int16> d_coche29;

		private System.Nullable<Int16> d_coche30;

		private System.Nullable<Int16> d_coche31;

		private System.Nullable<Int16> d_coche32;

		private System.Nullable<Int16> d_coche33;

		private System.Nullable<Int16> d_coche34;

		private System.Nullable<Int16> d_coche35;

		private System.Nullable<Int16> d_coche36;

		private System.Nullable<Int16> d_coche37;

		private System.Nullable<Int16> d_coche38;

		private System.Nullable<Int16> d_coche39;

		private System.Nullable<Int16> d_coche40;

		private System.Nullable<Int16> d_coche41;

		private System.Nullable<Int16> d_coche42;

		private System.Nullable<Int16> d_coche43;

		private System.Nullable<Int16> d_coche44;

		private System.Nullable<Int16> d_coche45;

		private System.Nullable<Int16> d_coche46;

		private System.Nullable<Int16> d_coche47;

		private System.Nullable<Int16> d_coche48;

		private System.Nullable<Int16> d_coche49;

		private System.Nullable<Int16> d_coche50;

		private System.Nullable<Int16> d_coche51;

		private System.Nullable<Int16> d_coche52;

		private System.Nullable<Int16> d_coche53;

		private System.Nullable<Int16> d_coche54;

		private System.Nullable<Int16> d_coche55;

		private System.Nullable<Int16> d_coche56;

		private System.Nullable<Int16> d_coche57;

		private System.Nullable<Int16> d_coche58;

		private System.Nullable<Int16> d_coche59;

		private System.Nullable<Int16> d_coche60;

		private System.Nullable<Int16> d_coche61;

		private System.Nullable<Int16> d_coche62;

		private System.Nullable<Int16> d_coche63;

		private System.Nullable<Int16> d_coche64;

		private System.Nullable<Int16> d_coche65;

		private System.Nullable<Int16> d_coche66;

		private System.Nullable<Int16> d_coche67;

		private System.Nullable<Int16> d_coche68;

		private System.Nullable<Int16> d_coche69;

		private System.Nullable<Int16> d_coche70;

		private System.Nullable<Int16> d_coche71;

		private System.Nullable<Int16> d_coche72;

		private System.Nullable<Int16> d_coche73;

		private System.Nullable<Int16> d_coche74;

		private System.Nullable<Int16> d_coche75;

		private System.Nullable<Int16> d_coche76;

		private System.Nullable<Int16> d_coche77;

		private System.Nullable<Int16> d_coche78;

		private System.Nullable<Int16> d_coche79;

		private System.Nullable<Int16> d_coche80;

		private System.Nullable<Int16> d_coche81;

		private System.Nullable<Int16> d_coche82;

		private System.Nullable<Int16> d_coche83;

		private System.Nullable<Int16> d_coche84;

		private System.Nullable<Int16> d_coche85;

		private System.Nullable<Int16> d_coche86;

		private System.Nullable<Int16> d_coche87;

		private System.Nullable<Int16> d_coche88;

		private System.Nullable<Int16> d_coche89;

		private System.Nullable<Int16> d_coche90;

		private System.Nullable<Int16> d_coche91;

		private System.Nullable<Int16> d_coche92;

		private System.Nullable<Int16> d_coche93;

		private System.Nullable<Int16> d_coche94;

		private System.Nullable<Int16> d_coche95;

		private System.Nullable<Int16> d_coche96;

		private System.Nullable<Int16> d_coche97;

		private System.Nullable<Int16> d_coche98;

		private System.Nullable<Int16> d_coche99;

		/// <summary>
		/// Three-digit suffixes start here, and the numbering continues without gaps up to 129.
		/// </summary>
		private System.Nullable<Int16> d_coche100;

		private System.Nullable<Int16> d_coche101;

		private System.Nullable<Int16> d_coche102;

		private System.Nullable<Int16> d_coche103;

		private System.Nullable<Int16> d_coche104;

		private System.Nullable<Int16> d_coche105;

		private System.Nullable<Int16> d_coche106;

		private System.Nullable<Int16> d_coche107;

		private System.Nullable<Int16> d_coche108;

		private System.Nullable<Int16> d_coche109;

		private System.Nullable<Int16> d_coche110;

		private System.Nullable<Int16> d_coche111;

		private System.Nullable<Int16> d_coche112;

		private System.Nullable<Int16> d_coche113;

		private System.Nullable<Int16> d_coche114;

		private System.Nullable<Int16> d_coche115;

		private System.Nullable<Int16> d_coche116;

		private System.Nullable<Int16> d_coche117;

		private System.Nullable<Int16> d_coche118;

		private System.Nullable<Int16> d_coche119;

		private System.Nullable<Int16> d_coche120;

		private System.Nullable<Int16> d_coche121;

		private System.Nullable<Int16> d_coche122;

		private System.Nullable<Int16> d_coche123;

		private System.Nullable<Int16> d_coche124;

		private System.Nullable<Int16> d_coche125;

		private System.Nullable<Int16> d_coche126;

		private System.Nullable<Int16> d_coche127;

		private System.Nullable<Int16> d_coche128;

		/// <summary>
		/// Highest numbered field. A loop over indices 1 to 129 reaches every d_coche field and no
		/// nonexistent one.
		/// </summary>
		private System.Nullable<Int16> d_coche129;

		/// <summary>
		/// Backing store for cbIndice. Unlike every other field here it has no d_ prefix, and it
		/// differs from its property name only in the case of the I.
		/// </summary>
		private System.Nullable<Int16> cbindice;

		/// <summary>
		///  Valide
		/// </summary>
		public System.Nullable<Int16> D_Valide
		{
			// Returns the stored value as it is, including null, with no conversion or default
			// substitution.
			get { return d_valide; }
			set
			{
				// With two arguments, Equals resolves to the static object.Equals(object, object).
				// Both nullable values are boxed, and a nullable without a value boxes to null, so
				// two nulls compare equal while null against 0 does not. For example, stored 1 and
				// value 1 give true, the negation is false, and nothing is assigned or raised
				// unless IsInitializing is true.
				if (!Equals(d_valide, value) || IsInitializing)
				{
					// The value is stored before the notification call, so anything reacting to
					// OnPropertyChanged by reading D_Valide gets the new value, not the old one.
					d_valide = value;
					// The name is a plain string literal that the compiler does not check against
					// the property. Renaming D_Valide without editing this text would leave
					// notifications carrying the old name.
					OnPropertyChanged("D_Valide");
				}
			}
		}
		/// <summary>
		/// Same pattern as D_Valide. With the field at null and value 0, Equals(null, 0) is false,
		/// so the 0 is stored and OnPropertyChanged is called with "D_Coche01".
		/// </summary>
		public System.Nullable<Int16> D_Coche01
		{
			get { return d_coche01; }
			set
			{
				// With the field at 0, value 0 and IsInitializing true, the left operand is false
				// but the right is true, so the 0 is stored again and the notification still
				// fires. The OR lets initialization push a notification even for unchanged values.
				if (!Equals(d_coche01, value) || IsInitializing)
				{
					d_coche01 = value;
					OnPropertyChanged("D_Coche01");
				}
			}
		}
		/// <summary>
		/// The value is Int16?, so a caller holding an int must cast it, and the setter itself does
		/// no range check. For example, a runtime int of 70000 cast with (short) in an unchecked
		/// context becomes 70000 - 65536 = 4464, which is what gets compared and stored here.
		/// </summary>
		public System.Nullable<Int16> D_Coche02
		{
			get { return d_coche02; }
			set
			{
				if (!Equals(d_coche02, value) || IsInitializing)
				{
					d_coche02 = value;
					OnPropertyChanged("D_Coche02");
				}
			}
		}
		/// <summary>
		/// Assigning null when the field holds 3 gives Equals(3, null), which is false, so the
		/// field is cleared to null and a notification is raised. A later Initialize sets it back
		/// to 0.
		/// </summary>
		public System.Nullable<Int16> D_Coche03
		{
			get { return d_coche03; }
			set
			{
				if (!Equals(d_coche03, value) || IsInitializing)
				{
					d_coche03 = value;
					OnPropertyChanged("D_Coche03");
				}
			}
		}
		public System.Nullable<Int16> D_Coche04
		{
			get { return d_coche04; }
			set
			{
				if (!Equals(d_coche04, value) || IsInitializing)
				{
					d_coche04 = value;
					OnPropertyChanged("D_Coche04");
				}
			}
		}
		public System.Nullable<Int16> D_Coche05
		{
			get { return d_coche05; }
			set
			{
				if (!Equals(d_coche05, value) || IsInitializing)
				{
					d_coche05 = value;
					OnPropertyChanged("D_Coche05");
				}
			}
		}
		public System.Nullable<Int16> D_Coche06
		{
			get { return d_coche06; }
			set
			{
				if (!Equals(d_coche06, value) || IsInitializing)
				{
					d_coche06 = value;
					OnPropertyChanged("D_Coche06");
				}
			}
		}
		public System.Nullable<Int16> D_Coche07
		{
			get { return d_coche07; }
			set
			{
				if (!Equals(d_coche07, value) || IsInitializing)
				{
					d_coche07 = value;
					OnPropertyChanged("D_Coche07");
				}
			}
		}
		public System.Nullable<Int16> D_Coche08
		{
			get { return d_coche08; }
			set
			{
				if (!Equals(d_coche08, value) || IsInitializing)
				{
					d_coche08 = value;
					OnPropertyChanged("D_Coche08");
				}
			}
		}
		public System.Nullable<Int16> D_Coche09
		{
			get { return d_coche09; }
			set
			{
				if (!Equals(d_coche09, value) || IsInitializing)
				{
					d_coche09 = value;
					OnPropertyChanged("D_Coche09");
				}
			}
		}
		public System.Nullable<Int16> D_Coche10
		{
			get { return d_coche10; }
			set
			{
				// Equals compares boxed Int16 values by content, not by reference. Assigning a
				// newly built Int16? of 7 over a stored 7 therefore counts as unchanged and is
				// skipped when IsInitializing is false.
				if (!Equals(d_coche10, value) || IsInitializing)
				{
					d_coche10 = value;
					OnPropertyChanged("D_Coche10");
				}
			}
		}
		public System.Nullable<Int16> D_Coche11
		{
			get { return d_coche11; }
			set
			{
				if (!Equals(d_coche11, value) || IsInitializing)
				{
					d_coche11 = value;
					OnPropertyChanged("D_Coche11");
				}
			}
		}
		public System.Nullable<Int16> D_Coche12
		{
			get { return d_coche12; }
			set
			{
				if (!Equals(d_coche12, value) || IsInitializing)
				{
					d_coche12 = value;
					OnPropertyChanged("D_Coche12");
				}
			}
		}
		public System.Nullable<Int16> D_Coche13
		{
			get { return d_coche13; }
			set
			{
				if (!Equals(d_coche13, value) || IsInitializing)
				{
					d_coche13 = value;
					OnPropertyChanged("D_Coche13");
				}
			}
		}
		public System.Nullable<Int16> D_Coche14
		{
			get { return d_coche14; }
			set
			{
				if (!Equals(d_coche14, value) || IsInitializing)
				{
					d_coche14 = value;
					OnPropertyChanged("D_Coche14");
				}
			}
		}
		public System.Nullable<Int16> D_Coche15
		{
			get { return d_coche15; }
			set
			{
				if (!Equals(d_coche15, value) || IsInitializing)
				{
					d_coche15 = value;
					OnPropertyChanged("D_Coche15");
				}
			}
		}
		public System.Nullable<Int16> D_Coche16
		{
			get { return d_coche16; }
			set
			{
				if (!Equals(d_coche16, value) || IsInitializing)
				{
					d_coche16 = value;
					OnPropertyChanged("D_Coche16");
				}
			}
		}
		public System.Nullable<Int16> D_Coche17
		{
			get { return d_coche17; }
			set
			{
				if (!Equals(d_coche17, value) || IsInitializing)
				{
					d_coche17 = value;
					OnPropertyChanged("D_Coche17");
				}
			}
		}
		public System.Nullable<Int16> D_Coche18
		{
			get { return d_coche18; }
			set
			{
				if (!Equals(d_coche18, value) || IsInitializing)
				{
					d_coche18 = value;
					OnPropertyChanged("D_Coche18");
				}
			}
		}
		public System.Nullable<Int16> D_Coche19
		{
			get { return d_coche19; }
			set
			{
				if (!Equals(d_coche19, value) || IsInitializing)
				{
					d_coche19 = value;
					OnPropertyChanged("D_Coche19");
				}
			}
		}
		/// <summary>
		/// Negative values are accepted and stored like any other, for example -1. Nothing in this
		/// setter limits the value to 0 or 1.
		/// </summary>
		public System.Nullable<Int16> D_Coche20
		{
			get { return d_coche20; }
			set
			{
				if (!Equals(d_coche20, value) || IsInitializing)
				{
					d_coche20 = value;
					OnPropertyChanged("D_Coche20");
				}
			}
		}
		public System.Nullable<Int16> D_Coche21
		{
			get { return d_coche21; }
			set
			{
				if (!Equals(d_coche21, value) || IsInitializing)
				{
					d_coche21 = value;
					OnPropertyChanged("D_Coche21");
				}
			}
		}
		public System.Nullable<Int16> D_Coche22
		{
			get { return d_coche22; }
			set
			{
				if (!Equals(d_coche22, value) || IsInitializing)
				{
					d_coche22 = value;
					OnPropertyChanged("D_Coche22");
				}
			}
		}
		public System.Nullable<Int16> D_Coche23
		{
			get { return d_coche23; }
			set
			{
				if (!Equals(d_coche23, value) || IsInitializing)
				{
					d_coche23 = value;
					OnPropertyChanged("D_Coche23");
				}
			}
		}
		public System.Nullable<Int16> D_Coche24
		{
			get { return d_coche24; }
			set
			{
				if (!Equals(d_coche24, value) || IsInitializing)
				{
					d_coche24 = value;
					OnPropertyChanged("D_Coche24");
				}
			}
		}
		public System.Nullable<Int16> D_Coche25
		{
			get { return d_coche25; }
			set
			{
				if (!Equals(d_coche25, value) || IsInitializing)
				{
					d_coche25 = value;
					OnPropertyChanged("D_Coche25");
				}
			}
		}
		public System.Nullable<Int16> D_Coche26
		{
			get { return d_coche26; }
			set
			{
				if (!Equals(d_coche26, value) || IsInitializing)
				{
					d_coche26 = value;
					OnPropertyChanged("D_Coche26");
				}
			}
		}
		public System.Nullable<Int16> D_Coche27
		{
			get { return d_coche27; }
			set
			{
				if (!Equals(d_coche27, value) || IsInitializing)
				{
					d_coche27 = value;
					OnPropertyChanged("D_Coche27");
				}
			}
		}
		public System.Nullable<Int16> D_Coche28
		{
			get { return d_coche28; }
			set
			{
				if (!Equals(d_coche28, value) || IsInitializing)
				{
					d_coche28 = value;
					OnPropertyChanged("D_Coche28");
				}
			}
		}
		public System.Nullable<Int16> D_Coche29
		{
			get { return d_coche29; }
			set
			{
				if (!Equals(d_coche29, value) || IsInitializing)
				{
					d_coche29 = value;
					OnPropertyChanged("D_Coche29");
				}
			}
		}
		public System.Nullable<Int16> D_Coche30
		{
			get { return d_coche30; }
			set
			{
				// Outside initialization, writing 5, then 5 again, then 6 over a stored 0 raises
				// two notifications: one for the first 5 and one for the 6. The repeated 5 is
				// dropped by the comparison.
				if (!Equals(d_coche30, value) || IsInitializing)
				{
					d_coche30 = value;
					OnPropertyChanged("D_Coche30");
				}
			}
		}
		public System.Nullable<Int16> D_Coche31
		{
			get { return d_coche31; }
			set
			{
				if (!Equals(d_coche31, value) || IsInitializing)
				{
					d_coche31 = value;
					OnPropertyChanged("D_Coche31");
				}
			}
		}
		public System.Nullable<Int16> D_Coche32
		{
			get { return d_coche32; }
			set
			{
				if (!Equals(d_coche32, value) || IsInitializing)
				{
					d_coche32 = value;
					OnPropertyChanged("D_Coche32");
				}
			}
		}
		public System.Nullable<Int16> D_Coche33
		{
			get { return d_coche33; }
			set
			{
				if (!Equals(d_coche33, value) || IsInitializing)
				{
					d_coche33 = value;
					OnPropertyChanged("D_Coche33");
				}
			}
		}
		public System.Nullable<Int16> D_Coche34
		{
			get { return d_coche34; }
			set
			{
				if (!Equals(d_coche34, value) || IsInitializing)
				{
					d_coche34 = value;
					OnPropertyChanged("D_Coche34");
				}
			}
		}
		public System.Nullable<Int16> D_Coche35
		{
			get { return d_coche35; }
			set
			{
				if (!Equals(d_coche35, value) || IsInitializing)
				{
					d_coche35 = value;
					OnPropertyChanged("D_Coche35");
				}
			}
		}
		public System.Nullable<Int16> D_Coche36
		{
			get { return d_coche36; }
			set
			{
				if (!Equals(d_coche36, value) || IsInitializing)
				{
					d_coche36 = value;
					OnPropertyChanged("D_Coche36");
				}
			}
		}
		public System.Nullable<Int16> D_Coche37
		{
			get { return d_coche37; }
			set
			{
				if (!Equals(d_coche37, value) || IsInitializing)
				{
					d_coche37 = value;
					OnPropertyChanged("D_Coche37");
				}
			}
		}
		public System.Nullable<Int16> D_Coche38
		{
			get { return d_coche38; }
			set
			{
				if (!Equals(d_coche38, value) || IsInitializing)
				{
					d_coche38 = value;
					OnPropertyChanged("D_Coche38");
				}
			}
		}
		public System.Nullable<Int16> D_Coche39
		{
			get { return d_coche39; }
			set
			{
				if (!Equals(d_coche39, value) || IsInitializing)
				{
					d_coche39 = value;
					OnPropertyChanged("D_Coche39");
				}
			}
		}
		/// <summary>
		/// This setter writes only d_coche40 and names only "D_Coche40", so it leaves the
		/// neighbouring D_Coche39 and D_Coche41 as they were. No cross-field rule is enforced
		/// anywhere in the class.
		/// </summary>
		public System.Nullable<Int16> D_Coche40
		{
			get { return d_coche40; }
			set
			{
				if (!Equals(d_coche40, value) || IsInitializing)
				{
					d_coche40 = value;
					OnPropertyChanged("D_Coche40");
				}
			}
		}
		public System.Nullable<Int16> D_Coche41
		{
			get { return d_coche41; }
			set
			{
				if (!Equals(d_coche41, value) || IsInitializing)
				{
					d_coche41 = value;
					OnPropertyChanged("D_Coche41");
				}
			}
		}
		public System.Nullable<Int16> D_Coche42
		{
			get { return d_coche42; }
			set
			{
				if (!Equals(d_coche42, value) || IsInitializing)
				{
					d_coche42 = value;
					OnPropertyChanged("D_Coche42");
				}
			}
		}
		public System.Nullable<Int16> D_Coche43
		{
			get { return d_coche43; }
			set
			{
				if (!Equals(d_coche43, value) || IsInitializing)
				{
					d_coche43 = value;
					OnPropertyChanged("D_Coche43");
				}
			}
		}
		public System.Nullable<Int16> D_Coche44
		{
			get { return d_coche44; }
			set
			{
				if (!Equals(d_coche44, value) || IsInitializing)
				{
					d_coche44 = value;
					OnPropertyChanged("D_Coche44");
				}
			}
		}
		public System.Nullable<Int16> D_Coche45
		{
			get { return d_coche45; }
			set
			{
				if (!Equals(d_coche45, value) || IsInitializing)
				{
					d_coche45 = value;
					OnPropertyChanged("D_Coche45");
				}
			}
		}
		public System.Nullable<Int16> D_Coche46
		{
			get { return d_coche46; }
			set
			{
				if (!Equals(d_coche46, value) || IsInitializing)
				{
					d_coche46 = value;
					OnPropertyChanged("D_Coche46");
				}
			}
		}
		public System.Nullable<Int16> D_Coche47
		{
			get { return d_coche47; }
			set
			{
				if (!Equals(d_coche47, value) || IsInitializing)
				{
					d_coche47 = value;
					OnPropertyChanged("D_Coche47");
				}
			}
		}
		public System.Nullable<Int16> D_Coche48
		{
			get { return d_coche48; }
			set
			{
				if (!Equals(d_coche48, value) || IsInitializing)
				{
					d_coche48 = value;
					OnPropertyChanged("D_Coche48");
				}
			}
		}
		public System.Nullable<Int16> D_Coche49
		{
			get { return d_coche49; }
			set
			{
				if (!Equals(d_coche49, value) || IsInitializing)
				{
					d_coche49 = value;
					OnPropertyChanged("D_Coche49");
				}
			}
		}
		/// <summary>
		/// Each property repeats its number in five places: field read, comparison, assignment,
		/// name literal and property name. Copying the pattern for another number means changing
		/// all five together, or one property would compare or store another's field or announce
		/// the wrong name.
		/// </summary>
		public System.Nullable<Int16> D_Coche50
		{
			get { return d_coche50; }
			set
			{
				if (!Equals(d_coche50, value) || IsInitializing)
				{
					d_coche50 = value;
					OnPropertyChanged("D_Coche50");
				}
			}
		}
		public System.Nullable<Int16> D_Coche51
		{
			get { return d_coche51; }
			set
			{
				if (!Equals(d_coche51, value) || IsInitializing)
				{
					d_coche51 = value;
					OnPropertyChanged("D_Coche51");
				}
			}
		}
		public System.Nullable<Int16> D_Coche52
		{
			get { return d_coche52; }
			set
			{
				if (!Equals(d_coche52, value) || IsInitializing)
				{
					d_coche52 = value;
					OnPropertyChanged("D_Coche52");
				}
			}
		}
		public System.Nullable<Int16> D_Coche53
		{
			get { return d_coche53; }
			set
			{
				if (!Equals(d_coche53, value) || IsInitializing)
				{
					d_coche53 = value;
					OnPropertyChanged("D_Coche53");
				}
			}
		}
		public System.Nullable<Int16> D_Coche54
		{
			get { return d_coche54; }
			set
			{
				if (!Equals(d_coche54, value) || IsInitializing)
				{
					d_coche54 = value;
					OnPropertyChanged("D_Coche54");
				}
			}
		}
		public System.Nullable<Int16> D_Coche55
		{
			get { return d_coche55; }
			set
			{
				if (!Equals(d_coche55, value) || IsInitializing)
				{
					d_coche55 = value;
					OnPropertyChanged("D_Coche55");
				}
			}
		}
		public System.Nullable<Int16> D_Coche56
		{
			get { return d_coche56; }
			set
			{
				if (!Equals(d_coche56, value) || IsInitializing)
				{
					d_coche56 = value;
					OnPropertyChanged("D_Coche56");
				}
			}
		}
		public System.Nullable<Int16> D_Coche57
		{
			get { return d_coche57; }
			set
			{
				if (!Equals(d_coche57, value) || IsInitializing)
				{
					d_coche57 = value;
					OnPropertyChanged("D_Coche57");
				}
			}
		}
		public System.Nullable<Int16> D_Coche58
		{
			get { return d_coche58; }
			set
			{
				if (!Equals(d_coche58, value) || IsInitializing)
				{
					d_coche58 = value;
					OnPropertyChanged("D_Coche58");
				}
			}
		}
		public System.Nullable<Int16> D_Coche59
		{
			get { return d_coche59; }
			set
			{
				if (!Equals(d_coche59, value) || IsInitializing)
				{
					d_coche59 = value;
					OnPropertyChanged("D_Coche59");
				}
			}
		}
		public System.Nullable<Int16> D_Coche60
		{
			get { return d_coche60; }
			set
			{
				if (!Equals(d_coche60, value) || IsInitializing)
				{
					d_coche60 = value;
					OnPropertyChanged("D_Coche60");
				}
			}
		}
		public System.Nullable<Int16> D_Coche61
		{
			get { return d_coche61; }
			set
			{
				if (!Equals(d_coche61, value) || IsInitializing)
				{
					d_coche61 = value;
					OnPropertyChanged("D_Coche61");
				}
			}
		}
		public System.Nullable<Int16> D_Coche62
		{
			get { return d_coche62; }
			set
			{
				if (!Equals(d_coche62, value) || IsInitializing)
				{
					d_coche62 = value;
					OnPropertyChanged("D_Coche62");
				}
			}
		}
		public System.Nullable<Int16> D_Coche63
		{
			get { return d_coche63; }
			set
			{
				if (!Equals(d_coche63, value) || IsInitializing)
				{
					d_coche63 = value;
					OnPropertyChanged("D_Coche63");
				}
			}
		}
		public System.Nullable<Int16> D_Coche64
		{
			get { return d_coche64; }
			set
			{
				// Extreme values pass through unchanged. For example, stored 32767 and value
				// -32768 differ, so -32768 is stored and "D_Coche64" is announced with no clamping
				// or wrap at this point.
				if (!Equals(d_coche64, value) || IsInitializing)
				{
					d_coche64 = value;
					OnPropertyChanged("D_Coche64");
				}
			}
		}
		public System.Nullable<Int16> D_Coche65
		{
			get { return d_coche65; }
			set
			{
				if (!Equals(d_coche65, value) || IsInitializing)
				{
					d_coche65 = value;
					OnPropertyChanged("D_Coche65");
				}
			}
		}
		public System.Nullable<Int16> D_Coche66
		{
			get { return d_coche66; }
			set
			{
				if (!Equals(d_coche66, value) || IsInitializing)
				{
					d_coche66 = value;
					OnPropertyChanged("D_Coche66");
				}
			}
		}
		public System.Nullable<Int16> D_Coche67
		{
			get { return d_coche67; }
			set
			{
				if (!Equals(d_coche67, value) || IsInitializing)
				{
					d_coche67 = value;
					OnPropertyChanged("D_Coche67");
				}
			}
		}
		public System.Nullable<Int16> D_Coche68
		{
			get { return d_coche68; }
			set
			{
				if (!Equals(d_coche68, value) || IsInitializing)
				{
					d_coche68 = value;
					OnPropertyChanged("D_Coche68");
				}
			}
		}
		public System.Nullable<Int16> D_Coche69
		{
			get { return d_coche69; }
			set
			{
				if (!Equals(d_coche69, value) || IsInitializing)
				{
					d_coche69 = value;
					OnPropertyChanged("D_Coche69");
				}
			}
		}
		public System.Nullable<Int16> D_Coche70
		{
			get { return d_coche70; }
			set
			{
				if (!Equals(d_coche70, value) || IsInitializing)
				{
					d_coche70 = value;
					OnPropertyChanged("D_Coche70");
				}
			}
		}
		public System.Nullable<Int16> D_Coche71
		{
			get { return d_coche71; }
			set
			{
				if (!Equals(d_coche71, value) || IsInitializing)
				{
					d_coche71 = value;
					OnPropertyChanged("D_Coche71");
				}
			}
		}
		public System.Nullable<Int16> D_Coche72
		{
			get { return d_coche72; }
			set
			{
				if (!Equals(d_coche72, value) || IsInitializing)
				{
					d_coche72 = value;
					OnPropertyChanged("D_Coche72");
				}
			}
		}
		public System.Nullable<Int16> D_Coche73
		{
			get { return d_coche73; }
			set
			{
				if (!Equals(d_coche73, value) || IsInitializing)
				{
					d_coche73 = value;
					OnPropertyChanged("D_Coche73");
				}
			}
		}
		public System.Nullable<Int16> D_Coche74
		{
			get { return d_coche74; }
			set
			{
				if (!Equals(d_coche74, value) || IsInitializing)
				{
					d_coche74 = value;
					OnPropertyChanged("D_Coche74");
				}
			}
		}
		/// <summary>
		/// While IsInitializing is true the setter cannot skip anything. Three writes of 2 in a row
		/// store 2 three times and raise three notifications, one per assignment.
		/// </summary>
		public System.Nullable<Int16> D_Coche75
		{
			get { return d_coche75; }
			set
			{
				if (!Equals(d_coche75, value) || IsInitializing)
				{
					d_coche75 = value;
					OnPropertyChanged("D_Coche75");
				}
			}
		}
		public System.Nullable<Int16> D_Coche76
		{
			get { return d_coche76; }
			set
			{
				if (!Equals(d_coche76, value) || IsInitializing)
				{
					d_coche76 = value;
					OnPropertyChanged("D_Coche76");
				}
			}
		}
		public System.Nullable<Int16> D_Coche77
		{
			get { return d_coche77; }
			set
			{
				if (!Equals(d_coche77, value) || IsInitializing)
				{
					d_coche77 = value;
					OnPropertyChanged("D_Coche77");
				}
			}
		}
		public System.Nullable<Int16> D_Coche78
		{
			get { return d_coche78; }
			set
			{
				if (!Equals(d_coche78, value) || IsInitializing)
				{
					d_coche78 = value;
					OnPropertyChanged("D_Coche78");
				}
			}
		}
		public System.Nullable<Int16> D_Coche79
		{
			get { return d_coche79; }
			set
			{
				if (!Equals(d_coche79, value) || IsInitializing)
				{
					d_coche79 = value;
					OnPropertyChanged("D_Coche79");
				}
			}
		}
		public System.Nullable<Int16> D_Coche80
		{
			get { return d_coche80; }
			set
			{
				if (!Equals(d_coche80, value) || IsInitializing)
				{
					d_coche80 = value;
					OnPropertyChanged("D_Coche80");
				}
			}
		}
		public System.Nullable<Int16> D_Coche81
		{
			get { return d_coche81; }
			set
			{
				if (!Equals(d_coche81, value) || IsInitializing)
				{
					d_coche81 = value;
					OnPropertyChanged("D_Coche81");
				}
			}
		}
		public System.Nullable<Int16> D_Coche82
		{
			get { return d_coche82; }
			set
			{
				if (!Equals(d_coche82, value) || IsInitializing)
				{
					d_coche82 = value;
					OnPropertyChanged("D_Coche82");
				}
			}
		}
		public System.Nullable<Int16> D_Coche83
		{
			get { return d_coche83; }
			set
			{
				if (!Equals(d_coche83, value) || IsInitializing)
				{
					d_coche83 = value;
					OnPropertyChanged("D_Coche83");
				}
			}
		}
		public System.Nullable<Int16> D_Coche84
		{
			get { return d_coche84; }
			set
			{
				if (!Equals(d_coche84, value) || IsInitializing)
				{
					d_coche84 = value;
					OnPropertyChanged("D_Coche84");
				}
			}
		}
		public System.Nullable<Int16> D_Coche85
		{
			get { return d_coche85; }
			set
			{
				if (!Equals(d_coche85, value) || IsInitializing)
				{
					d_coche85 = value;
					OnPropertyChanged("D_Coche85");
				}
			}
		}
		public System.Nullable<Int16> D_Coche86
		{
			get { return d_coche86; }
			set
			{
				if (!Equals(d_coche86, value) || IsInitializing)
				{
					d_coche86 = value;
					OnPropertyChanged("D_Coche86");
				}
			}
		}
		public System.Nullable<Int16> D_Coche87
		{
			get { return d_coche87; }
			set
			{
				if (!Equals(d_coche87, value) || IsInitializing)
				{
					d_coche87 = value;
					OnPropertyChanged("D_Coche87");
				}
			}
		}
		public System.Nullable<Int16> D_Coche88
		{
			get { return d_coche88; }
			set
			{
				if (!Equals(d_coche88, value) || IsInitializing)
				{
					d_coche88 = value;
					OnPropertyChanged("D_Coche88");
				}
			}
		}
		public System.Nullable<Int16> D_Coche89
		{
			get { return d_coche89; }
			set
			{
				if (!Equals(d_coche89, value) || IsInitializing)
				{
					d_coche89 = value;
					OnPropertyChanged("D_Coche89");
				}
			}
		}
		/// <summary>
		/// Nullable&lt;Int16&gt; is a value type, so the getter hands back a copy. Changing the
		/// variable that received it does not alter d_coche90; only the setter does.
		/// </summary>
		public System.Nullable<Int16> D_Coche90
		{
			get { return d_coche90; }
			set
			{
				if (!Equals(d_coche90, value) || IsInitializing)
				{
					d_coche90 = value;
					OnPropertyChanged("D_Coche90");
				}
			}
		}
		public System.Nullable<Int16> D_Coche91
		{
			get { return d_coche91; }
			set
			{
				if (!Equals(d_coche91, value) || IsInitializing)
				{
					d_coche91 = value;
					OnPropertyChanged("D_Coche91");
				}
			}
		}
		public System.Nullable<Int16> D_Coche92
		{
			get { return d_coche92; }
			set
			{
				if (!Equals(d_coche92, value) || IsInitializing)
				{
					d_coche92 = value;
					OnPropertyChanged("D_Coche92");
				}
			}
		}
		public System.Nullable<Int16> D_Coche93
		{
			get { return d_coche93; }
			set
			{
				if (!Equals(d_coche93, value) || IsInitializing)
				{
					d_coche93 = value;
					OnPropertyChanged("D_Coche93");
				}
			}
		}
		public System.Nullable<Int16> D_Coche94
		{
			get { return d_coche94; }
			set
			{
				if (!Equals(d_coche94, value) || IsInitializing)
				{
					d_coche94 = value;
					OnPropertyChanged("D_Coche94");
				}
			}
		}
		public System.Nullable<Int16> D_Coche95
		{
			get { return d_coche95; }
			set
			{
				if (!Equals(d_coche95, value) || IsInitializing)
				{
					d_coche95 = value;
					OnPropertyChanged("D_Coche95");
				}
			}
		}
		public System.Nullable<Int16> D_Coche96
		{
			get { return d_coche96; }
			set
			{
				if (!Equals(d_coche96, value) || IsInitializing)
				{
					d_coche96 = value;
					OnPropertyChanged("D_Coche96");
				}
			}
		}
		public System.Nullable<Int16> D_Coche97
		{
			get { return d_coche97; }
			set
			{
				if (!Equals(d_coche97, value) || IsInitializing)
				{
					d_coche97 = value;
					OnPropertyChanged("D_Coche97");
				}
			}
		}
		public System.Nullable<Int16> D_Coche98
		{
			get { return d_coche98; }
			set
			{
				if (!Equals(d_coche98, value) || IsInitializing)
				{
					d_coche98 = value;
					OnPropertyChanged("D_Coche98");
				}
			}
		}
		public System.Nullable<Int16> D_Coche99
		{
			get { return d_coche99; }
			set
			{
				if (!Equals(d_coche99, value) || IsInitializing)
				{
					d_coche99 = value;
					OnPropertyChanged("D_Coche99");
				}
			}
		}
		/// <summary>
		/// First property with a three-digit number. Its notification text is "D_Coche100", with no
		/// padding beyond the three digits.
		/// </summary>
		public System.Nullable<Int16> D_Coche100
		{
			get { return d_coche100; }
			set
			{
				if (!Equals(d_coche100, value) || IsInitializing)
				{
					d_coche100 = value;
					OnPropertyChanged("D_Coche100");
				}
			}
		}
		public System.Nullable<Int16> D_Coche101
		{
			get { return d_coche101; }
			set
			{
				if (!Equals(d_coche101, value) || IsInitializing)
				{
					d_coche101 = value;
					OnPropertyChanged("D_Coche101");
				}
			}
		}
		public System.Nullable<Int16> D_Coche102
		{
			get { return d_coche102; }
			set
			{
				if (!Equals(d_coche102, value) || IsInitializing)
				{
					d_coche102 = value;
					OnPropertyChanged("D_Coche102");
				}
			}
		}
		public System.Nullable<Int16> D_Coche103
		{
			get { return d_coche103; }
			set
			{
				if (!Equals(d_coche103, value) || IsInitializing)
				{
					d_coche103 = value;
					OnPropertyChanged("D_Coche103");
				}
			}
		}
		public System.Nullable<Int16> D_Coche104
		{
			get { return d_coche104; }
			set
			{
				if (!Equals(d_coche104, value) || IsInitializing)
				{
					d_coche104 = value;
					OnPropertyChanged("D_Coche104");
				}
			}
		}
		public System.Nullable<Int16> D_Coche105
		{
			get { return d_coche105; }
			set
			{
				if (!Equals(d_coche105, value) || IsInitializing)
				{
					d_coche105 = value;
					OnPropertyChanged("D_Coche105");
				}
			}
		}
		public System.Nullable<Int16> D_Coche106
		{
			get { return d_coche106; }
			set
			{
				if (!Equals(d_coche106, value) || IsInitializing)
				{
					d_coche106 = value;
					OnPropertyChanged("D_Coche106");
				}
			}
		}
		public System.Nullable<Int16> D_Coche107
		{
			get { return d_coche107; }
			set
			{
				if (!Equals(d_coche107, value) || IsInitializing)
				{
					d_coche107 = value;
					OnPropertyChanged("D_Coche107");
				}
			}
		}
		public System.Nullable<Int16> D_Coche108
		{
			get { return d_coche108; }
			set
			{
				if (!Equals(d_coche108, value) || IsInitializing)
				{
					d_coche108 = value;
					OnPropertyChanged("D_Coche108");
				}
			}
		}
		public System.Nullable<Int16> D_Coche109
		{
			get { return d_coche109; }
			set
			{
				if (!Equals(d_coche109, value) || IsInitializing)
				{
					d_coche109 = value;
					OnPropertyChanged("D_Coche109");
				}
			}
		}
		/// <summary>
		/// Before any assignment or Initialize, this returns null. A caller that needs a short must
		/// handle HasValue being false, for instance with GetValueOrDefault, which yields 0 for
		/// null.
		/// </summary>
		public System.Nullable<Int16> D_Coche110
		{
			get { return d_coche110; }
			set
			{
				if (!Equals(d_coche110, value) || IsInitializing)
				{
					d_coche110 = value;
					OnPropertyChanged("D_Coche110");
				}
			}
		}
		public System.Nullable<Int16> D_Coche111
		{
			get { return d_coche111; }
			set
			{
				if (!Equals(d_coche111, value) || IsInitializing)
				{
					d_coche111 = value;
					OnPropertyChanged("D_Coche111");
				}
			}
		}
		public System.Nullable<Int16> D_Coche112
		{
			get { return d_coche112; }
			set
			{
				if (!Equals(d_coche112, value) || IsInitializing)
				{
					d_coche112 = value;
					OnPropertyChanged("D_Coche112");
				}
			}
		}
		public System.Nullable<Int16> D_Coche113
		{
			get { return d_coche113; }
			set
			{
				if (!Equals(d_coche113, value) || IsInitializing)
				{
					d_coche113 = value;
					OnPropertyChanged("D_Coche113");
				}
			}
		}
		public System.Nullable<Int16> D_Coche114
		{
			get { return d_coche114; }
			set
			{
				if (!Equals(d_coche114, value) || IsInitializing)
				{
					d_coche114 = value;
					OnPropertyChanged("D_Coche114");
				}
			}
		}
		public System.Nullable<Int16> D_Coche115
		{
			get { return d_coche115; }
			set
			{
				if (!Equals(d_coche115, value) || IsInitializing)
				{
					d_coche115 = value;
					OnPropertyChanged("D_Coche115");
				}
			}
		}
		public System.Nullable<Int16> D_Coche116
		{
			get { return d_coche116; }
			set
			{
				if (!Equals(d_coche116, value) || IsInitializing)
				{
					d_coche116 = value;
					OnPropertyChanged("D_Coche116");
				}
			}
		}
		public System.Nullable<Int16> D_Coche117
		{
			get { return d_coche117; }
			set
			{
				if (!Equals(d_coche117, value) || IsInitializing)
				{
					d_coche117 = value;
					OnPropertyChanged("D_Coche117");
				}
			}
		}
		public System.Nullable<Int16> D_Coche118
		{
			get { return d_coche118; }
			set
			{
				if (!Equals(d_coche118, value) || IsInitializing)
				{
					d_coche118 = value;
					OnPropertyChanged("D_Coche118");
				}
			}
		}
		public System.Nullable<Int16> D_Coche119
		{
			get { return d_coche119; }
			set
			{
				if (!Equals(d_coche119, value) || IsInitializing)
				{
					d_coche119 = value;
					OnPropertyChanged("D_Coche119");
				}
			}
		}
		/// <summary>
		/// During initialization the setter stores and notifies even when the value is unchanged. A
		/// listener cannot take every "D_Coche120" notification as proof that the number actually
		/// changed.
		/// </summary>
		public System.Nullable<Int16> D_Coche120
		{
			get { return d_coche120; }
			set
			{
				if (!Equals(d_coche120, value) || IsInitializing)
				{
					d_coche120 = value;
					OnPropertyChanged("D_Coche120");
				}
			}
		}
		public System.Nullable<Int16> D_Coche121
		{
			get { return d_coche121; }
			set
			{
				if (!Equals(d_coche121, value) || IsInitializing)
				{
					d_coche121 = value;
					OnPropertyChanged("D_Coche121");
				}
			}
		}
		public System.Nullable<Int16> D_Coche122
		{
			get { return d_coche122; }
			set
			{
				if (!Equals(d_coche122, value) || IsInitializing)
				{
					d_coche122 = value;
					OnPropertyChanged("D_Coche122");
				}
			}
		}
		public System.Nullable<Int16> D_Coche123
		{
			get { return d_coche123; }
			set
			{
				if (!Equals(d_coche123, value) || IsInitializing)
				{
					d_coche123 = value;
					OnPropertyChanged("D_Coche123");
				}
			}
		}
		public System.Nullable<Int16> D_Coche124
		{
			get { return d_coche124; }
			set
			{
				if (!Equals(d_coche124, value) || IsInitializing)
				{
					d_coche124 = value;
					OnPropertyChanged("D_Coche124");
				}
			}
		}
		public System.Nullable<Int16> D_Coche125
		{
			get { return d_coche125; }
			set
			{
				if (!Equals(d_coche125, value) || IsInitializing)
				{
					d_coche125 = value;
					OnPropertyChanged("D_Coche125");
				}
			}
		}
		public System.Nullable<Int16> D_Coche126
		{
			get { return d_coche126; }
			set
			{
				if (!Equals(d_coche126, value) || IsInitializing)
				{
					d_coche126 = value;
					OnPropertyChanged("D_Coche126");
				}
			}
		}
		public System.Nullable<Int16> D_Coche127
		{
			get { return d_coche127; }
			set
			{
				if (!Equals(d_coche127, value) || IsInitializing)
				{
					d_coche127 = value;
					OnPropertyChanged("D_Coche127");
				}
			}
		}
		public System.Nullable<Int16> D_Coche128
		{
			get { return d_coche128; }
			set
			{
				if (!Equals(d_coche128, value) || IsInitializing)
				{
					d_coche128 = value;
					OnPropertyChanged("D_Coche128");
				}
			}
		}
		/// <summary>
		/// Highest numbered property, and the last of the D_Coche group that Initialize assigns
		/// before moving on to cbIndice.
		/// </summary>
		public System.Nullable<Int16> D_Coche129
		{
			get { return d_coche129; }
			set
			{
				if (!Equals(d_coche129, value) || IsInitializing)
				{
					d_coche129 = value;
					OnPropertyChanged("D_Coche129");
				}
			}
		}

		/// <summary>
		/// Indice
		/// </summary>
		public System.Nullable<Int16> cbIndice
		{
			// Reads cbindice. It returns null until this property or Initialize assigns a value.
			get { return cbindice; }
			set
			{
				// Same comparison as the D_ properties. The name sent with the notification is
				// "cbIndice", with a lower-case c and b and a capital I, which is neither the
				// field name cbindice nor a D_ style name.
				if (!Equals(cbindice, value) || IsInitializing)
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}

		/// <summary>
		/// Initializes an object
		/// </summary>
		public override void Initialize()
		{
			// Assigns through the property rather than the field, so each value passes the
			// comparison and may raise a notification. The literal 0 is a constant int that C#
			// converts implicitly to Int16 and then to Int16? without a cast.
			D_Valide = 0; // Valide
			// Assignments run in a fixed order: D_Valide, then D_Coche01 to D_Coche129 in numeric
			// order, then cbIndice. Any notifications raised follow that same order.
			D_Coche01 = 0;
			D_Coche02 = 0;
			D_Coche03 = 0;
			D_Coche04 = 0;
			D_Coche05 = 0;
			D_Coche06 = 0;
			D_Coche07 = 0;
			D_Coche08 = 0;
			D_Coche09 = 0;
			// If IsInitializing is false, a property already at 0 is skipped without notification.
			// For example, calling Initialize a second time after setting only D_Coche10 to 1
			// raises exactly one notification, for D_Coche10.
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
			// If the fields still hold null, every assignment in this method sees Equals(null, 0)
			// as false. In that case each one raises a notification whatever IsInitializing says,
			// 131 in total.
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
			// Last numbered reset. After this line every D_Coche property holds 0 and none of them
			// is null.
			D_Coche129 = 0;
			// cbIndice is reset last, so when its notification fires, D_Valide and all 129 D_Coche
			// properties have already been set to 0 by the lines above.
			cbIndice = 0; // Indice
		}
	}

	#endregion
}
