/*
 * Holds one record as properties on a SageObject subclass: a D_Valide flag, a run of numbered
 * columns D_Coche01 through D_Coche133, some flags and counters, three text labels and cbIndice.
 * Each property pairs a private backing field with a setter. The setter stores the incoming value
 * and calls the inherited OnPropertyChanged with the property's name, but only when the value
 * differs from the field or the inherited IsInitializing flag is true. Initialize overrides the
 * base method and resets all 146 properties in declaration order: the 143 nullable shorts to zero
 * and the three strings to null. Initialize writes through the setters rather than the fields, so
 * a reset raises the same notifications as ordinary assignments. No member reads another property,
 * so properties can be set in any order.
 */
namespace SageFramework2.Dal._100C_V10
{
    using SageFramework2.Dal.Commons;
    
    /// <summary>
    /// Declared internal, so only code in the same assembly can create or bind to it. The class
    /// declares no constructor. Until Initialize runs, every short? field therefore holds null, not
    /// zero. A test such as D_Coche01 == 0 is false on such an object, and D_Coche01 != 0 is true,
    /// because lifted comparisons treat null as unequal to every number.
    /// </summary>
    internal class P_ORGAACH : SageObject
    {
        #region Private Fields
		
		/// <summary>
		/// Backing field for D_Valide. Like every short? field here it starts as null, the default
		/// for a nullable value type, and becomes 0 only when Initialize runs or a caller assigns
		/// it.
		/// </summary>
		private short? d_valide;
		
		/// <summary>
		/// First of the consecutive fields d_coche01 to d_coche132. Their names use two digits up
		/// to 99 and three digits from 100, with no padding. The 133rd field of this family,
		/// d_coche133, is declared after d_archive instead of after d_coche132, so code or searches
		/// that rely on position will not find it here.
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
		
		private short? d_coche129;
		
		private short? d_coche130;
		
		private short? d_coche131;
		
		private short? d_coche132;
		
		/// <summary>
		/// Starts the group of named flags that follow the numbered run. The type is short? like
		/// the numbered fields, so nothing in this class limits it to 0 and 1; any short value, or
		/// null, can be stored.
		/// </summary>
		private short? d_saisie;
		
		/// <summary>
		/// Backing field for D_Confirme. It has the same nullable short type and the same
		/// null-until-initialized behaviour as the other flags.
		/// </summary>
		private short? d_confirme;
		
		/// <summary>
		/// Backing field for D_Defaut. Initialize sets it to 0 along with the other flags.
		/// </summary>
		private short? d_defaut;
		
		/// <summary>
		/// First of the three counter fields d_nombre01 to d_nombre03. They share the short? type
		/// of the flags, so each holds -32768 to 32767. This class does no range checking when they
		/// are set.
		/// </summary>
		private short? d_nombre01;
		
		private short? d_nombre02;
		
		private short? d_nombre03;
		
		/// <summary>
		/// First of the three string fields. Initialize resets these to null rather than to an
		/// empty string, so null is their normal reset state. No length limit is enforced anywhere
		/// in this class.
		/// </summary>
		private string d_libellesaisie;
		
		private string d_libelleconfirme;
		
		private string d_libellevalide;
		
		/// <summary>
		/// Backing field for the property spelled cbIndice, which keeps this lowercase prefix
		/// instead of the D_ form. The notification name in its setter uses the same spelling.
		/// </summary>
		private short? cbindice;
		
		/// <summary>
		/// Backing field for D_Perdu, a nullable short reset to 0 by Initialize.
		/// </summary>
		private short? d_perdu;
		
		/// <summary>
		/// Backing field for D_Archive, a nullable short reset to 0 by Initialize.
		/// </summary>
		private short? d_archive;
		
		/// <summary>
		/// The last numbered field is declared here, after d_archive, not after d_coche132.
		/// Initialize follows the same order and resets D_Coche133 last, so changes to the numbered
		/// columns must also cover this one.
		/// </summary>
		private short? d_coche133;
		
		#endregion 
        #region Public Properties
		
		/// <summary>
		/// Every property below has this shape. The getter returns the field unchanged. The setter
		/// writes and notifies only when the incoming value differs from the field or
		/// IsInitializing is true. Outside initialization, assigning the value a property already
		/// holds therefore neither writes nor raises an event.
		/// </summary>
		public short? D_Valide
		{
		    // Returns the raw field with no defaulting. A caller gets null if neither Initialize
		    // nor an assignment has given the field a value.
		    get { return this.d_valide; }
		    set { 
		            // For short? the != operator is lifted. Two nulls compare equal, null against
		            // 0 compares unequal, and two values compare by number. With the field at 0
		            // and an incoming 0 the test is false, and the write is skipped unless
		            // IsInitializing is true. With the field at null and an incoming 0 the test is
		            // true.
		            if( this.d_valide != value 
						||IsInitializing ) {
		            // The field is written before the notification, so any handler that reads
		            // D_Valide during OnPropertyChanged sees the new value.
		            this.d_valide = value;
		            // The name is passed as a string literal rather than taken from the member. If
		            // the property is renamed, this text must change with it, or notifications
		            // will name a property that no longer exists.
		            this.OnPropertyChanged("D_Valide");
				}
		    }
		}
		
		/// <summary>
		/// Worked example: the field holds 0 and a caller sets 1. The test 0 != 1 is true, so the
		/// field becomes 1 and OnPropertyChanged receives "D_Coche01". Setting 1 again gives 1 !=
		/// 1, which is false, so nothing happens. If IsInitializing is true, the same 1 is written
		/// again and the notification fires a second time.
		/// </summary>
		public short? D_Coche01
		{
		    get { return this.d_coche01; }
		    set { 
		            // The inequality is evaluated first, but with || a true IsInitializing makes
		            // the whole condition true. During initialization the comparison therefore
		            // cannot block the write or the notification.
		            if( this.d_coche01 != value 
						||IsInitializing ) {
		            this.d_coche01 = value;
		            this.OnPropertyChanged("D_Coche01");
				}
		    }
		}
		
		/// <summary>
		/// Any short value is accepted, including negatives and values above 1. Setting 2 or -1
		/// stores that value and notifies, because the setter only compares and never validates.
		/// </summary>
		public short? D_Coche02
		{
		    get { return this.d_coche02; }
		    set { 
		            if( this.d_coche02 != value 
						||IsInitializing ) {
		            this.d_coche02 = value;
		            this.OnPropertyChanged("D_Coche02");
				}
		    }
		}
		
		/// <summary>
		/// Setting null on a field that holds 0 passes the test (null != 0) and notifies. Setting
		/// null again when the field is already null does nothing outside initialization, because
		/// two nulls compare equal.
		/// </summary>
		public short? D_Coche03
		{
		    get { return this.d_coche03; }
		    set { 
		            if( this.d_coche03 != value 
						||IsInitializing ) {
		            this.d_coche03 = value;
		            this.OnPropertyChanged("D_Coche03");
				}
		    }
		}
		
		/// <summary>
		/// Each setter writes only its own field and raises only its own name. Changing D_Coche04
		/// never touches or announces any other column.
		/// </summary>
		public short? D_Coche04
		{
		    get { return this.d_coche04; }
		    set { 
		            if( this.d_coche04 != value 
						||IsInitializing ) {
		            this.d_coche04 = value;
		            this.OnPropertyChanged("D_Coche04");
				}
		    }
		}
		
