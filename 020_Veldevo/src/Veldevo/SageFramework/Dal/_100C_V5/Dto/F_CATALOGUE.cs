/*
 * Holds one record as a flat data object with six columns and four cb-prefixed ones, each in a
 * private field behind a public property with a matching name. Setters store a value and pass the
 * property name to the inherited OnPropertyChanged only when the value differs from the stored one
 * or IsInitializing is true. Initialize overrides the base method and resets every property
 * through those setters. A reset on a fresh instance therefore notifies for each property whose
 * default is not null.
 */
using Newtonsoft.Json;
using System;


namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// Uses the same base class and notify-on-change setter pattern as F_CALENDRIER. Being
    /// internal, it is visible only inside this assembly.
    /// </summary>
    internal class F_CATALOGUE : SageObjectV1
    {

        #region Fields

        private Nullable<int> cl_no; 
        private string cl_intitule; 
        private string cl_code; 
        private Nullable<short> cl_stock; 
        /// <summary>
        /// CL_NoParent and CL_Niveau are plain numbers. Nothing here checks that CL_NoParent
        /// matches any CL_No or that CL_Niveau agrees with it.
        /// </summary>
        private Nullable<int> cl_noparent; 
        private Nullable<short> cl_niveau; 
        private string cbcreateur; 
        private Nullable<System.DateTime> cbmodification; 
        private Nullable<System.DateTime> cbcreation; 
        private Nullable<System.Guid> cbcreationuser; 
        #endregion
    
        #region Properties
        public Nullable<int> CL_No
        {
            get { return this.cl_no; }
            set
            {
                // Null against 0 counts as a change, so the first assignment of 0 on a fresh
                // instance notifies even outside initialization.
                if (this.cl_no != value || this.IsInitializing)
                {
                    this.cl_no = value;
                    OnPropertyChanged("CL_No");
                }
            }
        }
        
        public string CL_Intitule
        {
            get { return this.cl_intitule; }
            set
            {
                if (this.cl_intitule != value || this.IsInitializing)
                {
                    this.cl_intitule = value;
                    OnPropertyChanged("CL_Intitule");
                }
            }
        }
        
        public string CL_Code
        {
            get { return this.cl_code; }
            set
            {
                if (this.cl_code != value || this.IsInitializing)
                {
                    this.cl_code = value;
                    OnPropertyChanged("CL_Code");
                }
            }
        }
        
        public Nullable<short> CL_Stock
        {
            get { return this.cl_stock; }
            set
            {
                if (this.cl_stock != value || this.IsInitializing)
                {
                    this.cl_stock = value;
                    OnPropertyChanged("CL_Stock");
                }
            }
        }
        
        public Nullable<int> CL_NoParent
        {
            get { return this.cl_noparent; }
            set
            {
                if (this.cl_noparent != value || this.IsInitializing)
                {
                    this.cl_noparent = value;
                    OnPropertyChanged("CL_NoParent");
                }
            }
        }
        
        public Nullable<short> CL_Niveau
        {
            get { return this.cl_niveau; }
            set
            {
                if (this.cl_niveau != value || this.IsInitializing)
                {
                    this.cl_niveau = value;
                    OnPropertyChanged("CL_Niveau");
                }
            }
        }
        
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        public Nullable<System.DateTime> cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        
        public Nullable<System.DateTime> cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        
        public Nullable<System.Guid> cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        #endregion
    
        #region Constructor

        /// <summary>
        /// Defaults are set only here, in the order written, and each setter may notify.
        /// CL_NoParent starts at 0, like CL_No, rather than null.
        /// </summary>
        public override void Initialize()
        {
            this.CL_No = 0;
            this.CL_Intitule = string.Empty;
            // CL_Code defaults to null while CL_Intitule defaults to string.Empty, so readers must
            // allow null for the code.
            this.CL_Code = null;
            this.CL_Stock = 0;
            this.CL_NoParent = 0;
            this.CL_Niveau = 0;
            this.cbCreateur = null;
            // Dates default to SqlDateTime.MinValue, the lowest value a SQL Server datetime column
            // accepts, rather than null, so they still hold a storable value after a reset.
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = null;
        }

        #endregion
    }
}
