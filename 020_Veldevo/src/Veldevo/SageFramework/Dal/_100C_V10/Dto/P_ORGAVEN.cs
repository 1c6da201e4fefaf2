/*
 * Holds one record's worth of nullable short values and three strings as properties on a class
 * derived from SageObjectV1, so every write goes through that base class's change reporting. Each
 * property keeps a private backing field. Its setter stores a new value and calls
 * OnPropertyChanged with the property's own name, but only when the value differs from the stored
 * one or while the inherited IsInitializing is true. Initialize overrides a base member and resets
 * every property through its setter, putting 0 into each short and null into each string, in the
 * order the properties are declared.
 */
using System;

namespace Veldevo.SageFramework.Dal._100C_V10.Dto
{
	/// <summary>
	/// Declared internal, so only code in the same assembly can use it. It adds no constructor and
	/// no state beyond the backing fields. IsInitializing, OnPropertyChanged and the overridden
	/// Initialize all come from the base class, and every property here depends on them. There are
	/// 146 properties: 143 of type Nullable&lt;short&gt; and 3 strings. All of them share one
	/// accessor shape, so a change to that shape has to be repeated in each one to keep their
	/// behaviour the same.
	/// </summary>
	internal class P_ORGAVEN :  Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		/// <summary>
		/// Backing store for D_Valide. It starts as null, because a Nullable&lt;short&gt; field
		/// holds no value until Initialize or the setter writes it. Code inside the class that
		/// writes this field directly skips both the equality check and the call to
		/// OnPropertyChanged.
		/// </summary>
		private System.Nullable< short> d_valide;
		/// <summary>
		/// The Nullable&lt;short&gt; type limits the stored value to -32768 through 32767, or null.
		/// An int constant such as 0 converts implicitly, an int variable needs an explicit cast,
		/// and an out-of-range constant does not compile.
		/// </summary>
		public System.Nullable< short> D_Valide
		{
		    get
		    {
		        // A plain read with no side effect: it never reports a change and never
		        // substitutes a default. A reader that needs a number must handle null itself.
		        // GetValueOrDefault(), for example, turns null into 0 and so makes an unset value
		        // look the same as a stored 0.
		        return d_valide;
		    }
		    // Every setter in the class has this shape: compare, store, then report. Assigning
		    // through the property rather than the field is what routes a change into
		    // OnPropertyChanged.
		    set
		    {
		        // The != here is the lifted nullable comparison: null != null is false, null != 0
		        // is true, 0 != 0 is false and 1 != 0 is true. So assigning 0 to a property
		        // already holding 0 does nothing, while assigning 0 to one holding null stores it
		        // and reports the name. The IsInitializing term forces the store and the call even
		        // for an equal value, so while it is true every assignment reports its property
		        // name.
		        if (d_valide != value || IsInitializing)
		        { 
		            // The field is written before OnPropertyChanged runs, so any code reached from
		            // that call that reads D_Valide sees the new value. Reversing these two lines
		            // would expose the old value during the call.
		            d_valide = value;
		            // The literal must match the property name exactly, case included. Because it
		            // is a string rather than nameof(D_Valide), renaming the property without
		            // editing this text makes the call carry a name that no longer exists on the
		            // class.
		            OnPropertyChanged("D_Valide");
		        }
		    }
		}

		/// <summary>
		/// D_Coche01 through D_Coche132 repeat the D_Valide pattern, with only the field, the
		/// property and the literal changed. The number is part of each literal, zero-padded to two
		/// digits up to 99: D_Coche01 reports "D_Coche01" with its leading zero, while D_Coche100
		/// onward use three digits.
		/// </summary>
		private System.Nullable< short> d_coche01;
		public System.Nullable< short> D_Coche01
		{
		    get
		    {
		        return d_coche01;
		    }
		    set
		    {
		        // Worked case: on a new instance d_coche01 is null. Assigning 1 makes null != 1
		        // true, so 1 is stored and "D_Coche01" is reported. Assigning 1 again makes 1 != 1
		        // false, and with IsInitializing false the setter returns without storing or
		        // reporting.
		        if (d_coche01 != value || IsInitializing)
		        { 
		            d_coche01 = value;
		            OnPropertyChanged("D_Coche01");
		        }
		    }
		}

		private System.Nullable< short> d_coche02;
		public System.Nullable< short> D_Coche02
		{
		    get
		    {
		        return d_coche02;
		    }
		    set
		    {
		        // Assigning null is also a change. If d_coche02 holds 0, then null != 0 is true,
		        // so the field becomes null and "D_Coche02" is reported; after that, HasValue is
		        // false again.
		        if (d_coche02 != value || IsInitializing)
		        { 
		            d_coche02 = value;
		            OnPropertyChanged("D_Coche02");
		        }
		    }
		}

		private System.Nullable< short> d_coche03;
		public System.Nullable< short> D_Coche03
		{
		    get
		    {
		        return d_coche03;
		    }
		    set
		    {
		        if (d_coche03 != value || IsInitializing)
		        { 
		            d_coche03 = value;
		            OnPropertyChanged("D_Coche03");
		        }
		    }
		}

		private System.Nullable< short> d_coche04;
		public System.Nullable< short> D_Coche04
		{
		    get
		    {
		        return d_coche04;
		    }
		    set
		    {
		        // The setter checks only equality, not range or meaning. A value such as -1 or 2
		        // is stored and reported exactly like 0 or 1, so any restriction on allowed values
		        // has to be enforced by the caller.
		        if (d_coche04 != value || IsInitializing)
		        { 
		            d_coche04 = value;
		            OnPropertyChanged("D_Coche04");
		        }
		    }
		}

		private System.Nullable< short> d_coche05;
		public System.Nullable< short> D_Coche05
		{
		    get
		    {
		        return d_coche05;
		    }
		    set
		    {
		        if (d_coche05 != value || IsInitializing)
		        { 
		            d_coche05 = value;
		            OnPropertyChanged("D_Coche05");
		        }
		    }
		}

		private System.Nullable< short> d_coche06;
		public System.Nullable< short> D_Coche06
		{
		    get
		    {
		        return d_coche06;
		    }
		    set
		    {
		        // An object initializer such as new P_ORGAVEN { D_Coche06 = 1 } runs this setter
		        // after the constructor. It therefore goes through the same comparison, and
		        // reports "D_Coche06" when 1 differs from the field's starting null.
		        if (d_coche06 != value || IsInitializing)
		        { 
		            d_coche06 = value;
		            OnPropertyChanged("D_Coche06");
		        }
		    }
		}

		private System.Nullable< short> d_coche07;
		public System.Nullable< short> D_Coche07
		{
		    get
		    {
		        return d_coche07;
		    }
		    set
		    {
		        if (d_coche07 != value || IsInitializing)
		        { 
		            d_coche07 = value;
		            OnPropertyChanged("D_Coche07");
		        }
		    }
		}

		private System.Nullable< short> d_coche08;
		public System.Nullable< short> D_Coche08
		{
		    get
		    {
		        return d_coche08;
		    }
		    set
		    {
		        // Writing D_Coche08 touches only d_coche08 and reports only its own name. No
		        // setter in this class reads or changes any other property, so values can be
		        // assigned in any order without one overwriting another.
		        if (d_coche08 != value || IsInitializing)
		        { 
		            d_coche08 = value;
		            OnPropertyChanged("D_Coche08");
		        }
		    }
		}

		private System.Nullable< short> d_coche09;
		public System.Nullable< short> D_Coche09
		{
		    get
		    {
		        return d_coche09;
		    }
		    set
		    {
		        if (d_coche09 != value || IsInitializing)
		        { 
		            d_coche09 = value;
		            OnPropertyChanged("D_Coche09");
		        }
		    }
		}

		private System.Nullable< short> d_coche10;
		public System.Nullable< short> D_Coche10
		{
		    get
		    {
		        return d_coche10;
		    }
		    set
		    {
		        // Any short value passes through unchanged. Storing -32768 or 32767 is as valid
		        // here as storing 0, and nothing clamps, rounds or rejects the value before the
		        // comparison.
		        if (d_coche10 != value || IsInitializing)
		        { 
		            d_coche10 = value;
		            OnPropertyChanged("D_Coche10");
		        }
		    }
		}