		/// <summary>
		/// The field is assigned before OnPropertyChanged is called. If that call throws, the
		/// exception leaves this setter with the field already holding the new value.
		/// </summary>
		public short? D_Coche05
		{
		    get { return this.d_coche05; }
		    set { 
		            if( this.d_coche05 != value 
						||IsInitializing ) {
		            this.d_coche05 = value;
		            this.OnPropertyChanged("D_Coche05");
				}
		    }
		}
		
		/// <summary>
		/// If a handler reacting to "D_Coche06" assigns D_Coche06 its current value, the equality
		/// test stops the chain when IsInitializing is false. While IsInitializing is true every
		/// such write notifies again, so a handler that writes back can recurse.
		/// </summary>
		public short? D_Coche06
		{
		    get { return this.d_coche06; }
		    set { 
		            if( this.d_coche06 != value 
						||IsInitializing ) {
		            this.d_coche06 = value;
		            this.OnPropertyChanged("D_Coche06");
				}
		    }
		}
		
		public short? D_Coche07
		{
		    get { return this.d_coche07; }
		    set { 
		            if( this.d_coche07 != value 
						||IsInitializing ) {
		            this.d_coche07 = value;
		            this.OnPropertyChanged("D_Coche07");
				}
		    }
		}
		
		public short? D_Coche08
		{
		    get { return this.d_coche08; }
		    set { 
		            if( this.d_coche08 != value 
						||IsInitializing ) {
		            this.d_coche08 = value;
		            this.OnPropertyChanged("D_Coche08");
				}
		    }
		}
		
		public short? D_Coche09
		{
		    get { return this.d_coche09; }
		    set { 
		            if( this.d_coche09 != value 
						||IsInitializing ) {
		            this.d_coche09 = value;
		            this.OnPropertyChanged("D_Coche09");
				}
		    }
		}
		
		public short? D_Coche10
		{
		    get { return this.d_coche10; }
		    set { 
		            if( this.d_coche10 != value 
						||IsInitializing ) {
		            this.d_coche10 = value;
		            this.OnPropertyChanged("D_Coche10");
				}
		    }
		}
		
		/// <summary>
		/// The getter has no side effects and raises nothing. Reading any number of columns, for
		/// example all 133 in a loop, causes no notifications.
		/// </summary>
		public short? D_Coche11
		{
		    get { return this.d_coche11; }
		    set { 
		            if( this.d_coche11 != value 
						||IsInitializing ) {
		            this.d_coche11 = value;
		            this.OnPropertyChanged("D_Coche11");
				}
		    }
		}
		
		public short? D_Coche12
		{
		    get { return this.d_coche12; }
		    set { 
		            if( this.d_coche12 != value 
						||IsInitializing ) {
		            this.d_coche12 = value;
		            this.OnPropertyChanged("D_Coche12");
				}
		    }
		}
		
		public short? D_Coche13
		{
		    get { return this.d_coche13; }
		    set { 
		            if( this.d_coche13 != value 
						||IsInitializing ) {
		            this.d_coche13 = value;
		            this.OnPropertyChanged("D_Coche13");
				}
		    }
		}
		
		public short? D_Coche14
		{
		    get { return this.d_coche14; }
		    set { 
		            if( this.d_coche14 != value 
						||IsInitializing ) {
		            this.d_coche14 = value;
		            this.OnPropertyChanged("D_Coche14");
				}
		    }
		}
		
		public short? D_Coche15
		{
		    get { return this.d_coche15; }
		    set { 
		            if( this.d_coche15 != value 
						||IsInitializing ) {
		            this.d_coche15 = value;
		            this.OnPropertyChanged("D_Coche15");
				}
		    }
		}
		
		public short? D_Coche16
		{
		    get { return this.d_coche16; }
		    set { 
		            if( this.d_coche16 != value 
						||IsInitializing ) {
		            this.d_coche16 = value;
		            this.OnPropertyChanged("D_Coche16");
				}
		    }
		}
		
		public short? D_Coche17
		{
		    get { return this.d_coche17; }
		    set { 
		            if( this.d_coche17 != value 
						||IsInitializing ) {
		            this.d_coche17 = value;
		            this.OnPropertyChanged("D_Coche17");
				}
		    }
		}
		
		public short? D_Coche18
		{
		    get { return this.d_coche18; }
		    set { 
		            if( this.d_coche18 != value 
						||IsInitializing ) {
		            this.d_coche18 = value;
		            this.OnPropertyChanged("D_Coche18");
				}
		    }
		}
		
		public short? D_Coche19
		{
		    get { return this.d_coche19; }
		    set { 
		            if( this.d_coche19 != value 
						||IsInitializing ) {
		            this.d_coche19 = value;
		            this.OnPropertyChanged("D_Coche19");
				}
		    }
		}
		
		/// <summary>
		/// GetValueOrDefault on D_Coche20 returns 0 both for a stored 0 and for null. Use HasValue
		/// to tell an initialized zero from a field Initialize never reached.
		/// </summary>
		public short? D_Coche20
		{
		    get { return this.d_coche20; }
		    set { 
		            if( this.d_coche20 != value 
						||IsInitializing ) {
		            this.d_coche20 = value;
		            this.OnPropertyChanged("D_Coche20");
				}
		    }
		}
		
		public short? D_Coche21
		{
		    get { return this.d_coche21; }
		    set { 
		            if( this.d_coche21 != value 
						||IsInitializing ) {
		            this.d_coche21 = value;
		            this.OnPropertyChanged("D_Coche21");
				}
		    }
		}
		
		public short? D_Coche22
		{
		    get { return this.d_coche22; }
		    set { 
		            if( this.d_coche22 != value 
						||IsInitializing ) {
		            this.d_coche22 = value;
		            this.OnPropertyChanged("D_Coche22");
				}
		    }
		}
		
		public short? D_Coche23
		{
		    get { return this.d_coche23; }
		    set { 
		            if( this.d_coche23 != value 
						||IsInitializing ) {
		            this.d_coche23 = value;
		            this.OnPropertyChanged("D_Coche23");
				}
		    }
		}
		
		public short? D_Coche24
		{
		    get { return this.d_coche24; }
		    set { 
		            if( this.d_coche24 != value 
						||IsInitializing ) {
		            this.d_coche24 = value;
		            this.OnPropertyChanged("D_Coche24");
				}
		    }
		}
		
		public short? D_Coche25
		{
		    get { return this.d_coche25; }
		    set { 
		            if( this.d_coche25 != value 
						||IsInitializing ) {
		            this.d_coche25 = value;
		            this.OnPropertyChanged("D_Coche25");
				}
		    }
		}
		
		public short? D_Coche26
		{
		    get { return this.d_coche26; }
		    set { 
		            if( this.d_coche26 != value 
						||IsInitializing ) {
		            this.d_coche26 = value;
		            this.OnPropertyChanged("D_Coche26");
				}
		    }
		}
		
		public short? D_Coche27
		{
		    get { return this.d_coche27; }
		    set { 
		            if( this.d_coche27 != value 
						||IsInitializing ) {
		            this.d_coche27 = value;
		            this.OnPropertyChanged("D_Coche27");
				}
		    }
		}
		
		public short? D_Coche28
		{
		    get { return this.d_coche28; }
		    set { 
		            if( this.d_coche28 != value 
						||IsInitializing ) {
		            this.d_coche28 = value;
		            this.OnPropertyChanged("D_Coche28");
				}
		    }
		}
		
		public short? D_Coche29
		{
		    get { return this.d_coche29; }
		    set { 
		            if( this.d_coche29 != value 
						||IsInitializing ) {
		            this.d_coche29 = value;
		            this.OnPropertyChanged("D_Coche29");
				}
		    }
		}
		
