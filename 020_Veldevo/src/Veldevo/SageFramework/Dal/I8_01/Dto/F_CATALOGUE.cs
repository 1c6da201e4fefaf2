/*
 * Holds the values of a catalogue entry as fields behind properties. Each setter stores the value
 * and calls OnPropertyChanged only when the value differs or IsInitializing is set. Initialize
 * overrides the base member and writes defaults through those setters, so the defaults follow the
 * same notification rule.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Hiérarchisation du catalogue articles
    /// </summary>
    internal class F_CATALOGUE : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        #region Fields

        private System.Nullable<int> cl_no;
        private string cl_intitule;
        private string cl_code;
        private System.Nullable<short> cl_stock;
        /// <summary>
        /// Initialize sets CL_NoParent to 0 rather than null, so after a reset this number has
        /// HasValue true.
        /// </summary>
        private System.Nullable<int> cl_noparent;
        private System.Nullable<short> cl_niveau;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;
        #endregion

        #region Properties
        /// <summary>
        /// Numéro du catalogue en interne
        /// </summary>
        public System.Nullable<int> CL_No
        {
            get { return cl_no; }
            set
            {
                // GetValueOrDefault returns 0 for both null and 0, so the HasValue test is what
                // tells them apart. From null to 0 therefore stores the value and notifies.
                if ((this.cl_no.GetValueOrDefault() != value.GetValueOrDefault() || this.cl_no.HasValue != value.HasValue) || this.IsInitializing)
                {
                    cl_no = value;
                    OnPropertyChanged("CL_No");
                }
            }
        }

        /// <summary>
        /// Intitulé
        /// </summary>
        public string CL_Intitule
        {
            get { return cl_intitule; }
            set
            {
                // Ordinal string comparison treats null and string.Empty as different. The
                // string.Empty that Initialize assigns replaces a null and counts as a change.
                if (this.cl_intitule != value || this.IsInitializing)
                {
                    cl_intitule = value;
                    OnPropertyChanged("CL_Intitule");
                }
            }
        }

        /// <summary>
        /// Code
        /// </summary>
        public string CL_Code
        {
            get { return cl_code; }
            set
            {
                if (this.cl_code != value || this.IsInitializing)
                {
                    cl_code = value;
                    OnPropertyChanged("CL_Code");
                }
            }
        }

        /// <summary>
        /// Actif en être directement référencé sur les articles
        /// </summary>
        public System.Nullable<short> CL_Stock
        {
            get { return cl_stock; }
            set
            {
                // Same null-aware comparison as CL_No. From 1 to 1 nothing is stored unless
                // IsInitializing is set.
                if ((this.cl_stock.GetValueOrDefault() != value.GetValueOrDefault() || this.cl_stock.HasValue != value.HasValue) || this.IsInitializing)
                {
                    cl_stock = value;
                    OnPropertyChanged("CL_Stock");
                }
            }
        }

        /// <summary>
        /// Noeud parent
        /// </summary>
        public System.Nullable<int> CL_NoParent
        {
            get { return cl_noparent; }
            set
            {
                if ((this.cl_noparent.GetValueOrDefault() != value.GetValueOrDefault() || this.cl_noparent.HasValue != value.HasValue) || this.IsInitializing)
                {
                    cl_noparent = value;
                    OnPropertyChanged("CL_NoParent");
                }
            }
        }

        /// <summary>
        /// Niveau ou étage du catalogue
        /// </summary>
        public System.Nullable<short> CL_Niveau
        {
            get { return cl_niveau; }
            set
            {
                if ((this.cl_niveau.GetValueOrDefault() != value.GetValueOrDefault() || this.cl_niveau.HasValue != value.HasValue) || this.IsInitializing)
                {
                    cl_niveau = value;
                    OnPropertyChanged("CL_Niveau");
                }
            }
        }

        /// <summary>
        /// Utilisateur ayant créé l'enregistrement
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Date de composition de l'enregistrement
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            set
            {
                // Both null gives false, one null gives true, and both set compares the two dates
                // exactly.
                if ((this.cbmodification.HasValue == value.HasValue ? this.cbmodification.HasValue ? this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault() : false : true) || this.IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        /// <summary>
        /// Each default passes through its setter's comparison. CL_Intitule gets string.Empty while
        /// CL_Code and cbCreateur get null.
        /// </summary>
        public override void Initialize()
        {
            // CL_No, CL_Stock, CL_NoParent and CL_Niveau all get 0 instead of null.
            this.CL_No = ((int)(0));
            this.CL_Intitule = string.Empty;
            this.CL_Code = null;
            this.CL_Stock = ((short)(0));
            this.CL_NoParent = ((int)(0));
            this.CL_Niveau = ((short)(0));
            this.cbCreateur = null;
            // The date default is taken from SqlSmallDateTime.MinValue rather than left null.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }

    }
}