		private System.Nullable< short> d_coche11;
		public System.Nullable< short> D_Coche11
		{
		    get
		    {
		        return d_coche11;
		    }
		    set
		    {
		        if (d_coche11 != value || IsInitializing)
		        { 
		            d_coche11 = value;
		            OnPropertyChanged("D_Coche11");
		        }
		    }
		}

		private System.Nullable< short> d_coche12;
		public System.Nullable< short> D_Coche12
		{
		    get
		    {
		        return d_coche12;
		    }
		    set
		    {
		        if (d_coche12 != value || IsInitializing)
		        { 
		            d_coche12 = value;
		            OnPropertyChanged("D_Coche12");
		        }
		    }
		}

		private System.Nullable< short> d_coche13;
		public System.Nullable< short> D_Coche13
		{
		    get
		    {
		        return d_coche13;
		    }
		    set
		    {
		        if (d_coche13 != value || IsInitializing)
		        { 
		            d_coche13 = value;
		            OnPropertyChanged("D_Coche13");
		        }
		    }
		}

		private System.Nullable< short> d_coche14;
		public System.Nullable< short> D_Coche14
		{
		    get
		    {
		        return d_coche14;
		    }
		    set
		    {
		        if (d_coche14 != value || IsInitializing)
		        { 
		            d_coche14 = value;
		            OnPropertyChanged("D_Coche14");
		        }
		    }
		}

		private System.Nullable< short> d_coche15;
		public System.Nullable< short> D_Coche15
		{
		    get
		    {
		        return d_coche15;
		    }
		    set
		    {
		        if (d_coche15 != value || IsInitializing)
		        { 
		            d_coche15 = value;
		            OnPropertyChanged("D_Coche15");
		        }
		    }
		}

		private System.Nullable< short> d_coche16;
		public System.Nullable< short> D_Coche16
		{
		    get
		    {
		        return d_coche16;
		    }
		    set
		    {
		        // Arithmetic on the property is lifted: D_Coche16 + 1 gives an int? that is null
		        // while the property is null. Writing that result back requires a cast to short?
		        // because the addition widens to int.
		        if (d_coche16 != value || IsInitializing)
		        { 
		            d_coche16 = value;
		            OnPropertyChanged("D_Coche16");
		        }
		    }
		}

		private System.Nullable< short> d_coche17;
		public System.Nullable< short> D_Coche17
		{
		    get
		    {
		        return d_coche17;
		    }
		    set
		    {
		        if (d_coche17 != value || IsInitializing)
		        { 
		            d_coche17 = value;
		            OnPropertyChanged("D_Coche17");
		        }
		    }
		}

		private System.Nullable< short> d_coche18;
		public System.Nullable< short> D_Coche18
		{
		    get
		    {
		        return d_coche18;
		    }
		    set
		    {
		        if (d_coche18 != value || IsInitializing)
		        { 
		            d_coche18 = value;
		            OnPropertyChanged("D_Coche18");
		        }
		    }
		}

		private System.Nullable< short> d_coche19;
		public System.Nullable< short> D_Coche19
		{
		    get
		    {
		        return d_coche19;
		    }
		    set
		    {
		        if (d_coche19 != value || IsInitializing)
		        { 
		            d_coche19 = value;
		            OnPropertyChanged("D_Coche19");
		        }
		    }
		}

		private System.Nullable< short> d_coche20;
		public System.Nullable< short> D_Coche20
		{
		    get
		    {
		        return d_coche20;
		    }
		    set
		    {
		        // A test such as D_Coche20 == 1 is false both when the property holds 0 and when
		        // it holds null. A check against a non-zero value therefore cannot tell an unset
		        // property from one that holds 0.
		        if (d_coche20 != value || IsInitializing)
		        { 
		            d_coche20 = value;
		            OnPropertyChanged("D_Coche20");
		        }
		    }
		}

		private System.Nullable< short> d_coche21;
		public System.Nullable< short> D_Coche21
		{
		    get
		    {
		        return d_coche21;
		    }
		    set
		    {
		        if (d_coche21 != value || IsInitializing)
		        { 
		            d_coche21 = value;
		            OnPropertyChanged("D_Coche21");
		        }
		    }
		}

		private System.Nullable< short> d_coche22;
		public System.Nullable< short> D_Coche22
		{
		    get
		    {
		        return d_coche22;
		    }
		    set
		    {
		        if (d_coche22 != value || IsInitializing)
		        { 
		            d_coche22 = value;
		            OnPropertyChanged("D_Coche22");
		        }
		    }
		}

		private System.Nullable< short> d_coche23;
		public System.Nullable< short> D_Coche23
		{
		    get
		    {
		        return d_coche23;
		    }
		    set
		    {
		        if (d_coche23 != value || IsInitializing)
		        { 
		            d_coche23 = value;
		            OnPropertyChanged("D_Coche23");
		        }
		    }
		}

		private System.Nullable< short> d_coche24;
		public System.Nullable< short> D_Coche24
		{
		    get
		    {
		        return d_coche24;
		    }
		    set
		    {
		        if (d_coche24 != value || IsInitializing)
		        { 
		            d_coche24 = value;
		            OnPropertyChanged("D_Coche24");
		        }
		    }
		}

		private System.Nullable< short> d_coche25;
		public System.Nullable< short> D_Coche25
		{
		    get
		    {
		        return d_coche25;
		    }
		    set
		    {
		        if (d_coche25 != value || IsInitializing)
		        { 
		            d_coche25 = value;
		            OnPropertyChanged("D_Coche25");
		        }
		    }
		}

		private System.Nullable< short> d_coche26;
		public System.Nullable< short> D_Coche26
		{
		    get
		    {
		        return d_coche26;
		    }
		    set
		    {
		        if (d_coche26 != value || IsInitializing)
		        { 
		            d_coche26 = value;
		            OnPropertyChanged("D_Coche26");
		        }
		    }
		}

		private System.Nullable< short> d_coche27;
		public System.Nullable< short> D_Coche27
		{
		    get
		    {
		        return d_coche27;
		    }
		    set
		    {
		        if (d_coche27 != value || IsInitializing)
		        { 
		            d_coche27 = value;
		            OnPropertyChanged("D_Coche27");
		        }
		    }
		}

		private System.Nullable< short> d_coche28;
		public System.Nullable< short> D_Coche28
		{
		    get
		    {
		        return d_coche28;
		    }
		    set
		    {
		        if (d_coche28 != value || IsInitializing)
		        { 
		            d_coche28 = value;
		            OnPropertyChanged("D_Coche28");
		        }
		    }
		}

		private System.Nullable< short> d_coche29;
		public System.Nullable< short> D_Coche29
		{
		    get
		    {
		        return d_coche29;
		    }
		    set
		    {
		        if (d_coche29 != value || IsInitializing)
		        { 
		            d_coche29 = value;
		            OnPropertyChanged("D_Coche29");
		        }
		    }
		}

		private System.Nullable< short> d_coche30;
		public System.Nullable< short> D_Coche30
		{
		    get
		    {
		        return d_coche30;
		    }
		    set
		    {
		        if (d_coche30 != value || IsInitializing)
		        { 
		            d_coche30 = value;
		            OnPropertyChanged("D_Coche30");
		        }
		    }
		}

		private System.Nullable< short> d_coche31;
		public System.Nullable< short> D_Coche31
		{
		    get
		    {
		        return d_coche31;
		    }
		    set
		    {
		        if (d_coche31 != value || IsInitializing)
		        { 
		            d_coche31 = value;
		            OnPropertyChanged("D_Coche31");
		        }
		    }
		}

		private System.Nullable< short> d_coche32;
		public System.Nullable< short> D_Coche32
		{
		    get
		    {
		        return d_coche32;
		    }
		    set
		    {
		        // Reading D_Coche32.Value throws InvalidOperationException while the property is
		        // null. Read it without a HasValue check only after Initialize or a non-null
		        // assignment has run.
		        if (d_coche32 != value || IsInitializing)
		        { 
		            d_coche32 = value;
		            OnPropertyChanged("D_Coche32");
		        }
		    }
		}

