namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Veldevo.SageFramework.Dal.Common;
	
    /// <summary>
    /// F_ARTENUMREF POCO class.
    /// </summary>
	
[System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
	internal class F_ARTENUMREF : SageObjectV1
    {
        private string ar_ref;
        private System.Nullable<int> ag_no1;
        private System.Nullable<int> ag_no2;
        private string ae_ref;
        private System.Nullable<decimal> ae_prixach;
        private string ae_codebarre;
        private System.Nullable<decimal> ae_prixachnouv;
        private string ae_edicode;
        private System.Nullable<short> ae_sommeil;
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
		public System.Nullable<int> AG_No1
        {
            get { return this.ag_no1; }

            set 
            {            
                if (this.ag_no1 != value || IsInitializing)
                {                
                    this.ag_no1 = value; 
                    OnPropertyChanged("AG_No1");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<int> AG_No2
        {
            get { return this.ag_no2; }

            set 
            {            
                if (this.ag_no2 != value || IsInitializing)
                {                
                    this.ag_no2 = value; 
                    OnPropertyChanged("AG_No2");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String AE_Ref
        {
            get { return this.ae_ref; }

            set 
            {            
                if (this.ae_ref != value || IsInitializing)
                {                
                    this.ae_ref = value; 
                    OnPropertyChanged("AE_Ref");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<decimal> AE_PrixAch
        {
            get { return this.ae_prixach; }

            set 
            {            
                if (this.ae_prixach != value || IsInitializing)
                {                
                    this.ae_prixach = value; 
                    OnPropertyChanged("AE_PrixAch");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String AE_CodeBarre
        {
            get { return this.ae_codebarre; }

            set 
            {            
                if (this.ae_codebarre != value || IsInitializing)
                {                
                    this.ae_codebarre = value; 
                    OnPropertyChanged("AE_CodeBarre");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<decimal> AE_PrixAchNouv
        {
            get { return this.ae_prixachnouv; }

            set 
            {            
                if (this.ae_prixachnouv != value || IsInitializing)
                {                
                    this.ae_prixachnouv = value; 
                    OnPropertyChanged("AE_PrixAchNouv");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String AE_EdiCode
        {
            get { return this.ae_edicode; }

            set 
            {            
                if (this.ae_edicode != value || IsInitializing)
                {                
                    this.ae_edicode = value; 
                    OnPropertyChanged("AE_EdiCode");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> AE_Sommeil
        {
            get { return this.ae_sommeil; }

            set 
            {            
                if (this.ae_sommeil != value || IsInitializing)
                {                
                    this.ae_sommeil = value; 
                    OnPropertyChanged("AE_Sommeil");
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
            this.AG_No1 = (System.Int32)0;
            this.AG_No2 = (System.Int32)0;
            this.AE_Ref = null;
            this.AE_PrixAch = System.Decimal.Zero;
            this.AE_CodeBarre = null;
            this.AE_PrixAchNouv = System.Decimal.Zero;
            this.AE_EdiCode = null;
            this.AE_Sommeil = (System.Int16)0;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