		/// <summary>
		/// A test such as D_Coche30 == 1 is false when the field is null, and D_Coche30 != 1 is
		/// true. Code that treats "not 1" as "unset" will include objects that were never
		/// initialized.
		/// </summary>
		public short? D_Coche30
		{
		    get { return this.d_coche30; }
		    set { 
		            if( this.d_coche30 != value 
						||IsInitializing ) {
		            this.d_coche30 = value;
		            this.OnPropertyChanged("D_Coche30");
				}
		    }
		}
		
		public short? D_Coche31
		{
		    get { return this.d_coche31; }
		    set { 
		            if( this.d_coche31 != value 
						||IsInitializing ) {
		            this.d_coche31 = value;
		            this.OnPropertyChanged("D_Coche31");
				}
		    }
		}
		
		public short? D_Coche32
		{
		    get { return this.d_coche32; }
		    set { 
		            if( this.d_coche32 != value 
						||IsInitializing ) {
		            this.d_coche32 = value;
		            this.OnPropertyChanged("D_Coche32");
				}
		    }
		}
		
		public short? D_Coche33
		{
		    get { return this.d_coche33; }
		    set { 
		            if( this.d_coche33 != value 
						||IsInitializing ) {
		            this.d_coche33 = value;
		            this.OnPropertyChanged("D_Coche33");
				}
		    }
		}
		
		public short? D_Coche34
		{
		    get { return this.d_coche34; }
		    set { 
		            if( this.d_coche34 != value 
						||IsInitializing ) {
		            this.d_coche34 = value;
		            this.OnPropertyChanged("D_Coche34");
				}
		    }
		}
		
		public short? D_Coche35
		{
		    get { return this.d_coche35; }
		    set { 
		            if( this.d_coche35 != value 
						||IsInitializing ) {
		            this.d_coche35 = value;
		            this.OnPropertyChanged("D_Coche35");
				}
		    }
		}
		
		public short? D_Coche36
		{
		    get { return this.d_coche36; }
		    set { 
		            if( this.d_coche36 != value 
						||IsInitializing ) {
		            this.d_coche36 = value;
		            this.OnPropertyChanged("D_Coche36");
				}
		    }
		}
		
		public short? D_Coche37
		{
		    get { return this.d_coche37; }
		    set { 
		            if( this.d_coche37 != value 
						||IsInitializing ) {
		            this.d_coche37 = value;
		            this.OnPropertyChanged("D_Coche37");
				}
		    }
		}
		
		public short? D_Coche38
		{
		    get { return this.d_coche38; }
		    set { 
		            if( this.d_coche38 != value 
						||IsInitializing ) {
		            this.d_coche38 = value;
		            this.OnPropertyChanged("D_Coche38");
				}
		    }
		}
		
		public short? D_Coche39
		{
		    get { return this.d_coche39; }
		    set { 
		            if( this.d_coche39 != value 
						||IsInitializing ) {
		            this.d_coche39 = value;
		            this.OnPropertyChanged("D_Coche39");
				}
		    }
		}
		
		/// <summary>
		/// Reading D_Coche40.Value throws InvalidOperationException while the field is null, which
		/// is its state before Initialize unless something else assigned it.
		/// </summary>
		public short? D_Coche40
		{
		    get { return this.d_coche40; }
		    set { 
		            if( this.d_coche40 != value 
						||IsInitializing ) {
		            this.d_coche40 = value;
		            this.OnPropertyChanged("D_Coche40");
				}
		    }
		}
		
		public short? D_Coche41
		{
		    get { return this.d_coche41; }
		    set { 
		            if( this.d_coche41 != value 
						||IsInitializing ) {
		            this.d_coche41 = value;
		            this.OnPropertyChanged("D_Coche41");
				}
		    }
		}
		
		public short? D_Coche42
		{
		    get { return this.d_coche42; }
		    set { 
		            if( this.d_coche42 != value 
						||IsInitializing ) {
		            this.d_coche42 = value;
		            this.OnPropertyChanged("D_Coche42");
				}
		    }
		}
		
		public short? D_Coche43
		{
		    get { return this.d_coche43; }
		    set { 
		            if( this.d_coche43 != value 
						||IsInitializing ) {
		            this.d_coche43 = value;
		            this.OnPropertyChanged("D_Coche43");
				}
		    }
		}
		
		public short? D_Coche44
		{
		    get { return this.d_coche44; }
		    set { 
		            if( this.d_coche44 != value 
						||IsInitializing ) {
		            this.d_coche44 = value;
		            this.OnPropertyChanged("D_Coche44");
				}
		    }
		}
		
		public short? D_Coche45
		{
		    get { return this.d_coche45; }
		    set { 
		            if( this.d_coche45 != value 
						||IsInitializing ) {
		            this.d_coche45 = value;
		            this.OnPropertyChanged("D_Coche45");
				}
		    }
		}
		
		public short? D_Coche46
		{
		    get { return this.d_coche46; }
		    set { 
		            if( this.d_coche46 != value 
						||IsInitializing ) {
		            this.d_coche46 = value;
		            this.OnPropertyChanged("D_Coche46");
				}
		    }
		}
		
		public short? D_Coche47
		{
		    get { return this.d_coche47; }
		    set { 
		            if( this.d_coche47 != value 
						||IsInitializing ) {
		            this.d_coche47 = value;
		            this.OnPropertyChanged("D_Coche47");
				}
		    }
		}
		
		public short? D_Coche48
		{
		    get { return this.d_coche48; }
		    set { 
		            if( this.d_coche48 != value 
						||IsInitializing ) {
		            this.d_coche48 = value;
		            this.OnPropertyChanged("D_Coche48");
				}
		    }
		}
		
		public short? D_Coche49
		{
		    get { return this.d_coche49; }
		    set { 
		            if( this.d_coche49 != value 
						||IsInitializing ) {
		            this.d_coche49 = value;
		            this.OnPropertyChanged("D_Coche49");
				}
		    }
		}
		
		/// <summary>
		/// Setting D_Coche50 to 1 and then back to 0 raises two notifications even though the final
		/// state matches the start. Listeners see every distinct assignment, not net changes.
		/// </summary>
		public short? D_Coche50
		{
		    get { return this.d_coche50; }
		    set { 
		            if( this.d_coche50 != value 
						||IsInitializing ) {
		            this.d_coche50 = value;
		            this.OnPropertyChanged("D_Coche50");
				}
		    }
		}
		
		public short? D_Coche51
		{
		    get { return this.d_coche51; }
		    set { 
		            if( this.d_coche51 != value 
						||IsInitializing ) {
		            this.d_coche51 = value;
		            this.OnPropertyChanged("D_Coche51");
				}
		    }
		}
		
		public short? D_Coche52
		{
		    get { return this.d_coche52; }
		    set { 
		            if( this.d_coche52 != value 
						||IsInitializing ) {
		            this.d_coche52 = value;
		            this.OnPropertyChanged("D_Coche52");
				}
		    }
		}
		
		public short? D_Coche53
		{
		    get { return this.d_coche53; }
		    set { 
		            if( this.d_coche53 != value 
						||IsInitializing ) {
		            this.d_coche53 = value;
		            this.OnPropertyChanged("D_Coche53");
				}
		    }
		}
		
		public short? D_Coche54
		{
		    get { return this.d_coche54; }
		    set { 
		            if( this.d_coche54 != value 
						||IsInitializing ) {
		            this.d_coche54 = value;
		            this.OnPropertyChanged("D_Coche54");
				}
		    }
		}
		
