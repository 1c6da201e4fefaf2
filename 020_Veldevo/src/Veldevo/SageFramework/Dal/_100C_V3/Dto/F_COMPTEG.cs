/*
 * Holds one row's worth of values in two dozen nullable fields, each behind a property whose
 * setter stores a new value and reports the property's name to the inherited OnPropertyChanged. A
 * setter stores and reports only when the value differs from the current one, or at any time while
 * the inherited IsInitializing flag is set. Initialize resets every property to a fixed default by
 * going through those setters, so a reset reports each property that changes, or every property if
 * it runs while IsInitializing is set.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    /// <summary>
    /// Adds no state beyond its own fields. IsInitializing, OnPropertyChanged and the Initialize
    /// override all come from SageObjectV1, so how a change report is handled depends on that base
    /// class.
    /// </summary>
    internal class F_COMPTEG : SageObjectV1
	{
		#region Field
		/// <summary>
		/// Each private field backs exactly one public property. Inside this class, values reach
		/// the fields only through the setters, which keeps every stored change paired with a
		/// change report.
		/// </summary>
		private string cg_num;
        
        private short? cg_type;
        
        private string cg_intitule;
        
        private string cg_classement;
        
        private short? n_nature;
        
        private short? cg_report;
        
        private string cr_num;
        
        private string cg_raccourci;
        
        private short? cg_saut;
        
        private short? cg_regroup;
        
        private short? cg_analytique;
        
        private short? cg_echeance;
        
        private short? cg_quantite;
        
        private short? cg_lettrage;
        
        private short? cg_tiers;
        
        /// <summary>
        /// Both date fields are nullable, so a fresh instance starts with null here until
        /// Initialize gives them a minimum value.
        /// </summary>
        private DateTime? cg_datecreate;
        
        private short? cg_devise;
        
        private short? n_devise;
        
        private string ta_code;
        
        private short? cg_sommeil;
        
        private short? cg_reportanal;
        
        private string cbcreateur;
        
        /// <summary>
        /// Field corresponding to column 'F_COMPTEG.cbModification'
        /// </summary>
        private DateTime? cbmodification;

        /// <summary>
        /// Field corresponding to column 'F_COMPTEG.cg_lettragesaisie'
        /// </summary>
        private short? cg_lettragesaisie;
        #endregion
        #region Property
        /// <summary>
        /// Column : cg_num
        /// </summary>
		public string CG_Num
		{
            get { return cg_num; }
            set
                {
                    // For strings, != compares content, not references. With "401" stored, setting
                    // an equal "401" built elsewhere reports nothing unless IsInitializing is
                    // true. Setting null over "401" counts as a change.
                    if (cg_num != value || IsInitializing)
                    {
                        cg_num = value;
                        // The name passed here is typed by hand and equals the property's own
                        // name, so renaming the property means editing this string as well.
                        OnPropertyChanged("CG_Num");
                    }
                }}
        /// <summary>
        /// Column : cg_type
        /// </summary>
		public short? CG_Type
		{
            get { return cg_type; }
            set
                {
                    // The comparison on short? is lifted: null != 0 is true, and null != null is
                    // false. Going from null to 0 therefore stores and reports, while setting 0
                    // again over 0 does nothing unless IsInitializing is set.
                    if (cg_type != value || IsInitializing)
                    {
                        cg_type = value;
                        OnPropertyChanged("CG_Type");
                    }
                }}
        /// <summary>
        /// Column : cg_intitule
        /// </summary>
		public string CG_Intitule
		{
            get { return cg_intitule; }
            set
                {
                    if (cg_intitule != value || IsInitializing)
                    {
                        cg_intitule = value;
                        OnPropertyChanged("CG_Intitule");
                    }
                }}
        /// <summary>
        /// Column : cg_classement
        /// </summary>
		public string CG_Classement
		{
            get { return cg_classement; }
            set
                {
                    if (cg_classement != value || IsInitializing)
                    {
                        cg_classement = value;
                        OnPropertyChanged("CG_Classement");
                    }
                }}
        /// <summary>
        /// Column : N_Nature
        /// </summary>
		public short? N_Nature
		{
            get { return n_nature; }
            set
                {
                    if (n_nature != value || IsInitializing)
                    {
                        n_nature = value;
                        OnPropertyChanged("N_Nature");
                    }
                }}
        /// <summary>
        /// Column : CG_Report
        /// </summary>
		public short? CG_Report
		{
            get { return cg_report; }
            set
                {
                    if (cg_report != value || IsInitializing)
                    {
                        cg_report = value;
                        OnPropertyChanged("CG_Report");
                    }
                }}
        /// <summary>
        /// Column : CR_Num
        /// </summary>
		public string CR_Num
		{
            get { return cr_num; }
            set
                {
                    if (cr_num != value || IsInitializing)
                    {
                        cr_num = value;
                        OnPropertyChanged("CR_Num");
                    }
                }}
        /// <summary>
        /// Column : CG_Raccourci
        /// </summary>
		public string CG_Raccourci
		{
            get { return cg_raccourci; }
            set
                {
                    if (cg_raccourci != value || IsInitializing)
                    {
                        cg_raccourci = value;
                        OnPropertyChanged("CG_Raccourci");
                    }
                }}
        /// <summary>
        /// Column : CG_Saut
        /// </summary>
		public short? CG_Saut
		{
            get { return cg_saut; }
            set
                {
                    if (cg_saut != value || IsInitializing)
                    {
                        cg_saut = value;
                        OnPropertyChanged("CG_Saut");
                    }
                }}
        /// <summary>
        /// Column : CG_Regroup
        /// </summary>
		public short? CG_Regroup
		{
            get { return cg_regroup; }
            set
                {
                    if (cg_regroup != value || IsInitializing)
                    {
                        cg_regroup = value;
                        OnPropertyChanged("CG_Regroup");
                    }
                }}
        /// <summary>
        /// Column : CG_Analytique
        /// </summary>
		public short? CG_Analytique
		{
            get { return cg_analytique; }
            set
                {
                    if (cg_analytique != value || IsInitializing)
                    {
                        cg_analytique = value;
                        OnPropertyChanged("CG_Analytique");
                    }
                }}
        /// <summary>
        /// Column : CG_Echeance
        /// </summary>
		public short? CG_Echeance
		{
            get { return cg_echeance; }
            set
                {
                    if (cg_echeance != value || IsInitializing)
                    {
                        cg_echeance = value;
                        OnPropertyChanged("CG_Echeance");
                    }
                }}
        /// <summary>
        /// Column : CG_Quantite
        /// </summary>
		public short? CG_Quantite
		{
            get { return cg_quantite; }
            set
                {
                    if (cg_quantite != value || IsInitializing)
                    {
                        cg_quantite = value;
                        OnPropertyChanged("CG_Quantite");
                    }
                }}
        /// <summary>
        /// Column : CG_Lettrage
        /// </summary>
		public short? CG_Lettrage
		{
            get { return cg_lettrage; }
            set
                {
                    if (cg_lettrage != value || IsInitializing)
                    {
                        cg_lettrage = value;
                        OnPropertyChanged("CG_Lettrage");
                    }
                }}
        /// <summary>
        /// Column : CG_Tiers
        /// </summary>
		public short? CG_Tiers
		{
            get { return cg_tiers; }
            set
                {
                    if (cg_tiers != value || IsInitializing)
                    {
                        cg_tiers = value;
                        OnPropertyChanged("CG_Tiers");
                    }
                }}
        /// <summary>
        /// Column : CG_DateCreate
        /// </summary>
		public DateTime? CG_DateCreate
		{
            get { return cg_datecreate; }
            set
                {
                    // DateTime? uses the same lifted comparison, which compares ticks. Two values
                    // with the same ticks but a different DateTime.Kind count as equal, so that
                    // change alone is neither stored nor reported.
                    if (cg_datecreate != value || IsInitializing)
                    {
                        cg_datecreate = value;
                        OnPropertyChanged("CG_DateCreate");
                    }
                }}
        /// <summary>
        /// Column : CG_Devise
        /// </summary>
		public short? CG_Devise
		{
            get { return cg_devise; }
            set
                {
                    if (cg_devise != value || IsInitializing)
                    {
                        cg_devise = value;
                        OnPropertyChanged("CG_Devise");
                    }
                }}
        /// <summary>
        /// Column : N_Devise
        /// </summary>
		public short? N_Devise
		{
            get { return n_devise; }
            set
                {
                    if (n_devise != value || IsInitializing)
                    {
                        n_devise = value;
                        OnPropertyChanged("N_Devise");
                    }
                }}
        /// <summary>
        /// Column : TA_Code
        /// </summary>
		public string TA_Code
		{
            get { return ta_code; }
            set
                {
                    if (ta_code != value || IsInitializing)
                    {
                        ta_code = value;
                        OnPropertyChanged("TA_Code");
                    }
                }}
        /// <summary>
        /// Column : CG_Sommeil
        /// </summary>
		public short? CG_Sommeil
		{
            get { return cg_sommeil; }
            set
                {
                    if (cg_sommeil != value || IsInitializing)
                    {
                        cg_sommeil = value;
                        OnPropertyChanged("CG_Sommeil");
                    }
                }}
        /// <summary>
        /// Column : CG_ReportAnal
        /// </summary>
		public short? CG_ReportAnal
		{
            get { return cg_reportanal; }
            set
                {
                    if (cg_reportanal != value || IsInitializing)
                    {
                        cg_reportanal = value;
                        OnPropertyChanged("CG_ReportAnal");
                    }
                }}
        /// <summary>
        /// Column : cbCreateur
        /// </summary>
		public string cbCreateur
		{
            get { return cbcreateur; }
            set
                {
                    // The reported name keeps the property's lower-case "cb" prefix, so it differs
                    // from the prefix used by most other properties in this class.
                    if (cbcreateur != value || IsInitializing)
                    {
                        cbcreateur = value;
                        OnPropertyChanged("cbCreateur");
                    }
                }}
        /// <summary>
        /// Column : 'F_COMPTEG.cbModification'
        /// </summary>
		public DateTime? cbModification
		{
            get { return cbmodification; }
            set
                {
                    // This date property follows the same rule as CG_DateCreate, but Initialize
                    // gives it a different minimum.
                    if (cbmodification != value || IsInitializing)
                    {
                        cbmodification = value;
                        OnPropertyChanged("cbModification");
                    }
                }}
        /// <summary>
        /// Column : 'F_COMPTEG.cg_lettragesaisie'
        /// </summary>
		public short? CG_LettrageSaisie
		{
            get { return cg_lettragesaisie; }
            set
                {
                    // Like every other setter here, it reports only after the field has been
                    // assigned, so code reacting to the report reads the new value through the
                    // getter.
                    if (cg_lettragesaisie != value || IsInitializing)
                    {
                        cg_lettragesaisie = value;
                        OnPropertyChanged("CG_LettrageSaisie");
                    }
                }}
		#endregion
		
		#region SageObjectV1 Members

        /// <summary>
        /// Initialize the object with default value
        /// </summary>
        public override void Initialize()
        {
			// Initialize assigns through the properties, not the fields, so each default passes
			// through the setter check. CG_Num is the only string property reset to string.Empty.
			// Its six string siblings are reset to null.
			CG_Num = string.Empty;
			// The (short) casts turn the int literal 0 into the short stored in the short? field.
			// All fifteen short? properties are reset to 0, not null, so after Initialize none of
			// them is null.
			CG_Type = (short)0;
			// After a reset, null is stored here, which is not the same state as CG_Num's empty
			// string. A caller that tests for null will treat these two kinds of property
			// differently.
			CG_Intitule = null;
			CG_Classement = null;
			N_Nature = (short)0;
			CG_Report = (short)0;
			CR_Num = null;
			CG_Raccourci = null;
			CG_Saut = (short)0;
			CG_Regroup = (short)0;
			CG_Analytique = (short)0;
			CG_Echeance = (short)0;
			CG_Quantite = (short)0;
			CG_Lettrage = (short)0;
			CG_Tiers = (short)0;
			// The date default comes from SqlDateTime.MinValue rather than null or
			// DateTime.MinValue. After Initialize, CG_DateCreate therefore holds a value.
			CG_DateCreate = SqlDateTime.MinValue;
			CG_Devise = (short)0;
			N_Devise = (short)0;
			TA_Code = null;
			CG_Sommeil = (short)0;
			CG_ReportAnal = (short)0;
			cbCreateur = null;
			// cbModification draws its default from SqlSmallDateTime.MinValue, not
			// SqlDateTime.MinValue. After a reset, the two date properties can hold different
			// minimums.
			cbModification = SqlSmallDateTime.MinValue;
			// This is the last of the 24 resets. Because the order follows the field list, the
			// change reports come out in that same order.
			CG_LettrageSaisie = (short)0;
        }

		#endregion
	}
}