		private System.Nullable< short> d_coche33;
		public System.Nullable< short> D_Coche33
		{
		    get
		    {
		        return d_coche33;
		    }
		    set
		    {
		        if (d_coche33 != value || IsInitializing)
		        { 
		            d_coche33 = value;
		            OnPropertyChanged("D_Coche33");
		        }
		    }
		}

		private System.Nullable< short> d_coche34;
		public System.Nullable< short> D_Coche34
		{
		    get
		    {
		        return d_coche34;
		    }
		    set
		    {
		        if (d_coche34 != value || IsInitializing)
		        { 
		            d_coche34 = value;
		            OnPropertyChanged("D_Coche34");
		        }
		    }
		}

		private System.Nullable< short> d_coche35;
		public System.Nullable< short> D_Coche35
		{
		    get
		    {
		        return d_coche35;
		    }
		    set
		    {
		        if (d_coche35 != value || IsInitializing)
		        { 
		            d_coche35 = value;
		            OnPropertyChanged("D_Coche35");
		        }
		    }
		}

		private System.Nullable< short> d_coche36;
		public System.Nullable< short> D_Coche36
		{
		    get
		    {
		        return d_coche36;
		    }
		    set
		    {
		        if (d_coche36 != value || IsInitializing)
		        { 
		            d_coche36 = value;
		            OnPropertyChanged("D_Coche36");
		        }
		    }
		}

		private System.Nullable< short> d_coche37;
		public System.Nullable< short> D_Coche37
		{
		    get
		    {
		        return d_coche37;
		    }
		    set
		    {
		        if (d_coche37 != value || IsInitializing)
		        { 
		            d_coche37 = value;
		            OnPropertyChanged("D_Coche37");
		        }
		    }
		}

		private System.Nullable< short> d_coche38;
		public System.Nullable< short> D_Coche38
		{
		    get
		    {
		        return d_coche38;
		    }
		    set
		    {
		        if (d_coche38 != value || IsInitializing)
		        { 
		            d_coche38 = value;
		            OnPropertyChanged("D_Coche38");
		        }
		    }
		}

		private System.Nullable< short> d_coche39;
		public System.Nullable< short> D_Coche39
		{
		    get
		    {
		        return d_coche39;
		    }
		    set
		    {
		        if (d_coche39 != value || IsInitializing)
		        { 
		            d_coche39 = value;
		            OnPropertyChanged("D_Coche39");
		        }
		    }
		}

		private System.Nullable< short> d_coche40;
		public System.Nullable< short> D_Coche40
		{
		    get
		    {
		        return d_coche40;
		    }
		    set
		    {
		        // D_Coche40 ?? 0 yields 0 when the property is null and the stored number
		        // otherwise. This is the usual way to read it as a plain number without a HasValue
		        // check.
		        if (d_coche40 != value || IsInitializing)
		        { 
		            d_coche40 = value;
		            OnPropertyChanged("D_Coche40");
		        }
		    }
		}

		private System.Nullable< short> d_coche41;
		public System.Nullable< short> D_Coche41
		{
		    get
		    {
		        return d_coche41;
		    }
		    set
		    {
		        if (d_coche41 != value || IsInitializing)
		        { 
		            d_coche41 = value;
		            OnPropertyChanged("D_Coche41");
		        }
		    }
		}

		private System.Nullable< short> d_coche42;
		public System.Nullable< short> D_Coche42
		{
		    get
		    {
		        return d_coche42;
		    }
		    set
		    {
		        if (d_coche42 != value || IsInitializing)
		        { 
		            d_coche42 = value;
		            OnPropertyChanged("D_Coche42");
		        }
		    }
		}

		private System.Nullable< short> d_coche43;
		public System.Nullable< short> D_Coche43
		{
		    get
		    {
		        return d_coche43;
		    }
		    set
		    {
		        if (d_coche43 != value || IsInitializing)
		        { 
		            d_coche43 = value;
		            OnPropertyChanged("D_Coche43");
		        }
		    }
		}

		private System.Nullable< short> d_coche44;
		public System.Nullable< short> D_Coche44
		{
		    get
		    {
		        return d_coche44;
		    }
		    set
		    {
		        if (d_coche44 != value || IsInitializing)
		        { 
		            d_coche44 = value;
		            OnPropertyChanged("D_Coche44");
		        }
		    }
		}

		private System.Nullable< short> d_coche45;
		public System.Nullable< short> D_Coche45
		{
		    get
		    {
		        return d_coche45;
		    }
		    set
		    {
		        if (d_coche45 != value || IsInitializing)
		        { 
		            d_coche45 = value;
		            OnPropertyChanged("D_Coche45");
		        }
		    }
		}

		private System.Nullable< short> d_coche46;
		public System.Nullable< short> D_Coche46
		{
		    get
		    {
		        return d_coche46;
		    }
		    set
		    {
		        if (d_coche46 != value || IsInitializing)
		        { 
		            d_coche46 = value;
		            OnPropertyChanged("D_Coche46");
		        }
		    }
		}

		private System.Nullable< short> d_coche47;
		public System.Nullable< short> D_Coche47
		{
		    get
		    {
		        return d_coche47;
		    }
		    set
		    {
		        if (d_coche47 != value || IsInitializing)
		        { 
		            d_coche47 = value;
		            OnPropertyChanged("D_Coche47");
		        }
		    }
		}

		private System.Nullable< short> d_coche48;
		public System.Nullable< short> D_Coche48
		{
		    get
		    {
		        return d_coche48;
		    }
		    set
		    {
		        if (d_coche48 != value || IsInitializing)
		        { 
		            d_coche48 = value;
		            OnPropertyChanged("D_Coche48");
		        }
		    }
		}

		private System.Nullable< short> d_coche49;
		public System.Nullable< short> D_Coche49
		{
		    get
		    {
		        return d_coche49;
		    }
		    set
		    {
		        if (d_coche49 != value || IsInitializing)
		        { 
		            d_coche49 = value;
		            OnPropertyChanged("D_Coche49");
		        }
		    }
		}

		private System.Nullable< short> d_coche50;
		public System.Nullable< short> D_Coche50
		{
		    get
		    {
		        return d_coche50;
		    }
		    set
		    {
		        // Lifted relational operators return false whenever one side is null. For example,
		        // with d_coche50 null, both D_Coche50 < 1 and D_Coche50 >= 0 are false, so a range
		        // check written with them excludes unset values.
		        if (d_coche50 != value || IsInitializing)
		        { 
		            d_coche50 = value;
		            OnPropertyChanged("D_Coche50");
		        }
		    }
		}

		private System.Nullable< short> d_coche51;
		public System.Nullable< short> D_Coche51
		{
		    get
		    {
		        return d_coche51;
		    }
		    set
		    {
		        if (d_coche51 != value || IsInitializing)
		        { 
		            d_coche51 = value;
		            OnPropertyChanged("D_Coche51");
		        }
		    }
		}

		private System.Nullable< short> d_coche52;
		public System.Nullable< short> D_Coche52
		{
		    get
		    {
		        return d_coche52;
		    }
		    set
		    {
		        if (d_coche52 != value || IsInitializing)
		        { 
		            d_coche52 = value;
		            OnPropertyChanged("D_Coche52");
		        }
		    }
		}

		private System.Nullable< short> d_coche53;
		public System.Nullable< short> D_Coche53
		{
		    get
		    {
		        return d_coche53;
		    }
		    set
		    {
		        if (d_coche53 != value || IsInitializing)
		        { 
		            d_coche53 = value;
		            OnPropertyChanged("D_Coche53");
		        }
		    }
		}

		private System.Nullable< short> d_coche54;
		public System.Nullable< short> D_Coche54
		{
		    get
		    {
		        return d_coche54;
		    }
		    set
		    {
		        if (d_coche54 != value || IsInitializing)
		        { 
		            d_coche54 = value;
		            OnPropertyChanged("D_Coche54");
		        }
		    }
		}