		public short? D_Coche55
		{
		    get { return this.d_coche55; }
		    set { 
		            if( this.d_coche55 != value 
						||IsInitializing ) {
		            this.d_coche55 = value;
		            this.OnPropertyChanged("D_Coche55");
				}
		    }
		}
		
		public short? D_Coche56
		{
		    get { return this.d_coche56; }
		    set { 
		            if( this.d_coche56 != value 
						||IsInitializing ) {
		            this.d_coche56 = value;
		            this.OnPropertyChanged("D_Coche56");
				}
		    }
		}
		
		public short? D_Coche57
		{
		    get { return this.d_coche57; }
		    set { 
		            if( this.d_coche57 != value 
						||IsInitializing ) {
		            this.d_coche57 = value;
		            this.OnPropertyChanged("D_Coche57");
				}
		    }
		}
		
		public short? D_Coche58
		{
		    get { return this.d_coche58; }
		    set { 
		            if( this.d_coche58 != value 
						||IsInitializing ) {
		            this.d_coche58 = value;
		            this.OnPropertyChanged("D_Coche58");
				}
		    }
		}
		
		public short? D_Coche59
		{
		    get { return this.d_coche59; }
		    set { 
		            if( this.d_coche59 != value 
						||IsInitializing ) {
		            this.d_coche59 = value;
		            this.OnPropertyChanged("D_Coche59");
				}
		    }
		}
		
		/// <summary>
		/// Relational comparisons on short? such as D_Coche60 &gt; 0 return false when the field is
		/// null, and so does D_Coche60 &lt;= 0. A null column falls outside both branches of such a
		/// split.
		/// </summary>
		public short? D_Coche60
		{
		    get { return this.d_coche60; }
		    set { 
		            if( this.d_coche60 != value 
						||IsInitializing ) {
		            this.d_coche60 = value;
		            this.OnPropertyChanged("D_Coche60");
				}
		    }
		}
		
		public short? D_Coche61
		{
		    get { return this.d_coche61; }
		    set { 
		            if( this.d_coche61 != value 
						||IsInitializing ) {
		            this.d_coche61 = value;
		            this.OnPropertyChanged("D_Coche61");
				}
		    }
		}
		
		public short? D_Coche62
		{
		    get { return this.d_coche62; }
		    set { 
		            if( this.d_coche62 != value 
						||IsInitializing ) {
		            this.d_coche62 = value;
		            this.OnPropertyChanged("D_Coche62");
				}
		    }
		}
		
		public short? D_Coche63
		{
		    get { return this.d_coche63; }
		    set { 
		            if( this.d_coche63 != value 
						||IsInitializing ) {
		            this.d_coche63 = value;
		            this.OnPropertyChanged("D_Coche63");
				}
		    }
		}
		
		public short? D_Coche64
		{
		    get { return this.d_coche64; }
		    set { 
		            if( this.d_coche64 != value 
						||IsInitializing ) {
		            this.d_coche64 = value;
		            this.OnPropertyChanged("D_Coche64");
				}
		    }
		}
		
		public short? D_Coche65
		{
		    get { return this.d_coche65; }
		    set { 
		            if( this.d_coche65 != value 
						||IsInitializing ) {
		            this.d_coche65 = value;
		            this.OnPropertyChanged("D_Coche65");
				}
		    }
		}
		
		public short? D_Coche66
		{
		    get { return this.d_coche66; }
		    set { 
		            if( this.d_coche66 != value 
						||IsInitializing ) {
		            this.d_coche66 = value;
		            this.OnPropertyChanged("D_Coche66");
				}
		    }
		}
		
		public short? D_Coche67
		{
		    get { return this.d_coche67; }
		    set { 
		            if( this.d_coche67 != value 
						||IsInitializing ) {
		            this.d_coche67 = value;
		            this.OnPropertyChanged("D_Coche67");
				}
		    }
		}
		
		public short? D_Coche68
		{
		    get { return this.d_coche68; }
		    set { 
		            if( this.d_coche68 != value 
						||IsInitializing ) {
		            this.d_coche68 = value;
		            this.OnPropertyChanged("D_Coche68");
				}
		    }
		}
		
		public short? D_Coche69
		{
		    get { return this.d_coche69; }
		    set { 
		            if( this.d_coche69 != value 
						||IsInitializing ) {
		            this.d_coche69 = value;
		            this.OnPropertyChanged("D_Coche69");
				}
		    }
		}
		
		public short? D_Coche70
		{
		    get { return this.d_coche70; }
		    set { 
		            if( this.d_coche70 != value 
						||IsInitializing ) {
		            this.d_coche70 = value;
		            this.OnPropertyChanged("D_Coche70");
				}
		    }
		}
		
		public short? D_Coche71
		{
		    get { return this.d_coche71; }
		    set { 
		            if( this.d_coche71 != value 
						||IsInitializing ) {
		            this.d_coche71 = value;
		            this.OnPropertyChanged("D_Coche71");
				}
		    }
		}
		
		public short? D_Coche72
		{
		    get { return this.d_coche72; }
		    set { 
		            if( this.d_coche72 != value 
						||IsInitializing ) {
		            this.d_coche72 = value;
		            this.OnPropertyChanged("D_Coche72");
				}
		    }
		}
		
		public short? D_Coche73
		{
		    get { return this.d_coche73; }
		    set { 
		            if( this.d_coche73 != value 
						||IsInitializing ) {
		            this.d_coche73 = value;
		            this.OnPropertyChanged("D_Coche73");
				}
		    }
		}
		
		public short? D_Coche74
		{
		    get { return this.d_coche74; }
		    set { 
		            if( this.d_coche74 != value 
						||IsInitializing ) {
		            this.d_coche74 = value;
		            this.OnPropertyChanged("D_Coche74");
				}
		    }
		}
		
		public short? D_Coche75
		{
		    get { return this.d_coche75; }
		    set { 
		            if( this.d_coche75 != value 
						||IsInitializing ) {
		            this.d_coche75 = value;
		            this.OnPropertyChanged("D_Coche75");
				}
		    }
		}
		
		public short? D_Coche76
		{
		    get { return this.d_coche76; }
		    set { 
		            if( this.d_coche76 != value 
						||IsInitializing ) {
		            this.d_coche76 = value;
		            this.OnPropertyChanged("D_Coche76");
				}
		    }
		}
		
		public short? D_Coche77
		{
		    get { return this.d_coche77; }
		    set { 
		            if( this.d_coche77 != value 
						||IsInitializing ) {
		            this.d_coche77 = value;
		            this.OnPropertyChanged("D_Coche77");
				}
		    }
		}
		
		public short? D_Coche78
		{
		    get { return this.d_coche78; }
		    set { 
		            if( this.d_coche78 != value 
						||IsInitializing ) {
		            this.d_coche78= value;
		            this.OnPropertyChanged("D_Coche78");
				}
		    }
		}
		
		public short? D_Coche79
		{
		    get { return this.d_coche79; }
		    set { 
		            if( this.d_coche79 != value 
						||IsInitializing ) {
		            this.d_coche79 = value;
		            this.OnPropertyChanged("D_Coche79");
				}
		    }
		}
		
