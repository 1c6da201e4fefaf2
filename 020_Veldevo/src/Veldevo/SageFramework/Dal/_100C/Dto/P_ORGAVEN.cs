/*
 * Holds a set of nullable short values, three text values and one more short, each exposed as a
 * property over a private field. Every setter stores its value and passes the property's own name
 * to the inherited OnPropertyChanged only when the new value differs from the stored one, or
 * always while the inherited IsInitializing is true. Initialize overrides a base member and resets
 * every property through those same setters to zero or null, so a reset follows the same
 * store-or-skip rule as any other write.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Only code in the same assembly can use this type, since it is internal. It declares no
    /// constructor, so every backing field starts as null until something assigns it.
    /// IsInitializing, OnPropertyChanged and the overridden Initialize are not declared here, so
    /// they come from SageObjectV1 or one of its ancestors. Of the 143 properties, 140 are short?
    /// and 3 are string, and all of them use the same setter shape.
    /// </summary>
    internal class P_ORGAVEN : SageObjectV1
    {
        /// <summary>
        /// Only the D_Valide property reads and writes this field; the rest of the class,
        /// Initialize included, goes through the property. Code added later that assigns the field
        /// directly would skip both the change check and the notification.
        /// </summary>
        short? d_valide;
        /// <summary>
        /// Being nullable, it can hold null as well as any short from -32768 to 32767, and the
        /// setter stores whatever it receives without a range check.
        /// </summary>
        public short? D_Valide
        {
        	// Returns the stored field as it is; nothing is computed, converted or loaded on read.
        	get { return d_valide; }
        	// When the value is unchanged and IsInitializing is false, the setter returns without
        	// doing anything, so repeated identical writes cost one comparison and produce no
        	// notification.
        	set
        	{
        		// The lifted != on two short? values is true when exactly one side is null or both
        		// hold different numbers, and false when both are null or both are equal.
        		// IsInitializing is read only when the values match, because || stops at the first
        		// true operand. Example: stored null and new 0 gives true, so even a reset to zero
        		// is stored and announced.
        		if(d_valide != value || IsInitializing)
        		{
        			// The field is written before OnPropertyChanged runs, so any code reached from
        			// that call that reads D_Valide back already sees the new value.
        			d_valide = value;
					// The literal must match the property name exactly. If the property is renamed
					// and this string is not edited, the notification carries the old name, and
					// the compiler will not catch the mismatch.
					OnPropertyChanged("D_Valide");
        		}
        	}
        }
        
        /// <summary>
        /// D_Coche01 through D_Coche132 repeat the D_Valide block one for one. Any change to that
        /// block's behaviour has to be applied to all 132 of them, and to D_Valide, D_Saisie and
        /// the others, if they are to keep behaving alike.
        /// </summary>
        short? d_coche01;
        public short? D_Coche01
        {
        	get { return d_coche01; }
        	set
        	{
        		// Example: stored 0 and new 1 makes != true, so 1 is written and D_Coche01 is
        		// announced. Writing 1 a second time finds the values equal and does nothing
        		// unless IsInitializing is true.
        		if(d_coche01 != value || IsInitializing)
        		{
        			d_coche01 = value;
					// Adding a numbered property by copying a block means editing the field name
					// in four places and the property name in two, this literal being one of them.
					// A missed edit makes one property store into, or announce under the name of,
					// a neighbour.
					OnPropertyChanged("D_Coche01");
        		}
        	}
        }
        
        short? d_coche02;
        public short? D_Coche02
        {
        	get { return d_coche02; }
        	set
        	{
        		// Example: stored null and new null makes != false, so outside initialization the
        		// setter returns without writing or notifying. Clearing a flag that is already
        		// null is silent.
        		if(d_coche02 != value || IsInitializing)
        		{
        			d_coche02 = value;
					OnPropertyChanged("D_Coche02");
        		}
        	}
        }
        
        short? d_coche03;
        public short? D_Coche03
        {
        	get { return d_coche03; }
        	set
        	{
        		// Example: stored 5 and new null makes != true, because only one side has a value.
        		// Clearing a set value to null is therefore written and announced like any other
        		// change.
        		if(d_coche03 != value || IsInitializing)
        		{
        			d_coche03 = value;
					OnPropertyChanged("D_Coche03");
        		}
        	}
        }
        
        short? d_coche04;
        public short? D_Coche04
        {
        	get { return d_coche04; }
        	set
        	{
        		if(d_coche04 != value || IsInitializing)
        		{
        			d_coche04 = value;
					OnPropertyChanged("D_Coche04");
        		}
        	}
        }
        
        short? d_coche05;
        public short? D_Coche05
        {
        	get { return d_coche05; }
        	set
        	{
        		if(d_coche05 != value || IsInitializing)
        		{
        			d_coche05 = value;
					OnPropertyChanged("D_Coche05");
        		}
        	}
        }
        
        short? d_coche06;
        public short? D_Coche06
        {
        	get { return d_coche06; }
        	set
        	{
        		if(d_coche06 != value || IsInitializing)
        		{
        			// No range is enforced here. Values such as 2, -1 or 32767 are stored and
        			// announced exactly like 0 or 1.
        			d_coche06 = value;
					OnPropertyChanged("D_Coche06");
        		}
        	}
        }
        
        short? d_coche07;
        public short? D_Coche07
        {
        	get { return d_coche07; }
        	set
        	{
        		if(d_coche07 != value || IsInitializing)
        		{
        			d_coche07 = value;
					OnPropertyChanged("D_Coche07");
        		}
        	}
        }
        
        short? d_coche08;
        public short? D_Coche08
        {
        	get { return d_coche08; }
        	set
        	{
        		if(d_coche08 != value || IsInitializing)
        		{
        			d_coche08 = value;
					OnPropertyChanged("D_Coche08");
        		}
        	}
        }
        
        short? d_coche09;
        public short? D_Coche09
        {
        	get { return d_coche09; }
        	set
        	{
        		if(d_coche09 != value || IsInitializing)
        		{
        			d_coche09 = value;
					OnPropertyChanged("D_Coche09");
        		}
        	}
        }
        
        /// <summary>
        /// Suffixes up to 99 have two digits and from 100 on they have three. An ordinal sort by
        /// name therefore places D_Coche10 before D_Coche100 through D_Coche109, then D_Coche11,
        /// then D_Coche110. Anything that orders these properties by their name strings will not
        /// get numeric order.
        /// </summary>
        short? d_coche10;
        public short? D_Coche10
        {
        	get { return d_coche10; }
        	set
        	{
        		if(d_coche10 != value || IsInitializing)
        		{
        			d_coche10 = value;
					OnPropertyChanged("D_Coche10");
        		}
        	}
        }
        
        short? d_coche11;
        public short? D_Coche11
        {
        	get { return d_coche11; }
        	set
        	{
        		if(d_coche11 != value || IsInitializing)
        		{
        			d_coche11 = value;
					OnPropertyChanged("D_Coche11");
        		}
        	}
        }
        
        short? d_coche12;
        public short? D_Coche12
        {
        	get { return d_coche12; }
        	set
        	{
        		if(d_coche12 != value || IsInitializing)
        		{
        			d_coche12 = value;
					OnPropertyChanged("D_Coche12");
        		}
        	}
        }
        
        short? d_coche13;
        public short? D_Coche13
        {
        	get { return d_coche13; }
        	set
        	{
        		if(d_coche13 != value || IsInitializing)
        		{
        			d_coche13 = value;
					OnPropertyChanged("D_Coche13");
        		}
        	}
        }
        
        short? d_coche14;
        public short? D_Coche14
        {
        	get { return d_coche14; }
        	set
        	{
        		if(d_coche14 != value || IsInitializing)
        		{
        			d_coche14 = value;
					OnPropertyChanged("D_Coche14");
        		}
        	}
        }
        
        short? d_coche15;
        public short? D_Coche15
        {
        	get { return d_coche15; }
        	set
        	{
        		if(d_coche15 != value || IsInitializing)
        		{
        			d_coche15 = value;
					OnPropertyChanged("D_Coche15");
        		}
        	}
        }
        
        short? d_coche16;
        public short? D_Coche16
        {
        	get { return d_coche16; }
        	set
        	{
        		if(d_coche16 != value || IsInitializing)
        		{
        			d_coche16 = value;
					OnPropertyChanged("D_Coche16");
        		}
        	}
        }
        
        short? d_coche17;
        public short? D_Coche17
        {
        	get { return d_coche17; }
        	set
        	{
        		if(d_coche17 != value || IsInitializing)
        		{
        			d_coche17 = value;
					OnPropertyChanged("D_Coche17");
        		}
        	}
        }
        
        short? d_coche18;
        public short? D_Coche18
        {
        	get { return d_coche18; }
        	set
        	{
        		if(d_coche18 != value || IsInitializing)
        		{
        			d_coche18 = value;
					OnPropertyChanged("D_Coche18");
        		}
        	}
        }
        
        short? d_coche19;
        public short? D_Coche19
        {
        	get { return d_coche19; }
        	set
        	{
        		if(d_coche19 != value || IsInitializing)
        		{
        			d_coche19 = value;
					OnPropertyChanged("D_Coche19");
        		}
        	}
        }
        
        short? d_coche20;
        public short? D_Coche20
        {
        	get { return d_coche20; }
        	set
        	{
        		if(d_coche20 != value || IsInitializing)
        		{
        			d_coche20 = value;
					OnPropertyChanged("D_Coche20");
        		}
        	}
        }
        
        short? d_coche21;
        public short? D_Coche21
        {
        	get { return d_coche21; }
        	set
        	{
        		if(d_coche21 != value || IsInitializing)
        		{
        			d_coche21 = value;
					OnPropertyChanged("D_Coche21");
        		}
        	}
        }
        
        short? d_coche22;
        public short? D_Coche22
        {
        	get { return d_coche22; }
        	set
        	{
        		if(d_coche22 != value || IsInitializing)
        		{
        			d_coche22 = value;
					OnPropertyChanged("D_Coche22");
        		}
        	}
        }
        
        short? d_coche23;
        public short? D_Coche23
        {
        	get { return d_coche23; }
        	set
        	{
        		if(d_coche23 != value || IsInitializing)
        		{
        			d_coche23 = value;
					OnPropertyChanged("D_Coche23");
        		}
        	}
        }
        
        short? d_coche24;
        public short? D_Coche24
        {
        	get { return d_coche24; }
        	set
        	{
        		if(d_coche24 != value || IsInitializing)
        		{
        			d_coche24 = value;
					OnPropertyChanged("D_Coche24");
        		}
        	}
        }
        
        short? d_coche25;
        public short? D_Coche25
        {
        	get { return d_coche25; }
        	set
        	{
        		if(d_coche25 != value || IsInitializing)
        		{
        			d_coche25 = value;
					OnPropertyChanged("D_Coche25");
        		}
        	}
        }
        
        short? d_coche26;
        public short? D_Coche26
        {
        	get { return d_coche26; }
        	set
        	{
        		if(d_coche26 != value || IsInitializing)
        		{
        			d_coche26 = value;
					OnPropertyChanged("D_Coche26");
        		}
        	}
        }
        
        short? d_coche27;
        public short? D_Coche27
        {
        	get { return d_coche27; }
        	set
        	{
        		if(d_coche27 != value || IsInitializing)
        		{
        			d_coche27 = value;
					OnPropertyChanged("D_Coche27");
        		}
        	}
        }
        
        short? d_coche28;
        public short? D_Coche28
        {
        	get { return d_coche28; }
        	set
        	{
        		if(d_coche28 != value || IsInitializing)
        		{
        			d_coche28 = value;
					OnPropertyChanged("D_Coche28");
        		}
        	}
        }
        
        short? d_coche29;
        public short? D_Coche29
        {
        	get { return d_coche29; }
        	set
        	{
        		if(d_coche29 != value || IsInitializing)
        		{
        			d_coche29 = value;
					OnPropertyChanged("D_Coche29");
        		}
        	}
        }
        
        short? d_coche30;
        public short? D_Coche30
        {
        	get { return d_coche30; }
        	set
        	{
        		if(d_coche30 != value || IsInitializing)
        		{
        			d_coche30 = value;
					OnPropertyChanged("D_Coche30");
        		}
        	}
        }
        
        short? d_coche31;
        public short? D_Coche31
        {
        	get { return d_coche31; }
        	set
        	{
        		if(d_coche31 != value || IsInitializing)
        		{
        			d_coche31 = value;
					OnPropertyChanged("D_Coche31");
        		}
        	}
        }
        
        short? d_coche32;
        public short? D_Coche32
        {
        	get { return d_coche32; }
        	set
        	{
        		if(d_coche32 != value || IsInitializing)
        		{
        			d_coche32 = value;
					OnPropertyChanged("D_Coche32");
        		}
        	}
        }
        
        short? d_coche33;
        public short? D_Coche33
        {
        	get { return d_coche33; }
        	set
        	{
        		if(d_coche33 != value || IsInitializing)
        		{
        			d_coche33 = value;
					OnPropertyChanged("D_Coche33");
        		}
        	}
        }
        
        short? d_coche34;
        public short? D_Coche34
        {
        	get { return d_coche34; }
        	set
        	{
        		if(d_coche34 != value || IsInitializing)
        		{
        			d_coche34 = value;
					OnPropertyChanged("D_Coche34");
        		}
        	}
        }
        
        short? d_coche35;
        public short? D_Coche35
        {
        	get { return d_coche35; }
        	set
        	{
        		if(d_coche35 != value || IsInitializing)
        		{
        			// Equality is by value only. Assigning a short? holding 7 over a stored 7 is a
        			// no-op, since short? is a value type and has no identity to compare.
        			d_coche35 = value;
					OnPropertyChanged("D_Coche35");
        		}
        	}
        }
        
        short? d_coche36;
        public short? D_Coche36
        {
        	get { return d_coche36; }
        	set
        	{
        		if(d_coche36 != value || IsInitializing)
        		{
        			d_coche36 = value;
					OnPropertyChanged("D_Coche36");
        		}
        	}
        }
        
        short? d_coche37;
        public short? D_Coche37
        {
        	get { return d_coche37; }
        	set
        	{
        		if(d_coche37 != value || IsInitializing)
        		{
        			d_coche37 = value;
					OnPropertyChanged("D_Coche37");
        		}
        	}
        }
        
        short? d_coche38;
        public short? D_Coche38
        {
        	get { return d_coche38; }
        	set
        	{
        		if(d_coche38 != value || IsInitializing)
        		{
        			d_coche38 = value;
					OnPropertyChanged("D_Coche38");
        		}
        	}
        }
        
        short? d_coche39;
        public short? D_Coche39
        {
        	get { return d_coche39; }
        	set
        	{
        		if(d_coche39 != value || IsInitializing)
        		{
        			d_coche39 = value;
					OnPropertyChanged("D_Coche39");
        		}
        	}
        }
        
        short? d_coche40;
        public short? D_Coche40
        {
        	get { return d_coche40; }
        	set
        	{
        		if(d_coche40 != value || IsInitializing)
        		{
        			d_coche40 = value;
					OnPropertyChanged("D_Coche40");
        		}
        	}
        }
        
        short? d_coche41;
        public short? D_Coche41
        {
        	get { return d_coche41; }
        	set
        	{
        		if(d_coche41 != value || IsInitializing)
        		{
        			d_coche41 = value;
					OnPropertyChanged("D_Coche41");
        		}
        	}
        }
        
        short? d_coche42;
        public short? D_Coche42
        {
        	get { return d_coche42; }
        	set
        	{
        		if(d_coche42 != value || IsInitializing)
        		{
        			d_coche42 = value;
					OnPropertyChanged("D_Coche42");
        		}
        	}
        }
        
        short? d_coche43;
        public short? D_Coche43
        {
        	get { return d_coche43; }
        	set
        	{
        		if(d_coche43 != value || IsInitializing)
        		{
        			d_coche43 = value;
					OnPropertyChanged("D_Coche43");
        		}
        	}
        }
        
        short? d_coche44;
        public short? D_Coche44
        {
        	get { return d_coche44; }
        	set
        	{
        		if(d_coche44 != value || IsInitializing)
        		{
        			d_coche44 = value;
					OnPropertyChanged("D_Coche44");
        		}
        	}
        }
        
        short? d_coche45;
        public short? D_Coche45
        {
        	get { return d_coche45; }
        	set
        	{
        		if(d_coche45 != value || IsInitializing)
        		{
        			d_coche45 = value;
					OnPropertyChanged("D_Coche45");
        		}
        	}
        }
        
        short? d_coche46;
        public short? D_Coche46
        {
        	get { return d_coche46; }
        	set
        	{
        		if(d_coche46 != value || IsInitializing)
        		{
        			d_coche46 = value;
					OnPropertyChanged("D_Coche46");
        		}
        	}
        }
        
        short? d_coche47;
        public short? D_Coche47
        {
        	get { return d_coche47; }
        	set
        	{
        		if(d_coche47 != value || IsInitializing)
        		{
        			d_coche47 = value;
					OnPropertyChanged("D_Coche47");
        		}
        	}
        }
        
        short? d_coche48;
        public short? D_Coche48
        {
        	get { return d_coche48; }
        	set
        	{
        		if(d_coche48 != value || IsInitializing)
        		{
        			d_coche48 = value;
					OnPropertyChanged("D_Coche48");
        		}
        	}
        }
        
        short? d_coche49;
        public short? D_Coche49
        {
        	get { return d_coche49; }
        	set
        	{
        		if(d_coche49 != value || IsInitializing)
        		{
        			d_coche49 = value;
					OnPropertyChanged("D_Coche49");
        		}
        	}
        }
        
        short? d_coche50;
        public short? D_Coche50
        {
        	get { return d_coche50; }
        	set
        	{
        		if(d_coche50 != value || IsInitializing)
        		{
        			d_coche50 = value;
					OnPropertyChanged("D_Coche50");
        		}
        	}
        }
        
        short? d_coche51;
        public short? D_Coche51
        {
        	get { return d_coche51; }
        	set
        	{
        		if(d_coche51 != value || IsInitializing)
        		{
        			d_coche51 = value;
					OnPropertyChanged("D_Coche51");
        		}
        	}
        }
        
        short? d_coche52;
        public short? D_Coche52
        {
        	get { return d_coche52; }
        	set
        	{
        		if(d_coche52 != value || IsInitializing)
        		{
        			d_coche52 = value;
					OnPropertyChanged("D_Coche52");
        		}
        	}
        }
        
        short? d_coche53;
        public short? D_Coche53
        {
        	get { return d_coche53; }
        	set
        	{
        		if(d_coche53 != value || IsInitializing)
        		{
        			d_coche53 = value;
					OnPropertyChanged("D_Coche53");
        		}
        	}
        }
        
        short? d_coche54;
        public short? D_Coche54
        {
        	get { return d_coche54; }
        	set
        	{
        		if(d_coche54 != value || IsInitializing)
        		{
        			d_coche54 = value;
					OnPropertyChanged("D_Coche54");
        		}
        	}
        }
        
        short? d_coche55;
        public short? D_Coche55
        {
        	get { return d_coche55; }
        	set
        	{
        		if(d_coche55 != value || IsInitializing)
        		{
        			d_coche55 = value;
					OnPropertyChanged("D_Coche55");
        		}
        	}
        }
        
        short? d_coche56;
        public short? D_Coche56
        {
        	get { return d_coche56; }
        	set
        	{
        		if(d_coche56 != value || IsInitializing)
        		{
        			d_coche56 = value;
					OnPropertyChanged("D_Coche56");
        		}
        	}
        }
        
        short? d_coche57;
        public short? D_Coche57
        {
        	get { return d_coche57; }
        	set
        	{
        		if(d_coche57 != value || IsInitializing)
        		{
        			d_coche57 = value;
					OnPropertyChanged("D_Coche57");
        		}
        	}
        }
        
        short? d_coche58;
        public short? D_Coche58
        {
        	get { return d_coche58; }
        	set
        	{
        		if(d_coche58 != value || IsInitializing)
        		{
        			d_coche58 = value;
					OnPropertyChanged("D_Coche58");
        		}
        	}
        }
        
        short? d_coche59;
        public short? D_Coche59
        {
        	get { return d_coche59; }
        	set
        	{
        		if(d_coche59 != value || IsInitializing)
        		{
        			d_coche59 = value;
					OnPropertyChanged("D_Coche59");
        		}
        	}
        }
        
        short? d_coche60;
        public short? D_Coche60
        {
        	get { return d_coche60; }
        	set
        	{
        		if(d_coche60 != value || IsInitializing)
        		{
        			d_coche60 = value;
					OnPropertyChanged("D_Coche60");
        		}
        	}
        }
        
        short? d_coche61;
        public short? D_Coche61
        {
        	get { return d_coche61; }
        	set
        	{
        		if(d_coche61 != value || IsInitializing)
        		{
        			d_coche61 = value;
					OnPropertyChanged("D_Coche61");
        		}
        	}
        }
        
        short? d_coche62;
        public short? D_Coche62
        {
        	get { return d_coche62; }
        	set
        	{
        		if(d_coche62 != value || IsInitializing)
        		{
        			d_coche62 = value;
					OnPropertyChanged("D_Coche62");
        		}
        	}
        }
        
        short? d_coche63;
        public short? D_Coche63
        {
        	get { return d_coche63; }
        	set
        	{
        		if(d_coche63 != value || IsInitializing)
        		{
        			d_coche63 = value;
					OnPropertyChanged("D_Coche63");
        		}
        	}
        }
        
        short? d_coche64;
        public short? D_Coche64
        {
        	get { return d_coche64; }
        	set
        	{
        		if(d_coche64 != value || IsInitializing)
        		{
        			d_coche64 = value;
					OnPropertyChanged("D_Coche64");
        		}
        	}
        }
        
        short? d_coche65;
        public short? D_Coche65
        {
        	get { return d_coche65; }
        	set
        	{
        		if(d_coche65 != value || IsInitializing)
        		{
        			d_coche65 = value;
					OnPropertyChanged("D_Coche65");
        		}
        	}
        }
        
        short? d_coche66;
        public short? D_Coche66
        {
        	get { return d_coche66; }
        	set
        	{
        		if(d_coche66 != value || IsInitializing)
        		{
        			d_coche66 = value;
					OnPropertyChanged("D_Coche66");
        		}
        	}
        }
        
        short? d_coche67;
        public short? D_Coche67
        {
        	get { return d_coche67; }
        	set
        	{
        		if(d_coche67 != value || IsInitializing)
        		{
        			d_coche67 = value;
					OnPropertyChanged("D_Coche67");
        		}
        	}
        }
        
        short? d_coche68;
        public short? D_Coche68
        {
        	get { return d_coche68; }
        	set
        	{
        		if(d_coche68 != value || IsInitializing)
        		{
        			d_coche68 = value;
					OnPropertyChanged("D_Coche68");
        		}
        	}
        }
        
        short? d_coche69;
        public short? D_Coche69
        {
        	get { return d_coche69; }
        	set
        	{
        		if(d_coche69 != value || IsInitializing)
        		{
        			d_coche69 = value;
					OnPropertyChanged("D_Coche69");
        		}
        	}
        }
        
        short? d_coche70;
        public short? D_Coche70
        {
        	get { return d_coche70; }
        	set
        	{
        		if(d_coche70 != value || IsInitializing)
        		{
        			d_coche70 = value;
					OnPropertyChanged("D_Coche70");
        		}
        	}
        }
        
        short? d_coche71;
        public short? D_Coche71
        {
        	get { return d_coche71; }
        	set
        	{
        		if(d_coche71 != value || IsInitializing)
        		{
        			d_coche71 = value;
					OnPropertyChanged("D_Coche71");
        		}
        	}
        }
        
        short? d_coche72;
        public short? D_Coche72
        {
        	get { return d_coche72; }
        	set
        	{
        		if(d_coche72 != value || IsInitializing)
        		{
        			d_coche72 = value;
					OnPropertyChanged("D_Coche72");
        		}
        	}
        }
        
        short? d_coche73;
        public short? D_Coche73
        {
        	get { return d_coche73; }
        	set
        	{
        		if(d_coche73 != value || IsInitializing)
        		{
        			d_coche73 = value;
					OnPropertyChanged("D_Coche73");
        		}
        	}
        }
        
        short? d_coche74;
        public short? D_Coche74
        {
        	get { return d_coche74; }
        	set
        	{
        		if(d_coche74 != value || IsInitializing)
        		{
        			d_coche74 = value;
					OnPropertyChanged("D_Coche74");
        		}
        	}
        }
        
        short? d_coche75;
        public short? D_Coche75
        {
        	get { return d_coche75; }
        	set
        	{
        		if(d_coche75 != value || IsInitializing)
        		{
        			d_coche75 = value;
					OnPropertyChanged("D_Coche75");
        		}
        	}
        }
        
        short? d_coche76;
        public short? D_Coche76
        {
        	get { return d_coche76; }
        	set
        	{
        		if(d_coche76 != value || IsInitializing)
        		{
        			d_coche76 = value;
					OnPropertyChanged("D_Coche76");
        		}
        	}
        }
        
        short? d_coche77;
        public short? D_Coche77
        {
        	get { return d_coche77; }
        	set
        	{
        		if(d_coche77 != value || IsInitializing)
        		{
        			d_coche77 = value;
					OnPropertyChanged("D_Coche77");
        		}
        	}
        }
        
        short? d_coche78;
        public short? D_Coche78
        {
        	get { return d_coche78; }
        	set
        	{
        		if(d_coche78 != value || IsInitializing)
        		{
        			d_coche78 = value;
					OnPropertyChanged("D_Coche78");
        		}
        	}
        }
        
        short? d_coche79;
        public short? D_Coche79
        {
        	get { return d_coche79; }
        	set
        	{
        		if(d_coche79 != value || IsInitializing)
        		{
        			d_coche79 = value;
					OnPropertyChanged("D_Coche79");
        		}
        	}
        }
        
        short? d_coche80;
        public short? D_Coche80
        {
        	get { return d_coche80; }
        	set
        	{
        		if(d_coche80 != value || IsInitializing)
        		{
        			d_coche80 = value;
					OnPropertyChanged("D_Coche80");
        		}
        	}
        }
        
        short? d_coche81;
        public short? D_Coche81
        {
        	get { return d_coche81; }
        	set
        	{
        		if(d_coche81 != value || IsInitializing)
        		{
        			d_coche81 = value;
					OnPropertyChanged("D_Coche81");
        		}
        	}
        }
        
        short? d_coche82;
        public short? D_Coche82
        {
        	get { return d_coche82; }
        	set
        	{
        		if(d_coche82 != value || IsInitializing)
        		{
        			d_coche82 = value;
					OnPropertyChanged("D_Coche82");
        		}
        	}
        }
        
        short? d_coche83;
        public short? D_Coche83
        {
        	get { return d_coche83; }
        	set
        	{
        		if(d_coche83 != value || IsInitializing)
        		{
        			d_coche83 = value;
					OnPropertyChanged("D_Coche83");
        		}
        	}
        }
        
        short? d_coche84;
        public short? D_Coche84
        {
        	get { return d_coche84; }
        	set
        	{
        		if(d_coche84 != value || IsInitializing)
        		{
        			d_coche84 = value;
					OnPropertyChanged("D_Coche84");
        		}
        	}
        }
        
        short? d_coche85;
        public short? D_Coche85
        {
        	get { return d_coche85; }
        	set
        	{
        		if(d_coche85 != value || IsInitializing)
        		{
        			d_coche85 = value;
					OnPropertyChanged("D_Coche85");
        		}
        	}
        }
        
        short? d_coche86;
        public short? D_Coche86
        {
        	get { return d_coche86; }
        	set
        	{
        		if(d_coche86 != value || IsInitializing)
        		{
        			d_coche86 = value;
					OnPropertyChanged("D_Coche86");
        		}
        	}
        }
        
        short? d_coche87;
        public short? D_Coche87
        {
        	get { return d_coche87; }
        	set
        	{
        		if(d_coche87 != value || IsInitializing)
        		{
        			d_coche87 = value;
					OnPropertyChanged("D_Coche87");
        		}
        	}
        }
        
        short? d_coche88;
        public short? D_Coche88
        {
        	get { return d_coche88; }
        	set
        	{
        		if(d_coche88 != value || IsInitializing)
        		{
        			d_coche88 = value;
					OnPropertyChanged("D_Coche88");
        		}
        	}
        }
        
        short? d_coche89;
        public short? D_Coche89
        {
        	get { return d_coche89; }
        	set
        	{
        		if(d_coche89 != value || IsInitializing)
        		{
        			d_coche89 = value;
					OnPropertyChanged("D_Coche89");
        		}
        	}
        }
        
        short? d_coche90;
        public short? D_Coche90
        {
        	get { return d_coche90; }
        	set
        	{
        		if(d_coche90 != value || IsInitializing)
        		{
        			d_coche90 = value;
					OnPropertyChanged("D_Coche90");
        		}
        	}
        }
        
        short? d_coche91;
        public short? D_Coche91
        {
        	get { return d_coche91; }
        	set
        	{
        		if(d_coche91 != value || IsInitializing)
        		{
        			d_coche91 = value;
					OnPropertyChanged("D_Coche91");
        		}
        	}
        }
        
        short? d_coche92;
        public short? D_Coche92
        {
        	get { return d_coche92; }
        	set
        	{
        		if(d_coche92 != value || IsInitializing)
        		{
        			d_coche92 = value;
					OnPropertyChanged("D_Coche92");
        		}
        	}
        }
        
        short? d_coche93;
        public short? D_Coche93
        {
        	get { return d_coche93; }
        	set
        	{
        		if(d_coche93 != value || IsInitializing)
        		{
        			d_coche93 = value;
					OnPropertyChanged("D_Coche93");
        		}
        	}
        }
        
        short? d_coche94;
        public short? D_Coche94
        {
        	get { return d_coche94; }
        	set
        	{
        		if(d_coche94 != value || IsInitializing)
        		{
        			d_coche94 = value;
					OnPropertyChanged("D_Coche94");
        		}
        	}
        }
        
        short? d_coche95;
        public short? D_Coche95
        {
        	get { return d_coche95; }
        	set
        	{
        		if(d_coche95 != value || IsInitializing)
        		{
        			d_coche95 = value;
					OnPropertyChanged("D_Coche95");
        		}
        	}
        }
        
        short? d_coche96;
        public short? D_Coche96
        {
        	get { return d_coche96; }
        	set
        	{
        		if(d_coche96 != value || IsInitializing)
        		{
        			d_coche96 = value;
					OnPropertyChanged("D_Coche96");
        		}
        	}
        }
        
        short? d_coche97;
        public short? D_Coche97
        {
        	get { return d_coche97; }
        	set
        	{
        		if(d_coche97 != value || IsInitializing)
        		{
        			d_coche97 = value;
					OnPropertyChanged("D_Coche97");
        		}
        	}
        }
        
        short? d_coche98;
        public short? D_Coche98
        {
        	get { return d_coche98; }
        	set
        	{
        		if(d_coche98 != value || IsInitializing)
        		{
        			d_coche98 = value;
					OnPropertyChanged("D_Coche98");
        		}
        	}
        }
        
        short? d_coche99;
        public short? D_Coche99
        {
        	get { return d_coche99; }
        	set
        	{
        		if(d_coche99 != value || IsInitializing)
        		{
        			d_coche99 = value;
					OnPropertyChanged("D_Coche99");
        		}
        	}
        }
        
        /// <summary>
        /// This is the first three-digit suffix. As with every other backing field in the class,
        /// the field name is the whole property name in lower case, here d_coche100.
        /// </summary>
        short? d_coche100;
        public short? D_Coche100
        {
        	get { return d_coche100; }
        	set
        	{
        		// Example: stored 0 and new 0 with IsInitializing true makes != false, so || falls
        		// through to IsInitializing. The value is then rewritten and D_Coche100 announced
        		// anyway, which lets a reset report every property even when nothing changed.
        		if(d_coche100 != value || IsInitializing)
        		{
        			d_coche100 = value;
					OnPropertyChanged("D_Coche100");
        		}
        	}
        }
        
        short? d_coche101;
        public short? D_Coche101
        {
        	get { return d_coche101; }
        	set
        	{
        		if(d_coche101 != value || IsInitializing)
        		{
        			d_coche101 = value;
					OnPropertyChanged("D_Coche101");
        		}
        	}
        }
        
        short? d_coche102;
        public short? D_Coche102
        {
        	get { return d_coche102; }
        	set
        	{
        		if(d_coche102 != value || IsInitializing)
        		{
        			d_coche102 = value;
					OnPropertyChanged("D_Coche102");
        		}
        	}
        }
        
        short? d_coche103;
        public short? D_Coche103
        {
        	get { return d_coche103; }
        	set
        	{
        		if(d_coche103 != value || IsInitializing)
        		{
        			d_coche103 = value;
					OnPropertyChanged("D_Coche103");
        		}
        	}
        }
        
        short? d_coche104;
        public short? D_Coche104
        {
        	get { return d_coche104; }
        	set
        	{
        		if(d_coche104 != value || IsInitializing)
        		{
        			d_coche104 = value;
					OnPropertyChanged("D_Coche104");
        		}
        	}
        }
        
        short? d_coche105;
        public short? D_Coche105
        {
        	get { return d_coche105; }
        	set
        	{
        		if(d_coche105 != value || IsInitializing)
        		{
        			d_coche105 = value;
					OnPropertyChanged("D_Coche105");
        		}
        	}
        }
        
        short? d_coche106;
        public short? D_Coche106
        {
        	get { return d_coche106; }
        	set
        	{
        		if(d_coche106 != value || IsInitializing)
        		{
        			d_coche106 = value;
					OnPropertyChanged("D_Coche106");
        		}
        	}
        }
        
        short? d_coche107;
        public short? D_Coche107
        {
        	get { return d_coche107; }
        	set
        	{
        		if(d_coche107 != value || IsInitializing)
        		{
        			d_coche107 = value;
					OnPropertyChanged("D_Coche107");
        		}
        	}
        }
        
        short? d_coche108;
        public short? D_Coche108
        {
        	get { return d_coche108; }
        	set
        	{
        		if(d_coche108 != value || IsInitializing)
        		{
        			d_coche108 = value;
					OnPropertyChanged("D_Coche108");
        		}
        	}
        }
        
        short? d_coche109;
        public short? D_Coche109
        {
        	get { return d_coche109; }
        	set
        	{
        		if(d_coche109 != value || IsInitializing)
        		{
        			d_coche109 = value;
					OnPropertyChanged("D_Coche109");
        		}
        	}
        }
        
        short? d_coche110;
        public short? D_Coche110
        {
        	get { return d_coche110; }
        	set
        	{
        		if(d_coche110 != value || IsInitializing)
        		{
        			d_coche110 = value;
					OnPropertyChanged("D_Coche110");
        		}
        	}
        }
        
        short? d_coche111;
        public short? D_Coche111
        {
        	get { return d_coche111; }
        	set
        	{
        		if(d_coche111 != value || IsInitializing)
        		{
        			d_coche111 = value;
					OnPropertyChanged("D_Coche111");
        		}
        	}
        }
        
        short? d_coche112;
        public short? D_Coche112
        {
        	get { return d_coche112; }
        	set
        	{
        		if(d_coche112 != value || IsInitializing)
        		{
        			d_coche112 = value;
					OnPropertyChanged("D_Coche112");
        		}
        	}
        }
        
        short? d_coche113;
        public short? D_Coche113
        {
        	get { return d_coche113; }
        	set
        	{
        		if(d_coche113 != value || IsInitializing)
        		{
        			d_coche113 = value;
					OnPropertyChanged("D_Coche113");
        		}
        	}
        }
        
        short? d_coche114;
        public short? D_Coche114
        {
        	get { return d_coche114; }
        	set
        	{
        		if(d_coche114 != value || IsInitializing)
        		{
        			d_coche114 = value;
					OnPropertyChanged("D_Coche114");
        		}
        	}
        }
        
        short? d_coche115;
        public short? D_Coche115
        {
        	get { return d_coche115; }
        	set
        	{
        		if(d_coche115 != value || IsInitializing)
        		{
        			d_coche115 = value;
					OnPropertyChanged("D_Coche115");
        		}
        	}
        }
        
        short? d_coche116;
        public short? D_Coche116
        {
        	get { return d_coche116; }
        	set
        	{
        		if(d_coche116 != value || IsInitializing)
        		{
        			d_coche116 = value;
					OnPropertyChanged("D_Coche116");
        		}
        	}
        }
        
        short? d_coche117;
        public short? D_Coche117
        {
        	get { return d_coche117; }
        	set
        	{
        		if(d_coche117 != value || IsInitializing)
        		{
        			d_coche117 = value;
					OnPropertyChanged("D_Coche117");
        		}
        	}
        }
        
        short? d_coche118;
        public short? D_Coche118
        {
        	get { return d_coche118; }
        	set
        	{
        		if(d_coche118 != value || IsInitializing)
        		{
        			d_coche118 = value;
					OnPropertyChanged("D_Coche118");
        		}
        	}
        }
        
        short? d_coche119;
        public short? D_Coche119
        {
        	get { return d_coche119; }
        	set
        	{
        		if(d_coche119 != value || IsInitializing)
        		{
        			d_coche119 = value;
					OnPropertyChanged("D_Coche119");
        		}
        	}
        }
        
        short? d_coche120;
        public short? D_Coche120
        {
        	get { return d_coche120; }
        	set
        	{
        		if(d_coche120 != value || IsInitializing)
        		{
        			d_coche120 = value;
					OnPropertyChanged("D_Coche120");
        		}
        	}
        }
        
        short? d_coche121;
        public short? D_Coche121
        {
        	get { return d_coche121; }
        	set
        	{
        		if(d_coche121 != value || IsInitializing)
        		{
        			d_coche121 = value;
					OnPropertyChanged("D_Coche121");
        		}
        	}
        }
        
        short? d_coche122;
        public short? D_Coche122
        {
        	get { return d_coche122; }
        	set
        	{
        		if(d_coche122 != value || IsInitializing)
        		{
        			d_coche122 = value;
					OnPropertyChanged("D_Coche122");
        		}
        	}
        }
        
        short? d_coche123;
        public short? D_Coche123
        {
        	get { return d_coche123; }
        	set
        	{
        		if(d_coche123 != value || IsInitializing)
        		{
        			d_coche123 = value;
					OnPropertyChanged("D_Coche123");
        		}
        	}
        }
        
        short? d_coche124;
        public short? D_Coche124
        {
        	get { return d_coche124; }
        	set
        	{
        		if(d_coche124 != value || IsInitializing)
        		{
        			d_coche124 = value;
					OnPropertyChanged("D_Coche124");
        		}
        	}
        }
        
        short? d_coche125;
        public short? D_Coche125
        {
        	get { return d_coche125; }
        	set
        	{
        		if(d_coche125 != value || IsInitializing)
        		{
        			d_coche125 = value;
					OnPropertyChanged("D_Coche125");
        		}
        	}
        }
        
        short? d_coche126;
        public short? D_Coche126
        {
        	get { return d_coche126; }
        	set
        	{
        		if(d_coche126 != value || IsInitializing)
        		{
        			d_coche126 = value;
					OnPropertyChanged("D_Coche126");
        		}
        	}
        }
        
        short? d_coche127;
        public short? D_Coche127
        {
        	get { return d_coche127; }
        	set
        	{
        		if(d_coche127 != value || IsInitializing)
        		{
        			d_coche127 = value;
					OnPropertyChanged("D_Coche127");
        		}
        	}
        }
        
        short? d_coche128;
        public short? D_Coche128
        {
        	get { return d_coche128; }
        	set
        	{
        		if(d_coche128 != value || IsInitializing)
        		{
        			d_coche128 = value;
					OnPropertyChanged("D_Coche128");
        		}
        	}
        }
        
        short? d_coche129;
        public short? D_Coche129
        {
        	get { return d_coche129; }
        	set
        	{
        		if(d_coche129 != value || IsInitializing)
        		{
        			d_coche129 = value;
					OnPropertyChanged("D_Coche129");
        		}
        	}
        }
        
        short? d_coche130;
        public short? D_Coche130
        {
        	get { return d_coche130; }
        	set
        	{
        		if(d_coche130 != value || IsInitializing)
        		{
        			d_coche130 = value;
					OnPropertyChanged("D_Coche130");
        		}
        	}
        }
        
        short? d_coche131;
        public short? D_Coche131
        {
        	get { return d_coche131; }
        	set
        	{
        		if(d_coche131 != value || IsInitializing)
        		{
        			d_coche131 = value;
					OnPropertyChanged("D_Coche131");
        		}
        	}
        }
        
        /// <summary>
        /// This is the last numbered property. Initialize resets D_Coche01 through D_Coche132 by
        /// name, so a D_Coche133 block added here also needs its own line there; otherwise it keeps
        /// whatever it held before the reset.
        /// </summary>
        short? d_coche132;
        public short? D_Coche132
        {
        	get { return d_coche132; }
        	set
        	{
        		if(d_coche132 != value || IsInitializing)
        		{
        			d_coche132 = value;
					OnPropertyChanged("D_Coche132");
        		}
        	}
        }
        
        /// <summary>
        /// D_Saisie, D_Confirme and D_Defaut use the same short? store-and-notify shape as the
        /// numbered properties. Initialize sets them to 0 right after D_Coche132.
        /// </summary>
        short? d_saisie;
        public short? D_Saisie
        {
        	get { return d_saisie; }
        	set
        	{
        		if(d_saisie != value || IsInitializing)
        		{
        			d_saisie = value;
					OnPropertyChanged("D_Saisie");
        		}
        	}
        }
        
        short? d_confirme;
        public short? D_Confirme
        {
        	get { return d_confirme; }
        	set
        	{
        		if(d_confirme != value || IsInitializing)
        		{
        			d_confirme = value;
					OnPropertyChanged("D_Confirme");
        		}
        	}
        }
        
        short? d_defaut;
        public short? D_Defaut
        {
        	get { return d_defaut; }
        	set
        	{
        		if(d_defaut != value || IsInitializing)
        		{
        			d_defaut = value;
					OnPropertyChanged("D_Defaut");
        		}
        	}
        }
        
        /// <summary>
        /// These use the same short? type as the other numbered members, so no value above 32767 or
        /// below -32768 can be stored in them.
        /// </summary>
        short? d_nombre01;
        public short? D_Nombre01
        {
        	get { return d_nombre01; }
        	set
        	{
        		// Example: stored 3 and new 4 gives != true, so 4 is stored and D_Nombre01 is
        		// announced. Apart from this equality test, the setter does not add to or
        		// otherwise use the old value.
        		if(d_nombre01 != value || IsInitializing)
        		{
        			d_nombre01 = value;
					OnPropertyChanged("D_Nombre01");
        		}
        	}
        }
        
        short? d_nombre02;
        public short? D_Nombre02
        {
        	get { return d_nombre02; }
        	set
        	{
        		if(d_nombre02 != value || IsInitializing)
        		{
        			d_nombre02 = value;
					OnPropertyChanged("D_Nombre02");
        		}
        	}
        }
        
        short? d_nombre03;
        public short? D_Nombre03
        {
        	get { return d_nombre03; }
        	set
        	{
        		if(d_nombre03 != value || IsInitializing)
        		{
        			d_nombre03 = value;
					OnPropertyChanged("D_Nombre03");
        		}
        	}
        }
        
        /// <summary>
        /// Unlike the short? members this is a reference type, but != on string compares the
        /// characters. Two separate string objects with the same text count as equal, and a write
        /// of one over the other is skipped.
        /// </summary>
        string d_libellesaisie;
        public string D_LibelleSaisie
        {
        	get { return d_libellesaisie; }
        	set
        	{
        		// No trimming, length check or null check is applied here. Whatever string
        		// arrives, null included, is stored exactly as given.
        		if(d_libellesaisie != value || IsInitializing)
        		{
        			d_libellesaisie = value;
					OnPropertyChanged("D_LibelleSaisie");
        		}
        	}
        }
        
        string d_libelleconfirme;
        public string D_LibelleConfirme
        {
        	get { return d_libelleconfirme; }
        	set
        	{
        		// String != is ordinal and case-sensitive. Example: stored "Abc" and new "abc"
        		// counts as a change, so the new text is stored and D_LibelleConfirme is
        		// announced.
        		if(d_libelleconfirme != value || IsInitializing)
        		{
        			d_libelleconfirme = value;
					OnPropertyChanged("D_LibelleConfirme");
        		}
        	}
        }
        
        /// <summary>
        /// Initialize sets all three text properties to null rather than to any text, so code that
        /// reads D_LibelleValide right after a reset has to handle null.
        /// </summary>
        string d_libellevalide;
        public string D_LibelleValide
        {
        	get { return d_libellevalide; }
        	set
        	{
        		if(d_libellevalide != value || IsInitializing)
        		{
        			d_libellevalide = value;
					OnPropertyChanged("D_LibelleValide");
        		}
        	}
        }
        
        /// <summary>
        /// Unlike the D_ properties, this name starts in lower case. The literal passed to
        /// OnPropertyChanged keeps that exact casing, "cbIndice", and the field is the name fully
        /// lower-cased, cbindice.
        /// </summary>
        short? cbindice;
        public short? cbIndice
        {
        	get { return cbindice; }
        	set
        	{
        		if(cbindice != value || IsInitializing)
        		{
        			cbindice = value;
					OnPropertyChanged("cbIndice");
        		}
        	}
        }
        
		/// <summary>
		/// Each of the 143 assignments below goes through its property's setter. Outside
		/// initialization, only properties whose stored value differs are written and announced. On
		/// a fresh instance, where every field is null, the 140 short? properties are announced,
		/// because null != 0 is true. The three text properties are not, because null != null is
		/// false. While IsInitializing is true, all 143 are written and announced.
		/// </summary>
		public override void Initialize() 
		{
			// No setter reads another property, so the order of these assignments does not affect
			// the stored results. They follow declaration order, so any notifications arrive in
			// that order too.
			D_Valide = (short)0;
			// The short? properties start at 0 rather than null after this method runs, which
			// differs from the null that a field holds before any assignment.
			D_Coche01 = (short)0;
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
			// The three-digit suffixes start here. This method names each property explicitly, so
			// this list has to be kept in step by hand with the properties declared above.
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
			D_Coche129 = (short)0;
			D_Coche130 = (short)0;
			D_Coche131 = (short)0;
			// This is the last numbered reset. A property declared after D_Coche132 is not covered
			// until a matching line is added here.
			D_Coche132 = (short)0;
			// These three are reset to 0 like the numbered properties, not to null.
			D_Saisie = (short)0;
			D_Confirme = (short)0;
			D_Defaut = (short)0;
			// The D_Nombre properties also restart at 0 rather than null. After Initialize, a
			// reader can use .Value on them without a null check, as long as nothing has assigned
			// null since.
			D_Nombre01 = (short)0;
			D_Nombre02 = (short)0;
			D_Nombre03 = (short)0;
			// The text properties are the only ones reset to null. If a label is already null and
			// IsInitializing is false, this line writes nothing and sends no notification.
			D_LibelleSaisie = null;
			D_LibelleConfirme = null;
			D_LibelleValide = null;
			// cbIndice is reset last, and it restarts at 0 like the other short? properties.
			cbIndice = (short)0;
		}
    }
}
