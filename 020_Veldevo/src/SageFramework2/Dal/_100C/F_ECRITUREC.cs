/*
 * Holds one row of data as private fields exposed through properties, each of which raises a
 * change notification carrying its own property name. Every setter stores the value and notifies
 * only when it differs from the stored value, or unconditionally while the inherited
 * IsInitializing flag is set. Initialize overrides the base member and resets every property
 * through its setter, so a reset takes the same compare-and-notify path as any other write. Fields
 * end up at empty strings, nulls, zeros or SQL minimum dates, depending on the field.
 */
namespace SageFramework2.Dal._100C{
	using System;
	using System.Dynamic;
	using Veldevo.SageFramework.Common;
	using Veldevo.SageFramework.Dal.Common;
    using SageFramework2.Dal.Commons;
	
	/// <summary>
	/// SageObject supplies IsInitializing, OnPropertyChanged and the overridable Initialize. This
	/// class adds only storage, the notifying setters and the default values.
	/// </summary>
	internal class F_ECRITUREC : SageObject  {
		
		/// <summary>
		/// These are the backing fields for the properties below. In this class a field is read and
		/// written only through its matching property, including inside Initialize, so every change
		/// goes through the equality check and the notification.
		/// </summary>
		private System.String jo_num;
		/// <summary>
		/// ec_no and jm_date are the only value-type fields not wrapped in Nullable, so they can
		/// never be null. Initialize sets them to 0 and to SqlDateTime.MinValue instead.
		/// </summary>
		private System.Int32 ec_no;
		/// <summary>
		/// Although this field can hold null, Initialize sets it to 0. A freshly initialized object
		/// therefore reports 0 here rather than null, and the same holds for the other nullable
		/// numeric fields.
		/// </summary>
		private System.Nullable<System.Int32> ec_nolink;
		private System.DateTime jm_date;
		private System.Nullable<System.Int16> ec_jour;
		private System.Nullable<System.DateTime> ec_date;
		private System.String ec_piece;
		private System.String ec_refpiece;
		private System.String ec_tresopiece;
		private System.String cg_num;
		private System.String cg_numcont;
		private System.String ct_num;
		private System.String ec_intitule;
		private System.Nullable<System.Int16> n_reglement;
		private System.Nullable<System.DateTime> ec_echeance;
		private System.Nullable<System.Decimal> ec_parite;
		private System.Nullable<System.Decimal> ec_quantite;
		private System.Nullable<System.Int16> n_devise;
		private System.Nullable<System.Int16> ec_sens;
		private System.Nullable<System.Decimal> ec_montant;
		private System.Nullable<System.Int16> ec_lettre;
		private System.String ec_lettrage;
		private System.Nullable<System.Int16> ec_point;
		private System.String ec_pointage;
		private System.Nullable<System.Int16> ec_impression;
		private System.Nullable<System.Int16> ec_cloture;
		private System.Nullable<System.Int16> ec_ctype;
		private System.Nullable<System.Int16> ec_rappel;
		private System.String ct_numcont;
		private System.Nullable<System.Int16> ec_lettreq;
		private System.String ec_lettrageq;
		private System.Nullable<System.Int16> ec_antype;
		private System.Nullable<System.Int16> ec_rtype;
		private System.Nullable<System.Decimal> ec_devise;
		private System.Nullable<System.Int16> ec_remise;
		private System.Nullable<System.Int16> ec_exportexpert;
		private System.String ta_code;
		private System.Nullable<System.Int16> ec_norme;
		private System.Nullable<System.Int16> ta_provenance;
		private System.Nullable<System.Int16> ec_penaltype;
		private System.Nullable<System.DateTime> ec_datepenal;
		private System.Nullable<System.DateTime> ec_daterelance;
		private System.Nullable<System.DateTime> ec_daterappro;
		private System.String ec_reference;
		private System.Nullable<System.Int16> ec_statusregle;
		private System.Nullable<System.Decimal> ec_montantregle;
		private System.Nullable<System.DateTime> ec_dateregle;
		private System.Nullable<System.Int32> ec_rib;
		private System.Nullable<System.DateTime> ec_dateop;
		private System.Nullable<System.Int32> ec_nocloture;
		private System.Nullable<System.Int16> ec_exportrappro;
		private System.Nullable<System.Guid> ec_factureguid;
		private System.Nullable<System.DateTime> ec_datecloture;
		private System.Nullable<System.Int16> ec_statfinexkap;
		private System.String cbcreateur;
		private System.Nullable<System.DateTime> cbmodification;
		

