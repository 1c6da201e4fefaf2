/*
 * Keeps a flat set of values as a change-notifying object. Each value lives in a private field.
 * Each is exposed through a property whose setter stores the new value and then raises
 * OnPropertyChanged with that property's own name. The setters do nothing when the incoming value
 * equals the stored one, unless the inherited IsInitializing flag is true; then every assignment
 * is stored and announced. Most values come in blocks of ten with suffixes 01 to 10. Initialize
 * resets every property through its setter, so a reset both rewrites the fields and may notify
 * listeners, depending on IsInitializing and the previous values.
 */
namespace Veldevo.SageFramework.Dal._100C_V9.Dto
{
	using System;

	/// <summary>
	/// The base type must declare Initialize as virtual or abstract, because it is overridden
	/// below. IsInitializing, OnPropertyChanged and cbMarq are used here without being declared in
	/// this class, so they come from SageObjectV1. The class is internal, so only code in the same
	/// assembly can create or read these objects.
	/// </summary>
	internal class F_REGTAXE : Veldevo.SageFramework.Dal.Common.SageObjectV1 
	{
        #region Instance fields
		/// <summary>
		/// The only non-nullable value type among the fields, so it starts at 0 rather than null;
		/// every other value-type field starts as null until Initialize or a setter assigns it.
		/// </summary>
		private int ec_no;
		/// <summary>
		/// Nullable fields start as null on a fresh instance, so the first non-null assignment
		/// always counts as a change and raises a notification even when IsInitializing is false.
		/// </summary>
		private System.Nullable<int> rt_no;
		private System.Nullable<short> rt_type;
		private System.Nullable<System.DateTime> rt_datereg;
		private System.Nullable<System.DateTime> rt_datepiece;
		/// <summary>
		/// String fields start as null; Initialize also writes null back into them, which only
		/// raises a notification when IsInitializing is true or the field held text.
		/// </summary>
		private string ct_num;
		/// <summary>
		/// First of the ten-slot blocks; the slots share one suffix scheme (01 to 10) with the
		/// CG_Num, TA_TTaux, TA_Taux, RT_Base, RT_Montant, TA_Code and RT_TypeLigne blocks, and
		/// each slot is a separate field with its own property, with no array or indexer to reach
		/// them by number.
		/// </summary>
		private System.Nullable<short> ta_provenance01;
		private System.Nullable<short> ta_provenance02;
		private System.Nullable<short> ta_provenance03;
		private System.Nullable<short> ta_provenance04;
		private System.Nullable<short> ta_provenance05;
		private System.Nullable<short> ta_provenance06;
		private System.Nullable<short> ta_provenance07;
		private System.Nullable<short> ta_provenance08;
		private System.Nullable<short> ta_provenance09;
		private System.Nullable<short> ta_provenance10;
		private string cg_num01;
		private string cg_num02;
		private string cg_num03;
		private string cg_num04;
		private string cg_num05;
		private string cg_num06;
		private string cg_num07;
		private string cg_num08;
		private string cg_num09;
		private string cg_num10;
		private System.Nullable<short> ta_ttaux01;
		private System.Nullable<short> ta_ttaux02;
		private System.Nullable<short> ta_ttaux03;
		private System.Nullable<short> ta_ttaux04;
		private System.Nullable<short> ta_ttaux05;
		private System.Nullable<short> ta_ttaux06;
		private System.Nullable<short> ta_ttaux07;
		private System.Nullable<short> ta_ttaux08;
		private System.Nullable<short> ta_ttaux09;
		private System.Nullable<short> ta_ttaux10;
		/// <summary>
		/// Amounts and rates use decimal, so values keep an exact base-10 scale; equality between
		/// decimals ignores trailing zeros, which matters for the setters below.
		/// </summary>
		private System.Nullable<decimal> ta_taux01;
		private System.Nullable<decimal> ta_taux02;
		private System.Nullable<decimal> ta_taux03;
		private System.Nullable<decimal> ta_taux04;
		private System.Nullable<decimal> ta_taux05;
		private System.Nullable<decimal> ta_taux06;
		private System.Nullable<decimal> ta_taux07;
		private System.Nullable<decimal> ta_taux08;
		private System.Nullable<decimal> ta_taux09;
		private System.Nullable<decimal> ta_taux10;
		private System.Nullable<decimal> rt_base01;
		private System.Nullable<decimal> rt_base02;
		private System.Nullable<decimal> rt_base03;
		private System.Nullable<decimal> rt_base04;
		private System.Nullable<decimal> rt_base05;
		private System.Nullable<decimal> rt_base06;
		private System.Nullable<decimal> rt_base07;
		private System.Nullable<decimal> rt_base08;
		private System.Nullable<decimal> rt_base09;
		private System.Nullable<decimal> rt_base10;
		private System.Nullable<decimal> rt_montant01;
		private System.Nullable<decimal> rt_montant02;
		private System.Nullable<decimal> rt_montant03;
		private System.Nullable<decimal> rt_montant04;
		private System.Nullable<decimal> rt_montant05;
		private System.Nullable<decimal> rt_montant06;
		private System.Nullable<decimal> rt_montant07;
		private System.Nullable<decimal> rt_montant08;
		private System.Nullable<decimal> rt_montant09;
		private System.Nullable<decimal> rt_montant10;
		private string ta_code01;
		private string ta_code02;
		private string ta_code03;
		private string ta_code04;
		private string ta_code05;
		private string ta_code06;
		private string ta_code07;
		private string ta_code08;
		private string ta_code09;
		private string ta_code10;
		/// <summary>
		/// A single date outside the numbered blocks; like the other dates, Initialize sets it to
		/// SqlDateTime.MinValue from the Common namespace rather than leaving it null.
		/// </summary>
		private System.Nullable<System.DateTime> jm_date;
		private string rt_nbfactures;
		private System.Nullable<short> rt_typetransac;
		private string rt_numerode;
		private string rt_numeroa;
		private string rt_facturerectif;
		private string rt_motif;
		private string cbcreateur;
		private System.Nullable<System.DateTime> cbmodification;
		private System.Nullable<System.DateTime> cbcreation;
		/// <summary>
		/// The only Guid-based field; Initialize resets it to null, unlike the other nullable value
		/// fields, which are reset to a concrete zero or minimum date.
		/// </summary>
		private System.Nullable<System.Guid> cbcreationuser;
		/// <summary>
		/// The last ten-slot block; declared after the cb-prefixed fields but reset last in
		/// Initialize, in the same order as declared.
		/// </summary>
		private System.Nullable<short> rt_typeligne01;
		private System.Nullable<short> rt_typeligne02;
		private System.Nullable<short> rt_typeligne03;
		private System.Nullable<short> rt_typeligne04;
		private System.Nullable<short> rt_typeligne05;
		private System.Nullable<short> rt_typeligne06;
		private System.Nullable<short> rt_typeligne07;
		private System.Nullable<short> rt_typeligne08;
		private System.Nullable<short> rt_typeligne09;
		private System.Nullable<short> rt_typeligne10;
        #endregion Instance fields

