/*
 * Holds one record of commercial file settings as change-notifying properties on top of
 * SageObject. Each setter stores the value and raises OnPropertyChanged with the property's name.
 * It does so only when the value differs or while IsInitializing is set. Initialize then resets
 * every property to a fixed default through those same setters.
 */
using System;
using SageFramework2.Dal.Commons;

using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V9
{
    internal class P_DOSSIERCIAL : SageObject
    {
        private string d_formatqte;
        /// <summary>
        /// String properties compare with != by value, so assigning equal text outside
        /// initialization raises no notification. IsInitializing overrides that check, so a reset
        /// that writes null over null still reports the change.
        /// </summary>
        public string D_FormatQte
        {
            get { return d_formatqte; }
            set { if (d_formatqte != value || IsInitializing) { d_formatqte = value; OnPropertyChanged("D_FormatQte"); } }
        }
        
        private string d_formatprix;
        public string D_FormatPrix
        {
            get { return d_formatprix; }
            set { if (d_formatprix != value || IsInitializing) { d_formatprix = value; OnPropertyChanged("D_FormatPrix"); } }
        }
        
        private DateTime? d_archiveperiod;
        public DateTime? D_ArchivePeriod
        {
            get { return d_archiveperiod; }
            set { if (d_archiveperiod != value || IsInitializing) { d_archiveperiod = value; OnPropertyChanged("D_ArchivePeriod"); } }
        }
        
        /// <summary>
        /// Comparisons on nullable fields are lifted: assigning 0 when the field holds null counts
        /// as a change and notifies, while null over null does not unless IsInitializing is set.
        /// </summary>
        private short? d_validiteperiod;
        public short? D_ValiditePeriod
        {
            get { return d_validiteperiod; }
            set { if (d_validiteperiod != value || IsInitializing) { d_validiteperiod = value; OnPropertyChanged("D_ValiditePeriod"); } }
        }
        
        private DateTime? d_dernierecloture;
        public DateTime? D_DerniereCloture
        {
            get { return d_dernierecloture; }
            set { if (d_dernierecloture != value || IsInitializing) { d_dernierecloture = value; OnPropertyChanged("D_DerniereCloture"); } }
        }
        
        private string d_imprimefacture;
        public string D_ImprimeFacture
        {
            get { return d_imprimefacture; }
            set { if (d_imprimefacture != value || IsInitializing) { d_imprimefacture = value; OnPropertyChanged("D_ImprimeFacture"); } }
        }
        
        private string d_imprimecgv;
        public string D_ImprimeCGV
        {
            get { return d_imprimecgv; }
            set { if (d_imprimecgv != value || IsInitializing) { d_imprimecgv = value; OnPropertyChanged("D_ImprimeCGV"); } }
        }

        private string d_formatparamcpta;
        public string D_FormatParamCpta
        {
            get { return d_formatparamcpta; }
            set { if (d_formatparamcpta != value || IsInitializing) { d_formatparamcpta = value; OnPropertyChanged("D_FormatParamCpta"); } }
        }

        private int? cal_no;
        public int? CAL_No
        {
            get { return cal_no; }
            set { if (cal_no != value || IsInitializing) { cal_no = value; OnPropertyChanged("CAL_No"); } }
        }

        private string d_imprimecgvlangue1;
        public string D_ImprimeCGVLangue1
        {
            get { return d_imprimecgvlangue1; }
            set { if (d_imprimecgvlangue1 != value || IsInitializing) { d_imprimecgvlangue1 = value; OnPropertyChanged("D_ImprimeCGVLangue1"); } }
        }

        private string d_imprimecgvlangue2;
        public string D_ImprimeCGVLangue2
        {
            get { return d_imprimecgvlangue2; }
            set { if (d_imprimecgvlangue2 != value || IsInitializing) { d_imprimecgvlangue2 = value; OnPropertyChanged("D_ImprimeCGVLangue2"); } }
        }


        /// <summary>
        /// Every assignment here goes through the public setters, except cbMarq, so each one raises
        /// OnPropertyChanged when the value changes or IsInitializing is set.
        /// </summary>
        public override void Initialize()
        {
            //P_DossierCial
            this.D_FormatQte = null;
            this.D_FormatPrix = null;
            // Both dates get the SqlDateTime.MinValue sentinel rather than null, so after a reset
            // D_ArchivePeriod.HasValue and D_DerniereCloture.HasValue are true.
            this.D_ArchivePeriod = SqlDateTime.MinValue;
            this.D_ValiditePeriod = 0;
            this.D_DerniereCloture = SqlDateTime.MinValue;
            this.D_ImprimeFacture = null;
            this.D_ImprimeCGV = null;
            this.D_FormatParamCpta = null;
            // cbMarq has no declaration here, so it must be a SageObject member; its assignment
            // follows whatever that member does.
            this.cbMarq = 0;
            // The numeric fields CAL_No and D_ValiditePeriod are reset to 0, not null, unlike the
            // string settings.
            this.CAL_No = 0;
            this.D_ImprimeCGVLangue1 = null;
            this.D_ImprimeCGVLangue2 = null;
        }
        
    }
}
