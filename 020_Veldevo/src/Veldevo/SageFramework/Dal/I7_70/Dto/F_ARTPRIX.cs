/*
 * Holds seven values in private fields: a text value, two nullable ints, two nullable decimals, a
 * creator text and a modification time. It implements IF_TarifArtPrix, so it can be handled
 * through that interface. Each property setter stores its value and calls OnPropertyChanged with
 * the property's name, but only when the value changed or IsInitializing is set. Initialize resets
 * all seven through those setters to an empty string, zeros, null or SqlSmallDateTime.MinValue.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System.Data.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    // ReSharper disable once InconsistentNaming
    internal class F_ARTPRIX : SageObjectV1, IF_TarifArtPrix
    {   
        #region Private variables

        private string ar_ref;
        /// <summary>
        /// Both are nullable, so on a newly constructed object they hold null until Initialize or a
        /// caller assigns them.
        /// </summary>
        private int? ag_no1;
        private int? ag_no2;
        private decimal? ar_punet;
        private decimal? ar_coutstd;
        private string cbcreateur;
        private System.DateTime? cbmodification;

        #endregion

        #region Public Properties

        /// <summary>
        /// [Sql: nvarchar[100]] 
        /// </summary>
        public string AR_Ref 
        { 
            get
            {
                return ar_ref;
            }
            set
            {
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// [Sql: int] 
        /// </summary>
        public int? AG_No1 
        { 
            get
            {
                return ag_no1;
            }
            set
            {
                // With int?, null != 0 is true, so setting 0 on a field still holding null stores
                // the value and calls OnPropertyChanged. Setting null over null is treated as
                // equal and does nothing unless IsInitializing is set.
                if (ag_no1 != value || IsInitializing)
                {
                    ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }

        /// <summary>
        /// [Sql: int] 
        /// </summary>
        public int? AG_No2 
        { 
            get
            {
                return ag_no2;
            }
            set
            {
                if (ag_no2 != value || IsInitializing)
                {
                    ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AR_PUNet 
        { 
            get
            {
                return ar_punet;
            }
            set
            {
                // Decimal equality ignores scale. If ar_punet holds 1.0M, setting 1.00M compares
                // equal, so the stored value keeps its old scale and OnPropertyChanged is not
                // called unless IsInitializing is set.
                if (ar_punet != value || IsInitializing)
                {
                    ar_punet = value;
                    OnPropertyChanged("AR_PUNet");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AR_CoutStd 
        { 
            get
            {
                return ar_coutstd;
            }
            set
            {
                if (ar_coutstd != value || IsInitializing)
                {
                    ar_coutstd = value;
                    OnPropertyChanged("AR_CoutStd");
                }
            }
        }

        /// <summary>
        /// [Sql: nvarchar[64]] 
        /// </summary>
        public string cbCreateur 
        { 
            get
            {
                return cbcreateur;
            }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// [Sql: cbCreation] [TSSqlSmallDateTime]
        /// </summary>
        public System.DateTime? cbModification 
        { 
            get
            {
                return cbmodification;
            }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
#endregion   // Public Properties

        #region Public Methods

        public override void Initialize()
        {
            AR_Ref = string.Empty;
            // The two ints and the two decimals are reset to zero rather than null, so after
            // Initialize none of them reads as null.
            AG_No1 = 0;
            AG_No2 = 0;
            AR_PUNet = 0M;
            AR_CoutStd = 0M;
            cbCreateur = null;
            // The modification time is reset from SqlSmallDateTime.MinValue, while cbCreateur
            // alone among the text values goes back to null.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion Public Methods

    }


}
