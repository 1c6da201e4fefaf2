using SageFramework2.Dal.Commons;
using System;
using System.Data.Common;

namespace SageFramework2.Dal._100C_V3
{
  internal  class F_COMPTEG : SageObject
  {				
				private System.String cg_num;
				private System.Int16? cg_type;
				private System.String cg_intitule;
				private System.String cg_classement;
				private System.Int16? n_nature;
				private System.Int16? cg_report;
				private System.String cr_num;
				private System.String cg_raccourci;
				private System.Int16? cg_saut;
				private System.Int16? cg_regroup;
				private System.Int16? cg_analytique;
				private System.Int16? cg_echeance;
				private System.Int16? cg_quantite;
				private System.Int16? cg_lettrage;
				private System.Int16? cg_tiers;
				private System.DateTime? cg_datecreate;
				private System.Int16? cg_devise;
				private System.Int16? n_devise;
				private System.String ta_code;
				private System.Int16? cg_sommeil;
				private System.Int16? cg_reportanal;
				private System.String cbcreateur;
				private System.DateTime? cbmodification;
				private System.Int16? cg_lettragesaisie;


        public System.String CG_Num
        {
            get { return cg_num; }
            set {
					if (cg_num != value || IsInitializing)
				{
					cg_num = value;
					this.OnPropertyChanged("CG_Num");
				} }
        }

        public System.Int16? CG_Type
        {
            get { return cg_type; }
            set {
					if (cg_type != value || IsInitializing)
				{
					cg_type = value;
					this.OnPropertyChanged("CG_Type");
				} }
        }

        public System.String CG_Intitule
        {
            get { return cg_intitule; }
            set {
					if (cg_intitule != value || IsInitializing)
				{
					cg_intitule = value;
					this.OnPropertyChanged("CG_Intitule");
				} }
        }

        public System.String CG_Classement
        {
            get { return cg_classement; }
            set {
					if (cg_classement != value || IsInitializing)
				{
					cg_classement = value;
					this.OnPropertyChanged("CG_Classement");
				} }
        }

        public System.Int16? N_Nature
        {
            get { return n_nature; }
            set {
					if (n_nature != value || IsInitializing)
				{
					n_nature = value;
					this.OnPropertyChanged("N_Nature");
				} }
        }

        public System.Int16? CG_Report
        {
            get { return cg_report; }
            set {
					if (cg_report != value || IsInitializing)
				{
					cg_report = value;
					this.OnPropertyChanged("CG_Report");
				} }
        }

        public System.String CR_Num
        {
            get { return cr_num; }
            set {
					if (cr_num != value || IsInitializing)
				{
					cr_num = value;
					this.OnPropertyChanged("CR_Num");
				} }
        }

        public System.String CG_Raccourci
        {
            get { return cg_raccourci; }
            set {
					if (cg_raccourci != value || IsInitializing)
				{
					cg_raccourci = value;
					this.OnPropertyChanged("CG_Raccourci");
				} }
        }

        public System.Int16? CG_Saut
        {
            get { return cg_saut; }
            set {
					if (cg_saut != value || IsInitializing)
				{
					cg_saut = value;
					this.OnPropertyChanged("CG_Saut");
				} }
        }

        public System.Int16? CG_Regroup
        {
            get { return cg_regroup; }
            set {
					if (cg_regroup != value || IsInitializing)
				{
					cg_regroup = value;
					this.OnPropertyChanged("CG_Regroup");
				} }
        }

        public System.Int16? CG_Analytique
        {
            get { return cg_analytique; }
            set {
					if (cg_analytique != value || IsInitializing)
				{
					cg_analytique = value;
					this.OnPropertyChanged("CG_Analytique");
				} }
        }

        public System.Int16? CG_Echeance
        {
            get { return cg_echeance; }
            set {
					if (cg_echeance != value || IsInitializing)
				{
					cg_echeance = value;
					this.OnPropertyChanged("CG_Echeance");
				} }
        }

        public System.Int16? CG_Quantite
        {
            get { return cg_quantite; }
            set {
					if (cg_quantite != value || IsInitializing)
				{
					cg_quantite = value;
					this.OnPropertyChanged("CG_Quantite");
				} }
        }

        public System.Int16? CG_Lettrage
        {
            get { return cg_lettrage; }
            set {
					if (cg_lettrage != value || IsInitializing)
				{
					cg_lettrage = value;
					this.OnPropertyChanged("CG_Lettrage");
				} }
        }

        public System.Int16? CG_Tiers
        {
            get { return cg_tiers; }
            set {
					if (cg_tiers != value || IsInitializing)
				{
					cg_tiers = value;
					this.OnPropertyChanged("CG_Tiers");
				} }
        }

        public System.DateTime? CG_DateCreate
        {
            get { return cg_datecreate; }
            set {
					if (cg_datecreate != value || IsInitializing)
				{
					cg_datecreate = value;
					this.OnPropertyChanged("CG_DateCreate");
				} }
        }

        public System.Int16? CG_Devise
        {
            get { return cg_devise; }
            set {
					if (cg_devise != value || IsInitializing)
				{
					cg_devise = value;
					this.OnPropertyChanged("CG_Devise");
				} }
        }

        public System.Int16? N_Devise
        {
            get { return n_devise; }
            set {
					if (n_devise != value || IsInitializing)
				{
					n_devise = value;
					this.OnPropertyChanged("N_Devise");
				} }
        }

        public System.String TA_Code
        {
            get { return ta_code; }
            set {
					if (ta_code != value || IsInitializing)
				{
					ta_code = value;
					this.OnPropertyChanged("TA_Code");
				} }
        }

        public System.Int16? CG_Sommeil
        {
            get { return cg_sommeil; }
            set {
					if (cg_sommeil != value || IsInitializing)
				{
					cg_sommeil = value;
					this.OnPropertyChanged("CG_Sommeil");
				} }
        }

		public System.Int16? CG_ReportAnal
        {
            get { return cg_reportanal; }
            set {
					if (cg_reportanal != value || IsInitializing)
				{
					cg_reportanal = value;
					this.OnPropertyChanged("CG_ReportAnal");
				} }
        }

		public System.String cbCreateur
        {
            get { return cbcreateur; }
            set {
					if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				} }
        }

        public System.DateTime? cbModification
        {
            get { return cbmodification; }
            set {
					if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					this.OnPropertyChanged("cbModification");
				} }
        }

        public System.Int16? CG_LettrageSaisie
        {
            get { return cg_lettragesaisie; }
            set {
					if (cg_lettragesaisie != value || IsInitializing)
				{
					cg_lettragesaisie = value;
					this.OnPropertyChanged("CG_LettrageSaisie");
				} }
        }

		public override void Initialize()
        {         
			CG_Num = string.Empty;
			CG_Type = 0;
			CG_Intitule = null;
			CG_Classement = null;
			N_Nature = 0;
			CG_Report = 0;
			CR_Num = null;
			CG_Raccourci = null;
			CG_Saut = 0;
			CG_Regroup = 0;
			CG_Analytique = 0;
			CG_Echeance = 0;
			CG_Quantite = 0;
			CG_Lettrage = 0;
			CG_Tiers = 0;
			CG_DateCreate = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			CG_Devise = 0;
			N_Devise = 0;
			TA_Code = null;
			CG_Sommeil = 0;
			CG_ReportAnal = 0;
			cbCreateur = null;
			cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			CG_LettrageSaisie = 0;
		}
}
}