		private System.Nullable< short> d_coche55;
		public System.Nullable< short> D_Coche55
		{
		    get
		    {
		        return d_coche55;
		    }
		    set
		    {
		        if (d_coche55 != value || IsInitializing)
		        { 
		            d_coche55 = value;
		            OnPropertyChanged("D_Coche55");
		        }
		    }
		}

		private System.Nullable< short> d_coche56;
		public System.Nullable< short> D_Coche56
		{
		    get
		    {
		        return d_coche56;
		    }
		    set
		    {
		        if (d_coche56 != value || IsInitializing)
		        { 
		            d_coche56 = value;
		            OnPropertyChanged("D_Coche56");
		        }
		    }
		}

		private System.Nullable< short> d_coche57;
		public System.Nullable< short> D_Coche57
		{
		    get
		    {
		        return d_coche57;
		    }
		    set
		    {
		        if (d_coche57 != value || IsInitializing)
		        { 
		            d_coche57 = value;
		            OnPropertyChanged("D_Coche57");
		        }
		    }
		}

		private System.Nullable< short> d_coche58;
		public System.Nullable< short> D_Coche58
		{
		    get
		    {
		        return d_coche58;
		    }
		    set
		    {
		        if (d_coche58 != value || IsInitializing)
		        { 
		            d_coche58 = value;
		            OnPropertyChanged("D_Coche58");
		        }
		    }
		}

		private System.Nullable< short> d_coche59;
		public System.Nullable< short> D_Coche59
		{
		    get
		    {
		        return d_coche59;
		    }
		    set
		    {
		        if (d_coche59 != value || IsInitializing)
		        { 
		            d_coche59 = value;
		            OnPropertyChanged("D_Coche59");
		        }
		    }
		}

		private System.Nullable< short> d_coche60;
		public System.Nullable< short> D_Coche60
		{
		    get
		    {
		        return d_coche60;
		    }
		    set
		    {
		        if (d_coche60 != value || IsInitializing)
		        { 
		            d_coche60 = value;
		            OnPropertyChanged("D_Coche60");
		        }
		    }
		}

		private System.Nullable< short> d_coche61;
		public System.Nullable< short> D_Coche61
		{
		    get
		    {
		        return d_coche61;
		    }
		    set
		    {
		        if (d_coche61 != value || IsInitializing)
		        { 
		            d_coche61 = value;
		            OnPropertyChanged("D_Coche61");
		        }
		    }
		}

		private System.Nullable< short> d_coche62;
		public System.Nullable< short> D_Coche62
		{
		    get
		    {
		        return d_coche62;
		    }
		    set
		    {
		        if (d_coche62 != value || IsInitializing)
		        { 
		            d_coche62 = value;
		            OnPropertyChanged("D_Coche62");
		        }
		    }
		}

		private System.Nullable< short> d_coche63;
		public System.Nullable< short> D_Coche63
		{
		    get
		    {
		        return d_coche63;
		    }
		    set
		    {
		        if (d_coche63 != value || IsInitializing)
		        { 
		            d_coche63 = value;
		            OnPropertyChanged("D_Coche63");
		        }
		    }
		}

		private System.Nullable< short> d_coche64;
		public System.Nullable< short> D_Coche64
		{
		    get
		    {
		        return d_coche64;
		    }
		    set
		    {
		        // Boxing follows Nullable rules: object o = D_Coche64 gives a null reference while
		        // the property is null and a boxed short otherwise, never a boxed Nullable<short>.
		        // Code that type-tests the result should test for short.
		        if (d_coche64 != value || IsInitializing)
		        { 
		            d_coche64 = value;
		            OnPropertyChanged("D_Coche64");
		        }
		    }
		}

		private System.Nullable< short> d_coche65;
		public System.Nullable< short> D_Coche65
		{
		    get
		    {
		        return d_coche65;
		    }
		    set
		    {
		        if (d_coche65 != value || IsInitializing)
		        { 
		            d_coche65 = value;
		            OnPropertyChanged("D_Coche65");
		        }
		    }
		}

		private System.Nullable< short> d_coche66;
		public System.Nullable< short> D_Coche66
		{
		    get
		    {
		        return d_coche66;
		    }
		    set
		    {
		        if (d_coche66 != value || IsInitializing)
		        { 
		            d_coche66 = value;
		            OnPropertyChanged("D_Coche66");
		        }
		    }
		}

		private System.Nullable< short> d_coche67;
		public System.Nullable< short> D_Coche67
		{
		    get
		    {
		        return d_coche67;
		    }
		    set
		    {
		        if (d_coche67 != value || IsInitializing)
		        { 
		            d_coche67 = value;
		            OnPropertyChanged("D_Coche67");
		        }
		    }
		}

		private System.Nullable< short> d_coche68;
		public System.Nullable< short> D_Coche68
		{
		    get
		    {
		        return d_coche68;
		    }
		    set
		    {
		        if (d_coche68 != value || IsInitializing)
		        { 
		            d_coche68 = value;
		            OnPropertyChanged("D_Coche68");
		        }
		    }
		}

		private System.Nullable< short> d_coche69;
		public System.Nullable< short> D_Coche69
		{
		    get
		    {
		        return d_coche69;
		    }
		    set
		    {
		        if (d_coche69 != value || IsInitializing)
		        { 
		            d_coche69 = value;
		            OnPropertyChanged("D_Coche69");
		        }
		    }
		}

		private System.Nullable< short> d_coche70;
		public System.Nullable< short> D_Coche70
		{
		    get
		    {
		        return d_coche70;
		    }
		    set
		    {
		        if (d_coche70 != value || IsInitializing)
		        { 
		            d_coche70 = value;
		            OnPropertyChanged("D_Coche70");
		        }
		    }
		}

		private System.Nullable< short> d_coche71;
		public System.Nullable< short> D_Coche71
		{
		    get
		    {
		        return d_coche71;
		    }
		    set
		    {
		        if (d_coche71 != value || IsInitializing)
		        { 
		            d_coche71 = value;
		            OnPropertyChanged("D_Coche71");
		        }
		    }
		}

		private System.Nullable< short> d_coche72;
		public System.Nullable< short> D_Coche72
		{
		    get
		    {
		        return d_coche72;
		    }
		    set
		    {
		        if (d_coche72 != value || IsInitializing)
		        { 
		            d_coche72 = value;
		            OnPropertyChanged("D_Coche72");
		        }
		    }
		}

		private System.Nullable< short> d_coche73;
		public System.Nullable< short> D_Coche73
		{
		    get
		    {
		        return d_coche73;
		    }
		    set
		    {
		        if (d_coche73 != value || IsInitializing)
		        { 
		            d_coche73 = value;
		            OnPropertyChanged("D_Coche73");
		        }
		    }
		}

		private System.Nullable< short> d_coche74;
		public System.Nullable< short> D_Coche74
		{
		    get
		    {
		        return d_coche74;
		    }
		    set
		    {
		        if (d_coche74 != value || IsInitializing)
		        { 
		            d_coche74 = value;
		            OnPropertyChanged("D_Coche74");
		        }
		    }
		}

		private System.Nullable< short> d_coche75;
		public System.Nullable< short> D_Coche75
		{
		    get
		    {
		        return d_coche75;
		    }
		    set
		    {
		        // D_Coche75++ gets the value, applies the lifted increment and sets the result.
		        // From 4 this stores 5 and reports "D_Coche75". From null it yields null again, so
		        // null != null is false and nothing is reported unless IsInitializing is true.
		        if (d_coche75 != value || IsInitializing)
		        { 
		            d_coche75 = value;
		            OnPropertyChanged("D_Coche75");
		        }
		    }
		}

		private System.Nullable< short> d_coche76;
		public System.Nullable< short> D_Coche76
		{
		    get
		    {
		        return d_coche76;
		    }
		    set
		    {
		        if (d_coche76 != value || IsInitializing)
		        { 
		            d_coche76 = value;
		            OnPropertyChanged("D_Coche76");
		        }
		    }
		}

		private System.Nullable< short> d_coche77;
		public System.Nullable< short> D_Coche77
		{
		    get
		    {
		        return d_coche77;
		    }
		    set
		    {
		        if (d_coche77 != value || IsInitializing)
		        { 
		            d_coche77 = value;
		            OnPropertyChanged("D_Coche77");
		        }
		    }
		}

