/*
 * Holds seventeen columns of one record as private fields. Each field sits behind a property whose
 * setter stores the value and calls the inherited OnPropertyChanged with the property's name, but
 * only when the value differs from the current one or the inherited IsInitializing flag is set.
 * TA_No is the only non-nullable value column; the rest are strings or nullable Int16, Decimal and
 * DateTime values. Initialize overrides the base reset and passes every column through its setter:
 * numbers go to 0, CG_Num and TA_Code to String.Empty, the other strings to null and
 * cbModification to SqlSmallDateTime.MinValue.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    internal class F_TAXE : SageObject
    {
        private String ta_intitule;
        private Int16? ta_ttaux;
        /// <summary>
        /// Decimal equality ignores trailing zeros: with 5.5 stored, assigning 5.50 counts as no
        /// change, so the field keeps 5.5 and OnPropertyChanged is not called unless IsInitializing
        /// is set.
        /// </summary>
        private Decimal? ta_taux;
        private Int16? ta_type;
        private String cg_num;
        /// <summary>
        /// A plain int, unlike the Int16? and Decimal? fields beside it, so it holds 0 rather than
        /// null before any assignment.
        /// </summary>
        private int ta_no;
        private String ta_code;
        private Int16? ta_np;
        private Int16? ta_sens;
        private Int16? ta_provenance;
        private String ta_regroup;
        private Decimal? ta_assujet;
        private String ta_grillebase;
        private String ta_grilletaxe;
        private String ta_edicode;
        private String cbcreateur;
        private DateTime? cbmodification;

        public String TA_Intitule
        {
            get { return this.ta_intitule; }
            set
            {
                if (this.ta_intitule != value || this.IsInitializing)
                {
                    this.ta_intitule = value;

                    this.OnPropertyChanged("TA_Intitule");
                }
            }
        }
        
        public Int16? TA_TTaux
        {
            get { return this.ta_ttaux; }
            set
            {
                if (this.ta_ttaux != value || this.IsInitializing)
                {
                    this.ta_ttaux = value;

                    this.OnPropertyChanged("TA_TTaux");
                }
            }
        }
        
        public Decimal? TA_Taux
        {
            get { return this.ta_taux; }
            set
            {
                if (this.ta_taux != value || this.IsInitializing)
                {
                    this.ta_taux = value;

                    this.OnPropertyChanged("TA_Taux");
                }
            }
        }
        
        public Int16? TA_Type
        {
            get { return this.ta_type; }
            set
            {
                if (this.ta_type != value || this.IsInitializing)
                {
                    this.ta_type = value;

                    this.OnPropertyChanged("TA_Type");
                }
            }
        }
        
        public String CG_Num
        {
            get { return this.cg_num; }
            set
            {
                if (this.cg_num != value || this.IsInitializing)
                {
                    this.cg_num = value;

                    this.OnPropertyChanged("CG_Num");
                }
            }
        }
        
        public int TA_No
        {
            get { return this.ta_no; }
            set
            {
                // Since ta_no cannot be null, assigning 0 while it already holds 0 produces an
                // OnPropertyChanged call only while IsInitializing is set.
                if (this.ta_no != value || this.IsInitializing)
                {
                    this.ta_no = value;

                    this.OnPropertyChanged("TA_No");
                }
            }
        }
        
        public String TA_Code
        {
            get { return this.ta_code; }
            set
            {
                // After Initialize this holds String.Empty; assigning null then counts as a
                // change, because the string comparison does not treat null and empty as equal.
                if (this.ta_code != value || this.IsInitializing)
                {
                    this.ta_code = value;

                    this.OnPropertyChanged("TA_Code");
                }
            }
        }
        
        public Int16? TA_NP
        {
            get { return this.ta_np; }
            set
            {
                if (this.ta_np != value || this.IsInitializing)
                {
                    this.ta_np = value;

                    this.OnPropertyChanged("TA_NP");
                }
            }
        }
        
        public Int16? TA_Sens
        {
            get { return this.ta_sens; }
            set
            {
                if (this.ta_sens != value || this.IsInitializing)
                {
                    this.ta_sens = value;

                    this.OnPropertyChanged("TA_Sens");
                }
            }
        }
        
        public Int16? TA_Provenance
        {
            get { return this.ta_provenance; }
            set
            {
                if (this.ta_provenance != value || this.IsInitializing)
                {
                    this.ta_provenance = value;

                    this.OnPropertyChanged("TA_Provenance");
                }
            }
        }
        
        public String TA_Regroup
        {
            get { return this.ta_regroup; }
            set
            {
                if (this.ta_regroup != value || this.IsInitializing)
                {
                    this.ta_regroup = value;

                    this.OnPropertyChanged("TA_Regroup");
                }
            }
        }
        
        public Decimal? TA_Assujet
        {
            get { return this.ta_assujet; }
            set
            {
                // Under the lifted comparison, assigning null to a field holding 0 counts as a
                // change, and so does the reverse, so both are stored and reported.
                if (this.ta_assujet != value || this.IsInitializing)
                {
                    this.ta_assujet = value;

                    this.OnPropertyChanged("TA_Assujet");
                }
            }
        }
        
        public String TA_GrilleBase
        {
            get { return this.ta_grillebase; }
            set
            {
                if (this.ta_grillebase != value || this.IsInitializing)
                {
                    this.ta_grillebase = value;

                    this.OnPropertyChanged("TA_GrilleBase");
                }
            }
        }
        
        public String TA_GrilleTaxe
        {
            get { return this.ta_grilletaxe; }
            set
            {
                if (this.ta_grilletaxe != value || this.IsInitializing)
                {
                    this.ta_grilletaxe = value;

                    this.OnPropertyChanged("TA_GrilleTaxe");
                }
            }
        }
        
        public String TA_EdiCode
        {
            get { return this.ta_edicode; }
            set
            {
                if (this.ta_edicode != value || this.IsInitializing)
                {
                    this.ta_edicode = value;

                    this.OnPropertyChanged("TA_EdiCode");
                }
            }
        }
        
        public String cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;

                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;

                    // The name passed here is a literal the compiler does not tie to the property;
                    // keep the two equal when renaming.
                    this.OnPropertyChanged("cbModification");
                }
            }
        }


        /// <summary>
        /// Initialise toutes les colonnes de l'objet
        /// </summary>
        public override void Initialize()
        {
            this.TA_Intitule = null;
            // Each numeric column is set to 0, which turns a null Int16? or Decimal? field into a
            // value with HasValue true.
            this.TA_TTaux = 0;
            this.TA_Taux = 0;
            this.TA_Type = 0;
            // CG_Num and TA_Code start as String.Empty while the other six strings start as null,
            // so code reading these two right after Initialize gets an empty string, not null.
            this.CG_Num = String.Empty;
            // Reset like the other numbers, but since TA_No is an int, this assignment is skipped
            // when it already holds 0, unless IsInitializing is set.
            this.TA_No = 0;
            this.TA_Code = String.Empty;
            this.TA_NP = 0;
            this.TA_Sens = 0;
            this.TA_Provenance = 0;
            this.TA_Regroup = null;
            this.TA_Assujet = 0;
            this.TA_GrilleBase = null;
            this.TA_GrilleTaxe = null;
            this.TA_EdiCode = null;
            this.cbCreateur = null;
            // cbModification, the only date column here, gets SqlSmallDateTime.MinValue, so it is
            // not null after Initialize.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
