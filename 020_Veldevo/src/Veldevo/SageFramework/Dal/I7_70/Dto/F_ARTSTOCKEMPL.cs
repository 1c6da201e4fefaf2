/*
 * Holds eight values in private fields: a text value, two plain ints, three nullable decimals, a
 * creator text and a modification time. Each is exposed through a property whose setter stores the
 * value and calls OnPropertyChanged with the property's name, but only when the value changed or
 * IsInitializing is set. Initialize resets all eight through those setters, so the same change
 * rule governs the reset.
 */
using Veldevo.SageFramework.Dal.Common;
using System.Data.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    // ReSharper disable once InconsistentNaming
    internal class F_ARTSTOCKEMPL : SageObjectV1
    {   
        #region Private variables

        private string ar_ref;
        /// <summary>
        /// de_no and dp_no are non-nullable ints, so DE_No and DP_No read 0 even before Initialize.
        /// The three quantity fields below are nullable and read null until set.
        /// </summary>
        private int de_no;
        private int dp_no;
        private decimal? ae_qtesto;
        private decimal? ae_qteprepa;
        private decimal? ae_qteacontroler;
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
        public int DE_No 
        { 
            get
            {
                return de_no;
            }
            set
            {
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// [Sql: int] 
        /// </summary>
        public int DP_No 
        { 
            get
            {
                return dp_no;
            }
            set
            {
                // A plain int comparison: writing 3 over 3 is ignored unless IsInitializing is
                // set, while 3 over 0 stores the value and calls OnPropertyChanged.
                if (dp_no != value || IsInitializing)
                {
                    dp_no = value;
                    OnPropertyChanged("DP_No");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AE_QteSto 
        { 
            get
            {
                return ae_qtesto;
            }
            set
            {
                // Lifted decimal? comparison. null against 0M counts as a change, null against
                // null does not, and 2.0M against 2.00M counts as equal because decimal equality
                // ignores scale.
                if (ae_qtesto != value || IsInitializing)
                {
                    ae_qtesto = value;
                    OnPropertyChanged("AE_QteSto");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AE_QtePrepa 
        { 
            get
            {
                return ae_qteprepa;
            }
            set
            {
                if (ae_qteprepa != value || IsInitializing)
                {
                    ae_qteprepa = value;
                    OnPropertyChanged("AE_QtePrepa");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AE_QteAControler 
        { 
            get
            {
                return ae_qteacontroler;
            }
            set
            {
                if (ae_qteacontroler != value || IsInitializing)
                {
                    ae_qteacontroler = value;
                    OnPropertyChanged("AE_QteAControler");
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
                // Ordinal, case-sensitive string comparison: replacing null with "" counts as a
                // change, and so does replacing "a" with "A".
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
            // AR_Ref is reset to an empty string rather than null, unlike cbCreateur, so code
            // reading a reset object sees "" here.
            AR_Ref = string.Empty;
            DE_No = 0;
            DP_No = 0;
            // The three quantities are reset to zero, so after Initialize none of them reads null.
            // On a new object this counts as a change from null for each of them.
            AE_QteSto = 0M;
            AE_QtePrepa = 0M;
            AE_QteAControler = 0M;
            cbCreateur = null;
            // The modification time is reset from SqlSmallDateTime.MinValue instead of null,
            // matching how the other three types in this namespace reset it.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion Public Methods

    }


}
