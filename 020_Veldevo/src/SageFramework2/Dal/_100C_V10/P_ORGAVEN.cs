/*
 * Holds a flat set of 146 values: 143 nullable short fields and three string fields, each exposed
 * through a public property. Each setter stores the value and calls OnPropertyChanged with the
 * property's name. It does so only when the new value differs from the stored one or when the
 * inherited IsInitializing flag is set, so repeated writes outside initialization are dropped.
 * Initialize, which overrides a SageObject member, assigns defaults through every property in
 * declaration order: zero for each short and null for each string. Because these defaults go
 * through the setters and not the fields, they face the same change test and can raise the same
 * notifications as any other write.
 */
namespace SageFramework2.Dal._100C_V10
{
	
	
	#region Code Source initial de DataSet ORGAVEN
	
	// -----------------------------------------------------------------
	// DataSet ORGAVEN
	// Ce code a été généré automatiquement par le Générateur de code du Sage Framework.
	// -----------------------------------------------------------------
	
	/// <summary>
	///DataSet ORGAVEN
	///</summary>

	internal class P_ORGAVEN : SageFramework2.Dal.Commons.SageObject

	{
		#region Variables	

		/// <summary>
		/// Backing field for D_Valide. Like every nullable short field here, it is null when the
		/// object is built and stays null until Initialize or a caller assigns it, so readers must
		/// allow for HasValue being false.
		/// </summary>
		private System.Nullable<short>  d_valide;
		/// <summary>
		/// Starts the run of numbered backing fields d_coche01 through d_coche132. The 133rd,
		/// d_coche133, is declared separately at the end of the list, so numeric order and
		/// declaration order differ for it.
		/// </summary>
		private System.Nullable<short>  d_coche01;
		private System.Nullable<short>  d_coche02;
		private System.Nullable<short>  d_coche03;
		private System.Nullable<short>  d_coche04;
		private System.Nullable<short>  d_coche05;
		private System.Nullable<short>  d_coche06;
		private System.Nullable<short>  d_coche07;
		private System.Nullable<short>  d_coche08;
		private System.Nullable<short>  d_coche09;
		private System.Nullable<short>  d_coche10;
		private System.Nullable<short>  d_coche11;
		private System.Nullable<short>  d_coche12;
		private System.Nullable<short>  d_coche13;
		private System.Nullable<short>  d_coche14;
		private System.Nullable<short>  d_coche15;
		private System.Nullable<short>  d_coche16;
		private System.Nullable<short>  d_coche17;
		private System.Nullable<short>  d_coche18;
		private System.Nullable<short>  d_coche19;
		private System.Nullable<short>  d_coche20;
		private System.Nullable<short>  d_coche21;
		private System.Nullable<short>  d_coche22;
		private System.Nullable<short>  d_coche23;
		private System.Nullable<short>  d_coche24;
		private System.Nullable<short>  d_coche25;
		private System.Nullable<short>  d_coche26;
		private System.Nullable<short>  d_coche27;
		private System.Nullable<short>  d_coche28;
		private System.Nullable<short>  d_coche29;
		private System.Nullable<short>  d_coche30;
		private System.Nullable<short>  d_coche31;
		private System.Nullable<short>  d_coche32;
		private System.Nullable<short>  d_coche33;
		private System.Nullable<short>  d_coche34;
		private System.Nullable<short>  d_coche35;
		private System.Nullable<short>  d_coche36;
		private System.Nullable<short>  d_coche37;
		private System.Nullable<short>  d_coche38;
		private System.Nullable<short>  d_coche39;
		private System.Nullable<short>  d_coche40;
		private System.Nullable<short>  d_coche41;
		private System.Nullable<short>  d_coche42;
		private System.Nullable<short>  d_coche43;
		private System.Nullable<short>  d_coche44;
		private System.Nullable<short>  d_coche45;
		private System.Nullable<short>  d_coche46;
		private System.Nullable<short>  d_coche47;
		private System.Nullable<short>  d_coche48;
		private System.Nullable<short>  d_coche49;
		/// <summary>
		/// Each numbered field is independent: nothing in this class links one number to another,
		/// so a write to d_coche50 leaves its neighbours untouched.
		/// </summary>
		private System.Nullable<short>  d_coche50;
		private System.Nullable<short>  d_coche51;
		private System.Nullable<short>  d_coche52;
		private System.Nullable<short>  d_coche53;
		private System.Nullable<short>  d_coche54;
		private System.Nullable<short>  d_coche55;
		private System.Nullable<short>  d_coche56;
		private System.Nullable<short>  d_coche57;
		private System.Nullable<short>  d_coche58;
		private System.Nullable<short>  d_coche59;
		private System.Nullable<short>  d_coche60;
		private System.Nullable<short>  d_coche61;
		private System.Nullable<short>  d_coche62;
		private System.Nullable<short>  d_coche63;
		private System.Nullable<short>  d_coche64;
		private System.Nullable<short>  d_coche65;
		private System.Nullable<short>  d_coche66;
		private System.Nullable<short>  d_coche67;
		private System.Nullable<short>  d_coche68;
		private System.Nullable<short>  d_coche69;
		private System.Nullable<short>  d_coche70;
		private System.Nullable<short>  d_coche71;
		private System.Nullable<short>  d_coche72;
		private System.Nullable<short>  d_coche73;
		private System.Nullable<short>  d_coche74;
		private System.Nullable<short>  d_coche75;
		private System.Nullable<short>  d_coche76;
		private System.Nullable<short>  d_coche77;
		private System.Nullable<short>  d_coche78;
		private System.Nullable<short>  d_coche79;
		private System.Nullable<short>  d_coche80;
		private System.Nullable<short>  d_coche81;
		private System.Nullable<short>  d_coche82;
		private System.Nullable<short>  d_coche83;
		private System.Nullable<short>  d_coche84;
		private System.Nullable<short>  d_coche85;
		private System.Nullable<short>  d_coche86;
		private System.Nullable<short>  d_coche87;
		private System.Nullable<short>  d_coche88;
		private System.Nullable<short>  d_coche89;
		private System.Nullable<short>  d_coche90;
		private System.Nullable<short>  d_coche91;
		private System.Nullable<short>  d_coche92;
		private System.Nullable<short>  d_coche93;
		private System.Nullable<short>  d_coche94;
		private System.Nullable<short>  d_coche95;
		private System.Nullable<short>  d_coche96;
		private System.Nullable<short>  d_coche97;
		private System.Nullable<short>  d_coche98;
		/// <summary>
		/// Zero padding stops at 99, so from here the names have three digits. An alphabetical
		/// listing puts d_coche100 before d_coche11, although declaration order stays numeric.
		/// </summary>
		private System.Nullable<short>  d_coche99;
		private System.Nullable<short>  d_coche100;
		private System.Nullable<short>  d_coche101;
		private System.Nullable<short>  d_coche102;
		private System.Nullable<short>  d_coche103;
		private System.Nullable<short>  d_coche104;
		private System.Nullable<short>  d_coche105;
		private System.Nullable<short>  d_coche106;
		private System.Nullable<short>  d_coche107;
		private System.Nullable<short>  d_coche108;
		private System.Nullable<short>  d_coche109;
		private System.Nullable<short>  d_coche110;
		private System.Nullable<short>  d_coche111;
		private System.Nullable<short>  d_coche112;
		private System.Nullable<short>  d_coche113;
		private System.Nullable<short>  d_coche114;
		private System.Nullable<short>  d_coche115;
		private System.Nullable<short>  d_coche116;
		private System.Nullable<short>  d_coche117;
		private System.Nullable<short>  d_coche118;
		private System.Nullable<short>  d_coche119;
		private System.Nullable<short>  d_coche120;
		private System.Nullable<short>  d_coche121;
		private System.Nullable<short>  d_coche122;
		private System.Nullable<short>  d_coche123;
		private System.Nullable<short>  d_coche124;
		private System.Nullable<short>  d_coche125;
		private System.Nullable<short>  d_coche126;
		private System.Nullable<short>  d_coche127;
		private System.Nullable<short>  d_coche128;
		private System.Nullable<short>  d_coche129;
		private System.Nullable<short>  d_coche130;
		private System.Nullable<short>  d_coche131;
		/// <summary>
		/// Ends the contiguous numbered run. The next numbered field, d_coche133, comes only after
		/// d_archive.
		/// </summary>
		private System.Nullable<short>  d_coche132;
		/// <summary>
		/// The fields from here to d_nombre03 use the same nullable short type and setter pattern
		/// as the numbered run, and the code gives them no extra rules.
		/// </summary>
		private System.Nullable<short>  d_saisie;
		private System.Nullable<short>  d_confirme;
		private System.Nullable<short>  d_defaut;
		/// <summary>
		/// First of three numbered fields limited to the short range, -32768 to 32767. The
		/// properties accept only short, so a caller holding a wider integer must narrow it before
		/// assigning.
		/// </summary>
		private System.Nullable<short>  d_nombre01;
		private System.Nullable<short>  d_nombre02;
		private System.Nullable<short>  d_nombre03;
		/// <summary>
		/// First of the three string fields. Initialize leaves them null instead of giving them a
		/// value, so a fresh object reports null here both before and after Initialize.
		/// </summary>
		private string  d_libellesaisie;
		private string  d_libelleconfirme;
		private string  d_libellevalide;
		/// <summary>
		/// Backing field for cbIndice, the only property whose name starts with lower-case cb
		/// instead of D_. Its notification name keeps that exact spelling.
		/// </summary>
		private System.Nullable<short>  cbindice;
		private System.Nullable<short>  d_perdu;
		private System.Nullable<short>  d_archive;
		/// <summary>
		/// Declared last, after d_archive, though its number follows d_coche132. The properties
		/// section and Initialize keep this same order, so it is also the last value reset and the
		/// last one notified during Initialize.
		/// </summary>
		private System.Nullable<short>  d_coche133;
		#endregion
		