		/// <summary>
		/// The values 0 and 1 are not enforced. A stored 2 counts as set under D_Coche80 != 0 but
		/// not under D_Coche80 == 1, so readers that compare differently can disagree about the
		/// same column.
		/// </summary>
		public short? D_Coche80
		{
		    get { return this.d_coche80; }
		    set { 
		            if( this.d_coche80 != value 
						||IsInitializing ) {
		            this.d_coche80 = value;
		            this.OnPropertyChanged("D_Coche80");
				}
		    }
		}
		
		public short? D_Coche81
		{
		    get { return this.d_coche81; }
		    set { 
		            if( this.d_coche81 != value 
						||IsInitializing ) {
		            this.d_coche81 = value;
		            this.OnPropertyChanged("D_Coche81");
				}
		    }
		}
		
		public short? D_Coche82
		{
		    get { return this.d_coche82; }
		    set { 
		            if( this.d_coche82 != value 
						||IsInitializing ) {
		            this.d_coche82 = value;
		            this.OnPropertyChanged("D_Coche82");
				}
		    }
		}
		
		public short? D_Coche83
		{
		    get { return this.d_coche83; }
		    set { 
		            if( this.d_coche83 != value 
						||IsInitializing ) {
		            this.d_coche83 = value;
		            this.OnPropertyChanged("D_Coche83");
				}
		    }
		}
		
		public short? D_Coche84
		{
		    get { return this.d_coche84; }
		    set { 
		            if( this.d_coche84 != value 
						||IsInitializing ) {
		            this.d_coche84 = value;
		            this.OnPropertyChanged("D_Coche84");
				}
		    }
		}
		
		public short? D_Coche85
		{
		    get { return this.d_coche85; }
		    set { 
		            if( this.d_coche85 != value 
						||IsInitializing ) {
		            this.d_coche85 = value;
		            this.OnPropertyChanged("D_Coche85");
				}
		    }
		}
		
		public short? D_Coche86
		{
		    get { return this.d_coche86; }
		    set { 
		            if( this.d_coche86 != value 
						||IsInitializing ) {
		            this.d_coche86 = value;
		            this.OnPropertyChanged("D_Coche86");
				}
		    }
		}
		
		public short? D_Coche87
		{
		    get { return this.d_coche87; }
		    set { 
		            if( this.d_coche87 != value 
						||IsInitializing ) {
		            this.d_coche87 = value;
		            this.OnPropertyChanged("D_Coche87");
				}
		    }
		}
		
		public short? D_Coche88
		{
		    get { return this.d_coche88; }
		    set { 
		            if( this.d_coche88 != value 
						||IsInitializing ) {
		            this.d_coche88 = value;
		            this.OnPropertyChanged("D_Coche88");
				}
		    }
		}
		
		public short? D_Coche89
		{
		    get { return this.d_coche89; }
		    set { 
		            if( this.d_coche89 != value 
						||IsInitializing ) {
		            this.d_coche89 = value;
		            this.OnPropertyChanged("D_Coche89");
				}
		    }
		}
		
		public short? D_Coche90
		{
		    get { return this.d_coche90; }
		    set { 
		            if( this.d_coche90 != value 
						||IsInitializing ) {
		            this.d_coche90 = value;
		            this.OnPropertyChanged("D_Coche90");
				}
		    }
		}
		
		public short? D_Coche91
		{
		    get { return this.d_coche91; }
		    set { 
		            if( this.d_coche91 != value 
						||IsInitializing ) {
		            this.d_coche91 = value;
		            this.OnPropertyChanged("D_Coche91");
				}
		    }
		}
		
		public short? D_Coche92
		{
		    get { return this.d_coche92; }
		    set { 
		            if( this.d_coche92 != value 
						||IsInitializing ) {
		            this.d_coche92 = value;
		            this.OnPropertyChanged("D_Coche92");
				}
		    }
		}
		
		public short? D_Coche93
		{
		    get { return this.d_coche93; }
		    set { 
		            if( this.d_coche93 != value 
						||IsInitializing ) {
		            this.d_coche93 = value;
		            this.OnPropertyChanged("D_Coche93");
				}
		    }
		}
		
		public short? D_Coche94
		{
		    get { return this.d_coche94; }
		    set { 
		            if( this.d_coche94 != value 
						||IsInitializing ) {
		            this.d_coche94 = value;
		            this.OnPropertyChanged("D_Coche94");
				}
		    }
		}
		
		public short? D_Coche95
		{
		    get { return this.d_coche95; }
		    set { 
		            if( this.d_coche95 != value 
						||IsInitializing ) {
		            this.d_coche95 = value;
		            this.OnPropertyChanged("D_Coche95");
				}
		    }
		}
		
		public short? D_Coche96
		{
		    get { return this.d_coche96; }
		    set { 
		            if( this.d_coche96 != value 
						||IsInitializing ) {
		            this.d_coche96 = value;
		            this.OnPropertyChanged("D_Coche96");
				}
		    }
		}
		
		public short? D_Coche97
		{
		    get { return this.d_coche97; }
		    set { 
		            if( this.d_coche97 != value 
						||IsInitializing ) {
		            this.d_coche97 = value;
		            this.OnPropertyChanged("D_Coche97");
				}
		    }
		}
		
		public short? D_Coche98
		{
		    get { return this.d_coche98; }
		    set { 
		            if( this.d_coche98 != value 
						||IsInitializing ) {
		            this.d_coche98 = value;
		            this.OnPropertyChanged("D_Coche98");
				}
		    }
		}
		
		public short? D_Coche99
		{
		    get { return this.d_coche99; }
		    set { 
		            if( this.d_coche99 != value 
						||IsInitializing ) {
		            this.d_coche99 = value;
		            this.OnPropertyChanged("D_Coche99");
				}
		    }
		}
		
		/// <summary>
		/// From 100 upward the property names have three digits and no padding. A name built as
		/// "D_Coche" + n.ToString("00") gives "D_Coche05" for 5 and "D_Coche100" for 100, matching
		/// every member from 1 to 133.
		/// </summary>
		public short? D_Coche100
		{
		    get { return this.d_coche100; }
		    set { 
		            if( this.d_coche100 != value 
						||IsInitializing ) {
		            this.d_coche100 = value;
		            this.OnPropertyChanged("D_Coche100");
				}
		    }
		}
		
		public short? D_Coche101
		{
		    get { return this.d_coche101; }
		    set { 
		            if( this.d_coche101 != value 
						||IsInitializing ) {
		            this.d_coche101 = value;
		            this.OnPropertyChanged("D_Coche101");
				}
		    }
		}
		
		public short? D_Coche102
		{
		    get { return this.d_coche102; }
		    set { 
		            if( this.d_coche102 != value 
						||IsInitializing ) {
		            this.d_coche102 = value;
		            this.OnPropertyChanged("D_Coche102");
				}
		    }
		}
		
		public short? D_Coche103
		{
		    get { return this.d_coche103; }
		    set { 
		            if( this.d_coche103 != value 
						||IsInitializing ) {
		            this.d_coche103 = value;
		            this.OnPropertyChanged("D_Coche103");
				}
		    }
		}
		
		public short? D_Coche104
		{
		    get { return this.d_coche104; }
		    set { 
		            if( this.d_coche104 != value 
						||IsInitializing ) {
		            this.d_coche104 = value;
		            this.OnPropertyChanged("D_Coche104");
				}
		    }
		}
		
		public short? D_Coche105
		{
		    get { return this.d_coche105; }
		    set { 
		            if( this.d_coche105 != value 
						||IsInitializing ) {
		            this.d_coche105 = value;
		            this.OnPropertyChanged("D_Coche105");
				}
		    }
		}
		