		private System.Nullable< short> d_coche78;
		public System.Nullable< short> D_Coche78
		{
		    get
		    {
		        return d_coche78;
		    }
		    set
		    {
		        if (d_coche78 != value || IsInitializing)
		        { 
		            d_coche78 = value;
		            OnPropertyChanged("D_Coche78");
		        }
		    }
		}

		private System.Nullable< short> d_coche79;
		public System.Nullable< short> D_Coche79
		{
		    get
		    {
		        return d_coche79;
		    }
		    set
		    {
		        if (d_coche79 != value || IsInitializing)
		        { 
		            d_coche79 = value;
		            OnPropertyChanged("D_Coche79");
		        }
		    }
		}

		private System.Nullable< short> d_coche80;
		public System.Nullable< short> D_Coche80
		{
		    get
		    {
		        return d_coche80;
		    }
		    set
		    {
		        if (d_coche80 != value || IsInitializing)
		        { 
		            d_coche80 = value;
		            OnPropertyChanged("D_Coche80");
		        }
		    }
		}

		private System.Nullable< short> d_coche81;
		public System.Nullable< short> D_Coche81
		{
		    get
		    {
		        return d_coche81;
		    }
		    set
		    {
		        if (d_coche81 != value || IsInitializing)
		        { 
		            d_coche81 = value;
		            OnPropertyChanged("D_Coche81");
		        }
		    }
		}

		private System.Nullable< short> d_coche82;
		public System.Nullable< short> D_Coche82
		{
		    get
		    {
		        return d_coche82;
		    }
		    set
		    {
		        if (d_coche82 != value || IsInitializing)
		        { 
		            d_coche82 = value;
		            OnPropertyChanged("D_Coche82");
		        }
		    }
		}

		private System.Nullable< short> d_coche83;
		public System.Nullable< short> D_Coche83
		{
		    get
		    {
		        return d_coche83;
		    }
		    set
		    {
		        if (d_coche83 != value || IsInitializing)
		        { 
		            d_coche83 = value;
		            OnPropertyChanged("D_Coche83");
		        }
		    }
		}

		private System.Nullable< short> d_coche84;
		public System.Nullable< short> D_Coche84
		{
		    get
		    {
		        return d_coche84;
		    }
		    set
		    {
		        if (d_coche84 != value || IsInitializing)
		        { 
		            d_coche84 = value;
		            OnPropertyChanged("D_Coche84");
		        }
		    }
		}

		private System.Nullable< short> d_coche85;
		public System.Nullable< short> D_Coche85
		{
		    get
		    {
		        return d_coche85;
		    }
		    set
		    {
		        if (d_coche85 != value || IsInitializing)
		        { 
		            d_coche85 = value;
		            OnPropertyChanged("D_Coche85");
		        }
		    }
		}

		private System.Nullable< short> d_coche86;
		public System.Nullable< short> D_Coche86
		{
		    get
		    {
		        return d_coche86;
		    }
		    set
		    {
		        if (d_coche86 != value || IsInitializing)
		        { 
		            d_coche86 = value;
		            OnPropertyChanged("D_Coche86");
		        }
		    }
		}

		private System.Nullable< short> d_coche87;
		public System.Nullable< short> D_Coche87
		{
		    get
		    {
		        return d_coche87;
		    }
		    set
		    {
		        if (d_coche87 != value || IsInitializing)
		        { 
		            d_coche87 = value;
		            OnPropertyChanged("D_Coche87");
		        }
		    }
		}

		private System.Nullable< short> d_coche88;
		public System.Nullable< short> D_Coche88
		{
		    get
		    {
		        return d_coche88;
		    }
		    set
		    {
		        if (d_coche88 != value || IsInitializing)
		        { 
		            d_coche88 = value;
		            OnPropertyChanged("D_Coche88");
		        }
		    }
		}

		private System.Nullable< short> d_coche89;
		public System.Nullable< short> D_Coche89
		{
		    get
		    {
		        return d_coche89;
		    }
		    set
		    {
		        if (d_coche89 != value || IsInitializing)
		        { 
		            d_coche89 = value;
		            OnPropertyChanged("D_Coche89");
		        }
		    }
		}

		private System.Nullable< short> d_coche90;
		public System.Nullable< short> D_Coche90
		{
		    get
		    {
		        return d_coche90;
		    }
		    set
		    {
		        if (d_coche90 != value || IsInitializing)
		        { 
		            d_coche90 = value;
		            OnPropertyChanged("D_Coche90");
		        }
		    }
		}

		private System.Nullable< short> d_coche91;
		public System.Nullable< short> D_Coche91
		{
		    get
		    {
		        return d_coche91;
		    }
		    set
		    {
		        if (d_coche91 != value || IsInitializing)
		        { 
		            d_coche91 = value;
		            OnPropertyChanged("D_Coche91");
		        }
		    }
		}

		private System.Nullable< short> d_coche92;
		public System.Nullable< short> D_Coche92
		{
		    get
		    {
		        return d_coche92;
		    }
		    set
		    {
		        if (d_coche92 != value || IsInitializing)
		        { 
		            d_coche92 = value;
		            OnPropertyChanged("D_Coche92");
		        }
		    }
		}

		private System.Nullable< short> d_coche93;
		public System.Nullable< short> D_Coche93
		{
		    get
		    {
		        return d_coche93;
		    }
		    set
		    {
		        if (d_coche93 != value || IsInitializing)
		        { 
		            d_coche93 = value;
		            OnPropertyChanged("D_Coche93");
		        }
		    }
		}

		private System.Nullable< short> d_coche94;
		public System.Nullable< short> D_Coche94
		{
		    get
		    {
		        return d_coche94;
		    }
		    set
		    {
		        if (d_coche94 != value || IsInitializing)
		        { 
		            d_coche94 = value;
		            OnPropertyChanged("D_Coche94");
		        }
		    }
		}

		private System.Nullable< short> d_coche95;
		public System.Nullable< short> D_Coche95
		{
		    get
		    {
		        return d_coche95;
		    }
		    set
		    {
		        if (d_coche95 != value || IsInitializing)
		        { 
		            d_coche95 = value;
		            OnPropertyChanged("D_Coche95");
		        }
		    }
		}

		private System.Nullable< short> d_coche96;
		public System.Nullable< short> D_Coche96
		{
		    get
		    {
		        return d_coche96;
		    }
		    set
		    {
		        if (d_coche96 != value || IsInitializing)
		        { 
		            d_coche96 = value;
		            OnPropertyChanged("D_Coche96");
		        }
		    }
		}

		private System.Nullable< short> d_coche97;
		public System.Nullable< short> D_Coche97
		{
		    get
		    {
		        return d_coche97;
		    }
		    set
		    {
		        if (d_coche97 != value || IsInitializing)
		        { 
		            d_coche97 = value;
		            OnPropertyChanged("D_Coche97");
		        }
		    }
		}

		private System.Nullable< short> d_coche98;
		public System.Nullable< short> D_Coche98
		{
		    get
		    {
		        return d_coche98;
		    }
		    set
		    {
		        if (d_coche98 != value || IsInitializing)
		        { 
		            d_coche98 = value;
		            OnPropertyChanged("D_Coche98");
		        }
		    }
		}

		private System.Nullable< short> d_coche99;
		public System.Nullable< short> D_Coche99
		{
		    get
		    {
		        return d_coche99;
		    }
		    set
		    {
		        // GetValueOrDefault(n) returns n only while the property is null. For example,
		        // GetValueOrDefault(1) gives 1 for null and 0 for a stored 0, which keeps the two
		        // cases apart where a plain default of 0 would merge them.
		        if (d_coche99 != value || IsInitializing)
		        { 
		            d_coche99 = value;
		            OnPropertyChanged("D_Coche99");
		        }
		    }
		}