		#region Properties
		/// <summary>
		/// Exposes d_valide and shows the pattern every other property repeats: the getter hands
		/// back the field as is, and the setter stores and notifies only when the change test
		/// passes.
		/// </summary>
		public System.Nullable<short> D_Valide
		{
			// Returns the stored value with no computation and no fallback default, so before
			// Initialize runs this is null.
			get { 
				return d_valide; 
			}
			// The test uses the lifted inequality of Nullable<short>. Null against null counts as
			// equal, null against 0 counts as different, and two values are compared numerically.
			set
			{
				// Worked cases: field 0, assign 0 with IsInitializing false gives no store and no
				// notification. Field null, assign 0 gives a store and a notification. Field 3,
				// assign 3 with IsInitializing true still stores and notifies, because the flag
				// bypasses the equality test.
				if (d_valide!= value || this.IsInitializing)
				{
					// The field is written before the notification call, so anything reached from
					// OnPropertyChanged that reads D_Valide already gets the new value.
					d_valide = value;
					// The string must stay identical to the property name, including case. The
					// compiler does not check it, so renaming the property without changing this
					// literal leaves notifications carrying the old name.
					this.OnPropertyChanged("D_Valide");
				}
			}
		}
		
		/// <summary>
		/// Same store-and-notify setter as D_Valide. D_Coche01 through D_Coche132 follow in numeric
		/// order and differ only in the field they use and the name they pass.
		/// </summary>
		public System.Nullable<short> D_Coche01
		{
			// Reading never changes state or raises a notification; only the setter has side
			// effects.
			get { 
				return d_coche01; 
			}
			set
			{
				// Assigning null to a property that holds 1 counts as a change, because null
				// differs from any value, so clearing a value is always stored and notified.
				if (d_coche01!= value || this.IsInitializing)
				{
					d_coche01 = value;
					this.OnPropertyChanged("D_Coche01");
				}
			}
		}
		
		public System.Nullable<short> D_Coche02
		{
			get { 
				return d_coche02; 
			}
			set
			{
				if (d_coche02!= value || this.IsInitializing)
				{
					d_coche02 = value;
					this.OnPropertyChanged("D_Coche02");
				}
			}
		}
		
		public System.Nullable<short> D_Coche03
		{
			get { 
				return d_coche03; 
			}
			set
			{
				if (d_coche03!= value || this.IsInitializing)
				{
					d_coche03 = value;
					this.OnPropertyChanged("D_Coche03");
				}
			}
		}
		
		public System.Nullable<short> D_Coche04
		{
			get { 
				return d_coche04; 
			}
			set
			{
				if (d_coche04!= value || this.IsInitializing)
				{
					d_coche04 = value;
					this.OnPropertyChanged("D_Coche04");
				}
			}
		}
		
		public System.Nullable<short> D_Coche05
		{
			get { 
				return d_coche05; 
			}
			set
			{
				if (d_coche05!= value || this.IsInitializing)
				{
					d_coche05 = value;
					this.OnPropertyChanged("D_Coche05");
				}
			}
		}
		
		public System.Nullable<short> D_Coche06
		{
			get { 
				return d_coche06; 
			}
			set
			{
				if (d_coche06!= value || this.IsInitializing)
				{
					d_coche06 = value;
					this.OnPropertyChanged("D_Coche06");
				}
			}
		}
		
		public System.Nullable<short> D_Coche07
		{
			get { 
				return d_coche07; 
			}
			set
			{
				if (d_coche07!= value || this.IsInitializing)
				{
					d_coche07 = value;
					this.OnPropertyChanged("D_Coche07");
				}
			}
		}
		
		public System.Nullable<short> D_Coche08
		{
			get { 
				return d_coche08; 
			}
			set
			{
				if (d_coche08!= value || this.IsInitializing)
				{
					d_coche08 = value;
					this.OnPropertyChanged("D_Coche08");
				}
			}
		}
		
		public System.Nullable<short> D_Coche09
		{
			get { 
				return d_coche09; 
			}
			set
			{
				if (d_coche09!= value || this.IsInitializing)
				{
					d_coche09 = value;
					this.OnPropertyChanged("D_Coche09");
				}
			}
		}
		
		public System.Nullable<short> D_Coche10
		{
			get { 
				return d_coche10; 
			}
			set
			{
				// Example: holding 1 and assigned -1 outside initialization, the values differ, so
				// the field becomes -1 and D_Coche10 is announced. There is no range or sign
				// check, so any short is accepted.
				if (d_coche10!= value || this.IsInitializing)
				{
					d_coche10 = value;
					this.OnPropertyChanged("D_Coche10");
				}
			}
		}
		
		public System.Nullable<short> D_Coche11
		{
			get { 
				return d_coche11; 
			}
			set
			{
				if (d_coche11!= value || this.IsInitializing)
				{
					d_coche11 = value;
					this.OnPropertyChanged("D_Coche11");
				}
			}
		}
		
		public System.Nullable<short> D_Coche12
		{
			get { 
				return d_coche12; 
			}
			set
			{
				if (d_coche12!= value || this.IsInitializing)
				{
					d_coche12 = value;
					this.OnPropertyChanged("D_Coche12");
				}
			}
		}
		
		public System.Nullable<short> D_Coche13
		{
			get { 
				return d_coche13; 
			}
			set
			{
				if (d_coche13!= value || this.IsInitializing)
				{
					d_coche13 = value;
					this.OnPropertyChanged("D_Coche13");
				}
			}
		}
		
