/*
 * Holds one row of F_TARIFGAM values as properties on a SageObjectV1 subclass that also satisfies
 * IF_TarifGam. Each property keeps its value in a private field. Its setter writes a new value and
 * calls OnPropertyChanged with the property's own name, but only when the value differs from the
 * stored one or IsInitializing is true. Initialize overrides the base method and resets every
 * property through those setters, so each reset passes the same change check and notification as
 * any other assignment.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Derives from SageObjectV1, which supplies the IsInitializing flag, OnPropertyChanged and the
    /// Initialize that is overridden at the end of this class.
    /// </summary>
    class F_TARIFGAM : SageObjectV1, IF_TarifGam
    {
        string ar_ref;
        /// <summary>
        /// champs ( AR_Ref  )
        /// </summary>	
        public string AR_Ref
        {
            get {return ar_ref;}
            set
            {
                // String != compares content case-sensitively. Setting "a" over "A" raises a
                // notification, while setting an equal string does not, unless IsInitializing is
                // true.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    // The string passed must match the property name exactly; if the property is
                    // renamed without this string, listeners keep waiting on a name that no longer
                    // changes.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }


        string tg_refcf;
        /// <summary>
        /// champs ( TG_RefCF  )
        /// </summary>	
        public string TG_RefCF
        {
            get {return tg_refcf;}
            set
            {
                if (tg_refcf != value || IsInitializing)
                {
                    tg_refcf = value;
                    OnPropertyChanged("TG_RefCF");
                }
            }
        }
     
        int? ag_no1;
        /// <summary>
        /// champs ( AG_No1  )
        /// </summary>	
        public int? AG_No1
        {
            get {return ag_no1;}
            set
            {
                // Lifted int? comparison: null against 0 counts as different, so going from null
                // to 0 notifies, but null to null does not.
                if (ag_no1 != value || IsInitializing)
                {
                    ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }
     
        int? ag_no2;
        /// <summary>
        /// champs ( AG_No2  )
        /// </summary>	
        public int? AG_No2
        {
            get {return ag_no2;}
            set
            {
                if (ag_no2 != value || IsInitializing)
                {
                    ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }
     
        decimal? tg_prix;
        /// <summary>
        /// champs ( TG_Prix  )
        /// </summary>	
        public decimal? TG_Prix
        {
            get {return tg_prix;}
            set
            {
                // Decimal equality ignores scale. With 0m held, assigning 0.00m is treated as
                // unchanged and raises nothing unless IsInitializing is true.
                if (tg_prix != value || IsInitializing)
                {
                    tg_prix = value;
                    OnPropertyChanged("TG_Prix");
                }
            }
        }
     
        string tg_ref;
        /// <summary>
        /// champs ( TG_Ref  )
        /// </summary>	
        public string TG_Ref
        {
            get {return tg_ref;}
            set
            {
                if (tg_ref != value || IsInitializing)
                {
                    tg_ref = value;
                    OnPropertyChanged("TG_Ref");
                }
            }
        }


        string tg_codebarre;
        /// <summary>
        /// champs ( TG_CodeBarre  )
        /// </summary>	
        public string TG_CodeBarre
        {
            get {return tg_codebarre;}
            set
            {
                if (tg_codebarre != value || IsInitializing)
                {
                    tg_codebarre = value;
                    OnPropertyChanged("TG_CodeBarre");
                }
            }
        }

        decimal? tg_prixnouv;
        /// <summary>
        /// champs ( TG_PrixNouv  )
        /// </summary>	
        public decimal? TG_PrixNouv
        {
            get {return tg_prixnouv;}
            set
            {
                if (tg_prixnouv != value || IsInitializing)
                {
                    tg_prixnouv = value;
                    OnPropertyChanged("TG_PrixNouv");
                }
            }
        }

        string cbcreateur;
        /// <summary>
        /// champs ( cbCreateur  )
        /// </summary>	
        public string cbCreateur
        {
            get {return cbcreateur;}
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
     
        DateTime? cbmodification;
        /// <summary>
        /// champs ( cbModification  )
        /// </summary>	
        public DateTime? cbModification
        {
            get {return cbmodification;}
            set
            {
                // DateTime? equality compares ticks only, so two values at the same instant but
                // with different Kind count as equal and raise no notification.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
     
        public override void Initialize()
        {
          // AR_Ref starts as an empty string, unlike TG_RefCF, TG_Ref, TG_CodeBarre and
          // cbCreateur, which start as null.
          AR_Ref = string.Empty;
          TG_RefCF = default(string);
          // The nullable numbers start at zero, not null. After Initialize, reading AG_No1,
          // AG_No2, TG_Prix or TG_PrixNouv returns 0 rather than null.
          AG_No1 = 0;
          AG_No2 = 0;
          TG_Prix = 0m;
          TG_Ref = default(string);
          TG_CodeBarre = default(string);
          TG_PrixNouv = 0m;
          cbCreateur = default(string);
          // cbModification starts at SqlSmallDateTime.MinValue rather than null, so it holds a
          // date once Initialize has run.
          cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