		public short? D_Coche106
		{
		    get { return this.d_coche106; }
		    set { 
		            if( this.d_coche106 != value 
						||IsInitializing ) {
		            this.d_coche106 = value;
		            this.OnPropertyChanged("D_Coche106");
				}
		    }
		}
		
		public short? D_Coche107
		{
		    get { return this.d_coche107; }
		    set { 
		            if( this.d_coche107 != value 
						||IsInitializing ) {
		            this.d_coche107 = value;
		            this.OnPropertyChanged("D_Coche107");
				}
		    }
		}
		
		public short? D_Coche108
		{
		    get { return this.d_coche108; }
		    set { 
		            if( this.d_coche108 != value 
						||IsInitializing ) {
		            this.d_coche108 = value;
		            this.OnPropertyChanged("D_Coche108");
				}
		    }
		}
		
		public short? D_Coche109
		{
		    get { return this.d_coche109; }
		    set { 
		            if( this.d_coche109 != value 
						||IsInitializing ) {
		            this.d_coche109 = value;
		            this.OnPropertyChanged("D_Coche109");
				}
		    }
		}
		
		public short? D_Coche110
		{
		    get { return this.d_coche110; }
		    set { 
		            if( this.d_coche110 != value 
						||IsInitializing ) {
		            this.d_coche110 = value;
		            this.OnPropertyChanged("D_Coche110");
				}
		    }
		}
		
		public short? D_Coche111
		{
		    get { return this.d_coche111; }
		    set { 
		            if( this.d_coche111 != value 
						||IsInitializing ) {
		            this.d_coche111 = value;
		            this.OnPropertyChanged("D_Coche111");
				}
		    }
		}
		
		public short? D_Coche112
		{
		    get { return this.d_coche112; }
		    set { 
		            if( this.d_coche112 != value 
						||IsInitializing ) {
		            this.d_coche112 = value;
		            this.OnPropertyChanged("D_Coche112");
				}
		    }
		}
		
		public short? D_Coche113
		{
		    get { return this.d_coche113; }
		    set { 
		            if( this.d_coche113 != value 
						||IsInitializing ) {
		            this.d_coche113 = value;
		            this.OnPropertyChanged("D_Coche113");
				}
		    }
		}
		
		public short? D_Coche114
		{
		    get { return this.d_coche114; }
		    set { 
		            if( this.d_coche114 != value 
						||IsInitializing ) {
		            this.d_coche114 = value;
		            this.OnPropertyChanged("D_Coche114");
				}
		    }
		}
		
		public short? D_Coche115
		{
		    get { return this.d_coche115; }
		    set { 
		            if( this.d_coche115 != value 
						||IsInitializing ) {
		            this.d_coche115 = value;
		            this.OnPropertyChanged("D_Coche115");
				}
		    }
		}
		
		public short? D_Coche116
		{
		    get { return this.d_coche116; }
		    set { 
		            if( this.d_coche116 != value 
						||IsInitializing ) {
		            this.d_coche116 = value;
		            this.OnPropertyChanged("D_Coche116");
				}
		    }
		}
		
		public short? D_Coche117
		{
		    get { return this.d_coche117; }
		    set { 
		            if( this.d_coche117 != value 
						||IsInitializing ) {
		            this.d_coche117 = value;
		            this.OnPropertyChanged("D_Coche117");
				}
		    }
		}
		
		public short? D_Coche118
		{
		    get { return this.d_coche118; }
		    set { 
		            if( this.d_coche118 != value 
						||IsInitializing ) {
		            this.d_coche118 = value;
		            this.OnPropertyChanged("D_Coche118");
				}
		    }
		}
		
		public short? D_Coche119
		{
		    get { return this.d_coche119; }
		    set { 
		            if( this.d_coche119 != value 
						||IsInitializing ) {
		            this.d_coche119 = value;
		            this.OnPropertyChanged("D_Coche119");
				}
		    }
		}
		
		/// <summary>
		/// Setting all 133 numbered columns from 0 to 1 outside initialization raises 133
		/// notifications, one per property, each carrying only that property's name.
		/// </summary>
		public short? D_Coche120
		{
		    get { return this.d_coche120; }
		    set { 
		            if( this.d_coche120 != value 
						||IsInitializing ) {
		            this.d_coche120 = value;
		            this.OnPropertyChanged("D_Coche120");
				}
		    }
		}
		
		public short? D_Coche121
		{
		    get { return this.d_coche121; }
		    set { 
		            if( this.d_coche121 != value 
						||IsInitializing ) {
		            this.d_coche121 = value;
		            this.OnPropertyChanged("D_Coche121");
				}
		    }
		}
		
		public short? D_Coche122
		{
		    get { return this.d_coche122; }
		    set { 
		            if( this.d_coche122 != value 
						||IsInitializing ) {
		            this.d_coche122 = value;
		            this.OnPropertyChanged("D_Coche122");
				}
		    }
		}
		
		public short? D_Coche123
		{
		    get { return this.d_coche123; }
		    set { 
		            if( this.d_coche123 != value 
						||IsInitializing ) {
		            this.d_coche123 = value;
		            this.OnPropertyChanged("D_Coche123");
				}
		    }
		}
		
		public short? D_Coche124
		{
		    get { return this.d_coche124; }
		    set { 
		            if( this.d_coche124 != value 
						||IsInitializing ) {
		            this.d_coche124 = value;
		            this.OnPropertyChanged("D_Coche124");
				}
		    }
		}
		
		public short? D_Coche125
		{
		    get { return this.d_coche125; }
		    set { 
		            if( this.d_coche125 != value 
						||IsInitializing ) {
		            this.d_coche125 = value;
		            this.OnPropertyChanged("D_Coche125");
				}
		    }
		}
		
		public short? D_Coche126
		{
		    get { return this.d_coche126; }
		    set { 
		            if( this.d_coche126 != value 
						||IsInitializing ) {
		            this.d_coche126 = value;
		            this.OnPropertyChanged("D_Coche126");
				}
		    }
		}
		
		public short? D_Coche127
		{
		    get { return this.d_coche127; }
		    set { 
		            if( this.d_coche127 != value 
						||IsInitializing ) {
		            this.d_coche127 = value;
		            this.OnPropertyChanged("D_Coche127");
				}
		    }
		}
		
		public short? D_Coche128
		{
		    get { return this.d_coche128; }
		    set { 
		            if( this.d_coche128 != value 
						||IsInitializing ) {
		            this.d_coche128 = value;
		            this.OnPropertyChanged("D_Coche128");
				}
		    }
		}
		
		public short? D_Coche129
		{
		    get { return this.d_coche129; }
		    set { 
		            if( this.d_coche129 != value 
						||IsInitializing ) {
		            this.d_coche129 = value;
		            this.OnPropertyChanged("D_Coche129");
				}
		    }
		}
		
		public short? D_Coche130
		{
		    get { return this.d_coche130; }
		    set { 
		            if( this.d_coche130 != value 
						||IsInitializing ) {
		            this.d_coche130 = value;
		            this.OnPropertyChanged("D_Coche130");
				}
		    }
		}
		
		public short? D_Coche131
		{
		    get { return this.d_coche131; }
		    set { 
		            if( this.d_coche131 != value 
						||IsInitializing ) {
		            this.d_coche131 = value;
		            this.OnPropertyChanged("D_Coche131");
				}
		    }
		}
		