		public System.Nullable<short> D_Coche14
		{
			get { 
				return d_coche14; 
			}
			set
			{
				if (d_coche14!= value || this.IsInitializing)
				{
					d_coche14 = value;
					this.OnPropertyChanged("D_Coche14");
				}
			}
		}
		
		public System.Nullable<short> D_Coche15
		{
			get { 
				return d_coche15; 
			}
			set
			{
				if (d_coche15!= value || this.IsInitializing)
				{
					d_coche15 = value;
					this.OnPropertyChanged("D_Coche15");
				}
			}
		}
		
		public System.Nullable<short> D_Coche16
		{
			get { 
				return d_coche16; 
			}
			set
			{
				if (d_coche16!= value || this.IsInitializing)
				{
					d_coche16 = value;
					this.OnPropertyChanged("D_Coche16");
				}
			}
		}
		
		public System.Nullable<short> D_Coche17
		{
			get { 
				return d_coche17; 
			}
			set
			{
				if (d_coche17!= value || this.IsInitializing)
				{
					d_coche17 = value;
					this.OnPropertyChanged("D_Coche17");
				}
			}
		}
		
		public System.Nullable<short> D_Coche18
		{
			get { 
				return d_coche18; 
			}
			set
			{
				if (d_coche18!= value || this.IsInitializing)
				{
					d_coche18 = value;
					this.OnPropertyChanged("D_Coche18");
				}
			}
		}
		
		public System.Nullable<short> D_Coche19
		{
			get { 
				return d_coche19; 
			}
			set
			{
				if (d_coche19!= value || this.IsInitializing)
				{
					d_coche19 = value;
					this.OnPropertyChanged("D_Coche19");
				}
			}
		}
		
		public System.Nullable<short> D_Coche20
		{
			get { 
				return d_coche20; 
			}
			set
			{
				if (d_coche20!= value || this.IsInitializing)
				{
					d_coche20 = value;
					this.OnPropertyChanged("D_Coche20");
				}
			}
		}
		
		public System.Nullable<short> D_Coche21
		{
			get { 
				return d_coche21; 
			}
			set
			{
				if (d_coche21!= value || this.IsInitializing)
				{
					d_coche21 = value;
					this.OnPropertyChanged("D_Coche21");
				}
			}
		}
		
		public System.Nullable<short> D_Coche22
		{
			get { 
				return d_coche22; 
			}
			set
			{
				if (d_coche22!= value || this.IsInitializing)
				{
					d_coche22 = value;
					this.OnPropertyChanged("D_Coche22");
				}
			}
		}
		
		public System.Nullable<short> D_Coche23
		{
			get { 
				return d_coche23; 
			}
			set
			{
				if (d_coche23!= value || this.IsInitializing)
				{
					d_coche23 = value;
					this.OnPropertyChanged("D_Coche23");
				}
			}
		}
		
		public System.Nullable<short> D_Coche24
		{
			get { 
				return d_coche24; 
			}
			set
			{
				if (d_coche24!= value || this.IsInitializing)
				{
					d_coche24 = value;
					this.OnPropertyChanged("D_Coche24");
				}
			}
		}
		
		public System.Nullable<short> D_Coche25
		{
			get { 
				return d_coche25; 
			}
			set
			{
				if (d_coche25!= value || this.IsInitializing)
				{
					d_coche25 = value;
					this.OnPropertyChanged("D_Coche25");
				}
			}
		}
		
		public System.Nullable<short> D_Coche26
		{
			get { 
				return d_coche26; 
			}
			set
			{
				if (d_coche26!= value || this.IsInitializing)
				{
					d_coche26 = value;
					this.OnPropertyChanged("D_Coche26");
				}
			}
		}
		
		public System.Nullable<short> D_Coche27
		{
			get { 
				return d_coche27; 
			}
			set
			{
				if (d_coche27!= value || this.IsInitializing)
				{
					d_coche27 = value;
					this.OnPropertyChanged("D_Coche27");
				}
			}
		}
		
		public System.Nullable<short> D_Coche28
		{
			get { 
				return d_coche28; 
			}
			set
			{
				if (d_coche28!= value || this.IsInitializing)
				{
					d_coche28 = value;
					this.OnPropertyChanged("D_Coche28");
				}
			}
		}
		
		public System.Nullable<short> D_Coche29
		{
			get { 
				return d_coche29; 
			}
			set
			{
				if (d_coche29!= value || this.IsInitializing)
				{
					d_coche29 = value;
					this.OnPropertyChanged("D_Coche29");
				}
			}
		}
		
		public System.Nullable<short> D_Coche30
		{
			get { 
				return d_coche30; 
			}
			set
			{
				if (d_coche30!= value || this.IsInitializing)
				{
					d_coche30 = value;
					this.OnPropertyChanged("D_Coche30");
				}
			}
		}
		
		public System.Nullable<short> D_Coche31
		{
			get { 
				return d_coche31; 
			}
			set
			{
				if (d_coche31!= value || this.IsInitializing)
				{
					d_coche31 = value;
					this.OnPropertyChanged("D_Coche31");
				}
			}
		}
		
		public System.Nullable<short> D_Coche32
		{
			get { 
				return d_coche32; 
			}
			set
			{
				if (d_coche32!= value || this.IsInitializing)
				{
					d_coche32 = value;
					this.OnPropertyChanged("D_Coche32");
				}
			}
		}
		
		public System.Nullable<short> D_Coche33
		{
			get { 
				return d_coche33; 
			}
			set
			{
				// Each assignment raises at most one notification. A caller writing several
				// properties in a row gets one call per changed property, in the order of its
				// writes.
				if (d_coche33!= value || this.IsInitializing)
				{
					d_coche33 = value;
					this.OnPropertyChanged("D_Coche33");
				}
			}
		}
		
		public System.Nullable<short> D_Coche34
		{
			get { 
				return d_coche34; 
			}
			set
			{
				if (d_coche34!= value || this.IsInitializing)
				{
					d_coche34 = value;
					this.OnPropertyChanged("D_Coche34");
				}
			}
		}
		
		public System.Nullable<short> D_Coche35
		{
			get { 
				return d_coche35; 
			}
			set
			{
				if (d_coche35!= value || this.IsInitializing)
				{
					d_coche35 = value;
					this.OnPropertyChanged("D_Coche35");
				}
			}
		}
		
		public System.Nullable<short> D_Coche36
		{
			get { 
				return d_coche36; 
			}
			set
			{
				if (d_coche36!= value || this.IsInitializing)
				{
					d_coche36 = value;
					this.OnPropertyChanged("D_Coche36");
				}
			}
		}
		
		public System.Nullable<short> D_Coche37
		{
			get { 
				return d_coche37; 
			}
			set
			{
				if (d_coche37!= value || this.IsInitializing)
				{
					d_coche37 = value;
					this.OnPropertyChanged("D_Coche37");
				}
			}
		}
		
		public System.Nullable<short> D_Coche38
		{
			get { 
				return d_coche38; 
			}
			set
			{
				if (d_coche38!= value || this.IsInitializing)
				{
					d_coche38 = value;
					this.OnPropertyChanged("D_Coche38");
				}
			}
		}
		
		public System.Nullable<short> D_Coche39
		{
			get { 
				return d_coche39; 
			}
			set
			{
				if (d_coche39!= value || this.IsInitializing)
				{
					d_coche39 = value;
					this.OnPropertyChanged("D_Coche39");
				}
			}
		}
		