		private System.Nullable< short> d_coche100;
		public System.Nullable< short> D_Coche100
		{
		    get
		    {
		        return d_coche100;
		    }
		    set
		    {
		        // From here on the literal has three digits: "D_Coche100", not a zero-padded form.
		        // Code that builds these names from a number must pad to two digits below 100 and
		        // use no padding at 100 and above.
		        if (d_coche100 != value || IsInitializing)
		        { 
		            d_coche100 = value;
		            OnPropertyChanged("D_Coche100");
		        }
		    }
		}

		private System.Nullable< short> d_coche101;
		public System.Nullable< short> D_Coche101
		{
		    get
		    {
		        return d_coche101;
		    }
		    set
		    {
		        if (d_coche101 != value || IsInitializing)
		        { 
		            d_coche101 = value;
		            OnPropertyChanged("D_Coche101");
		        }
		    }
		}

		private System.Nullable< short> d_coche102;
		public System.Nullable< short> D_Coche102
		{
		    get
		    {
		        return d_coche102;
		    }
		    set
		    {
		        if (d_coche102 != value || IsInitializing)
		        { 
		            d_coche102 = value;
		            OnPropertyChanged("D_Coche102");
		        }
		    }
		}

		private System.Nullable< short> d_coche103;
		public System.Nullable< short> D_Coche103
		{
		    get
		    {
		        return d_coche103;
		    }
		    set
		    {
		        if (d_coche103 != value || IsInitializing)
		        { 
		            d_coche103 = value;
		            OnPropertyChanged("D_Coche103");
		        }
		    }
		}

		private System.Nullable< short> d_coche104;
		public System.Nullable< short> D_Coche104
		{
		    get
		    {
		        return d_coche104;
		    }
		    set
		    {
		        if (d_coche104 != value || IsInitializing)
		        { 
		            d_coche104 = value;
		            OnPropertyChanged("D_Coche104");
		        }
		    }
		}

		private System.Nullable< short> d_coche105;
		public System.Nullable< short> D_Coche105
		{
		    get
		    {
		        return d_coche105;
		    }
		    set
		    {
		        if (d_coche105 != value || IsInitializing)
		        { 
		            d_coche105 = value;
		            OnPropertyChanged("D_Coche105");
		        }
		    }
		}

		private System.Nullable< short> d_coche106;
		public System.Nullable< short> D_Coche106
		{
		    get
		    {
		        return d_coche106;
		    }
		    set
		    {
		        if (d_coche106 != value || IsInitializing)
		        { 
		            d_coche106 = value;
		            OnPropertyChanged("D_Coche106");
		        }
		    }
		}

		private System.Nullable< short> d_coche107;
		public System.Nullable< short> D_Coche107
		{
		    get
		    {
		        return d_coche107;
		    }
		    set
		    {
		        if (d_coche107 != value || IsInitializing)
		        { 
		            d_coche107 = value;
		            OnPropertyChanged("D_Coche107");
		        }
		    }
		}

		private System.Nullable< short> d_coche108;
		public System.Nullable< short> D_Coche108
		{
		    get
		    {
		        return d_coche108;
		    }
		    set
		    {
		        if (d_coche108 != value || IsInitializing)
		        { 
		            d_coche108 = value;
		            OnPropertyChanged("D_Coche108");
		        }
		    }
		}

		private System.Nullable< short> d_coche109;
		public System.Nullable< short> D_Coche109
		{
		    get
		    {
		        return d_coche109;
		    }
		    set
		    {
		        if (d_coche109 != value || IsInitializing)
		        { 
		            d_coche109 = value;
		            OnPropertyChanged("D_Coche109");
		        }
		    }
		}

		private System.Nullable< short> d_coche110;
		public System.Nullable< short> D_Coche110
		{
		    get
		    {
		        return d_coche110;
		    }
		    set
		    {
		        if (d_coche110 != value || IsInitializing)
		        { 
		            d_coche110 = value;
		            OnPropertyChanged("D_Coche110");
		        }
		    }
		}

		private System.Nullable< short> d_coche111;
		public System.Nullable< short> D_Coche111
		{
		    get
		    {
		        return d_coche111;
		    }
		    set
		    {
		        if (d_coche111 != value || IsInitializing)
		        { 
		            d_coche111 = value;
		            OnPropertyChanged("D_Coche111");
		        }
		    }
		}

		private System.Nullable< short> d_coche112;
		public System.Nullable< short> D_Coche112
		{
		    get
		    {
		        return d_coche112;
		    }
		    set
		    {
		        if (d_coche112 != value || IsInitializing)
		        { 
		            d_coche112 = value;
		            OnPropertyChanged("D_Coche112");
		        }
		    }
		}

		private System.Nullable< short> d_coche113;
		public System.Nullable< short> D_Coche113
		{
		    get
		    {
		        return d_coche113;
		    }
		    set
		    {
		        if (d_coche113 != value || IsInitializing)
		        { 
		            d_coche113 = value;
		            OnPropertyChanged("D_Coche113");
		        }
		    }
		}

		private System.Nullable< short> d_coche114;
		public System.Nullable< short> D_Coche114
		{
		    get
		    {
		        return d_coche114;
		    }
		    set
		    {
		        if (d_coche114 != value || IsInitializing)
		        { 
		            d_coche114 = value;
		            OnPropertyChanged("D_Coche114");
		        }
		    }
		}

		private System.Nullable< short> d_coche115;
		public System.Nullable< short> D_Coche115
		{
		    get
		    {
		        return d_coche115;
		    }
		    set
		    {
		        if (d_coche115 != value || IsInitializing)
		        { 
		            d_coche115 = value;
		            OnPropertyChanged("D_Coche115");
		        }
		    }
		}

		private System.Nullable< short> d_coche116;
		public System.Nullable< short> D_Coche116
		{
		    get
		    {
		        return d_coche116;
		    }
		    set
		    {
		        if (d_coche116 != value || IsInitializing)
		        { 
		            d_coche116 = value;
		            OnPropertyChanged("D_Coche116");
		        }
		    }
		}

		private System.Nullable< short> d_coche117;
		public System.Nullable< short> D_Coche117
		{
		    get
		    {
		        return d_coche117;
		    }
		    set
		    {
		        if (d_coche117 != value || IsInitializing)
		        { 
		            d_coche117 = value;
		            OnPropertyChanged("D_Coche117");
		        }
		    }
		}

		private System.Nullable< short> d_coche118;
		public System.Nullable< short> D_Coche118
		{
		    get
		    {
		        return d_coche118;
		    }
		    set
		    {
		        if (d_coche118 != value || IsInitializing)
		        { 
		            d_coche118 = value;
		            OnPropertyChanged("D_Coche118");
		        }
		    }
		}

		private System.Nullable< short> d_coche119;
		public System.Nullable< short> D_Coche119
		{
		    get
		    {
		        return d_coche119;
		    }
		    set
		    {
		        if (d_coche119 != value || IsInitializing)
		        { 
		            d_coche119 = value;
		            OnPropertyChanged("D_Coche119");
		        }
		    }
		}

		private System.Nullable< short> d_coche120;
		public System.Nullable< short> D_Coche120
		{
		    get
		    {
		        return d_coche120;
		    }
		    set
		    {
		        if (d_coche120 != value || IsInitializing)
		        { 
		            d_coche120 = value;
		            OnPropertyChanged("D_Coche120");
		        }
		    }
		}

		private System.Nullable< short> d_coche121;
		public System.Nullable< short> D_Coche121
		{
		    get
		    {
		        return d_coche121;
		    }
		    set
		    {
		        if (d_coche121 != value || IsInitializing)
		        { 
		            d_coche121 = value;
		            OnPropertyChanged("D_Coche121");
		        }
		    }
		}

		private System.Nullable< short> d_coche122;
		public System.Nullable< short> D_Coche122
		{
		    get
		    {
		        return d_coche122;
		    }
		    set
		    {
		        if (d_coche122 != value || IsInitializing)
		        { 
		            d_coche122 = value;
		            OnPropertyChanged("D_Coche122");
		        }
		    }
		}

		private System.Nullable< short> d_coche123;
		public System.Nullable< short> D_Coche123
		{
		    get
		    {
		        return d_coche123;
		    }
		    set
		    {
		        if (d_coche123 != value || IsInitializing)
		        { 
		            d_coche123 = value;
		            OnPropertyChanged("D_Coche123");
		        }
		    }
		}