		/// <summary>
		/// Last property of the consecutive numbered run. D_Coche133 is declared further down,
		/// after D_Archive.
		/// </summary>
		public short? D_Coche132
		{
		    get { return this.d_coche132; }
		    set { 
		            if( this.d_coche132 != value 
						||IsInitializing ) {
		            this.d_coche132 = value;
		            this.OnPropertyChanged("D_Coche132");
				}
		    }
		}
		
		/// <summary>
		/// A flag with the same setter rule as the numbered columns. It accepts any short or null,
		/// and assigning its current value outside initialization does nothing.
		/// </summary>
		public short? D_Saisie
		{
		    get { return this.d_saisie; }
		    set { 
		            if( this.d_saisie != value 
						||IsInitializing ) {
		            this.d_saisie = value;
		            this.OnPropertyChanged("D_Saisie");
				}
		    }
		}
		
		/// <summary>
		/// Same change-then-notify behaviour as D_Saisie. The notification name is "D_Confirme".
		/// </summary>
		public short? D_Confirme
		{
		    get { return this.d_confirme; }
		    set { 
		            if( this.d_confirme != value 
						||IsInitializing ) {
		            this.d_confirme = value;
		            this.OnPropertyChanged("D_Confirme");
				}
		    }
		}
		
		/// <summary>
		/// Reset to 0 by Initialize like the other flags. Its setter compares by lifted equality,
		/// so a change between null and 0 notifies.
		/// </summary>
		public short? D_Defaut
		{
		    get { return this.d_defaut; }
		    set { 
		            if( this.d_defaut != value 
						||IsInitializing ) {
		            this.d_defaut = value;
		            this.OnPropertyChanged("D_Defaut");
				}
		    }
		}
		
		/// <summary>
		/// Holds a short counter, and the setter does no arithmetic. An increment written as
		/// (short?)(D_Nombre01 + 1) yields null when the field is null, by lifted arithmetic. At
		/// 32767 the cast wraps to -32768 in the default unchecked context. Either result differs
		/// from the current value, so it is stored and notified.
		/// </summary>
		public short? D_Nombre01
		{
		    get { return this.d_nombre01; }
		    set { 
		            if( this.d_nombre01 != value 
						||IsInitializing ) {
		            this.d_nombre01 = value;
		            this.OnPropertyChanged("D_Nombre01");
				}
		    }
		}
		
		/// <summary>
		/// Second counter, with the same range and null behaviour as D_Nombre01.
		/// </summary>
		public short? D_Nombre02
		{
		    get { return this.d_nombre02; }
		    set { 
		            if( this.d_nombre02 != value 
						||IsInitializing ) {
		            this.d_nombre02 = value;
		            this.OnPropertyChanged("D_Nombre02");
				}
		    }
		}
		
		/// <summary>
		/// Third counter. Initialize resets all three counters to 0, not null.
		/// </summary>
		public short? D_Nombre03
		{
		    get { return this.d_nombre03; }
		    set { 
		            if( this.d_nombre03 != value 
						||IsInitializing ) {
		            this.d_nombre03 = value;
		            this.OnPropertyChanged("D_Nombre03");
				}
		    }
		}
		
		/// <summary>
		/// For strings, != compares content ordinally and case-sensitively. Assigning a different
		/// string instance with the same text raises nothing, while changing "A" to "a" notifies.
		/// Null and the empty string are unequal, so switching between them also notifies.
		/// </summary>
		public string D_LibelleSaisie
		{
		    // May return null, because Initialize resets this label to null rather than an empty
		    // string. Callers must check before calling string members on the result.
		    get { return this.d_libellesaisie; }
		    set { 
		            if( this.d_libellesaisie != value 
						||IsInitializing ) {
		            this.d_libellesaisie = value;
		            this.OnPropertyChanged("D_LibelleSaisie");
				}
		    }
		}
		
		/// <summary>
		/// Same string comparison rule as D_LibelleSaisie. The notification name is
		/// "D_LibelleConfirme".
		/// </summary>
		public string D_LibelleConfirme
		{
		    get { return this.d_libelleconfirme; }
		    set { 
		            if( this.d_libelleconfirme != value 
						||IsInitializing ) {
		            this.d_libelleconfirme = value;
		            this.OnPropertyChanged("D_LibelleConfirme");
				}
		    }
		}
		
		/// <summary>
		/// Third label, also reset to null by Initialize and compared by content in the setter.
		/// </summary>
		public string D_LibelleValide
		{
		    get { return this.d_libellevalide; }
		    set { 
		            if( this.d_libellevalide != value 
						||IsInitializing ) {
		            this.d_libellevalide = value;
		            this.OnPropertyChanged("D_LibelleValide");
				}
		    }
		}
		
		/// <summary>
		/// This property keeps its lowercase prefix, unlike the D_ members, and the setter
		/// announces it as "cbIndice". Bindings or reflection lookups must use that exact spelling,
		/// because member names are case-sensitive.
		/// </summary>
		public short? cbIndice
		{
		    get { return this.cbindice; }
		    set { 
		            if( this.cbindice != value 
						||IsInitializing ) {
		            this.cbindice = value;
		            this.OnPropertyChanged("cbIndice");
				}
		    }
		}
		
		/// <summary>
		/// Nullable short flag reset to 0 by Initialize. Its setter follows the same
		/// write-then-notify order.
		/// </summary>
		public short? D_Perdu
		{
		    get { return this.d_perdu; }
		    set { 
		            if( this.d_perdu != value 
						||IsInitializing ) {
		            this.d_perdu = value;
		            this.OnPropertyChanged("D_Perdu");
				}
		    }
		}
		
		/// <summary>
		/// Nullable short flag reset to 0 by Initialize. Its setter follows the same
		/// write-then-notify order.
		/// </summary>
		public short? D_Archive
		{
		    get { return this.d_archive; }
		    set { 
		            if( this.d_archive != value 
						||IsInitializing ) {
		            this.d_archive = value;
		            this.OnPropertyChanged("D_Archive");
				}
		    }
		}
		
		/// <summary>
		/// Declared after D_Archive rather than after D_Coche132, but it behaves like every other
		/// numbered column and is reset to 0 in Initialize.
		/// </summary>
		public short? D_Coche133
		{
		    get { return this.d_coche133; }
		    set { 
		            if( this.d_coche133 != value 
						||IsInitializing ) {
		            this.d_coche133 = value;
		            this.OnPropertyChanged("D_Coche133");
				}
		    }
		}
		#endregion

