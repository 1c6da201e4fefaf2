/*
 * Holds one record of fields as a property-notifying object derived from SageObject. Each public
 * property wraps a private field. On assignment it stores the value and calls OnPropertyChanged
 * with the property's own name, but only when the value differs or IsInitializing is set.
 * Initialize overwrites every property with a fixed default. The empty constructor leaves fields
 * at language defaults, so a new instance gets those defaults only once Initialize is called.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common;
using SageFramework.Common.OM;
using System.Data.SqlClient;


namespace SageFramework2.Dal._100C_V9
{
    internal class F_TAXE : SageFramework2.Dal.Commons.SageObject
    {
        # region "private"

        /// <summary>
        /// Backing fields for the public properties below. Getters return them directly and only
        /// the setters write them, so assigning one of these fields directly skips
        /// OnPropertyChanged.
        /// </summary>
        private string ta_intitule;
        private Nullable<short> ta_ttaux;
        private Nullable<decimal> ta_taux;
        private Nullable<short> ta_type;
        private string cg_num;
        private int ta_no;
        private string ta_code;
        private Nullable<short> ta_np;
        private Nullable<short> ta_sens;
        private Nullable<short> ta_provenance;
        private string ta_regroup;
        private Nullable<decimal> ta_assujet;
        private string ta_grillebase;
        private string ta_grilletaxe;
        private string ta_edicode;
        private string cbcreateur;
        private Nullable<System.DateTime> cbmodification;
        private Nullable<System.DateTime> cbcreation;
        private Nullable<Guid> cbcreationuser;
        private int mex_no;
        #endregion

        #region "Public"
        /// <summary>
        /// Nullable and string comparisons with != are by value. Assigning null over null, or an
        /// equal string, changes nothing and raises no event unless IsInitializing is true. In that
        /// case the same value is stored again and the event still fires.
        /// </summary>
        public string TA_Intitule { get { return ta_intitule; } set { if ((ta_intitule != value || IsInitializing)) { ta_intitule = value; OnPropertyChanged("TA_Intitule"); } } }
        public Nullable<short> TA_TTaux { get { return ta_ttaux; } set { if ((ta_ttaux != value || IsInitializing)) { ta_ttaux = value; OnPropertyChanged("TA_TTaux"); } } }
        public Nullable<decimal> TA_Taux { get { return ta_taux; } set { if ((ta_taux != value || IsInitializing)) { ta_taux = value; OnPropertyChanged("TA_Taux"); } } }
        public Nullable<short> TA_Type { get { return ta_type; } set { if ((ta_type != value || IsInitializing)) { ta_type = value; OnPropertyChanged("TA_Type"); } } }
        public string CG_Num { get { return cg_num; } set { if ((cg_num != value || IsInitializing)) { cg_num = value; OnPropertyChanged("CG_Num"); } } }
        /// <summary>
        /// TA_No and MEX_No are plain int, so unlike the Nullable properties they can never hold
        /// null; a field never assigned reads 0.
        /// </summary>
        public int TA_No { get { return ta_no; } set { if ((ta_no != value || IsInitializing)) { ta_no = value; OnPropertyChanged("TA_No"); } } }
        public string TA_Code { get { return ta_code; } set { if ((ta_code != value || IsInitializing)) { ta_code = value; OnPropertyChanged("TA_Code"); } } }
        public Nullable<short> TA_NP { get { return ta_np; } set { if ((ta_np != value || IsInitializing)) { ta_np = value; OnPropertyChanged("TA_NP"); } } }
        public Nullable<short> TA_Sens { get { return ta_sens; } set { if ((ta_sens != value || IsInitializing)) { ta_sens = value; OnPropertyChanged("TA_Sens"); } } }
        public Nullable<short> TA_Provenance { get { return ta_provenance; } set { if ((ta_provenance != value || IsInitializing)) { ta_provenance = value; OnPropertyChanged("TA_Provenance"); } } }
        public string TA_Regroup { get { return ta_regroup; } set { if ((ta_regroup != value || IsInitializing)) { ta_regroup = value; OnPropertyChanged("TA_Regroup"); } } }
        public Nullable<decimal> TA_Assujet { get { return ta_assujet; } set { if ((ta_assujet != value || IsInitializing)) { ta_assujet = value; OnPropertyChanged("TA_Assujet"); } } }
        public string TA_GrilleBase { get { return ta_grillebase; } set { if ((ta_grillebase != value || IsInitializing)) { ta_grillebase = value; OnPropertyChanged("TA_GrilleBase"); } } }
        public string TA_GrilleTaxe { get { return ta_grilletaxe; } set { if ((ta_grilletaxe != value || IsInitializing)) { ta_grilletaxe = value; OnPropertyChanged("TA_GrilleTaxe"); } } }
        public string TA_EdiCode { get { return ta_edicode; } set { if ((ta_edicode != value || IsInitializing)) { ta_edicode = value; OnPropertyChanged("TA_EdiCode"); } } }
        public string cbCreateur { get { return cbcreateur; } set { if ((cbcreateur != value || IsInitializing)) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } } }
        public Nullable<System.DateTime> cbModification { get { return cbmodification; } set { if ((cbmodification != value || IsInitializing)) { cbmodification = value; OnPropertyChanged("cbModification"); } } }
        public Nullable<System.DateTime> cbCreation { get { return cbcreation; } set { if ((cbcreation != value || IsInitializing)) { cbcreation = value; OnPropertyChanged("cbCreation"); } } }
        public Nullable<Guid> cbCreationUser { get { return cbcreationuser; } set { if ((cbcreationuser != value || IsInitializing)) { cbcreationuser = value; OnPropertyChanged("cbCreationUser"); } } }
        public int MEX_No { get { return mex_no; } set { if ((mex_no != value || IsInitializing)) { mex_no = value; OnPropertyChanged("MEX_No"); } } }
        
        public override void Initialize()
        {
            // Strings default to null except CG_Num and TA_Code, which become string.Empty. The
            // Nullable numeric properties get 0 rather than null, so HasValue is true for each of
            // them after this call.
            TA_Intitule = null;
            TA_TTaux = ((short)(0));
            TA_Taux = (0);
            TA_Type = ((short)(0));
            CG_Num = string.Empty;
            TA_No = 0;
            TA_Code = string.Empty;
            TA_NP = ((short)(0));
            TA_Sens = ((short)(0));
            TA_Provenance = ((short)(0));
            TA_Regroup = null;
            TA_Assujet = (0);
            TA_GrilleBase = null;
            TA_GrilleTaxe = null;
            TA_EdiCode = null;
            // cbMarq is assigned through the base type, since this class declares no field or
            // property for it.
            cbMarq = 0;
            cbCreateur = null;
            // Both dates are set to the MinValue of the framework's own SqlDateTime type rather
            // than to null, so they have a value after Initialize while cbCreationUser stays null.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            cbCreationUser = null;
            MEX_No = 0;
        }
        #endregion
        #region "constructeur"

        /// <summary>
        /// Does no work: it neither calls Initialize nor sets fields, so strings and Nullable
        /// fields stay null and the int fields stay 0 until Initialize runs.
        /// </summary>
        public F_TAXE()
        {
        }
        #endregion
    }
}