		private System.Nullable< short> d_coche124;
		public System.Nullable< short> D_Coche124
		{
		    get
		    {
		        return d_coche124;
		    }
		    set
		    {
		        if (d_coche124 != value || IsInitializing)
		        { 
		            d_coche124 = value;
		            OnPropertyChanged("D_Coche124");
		        }
		    }
		}

		private System.Nullable< short> d_coche125;
		public System.Nullable< short> D_Coche125
		{
		    get
		    {
		        return d_coche125;
		    }
		    set
		    {
		        if (d_coche125 != value || IsInitializing)
		        { 
		            d_coche125 = value;
		            OnPropertyChanged("D_Coche125");
		        }
		    }
		}

		private System.Nullable< short> d_coche126;
		public System.Nullable< short> D_Coche126
		{
		    get
		    {
		        return d_coche126;
		    }
		    set
		    {
		        if (d_coche126 != value || IsInitializing)
		        { 
		            d_coche126 = value;
		            OnPropertyChanged("D_Coche126");
		        }
		    }
		}

		private System.Nullable< short> d_coche127;
		public System.Nullable< short> D_Coche127
		{
		    get
		    {
		        return d_coche127;
		    }
		    set
		    {
		        if (d_coche127 != value || IsInitializing)
		        { 
		            d_coche127 = value;
		            OnPropertyChanged("D_Coche127");
		        }
		    }
		}

		private System.Nullable< short> d_coche128;
		public System.Nullable< short> D_Coche128
		{
		    get
		    {
		        return d_coche128;
		    }
		    set
		    {
		        // A value outside the short range wraps when cast in an unchecked context. For
		        // example, unchecked((short)40000) is -25536, and the setter stores and reports
		        // that wrapped number without complaint.
		        if (d_coche128 != value || IsInitializing)
		        { 
		            d_coche128 = value;
		            OnPropertyChanged("D_Coche128");
		        }
		    }
		}

		private System.Nullable< short> d_coche129;
		public System.Nullable< short> D_Coche129
		{
		    get
		    {
		        return d_coche129;
		    }
		    set
		    {
		        if (d_coche129 != value || IsInitializing)
		        { 
		            d_coche129 = value;
		            OnPropertyChanged("D_Coche129");
		        }
		    }
		}

		private System.Nullable< short> d_coche130;
		public System.Nullable< short> D_Coche130
		{
		    get
		    {
		        return d_coche130;
		    }
		    set
		    {
		        if (d_coche130 != value || IsInitializing)
		        { 
		            d_coche130 = value;
		            OnPropertyChanged("D_Coche130");
		        }
		    }
		}

		private System.Nullable< short> d_coche131;
		public System.Nullable< short> D_Coche131
		{
		    get
		    {
		        return d_coche131;
		    }
		    set
		    {
		        if (d_coche131 != value || IsInitializing)
		        { 
		            d_coche131 = value;
		            OnPropertyChanged("D_Coche131");
		        }
		    }
		}

		private System.Nullable< short> d_coche132;
		public System.Nullable< short> D_Coche132
		{
		    get
		    {
		        return d_coche132;
		    }
		    set
		    {
		        // The last of the contiguous numbered run. The next numbered property, D_Coche133,
		        // is declared after D_Archive rather than here, and Initialize follows that same
		        // placement.
		        if (d_coche132 != value || IsInitializing)
		        { 
		            d_coche132 = value;
		            OnPropertyChanged("D_Coche132");
		        }
		    }
		}

		private System.Nullable< short> d_saisie;
		/// <summary>
		/// D_Saisie, D_Confirme and D_Defaut use the same nullable short shape as the numbered
		/// properties. Each is reset to 0 by Initialize and reports its own name when it changes.
		/// </summary>
		public System.Nullable< short> D_Saisie
		{
		    get
		    {
		        return d_saisie;
		    }
		    set
		    {
		        if (d_saisie != value || IsInitializing)
		        { 
		            d_saisie = value;
		            OnPropertyChanged("D_Saisie");
		        }
		    }
		}

		private System.Nullable< short> d_confirme;
		public System.Nullable< short> D_Confirme
		{
		    get
		    {
		        return d_confirme;
		    }
		    set
		    {
		        // Worked case: d_confirme holds 1 and the caller assigns 1. With IsInitializing
		        // false the condition is false, so nothing is stored or reported. With
		        // IsInitializing true, 1 is written again and "D_Confirme" is reported anyway.
		        if (d_confirme != value || IsInitializing)
		        { 
		            d_confirme = value;
		            OnPropertyChanged("D_Confirme");
		        }
		    }
		}

		private System.Nullable< short> d_defaut;
		public System.Nullable< short> D_Defaut
		{
		    get
		    {
		        return d_defaut;
		    }
		    set
		    {
		        if (d_defaut != value || IsInitializing)
		        { 
		            d_defaut = value;
		            OnPropertyChanged("D_Defaut");
		        }
		    }
		}

		private System.Nullable< short> d_nombre01;
		/// <summary>
		/// D_Nombre01 through D_Nombre03 are also Nullable&lt;short&gt;, so they hold at most
		/// 32767. An int larger than that must be cast before assignment and then wraps, as shown
		/// for D_Coche128.
		/// </summary>
		public System.Nullable< short> D_Nombre01
		{
		    get
		    {
		        return d_nombre01;
		    }
		    set
		    {
		        if (d_nombre01 != value || IsInitializing)
		        { 
		            d_nombre01 = value;
		            OnPropertyChanged("D_Nombre01");
		        }
		    }
		}

		private System.Nullable< short> d_nombre02;
		public System.Nullable< short> D_Nombre02
		{
		    get
		    {
		        return d_nombre02;
		    }
		    set
		    {
		        if (d_nombre02 != value || IsInitializing)
		        { 
		            d_nombre02 = value;
		            OnPropertyChanged("D_Nombre02");
		        }
		    }
		}