		public System.Nullable<short> D_Coche40
		{
			get { 
				return d_coche40; 
			}
			set
			{
				if (d_coche40!= value || this.IsInitializing)
				{
					d_coche40 = value;
					this.OnPropertyChanged("D_Coche40");
				}
			}
		}
		
		public System.Nullable<short> D_Coche41
		{
			get { 
				return d_coche41; 
			}
			set
			{
				if (d_coche41!= value || this.IsInitializing)
				{
					d_coche41 = value;
					this.OnPropertyChanged("D_Coche41");
				}
			}
		}
		
		public System.Nullable<short> D_Coche42
		{
			get { 
				return d_coche42; 
			}
			set
			{
				if (d_coche42!= value || this.IsInitializing)
				{
					d_coche42 = value;
					this.OnPropertyChanged("D_Coche42");
				}
			}
		}
		
		public System.Nullable<short> D_Coche43
		{
			get { 
				return d_coche43; 
			}
			set
			{
				if (d_coche43!= value || this.IsInitializing)
				{
					d_coche43 = value;
					this.OnPropertyChanged("D_Coche43");
				}
			}
		}
		
		public System.Nullable<short> D_Coche44
		{
			get { 
				return d_coche44; 
			}
			set
			{
				if (d_coche44!= value || this.IsInitializing)
				{
					d_coche44 = value;
					this.OnPropertyChanged("D_Coche44");
				}
			}
		}
		
		public System.Nullable<short> D_Coche45
		{
			get { 
				return d_coche45; 
			}
			set
			{
				if (d_coche45!= value || this.IsInitializing)
				{
					d_coche45 = value;
					this.OnPropertyChanged("D_Coche45");
				}
			}
		}
		
		public System.Nullable<short> D_Coche46
		{
			get { 
				return d_coche46; 
			}
			set
			{
				if (d_coche46!= value || this.IsInitializing)
				{
					d_coche46 = value;
					this.OnPropertyChanged("D_Coche46");
				}
			}
		}
		
		public System.Nullable<short> D_Coche47
		{
			get { 
				return d_coche47; 
			}
			set
			{
				if (d_coche47!= value || this.IsInitializing)
				{
					d_coche47 = value;
					this.OnPropertyChanged("D_Coche47");
				}
			}
		}
		
		public System.Nullable<short> D_Coche48
		{
			get { 
				return d_coche48; 
			}
			set
			{
				if (d_coche48!= value || this.IsInitializing)
				{
					d_coche48 = value;
					this.OnPropertyChanged("D_Coche48");
				}
			}
		}
		
		public System.Nullable<short> D_Coche49
		{
			get { 
				return d_coche49; 
			}
			set
			{
				if (d_coche49!= value || this.IsInitializing)
				{
					d_coche49 = value;
					this.OnPropertyChanged("D_Coche49");
				}
			}
		}
		
		public System.Nullable<short> D_Coche50
		{
			get { 
				return d_coche50; 
			}
			set
			{
				// When the object is not initializing, assigning the value it already holds, for
				// instance 7 onto 7, returns without storing or notifying.
				if (d_coche50!= value || this.IsInitializing)
				{
					d_coche50 = value;
					this.OnPropertyChanged("D_Coche50");
				}
			}
		}
		
		public System.Nullable<short> D_Coche51
		{
			get { 
				return d_coche51; 
			}
			set
			{
				if (d_coche51!= value || this.IsInitializing)
				{
					d_coche51 = value;
					this.OnPropertyChanged("D_Coche51");
				}
			}
		}
		
		public System.Nullable<short> D_Coche52
		{
			get { 
				return d_coche52; 
			}
			set
			{
				if (d_coche52!= value || this.IsInitializing)
				{
					d_coche52 = value;
					this.OnPropertyChanged("D_Coche52");
				}
			}
		}
		
		public System.Nullable<short> D_Coche53
		{
			get { 
				return d_coche53; 
			}
			set
			{
				if (d_coche53!= value || this.IsInitializing)
				{
					d_coche53 = value;
					this.OnPropertyChanged("D_Coche53");
				}
			}
		}
		
		public System.Nullable<short> D_Coche54
		{
			get { 
				return d_coche54; 
			}
			set
			{
				if (d_coche54!= value || this.IsInitializing)
				{
					d_coche54 = value;
					this.OnPropertyChanged("D_Coche54");
				}
			}
		}
		
		public System.Nullable<short> D_Coche55
		{
			get { 
				return d_coche55; 
			}
			set
			{
				// IsInitializing is read on every assignment, not cached. A property written while
				// the flag is set and again after it is cleared follows two different rules:
				// forced notification first, equality-gated afterwards.
				if (d_coche55!= value || this.IsInitializing)
				{
					d_coche55 = value;
					this.OnPropertyChanged("D_Coche55");
				}
			}
		}
		
		public System.Nullable<short> D_Coche56
		{
			get { 
				return d_coche56; 
			}
			set
			{
				if (d_coche56!= value || this.IsInitializing)
				{
					d_coche56 = value;
					this.OnPropertyChanged("D_Coche56");
				}
			}
		}
		
		public System.Nullable<short> D_Coche57
		{
			get { 
				return d_coche57; 
			}
			set
			{
				if (d_coche57!= value || this.IsInitializing)
				{
					d_coche57 = value;
					this.OnPropertyChanged("D_Coche57");
				}
			}
		}
		
		public System.Nullable<short> D_Coche58
		{
			get { 
				return d_coche58; 
			}
			set
			{
				if (d_coche58!= value || this.IsInitializing)
				{
					d_coche58 = value;
					this.OnPropertyChanged("D_Coche58");
				}
			}
		}
		
		public System.Nullable<short> D_Coche59
		{
			get { 
				return d_coche59; 
			}
			set
			{
				if (d_coche59!= value || this.IsInitializing)
				{
					d_coche59 = value;
					this.OnPropertyChanged("D_Coche59");
				}
			}
		}
		
		public System.Nullable<short> D_Coche60
		{
			get { 
				return d_coche60; 
			}
			set
			{
				if (d_coche60!= value || this.IsInitializing)
				{
					d_coche60 = value;
					this.OnPropertyChanged("D_Coche60");
				}
			}
		}
		
		public System.Nullable<short> D_Coche61
		{
			get { 
				return d_coche61; 
			}
			set
			{
				if (d_coche61!= value || this.IsInitializing)
				{
					d_coche61 = value;
					this.OnPropertyChanged("D_Coche61");
				}
			}
		}
		
		public System.Nullable<short> D_Coche62
		{
			get { 
				return d_coche62; 
			}
			set
			{
				if (d_coche62!= value || this.IsInitializing)
				{
					d_coche62 = value;
					this.OnPropertyChanged("D_Coche62");
				}
			}
		}
		
		public System.Nullable<short> D_Coche63
		{
			get { 
				return d_coche63; 
			}
			set
			{
				if (d_coche63!= value || this.IsInitializing)
				{
					d_coche63 = value;
					this.OnPropertyChanged("D_Coche63");
				}
			}
		}
		
		public System.Nullable<short> D_Coche64
		{
			get { 
				return d_coche64; 
			}
			set
			{
				if (d_coche64!= value || this.IsInitializing)
				{
					d_coche64 = value;
					this.OnPropertyChanged("D_Coche64");
				}
			}
		}
		
		public System.Nullable<short> D_Coche65
		{
			get { 
				return d_coche65; 
			}
			set
			{
				if (d_coche65!= value || this.IsInitializing)
				{
					d_coche65 = value;
					this.OnPropertyChanged("D_Coche65");
				}
			}
		}
		