		/// <summary>
		/// Strings are compared with !=, which compares contents, so assigning an equal string from
		/// a different instance neither stores it nor notifies. Null and empty compare unequal, so
		/// going from null to "" does notify.
		/// </summary>
		public System.String JO_Num {
			get {
				return this.jo_num;
			}
			set {
				// IsInitializing bypasses the equality test. While it is true, assigning the
				// current value again still stores it and raises the notification. The same
				// pattern repeats in every setter below.
				if (this.jo_num != value || IsInitializing) {
					this.jo_num = value;
					// The literal passed here must match the property name exactly, because
					// listeners identify the changed property by this string. Renaming a property
					// without changing its literal leaves notifications under the old name.
					OnPropertyChanged("JO_Num");					
				}
			}
		}

		public System.Int32 EC_No {
			get {
				return this.ec_no;
			}
			set {
				if (this.ec_no != value || IsInitializing) {
					this.ec_no = value;
					OnPropertyChanged("EC_No");					
				}
			}
		}

		/// <summary>
		/// Comparisons on Nullable&lt;int&gt; are lifted: null != 0 is true and null != null is
		/// false. Writing 0 over null therefore notifies, while writing null over null does nothing
		/// unless IsInitializing is set.
		/// </summary>
		public System.Nullable<System.Int32> EC_NoLink {
			get {
				return this.ec_nolink;
			}
			set {
				if (this.ec_nolink != value || IsInitializing) {
					this.ec_nolink = value;
					OnPropertyChanged("EC_NoLink");					
				}
			}
		}

