/*
 * Represents one F_TARIFREMISE record as ten properties: a plain int TF_No, a decimal TR_BorneSup,
 * three numbered value/type pairs and the two cb properties. It derives from SageObjectV1 but,
 * unlike F_TARIFCOND, F_TARIFGAM and F_TARIFQTE, it implements no interface and has no AR_Ref.
 * Each setter stores the value and notifies under the same changed-or-IsInitializing rule, and
 * Initialize resets all ten properties through those setters.
 */
namespace Veldevo.SageFramework.Dal._100C.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;

    class F_TARIFREMISE : SageObjectV1
    {
        /// <summary>
        /// tf_no is a non-nullable int, so TF_No can never be null and already holds 0 before
        /// Initialize runs.
        /// </summary>
        private int tf_no;
        public int TF_No
        {
            get
            {
                return this.tf_no;
            }
            set
            {
                // Plain int != applies here instead of the lifted form, while the IsInitializing
                // check still lets a rewrite of the same number notify.
                if ((this.tf_no != value) || this.IsInitializing)
                {
                    this.tf_no = value;
                    this.OnPropertyChanged("TF_No");
                }
            }
        }
    
        private Nullable<decimal> tr_bornesup;
        public Nullable<decimal> TR_BorneSup
        {
            get
            {
                return this.tr_bornesup;
            }
            set
            {
                // Example: with tr_bornesup holding 10m, assigning 10.00m compares equal as
                // decimals. Nothing is stored and nothing is raised, so the field keeps 10m with
                // its original scale.
                if ((this.tr_bornesup != value) || this.IsInitializing)
                {
                    this.tr_bornesup = value;
                    this.OnPropertyChanged("TR_BorneSup");
                }
            }
        }
    
        private Nullable<decimal> tr_remise01rem_valeur;
        public Nullable<decimal> TR_Remise01REM_Valeur
        {
            get
            {
                return this.tr_remise01rem_valeur;
            }
            set
            {
                if ((this.tr_remise01rem_valeur != value) || this.IsInitializing)
                {
                    this.tr_remise01rem_valeur = value;
                    this.OnPropertyChanged("TR_Remise01REM_Valeur");
                }
            }
        }
    
        /// <summary>
        /// The three TR_Remise type properties are Nullable&lt;short&gt;, like the TQ_Remise ones
        /// in F_TARIFQTE, and each has its own field and notification name.
        /// </summary>
        private Nullable<short> tr_remise01rem_type;
        public Nullable<short> TR_Remise01REM_Type
        {
            get
            {
                return this.tr_remise01rem_type;
            }
            set
            {
                if ((this.tr_remise01rem_type != value) || this.IsInitializing)
                {
                    this.tr_remise01rem_type = value;
                    this.OnPropertyChanged("TR_Remise01REM_Type");
                }
            }
        }
    
        private Nullable<decimal> tr_remise02rem_valeur;
        public Nullable<decimal> TR_Remise02REM_Valeur
        {
            get
            {
                return this.tr_remise02rem_valeur;
            }
            set
            {
                if ((this.tr_remise02rem_valeur != value) || this.IsInitializing)
                {
                    this.tr_remise02rem_valeur = value;
                    this.OnPropertyChanged("TR_Remise02REM_Valeur");
                }
            }
        }
    
        private Nullable<short> tr_remise02rem_type;
        public Nullable<short> TR_Remise02REM_Type
        {
            get
            {
                return this.tr_remise02rem_type;
            }
            set
            {
                if ((this.tr_remise02rem_type != value) || this.IsInitializing)
                {
                    this.tr_remise02rem_type = value;
                    this.OnPropertyChanged("TR_Remise02REM_Type");
                }
            }
        }
    
        private Nullable<decimal> tr_remise03rem_valeur;
        public Nullable<decimal> TR_Remise03REM_Valeur
        {
            get
            {
                return this.tr_remise03rem_valeur;
            }
            set
            {
                if ((this.tr_remise03rem_valeur != value) || this.IsInitializing)
                {
                    this.tr_remise03rem_valeur = value;
                    this.OnPropertyChanged("TR_Remise03REM_Valeur");
                }
            }
        }
    
        private Nullable<short> tr_remise03rem_type;
        public Nullable<short> TR_Remise03REM_Type
        {
            get
            {
                return this.tr_remise03rem_type;
            }
            set
            {
                if ((this.tr_remise03rem_type != value) || this.IsInitializing)
                {
                    this.tr_remise03rem_type = value;
                    this.OnPropertyChanged("TR_Remise03REM_Type");
                }
            }
        }
    
        private string cbcreateur;
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                // String != is ordinal and case-sensitive, so a cbCreateur that differs only in
                // letter case counts as a change and notifies.
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
    
        private Nullable<System.DateTime> cbmodification;
        public Nullable<System.DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if ((this.cbmodification != value) || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        public override void Initialize()
        {
            // TF_No is reset to 0 even though the field already starts at 0. While IsInitializing
            // is true, this assignment still raises TF_No.
            TF_No = 0;
            TR_BorneSup = 0m;
            // The three value/type pairs are reset to 0 in numeric order, and each assignment runs
            // its own setter and guard.
            TR_Remise01REM_Valeur = 0m;
            TR_Remise01REM_Type = 0;
            TR_Remise02REM_Valeur = 0m;
            TR_Remise02REM_Type = 0;
            TR_Remise03REM_Valeur = 0m;
            TR_Remise03REM_Type = 0;
            cbCreateur = null;
            // cbModification takes SqlSmallDateTime.MinValue rather than null, the same default
            // every record in this folder uses.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