		public System.Nullable<short> D_Coche66
		{
			get { 
				return d_coche66; 
			}
			set
			{
				if (d_coche66!= value || this.IsInitializing)
				{
					d_coche66 = value;
					this.OnPropertyChanged("D_Coche66");
				}
			}
		}
		
		public System.Nullable<short> D_Coche67
		{
			get { 
				return d_coche67; 
			}
			set
			{
				if (d_coche67!= value || this.IsInitializing)
				{
					d_coche67 = value;
					this.OnPropertyChanged("D_Coche67");
				}
			}
		}
		
		public System.Nullable<short> D_Coche68
		{
			get { 
				return d_coche68; 
			}
			set
			{
				if (d_coche68!= value || this.IsInitializing)
				{
					d_coche68 = value;
					this.OnPropertyChanged("D_Coche68");
				}
			}
		}
		
		public System.Nullable<short> D_Coche69
		{
			get { 
				return d_coche69; 
			}
			set
			{
				if (d_coche69!= value || this.IsInitializing)
				{
					d_coche69 = value;
					this.OnPropertyChanged("D_Coche69");
				}
			}
		}
		
		public System.Nullable<short> D_Coche70
		{
			get { 
				return d_coche70; 
			}
			set
			{
				if (d_coche70!= value || this.IsInitializing)
				{
					d_coche70 = value;
					this.OnPropertyChanged("D_Coche70");
				}
			}
		}
		
		public System.Nullable<short> D_Coche71
		{
			get { 
				return d_coche71; 
			}
			set
			{
				if (d_coche71!= value || this.IsInitializing)
				{
					d_coche71 = value;
					this.OnPropertyChanged("D_Coche71");
				}
			}
		}
		
		public System.Nullable<short> D_Coche72
		{
			get { 
				return d_coche72; 
			}
			set
			{
				if (d_coche72!= value || this.IsInitializing)
				{
					d_coche72 = value;
					this.OnPropertyChanged("D_Coche72");
				}
			}
		}
		
		public System.Nullable<short> D_Coche73
		{
			get { 
				return d_coche73; 
			}
			set
			{
				if (d_coche73!= value || this.IsInitializing)
				{
					d_coche73 = value;
					this.OnPropertyChanged("D_Coche73");
				}
			}
		}
		
		public System.Nullable<short> D_Coche74
		{
			get { 
				return d_coche74; 
			}
			set
			{
				if (d_coche74!= value || this.IsInitializing)
				{
					d_coche74 = value;
					this.OnPropertyChanged("D_Coche74");
				}
			}
		}
		
		public System.Nullable<short> D_Coche75
		{
			get { 
				return d_coche75; 
			}
			set
			{
				if (d_coche75!= value || this.IsInitializing)
				{
					d_coche75 = value;
					this.OnPropertyChanged("D_Coche75");
				}
			}
		}
		
		public System.Nullable<short> D_Coche76
		{
			get { 
				return d_coche76; 
			}
			set
			{
				if (d_coche76!= value || this.IsInitializing)
				{
					d_coche76 = value;
					this.OnPropertyChanged("D_Coche76");
				}
			}
		}
		
		public System.Nullable<short> D_Coche77
		{
			get { 
				return d_coche77; 
			}
			set
			{
				if (d_coche77!= value || this.IsInitializing)
				{
					d_coche77 = value;
					this.OnPropertyChanged("D_Coche77");
				}
			}
		}
		
		public System.Nullable<short> D_Coche78
		{
			get { 
				return d_coche78; 
			}
			set
			{
				if (d_coche78!= value || this.IsInitializing)
				{
					d_coche78 = value;
					this.OnPropertyChanged("D_Coche78");
				}
			}
		}
		
		public System.Nullable<short> D_Coche79
		{
			get { 
				return d_coche79; 
			}
			set
			{
				if (d_coche79!= value || this.IsInitializing)
				{
					d_coche79 = value;
					this.OnPropertyChanged("D_Coche79");
				}
			}
		}
		
		public System.Nullable<short> D_Coche80
		{
			get { 
				return d_coche80; 
			}
			set
			{
				if (d_coche80!= value || this.IsInitializing)
				{
					d_coche80 = value;
					this.OnPropertyChanged("D_Coche80");
				}
			}
		}
		
		public System.Nullable<short> D_Coche81
		{
			get { 
				return d_coche81; 
			}
			set
			{
				if (d_coche81!= value || this.IsInitializing)
				{
					d_coche81 = value;
					this.OnPropertyChanged("D_Coche81");
				}
			}
		}
		
		public System.Nullable<short> D_Coche82
		{
			get { 
				return d_coche82; 
			}
			set
			{
				if (d_coche82!= value || this.IsInitializing)
				{
					d_coche82 = value;
					this.OnPropertyChanged("D_Coche82");
				}
			}
		}
		
		public System.Nullable<short> D_Coche83
		{
			get { 
				return d_coche83; 
			}
			set
			{
				if (d_coche83!= value || this.IsInitializing)
				{
					d_coche83 = value;
					this.OnPropertyChanged("D_Coche83");
				}
			}
		}
		
		public System.Nullable<short> D_Coche84
		{
			get { 
				return d_coche84; 
			}
			set
			{
				if (d_coche84!= value || this.IsInitializing)
				{
					d_coche84 = value;
					this.OnPropertyChanged("D_Coche84");
				}
			}
		}
		
		public System.Nullable<short> D_Coche85
		{
			get { 
				return d_coche85; 
			}
			set
			{
				if (d_coche85!= value || this.IsInitializing)
				{
					d_coche85 = value;
					this.OnPropertyChanged("D_Coche85");
				}
			}
		}
		
		public System.Nullable<short> D_Coche86
		{
			get { 
				return d_coche86; 
			}
			set
			{
				if (d_coche86!= value || this.IsInitializing)
				{
					d_coche86 = value;
					this.OnPropertyChanged("D_Coche86");
				}
			}
		}
		
		public System.Nullable<short> D_Coche87
		{
			get { 
				return d_coche87; 
			}
			set
			{
				if (d_coche87!= value || this.IsInitializing)
				{
					d_coche87 = value;
					this.OnPropertyChanged("D_Coche87");
				}
			}
		}
		
		public System.Nullable<short> D_Coche88
		{
			get { 
				return d_coche88; 
			}
			set
			{
				if (d_coche88!= value || this.IsInitializing)
				{
					d_coche88 = value;
					this.OnPropertyChanged("D_Coche88");
				}
			}
		}
		
		public System.Nullable<short> D_Coche89
		{
			get { 
				return d_coche89; 
			}
			set
			{
				if (d_coche89!= value || this.IsInitializing)
				{
					d_coche89 = value;
					this.OnPropertyChanged("D_Coche89");
				}
			}
		}
		
		public System.Nullable<short> D_Coche90
		{
			get { 
				return d_coche90; 
			}
			set
			{
				if (d_coche90!= value || this.IsInitializing)
				{
					d_coche90 = value;
					this.OnPropertyChanged("D_Coche90");
				}
			}
		}
		
		public System.Nullable<short> D_Coche91
		{
			get { 
				return d_coche91; 
			}
			set
			{
				if (d_coche91!= value || this.IsInitializing)
				{
					d_coche91 = value;
					this.OnPropertyChanged("D_Coche91");
				}
			}
		}
		
		public System.Nullable<short> D_Coche92
		{
			get { 
				return d_coche92; 
			}
			set
			{
				if (d_coche92!= value || this.IsInitializing)
				{
					d_coche92 = value;
					this.OnPropertyChanged("D_Coche92");
				}
			}
		}
		
		public System.Nullable<short> D_Coche93
		{
			get { 
				return d_coche93; 
			}
			set
			{
				if (d_coche93!= value || this.IsInitializing)
				{
					d_coche93 = value;
					this.OnPropertyChanged("D_Coche93");
				}
			}
		}
		
