/*
 * Holds seventeen values in private fields, each exposed through a property. The setter stores the
 * value and calls OnPropertyChanged with the property's name only when the value changed or
 * IsInitializing is set. Three further auto-properties, AS_Mouvemente, cbCreation and
 * cbCreationUser, bypass that rule completely. The class implements IF_TarifArtStock, so it can be
 * handled through that interface. Initialize resets the seventeen field-backed properties through
 * their setters, mostly to zero, and leaves the three auto-properties untouched.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System.Data.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    // ReSharper disable once InconsistentNaming
    internal class F_ARTSTOCK : SageObjectV1, IF_TarifArtStock
    {   
        #region Private variables

        /// <summary>
        /// Backing fields for the change-checked properties. Apart from de_no, every numeric field
        /// is nullable, so they read null on a newly constructed object until Initialize or a
        /// caller sets them.
        /// </summary>
        private string ar_ref;
        /// <summary>
        /// A plain int, so DE_No can never be null and already reads 0 before Initialize runs.
        /// </summary>
        private int de_no;
        private decimal? as_qtemini;
        private decimal? as_qtemaxi;
        private decimal? as_montsto;
        private decimal? as_qtesto;
        private decimal? as_qteres;
        private decimal? as_qtecom;
        /// <summary>
        /// A nullable short. Assigning the literal 0 in Initialize compiles because the constant
        /// fits in a short and converts implicitly.
        /// </summary>
        private short? as_principal;
        private decimal? as_qterescm;
        private decimal? as_qtecomcm;
        private decimal? as_qteprepa;
        private int? dp_noprincipal;
        private int? dp_nocontrole;
        private decimal? as_qteacontroler;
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
                // A plain int comparison with no null case: setting 5 over 5 does nothing unless
                // IsInitializing is set, while 5 over 0 stores the value and calls
                // OnPropertyChanged.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AS_QteMini 
        { 
            get
            {
                return as_qtemini;
            }
            set
            {
                // Decimal comparison ignores scale. Setting 10.00M over a stored 10.0M counts as
                // no change, so the old representation is kept and no call is made.
                if (as_qtemini != value || IsInitializing)
                {
                    as_qtemini = value;
                    OnPropertyChanged("AS_QteMini");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AS_QteMaxi 
        { 
            get
            {
                return as_qtemaxi;
            }
            set
            {
                if (as_qtemaxi != value || IsInitializing)
                {
                    as_qtemaxi = value;
                    OnPropertyChanged("AS_QteMaxi");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AS_MontSto 
        { 
            get
            {
                return as_montsto;
            }
            set
            {
                if (as_montsto != value || IsInitializing)
                {
                    as_montsto = value;
                    OnPropertyChanged("AS_MontSto");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AS_QteSto 
        { 
            get
            {
                return as_qtesto;
            }
            set
            {
                if (as_qtesto != value || IsInitializing)
                {
                    as_qtesto = value;
                    OnPropertyChanged("AS_QteSto");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AS_QteRes 
        { 
            get
            {
                return as_qteres;
            }
            set
            {
                if (as_qteres != value || IsInitializing)
                {
                    as_qteres = value;
                    OnPropertyChanged("AS_QteRes");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AS_QteCom 
        { 
            get
            {
                return as_qtecom;
            }
            set
            {
                if (as_qtecom != value || IsInitializing)
                {
                    as_qtecom = value;
                    OnPropertyChanged("AS_QteCom");
                }
            }
        }

        /// <summary>
        /// [Sql: smallint] 
        /// </summary>
        public short? AS_Principal 
        { 
            get
            {
                return as_principal;
            }
            set
            {
                // Lifted short? comparison: null against 0 differs and triggers the update, while
                // null against null does not.
                if (as_principal != value || IsInitializing)
                {
                    as_principal = value;
                    OnPropertyChanged("AS_Principal");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AS_QteResCM 
        { 
            get
            {
                return as_qterescm;
            }
            set
            {
                if (as_qterescm != value || IsInitializing)
                {
                    as_qterescm = value;
                    OnPropertyChanged("AS_QteResCM");
                }
            }
        }
        /// <summary>
        /// [Sql: smallint] 
        /// </summary>
        public short? AS_Mouvemente 
        { 
            // An auto-property with no backing field in the list above. Setting it does no change
            // check, never calls OnPropertyChanged and is not reset by Initialize, so it keeps
            // whatever was last assigned.
            get;
            set;
        }
        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AS_QteComCM 
        { 
            get
            {
                return as_qtecomcm;
            }
            set
            {
                if (as_qtecomcm != value || IsInitializing)
                {
                    as_qtecomcm = value;
                    OnPropertyChanged("AS_QteComCM");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AS_QtePrepa 
        { 
            get
            {
                return as_qteprepa;
            }
            set
            {
                if (as_qteprepa != value || IsInitializing)
                {
                    as_qteprepa = value;
                    OnPropertyChanged("AS_QtePrepa");
                }
            }
        }

        /// <summary>
        /// [Sql: int] 
        /// </summary>
        public int? DP_NoPrincipal 
        { 
            get
            {
                return dp_noprincipal;
            }
            set
            {
                // Lifted int? comparison: assigning 0 to a field still holding null counts as a
                // change, so the first Initialize on a new object always stores the zeros and
                // calls OnPropertyChanged for these properties.
                if (dp_noprincipal != value || IsInitializing)
                {
                    dp_noprincipal = value;
                    OnPropertyChanged("DP_NoPrincipal");
                }
            }
        }

        /// <summary>
        /// [Sql: int] 
        /// </summary>
        public int? DP_NoControle 
        { 
            get
            {
                return dp_nocontrole;
            }
            set
            {
                if (dp_nocontrole != value || IsInitializing)
                {
                    dp_nocontrole = value;
                    OnPropertyChanged("DP_NoControle");
                }
            }
        }

        /// <summary>
        /// [Sql: numeric[28]] 
        /// </summary>
        public decimal? AS_QteAControler 
        { 
            get
            {
                return as_qteacontroler;
            }
            set
            {
                if (as_qteacontroler != value || IsInitializing)
                {
                    as_qteacontroler = value;
                    OnPropertyChanged("AS_QteAControler");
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
        /// <summary>
        /// [Sql: cbCreation] [TSSqlSmallDateTime]
        /// </summary>
        public System.DateTime? cbCreation 
        { 
            // Like AS_Mouvemente, this auto-property skips the change check and OnPropertyChanged,
            // and Initialize leaves it as it was.
            get;
            set;
        }
        /// <summary>
        /// [Sql: nvarchar[64]] 
        /// </summary>
        public System.Guid? cbCreationUser 
        { 
            // A nullable Guid auto-property. It is written without any check or call and is not
            // part of the reset in Initialize.
            get;
            set;
        }
#endregion   // Public Properties

        #region Public Methods

        public override void Initialize()
        {
            // Exactly the seventeen field-backed properties are reset here, each through its
            // setter. Any property whose stored value already equals the default is skipped unless
            // IsInitializing is set at that point.
            AR_Ref = string.Empty;
            DE_No = 0;
            AS_QteMini = 0M;
            AS_QteMaxi = 0M;
            AS_MontSto = 0M;
            AS_QteSto = 0M;
            AS_QteRes = 0M;
            AS_QteCom = 0M;
            // AS_Principal gets 0 like the quantities, so after Initialize no field-backed numeric
            // property reads null.
            AS_Principal = 0;
            AS_QteResCM = 0M;
            AS_QteComCM = 0M;
            AS_QtePrepa = 0M;
            DP_NoPrincipal = 0;
            DP_NoControle = 0;
            AS_QteAControler = 0M;
            cbCreateur = null;
            // cbModification is taken from SqlSmallDateTime.MinValue, while cbCreation, the
            // neighbouring auto-property, is not reset at all.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion Public Methods

    }


}
