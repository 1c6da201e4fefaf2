namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Veldevo.SageFramework.Dal.Common;
	
    /// <summary>
    /// F_ARTCOMPTA POCO class.
    /// </summary>
	
[System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
	internal class F_ARTCOMPTA : SageObjectV1
    {
        private string ar_ref;
        private System.Nullable<short> acp_type;
        private System.Nullable<short> acp_champ;
        private string acp_comptacpt_compteg;
        private string acp_comptacpt_comptea;
        private string acp_comptacpt_taxe1;
        private string acp_comptacpt_taxe2;
        private string acp_comptacpt_taxe3;
        private System.Nullable<System.DateTime> acp_comptacpt_date1;
        private System.Nullable<System.DateTime> acp_comptacpt_date2;
        private System.Nullable<System.DateTime> acp_comptacpt_date3;
        private string acp_comptacpt_taxeanc1;
        private string acp_comptacpt_taxeanc2;
        private string acp_comptacpt_taxeanc3;
        private System.Nullable<short> acp_typefacture;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public string AR_Ref
        {
            get { return this.ar_ref; }

            set 
            {            
                if (this.ar_ref != value || IsInitializing)
                {                
                    this.ar_ref = value; 
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> ACP_Type
        {
            get { return this.acp_type; }

            set 
            {            
                if (this.acp_type != value || IsInitializing)
                {                
                    this.acp_type = value; 
                    OnPropertyChanged("ACP_Type");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> ACP_Champ
        {
            get { return this.acp_champ; }

            set 
            {            
                if (this.acp_champ != value || IsInitializing)
                {                
                    this.acp_champ = value; 
                    OnPropertyChanged("ACP_Champ");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String ACP_ComptaCPT_CompteG
        {
            get { return this.acp_comptacpt_compteg; }

            set 
            {            
                if (this.acp_comptacpt_compteg != value || IsInitializing)
                {                
                    this.acp_comptacpt_compteg = value; 
                    OnPropertyChanged("ACP_ComptaCPT_CompteG");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String ACP_ComptaCPT_CompteA
        {
            get { return this.acp_comptacpt_comptea; }

            set 
            {            
                if (this.acp_comptacpt_comptea != value || IsInitializing)
                {                
                    this.acp_comptacpt_comptea = value; 
                    OnPropertyChanged("ACP_ComptaCPT_CompteA");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String ACP_ComptaCPT_Taxe1
        {
            get { return this.acp_comptacpt_taxe1; }

            set 
            {            
                if (this.acp_comptacpt_taxe1 != value || IsInitializing)
                {                
                    this.acp_comptacpt_taxe1 = value; 
                    OnPropertyChanged("ACP_ComptaCPT_Taxe1");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String ACP_ComptaCPT_Taxe2
        {
            get { return this.acp_comptacpt_taxe2; }

            set 
            {            
                if (this.acp_comptacpt_taxe2 != value || IsInitializing)
                {                
                    this.acp_comptacpt_taxe2 = value; 
                    OnPropertyChanged("ACP_ComptaCPT_Taxe2");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String ACP_ComptaCPT_Taxe3
        {
            get { return this.acp_comptacpt_taxe3; }

            set 
            {            
                if (this.acp_comptacpt_taxe3 != value || IsInitializing)
                {                
                    this.acp_comptacpt_taxe3 = value; 
                    OnPropertyChanged("ACP_ComptaCPT_Taxe3");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<System.DateTime> ACP_ComptaCPT_Date1
        {
            get { return this.acp_comptacpt_date1; }

            set 
            {            
                if (this.acp_comptacpt_date1 != value || IsInitializing)
                {                
                    this.acp_comptacpt_date1 = value; 
                    OnPropertyChanged("ACP_ComptaCPT_Date1");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<System.DateTime> ACP_ComptaCPT_Date2
        {
            get { return this.acp_comptacpt_date2; }

            set 
            {            
                if (this.acp_comptacpt_date2 != value || IsInitializing)
                {                
                    this.acp_comptacpt_date2 = value; 
                    OnPropertyChanged("ACP_ComptaCPT_Date2");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<System.DateTime> ACP_ComptaCPT_Date3
        {
            get { return this.acp_comptacpt_date3; }

            set 
            {            
                if (this.acp_comptacpt_date3 != value || IsInitializing)
                {                
                    this.acp_comptacpt_date3 = value; 
                    OnPropertyChanged("ACP_ComptaCPT_Date3");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String ACP_ComptaCPT_TaxeAnc1
        {
            get { return this.acp_comptacpt_taxeanc1; }

            set 
            {            
                if (this.acp_comptacpt_taxeanc1 != value || IsInitializing)
                {                
                    this.acp_comptacpt_taxeanc1 = value; 
                    OnPropertyChanged("ACP_ComptaCPT_TaxeAnc1");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String ACP_ComptaCPT_TaxeAnc2
        {
            get { return this.acp_comptacpt_taxeanc2; }

            set 
            {            
                if (this.acp_comptacpt_taxeanc2 != value || IsInitializing)
                {                
                    this.acp_comptacpt_taxeanc2 = value; 
                    OnPropertyChanged("ACP_ComptaCPT_TaxeAnc2");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String ACP_ComptaCPT_TaxeAnc3
        {
            get { return this.acp_comptacpt_taxeanc3; }

            set 
            {            
                if (this.acp_comptacpt_taxeanc3 != value || IsInitializing)
                {                
                    this.acp_comptacpt_taxeanc3 = value; 
                    OnPropertyChanged("ACP_ComptaCPT_TaxeAnc3");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> ACP_TypeFacture
        {
            get { return this.acp_typefacture; }

            set 
            {            
                if (this.acp_typefacture != value || IsInitializing)
                {                
                    this.acp_typefacture = value; 
                    OnPropertyChanged("ACP_TypeFacture");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public string cbCreateur
        {
            get { return this.cbcreateur; }

            set 
            {            
                if (this.cbcreateur != value || IsInitializing)
                {                
                    this.cbcreateur = value; 
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<System.DateTime> cbModification
        {
            get { return this.cbmodification; }

            set 
            {            
                if (this.cbmodification != value || IsInitializing)
                {                
                    this.cbmodification = value; 
                    OnPropertyChanged("cbModification");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public override void Initialize()
        {
            this.AR_Ref = System.String.Empty;
            this.ACP_Type = (System.Int16)0;
            this.ACP_Champ = (System.Int16)0;
            this.ACP_ComptaCPT_CompteG = null;
            this.ACP_ComptaCPT_CompteA = null;
            this.ACP_ComptaCPT_Taxe1 = null;
            this.ACP_ComptaCPT_Taxe2 = null;
            this.ACP_ComptaCPT_Taxe3 = null;
            this.ACP_ComptaCPT_Date1 = SqlSmallDateTime.MinValue;
            this.ACP_ComptaCPT_Date2 = SqlSmallDateTime.MinValue;
            this.ACP_ComptaCPT_Date3 = SqlSmallDateTime.MinValue;
            this.ACP_ComptaCPT_TaxeAnc1 = null;
            this.ACP_ComptaCPT_TaxeAnc2 = null;
            this.ACP_ComptaCPT_TaxeAnc3 = null;
            this.ACP_TypeFacture = (System.Int16)0;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