		public System.Nullable<short> D_Coche94
		{
			get { 
				return d_coche94; 
			}
			set
			{
				if (d_coche94!= value || this.IsInitializing)
				{
					d_coche94 = value;
					this.OnPropertyChanged("D_Coche94");
				}
			}
		}
		
		public System.Nullable<short> D_Coche95
		{
			get { 
				return d_coche95; 
			}
			set
			{
				if (d_coche95!= value || this.IsInitializing)
				{
					d_coche95 = value;
					this.OnPropertyChanged("D_Coche95");
				}
			}
		}
		
		public System.Nullable<short> D_Coche96
		{
			get { 
				return d_coche96; 
			}
			set
			{
				if (d_coche96!= value || this.IsInitializing)
				{
					d_coche96 = value;
					this.OnPropertyChanged("D_Coche96");
				}
			}
		}
		
		public System.Nullable<short> D_Coche97
		{
			get { 
				return d_coche97; 
			}
			set
			{
				if (d_coche97!= value || this.IsInitializing)
				{
					d_coche97 = value;
					this.OnPropertyChanged("D_Coche97");
				}
			}
		}
		
		public System.Nullable<short> D_Coche98
		{
			get { 
				return d_coche98; 
			}
			set
			{
				if (d_coche98!= value || this.IsInitializing)
				{
					d_coche98 = value;
					this.OnPropertyChanged("D_Coche98");
				}
			}
		}
		
		public System.Nullable<short> D_Coche99
		{
			get { 
				return d_coche99; 
			}
			set
			{
				if (d_coche99!= value || this.IsInitializing)
				{
					d_coche99 = value;
					this.OnPropertyChanged("D_Coche99");
				}
			}
		}
		
		public System.Nullable<short> D_Coche100
		{
			get { 
				return d_coche100; 
			}
			set
			{
				// Three-digit names carry no extra padding, so the literal is D_Coche100, not
				// D_Coche0100. Any code that builds these names from a counter must use the same
				// format.
				if (d_coche100!= value || this.IsInitializing)
				{
					d_coche100 = value;
					this.OnPropertyChanged("D_Coche100");
				}
			}
		}
		
		public System.Nullable<short> D_Coche101
		{
			get { 
				return d_coche101; 
			}
			set
			{
				if (d_coche101!= value || this.IsInitializing)
				{
					d_coche101 = value;
					this.OnPropertyChanged("D_Coche101");
				}
			}
		}
		
		public System.Nullable<short> D_Coche102
		{
			get { 
				return d_coche102; 
			}
			set
			{
				if (d_coche102!= value || this.IsInitializing)
				{
					d_coche102 = value;
					this.OnPropertyChanged("D_Coche102");
				}
			}
		}
		
		public System.Nullable<short> D_Coche103
		{
			get { 
				return d_coche103; 
			}
			set
			{
				if (d_coche103!= value || this.IsInitializing)
				{
					d_coche103 = value;
					this.OnPropertyChanged("D_Coche103");
				}
			}
		}
		
		public System.Nullable<short> D_Coche104
		{
			get { 
				return d_coche104; 
			}
			set
			{
				if (d_coche104!= value || this.IsInitializing)
				{
					d_coche104 = value;
					this.OnPropertyChanged("D_Coche104");
				}
			}
		}
		
		public System.Nullable<short> D_Coche105
		{
			get { 
				return d_coche105; 
			}
			set
			{
				if (d_coche105!= value || this.IsInitializing)
				{
					d_coche105 = value;
					this.OnPropertyChanged("D_Coche105");
				}
			}
		}
		
		public System.Nullable<short> D_Coche106
		{
			get { 
				return d_coche106; 
			}
			set
			{
				if (d_coche106!= value || this.IsInitializing)
				{
					d_coche106 = value;
					this.OnPropertyChanged("D_Coche106");
				}
			}
		}
		
		public System.Nullable<short> D_Coche107
		{
			get { 
				return d_coche107; 
			}
			set
			{
				if (d_coche107!= value || this.IsInitializing)
				{
					d_coche107 = value;
					this.OnPropertyChanged("D_Coche107");
				}
			}
		}
		
		public System.Nullable<short> D_Coche108
		{
			get { 
				return d_coche108; 
			}
			set
			{
				if (d_coche108!= value || this.IsInitializing)
				{
					d_coche108 = value;
					this.OnPropertyChanged("D_Coche108");
				}
			}
		}
		
		public System.Nullable<short> D_Coche109
		{
			get { 
				return d_coche109; 
			}
			set
			{
				if (d_coche109!= value || this.IsInitializing)
				{
					d_coche109 = value;
					this.OnPropertyChanged("D_Coche109");
				}
			}
		}
		
		public System.Nullable<short> D_Coche110
		{
			get { 
				return d_coche110; 
			}
			set
			{
				if (d_coche110!= value || this.IsInitializing)
				{
					d_coche110 = value;
					this.OnPropertyChanged("D_Coche110");
				}
			}
		}
		
		public System.Nullable<short> D_Coche111
		{
			get { 
				return d_coche111; 
			}
			set
			{
				if (d_coche111!= value || this.IsInitializing)
				{
					d_coche111 = value;
					this.OnPropertyChanged("D_Coche111");
				}
			}
		}
		
		public System.Nullable<short> D_Coche112
		{
			get { 
				return d_coche112; 
			}
			set
			{
				if (d_coche112!= value || this.IsInitializing)
				{
					d_coche112 = value;
					this.OnPropertyChanged("D_Coche112");
				}
			}
		}
		
		public System.Nullable<short> D_Coche113
		{
			get { 
				return d_coche113; 
			}
			set
			{
				if (d_coche113!= value || this.IsInitializing)
				{
					d_coche113 = value;
					this.OnPropertyChanged("D_Coche113");
				}
			}
		}
		
		public System.Nullable<short> D_Coche114
		{
			get { 
				return d_coche114; 
			}
			set
			{
				if (d_coche114!= value || this.IsInitializing)
				{
					d_coche114 = value;
					this.OnPropertyChanged("D_Coche114");
				}
			}
		}
		
		public System.Nullable<short> D_Coche115
		{
			get { 
				return d_coche115; 
			}
			set
			{
				if (d_coche115!= value || this.IsInitializing)
				{
					// Repeated clears cost nothing: assigning null to a property that is already
					// null, outside initialization, neither stores nor notifies.
					d_coche115 = value;
					this.OnPropertyChanged("D_Coche115");
				}
			}
		}
		
		public System.Nullable<short> D_Coche116
		{
			get { 
				return d_coche116; 
			}
			set
			{
				if (d_coche116!= value || this.IsInitializing)
				{
					d_coche116 = value;
					this.OnPropertyChanged("D_Coche116");
				}
			}
		}
		
		public System.Nullable<short> D_Coche117
		{
			get { 
				return d_coche117; 
			}
			set
			{
				if (d_coche117!= value || this.IsInitializing)
				{
					d_coche117 = value;
					this.OnPropertyChanged("D_Coche117");
				}
			}
		}
		
		public System.Nullable<short> D_Coche118
		{
			get { 
				return d_coche118; 
			}
			set
			{
				if (d_coche118!= value || this.IsInitializing)
				{
					d_coche118 = value;
					this.OnPropertyChanged("D_Coche118");
				}
			}
		}
		
		public System.Nullable<short> D_Coche119
		{
			get { 
				return d_coche119; 
			}
			set
			{
				if (d_coche119!= value || this.IsInitializing)
				{
					d_coche119 = value;
					this.OnPropertyChanged("D_Coche119");
				}
			}
		}
		
