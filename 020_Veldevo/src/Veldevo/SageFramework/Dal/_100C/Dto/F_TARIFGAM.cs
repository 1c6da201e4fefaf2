/*
 * Carries the ten properties of one F_TARIFGAM record and implements IF_TarifGam on top of
 * SageObjectV1. Each property pairs a private field with a setter that writes the value and calls
 * OnPropertyChanged with the property's name, but only for a changed value or while IsInitializing
 * is true. Initialize resets all ten through those setters, so a reset and an ordinary write share
 * one notify path.
 */
namespace Veldevo.SageFramework.Dal._100C.Dto
{
    using System;
    using Veldevo.SageFramework.Bll.InternalDtos.Interface;
    using Common;
    using Veldevo.SageFramework.Dal.Common;

    class F_TARIFGAM : SageObjectV1, IF_TarifGam
    {
        private string ar_ref;
        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }
            set
            {
                // The guard is an OR, so a true IsInitializing forces both the store and the
                // notification even for an equal value. When it is false, writing the current
                // value again is a no-op.
                if ((this.ar_ref != value) || this.IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }
    
        private string tg_refcf;
        public string TG_RefCF
        {
            get
            {
                return this.tg_refcf;
            }
            set
            {
                if ((this.tg_refcf != value) || this.IsInitializing)
                {
                    this.tg_refcf = value;
                    this.OnPropertyChanged("TG_RefCF");
                }
            }
        }
    
        /// <summary>
        /// AG_No1 and AG_No2 have separate fields and separate notification names, so setting one
        /// never touches or announces the other.
        /// </summary>
        private Nullable<int> ag_no1;
        public Nullable<int> AG_No1
        {
            get
            {
                return this.ag_no1;
            }
            set
            {
                // Example: with ag_no1 at 0 and IsInitializing false, assigning 0 does nothing.
                // Assigning 5 stores 5 and raises AG_No1, and assigning null afterwards raises
                // again because null != 5 under lifted comparison.
                if ((this.ag_no1 != value) || this.IsInitializing)
                {
                    this.ag_no1 = value;
                    this.OnPropertyChanged("AG_No1");
                }
            }
        }
    
        private Nullable<int> ag_no2;
        public Nullable<int> AG_No2
        {
            get
            {
                return this.ag_no2;
            }
            set
            {
                if ((this.ag_no2 != value) || this.IsInitializing)
                {
                    this.ag_no2 = value;
                    this.OnPropertyChanged("AG_No2");
                }
            }
        }
    
        private Nullable<decimal> tg_prix;
        public Nullable<decimal> TG_Prix
        {
            get
            {
                return this.tg_prix;
            }
            set
            {
                if ((this.tg_prix != value) || this.IsInitializing)
                {
                    this.tg_prix = value;
                    this.OnPropertyChanged("TG_Prix");
                }
            }
        }
    
        private string tg_ref;
        public string TG_Ref
        {
            get
            {
                return this.tg_ref;
            }
            set
            {
                if ((this.tg_ref != value) || this.IsInitializing)
                {
                    this.tg_ref = value;
                    // The name passed to OnPropertyChanged is a string literal equal to the
                    // property name; renaming the property without changing this literal would
                    // leave listeners hearing the old name.
                    this.OnPropertyChanged("TG_Ref");
                }
            }
        }
    
        private string tg_codebarre;
        public string TG_CodeBarre
        {
            get
            {
                return this.tg_codebarre;
            }
            set
            {
                if ((this.tg_codebarre != value) || this.IsInitializing)
                {
                    this.tg_codebarre = value;
                    this.OnPropertyChanged("TG_CodeBarre");
                }
            }
        }
    
        private Nullable<decimal> tg_prixnouv;
        public Nullable<decimal> TG_PrixNouv
        {
            get
            {
                return this.tg_prixnouv;
            }
            set
            {
                if ((this.tg_prixnouv != value) || this.IsInitializing)
                {
                    this.tg_prixnouv = value;
                    this.OnPropertyChanged("TG_PrixNouv");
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
            // Only AR_Ref gets string.Empty; TG_RefCF, TG_Ref, TG_CodeBarre and cbCreateur get
            // null, so after Initialize AR_Ref is the only non-null string.
            AR_Ref = string.Empty;
            TG_RefCF = null;
            // Both AG_No properties and both price properties start at 0, not null, even though
            // all four are nullable.
            AG_No1 = 0;
            AG_No2 = 0;
            TG_Prix = 0m;
            TG_Ref = null;
            TG_CodeBarre = null;
            TG_PrixNouv = 0m;
            cbCreateur = null;
            // Each assignment above runs its own setter guard in the order written, so any
            // notifications come out in that order, ending with cbModification.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