        /// <summary>
        /// Overrides the base Initialize and assigns every property of the class, 146 in all, in
        /// declaration order. When IsInitializing is false throughout, a fresh object raises 143
        /// notifications: each short? goes from null to 0, while each string goes from null to null
        /// and is skipped. When IsInitializing is true, all 146 setters notify.
        /// </summary>
        public override void Initialize()
        {
			#region Initializing Fields
			
			// Each reset goes through the property rather than the field, so the setter's
			// comparison applies. A column already at 0 is announced only when IsInitializing is
			// true.
			this.D_Valide = (short?)0;
			
			// Worked example: D_Coche01 holds 1 and IsInitializing is false. The test 1 != 0 is
			// true, so the field becomes 0 and "D_Coche01" is announced. Had it already held 0,
			// nothing would be announced for it.
			this.D_Coche01 = (short?)0;
			
			this.D_Coche02 = (short?)0;
			
			this.D_Coche03 = (short?)0;
			
			this.D_Coche04 = (short?)0;
			
			this.D_Coche05 = (short?)0;
			
			this.D_Coche06 = (short?)0;
			
			this.D_Coche07 = (short?)0;
			
			this.D_Coche08 = (short?)0;
			
			this.D_Coche09 = (short?)0;
			
			this.D_Coche10 = (short?)0;
			
			this.D_Coche11 = (short?)0;
			
			this.D_Coche12 = (short?)0;
			
			this.D_Coche13 = (short?)0;
			
			this.D_Coche14 = (short?)0;
			
			this.D_Coche15 = (short?)0;
			
			this.D_Coche16 = (short?)0;
			
			this.D_Coche17 = (short?)0;
			
			this.D_Coche18 = (short?)0;
			
			this.D_Coche19 = (short?)0;
			
			this.D_Coche20 = (short?)0;
			
			this.D_Coche21 = (short?)0;
			
			this.D_Coche22 = (short?)0;
			
			this.D_Coche23 = (short?)0;
			
			this.D_Coche24 = (short?)0;
			
			this.D_Coche25 = (short?)0;
			
			this.D_Coche26 = (short?)0;
			
			this.D_Coche27 = (short?)0;
			
			this.D_Coche28 = (short?)0;
			
			this.D_Coche29 = (short?)0;
			
			this.D_Coche30 = (short?)0;
			
			this.D_Coche31 = (short?)0;
			
			this.D_Coche32 = (short?)0;
			
			this.D_Coche33 = (short?)0;
			
			this.D_Coche34 = (short?)0;
			
			this.D_Coche35 = (short?)0;
			
			this.D_Coche36 = (short?)0;
			
			this.D_Coche37 = (short?)0;
			
			this.D_Coche38 = (short?)0;
			
			this.D_Coche39 = (short?)0;
			
			this.D_Coche40 = (short?)0;
			
			this.D_Coche41 = (short?)0;
			
			this.D_Coche42 = (short?)0;
			
			this.D_Coche43 = (short?)0;
			
			this.D_Coche44 = (short?)0;
			
			this.D_Coche45 = (short?)0;
			
			this.D_Coche46 = (short?)0;
			
			this.D_Coche47 = (short?)0;
			
			this.D_Coche48 = (short?)0;
			
			this.D_Coche49 = (short?)0;
			
			this.D_Coche50 = (short?)0;
			
			this.D_Coche51 = (short?)0;
			
			this.D_Coche52 = (short?)0;
			
			this.D_Coche53 = (short?)0;
			
			this.D_Coche54 = (short?)0;
			
			this.D_Coche55 = (short?)0;
			
			this.D_Coche56 = (short?)0;
			
			this.D_Coche57 = (short?)0;
			
			this.D_Coche58 = (short?)0;
			
			this.D_Coche59 = (short?)0;
			
			this.D_Coche60 = (short?)0;
			
			this.D_Coche61 = (short?)0;
			
			this.D_Coche62 = (short?)0;
			
			this.D_Coche63 = (short?)0;
			
			this.D_Coche64 = (short?)0;
			
			this.D_Coche65 = (short?)0;
			
			this.D_Coche66 = (short?)0;
			
			this.D_Coche67 = (short?)0;
			
			this.D_Coche68 = (short?)0;
			
			this.D_Coche69 = (short?)0;
			
			this.D_Coche70 = (short?)0;
			
			this.D_Coche71 = (short?)0;
			
			this.D_Coche72 = (short?)0;
			
			this.D_Coche73 = (short?)0;
			
			this.D_Coche74 = (short?)0;
			
			this.D_Coche75 = (short?)0;
			
			this.D_Coche76 = (short?)0;
			
			this.D_Coche77 = (short?)0;
			
			this.D_Coche78 = (short?)0;
			
			this.D_Coche79 = (short?)0;
			
			this.D_Coche80 = (short?)0;
			
			this.D_Coche81 = (short?)0;
			
			this.D_Coche82 = (short?)0;
			
			this.D_Coche83 = (short?)0;
			
			this.D_Coche84 = (short?)0;
			
			this.D_Coche85 = (short?)0;
			
			this.D_Coche86 = (short?)0;
			
			this.D_Coche87 = (short?)0;
			
			this.D_Coche88 = (short?)0;
			
			this.D_Coche89 = (short?)0;
			
			this.D_Coche90 = (short?)0;
			
			this.D_Coche91 = (short?)0;
			
			this.D_Coche92 = (short?)0;
			
			this.D_Coche93 = (short?)0;
			
			this.D_Coche94 = (short?)0;
			
			this.D_Coche95 = (short?)0;
			
			this.D_Coche96 = (short?)0;
			
			this.D_Coche97 = (short?)0;
			
			this.D_Coche98 = (short?)0;
			
			this.D_Coche99 = (short?)0;
			
			// The three-digit names start here, and the resets continue in numeric order up to
			// D_Coche132.
			this.D_Coche100 = (short?)0;
			
			this.D_Coche101 = (short?)0;
			
			this.D_Coche102 = (short?)0;
			
			this.D_Coche103 = (short?)0;
			
			this.D_Coche104 = (short?)0;
			
			this.D_Coche105 = (short?)0;
			
			this.D_Coche106 = (short?)0;
			
			this.D_Coche107 = (short?)0;
			
			this.D_Coche108 = (short?)0;
			
			this.D_Coche109 = (short?)0;
			
			this.D_Coche110 = (short?)0;
			
			this.D_Coche111 = (short?)0;
			
			this.D_Coche112 = (short?)0;
			
			this.D_Coche113 = (short?)0;
			
			this.D_Coche114 = (short?)0;
			
			this.D_Coche115 = (short?)0;
			
			this.D_Coche116 = (short?)0;
			
			this.D_Coche117 = (short?)0;
			
			this.D_Coche118 = (short?)0;
			
			this.D_Coche119 = (short?)0;
			
			this.D_Coche120 = (short?)0;
			
			this.D_Coche121 = (short?)0;
			
			this.D_Coche122 = (short?)0;
			
			this.D_Coche123 = (short?)0;
			
			this.D_Coche124 = (short?)0;
			
			this.D_Coche125 = (short?)0;
			
			this.D_Coche126 = (short?)0;
			
			this.D_Coche127 = (short?)0;
			
			this.D_Coche128 = (short?)0;
			
			this.D_Coche129 = (short?)0;
			
			this.D_Coche130 = (short?)0;
			
			this.D_Coche131 = (short?)0;
			
			// End of the consecutive numbered resets. D_Coche133 is reset at the end of the
			// method.
			this.D_Coche132 = (short?)0;
			
			// The flags, counters, labels and index follow in the same order as their field
			// declarations.
			this.D_Saisie = (short?)0;
			
			this.D_Confirme = (short?)0;
			
			this.D_Defaut = (short?)0;
			
			// Counters are reset to 0, not null, so after Initialize their Value can be read
			// without throwing.
			this.D_Nombre01 = (short?)0;
			
			this.D_Nombre02 = (short?)0;
			
			this.D_Nombre03 = (short?)0;
			
			// Labels are reset to null. Since null != null is false, on an object where this label
			// is already null the setter notifies only when IsInitializing is true.
			this.D_LibelleSaisie = null;
			
			this.D_LibelleConfirme = null;
			
			this.D_LibelleValide = null;
			
			// Reset through the lowercase-prefixed property, so listeners receive "cbIndice".
			this.cbIndice = (short?)0;
			
			this.D_Perdu = (short?)0;
			
			this.D_Archive = (short?)0;
			
			// D_Coche133 is reset last, matching its declaration after D_Archive. A reset loop
			// over 1 to 132 would leave this column untouched.
			this.D_Coche133 = (short?)0;
			#endregion
        }
    }
}