		public System.Nullable<short> D_Coche120
		{
			get { 
				return d_coche120; 
			}
			set
			{
				if (d_coche120!= value || this.IsInitializing)
				{
					d_coche120 = value;
					this.OnPropertyChanged("D_Coche120");
				}
			}
		}
		
		public System.Nullable<short> D_Coche121
		{
			get { 
				return d_coche121; 
			}
			set
			{
				if (d_coche121!= value || this.IsInitializing)
				{
					d_coche121 = value;
					this.OnPropertyChanged("D_Coche121");
				}
			}
		}
		
		public System.Nullable<short> D_Coche122
		{
			get { 
				return d_coche122; 
			}
			set
			{
				if (d_coche122!= value || this.IsInitializing)
				{
					d_coche122 = value;
					this.OnPropertyChanged("D_Coche122");
				}
			}
		}
		
		public System.Nullable<short> D_Coche123
		{
			get { 
				return d_coche123; 
			}
			set
			{
				if (d_coche123!= value || this.IsInitializing)
				{
					d_coche123 = value;
					this.OnPropertyChanged("D_Coche123");
				}
			}
		}
		
		public System.Nullable<short> D_Coche124
		{
			get { 
				return d_coche124; 
			}
			set
			{
				if (d_coche124!= value || this.IsInitializing)
				{
					d_coche124 = value;
					this.OnPropertyChanged("D_Coche124");
				}
			}
		}
		
		public System.Nullable<short> D_Coche125
		{
			get { 
				return d_coche125; 
			}
			set
			{
				if (d_coche125!= value || this.IsInitializing)
				{
					d_coche125 = value;
					this.OnPropertyChanged("D_Coche125");
				}
			}
		}
		
		public System.Nullable<short> D_Coche126
		{
			get { 
				return d_coche126; 
			}
			set
			{
				if (d_coche126!= value || this.IsInitializing)
				{
					d_coche126 = value;
					this.OnPropertyChanged("D_Coche126");
				}
			}
		}
		
		public System.Nullable<short> D_Coche127
		{
			get { 
				return d_coche127; 
			}
			set
			{
				if (d_coche127!= value || this.IsInitializing)
				{
					d_coche127 = value;
					this.OnPropertyChanged("D_Coche127");
				}
			}
		}
		
		public System.Nullable<short> D_Coche128
		{
			get { 
				return d_coche128; 
			}
			set
			{
				if (d_coche128!= value || this.IsInitializing)
				{
					d_coche128 = value;
					this.OnPropertyChanged("D_Coche128");
				}
			}
		}
		
		public System.Nullable<short> D_Coche129
		{
			get { 
				return d_coche129; 
			}
			set
			{
				if (d_coche129!= value || this.IsInitializing)
				{
					d_coche129 = value;
					this.OnPropertyChanged("D_Coche129");
				}
			}
		}
		
		public System.Nullable<short> D_Coche130
		{
			get { 
				return d_coche130; 
			}
			set
			{
				if (d_coche130!= value || this.IsInitializing)
				{
					d_coche130 = value;
					this.OnPropertyChanged("D_Coche130");
				}
			}
		}
		
		public System.Nullable<short> D_Coche131
		{
			get { 
				return d_coche131; 
			}
			set
			{
				if (d_coche131!= value || this.IsInitializing)
				{
					d_coche131 = value;
					this.OnPropertyChanged("D_Coche131");
				}
			}
		}
		
		public System.Nullable<short> D_Coche132
		{
			get { 
				return d_coche132; 
			}
			set
			{
				// Last property of the contiguous numbered run. D_Coche133 is defined separately,
				// after D_Archive.
				if (d_coche132!= value || this.IsInitializing)
				{
					d_coche132 = value;
					this.OnPropertyChanged("D_Coche132");
				}
			}
		}
		
		public System.Nullable<short> D_Saisie
		{
			get { 
				return d_saisie; 
			}
			set
			{
				// Same pattern as the numbered properties. The comparison, the forced path under
				// IsInitializing and the notification all work the same way.
				if (d_saisie!= value || this.IsInitializing)
				{
					d_saisie = value;
					this.OnPropertyChanged("D_Saisie");
				}
			}
		}
		
		public System.Nullable<short> D_Confirme
		{
			get { 
				return d_confirme; 
			}
			set
			{
				if (d_confirme!= value || this.IsInitializing)
				{
					d_confirme = value;
					this.OnPropertyChanged("D_Confirme");
				}
			}
		}
		
		public System.Nullable<short> D_Defaut
		{
			get { 
				return d_defaut; 
			}
			set
			{
				// D_Defaut gets no special treatment in its setter or in Initialize; it is reset
				// to 0 like the other short properties.
				if (d_defaut!= value || this.IsInitializing)
				{
					d_defaut = value;
					this.OnPropertyChanged("D_Defaut");
				}
			}
		}
		
		public System.Nullable<short> D_Nombre01
		{
			get { 
				return d_nombre01; 
			}
			set
			{
				// Although numbered like a series, these three use the same equality-only setter:
				// no bounds, no arithmetic between them, and null is accepted.
				if (d_nombre01!= value || this.IsInitializing)
				{
					d_nombre01 = value;
					this.OnPropertyChanged("D_Nombre01");
				}
			}
		}
		
		public System.Nullable<short> D_Nombre02
		{
			get { 
				return d_nombre02; 
			}
			set
			{
				if (d_nombre02!= value || this.IsInitializing)
				{
					d_nombre02 = value;
					this.OnPropertyChanged("D_Nombre02");
				}
			}
		}
		
		public System.Nullable<short> D_Nombre03
		{
			get { 
				return d_nombre03; 
			}
			set
			{
				if (d_nombre03!= value || this.IsInitializing)
				{
					d_nombre03 = value;
					this.OnPropertyChanged("D_Nombre03");
				}
			}
		}
		
		public string D_LibelleSaisie
		{
			get { 
				return d_libellesaisie; 
			}
			set
			{
				// String != compares content, not reference. A different string instance with the
				// same characters counts as no change, while null and the empty string count as
				// different, so switching between them is stored and notified.
				if (d_libellesaisie!= value || this.IsInitializing)
				{
					d_libellesaisie = value;
					this.OnPropertyChanged("D_LibelleSaisie");
				}
			}
		}
		
		public string D_LibelleConfirme
		{
			get { 
				return d_libelleconfirme; 
			}
			set
			{
				if (d_libelleconfirme!= value || this.IsInitializing)
				{
					d_libelleconfirme = value;
					this.OnPropertyChanged("D_LibelleConfirme");
				}
			}
		}
		
		public string D_LibelleValide
		{
			get { 
				return d_libellevalide; 
			}
			set
			{
				// Any string length is accepted, and no trimming or validation happens here. What
				// is assigned is exactly what the getter returns.
				if (d_libellevalide!= value || this.IsInitializing)
				{
					d_libellevalide = value;
					this.OnPropertyChanged("D_LibelleValide");
				}
			}
		}
		
		public System.Nullable<short> cbIndice
		{
			get { 
				return cbindice; 
			}
			set
			{
				// The change test is the same as for the D_ properties, even though the name
				// breaks the naming pattern.
				if (cbindice!= value || this.IsInitializing)
				{
					cbindice = value;
					// Notified as cbIndice with lower-case cb, matching the property exactly and
					// not the D_ prefix used everywhere else.
					this.OnPropertyChanged("cbIndice");
				}
			}
		}
		