		/// <summary>
		/// DateTime equality compares ticks only and ignores Kind. A value that differs from the
		/// stored one only in Kind is therefore treated as unchanged: it is not stored and raises
		/// nothing while IsInitializing is false.
		/// </summary>
		public System.DateTime JM_Date {
			get {
				return this.jm_date;
			}
			set {
				if (this.jm_date != value || IsInitializing) {
					this.jm_date = value;
					OnPropertyChanged("JM_Date");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_Jour {
			get {
				return this.ec_jour;
			}
			set {
				if (this.ec_jour != value || IsInitializing) {
					this.ec_jour = value;
					OnPropertyChanged("EC_Jour");					
				}
			}
		}

		/// <summary>
		/// This setter follows the same rules as JM_Date but can also hold null. Moving between
		/// null and any date counts as a change and notifies.
		/// </summary>
		public System.Nullable<System.DateTime> EC_Date {
			get {
				return this.ec_date;
			}
			set {
				if (this.ec_date != value || IsInitializing) {
					this.ec_date = value;
					OnPropertyChanged("EC_Date");					
				}
			}
		}

		public System.String EC_Piece {
			get {
				return this.ec_piece;
			}
			set {
				if (this.ec_piece != value || IsInitializing) {
					this.ec_piece = value;
					OnPropertyChanged("EC_Piece");					
				}
			}
		}

		public System.String EC_RefPiece {
			get {
				return this.ec_refpiece;
			}
			set {
				if (this.ec_refpiece != value || IsInitializing) {
					this.ec_refpiece = value;
					OnPropertyChanged("EC_RefPiece");					
				}
			}
		}

		public System.String EC_TresoPiece {
			get {
				return this.ec_tresopiece;
			}
			set {
				if (this.ec_tresopiece != value || IsInitializing) {
					this.ec_tresopiece = value;
					OnPropertyChanged("EC_TresoPiece");					
				}
			}
		}

		public System.String CG_Num {
			get {
				return this.cg_num;
			}
			set {
				if (this.cg_num != value || IsInitializing) {
					this.cg_num = value;
					OnPropertyChanged("CG_Num");					
				}
			}
		}

		public System.String CG_NumCont {
			get {
				return this.cg_numcont;
			}
			set {
				if (this.cg_numcont != value || IsInitializing) {
					this.cg_numcont = value;
					OnPropertyChanged("CG_NumCont");					
				}
			}
		}

		public System.String CT_Num {
			get {
				return this.ct_num;
			}
			set {
				if (this.ct_num != value || IsInitializing) {
					this.ct_num = value;
					OnPropertyChanged("CT_Num");					
				}
			}
		}

		public System.String EC_Intitule {
			get {
				return this.ec_intitule;
			}
			set {
				if (this.ec_intitule != value || IsInitializing) {
					this.ec_intitule = value;
					OnPropertyChanged("EC_Intitule");					
				}
			}
		}

		public System.Nullable<System.Int16> N_Reglement {
			get {
				return this.n_reglement;
			}
			set {
				if (this.n_reglement != value || IsInitializing) {
					this.n_reglement = value;
					OnPropertyChanged("N_Reglement");					
				}
			}
		}

		public System.Nullable<System.DateTime> EC_Echeance {
			get {
				return this.ec_echeance;
			}
			set {
				if (this.ec_echeance != value || IsInitializing) {
					this.ec_echeance = value;
					OnPropertyChanged("EC_Echeance");					
				}
			}
		}

		/// <summary>
		/// Decimal equality ignores scale, so 1.0m and 1.00m compare equal. If 1.0m is stored and
		/// 1.00m is assigned, the old value with one decimal place is kept and no notification
		/// fires.
		/// </summary>
		public System.Nullable<System.Decimal> EC_Parite {
			get {
				return this.ec_parite;
			}
			set {
				if (this.ec_parite != value || IsInitializing) {
					this.ec_parite = value;
					OnPropertyChanged("EC_Parite");					
				}
			}
		}

		public System.Nullable<System.Decimal> EC_Quantite {
			get {
				return this.ec_quantite;
			}
			set {
				if (this.ec_quantite != value || IsInitializing) {
					this.ec_quantite = value;
					OnPropertyChanged("EC_Quantite");					
				}
			}
		}

		public System.Nullable<System.Int16> N_Devise {
			get {
				return this.n_devise;
			}
			set {
				if (this.n_devise != value || IsInitializing) {
					this.n_devise = value;
					OnPropertyChanged("N_Devise");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_Sens {
			get {
				return this.ec_sens;
			}
			set {
				if (this.ec_sens != value || IsInitializing) {
					this.ec_sens = value;
					OnPropertyChanged("EC_Sens");					
				}
			}
		}

		/// <summary>
		/// This follows the same decimal rule as EC_Parite: only a numerically different value, or
		/// a switch between null and a number, replaces the stored amount and notifies.
		/// </summary>
		public System.Nullable<System.Decimal> EC_Montant {
			get {
				return this.ec_montant;
			}
			set {
				if (this.ec_montant != value || IsInitializing) {
					this.ec_montant = value;
					OnPropertyChanged("EC_Montant");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_Lettre {
			get {
				return this.ec_lettre;
			}
			set {
				if (this.ec_lettre != value || IsInitializing) {
					this.ec_lettre = value;
					OnPropertyChanged("EC_Lettre");					
				}
			}
		}

		public System.String EC_Lettrage {
			get {
				return this.ec_lettrage;
			}
			set {
				if (this.ec_lettrage != value || IsInitializing) {
					this.ec_lettrage = value;
					OnPropertyChanged("EC_Lettrage");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_Point {
			get {
				return this.ec_point;
			}
			set {
				if (this.ec_point != value || IsInitializing) {
					this.ec_point = value;
					OnPropertyChanged("EC_Point");					
				}
			}
		}

		public System.String EC_Pointage {
			get {
				return this.ec_pointage;
			}
			set {
				if (this.ec_pointage != value || IsInitializing) {
					this.ec_pointage = value;
					OnPropertyChanged("EC_Pointage");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_Impression {
			get {
				return this.ec_impression;
			}
			set {
				if (this.ec_impression != value || IsInitializing) {
					this.ec_impression = value;
					OnPropertyChanged("EC_Impression");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_Cloture {
			get {
				return this.ec_cloture;
			}
			set {
				if (this.ec_cloture != value || IsInitializing) {
					this.ec_cloture = value;
					OnPropertyChanged("EC_Cloture");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_CType {
			get {
				return this.ec_ctype;
			}
			set {
				if (this.ec_ctype != value || IsInitializing) {
					this.ec_ctype = value;
					OnPropertyChanged("EC_CType");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_Rappel {
			get {
				return this.ec_rappel;
			}
			set {
				if (this.ec_rappel != value || IsInitializing) {
					this.ec_rappel = value;
					OnPropertyChanged("EC_Rappel");					
				}
			}
		}

		public System.String CT_NumCont {
			get {
				return this.ct_numcont;
			}
			set {
				if (this.ct_numcont != value || IsInitializing) {
					this.ct_numcont = value;
					OnPropertyChanged("CT_NumCont");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_LettreQ {
			get {
				return this.ec_lettreq;
			}
			set {
				if (this.ec_lettreq != value || IsInitializing) {
					this.ec_lettreq = value;
					OnPropertyChanged("EC_LettreQ");					
				}
			}
		}

		public System.String EC_LettrageQ {
			get {
				return this.ec_lettrageq;
			}
			set {
				if (this.ec_lettrageq != value || IsInitializing) {
					this.ec_lettrageq = value;
					OnPropertyChanged("EC_LettrageQ");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_ANType {
			get {
				return this.ec_antype;
			}
			set {
				if (this.ec_antype != value || IsInitializing) {
					this.ec_antype = value;
					OnPropertyChanged("EC_ANType");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_RType {
			get {
				return this.ec_rtype;
			}
			set {
				if (this.ec_rtype != value || IsInitializing) {
					this.ec_rtype = value;
					OnPropertyChanged("EC_RType");					
				}
			}
		}

		public System.Nullable<System.Decimal> EC_Devise {
			get {
				return this.ec_devise;
			}
			set {
				if (this.ec_devise != value || IsInitializing) {
					this.ec_devise = value;
					OnPropertyChanged("EC_Devise");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_Remise {
			get {
				return this.ec_remise;
			}
			set {
				if (this.ec_remise != value || IsInitializing) {
					this.ec_remise = value;
					OnPropertyChanged("EC_Remise");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_ExportExpert {
			get {
				return this.ec_exportexpert;
			}
			set {
				if (this.ec_exportexpert != value || IsInitializing) {
					this.ec_exportexpert = value;
					OnPropertyChanged("EC_ExportExpert");					
				}
			}
		}

		public System.String TA_Code {
			get {
				return this.ta_code;
			}
			set {
				if (this.ta_code != value || IsInitializing) {
					this.ta_code = value;
					OnPropertyChanged("TA_Code");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_Norme {
			get {
				return this.ec_norme;
			}
			set {
				if (this.ec_norme != value || IsInitializing) {
					this.ec_norme = value;
					OnPropertyChanged("EC_Norme");					
				}
			}
		}

		public System.Nullable<System.Int16> TA_Provenance {
			get {
				return this.ta_provenance;
			}
			set {
				if (this.ta_provenance != value || IsInitializing) {
					this.ta_provenance = value;
					OnPropertyChanged("TA_Provenance");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_PenalType {
			get {
				return this.ec_penaltype;
			}
			set {
				if (this.ec_penaltype != value || IsInitializing) {
					this.ec_penaltype = value;
					OnPropertyChanged("EC_PenalType");					
				}
			}
		}

		public System.Nullable<System.DateTime> EC_DatePenal {
			get {
				return this.ec_datepenal;
			}
			set {
				if (this.ec_datepenal != value || IsInitializing) {
					this.ec_datepenal = value;
					OnPropertyChanged("EC_DatePenal");					
				}
			}
		}

		public System.Nullable<System.DateTime> EC_DateRelance {
			get {
				return this.ec_daterelance;
			}
			set {
				if (this.ec_daterelance != value || IsInitializing) {
					this.ec_daterelance = value;
					OnPropertyChanged("EC_DateRelance");					
				}
			}
		}

		public System.Nullable<System.DateTime> EC_DateRappro {
			get {
				return this.ec_daterappro;
			}
			set {
				if (this.ec_daterappro != value || IsInitializing) {
					this.ec_daterappro = value;
					OnPropertyChanged("EC_DateRappro");					
				}
			}
		}

		public System.String EC_Reference {
			get {
				return this.ec_reference;
			}
			set {
				if (this.ec_reference != value || IsInitializing) {
					this.ec_reference = value;
					OnPropertyChanged("EC_Reference");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_StatusRegle {
			get {
				return this.ec_statusregle;
			}
			set {
				if (this.ec_statusregle != value || IsInitializing) {
					this.ec_statusregle = value;
					OnPropertyChanged("EC_StatusRegle");					
				}
			}
		}

		/// <summary>
		/// This setter follows the same decimal comparison: 0m and 0.00m count as equal, so the
		/// zero written by Initialize is not replaced by a zero of another scale unless
		/// IsInitializing is set.
		/// </summary>
		public System.Nullable<System.Decimal> EC_MontantRegle {
			get {
				return this.ec_montantregle;
			}
			set {
				if (this.ec_montantregle != value || IsInitializing) {
					this.ec_montantregle = value;
					OnPropertyChanged("EC_MontantRegle");					
				}
			}
		}

		public System.Nullable<System.DateTime> EC_DateRegle {
			get {
				return this.ec_dateregle;
			}
			set {
				if (this.ec_dateregle != value || IsInitializing) {
					this.ec_dateregle = value;
					OnPropertyChanged("EC_DateRegle");					
				}
			}
		}

		/// <summary>
		/// This is a nullable Int32, like EC_NoLink and EC_NoCloture, unlike the many nullable
		/// Int16 properties. Initialize still sets it to 0 rather than null.
		/// </summary>
		public System.Nullable<System.Int32> EC_RIB {
			get {
				return this.ec_rib;
			}
			set {
				if (this.ec_rib != value || IsInitializing) {
					this.ec_rib = value;
					OnPropertyChanged("EC_RIB");					
				}
			}
		}

		public System.Nullable<System.DateTime> EC_DateOp {
			get {
				return this.ec_dateop;
			}
			set {
				if (this.ec_dateop != value || IsInitializing) {
					this.ec_dateop = value;
					OnPropertyChanged("EC_DateOp");					
				}
			}
		}

		public System.Nullable<System.Int32> EC_NoCloture {
			get {
				return this.ec_nocloture;
			}
			set {
				if (this.ec_nocloture != value || IsInitializing) {
					this.ec_nocloture = value;
					OnPropertyChanged("EC_NoCloture");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_ExportRappro {
			get {
				return this.ec_exportrappro;
			}
			set {
				if (this.ec_exportrappro != value || IsInitializing) {
					this.ec_exportrappro = value;
					OnPropertyChanged("EC_ExportRappro");					
				}
			}
		}

		/// <summary>
		/// Guid equality compares all bytes of the value. Initialize sets this to null rather than
		/// to any Guid, so after a reset it is the only non-string property left null.
		/// </summary>
		public System.Nullable<System.Guid> EC_FactureGUID {
			get {
				return this.ec_factureguid;
			}
			set {
				if (this.ec_factureguid != value || IsInitializing) {
					this.ec_factureguid = value;
					OnPropertyChanged("EC_FactureGUID");					
				}
			}
		}

		public System.Nullable<System.DateTime> EC_DateCloture {
			get {
				return this.ec_datecloture;
			}
			set {
				if (this.ec_datecloture != value || IsInitializing) {
					this.ec_datecloture = value;
					OnPropertyChanged("EC_DateCloture");					
				}
			}
		}

		public System.Nullable<System.Int16> EC_StatFinexKap {
			get {
				return this.ec_statfinexkap;
			}
			set {
				if (this.ec_statfinexkap != value || IsInitializing) {
					this.ec_statfinexkap = value;
					OnPropertyChanged("EC_StatFinexKap");					
				}
			}
		}

		/// <summary>
		/// This property and cbModification begin with a lower-case letter. The name sent to
		/// listeners carries that exact casing, so code matching names must not assume an
		/// upper-case form.
		/// </summary>
		public System.String cbCreateur {
			get {
				return this.cbcreateur;
			}
			set {
				if (this.cbcreateur != value || IsInitializing) {
					this.cbcreateur = value;
					OnPropertyChanged("cbCreateur");					
				}
			}
		}

		/// <summary>
		/// Unlike the other date properties, this one is reset by Initialize from SqlSmallDateTime
		/// instead of SqlDateTime, so its default may differ from theirs.
		/// </summary>
		public System.Nullable<System.DateTime> cbModification {
			get {
				return this.cbmodification;
			}
			set {
				if (this.cbmodification != value || IsInitializing) {
					this.cbmodification = value;
					OnPropertyChanged("cbModification");					
				}
			}
		}

		
		/// <summary>
		/// Each property is reset through its setter in declaration order, so listeners receive one
		/// notification per property whose value changes. If IsInitializing is true during this
		/// call, they receive one for every property, even those already at their default.
		/// </summary>
		public override void Initialize()	{
			
			// JO_Num and CG_Num are the only string properties reset to string.Empty. Every other
			// string is reset to null, so checks after a reset must tell the two apart.
			JO_Num = string.Empty;
			// Setting EC_No to 0 on a new object notifies only if IsInitializing is true, because
			// the field already holds 0.
			EC_No = 0;
			// Numeric properties are reset to 0, not null, even when their type allows null. Code
			// that tests for null to detect an unset value will not see it after Initialize.
			EC_NoLink = 0;
			// Dates take SqlDateTime.MinValue instead of default(DateTime). This applies to both
			// the non-nullable JM_Date and the nullable date properties below, except
			// cbModification.
			JM_Date = SqlDateTime.MinValue;
			EC_Jour = 0;
			EC_Date = SqlDateTime.MinValue;
			// The three piece properties are reset to null, not empty, unlike JO_Num.
			EC_Piece = null;
			EC_RefPiece = null;
			EC_TresoPiece = null;
			CG_Num = string.Empty;
			CG_NumCont = null;
			CT_Num = null;
			EC_Intitule = null;
			// N_Reglement, like every Int16 property reset here, receives the int literal 0. That
			// constant converts implicitly to short and then to short?.
			N_Reglement = 0;
			EC_Echeance = SqlDateTime.MinValue;
			// A decimal property assigned the literal 0 stores 0m with scale zero. Later writes of
			// 0.00m compare equal to it and are ignored outside initialization.
			EC_Parite = 0;
			EC_Quantite = 0;
			N_Devise = 0;
			EC_Sens = 0;
			EC_Montant = 0;
			EC_Lettre = 0;
			EC_Lettrage = null;
			EC_Point = 0;
			EC_Pointage = null;
			EC_Impression = 0;
			EC_Cloture = 0;
			EC_CType = 0;
			EC_Rappel = 0;
			CT_NumCont = null;
			EC_LettreQ = 0;
			EC_LettrageQ = null;
			EC_ANType = 0;
			EC_RType = 0;
			EC_Devise = 0;
			EC_Remise = 0;
			EC_ExportExpert = 0;
			TA_Code = null;
			EC_Norme = 0;
			TA_Provenance = 0;
			EC_PenalType = 0;
			// The three penalty, reminder and reconciliation dates are reset to the same
			// SqlDateTime minimum as EC_Echeance. After a reset they are non-null.
			EC_DatePenal = SqlDateTime.MinValue;
			EC_DateRelance = SqlDateTime.MinValue;
			EC_DateRappro = SqlDateTime.MinValue;
			EC_Reference = null;
			EC_StatusRegle = 0;
			EC_MontantRegle = 0;
			EC_DateRegle = SqlDateTime.MinValue;
			EC_RIB = 0;
			EC_DateOp = SqlDateTime.MinValue;
			EC_NoCloture = 0;
			EC_ExportRappro = 0;
			// The Guid is the only non-string property reset to null. A stored Guid from before
			// the reset is cleared, and listeners are notified if it held a value.
			EC_FactureGUID = null;
			EC_DateCloture = SqlDateTime.MinValue;
			EC_StatFinexKap = 0;
			// cbCreateur is reset to null, like most string properties other than JO_Num and
			// CG_Num.
			cbCreateur = null;
			// This is the only reset that reads SqlSmallDateTime. Comparing cbModification with
			// the other reset dates should not assume they share the same minimum.
			cbModification = SqlSmallDateTime.MinValue;
		}		
		
	}
}
