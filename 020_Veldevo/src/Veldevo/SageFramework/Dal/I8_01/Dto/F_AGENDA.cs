namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Veldevo.SageFramework.Dal.Common;
	
    /// <summary>
    /// F_AGENDA POCO class.
    /// </summary>
	
[System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
	internal class F_AGENDA : SageObjectV1
    {
        private System.Nullable<short> ad_champ;
        private string ad_evenem;
        private System.Nullable<short> ag_domaine;
        private string ag_interes;
        private System.Nullable<System.DateTime> ag_debut;
        private System.Nullable<System.DateTime> ag_fin;
        private System.Nullable<short> ag_veille;
        private string ag_comment;
        private System.Nullable<short> ag_type;
        private System.Nullable<short> ag_confirme;
        private string ag_heuredebut;
        private string ag_heurefin;
        private System.Nullable<short> ag_ignorer;
        private System.Nullable<short> ag_continue;
        private System.Nullable<int> dl_no;
        private System.Nullable<int> de_no;
        private System.Nullable<int> pp_no;
        private System.Nullable<int> ad_no;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> AD_Champ
        {
            get { return this.ad_champ; }

            set 
            {            
                if (this.ad_champ != value || IsInitializing)
                {                
                    this.ad_champ = value; 
                    OnPropertyChanged("AD_Champ");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String AD_Evenem
        {
            get { return this.ad_evenem; }

            set 
            {            
                if (this.ad_evenem != value || IsInitializing)
                {                
                    this.ad_evenem = value; 
                    OnPropertyChanged("AD_Evenem");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> AG_Domaine
        {
            get { return this.ag_domaine; }

            set 
            {            
                if (this.ag_domaine != value || IsInitializing)
                {                
                    this.ag_domaine = value; 
                    OnPropertyChanged("AG_Domaine");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String AG_Interes
        {
            get { return this.ag_interes; }

            set 
            {            
                if (this.ag_interes != value || IsInitializing)
                {                
                    this.ag_interes = value; 
                    OnPropertyChanged("AG_Interes");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<System.DateTime> AG_Debut
        {
            get { return this.ag_debut; }

            set 
            {            
                if (this.ag_debut != value || IsInitializing)
                {                
                    this.ag_debut = value; 
                    OnPropertyChanged("AG_Debut");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<System.DateTime> AG_Fin
        {
            get { return this.ag_fin; }

            set 
            {            
                if (this.ag_fin != value || IsInitializing)
                {                
                    this.ag_fin = value; 
                    OnPropertyChanged("AG_Fin");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> AG_Veille
        {
            get { return this.ag_veille; }

            set 
            {            
                if (this.ag_veille != value || IsInitializing)
                {                
                    this.ag_veille = value; 
                    OnPropertyChanged("AG_Veille");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String AG_Comment
        {
            get { return this.ag_comment; }

            set 
            {            
                if (this.ag_comment != value || IsInitializing)
                {                
                    this.ag_comment = value; 
                    OnPropertyChanged("AG_Comment");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> AG_Type
        {
            get { return this.ag_type; }

            set 
            {            
                if (this.ag_type != value || IsInitializing)
                {                
                    this.ag_type = value; 
                    OnPropertyChanged("AG_Type");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> AG_Confirme
        {
            get { return this.ag_confirme; }

            set 
            {            
                if (this.ag_confirme != value || IsInitializing)
                {                
                    this.ag_confirme = value; 
                    OnPropertyChanged("AG_Confirme");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String AG_HeureDebut
        {
            get { return this.ag_heuredebut; }

            set 
            {            
                if (this.ag_heuredebut != value || IsInitializing)
                {                
                    this.ag_heuredebut = value; 
                    OnPropertyChanged("AG_HeureDebut");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.String AG_HeureFin
        {
            get { return this.ag_heurefin; }

            set 
            {            
                if (this.ag_heurefin != value || IsInitializing)
                {                
                    this.ag_heurefin = value; 
                    OnPropertyChanged("AG_HeureFin");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> AG_Ignorer
        {
            get { return this.ag_ignorer; }

            set 
            {            
                if (this.ag_ignorer != value || IsInitializing)
                {                
                    this.ag_ignorer = value; 
                    OnPropertyChanged("AG_Ignorer");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<short> AG_Continue
        {
            get { return this.ag_continue; }

            set 
            {            
                if (this.ag_continue != value || IsInitializing)
                {                
                    this.ag_continue = value; 
                    OnPropertyChanged("AG_Continue");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<int> DL_No
        {
            get { return this.dl_no; }

            set 
            {            
                if (this.dl_no != value || IsInitializing)
                {                
                    this.dl_no = value; 
                    OnPropertyChanged("DL_No");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<int> DE_No
        {
            get { return this.de_no; }

            set 
            {            
                if (this.de_no != value || IsInitializing)
                {                
                    this.de_no = value; 
                    OnPropertyChanged("DE_No");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<int> PP_No
        {
            get { return this.pp_no; }

            set 
            {            
                if (this.pp_no != value || IsInitializing)
                {                
                    this.pp_no = value; 
                    OnPropertyChanged("PP_No");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Database Generated Code", "")]
		public System.Nullable<int> AD_No
        {
            get { return this.ad_no; }

            set 
            {            
                if (this.ad_no != value || IsInitializing)
                {                
                    this.ad_no = value; 
                    OnPropertyChanged("AD_No");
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
            this.AD_Champ = (System.Int16)0;
            this.AD_Evenem = null;
            this.AG_Domaine = (System.Int16)0;
            this.AG_Interes = null;
            this.AG_Debut = SqlSmallDateTime.MinValue;
            this.AG_Fin = SqlSmallDateTime.MinValue;
            this.AG_Veille = (System.Int16)0;
            this.AG_Comment = null;
            this.AG_Type = (System.Int16)0;
            this.AG_Confirme = (System.Int16)0;
            this.AG_HeureDebut = null;
            this.AG_HeureFin = null;
            this.AG_Ignorer = (System.Int16)0;
            this.AG_Continue = (System.Int16)0;
            this.DL_No = (System.Int32)0;
            this.DE_No = (System.Int32)0;
            this.PP_No = (System.Int32)0;
            this.AD_No = (System.Int32)0;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
