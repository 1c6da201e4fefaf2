/*
 * Maps one row of the dbo.P_ORGASTO table for LINQ to SQL as a record of 134 nullable 16-bit
 * columns: D_Valide, D_Coche01 through D_Coche132, and cbIndice. When LINQ to SQL loads a row, it
 * writes each private field directly through the Storage name in that field's Column attribute.
 * Code that assigns a property instead goes through a guarded setter. That setter stores the value
 * and passes the property name to OnPropertyChanged from the SageObjectV1 base only when the value
 * differs or IsInitializing is true. The constructor body sets nothing. Initialize overrides a
 * base member and assigns 0 to all 134 properties through those same setters, so code that wants
 * zeros instead of nulls has to call it.
 */
namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    using System;
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
	using System.Data;
	using Veldevo.SageFramework.DataModel;
	using System.Linq.Expressions;
	
	/// <summary>
	/// Binds the class to the dbo.P_ORGASTO table by this exact name. None of the Column attributes
	/// below gives a Name, so LINQ to SQL takes each column name from the member the attribute sits
	/// on, the property name. Renaming a property therefore also renames the column the mapping
	/// looks for.
	/// </summary>
	[Table(Name="dbo.P_ORGASTO")]
	
	internal class P_ORGASTO : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		
		/// <summary>
		/// Backing field for D_Valide. Because its Column attribute names it as Storage, LINQ to
		/// SQL fills it directly when a row is read, without passing through the setter. Loading a
		/// row therefore triggers no OnPropertyChanged call for this column.
		/// </summary>
		private System.Nullable<short> _D_Valide;
		
		/// <summary>
		/// _D_Coche01 opens a run of 132 backing fields numbered 01 to 132. Numbers below 10 carry
		/// a leading zero, 10 to 99 have two digits and 100 to 132 have three. Each field name has
		/// to match the Storage string on its property character for character, or the mapping
		/// cannot find it.
		/// </summary>
		private System.Nullable<short> _D_Coche01;
		
		private System.Nullable<short> _D_Coche02;
		
		private System.Nullable<short> _D_Coche03;
		
		private System.Nullable<short> _D_Coche04;
		
		private System.Nullable<short> _D_Coche05;
		
		private System.Nullable<short> _D_Coche06;
		
		private System.Nullable<short> _D_Coche07;
		
		private System.Nullable<short> _D_Coche08;
		
		private System.Nullable<short> _D_Coche09;
		
		/// <summary>
		/// The first of the numbered fields that needs no zero padding. Its pattern of name, type
		/// and Storage link is the same as for 01 to 09.
		/// </summary>
		private System.Nullable<short> _D_Coche10;
		
		private System.Nullable<short> _D_Coche11;
		
		private System.Nullable<short> _D_Coche12;
		
		private System.Nullable<short> _D_Coche13;
		
		private System.Nullable<short> _D_Coche14;
		
		private System.Nullable<short> _D_Coche15;
		
		private System.Nullable<short> _D_Coche16;
		
		private System.Nullable<short> _D_Coche17;
		
		private System.Nullable<short> _D_Coche18;
		
		private System.Nullable<short> _D_Coche19;
		
		private System.Nullable<short> _D_Coche20;
		
		private System.Nullable<short> _D_Coche21;
		
		private System.Nullable<short> _D_Coche22;
		
		private System.Nullable<short> _D_Coche23;
		
		private System.Nullable<short> _D_Coche24;
		
		private System.Nullable<short> _D_Coche25;
		
		private System.Nullable<short> _D_Coche26;
		
		private System.Nullable<short> _D_Coche27;
		
		private System.Nullable<short> _D_Coche28;
		
		private System.Nullable<short> _D_Coche29;
		
		private System.Nullable<short> _D_Coche30;
		
		private System.Nullable<short> _D_Coche31;
		
		private System.Nullable<short> _D_Coche32;
		
		private System.Nullable<short> _D_Coche33;
		
		private System.Nullable<short> _D_Coche34;
		
		private System.Nullable<short> _D_Coche35;
		
		private System.Nullable<short> _D_Coche36;
		
		private System.Nullable<short> _D_Coche37;
		
		private System.Nullable<short> _D_Coche38;
		
		private System.Nullable<short> _D_Coche39;
		
		private System.Nullable<short> _D_Coche40;
		
		private System.Nullable<short> _D_Coche41;
		
		private System.Nullable<short> _D_Coche42;
		
		private System.Nullable<short> _D_Coche43;
		
		private System.Nullable<short> _D_Coche44;
		
		private System.Nullable<short> _D_Coche45;
		
		private System.Nullable<short> _D_Coche46;
		
		private System.Nullable<short> _D_Coche47;
		
		private System.Nullable<short> _D_Coche48;
		
		private System.Nullable<short> _D_Coche49;
		
		private System.Nullable<short> _D_Coche50;
		
		private System.Nullable<short> _D_Coche51;
		
		private System.Nullable<short> _D_Coche52;
		
		private System.Nullable<short> _D_Coche53;
		
		private System.Nullable<short> _D_Coche54;
		
		private System.Nullable<short> _D_Coche55;
		
		private System.Nullable<short> _D_Coche56;
		
		private System.Nullable<short> _D_Coche57;
		
		private System.Nullable<short> _D_Coche58;
		
		private System.Nullable<short> _D_Coche59;
		
		private System.Nullable<short> _D_Coche60;
		
		private System.Nullable<short> _D_Coche61;
		
		private System.Nullable<short> _D_Coche62;
		
		private System.Nullable<short> _D_Coche63;
		
		private System.Nullable<short> _D_Coche64;
		
		private System.Nullable<short> _D_Coche65;
		
		private System.Nullable<short> _D_Coche66;
		
		private System.Nullable<short> _D_Coche67;
		
		private System.Nullable<short> _D_Coche68;
		
		private System.Nullable<short> _D_Coche69;
		
		private System.Nullable<short> _D_Coche70;
		
		private System.Nullable<short> _D_Coche71;
		
		private System.Nullable<short> _D_Coche72;
		
		private System.Nullable<short> _D_Coche73;
		
		private System.Nullable<short> _D_Coche74;
		
		private System.Nullable<short> _D_Coche75;
		
		private System.Nullable<short> _D_Coche76;
		
		private System.Nullable<short> _D_Coche77;
		
		private System.Nullable<short> _D_Coche78;
		
		private System.Nullable<short> _D_Coche79;
		
		private System.Nullable<short> _D_Coche80;
		
		private System.Nullable<short> _D_Coche81;
		
		private System.Nullable<short> _D_Coche82;
		
		private System.Nullable<short> _D_Coche83;
		
		private System.Nullable<short> _D_Coche84;
		
		private System.Nullable<short> _D_Coche85;
		
		private System.Nullable<short> _D_Coche86;
		
		private System.Nullable<short> _D_Coche87;
		
		private System.Nullable<short> _D_Coche88;
		
		private System.Nullable<short> _D_Coche89;
		
		private System.Nullable<short> _D_Coche90;
		
		private System.Nullable<short> _D_Coche91;
		
		private System.Nullable<short> _D_Coche92;
		
		private System.Nullable<short> _D_Coche93;
		
		private System.Nullable<short> _D_Coche94;
		
		private System.Nullable<short> _D_Coche95;
		
		private System.Nullable<short> _D_Coche96;
		
		private System.Nullable<short> _D_Coche97;
		
		private System.Nullable<short> _D_Coche98;
		
		private System.Nullable<short> _D_Coche99;
		
		/// <summary>
		/// Three-digit numbering starts here with no extra padding, so this field is _D_Coche100,
		/// not _D_Coche0100. Code that builds these names from an index must pad to two digits only
		/// for values below 10.
		/// </summary>
		private System.Nullable<short> _D_Coche100;
		
		private System.Nullable<short> _D_Coche101;
		
		private System.Nullable<short> _D_Coche102;
		
		private System.Nullable<short> _D_Coche103;
		
		private System.Nullable<short> _D_Coche104;
		
		private System.Nullable<short> _D_Coche105;
		
		private System.Nullable<short> _D_Coche106;
		
		private System.Nullable<short> _D_Coche107;
		
		private System.Nullable<short> _D_Coche108;
		
		private System.Nullable<short> _D_Coche109;
		
		private System.Nullable<short> _D_Coche110;
		
		private System.Nullable<short> _D_Coche111;
		
		private System.Nullable<short> _D_Coche112;
		
		private System.Nullable<short> _D_Coche113;
		
		private System.Nullable<short> _D_Coche114;
		
		private System.Nullable<short> _D_Coche115;
		
		private System.Nullable<short> _D_Coche116;
		
		private System.Nullable<short> _D_Coche117;
		
		private System.Nullable<short> _D_Coche118;
		
		private System.Nullable<short> _D_Coche119;
		
		private System.Nullable<short> _D_Coche120;
		
		private System.Nullable<short> _D_Coche121;
		
		private System.Nullable<short> _D_Coche122;
		
		private System.Nullable<short> _D_Coche123;
		
		private System.Nullable<short> _D_Coche124;
		
		private System.Nullable<short> _D_Coche125;
		
		private System.Nullable<short> _D_Coche126;
		
		private System.Nullable<short> _D_Coche127;
		
		private System.Nullable<short> _D_Coche128;
		
		private System.Nullable<short> _D_Coche129;
		
		private System.Nullable<short> _D_Coche130;
		
		private System.Nullable<short> _D_Coche131;
		
		/// <summary>
		/// Highest numbered field. No field or property follows it with a larger index, and
		/// Initialize ends its numbered resets on this column.
		/// </summary>
		private System.Nullable<short> _D_Coche132;
		
		/// <summary>
		/// Last mapped column, outside the D_Coche numbering and the only name without the D_
		/// prefix. Like the others it is a nullable short, so a stored value lies between -32768
		/// and 32767 when not null.
		/// </summary>
		private System.Nullable<short> _cbIndice;
		
		
		#region Propriétés
		/// <summary>
		/// Storage makes LINQ to SQL read and write _D_Valide directly when it materializes or
		/// saves an object, so the setter's change test and notification run only for assignments
		/// made in code. The DbType text describes the column as a non-null small integer and is
		/// the definition LINQ to SQL uses if it creates the table from this mapping.
		/// </summary>
		[Column(Storage="_D_Valide", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Valide
		{
			// Returns the stored value unchanged, null included. Nothing is computed or defaulted
			// on read, so a column that was neither loaded, assigned, nor reset by Initialize
			// reads back as null.
			get
			{
				return this._D_Valide;
			}
			set
			{
				// Uses the lifted Nullable comparison: null against null counts as equal, and null
				// against 0 counts as different. Assigning 0 over a null field therefore passes
				// the test, while assigning 5 over 5 skips both the store and the notification
				// unless IsInitializing is true.
				if ((_D_Valide != value || IsInitializing))
				{
					// The field is written before the notification, so anything reacting to
					// OnPropertyChanged that reads D_Valide through the getter already sees the
					// new value.
					_D_Valide = value;
					// The string has to equal the property name exactly. A misspelling here would
					// still compile, and listeners that match on the name would then miss this
					// change.
					this.OnPropertyChanged("D_Valide");
				}
			}
		}
		
		/// <summary>
		/// The same mapping pattern is used for D_Coche01 through D_Coche132. Each property pairs
		/// one Storage field with one guarded setter. From one property to the next only three
		/// names change: the Storage string, the field, and the OnPropertyChanged argument, and all
		/// three must agree.
		/// </summary>
		[Column(Storage="_D_Coche01", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche01
		{
			get
			{
				return this._D_Coche01;
			}
			set
			{
				// Example with IsInitializing false. The field holds null; assigning 1 stores it
				// and notifies. Assigning 1 again does nothing. Assigning null then stores and
				// notifies, because 1 against null counts as different.
				if ((_D_Coche01 != value || IsInitializing))
				{
					_D_Coche01 = value;
					// The name passed keeps the leading zero, "D_Coche01" rather than "D_Coche1",
					// matching the property and field names.
					this.OnPropertyChanged("D_Coche01");
				}
			}
		}
		
		[Column(Storage="_D_Coche02", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche02
		{
			get
			{
				return this._D_Coche02;
			}
			set
			{
				// With IsInitializing true the comparison no longer decides anything: an unchanged
				// value is stored again and reported again. Repeating an assignment under that
				// flag therefore produces one notification per assignment.
				if ((_D_Coche02 != value || IsInitializing))
				{
					_D_Coche02 = value;
					this.OnPropertyChanged("D_Coche02");
				}
			}
		}
		
		[Column(Storage="_D_Coche03", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche03
		{
			get
			{
				return this._D_Coche03;
			}
			set
			{
				if ((_D_Coche03 != value || IsInitializing))
				{
					// Any short is accepted as is, because the setter does no range check. A
					// caller converting a larger int must cast it; in an unchecked context
					// (short)40000 arrives here as -25536 and is stored as that.
					_D_Coche03 = value;
					this.OnPropertyChanged("D_Coche03");
				}
			}
		}
		
		[Column(Storage="_D_Coche04", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche04
		{
			get
			{
				return this._D_Coche04;
			}
			set
			{
				if ((_D_Coche04 != value || IsInitializing))
				{
					_D_Coche04 = value;
					// The call comes after the field is written. If OnPropertyChanged throws, the
					// new value stays stored and the exception reaches the code that made the
					// assignment.
					this.OnPropertyChanged("D_Coche04");
				}
			}
		}
		
		[Column(Storage="_D_Coche05", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche05
		{
			get
			{
				return this._D_Coche05;
			}
			set
			{
				// If a listener reacting to the notification assigns the same value back to
				// D_Coche05, this test finds the values equal and stops there, so no second
				// notification follows unless IsInitializing is true.
				if ((_D_Coche05 != value || IsInitializing))
				{
					_D_Coche05 = value;
					this.OnPropertyChanged("D_Coche05");
				}
			}
		}
		
		[Column(Storage="_D_Coche06", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche06
		{
			get
			{
				return this._D_Coche06;
			}
			set
			{
				if ((_D_Coche06 != value || IsInitializing))
				{
					_D_Coche06 = value;
					this.OnPropertyChanged("D_Coche06");
				}
			}
		}
		
		[Column(Storage="_D_Coche07", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche07
		{
			get
			{
				return this._D_Coche07;
			}
			set
			{
				if ((_D_Coche07 != value || IsInitializing))
				{
					_D_Coche07 = value;
					this.OnPropertyChanged("D_Coche07");
				}
			}
		}
		
		/// <summary>
		/// An object initializer such as new P_ORGASTO { D_Coche08 = 1 } runs this setter after the
		/// constructor body. Calling Initialize afterwards would overwrite that 1 with 0, so
		/// Initialize has to come before any values are set.
		/// </summary>
		[Column(Storage="_D_Coche08", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche08
		{
			get
			{
				return this._D_Coche08;
			}
			set
			{
				if ((_D_Coche08 != value || IsInitializing))
				{
					_D_Coche08 = value;
					this.OnPropertyChanged("D_Coche08");
				}
			}
		}
		
		[Column(Storage="_D_Coche09", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche09
		{
			get
			{
				return this._D_Coche09;
			}
			set
			{
				if ((_D_Coche09 != value || IsInitializing))
				{
					_D_Coche09 = value;
					this.OnPropertyChanged("D_Coche09");
				}
			}
		}
		
		/// <summary>
		/// The first property whose number needs no padding. The Storage string, field name and
		/// notification name all read D_Coche10.
		/// </summary>
		[Column(Storage="_D_Coche10", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche10
		{
			get
			{
				return this._D_Coche10;
			}
			set
			{
				if ((_D_Coche10 != value || IsInitializing))
				{
					_D_Coche10 = value;
					this.OnPropertyChanged("D_Coche10");
				}
			}
		}
		
		[Column(Storage="_D_Coche11", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche11
		{
			get
			{
				return this._D_Coche11;
			}
			set
			{
				if ((_D_Coche11 != value || IsInitializing))
				{
					_D_Coche11 = value;
					this.OnPropertyChanged("D_Coche11");
				}
			}
		}
		
		[Column(Storage="_D_Coche12", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche12
		{
			get
			{
				return this._D_Coche12;
			}
			set
			{
				if ((_D_Coche12 != value || IsInitializing))
				{
					_D_Coche12 = value;
					this.OnPropertyChanged("D_Coche12");
				}
			}
		}
		
		[Column(Storage="_D_Coche13", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche13
		{
			get
			{
				return this._D_Coche13;
			}
			set
			{
				if ((_D_Coche13 != value || IsInitializing))
				{
					_D_Coche13 = value;
					this.OnPropertyChanged("D_Coche13");
				}
			}
		}
		
		[Column(Storage="_D_Coche14", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche14
		{
			get
			{
				return this._D_Coche14;
			}
			set
			{
				if ((_D_Coche14 != value || IsInitializing))
				{
					_D_Coche14 = value;
					this.OnPropertyChanged("D_Coche14");
				}
			}
		}
		
		[Column(Storage="_D_Coche15", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche15
		{
			get
			{
				return this._D_Coche15;
			}
			set
			{
				if ((_D_Coche15 != value || IsInitializing))
				{
					_D_Coche15 = value;
					this.OnPropertyChanged("D_Coche15");
				}
			}
		}
		
		[Column(Storage="_D_Coche16", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche16
		{
			get
			{
				return this._D_Coche16;
			}
			set
			{
				if ((_D_Coche16 != value || IsInitializing))
				{
					_D_Coche16 = value;
					this.OnPropertyChanged("D_Coche16");
				}
			}
		}
		
		[Column(Storage="_D_Coche17", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche17
		{
			get
			{
				return this._D_Coche17;
			}
			set
			{
				if ((_D_Coche17 != value || IsInitializing))
				{
					_D_Coche17 = value;
					this.OnPropertyChanged("D_Coche17");
				}
			}
		}
		
		[Column(Storage="_D_Coche18", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche18
		{
			get
			{
				return this._D_Coche18;
			}
			set
			{
				if ((_D_Coche18 != value || IsInitializing))
				{
					_D_Coche18 = value;
					this.OnPropertyChanged("D_Coche18");
				}
			}
		}
		
		[Column(Storage="_D_Coche19", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche19
		{
			get
			{
				return this._D_Coche19;
			}
			set
			{
				if ((_D_Coche19 != value || IsInitializing))
				{
					_D_Coche19 = value;
					this.OnPropertyChanged("D_Coche19");
				}
			}
		}
		
		[Column(Storage="_D_Coche20", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche20
		{
			get
			{
				return this._D_Coche20;
			}
			set
			{
				if ((_D_Coche20 != value || IsInitializing))
				{
					_D_Coche20 = value;
					this.OnPropertyChanged("D_Coche20");
				}
			}
		}
		
		[Column(Storage="_D_Coche21", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche21
		{
			get
			{
				return this._D_Coche21;
			}
			set
			{
				if ((_D_Coche21 != value || IsInitializing))
				{
					_D_Coche21 = value;
					this.OnPropertyChanged("D_Coche21");
				}
			}
		}
		
		[Column(Storage="_D_Coche22", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche22
		{
			get
			{
				return this._D_Coche22;
			}
			set
			{
				if ((_D_Coche22 != value || IsInitializing))
				{
					_D_Coche22 = value;
					this.OnPropertyChanged("D_Coche22");
				}
			}
		}
		
		[Column(Storage="_D_Coche23", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche23
		{
			get
			{
				return this._D_Coche23;
			}
			set
			{
				if ((_D_Coche23 != value || IsInitializing))
				{
					_D_Coche23 = value;
					this.OnPropertyChanged("D_Coche23");
				}
			}
		}
		
		[Column(Storage="_D_Coche24", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche24
		{
			get
			{
				return this._D_Coche24;
			}
			set
			{
				if ((_D_Coche24 != value || IsInitializing))
				{
					_D_Coche24 = value;
					this.OnPropertyChanged("D_Coche24");
				}
			}
		}
		
		[Column(Storage="_D_Coche25", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche25
		{
			get
			{
				return this._D_Coche25;
			}
			set
			{
				if ((_D_Coche25 != value || IsInitializing))
				{
					_D_Coche25 = value;
					this.OnPropertyChanged("D_Coche25");
				}
			}
		}
		
		[Column(Storage="_D_Coche26", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche26
		{
			get
			{
				return this._D_Coche26;
			}
			set
			{
				if ((_D_Coche26 != value || IsInitializing))
				{
					_D_Coche26 = value;
					this.OnPropertyChanged("D_Coche26");
				}
			}
		}
		
		[Column(Storage="_D_Coche27", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche27
		{
			get
			{
				return this._D_Coche27;
			}
			set
			{
				if ((_D_Coche27 != value || IsInitializing))
				{
					_D_Coche27 = value;
					this.OnPropertyChanged("D_Coche27");
				}
			}
		}
		
		[Column(Storage="_D_Coche28", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche28
		{
			get
			{
				return this._D_Coche28;
			}
			set
			{
				if ((_D_Coche28 != value || IsInitializing))
				{
					_D_Coche28 = value;
					this.OnPropertyChanged("D_Coche28");
				}
			}
		}
		
		[Column(Storage="_D_Coche29", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche29
		{
			get
			{
				return this._D_Coche29;
			}
			set
			{
				if ((_D_Coche29 != value || IsInitializing))
				{
					_D_Coche29 = value;
					this.OnPropertyChanged("D_Coche29");
				}
			}
		}
		
		[Column(Storage="_D_Coche30", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche30
		{
			get
			{
				return this._D_Coche30;
			}
			set
			{
				if ((_D_Coche30 != value || IsInitializing))
				{
					_D_Coche30 = value;
					this.OnPropertyChanged("D_Coche30");
				}
			}
		}
		
		[Column(Storage="_D_Coche31", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche31
		{
			get
			{
				return this._D_Coche31;
			}
			set
			{
				if ((_D_Coche31 != value || IsInitializing))
				{
					_D_Coche31 = value;
					this.OnPropertyChanged("D_Coche31");
				}
			}
		}
		
		[Column(Storage="_D_Coche32", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche32
		{
			get
			{
				return this._D_Coche32;
			}
			set
			{
				if ((_D_Coche32 != value || IsInitializing))
				{
					_D_Coche32 = value;
					this.OnPropertyChanged("D_Coche32");
				}
			}
		}
		
		[Column(Storage="_D_Coche33", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche33
		{
			get
			{
				return this._D_Coche33;
			}
			set
			{
				if ((_D_Coche33 != value || IsInitializing))
				{
					_D_Coche33 = value;
					this.OnPropertyChanged("D_Coche33");
				}
			}
		}
		
		[Column(Storage="_D_Coche34", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche34
		{
			get
			{
				return this._D_Coche34;
			}
			set
			{
				if ((_D_Coche34 != value || IsInitializing))
				{
					_D_Coche34 = value;
					this.OnPropertyChanged("D_Coche34");
				}
			}
		}
		
		[Column(Storage="_D_Coche35", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche35
		{
			get
			{
				return this._D_Coche35;
			}
			set
			{
				if ((_D_Coche35 != value || IsInitializing))
				{
					_D_Coche35 = value;
					this.OnPropertyChanged("D_Coche35");
				}
			}
		}
		
		[Column(Storage="_D_Coche36", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche36
		{
			get
			{
				return this._D_Coche36;
			}
			set
			{
				if ((_D_Coche36 != value || IsInitializing))
				{
					_D_Coche36 = value;
					this.OnPropertyChanged("D_Coche36");
				}
			}
		}
		
		[Column(Storage="_D_Coche37", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche37
		{
			get
			{
				return this._D_Coche37;
			}
			set
			{
				if ((_D_Coche37 != value || IsInitializing))
				{
					_D_Coche37 = value;
					this.OnPropertyChanged("D_Coche37");
				}
			}
		}
		
		[Column(Storage="_D_Coche38", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche38
		{
			get
			{
				return this._D_Coche38;
			}
			set
			{
				if ((_D_Coche38 != value || IsInitializing))
				{
					_D_Coche38 = value;
					this.OnPropertyChanged("D_Coche38");
				}
			}
		}
		
		[Column(Storage="_D_Coche39", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche39
		{
			get
			{
				return this._D_Coche39;
			}
			set
			{
				if ((_D_Coche39 != value || IsInitializing))
				{
					_D_Coche39 = value;
					this.OnPropertyChanged("D_Coche39");
				}
			}
		}
		
		[Column(Storage="_D_Coche40", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche40
		{
			get
			{
				return this._D_Coche40;
			}
			set
			{
				if ((_D_Coche40 != value || IsInitializing))
				{
					_D_Coche40 = value;
					this.OnPropertyChanged("D_Coche40");
				}
			}
		}
		
		[Column(Storage="_D_Coche41", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche41
		{
			get
			{
				return this._D_Coche41;
			}
			set
			{
				if ((_D_Coche41 != value || IsInitializing))
				{
					_D_Coche41 = value;
					this.OnPropertyChanged("D_Coche41");
				}
			}
		}
		
		[Column(Storage="_D_Coche42", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche42
		{
			get
			{
				return this._D_Coche42;
			}
			set
			{
				if ((_D_Coche42 != value || IsInitializing))
				{
					_D_Coche42 = value;
					this.OnPropertyChanged("D_Coche42");
				}
			}
		}
		
		[Column(Storage="_D_Coche43", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche43
		{
			get
			{
				return this._D_Coche43;
			}
			set
			{
				if ((_D_Coche43 != value || IsInitializing))
				{
					_D_Coche43 = value;
					this.OnPropertyChanged("D_Coche43");
				}
			}
		}
		
		[Column(Storage="_D_Coche44", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche44
		{
			get
			{
				return this._D_Coche44;
			}
			set
			{
				if ((_D_Coche44 != value || IsInitializing))
				{
					_D_Coche44 = value;
					this.OnPropertyChanged("D_Coche44");
				}
			}
		}
		
		[Column(Storage="_D_Coche45", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche45
		{
			get
			{
				return this._D_Coche45;
			}
			set
			{
				if ((_D_Coche45 != value || IsInitializing))
				{
					_D_Coche45 = value;
					this.OnPropertyChanged("D_Coche45");
				}
			}
		}
		
		[Column(Storage="_D_Coche46", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche46
		{
			get
			{
				return this._D_Coche46;
			}
			set
			{
				if ((_D_Coche46 != value || IsInitializing))
				{
					_D_Coche46 = value;
					this.OnPropertyChanged("D_Coche46");
				}
			}
		}
		
		[Column(Storage="_D_Coche47", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche47
		{
			get
			{
				return this._D_Coche47;
			}
			set
			{
				if ((_D_Coche47 != value || IsInitializing))
				{
					_D_Coche47 = value;
					this.OnPropertyChanged("D_Coche47");
				}
			}
		}
		
		[Column(Storage="_D_Coche48", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche48
		{
			get
			{
				return this._D_Coche48;
			}
			set
			{
				if ((_D_Coche48 != value || IsInitializing))
				{
					_D_Coche48 = value;
					this.OnPropertyChanged("D_Coche48");
				}
			}
		}
		
		[Column(Storage="_D_Coche49", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche49
		{
			get
			{
				return this._D_Coche49;
			}
			set
			{
				if ((_D_Coche49 != value || IsInitializing))
				{
					_D_Coche49 = value;
					this.OnPropertyChanged("D_Coche49");
				}
			}
		}
		
		/// <summary>
		/// Because this property carries a Column attribute, a LINQ to SQL query can filter on it,
		/// for example p =&gt; p.D_Coche50 == 1. The query is turned into a condition on the
		/// D_Coche50 column, so this getter is not what evaluates the filter.
		/// </summary>
		[Column(Storage="_D_Coche50", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche50
		{
			get
			{
				return this._D_Coche50;
			}
			set
			{
				// Nullable comparison again: setting 0 when the field holds 0 does nothing, but
				// setting 0 when it holds null stores and notifies. Null and 0 are distinct states
				// here even though both may look "empty" to a caller.
				if ((_D_Coche50 != value || IsInitializing))
				{
					_D_Coche50 = value;
					this.OnPropertyChanged("D_Coche50");
				}
			}
		}
		
		[Column(Storage="_D_Coche51", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche51
		{
			get
			{
				return this._D_Coche51;
			}
			set
			{
				if ((_D_Coche51 != value || IsInitializing))
				{
					_D_Coche51 = value;
					this.OnPropertyChanged("D_Coche51");
				}
			}
		}
		
		[Column(Storage="_D_Coche52", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche52
		{
			get
			{
				return this._D_Coche52;
			}
			set
			{
				if ((_D_Coche52 != value || IsInitializing))
				{
					_D_Coche52 = value;
					this.OnPropertyChanged("D_Coche52");
				}
			}
		}
		
		[Column(Storage="_D_Coche53", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche53
		{
			get
			{
				return this._D_Coche53;
			}
			set
			{
				if ((_D_Coche53 != value || IsInitializing))
				{
					_D_Coche53 = value;
					this.OnPropertyChanged("D_Coche53");
				}
			}
		}
		
		[Column(Storage="_D_Coche54", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche54
		{
			get
			{
				return this._D_Coche54;
			}
			set
			{
				if ((_D_Coche54 != value || IsInitializing))
				{
					_D_Coche54 = value;
					this.OnPropertyChanged("D_Coche54");
				}
			}
		}
		
		[Column(Storage="_D_Coche55", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche55
		{
			get
			{
				return this._D_Coche55;
			}
			set
			{
				if ((_D_Coche55 != value || IsInitializing))
				{
					_D_Coche55 = value;
					this.OnPropertyChanged("D_Coche55");
				}
			}
		}
		
		[Column(Storage="_D_Coche56", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche56
		{
			get
			{
				return this._D_Coche56;
			}
			set
			{
				if ((_D_Coche56 != value || IsInitializing))
				{
					_D_Coche56 = value;
					this.OnPropertyChanged("D_Coche56");
				}
			}
		}
		
		[Column(Storage="_D_Coche57", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche57
		{
			get
			{
				return this._D_Coche57;
			}
			set
			{
				if ((_D_Coche57 != value || IsInitializing))
				{
					_D_Coche57 = value;
					this.OnPropertyChanged("D_Coche57");
				}
			}
		}
		
		[Column(Storage="_D_Coche58", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche58
		{
			get
			{
				return this._D_Coche58;
			}
			set
			{
				if ((_D_Coche58 != value || IsInitializing))
				{
					_D_Coche58 = value;
					this.OnPropertyChanged("D_Coche58");
				}
			}
		}
		
		[Column(Storage="_D_Coche59", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche59
		{
			get
			{
				return this._D_Coche59;
			}
			set
			{
				if ((_D_Coche59 != value || IsInitializing))
				{
					_D_Coche59 = value;
					this.OnPropertyChanged("D_Coche59");
				}
			}
		}
		
		[Column(Storage="_D_Coche60", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche60
		{
			get
			{
				return this._D_Coche60;
			}
			set
			{
				if ((_D_Coche60 != value || IsInitializing))
				{
					_D_Coche60 = value;
					this.OnPropertyChanged("D_Coche60");
				}
			}
		}
		
		[Column(Storage="_D_Coche61", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche61
		{
			get
			{
				return this._D_Coche61;
			}
			set
			{
				if ((_D_Coche61 != value || IsInitializing))
				{
					_D_Coche61 = value;
					this.OnPropertyChanged("D_Coche61");
				}
			}
		}
		
		[Column(Storage="_D_Coche62", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche62
		{
			get
			{
				return this._D_Coche62;
			}
			set
			{
				if ((_D_Coche62 != value || IsInitializing))
				{
					_D_Coche62 = value;
					this.OnPropertyChanged("D_Coche62");
				}
			}
		}
		
		[Column(Storage="_D_Coche63", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche63
		{
			get
			{
				return this._D_Coche63;
			}
			set
			{
				if ((_D_Coche63 != value || IsInitializing))
				{
					_D_Coche63 = value;
					this.OnPropertyChanged("D_Coche63");
				}
			}
		}
		
		[Column(Storage="_D_Coche64", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche64
		{
			get
			{
				return this._D_Coche64;
			}
			set
			{
				if ((_D_Coche64 != value || IsInitializing))
				{
					_D_Coche64 = value;
					this.OnPropertyChanged("D_Coche64");
				}
			}
		}
		
		[Column(Storage="_D_Coche65", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche65
		{
			get
			{
				return this._D_Coche65;
			}
			set
			{
				if ((_D_Coche65 != value || IsInitializing))
				{
					_D_Coche65 = value;
					this.OnPropertyChanged("D_Coche65");
				}
			}
		}
		
		[Column(Storage="_D_Coche66", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche66
		{
			get
			{
				return this._D_Coche66;
			}
			set
			{
				if ((_D_Coche66 != value || IsInitializing))
				{
					_D_Coche66 = value;
					this.OnPropertyChanged("D_Coche66");
				}
			}
		}
		
		[Column(Storage="_D_Coche67", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche67
		{
			get
			{
				return this._D_Coche67;
			}
			set
			{
				if ((_D_Coche67 != value || IsInitializing))
				{
					_D_Coche67 = value;
					this.OnPropertyChanged("D_Coche67");
				}
			}
		}
		
		[Column(Storage="_D_Coche68", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche68
		{
			get
			{
				return this._D_Coche68;
			}
			set
			{
				if ((_D_Coche68 != value || IsInitializing))
				{
					_D_Coche68 = value;
					this.OnPropertyChanged("D_Coche68");
				}
			}
		}
		
		[Column(Storage="_D_Coche69", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche69
		{
			get
			{
				return this._D_Coche69;
			}
			set
			{
				if ((_D_Coche69 != value || IsInitializing))
				{
					_D_Coche69 = value;
					this.OnPropertyChanged("D_Coche69");
				}
			}
		}
		
		[Column(Storage="_D_Coche70", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche70
		{
			get
			{
				return this._D_Coche70;
			}
			set
			{
				if ((_D_Coche70 != value || IsInitializing))
				{
					_D_Coche70 = value;
					this.OnPropertyChanged("D_Coche70");
				}
			}
		}
		
		[Column(Storage="_D_Coche71", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche71
		{
			get
			{
				return this._D_Coche71;
			}
			set
			{
				if ((_D_Coche71 != value || IsInitializing))
				{
					_D_Coche71 = value;
					this.OnPropertyChanged("D_Coche71");
				}
			}
		}
		
		[Column(Storage="_D_Coche72", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche72
		{
			get
			{
				return this._D_Coche72;
			}
			set
			{
				if ((_D_Coche72 != value || IsInitializing))
				{
					_D_Coche72 = value;
					this.OnPropertyChanged("D_Coche72");
				}
			}
		}
		
		[Column(Storage="_D_Coche73", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche73
		{
			get
			{
				return this._D_Coche73;
			}
			set
			{
				if ((_D_Coche73 != value || IsInitializing))
				{
					_D_Coche73 = value;
					this.OnPropertyChanged("D_Coche73");
				}
			}
		}
		
		[Column(Storage="_D_Coche74", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche74
		{
			get
			{
				return this._D_Coche74;
			}
			set
			{
				if ((_D_Coche74 != value || IsInitializing))
				{
					_D_Coche74 = value;
					this.OnPropertyChanged("D_Coche74");
				}
			}
		}
		
		[Column(Storage="_D_Coche75", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche75
		{
			get
			{
				return this._D_Coche75;
			}
			set
			{
				if ((_D_Coche75 != value || IsInitializing))
				{
					_D_Coche75 = value;
					this.OnPropertyChanged("D_Coche75");
				}
			}
		}
		
		[Column(Storage="_D_Coche76", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche76
		{
			get
			{
				return this._D_Coche76;
			}
			set
			{
				if ((_D_Coche76 != value || IsInitializing))
				{
					_D_Coche76 = value;
					this.OnPropertyChanged("D_Coche76");
				}
			}
		}
		
		[Column(Storage="_D_Coche77", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche77
		{
			get
			{
				return this._D_Coche77;
			}
			set
			{
				if ((_D_Coche77 != value || IsInitializing))
				{
					_D_Coche77 = value;
					this.OnPropertyChanged("D_Coche77");
				}
			}
		}
		
		[Column(Storage="_D_Coche78", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche78
		{
			get
			{
				return this._D_Coche78;
			}
			set
			{
				if ((_D_Coche78 != value || IsInitializing))
				{
					_D_Coche78 = value;
					this.OnPropertyChanged("D_Coche78");
				}
			}
		}
		
		[Column(Storage="_D_Coche79", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche79
		{
			get
			{
				return this._D_Coche79;
			}
			set
			{
				if ((_D_Coche79 != value || IsInitializing))
				{
					_D_Coche79 = value;
					this.OnPropertyChanged("D_Coche79");
				}
			}
		}
		
		[Column(Storage="_D_Coche80", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche80
		{
			get
			{
				return this._D_Coche80;
			}
			set
			{
				if ((_D_Coche80 != value || IsInitializing))
				{
					// Assigning null is accepted. After Initialize has set the column to 0,
					// assigning null passes the test because 0 against null differs. The null is
					// stored and reported, and it stays until another assignment or Initialize
					// replaces it.
					_D_Coche80 = value;
					this.OnPropertyChanged("D_Coche80");
				}
			}
		}
		
		[Column(Storage="_D_Coche81", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche81
		{
			get
			{
				return this._D_Coche81;
			}
			set
			{
				if ((_D_Coche81 != value || IsInitializing))
				{
					_D_Coche81 = value;
					this.OnPropertyChanged("D_Coche81");
				}
			}
		}
		
		[Column(Storage="_D_Coche82", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche82
		{
			get
			{
				return this._D_Coche82;
			}
			set
			{
				if ((_D_Coche82 != value || IsInitializing))
				{
					_D_Coche82 = value;
					this.OnPropertyChanged("D_Coche82");
				}
			}
		}
		
		[Column(Storage="_D_Coche83", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche83
		{
			get
			{
				return this._D_Coche83;
			}
			set
			{
				if ((_D_Coche83 != value || IsInitializing))
				{
					_D_Coche83 = value;
					this.OnPropertyChanged("D_Coche83");
				}
			}
		}
		
		[Column(Storage="_D_Coche84", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche84
		{
			get
			{
				return this._D_Coche84;
			}
			set
			{
				if ((_D_Coche84 != value || IsInitializing))
				{
					_D_Coche84 = value;
					this.OnPropertyChanged("D_Coche84");
				}
			}
		}
		
		[Column(Storage="_D_Coche85", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche85
		{
			get
			{
				return this._D_Coche85;
			}
			set
			{
				if ((_D_Coche85 != value || IsInitializing))
				{
					_D_Coche85 = value;
					this.OnPropertyChanged("D_Coche85");
				}
			}
		}
		
		[Column(Storage="_D_Coche86", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche86
		{
			get
			{
				return this._D_Coche86;
			}
			set
			{
				if ((_D_Coche86 != value || IsInitializing))
				{
					_D_Coche86 = value;
					this.OnPropertyChanged("D_Coche86");
				}
			}
		}
		
		[Column(Storage="_D_Coche87", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche87
		{
			get
			{
				return this._D_Coche87;
			}
			set
			{
				if ((_D_Coche87 != value || IsInitializing))
				{
					_D_Coche87 = value;
					this.OnPropertyChanged("D_Coche87");
				}
			}
		}
		
		[Column(Storage="_D_Coche88", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche88
		{
			get
			{
				return this._D_Coche88;
			}
			set
			{
				if ((_D_Coche88 != value || IsInitializing))
				{
					_D_Coche88 = value;
					this.OnPropertyChanged("D_Coche88");
				}
			}
		}
		
		[Column(Storage="_D_Coche89", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche89
		{
			get
			{
				return this._D_Coche89;
			}
			set
			{
				if ((_D_Coche89 != value || IsInitializing))
				{
					_D_Coche89 = value;
					this.OnPropertyChanged("D_Coche89");
				}
			}
		}
		
		[Column(Storage="_D_Coche90", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche90
		{
			get
			{
				return this._D_Coche90;
			}
			set
			{
				if ((_D_Coche90 != value || IsInitializing))
				{
					_D_Coche90 = value;
					this.OnPropertyChanged("D_Coche90");
				}
			}
		}
		
		[Column(Storage="_D_Coche91", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche91
		{
			get
			{
				return this._D_Coche91;
			}
			set
			{
				if ((_D_Coche91 != value || IsInitializing))
				{
					_D_Coche91 = value;
					this.OnPropertyChanged("D_Coche91");
				}
			}
		}
		
		[Column(Storage="_D_Coche92", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche92
		{
			get
			{
				return this._D_Coche92;
			}
			set
			{
				if ((_D_Coche92 != value || IsInitializing))
				{
					_D_Coche92 = value;
					this.OnPropertyChanged("D_Coche92");
				}
			}
		}
		
		[Column(Storage="_D_Coche93", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche93
		{
			get
			{
				return this._D_Coche93;
			}
			set
			{
				if ((_D_Coche93 != value || IsInitializing))
				{
					_D_Coche93 = value;
					this.OnPropertyChanged("D_Coche93");
				}
			}
		}
		
		[Column(Storage="_D_Coche94", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche94
		{
			get
			{
				return this._D_Coche94;
			}
			set
			{
				if ((_D_Coche94 != value || IsInitializing))
				{
					_D_Coche94 = value;
					this.OnPropertyChanged("D_Coche94");
				}
			}
		}
		
		[Column(Storage="_D_Coche95", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche95
		{
			get
			{
				return this._D_Coche95;
			}
			set
			{
				if ((_D_Coche95 != value || IsInitializing))
				{
					_D_Coche95 = value;
					this.OnPropertyChanged("D_Coche95");
				}
			}
		}
		
		[Column(Storage="_D_Coche96", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche96
		{
			get
			{
				return this._D_Coche96;
			}
			set
			{
				if ((_D_Coche96 != value || IsInitializing))
				{
					_D_Coche96 = value;
					this.OnPropertyChanged("D_Coche96");
				}
			}
		}
		
		[Column(Storage="_D_Coche97", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche97
		{
			get
			{
				return this._D_Coche97;
			}
			set
			{
				if ((_D_Coche97 != value || IsInitializing))
				{
					_D_Coche97 = value;
					this.OnPropertyChanged("D_Coche97");
				}
			}
		}
		
		[Column(Storage="_D_Coche98", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche98
		{
			get
			{
				return this._D_Coche98;
			}
			set
			{
				if ((_D_Coche98 != value || IsInitializing))
				{
					_D_Coche98 = value;
					this.OnPropertyChanged("D_Coche98");
				}
			}
		}
		
		[Column(Storage="_D_Coche99", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche99
		{
			get
			{
				return this._D_Coche99;
			}
			set
			{
				if ((_D_Coche99 != value || IsInitializing))
				{
					_D_Coche99 = value;
					this.OnPropertyChanged("D_Coche99");
				}
			}
		}
		
		/// <summary>
		/// Three-digit property names begin here, unpadded: D_Coche100, then D_Coche101, up to
		/// D_Coche132. The Storage and notification strings follow the same form.
		/// </summary>
		[Column(Storage="_D_Coche100", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche100
		{
			get
			{
				return this._D_Coche100;
			}
			set
			{
				if ((_D_Coche100 != value || IsInitializing))
				{
					_D_Coche100 = value;
					this.OnPropertyChanged("D_Coche100");
				}
			}
		}
		
		[Column(Storage="_D_Coche101", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche101
		{
			get
			{
				return this._D_Coche101;
			}
			set
			{
				if ((_D_Coche101 != value || IsInitializing))
				{
					_D_Coche101 = value;
					this.OnPropertyChanged("D_Coche101");
				}
			}
		}
		
		[Column(Storage="_D_Coche102", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche102
		{
			get
			{
				return this._D_Coche102;
			}
			set
			{
				if ((_D_Coche102 != value || IsInitializing))
				{
					_D_Coche102 = value;
					this.OnPropertyChanged("D_Coche102");
				}
			}
		}
		
		[Column(Storage="_D_Coche103", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche103
		{
			get
			{
				return this._D_Coche103;
			}
			set
			{
				if ((_D_Coche103 != value || IsInitializing))
				{
					_D_Coche103 = value;
					this.OnPropertyChanged("D_Coche103");
				}
			}
		}
		
		[Column(Storage="_D_Coche104", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche104
		{
			get
			{
				return this._D_Coche104;
			}
			set
			{
				if ((_D_Coche104 != value || IsInitializing))
				{
					_D_Coche104 = value;
					this.OnPropertyChanged("D_Coche104");
				}
			}
		}
		
		[Column(Storage="_D_Coche105", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche105
		{
			get
			{
				return this._D_Coche105;
			}
			set
			{
				if ((_D_Coche105 != value || IsInitializing))
				{
					_D_Coche105 = value;
					this.OnPropertyChanged("D_Coche105");
				}
			}
		}
		
		[Column(Storage="_D_Coche106", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche106
		{
			get
			{
				return this._D_Coche106;
			}
			set
			{
				if ((_D_Coche106 != value || IsInitializing))
				{
					_D_Coche106 = value;
					this.OnPropertyChanged("D_Coche106");
				}
			}
		}
		
		[Column(Storage="_D_Coche107", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche107
		{
			get
			{
				return this._D_Coche107;
			}
			set
			{
				if ((_D_Coche107 != value || IsInitializing))
				{
					_D_Coche107 = value;
					this.OnPropertyChanged("D_Coche107");
				}
			}
		}
		
		[Column(Storage="_D_Coche108", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche108
		{
			get
			{
				return this._D_Coche108;
			}
			set
			{
				if ((_D_Coche108 != value || IsInitializing))
				{
					_D_Coche108 = value;
					this.OnPropertyChanged("D_Coche108");
				}
			}
		}
		
		[Column(Storage="_D_Coche109", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche109
		{
			get
			{
				return this._D_Coche109;
			}
			set
			{
				if ((_D_Coche109 != value || IsInitializing))
				{
					_D_Coche109 = value;
					this.OnPropertyChanged("D_Coche109");
				}
			}
		}
		
		[Column(Storage="_D_Coche110", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche110
		{
			get
			{
				return this._D_Coche110;
			}
			set
			{
				if ((_D_Coche110 != value || IsInitializing))
				{
					_D_Coche110 = value;
					this.OnPropertyChanged("D_Coche110");
				}
			}
		}
		
		[Column(Storage="_D_Coche111", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche111
		{
			get
			{
				return this._D_Coche111;
			}
			set
			{
				if ((_D_Coche111 != value || IsInitializing))
				{
					_D_Coche111 = value;
					this.OnPropertyChanged("D_Coche111");
				}
			}
		}
		
		[Column(Storage="_D_Coche112", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche112
		{
			get
			{
				return this._D_Coche112;
			}
			set
			{
				// Identical in behaviour to every other numbered setter. A change made to the test
				// or to the order of store and notify has to be repeated in all 134 setters to
				// keep them consistent.
				if ((_D_Coche112 != value || IsInitializing))
				{
					_D_Coche112 = value;
					this.OnPropertyChanged("D_Coche112");
				}
			}
		}
		
		[Column(Storage="_D_Coche113", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche113
		{
			get
			{
				return this._D_Coche113;
			}
			set
			{
				if ((_D_Coche113 != value || IsInitializing))
				{
					_D_Coche113 = value;
					this.OnPropertyChanged("D_Coche113");
				}
			}
		}
		
		[Column(Storage="_D_Coche114", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche114
		{
			get
			{
				return this._D_Coche114;
			}
			set
			{
				if ((_D_Coche114 != value || IsInitializing))
				{
					_D_Coche114 = value;
					this.OnPropertyChanged("D_Coche114");
				}
			}
		}
		
		[Column(Storage="_D_Coche115", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche115
		{
			get
			{
				return this._D_Coche115;
			}
			set
			{
				if ((_D_Coche115 != value || IsInitializing))
				{
					_D_Coche115 = value;
					this.OnPropertyChanged("D_Coche115");
				}
			}
		}
		
		[Column(Storage="_D_Coche116", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche116
		{
			get
			{
				return this._D_Coche116;
			}
			set
			{
				if ((_D_Coche116 != value || IsInitializing))
				{
					_D_Coche116 = value;
					this.OnPropertyChanged("D_Coche116");
				}
			}
		}
		
		[Column(Storage="_D_Coche117", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche117
		{
			get
			{
				return this._D_Coche117;
			}
			set
			{
				if ((_D_Coche117 != value || IsInitializing))
				{
					_D_Coche117 = value;
					this.OnPropertyChanged("D_Coche117");
				}
			}
		}
		
		[Column(Storage="_D_Coche118", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche118
		{
			get
			{
				return this._D_Coche118;
			}
			set
			{
				if ((_D_Coche118 != value || IsInitializing))
				{
					_D_Coche118 = value;
					this.OnPropertyChanged("D_Coche118");
				}
			}
		}
		
		[Column(Storage="_D_Coche119", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche119
		{
			get
			{
				return this._D_Coche119;
			}
			set
			{
				if ((_D_Coche119 != value || IsInitializing))
				{
					_D_Coche119 = value;
					this.OnPropertyChanged("D_Coche119");
				}
			}
		}
		
		[Column(Storage="_D_Coche120", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche120
		{
			get
			{
				return this._D_Coche120;
			}
			set
			{
				if ((_D_Coche120 != value || IsInitializing))
				{
					_D_Coche120 = value;
					this.OnPropertyChanged("D_Coche120");
				}
			}
		}
		
		[Column(Storage="_D_Coche121", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche121
		{
			get
			{
				return this._D_Coche121;
			}
			set
			{
				if ((_D_Coche121 != value || IsInitializing))
				{
					_D_Coche121 = value;
					this.OnPropertyChanged("D_Coche121");
				}
			}
		}
		
		[Column(Storage="_D_Coche122", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche122
		{
			get
			{
				return this._D_Coche122;
			}
			set
			{
				if ((_D_Coche122 != value || IsInitializing))
				{
					_D_Coche122 = value;
					this.OnPropertyChanged("D_Coche122");
				}
			}
		}
		
		[Column(Storage="_D_Coche123", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche123
		{
			get
			{
				return this._D_Coche123;
			}
			set
			{
				if ((_D_Coche123 != value || IsInitializing))
				{
					_D_Coche123 = value;
					this.OnPropertyChanged("D_Coche123");
				}
			}
		}
		
		[Column(Storage="_D_Coche124", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche124
		{
			get
			{
				return this._D_Coche124;
			}
			set
			{
				if ((_D_Coche124 != value || IsInitializing))
				{
					_D_Coche124 = value;
					this.OnPropertyChanged("D_Coche124");
				}
			}
		}
		
		[Column(Storage="_D_Coche125", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche125
		{
			get
			{
				return this._D_Coche125;
			}
			set
			{
				if ((_D_Coche125 != value || IsInitializing))
				{
					_D_Coche125 = value;
					this.OnPropertyChanged("D_Coche125");
				}
			}
		}
		
		[Column(Storage="_D_Coche126", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche126
		{
			get
			{
				return this._D_Coche126;
			}
			set
			{
				if ((_D_Coche126 != value || IsInitializing))
				{
					_D_Coche126 = value;
					this.OnPropertyChanged("D_Coche126");
				}
			}
		}
		
		[Column(Storage="_D_Coche127", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche127
		{
			get
			{
				return this._D_Coche127;
			}
			set
			{
				if ((_D_Coche127 != value || IsInitializing))
				{
					_D_Coche127 = value;
					this.OnPropertyChanged("D_Coche127");
				}
			}
		}
		
		[Column(Storage="_D_Coche128", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche128
		{
			get
			{
				return this._D_Coche128;
			}
			set
			{
				if ((_D_Coche128 != value || IsInitializing))
				{
					_D_Coche128 = value;
					this.OnPropertyChanged("D_Coche128");
				}
			}
		}
		
		[Column(Storage="_D_Coche129", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche129
		{
			get
			{
				return this._D_Coche129;
			}
			set
			{
				if ((_D_Coche129 != value || IsInitializing))
				{
					_D_Coche129 = value;
					this.OnPropertyChanged("D_Coche129");
				}
			}
		}
		
		[Column(Storage="_D_Coche130", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche130
		{
			get
			{
				return this._D_Coche130;
			}
			set
			{
				if ((_D_Coche130 != value || IsInitializing))
				{
					_D_Coche130 = value;
					this.OnPropertyChanged("D_Coche130");
				}
			}
		}
		
		[Column(Storage="_D_Coche131", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche131
		{
			get
			{
				return this._D_Coche131;
			}
			set
			{
				if ((_D_Coche131 != value || IsInitializing))
				{
					_D_Coche131 = value;
					this.OnPropertyChanged("D_Coche131");
				}
			}
		}
		
		/// <summary>
		/// Last numbered column. Like the others, it is reset to 0 by Initialize and changes only
		/// through this guarded setter or through LINQ to SQL writing the field.
		/// </summary>
		[Column(Storage="_D_Coche132", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>D_Coche132
		{
			get
			{
				return this._D_Coche132;
			}
			set
			{
				// When IsInitializing is true the guard is bypassed. If the flag is true while
				// Initialize runs, each of its 134 assignments is stored and reported, even for
				// columns already at 0.
				if ((_D_Coche132 != value || IsInitializing))
				{
					_D_Coche132 = value;
					this.OnPropertyChanged("D_Coche132");
				}
			}
		}
		/// <summary>
		/// Mapped like the D_ columns but outside their numbering. Its Storage string and field
		/// name must match character for character, just as for the others.
		/// </summary>
		[Column(Storage="_cbIndice", DbType="SmallInt UnSigned NOT NULL")]
		public System.Nullable<short>cbIndice
		{
			get
			{
				return this._cbIndice;
			}
			set
			{
				// Written with an explicit this. qualifier, unlike the other setters, but the
				// comparison, the store and the notification behave the same way.
				if ((this._cbIndice != value || IsInitializing))
				{
					this._cbIndice = value;
					// The name reported is "cbIndice", matching the property and the column name
					// LINQ to SQL derives from it.
					this.OnPropertyChanged("cbIndice");
				}
			}
		}
		#endregion

		#region Constructeurs
		
		/// <summary>
		/// The body sets no field, so any field not filled by a load, an assignment or Initialize
		/// keeps its default of null. LINQ to SQL also needs a parameterless constructor like this
		/// one to create objects before it fills their fields from a row.
		/// </summary>
		public P_ORGASTO()
		{
		}
		
		/// <summary>
		/// Overrides the base member by assigning 0 to all 134 properties in declaration order. The
		/// assignments go through the setters, not the fields, so each is subject to the change
		/// test. A field still null reports a change, because null against 0 differs. A field
		/// already at 0 stays silent unless IsInitializing is true. A second call with nothing
		/// changed in between therefore reports nothing while that flag is false.
		/// </summary>
		public override void Initialize()
		{
			// The literal 0 converts implicitly to short? here. D_Valide is reset first, before
			// any numbered column.
			D_Valide = 0;
			// D_Coche01 through D_Coche132 follow in numeric order, one line each. A column added
			// to the class also needs a line here, or it keeps null or its previous value after
			// Initialize.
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
			// Each reset is a separate setter call. If OnPropertyChanged throws partway through,
			// this and every later column keep whatever they held before Initialize began.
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
			// The three-digit names start here, matching the property names exactly.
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
			// Last numbered reset. Together with D_Valide and cbIndice this makes 134 assignments,
			// one for each mapped property.
			D_Coche132 = 0;
			// cbIndice is reset last. A listener that acts when cbIndice is reported during
			// Initialize can therefore rely on every other column having already been set to 0.
			cbIndice = 0;
		}
		#endregion
	}
}