		public System.Nullable<short> D_Perdu
		{
			get { 
				return d_perdu; 
			}
			set
			{
				// Same nullable short setter. Nothing here ties D_Perdu to D_Archive or to any
				// other property, so each can be set alone.
				if (d_perdu!= value || this.IsInitializing)
				{
					d_perdu = value;
					this.OnPropertyChanged("D_Perdu");
				}
			}
		}
		
		public System.Nullable<short> D_Archive
		{
			get { 
				return d_archive; 
			}
			set
			{
				if (d_archive!= value || this.IsInitializing)
				{
					d_archive = value;
					this.OnPropertyChanged("D_Archive");
				}
			}
		}
		
		public System.Nullable<short> D_Coche133
		{
			get { 
				return d_coche133; 
			}
			set
			{
				// Works like D_Coche132 despite its separate position. Only its place in
				// declaration order, and so in Initialize, sets it apart.
				if (d_coche133!= value || this.IsInitializing)
				{
					d_coche133 = value;
					this.OnPropertyChanged("D_Coche133");
				}
			}
		}
		
		#endregion


		/// <summary>
		/// Permet d'initialiser l'objet avec les valeurs par défaut
		/// </summary>
		public override void Initialize()
		{
			// Each default goes through the property setter, not the field, so the change test and
			// OnPropertyChanged apply. On a freshly built object, every short property moves from
			// null to 0 and is notified, while the three strings, already null, are notified only
			// if IsInitializing is set.
			this.D_Valide = 0;
			// The literal 0 is an int constant that fits in short, so it converts implicitly to
			// short and then to Nullable<short>. On an object that already holds 0 here and is not
			// initializing, this assignment does nothing.
			this.D_Coche01 = 0;
			this.D_Coche02 = 0;
			this.D_Coche03 = 0;
			this.D_Coche04 = 0;
			this.D_Coche05 = 0;
			this.D_Coche06 = 0;
			this.D_Coche07 = 0;
			this.D_Coche08 = 0;
			this.D_Coche09 = 0;
			this.D_Coche10 = 0;
			this.D_Coche11 = 0;
			this.D_Coche12 = 0;
			this.D_Coche13 = 0;
			this.D_Coche14 = 0;
			this.D_Coche15 = 0;
			this.D_Coche16 = 0;
			this.D_Coche17 = 0;
			this.D_Coche18 = 0;
			this.D_Coche19 = 0;
			this.D_Coche20 = 0;
			this.D_Coche21 = 0;
			this.D_Coche22 = 0;
			this.D_Coche23 = 0;
			this.D_Coche24 = 0;
			this.D_Coche25 = 0;
			this.D_Coche26 = 0;
			this.D_Coche27 = 0;
			this.D_Coche28 = 0;
			this.D_Coche29 = 0;
			this.D_Coche30 = 0;
			// Assignments run in declaration order, so a full reset notifies D_Valide first, then
			// D_Coche01 upward, and D_Coche133 last.
			this.D_Coche31 = 0;
			this.D_Coche32 = 0;
			this.D_Coche33 = 0;
			this.D_Coche34 = 0;
			this.D_Coche35 = 0;
			this.D_Coche36 = 0;
			this.D_Coche37 = 0;
			this.D_Coche38 = 0;
			this.D_Coche39 = 0;
			this.D_Coche40 = 0;
			this.D_Coche41 = 0;
			this.D_Coche42 = 0;
			this.D_Coche43 = 0;
			this.D_Coche44 = 0;
			this.D_Coche45 = 0;
			this.D_Coche46 = 0;
			this.D_Coche47 = 0;
			this.D_Coche48 = 0;
			this.D_Coche49 = 0;
			this.D_Coche50 = 0;
			this.D_Coche51 = 0;
			this.D_Coche52 = 0;
			this.D_Coche53 = 0;
			this.D_Coche54 = 0;
			this.D_Coche55 = 0;
			this.D_Coche56 = 0;
			this.D_Coche57 = 0;
			this.D_Coche58 = 0;
			this.D_Coche59 = 0;
			this.D_Coche60 = 0;
			this.D_Coche61 = 0;
			this.D_Coche62 = 0;
			this.D_Coche63 = 0;
			this.D_Coche64 = 0;
			this.D_Coche65 = 0;
			this.D_Coche66 = 0;
			this.D_Coche67 = 0;
			this.D_Coche68 = 0;
			this.D_Coche69 = 0;
			this.D_Coche70 = 0;
			this.D_Coche71 = 0;
			this.D_Coche72 = 0;
			this.D_Coche73 = 0;
			this.D_Coche74 = 0;
			this.D_Coche75 = 0;
			this.D_Coche76 = 0;
			this.D_Coche77 = 0;
			this.D_Coche78 = 0;
			this.D_Coche79 = 0;
			this.D_Coche80 = 0;
			this.D_Coche81 = 0;
			this.D_Coche82 = 0;
			this.D_Coche83 = 0;
			this.D_Coche84 = 0;
			this.D_Coche85 = 0;
			this.D_Coche86 = 0;
			this.D_Coche87 = 0;
			this.D_Coche88 = 0;
			this.D_Coche89 = 0;
			this.D_Coche90 = 0;
			this.D_Coche91 = 0;
			this.D_Coche92 = 0;
			this.D_Coche93 = 0;
			this.D_Coche94 = 0;
			this.D_Coche95 = 0;
			this.D_Coche96 = 0;
			this.D_Coche97 = 0;
			this.D_Coche98 = 0;
			this.D_Coche99 = 0;
			this.D_Coche100 = 0;
			this.D_Coche101 = 0;
			this.D_Coche102 = 0;
			this.D_Coche103 = 0;
			this.D_Coche104 = 0;
			this.D_Coche105 = 0;
			this.D_Coche106 = 0;
			this.D_Coche107 = 0;
			this.D_Coche108 = 0;
			this.D_Coche109 = 0;
			this.D_Coche110 = 0;
			this.D_Coche111 = 0;
			this.D_Coche112 = 0;
			this.D_Coche113 = 0;
			this.D_Coche114 = 0;
			this.D_Coche115 = 0;
			this.D_Coche116 = 0;
			this.D_Coche117 = 0;
			this.D_Coche118 = 0;
			this.D_Coche119 = 0;
			this.D_Coche120 = 0;
			this.D_Coche121 = 0;
			this.D_Coche122 = 0;
			this.D_Coche123 = 0;
			this.D_Coche124 = 0;
			this.D_Coche125 = 0;
			this.D_Coche126 = 0;
			this.D_Coche127 = 0;
			this.D_Coche128 = 0;
			this.D_Coche129 = 0;
			this.D_Coche130 = 0;
			this.D_Coche131 = 0;
			// After this line, the numbered run 01 to 132 holds 0. D_Coche133 is reset separately
			// at the very end.
			this.D_Coche132 = 0;
			this.D_Saisie = 0;
			this.D_Confirme = 0;
			this.D_Defaut = 0;
			// The numbered short properties get 0 like the others, not null, so after Initialize a
			// reader sees HasValue true for each of them.
			this.D_Nombre01 = 0;
			this.D_Nombre02 = 0;
			this.D_Nombre03 = 0;
			// Strings are set to null, not the empty string. A later assignment of an empty string
			// therefore counts as a change and is notified.
			this.D_LibelleSaisie = null;
			this.D_LibelleConfirme = null;
			this.D_LibelleValide = null;
			// cbIndice is reset to 0 like the D_ short properties, despite its different prefix.
			this.cbIndice = 0;
			this.D_Perdu = 0;
			this.D_Archive = 0;
			// Last assignment. Calling Initialize on an object that already holds values
			// overwrites all 146 of them, so earlier contents do not survive it.
			this.D_Coche133 = 0;
		}

	}
	
	
	#endregion
}