        #region Public Instance Properties
		/// <summary>
		/// Setter pattern shared by every property: compare, assign the field, then notify with the
		/// property name as a string literal.
		/// </summary>
		public int EC_No
		{
		    set
		    {
		        // Plain int inequality. Because the field starts at 0, a first EC_No = 0 on a new
		        // object raises nothing unless IsInitializing is true; EC_No = 5 then raises once,
		        // and a second EC_No = 5 raises nothing.
		        if (ec_no != value || IsInitializing)
				{
					// The field is written before OnPropertyChanged runs, so a handler that reads
					// EC_No back sees the new value rather than the old one.
					ec_no = value;
					// The notified name is a literal; it has to be kept identical to the property
					// name by hand, because renaming the property without editing this string
					// would announce the change under the old name.
					OnPropertyChanged("EC_No");
				}
			}
			get
			{
				return ec_no;
			}
		}
		/// <summary>
		/// Nullable property: holding null, 0 and 7 are three distinct states, and the setter
		/// treats moving between any two of them as a change.
		/// </summary>
		public System.Nullable<int> RT_No
		{
		    set
		    {
		        // Lifted equality on int?: null == null is true, null == 0 is false, 3 == 3 is
		        // true. Negating it with == false therefore gives "differs", including the
		        // null-to-value and value-to-null cases. The OR with IsInitializing forces the
		        // store and notification even for an equal value.
		        if (((rt_no == value) == false) || IsInitializing)
				{
					rt_no = value;
					OnPropertyChanged("RT_No");
				}
			}
			get
			{
				return rt_no;
			}
		}
		public System.Nullable<short> RT_Type
		{
		    set
		    {
		        if (((rt_type == value) == false) || IsInitializing)
				{
					rt_type = value;
					OnPropertyChanged("RT_Type");
				}
			}
			get
			{
				return rt_type;
			}
		}
		/// <summary>
		/// DateTime equality compares only the tick count and ignores DateTimeKind, so replacing a
		/// Local value with a Utc value of the same ticks raises no notification and leaves the old
		/// Kind in the field.
		/// </summary>
		public System.Nullable<System.DateTime> RT_DateReg
		{
		    set
		    {
		        // Same lifted comparison as RT_No, applied to DateTime?; going from
		        // SqlDateTime.MinValue (the Initialize default) to null counts as a change.
		        if (((rt_datereg == value) == false) || IsInitializing)
				{
					rt_datereg = value;
					OnPropertyChanged("RT_DateReg");
				}
			}
			get
			{
				return rt_datereg;
			}
		}
		public System.Nullable<System.DateTime> RT_DatePiece
		{
		    set
		    {
		        if (((rt_datepiece == value) == false) || IsInitializing)
				{
					rt_datepiece = value;
					OnPropertyChanged("RT_DatePiece");
				}
			}
			get
			{
				return rt_datepiece;
			}
		}
		/// <summary>
		/// String comparison with != is ordinal and case-sensitive: "ab" to "AB" raises a
		/// notification, and so does null to "" because an empty string is not null. Equal text in
		/// a different string instance raises nothing.
		/// </summary>
		public string CT_Num
		{
		    set
		    {
		        if (ct_num != value || IsInitializing)
				{
					ct_num = value;
					OnPropertyChanged("CT_Num");
				}
			}
			get
			{
				return ct_num;
			}
		}
		/// <summary>
		/// First of ten short? properties in this block, all written the same way; a maintainer
		/// changing one slot's behaviour has to repeat the change in each of the ten copies.
		/// </summary>
		public System.Nullable<short> TA_Provenance01
		{
		    set
		    {
		        // Setting 0 over the Initialize default of 0 raises nothing unless IsInitializing
		        // is true, while setting null over 0 does raise, since null and 0 are not equal
		        // for short?.
		        if (((ta_provenance01 == value) == false) || IsInitializing)
				{
					ta_provenance01 = value;
					OnPropertyChanged("TA_Provenance01");
				}
			}
			get
			{
				return ta_provenance01;
			}
		}
		public System.Nullable<short> TA_Provenance02
		{
		    set
		    {
		        if (((ta_provenance02 == value) == false) || IsInitializing)
				{
					ta_provenance02 = value;
					OnPropertyChanged("TA_Provenance02");
				}
			}
			get
			{
				return ta_provenance02;
			}
		}
		public System.Nullable<short> TA_Provenance03
		{
		    set
		    {
		        if (((ta_provenance03 == value) == false) || IsInitializing)
				{
					ta_provenance03 = value;
					OnPropertyChanged("TA_Provenance03");
				}
			}
			get
			{
				return ta_provenance03;
			}
		}
		public System.Nullable<short> TA_Provenance04
		{
		    set
		    {
		        if (((ta_provenance04 == value) == false) || IsInitializing)
				{
					ta_provenance04 = value;
					OnPropertyChanged("TA_Provenance04");
				}
			}
			get
			{
				return ta_provenance04;
			}
		}
		public System.Nullable<short> TA_Provenance05
		{
		    set
		    {
		        if (((ta_provenance05 == value) == false) || IsInitializing)
				{
					ta_provenance05 = value;
					OnPropertyChanged("TA_Provenance05");
				}
			}
			get
			{
				return ta_provenance05;
			}
		}
		public System.Nullable<short> TA_Provenance06
		{
		    set
		    {
		        if (((ta_provenance06 == value) == false) || IsInitializing)
				{
					ta_provenance06 = value;
					OnPropertyChanged("TA_Provenance06");
				}
			}
			get
			{
				return ta_provenance06;
			}
		}
		public System.Nullable<short> TA_Provenance07
		{
		    set
		    {
		        if (((ta_provenance07 == value) == false) || IsInitializing)
				{
					ta_provenance07 = value;
					OnPropertyChanged("TA_Provenance07");
				}
			}
			get
			{
				return ta_provenance07;
			}
		}
		public System.Nullable<short> TA_Provenance08
		{
		    set
		    {
		        if (((ta_provenance08 == value) == false) || IsInitializing)
				{
					ta_provenance08 = value;
					OnPropertyChanged("TA_Provenance08");
				}
			}
			get
			{
				return ta_provenance08;
			}
		}
		public System.Nullable<short> TA_Provenance09
		{
		    set
		    {
		        if (((ta_provenance09 == value) == false) || IsInitializing)
				{
					ta_provenance09 = value;
					OnPropertyChanged("TA_Provenance09");
				}
			}
			get
			{
				return ta_provenance09;
			}
		}
		/// <summary>
		/// Tenth and last slot of this block; there is no eleventh field, so code filling slots by
		/// index must stop at 10.
		/// </summary>
		public System.Nullable<short> TA_Provenance10
		{
		    set
		    {
		        if (((ta_provenance10 == value) == false) || IsInitializing)
				{
					ta_provenance10 = value;
					OnPropertyChanged("TA_Provenance10");
				}
			}
			get
			{
				return ta_provenance10;
			}
		}
		/// <summary>
		/// Ten string slots that Initialize leaves null; unlike the numeric blocks, an untouched
		/// slot here reads as null, not as a zero value.
		/// </summary>
		public string CG_Num01
		{
		    set
		    {
		        // Ordinal string inequality as in CT_Num; trailing spaces count, so "401" and "401
		        // " are treated as different and the second assignment notifies.
		        if (cg_num01 != value || IsInitializing)
				{
					cg_num01 = value;
					OnPropertyChanged("CG_Num01");
				}
			}
			get
			{
				return cg_num01;
			}
		}
		public string CG_Num02
		{
		    set
		    {
		        if (cg_num02 != value || IsInitializing)
				{
					cg_num02 = value;
					OnPropertyChanged("CG_Num02");
				}
			}
			get
			{
				return cg_num02;
			}
		}
		public string CG_Num03
		{
		    set
		    {
		        if (cg_num03 != value || IsInitializing)
				{
					cg_num03 = value;
					OnPropertyChanged("CG_Num03");
				}
			}
			get
			{
				return cg_num03;
			}
		}
		public string CG_Num04
		{
		    set
		    {
		        if (cg_num04 != value || IsInitializing)
				{
					cg_num04 = value;
					OnPropertyChanged("CG_Num04");
				}
			}
			get
			{
				return cg_num04;
			}
		}
		public string CG_Num05
		{
		    set
		    {
		        if (cg_num05 != value || IsInitializing)
				{
					cg_num05 = value;
					OnPropertyChanged("CG_Num05");
				}
			}
			get
			{
				return cg_num05;
			}
		}
		public string CG_Num06
		{
		    set
		    {
		        if (cg_num06 != value || IsInitializing)
				{
					cg_num06 = value;
					OnPropertyChanged("CG_Num06");
				}
			}
			get
			{
				return cg_num06;
			}
		}
		public string CG_Num07
		{
		    set
		    {
		        if (cg_num07 != value || IsInitializing)
				{
					cg_num07 = value;
					OnPropertyChanged("CG_Num07");
				}
			}
			get
			{
				return cg_num07;
			}
		}
		public string CG_Num08
		{
		    set
		    {
		        if (cg_num08 != value || IsInitializing)
				{
					cg_num08 = value;
					OnPropertyChanged("CG_Num08");
				}
			}
			get
			{
				return cg_num08;
			}
		}
		public string CG_Num09
		{
		    set
		    {
		        if (cg_num09 != value || IsInitializing)
				{
					cg_num09 = value;
					OnPropertyChanged("CG_Num09");
				}
			}
			get
			{
				return cg_num09;
			}
		}
		/// <summary>
		/// Last string slot of this block; same null default and ordinal comparison as the others.
		/// </summary>
		public string CG_Num10
		{
		    set
		    {
		        if (cg_num10 != value || IsInitializing)
				{
					cg_num10 = value;
					OnPropertyChanged("CG_Num10");
				}
			}
			get
			{
				return cg_num10;
			}
		}
		/// <summary>
		/// Ten short? slots reset to 0 by Initialize; the setter does not limit the range, so any
		/// short value from -32768 to 32767, or null, is accepted and stored as given.
		/// </summary>
		public System.Nullable<short> TA_TTaux01
		{
		    set
		    {
		        // Same lifted comparison as the other short? setters: 2 to 2 is no change, 2 to
		        // null or null to 2 is a change.
		        if (((ta_ttaux01 == value) == false) || IsInitializing)
				{
					ta_ttaux01 = value;
					OnPropertyChanged("TA_TTaux01");
				}
			}
			get
			{
				return ta_ttaux01;
			}
		}
		public System.Nullable<short> TA_TTaux02
		{
		    set
		    {
		        if (((ta_ttaux02 == value) == false) || IsInitializing)
				{
					ta_ttaux02 = value;
					OnPropertyChanged("TA_TTaux02");
				}
			}
			get
			{
				return ta_ttaux02;
			}
		}
		public System.Nullable<short> TA_TTaux03
		{
		    set
		    {
		        if (((ta_ttaux03 == value) == false) || IsInitializing)
				{
					ta_ttaux03 = value;
					OnPropertyChanged("TA_TTaux03");
				}
			}
			get
			{
				return ta_ttaux03;
			}
		}
		public System.Nullable<short> TA_TTaux04
		{
		    set
		    {
		        if (((ta_ttaux04 == value) == false) || IsInitializing)
				{
					ta_ttaux04 = value;
					OnPropertyChanged("TA_TTaux04");
				}
			}
			get
			{
				return ta_ttaux04;
			}
		}
		public System.Nullable<short> TA_TTaux05
		{
		    set
		    {
		        if (((ta_ttaux05 == value) == false) || IsInitializing)
				{
					ta_ttaux05 = value;
					OnPropertyChanged("TA_TTaux05");
				}
			}
			get
			{
				return ta_ttaux05;
			}
		}
		public System.Nullable<short> TA_TTaux06
		{
		    set
		    {
		        if (((ta_ttaux06 == value) == false) || IsInitializing)
				{
					ta_ttaux06 = value;
					OnPropertyChanged("TA_TTaux06");
				}
			}
			get
			{
				return ta_ttaux06;
			}
		}
		public System.Nullable<short> TA_TTaux07
		{
		    set
		    {
		        if (((ta_ttaux07 == value) == false) || IsInitializing)
				{
					ta_ttaux07 = value;
					OnPropertyChanged("TA_TTaux07");
				}
			}
			get
			{
				return ta_ttaux07;
			}
		}
		public System.Nullable<short> TA_TTaux08
		{
		    set
		    {
		        if (((ta_ttaux08 == value) == false) || IsInitializing)
				{
					ta_ttaux08 = value;
					OnPropertyChanged("TA_TTaux08");
				}
			}
			get
			{
				return ta_ttaux08;
			}
		}
		public System.Nullable<short> TA_TTaux09
		{
		    set
		    {
		        if (((ta_ttaux09 == value) == false) || IsInitializing)
				{
					ta_ttaux09 = value;
					OnPropertyChanged("TA_TTaux09");
				}
			}
			get
			{
				return ta_ttaux09;
			}
		}
		public System.Nullable<short> TA_TTaux10
		{
		    set
		    {
		        if (((ta_ttaux10 == value) == false) || IsInitializing)
				{
					ta_ttaux10 = value;
					OnPropertyChanged("TA_TTaux10");
				}
			}
			get
			{
				return ta_ttaux10;
			}
		}
		/// <summary>
		/// Ten decimal? slots. Decimal equality ignores scale: setting 5.50m when 5.5m is stored
		/// compares equal, so nothing is stored or announced and the field keeps 5.5m, unless
		/// IsInitializing forces the write.
		/// </summary>
		public System.Nullable<decimal> TA_Taux01
		{
		    set
		    {
		        // With IsInitializing false, writing 0.00m after Initialize has set
		        // System.Decimal.Zero is seen as no change for the same reason, so the stored
		        // value keeps the scale of the earlier zero.
		        if (((ta_taux01 == value) == false) || IsInitializing)
				{
					ta_taux01 = value;
					OnPropertyChanged("TA_Taux01");
				}
			}
			get
			{
				return ta_taux01;
			}
		}
		public System.Nullable<decimal> TA_Taux02
		{
		    set
		    {
		        if (((ta_taux02 == value) == false) || IsInitializing)
				{
					ta_taux02 = value;
					OnPropertyChanged("TA_Taux02");
				}
			}
			get
			{
				return ta_taux02;
			}
		}
		public System.Nullable<decimal> TA_Taux03
		{
		    set
		    {
		        if (((ta_taux03 == value) == false) || IsInitializing)
				{
					ta_taux03 = value;
					OnPropertyChanged("TA_Taux03");
				}
			}
			get
			{
				return ta_taux03;
			}
		}
		public System.Nullable<decimal> TA_Taux04
		{
		    set
		    {
		        if (((ta_taux04 == value) == false) || IsInitializing)
				{
					ta_taux04 = value;
					OnPropertyChanged("TA_Taux04");
				}
			}
			get
			{
				return ta_taux04;
			}
		}
		public System.Nullable<decimal> TA_Taux05
		{
		    set
		    {
		        if (((ta_taux05 == value) == false) || IsInitializing)
				{
					ta_taux05 = value;
					OnPropertyChanged("TA_Taux05");
				}
			}
			get
			{
				return ta_taux05;
			}
		}
		public System.Nullable<decimal> TA_Taux06
		{
		    set
		    {
		        if (((ta_taux06 == value) == false) || IsInitializing)
				{
					ta_taux06 = value;
					OnPropertyChanged("TA_Taux06");
				}
			}
			get
			{
				return ta_taux06;
			}
		}
		public System.Nullable<decimal> TA_Taux07
		{
		    set
		    {
		        if (((ta_taux07 == value) == false) || IsInitializing)
				{
					ta_taux07 = value;
					OnPropertyChanged("TA_Taux07");
				}
			}
			get
			{
				return ta_taux07;
			}
		}
		public System.Nullable<decimal> TA_Taux08
		{
		    set
		    {
		        if (((ta_taux08 == value) == false) || IsInitializing)
				{
					ta_taux08 = value;
					OnPropertyChanged("TA_Taux08");
				}
			}
			get
			{
				return ta_taux08;
			}
		}
		public System.Nullable<decimal> TA_Taux09
		{
		    set
		    {
		        if (((ta_taux09 == value) == false) || IsInitializing)
				{
					ta_taux09 = value;
					OnPropertyChanged("TA_Taux09");
				}
			}
			get
			{
				return ta_taux09;
			}
		}
		public System.Nullable<decimal> TA_Taux10
		{
		    set
		    {
		        if (((ta_taux10 == value) == false) || IsInitializing)
				{
					ta_taux10 = value;
					OnPropertyChanged("TA_Taux10");
				}
			}
			get
			{
				return ta_taux10;
			}
		}
		/// <summary>
		/// Ten decimal? slots that follow the same compare-then-notify rule as TA_Taux; no value is
		/// computed from the rates here, and each slot is stored exactly as assigned.
		/// </summary>
		public System.Nullable<decimal> RT_Base01
		{
		    set
		    {
		        // Null and 0 are distinct here: clearing a slot with null after Initialize set it
		        // to zero raises a notification.
		        if (((rt_base01 == value) == false) || IsInitializing)
				{
					rt_base01 = value;
					OnPropertyChanged("RT_Base01");
				}
			}
			get
			{
				return rt_base01;
			}
		}
		public System.Nullable<decimal> RT_Base02
		{
		    set
		    {
		        if (((rt_base02 == value) == false) || IsInitializing)
				{
					rt_base02 = value;
					OnPropertyChanged("RT_Base02");
				}
			}
			get
			{
				return rt_base02;
			}
		}
		public System.Nullable<decimal> RT_Base03
		{
		    set
		    {
		        if (((rt_base03 == value) == false) || IsInitializing)
				{
					rt_base03 = value;
					OnPropertyChanged("RT_Base03");
				}
			}
			get
			{
				return rt_base03;
			}
		}
		public System.Nullable<decimal> RT_Base04
		{
		    set
		    {
		        if (((rt_base04 == value) == false) || IsInitializing)
				{
					rt_base04 = value;
					OnPropertyChanged("RT_Base04");
				}
			}
			get
			{
				return rt_base04;
			}
		}
		public System.Nullable<decimal> RT_Base05
		{
		    set
		    {
		        if (((rt_base05 == value) == false) || IsInitializing)
				{
					rt_base05 = value;
					OnPropertyChanged("RT_Base05");
				}
			}
			get
			{
				return rt_base05;
			}
		}
		public System.Nullable<decimal> RT_Base06
		{
		    set
		    {
		        if (((rt_base06 == value) == false) || IsInitializing)
				{
					rt_base06 = value;
					OnPropertyChanged("RT_Base06");
				}
			}
			get
			{
				return rt_base06;
			}
		}
		public System.Nullable<decimal> RT_Base07
		{
		    set
		    {
		        if (((rt_base07 == value) == false) || IsInitializing)
				{
					rt_base07 = value;
					OnPropertyChanged("RT_Base07");
				}
			}
			get
			{
				return rt_base07;
			}
		}
		public System.Nullable<decimal> RT_Base08
		{
		    set
		    {
		        if (((rt_base08 == value) == false) || IsInitializing)
				{
					rt_base08 = value;
					OnPropertyChanged("RT_Base08");
				}
			}
			get
			{
				return rt_base08;
			}
		}
		public System.Nullable<decimal> RT_Base09
		{
		    set
		    {
		        if (((rt_base09 == value) == false) || IsInitializing)
				{
					rt_base09 = value;
					OnPropertyChanged("RT_Base09");
				}
			}
			get
			{
				return rt_base09;
			}
		}
		public System.Nullable<decimal> RT_Base10
		{
		    set
		    {
		        if (((rt_base10 == value) == false) || IsInitializing)
				{
					rt_base10 = value;
					OnPropertyChanged("RT_Base10");
				}
			}
			get
			{
				return rt_base10;
			}
		}
		/// <summary>
		/// Ten more decimal? slots; like RT_Base, none is derived from the others inside this
		/// class, so keeping them consistent with the rate and base slots is up to the code that
		/// sets them.
		/// </summary>
		public System.Nullable<decimal> RT_Montant01
		{
		    set
		    {
		        // Same decimal rule: 100m and 100.00m compare equal, so no notification and the
		        // earlier scale stays in the field.
		        if (((rt_montant01 == value) == false) || IsInitializing)
				{
					rt_montant01 = value;
					OnPropertyChanged("RT_Montant01");
				}
			}
			get
			{
				return rt_montant01;
			}
		}
		public System.Nullable<decimal> RT_Montant02
		{
		    set
		    {
		        if (((rt_montant02 == value) == false) || IsInitializing)
				{
					rt_montant02 = value;
					OnPropertyChanged("RT_Montant02");
				}
			}
			get
			{
				return rt_montant02;
			}
		}
		public System.Nullable<decimal> RT_Montant03
		{
		    set
		    {
		        if (((rt_montant03 == value) == false) || IsInitializing)
				{
					rt_montant03 = value;
					OnPropertyChanged("RT_Montant03");
				}
			}
			get
			{
				return rt_montant03;
			}
		}
		public System.Nullable<decimal> RT_Montant04
		{
		    set
		    {
		        if (((rt_montant04 == value) == false) || IsInitializing)
				{
					rt_montant04 = value;
					OnPropertyChanged("RT_Montant04");
				}
			}
			get
			{
				return rt_montant04;
			}
		}
		public System.Nullable<decimal> RT_Montant05
		{
		    set
		    {
		        if (((rt_montant05 == value) == false) || IsInitializing)
				{
					rt_montant05 = value;
					OnPropertyChanged("RT_Montant05");
				}
			}
			get
			{
				return rt_montant05;
			}
		}
		public System.Nullable<decimal> RT_Montant06
		{
		    set
		    {
		        if (((rt_montant06 == value) == false) || IsInitializing)
				{
					rt_montant06 = value;
					OnPropertyChanged("RT_Montant06");
				}
			}
			get
			{
				return rt_montant06;
			}
		}
		public System.Nullable<decimal> RT_Montant07
		{
		    set
		    {
		        if (((rt_montant07 == value) == false) || IsInitializing)
				{
					rt_montant07 = value;
					OnPropertyChanged("RT_Montant07");
				}
			}
			get
			{
				return rt_montant07;
			}
		}
		public System.Nullable<decimal> RT_Montant08
		{
		    set
		    {
		        if (((rt_montant08 == value) == false) || IsInitializing)
				{
					rt_montant08 = value;
					OnPropertyChanged("RT_Montant08");
				}
			}
			get
			{
				return rt_montant08;
			}
		}
		public System.Nullable<decimal> RT_Montant09
		{
		    set
		    {
		        if (((rt_montant09 == value) == false) || IsInitializing)
				{
					rt_montant09 = value;
					OnPropertyChanged("RT_Montant09");
				}
			}
			get
			{
				return rt_montant09;
			}
		}
		public System.Nullable<decimal> RT_Montant10
		{
		    set
		    {
		        if (((rt_montant10 == value) == false) || IsInitializing)
				{
					rt_montant10 = value;
					OnPropertyChanged("RT_Montant10");
				}
			}
			get
			{
				return rt_montant10;
			}
		}
		/// <summary>
		/// Ten string slots compared ordinally and reset to null by Initialize, the same pattern as
		/// the CG_Num block.
		/// </summary>
		public string TA_Code01
		{
		    set
		    {
		        if (ta_code01 != value || IsInitializing)
				{
					ta_code01 = value;
					OnPropertyChanged("TA_Code01");
				}
			}
			get
			{
				return ta_code01;
			}
		}
		public string TA_Code02
		{
		    set
		    {
		        if (ta_code02 != value || IsInitializing)
				{
					ta_code02 = value;
					OnPropertyChanged("TA_Code02");
				}
			}
			get
			{
				return ta_code02;
			}
		}
		public string TA_Code03
		{
		    set
		    {
		        if (ta_code03 != value || IsInitializing)
				{
					ta_code03 = value;
					OnPropertyChanged("TA_Code03");
				}
			}
			get
			{
				return ta_code03;
			}
		}
		public string TA_Code04
		{
		    set
		    {
		        if (ta_code04 != value || IsInitializing)
				{
					ta_code04 = value;
					OnPropertyChanged("TA_Code04");
				}
			}
			get
			{
				return ta_code04;
			}
		}
		public string TA_Code05
		{
		    set
		    {
		        if (ta_code05 != value || IsInitializing)
				{
					ta_code05 = value;
					OnPropertyChanged("TA_Code05");
				}
			}
			get
			{
				return ta_code05;
			}
		}
		public string TA_Code06
		{
		    set
		    {
		        if (ta_code06 != value || IsInitializing)
				{
					ta_code06 = value;
					OnPropertyChanged("TA_Code06");
				}
			}
			get
			{
				return ta_code06;
			}
		}
		public string TA_Code07
		{
		    set
		    {
		        if (ta_code07 != value || IsInitializing)
				{
					ta_code07 = value;
					OnPropertyChanged("TA_Code07");
				}
			}
			get
			{
				return ta_code07;
			}
		}
		public string TA_Code08
		{
		    set
		    {
		        if (ta_code08 != value || IsInitializing)
				{
					ta_code08 = value;
					OnPropertyChanged("TA_Code08");
				}
			}
			get
			{
				return ta_code08;
			}
		}
		public string TA_Code09
		{
		    set
		    {
		        if (ta_code09 != value || IsInitializing)
				{
					ta_code09 = value;
					OnPropertyChanged("TA_Code09");
				}
			}
			get
			{
				return ta_code09;
			}
		}
		/// <summary>
		/// Last string slot of the TA_Code block; same behaviour as the nine before it.
		/// </summary>
		public string TA_Code10
		{
		    set
		    {
		        if (ta_code10 != value || IsInitializing)
				{
					ta_code10 = value;
					OnPropertyChanged("TA_Code10");
				}
			}
			get
			{
				return ta_code10;
			}
		}
		/// <summary>
		/// Another DateTime? with the tick-only equality described for RT_DateReg; Initialize
		/// resets it to SqlDateTime.MinValue.
		/// </summary>
		public System.Nullable<System.DateTime> JM_Date
		{
		    set
		    {
		        if (((jm_date == value) == false) || IsInitializing)
				{
					jm_date = value;
					OnPropertyChanged("JM_Date");
				}
			}
			get
			{
				return jm_date;
			}
		}
		/// <summary>
		/// Held as a string, so comparisons are textual: changing "1" to "01" counts as a change
		/// and notifies, even though both spell the same number.
		/// </summary>
		public string RT_NbFactures
		{
		    set
		    {
		        if (rt_nbfactures != value || IsInitializing)
				{
					rt_nbfactures = value;
					OnPropertyChanged("RT_NbFactures");
				}
			}
			get
			{
				return rt_nbfactures;
			}
		}
		/// <summary>
		/// Short? outside the numbered blocks; Initialize resets it to 0, and any short or null is
		/// stored unchecked.
		/// </summary>
		public System.Nullable<short> RT_TypeTransac
		{
		    set
		    {
		        if (((rt_typetransac == value) == false) || IsInitializing)
				{
					rt_typetransac = value;
					OnPropertyChanged("RT_TypeTransac");
				}
			}
			get
			{
				return rt_typetransac;
			}
		}
		/// <summary>
		/// RT_NumeroDe and RT_NumeroA are independent strings; the setters do not compare them with
		/// each other or enforce any order between them.
		/// </summary>
		public string RT_NumeroDe
		{
		    set
		    {
		        if (rt_numerode != value || IsInitializing)
				{
					rt_numerode = value;
					OnPropertyChanged("RT_NumeroDe");
				}
			}
			get
			{
				return rt_numerode;
			}
		}
		public string RT_NumeroA
		{
		    set
		    {
		        if (rt_numeroa != value || IsInitializing)
				{
					rt_numeroa = value;
					OnPropertyChanged("RT_NumeroA");
				}
			}
			get
			{
				return rt_numeroa;
			}
		}
		/// <summary>
		/// Ordinal string comparison as elsewhere; Initialize resets it to null.
		/// </summary>
		public string RT_FactureRectif
		{
		    set
		    {
		        if (rt_facturerectif != value || IsInitializing)
				{
					rt_facturerectif = value;
					OnPropertyChanged("RT_FactureRectif");
				}
			}
			get
			{
				return rt_facturerectif;
			}
		}
		public string RT_Motif
		{
		    set
		    {
		        if (rt_motif != value || IsInitializing)
				{
					rt_motif = value;
					OnPropertyChanged("RT_Motif");
				}
			}
			get
			{
				return rt_motif;
			}
		}
		/// <summary>
		/// The cb-prefixed properties start with a lower-case letter, and the notification strings
		/// copy that casing exactly, so listeners matching names with a case-sensitive comparison
		/// must use "cbCreateur" and not "CbCreateur".
		/// </summary>
		public string cbCreateur
		{
		    set
		    {
		        if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
			get
			{
				return cbcreateur;
			}
		}
		/// <summary>
		/// DateTime? with tick-only equality; Initialize sets both this and cbCreation to
		/// SqlDateTime.MinValue, so after a reset they hold a date rather than null.
		/// </summary>
		public System.Nullable<System.DateTime> cbModification
		{
		    set
		    {
		        if (((cbmodification == value) == false) || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
			get
			{
				return cbmodification;
			}
		}
		public System.Nullable<System.DateTime> cbCreation
		{
		    set
		    {
		        if (((cbcreation == value) == false) || IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
			get
			{
				return cbcreation;
			}
		}
		/// <summary>
		/// Lifted equality on Guid?: two Guids are equal when all their bytes match, and null
		/// equals only null. Initialize sets null, so on a fresh object with IsInitializing false
		/// that reset raises nothing.
		/// </summary>
		public System.Nullable<System.Guid> cbCreationUser
		{
		    set
		    {
		        // Because the Initialize default is null, any concrete Guid assigned afterwards
		        // always counts as a change the first time.
		        if (((cbcreationuser == value) == false) || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
			get
			{
				return cbcreationuser;
			}
		}
		/// <summary>
		/// Ten short? slots reset to 0 by Initialize; the last numbered block, mirroring the
		/// earlier blocks' suffixes 01 to 10.
		/// </summary>
		public System.Nullable<short> RT_TypeLigne01
		{
		    set
		    {
		        // Same lifted short? comparison as the other blocks; 0 to 0 is silent unless
		        // IsInitializing is true.
		        if (((rt_typeligne01 == value) == false) || IsInitializing)
				{
					rt_typeligne01 = value;
					OnPropertyChanged("RT_TypeLigne01");
				}
			}
			get
			{
				return rt_typeligne01;
			}
		}
		public System.Nullable<short> RT_TypeLigne02
		{
		    set
		    {
		        if (((rt_typeligne02 == value) == false) || IsInitializing)
				{
					rt_typeligne02 = value;
					OnPropertyChanged("RT_TypeLigne02");
				}
			}
			get
			{
				return rt_typeligne02;
			}
		}
		public System.Nullable<short> RT_TypeLigne03
		{
		    set
		    {
		        if (((rt_typeligne03 == value) == false) || IsInitializing)
				{
					rt_typeligne03 = value;
					OnPropertyChanged("RT_TypeLigne03");
				}
			}
			get
			{
				return rt_typeligne03;
			}
		}
		public System.Nullable<short> RT_TypeLigne04
		{
		    set
		    {
		        if (((rt_typeligne04 == value) == false) || IsInitializing)
				{
					rt_typeligne04 = value;
					OnPropertyChanged("RT_TypeLigne04");
				}
			}
			get
			{
				return rt_typeligne04;
			}
		}
		public System.Nullable<short> RT_TypeLigne05
		{
		    set
		    {
		        if (((rt_typeligne05 == value) == false) || IsInitializing)
				{
					rt_typeligne05 = value;
					OnPropertyChanged("RT_TypeLigne05");
				}
			}
			get
			{
				return rt_typeligne05;
			}
		}
		public System.Nullable<short> RT_TypeLigne06
		{
		    set
		    {
		        if (((rt_typeligne06 == value) == false) || IsInitializing)
				{
					rt_typeligne06 = value;
					OnPropertyChanged("RT_TypeLigne06");
				}
			}
			get
			{
				return rt_typeligne06;
			}
		}
		public System.Nullable<short> RT_TypeLigne07
		{
		    set
		    {
		        if (((rt_typeligne07 == value) == false) || IsInitializing)
				{
					rt_typeligne07 = value;
					OnPropertyChanged("RT_TypeLigne07");
				}
			}
			get
			{
				return rt_typeligne07;
			}
		}
		public System.Nullable<short> RT_TypeLigne08
		{
		    set
		    {
		        if (((rt_typeligne08 == value) == false) || IsInitializing)
				{
					rt_typeligne08 = value;
					OnPropertyChanged("RT_TypeLigne08");
				}
			}
			get
			{
				return rt_typeligne08;
			}
		}
		public System.Nullable<short> RT_TypeLigne09
		{
		    set
		    {
		        if (((rt_typeligne09 == value) == false) || IsInitializing)
				{
					rt_typeligne09 = value;
					OnPropertyChanged("RT_TypeLigne09");
				}
			}
			get
			{
				return rt_typeligne09;
			}
		}
		/// <summary>
		/// Final property; its setter follows the same compare, assign, notify order as every other
		/// property in the class.
		/// </summary>
		public System.Nullable<short> RT_TypeLigne10
		{
		    set
		    {
		        if (((rt_typeligne10 == value) == false) || IsInitializing)
				{
					rt_typeligne10 = value;
					OnPropertyChanged("RT_TypeLigne10");
				}
			}
			get
			{
				return rt_typeligne10;
			}
		}
		#endregion Public Instance Properties
		#region Public Instance Methods

		/// <summary>
		/// Resets every property by assigning through its setter rather than its field, so each
		/// reset follows the setter rule. A field already holding the default raises nothing when
		/// IsInitializing is false, while a field moving from null to a default such as 0 always
		/// raises. Properties are reset in declaration order, so listeners receive notifications in
		/// that order.
		/// </summary>
		public override void Initialize()
		{
			// The field already starts at 0, so this raises a notification only when
			// IsInitializing is true or the object was used before the reset.
			EC_No = 0;
			// The cast makes the default a concrete 0 rather than null, so after Initialize
			// RT_No.HasValue is true even though no real value was supplied.
			RT_No = ((System.Nullable<int>)(0));
			RT_Type = ((System.Nullable<short>)(0));
			// Dates default to SqlDateTime.MinValue from the Common namespace, not to
			// DateTime.MinValue or null; code testing for "unset" after a reset must compare with
			// that value.
			RT_DateReg = ((System.Nullable<System.DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
			RT_DatePiece = ((System.Nullable<System.DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
			// Strings are reset to null, never to an empty string, so callers checking for unset
			// text after Initialize should test for null.
			CT_Num = null;
			TA_Provenance01 = ((System.Nullable<short>)(0));
			TA_Provenance02 = ((System.Nullable<short>)(0));
			TA_Provenance03 = ((System.Nullable<short>)(0));
			TA_Provenance04 = ((System.Nullable<short>)(0));
			TA_Provenance05 = ((System.Nullable<short>)(0));
			TA_Provenance06 = ((System.Nullable<short>)(0));
			TA_Provenance07 = ((System.Nullable<short>)(0));
			TA_Provenance08 = ((System.Nullable<short>)(0));
			TA_Provenance09 = ((System.Nullable<short>)(0));
			TA_Provenance10 = ((System.Nullable<short>)(0));
			CG_Num01 = null;
			CG_Num02 = null;
			CG_Num03 = null;
			CG_Num04 = null;
			CG_Num05 = null;
			CG_Num06 = null;
			CG_Num07 = null;
			CG_Num08 = null;
			CG_Num09 = null;
			CG_Num10 = null;
			TA_TTaux01 = ((System.Nullable<short>)(0));
			TA_TTaux02 = ((System.Nullable<short>)(0));
			TA_TTaux03 = ((System.Nullable<short>)(0));
			TA_TTaux04 = ((System.Nullable<short>)(0));
			TA_TTaux05 = ((System.Nullable<short>)(0));
			TA_TTaux06 = ((System.Nullable<short>)(0));
			TA_TTaux07 = ((System.Nullable<short>)(0));
			TA_TTaux08 = ((System.Nullable<short>)(0));
			TA_TTaux09 = ((System.Nullable<short>)(0));
			TA_TTaux10 = ((System.Nullable<short>)(0));
			// Decimal.Zero has scale 0; because decimal equality ignores scale, a later 0.00m
			// written with IsInitializing false is seen as no change and leaves this zero in
			// place.
			TA_Taux01 = System.Decimal.Zero;
			TA_Taux02 = System.Decimal.Zero;
			TA_Taux03 = System.Decimal.Zero;
			TA_Taux04 = System.Decimal.Zero;
			TA_Taux05 = System.Decimal.Zero;
			TA_Taux06 = System.Decimal.Zero;
			TA_Taux07 = System.Decimal.Zero;
			TA_Taux08 = System.Decimal.Zero;
			TA_Taux09 = System.Decimal.Zero;
			TA_Taux10 = System.Decimal.Zero;
			RT_Base01 = System.Decimal.Zero;
			RT_Base02 = System.Decimal.Zero;
			RT_Base03 = System.Decimal.Zero;
			RT_Base04 = System.Decimal.Zero;
			RT_Base05 = System.Decimal.Zero;
			RT_Base06 = System.Decimal.Zero;
			RT_Base07 = System.Decimal.Zero;
			RT_Base08 = System.Decimal.Zero;
			RT_Base09 = System.Decimal.Zero;
			RT_Base10 = System.Decimal.Zero;
			RT_Montant01 = System.Decimal.Zero;
			RT_Montant02 = System.Decimal.Zero;
			RT_Montant03 = System.Decimal.Zero;
			RT_Montant04 = System.Decimal.Zero;
			RT_Montant05 = System.Decimal.Zero;
			RT_Montant06 = System.Decimal.Zero;
			RT_Montant07 = System.Decimal.Zero;
			RT_Montant08 = System.Decimal.Zero;
			RT_Montant09 = System.Decimal.Zero;
			RT_Montant10 = System.Decimal.Zero;
			TA_Code01 = null;
			TA_Code02 = null;
			TA_Code03 = null;
			TA_Code04 = null;
			TA_Code05 = null;
			TA_Code06 = null;
			TA_Code07 = null;
			TA_Code08 = null;
			TA_Code09 = null;
			TA_Code10 = null;
			// Same SqlDateTime.MinValue default as the other dates.
			JM_Date = ((System.Nullable<System.DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
			RT_NbFactures = null;
			RT_TypeTransac = ((System.Nullable<short>)(0));
			RT_NumeroDe = null;
			RT_NumeroA = null;
			RT_FactureRectif = null;
			RT_Motif = null;
			// Resets the inherited cbMarq together with this class's own values, so an Initialize
			// call also clears that inherited value to 0.
			cbMarq = 0;
			cbCreateur = null;
			cbModification = ((System.Nullable<System.DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
			cbCreation = ((System.Nullable<System.DateTime>)(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
			// default(Guid?) is null, making this the only nullable value-type property that
			// Initialize leaves without a value.
			cbCreationUser = default(System.Nullable<System.Guid>);
			// The RT_TypeLigne slots are reset last. A handler that reacts to earlier
			// notifications during a reset still sees the previous values in these slots until the
			// assignments below run.
			RT_TypeLigne01 = ((System.Nullable<short>)(0));
			RT_TypeLigne02 = ((System.Nullable<short>)(0));
			RT_TypeLigne03 = ((System.Nullable<short>)(0));
			RT_TypeLigne04 = ((System.Nullable<short>)(0));
			RT_TypeLigne05 = ((System.Nullable<short>)(0));
			RT_TypeLigne06 = ((System.Nullable<short>)(0));
			RT_TypeLigne07 = ((System.Nullable<short>)(0));
			RT_TypeLigne08 = ((System.Nullable<short>)(0));
			RT_TypeLigne09 = ((System.Nullable<short>)(0));
			// Last assignment of the reset; after it returns, every property declared in this
			// class holds its default.
			RT_TypeLigne10 = ((System.Nullable<short>)(0));
		}

		#endregion Public Instance Methods
	}
}