		private System.Nullable< short> d_nombre03;
		public System.Nullable< short> D_Nombre03
		{
		    get
		    {
		        return d_nombre03;
		    }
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
		/// D_LibelleSaisie, D_LibelleConfirme and D_LibelleValide are the only reference-typed
		/// properties. Their fields start as null, and Initialize puts null back rather than an
		/// empty string.
		/// </summary>
		private System.String d_libellesaisie;
		public string D_LibelleSaisie
		{
		    get
		    {
		        return d_libellesaisie;
		    }
		    set
		    {
		        // For strings, != compares contents ordinally and case-sensitively, not
		        // references. Assigning a different string object with the same text reports
		        // nothing, "ab" over "AB" reports, and null over "" reports because null and an
		        // empty string differ. No trimming or length limit is applied.
		        if (d_libellesaisie != value || IsInitializing)
		        { 
		            d_libellesaisie = value;
		            OnPropertyChanged("D_LibelleSaisie");
		        }
		    }
		}

		private System.String d_libelleconfirme;
		public string D_LibelleConfirme
		{
		    get
		    {
		        return d_libelleconfirme;
		    }
		    set
		    {
		        if (d_libelleconfirme != value || IsInitializing)
		        { 
		            // The stored reference is the caller's string. Strings are immutable, so the
		            // caller cannot change the stored text afterwards except by assigning through
		            // this property again, which passes through the comparison.
		            d_libelleconfirme = value;
		            OnPropertyChanged("D_LibelleConfirme");
		        }
		    }
		}

		private System.String d_libellevalide;
		/// <summary>
		/// D_LibelleValide is a separate member from the short D_Valide. Writing either one leaves
		/// the other unchanged and reports only its own name.
		/// </summary>
		public string D_LibelleValide
		{
		    get
		    {
		        return d_libellevalide;
		    }
		    set
		    {
		        if (d_libellevalide != value || IsInitializing)
		        { 
		            d_libellevalide = value;
		            OnPropertyChanged("D_LibelleValide");
		        }
		    }
		}

		private System.Nullable< short> cbindice;
		/// <summary>
		/// The lower-case c in cbIndice is part of the public name, and the literal below matches
		/// it. A caller looking the property up by name must use that exact casing.
		/// </summary>
		public System.Nullable< short> cbIndice
		{
		    get
		    {
		        return cbindice;
		    }
		    set
		    {
		        if (cbindice != value || IsInitializing)
		        { 
		            cbindice = value;
		            OnPropertyChanged("cbIndice");
		        }
		    }
		}

		private System.Nullable< short> d_perdu;
		/// <summary>
		/// D_Perdu and D_Archive follow the short pattern. Each starts as null and is set to 0 by
		/// Initialize.
		/// </summary>
		public System.Nullable< short> D_Perdu
		{
		    get
		    {
		        return d_perdu;
		    }
		    set
		    {
		        if (d_perdu != value || IsInitializing)
		        { 
		            d_perdu = value;
		            OnPropertyChanged("D_Perdu");
		        }
		    }
		}

		private System.Nullable< short> d_archive;
		public System.Nullable< short> D_Archive
		{
		    get
		    {
		        return d_archive;
		    }
		    set
		    {
		        if (d_archive != value || IsInitializing)
		        { 
		            d_archive = value;
		            OnPropertyChanged("D_Archive");
		        }
		    }
		}

		private System.Nullable< short> d_coche133;
		/// <summary>
		/// Declared after D_Archive, out of numeric order with D_Coche01 through D_Coche132, but
		/// otherwise identical to them. Its literal is "D_Coche133".
		/// </summary>
		public System.Nullable< short> D_Coche133
		{
		    get
		    {
		        return d_coche133;
		    }
		    set
		    {
		        if (d_coche133 != value || IsInitializing)
		        { 
		            d_coche133 = value;
		            OnPropertyChanged("D_Coche133");
		        }
		    }
		}

		/// <summary>
		/// Resets the object by assigning through every setter, so a report is raised for each
		/// property whose value actually changes, in the order of the lines below. On a new
		/// instance with IsInitializing false, the 143 short properties go from null to 0 and each
		/// is reported, while the three strings stay null and are not. With IsInitializing true,
		/// all 146 are reported. A second call with no writes in between reports nothing unless
		/// IsInitializing is true. This method does not change IsInitializing itself.
		/// </summary>
		public override void Initialize() 
		{
			// Shorts are reset to 0, not null, so after this call HasValue is true for each of
			// them and .Value can be read directly. Any property not listed in this method would
			// keep whatever value it had before the call.
			D_Valide  = 0;
			// The numbered run from D_Coche01 to D_Coche132 is reset in ascending order. A caller
			// watching the reports sees D_Coche01 before D_Coche02 and so on, and sees D_Coche133
			// only at the very end.
			D_Coche01  = 0;
			D_Coche02  = 0;
			D_Coche03  = 0;
			D_Coche04  = 0;
			D_Coche05  = 0;
			D_Coche06  = 0;
			D_Coche07  = 0;
			D_Coche08  = 0;
			D_Coche09  = 0;
			D_Coche10  = 0;
			D_Coche11  = 0;
			D_Coche12  = 0;
			D_Coche13  = 0;
			D_Coche14  = 0;
			D_Coche15  = 0;
			D_Coche16  = 0;
			D_Coche17  = 0;
			D_Coche18  = 0;
			D_Coche19  = 0;
			D_Coche20  = 0;
			D_Coche21  = 0;
			D_Coche22  = 0;
			D_Coche23  = 0;
			D_Coche24  = 0;
			D_Coche25  = 0;
			D_Coche26  = 0;
			D_Coche27  = 0;
			D_Coche28  = 0;
			D_Coche29  = 0;
			D_Coche30  = 0;
			D_Coche31  = 0;
			D_Coche32  = 0;
			D_Coche33  = 0;
			D_Coche34  = 0;
			D_Coche35  = 0;
			D_Coche36  = 0;
			D_Coche37  = 0;
			D_Coche38  = 0;
			D_Coche39  = 0;
			D_Coche40  = 0;
			D_Coche41  = 0;
			D_Coche42  = 0;
			D_Coche43  = 0;
			D_Coche44  = 0;
			D_Coche45  = 0;
			D_Coche46  = 0;
			D_Coche47  = 0;
			D_Coche48  = 0;
			D_Coche49  = 0;
			D_Coche50  = 0;
			D_Coche51  = 0;
			D_Coche52  = 0;
			D_Coche53  = 0;
			D_Coche54  = 0;
			D_Coche55  = 0;
			D_Coche56  = 0;
			D_Coche57  = 0;
			D_Coche58  = 0;
			D_Coche59  = 0;
			D_Coche60  = 0;
			D_Coche61  = 0;
			D_Coche62  = 0;
			D_Coche63  = 0;
			D_Coche64  = 0;
			D_Coche65  = 0;
			D_Coche66  = 0;
			D_Coche67  = 0;
			D_Coche68  = 0;
			D_Coche69  = 0;
			D_Coche70  = 0;
			D_Coche71  = 0;
			D_Coche72  = 0;
			D_Coche73  = 0;
			D_Coche74  = 0;
			D_Coche75  = 0;
			D_Coche76  = 0;
			D_Coche77  = 0;
			D_Coche78  = 0;
			D_Coche79  = 0;
			D_Coche80  = 0;
			D_Coche81  = 0;
			D_Coche82  = 0;
			D_Coche83  = 0;
			D_Coche84  = 0;
			D_Coche85  = 0;
			D_Coche86  = 0;
			D_Coche87  = 0;
			D_Coche88  = 0;
			D_Coche89  = 0;
			D_Coche90  = 0;
			D_Coche91  = 0;
			D_Coche92  = 0;
			D_Coche93  = 0;
			D_Coche94  = 0;
			D_Coche95  = 0;
			D_Coche96  = 0;
			D_Coche97  = 0;
			D_Coche98  = 0;
			D_Coche99  = 0;
			// Worked case: if D_Coche100 held 1, this line stores 0 and reports "D_Coche100". If
			// it already held 0 and IsInitializing is false, the line has no effect.
			D_Coche100  = 0;
			D_Coche101  = 0;
			D_Coche102  = 0;
			D_Coche103  = 0;
			D_Coche104  = 0;
			D_Coche105  = 0;
			D_Coche106  = 0;
			D_Coche107  = 0;
			D_Coche108  = 0;
			D_Coche109  = 0;
			D_Coche110  = 0;
			D_Coche111  = 0;
			D_Coche112  = 0;
			D_Coche113  = 0;
			D_Coche114  = 0;
			D_Coche115  = 0;
			D_Coche116  = 0;
			D_Coche117  = 0;
			D_Coche118  = 0;
			D_Coche119  = 0;
			D_Coche120  = 0;
			D_Coche121  = 0;
			D_Coche122  = 0;
			D_Coche123  = 0;
			D_Coche124  = 0;
			D_Coche125  = 0;
			D_Coche126  = 0;
			D_Coche127  = 0;
			D_Coche128  = 0;
			D_Coche129  = 0;
			D_Coche130  = 0;
			D_Coche131  = 0;
			D_Coche132  = 0;
			// D_Saisie, D_Confirme and D_Defaut are reset after the whole numbered run and before
			// the three D_Nombre properties, matching their declaration order.
			D_Saisie  = 0;
			D_Confirme  = 0;
			D_Defaut  = 0;
			// The D_Nombre properties are reset to 0 like the rest, so any earlier count or number
			// they held is discarded by this call.
			D_Nombre01  = 0;
			D_Nombre02  = 0;
			D_Nombre03  = 0;
			// Strings are reset to null, not "", so readers must expect null after Initialize. If
			// a string held "" beforehand, this assignment counts as a change and reports its
			// name.
			D_LibelleSaisie  = null;
			D_LibelleConfirme  = null;
			D_LibelleValide  = null;
			// cbIndice is reset to 0 between the strings and D_Perdu, again following declaration
			// order.
			cbIndice  = 0;
			D_Perdu  = 0;
			D_Archive  = 0;
			// D_Coche133 is reset last, apart from the other numbered properties, because it is
			// also declared last.
			D_Coche133  = 0;
		}
	}
}
