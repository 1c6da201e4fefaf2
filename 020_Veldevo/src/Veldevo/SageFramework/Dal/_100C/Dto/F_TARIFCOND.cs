/*
 * Holds one F_TARIFCOND record as seven properties, each backed by a private field and reporting
 * writes through OnPropertyChanged with its own name. A setter stores the value and notifies only
 * when the new value differs from the stored one or when IsInitializing is true; otherwise it does
 * nothing. Initialize overrides the SageObjectV1 member and assigns every property through those
 * setters, so its defaults take the same notify path as any other write.
 */
namespace Veldevo.SageFramework.Dal._100C.Dto
{
    using System;
    using Veldevo.SageFramework.Bll.InternalDtos.Interface;
    using Common;
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// With no access modifier, the class is internal to its assembly; it derives from SageObjectV1
    /// and implements IF_TarifCondition.
    /// </summary>
    class F_TARIFCOND : SageObjectV1, IF_TarifCondition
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
                // String != compares by value, so assigning an equal but separate string instance
                // raises nothing unless IsInitializing is true.
                if ((this.ar_ref != value) || this.IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }
    
        private string tc_refcf;
        public string TC_RefCF
        {
            get
            {
                return this.tc_refcf;
            }
            set
            {
                if ((this.tc_refcf != value) || this.IsInitializing)
                {
                    this.tc_refcf = value;
                    this.OnPropertyChanged("TC_RefCF");
                }
            }
        }
    
        private Nullable<int> co_no;
        public Nullable<int> CO_No
        {
            get
            {
                return this.co_no;
            }
            set
            {
                // Lifted != on Nullable<int> treats null and null as equal but null and 0 as
                // different. So going from 0 to null notifies, while null to null does not.
                if ((this.co_no != value) || this.IsInitializing)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }
    
        private Nullable<decimal> tc_prix;
        public Nullable<decimal> TC_Prix
        {
            get
            {
                return this.tc_prix;
            }
            set
            {
                if ((this.tc_prix != value) || this.IsInitializing)
                {
                    this.tc_prix = value;
                    this.OnPropertyChanged("TC_Prix");
                }
            }
        }
    
        private Nullable<decimal> tc_prixnouv;
        public Nullable<decimal> TC_PrixNouv
        {
            get
            {
                return this.tc_prixnouv;
            }
            set
            {
                if ((this.tc_prixnouv != value) || this.IsInitializing)
                {
                    this.tc_prixnouv = value;
                    this.OnPropertyChanged("TC_PrixNouv");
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
            // AR_Ref starts as string.Empty while TC_RefCF and cbCreateur start as null. CO_No,
            // TC_Prix and TC_PrixNouv start at 0 although their types allow null, so a fresh
            // object reads as zero rather than as missing.
            AR_Ref = string.Empty;
            TC_RefCF = null;
            CO_No = 0;
            TC_Prix = 0m;
            TC_PrixNouv = 0m;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
