/*
 * Carries one record of String, Int32 and Decimal values, nearly all nullable, with change
 * notification on every property. Each setter compares the incoming value to its backing field.
 * When they differ or the inherited IsInitializing flag is set, it stores the value and calls
 * OnPropertyChanged with the property's name. DE_No is the one non-nullable number, so it reads 0
 * from construction onward, while the other fields stay null until Initialize runs. Initialize
 * resets every property through its setter to zero, string.Empty, null or
 * SqlSmallDateTime.MinValue, raising notifications as it goes.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_GAMSTOCK : SageObjectV1, IF_TarifGamStock
    {
        #region Fields
        private String ar_ref;
        private Int32? ag_no1;
        private Int32? ag_no2;
        /// <summary>
        /// Unlike the Int32? fields around it, de_no is a plain Int32: it cannot hold null, and a
        /// fresh instance already reports 0.
        /// </summary>
        private Int32 de_no;
        private Decimal? gs_montsto;
        private Decimal? gs_qtesto;
        private Decimal? gs_qteres;
        private Decimal? gs_qtecom;
        private Decimal? gs_qterescm;
        private Decimal? gs_qtecomcm;
        private Decimal? gs_qtemini;
        private Decimal? gs_qtemaxi;
        private Decimal? gs_qteprepa;
        private Int32? dp_noprincipal;
        private Int32? dp_nocontrole;
        private Decimal? gs_qteacontroler;
        private String cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Properties
        public String AR_Ref
        {
            get
            {
                return ar_ref;
            }

            set
            {
                if (ar_ref != value || IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }

        public Int32? AG_No1
        {
            get
            {
                return ag_no1;
            }

            set
            {
                // Lifted comparison: on a fresh instance ag_no1 is null, so assigning 0 counts as
                // a change and raises AG_No1.
                if (ag_no1 != value || IsInitializing)
                {
                    this.ag_no1 = value;
                    this.OnPropertyChanged("AG_No1");
                }
            }
        }

        public Int32? AG_No2
        {
            get
            {
                return ag_no2;
            }

            set
            {
                if (ag_no2 != value || IsInitializing)
                {
                    this.ag_no2 = value;
                    this.OnPropertyChanged("AG_No2");
                }
            }
        }

        public Int32 DE_No
        {
            get
            {
                return de_no;
            }

            set
            {
                // Plain Int32 comparison. Assigning 0 to a fresh instance matches the default and
                // raises nothing unless IsInitializing is set, whereas assigning 0 to AG_No1 on a
                // fresh instance moves null to 0 and notifies.
                if (de_no != value || IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }

        public Decimal? GS_MontSto
        {
            get
            {
                return gs_montsto;
            }

            set
            {
                // Decimal comparison is by value, not scale. With 5.0 stored, assigning 5.000 is
                // seen as no change, so the stored 5.0 keeps its scale and no notification goes
                // out.
                if (gs_montsto != value || IsInitializing)
                {
                    this.gs_montsto = value;
                    this.OnPropertyChanged("GS_MontSto");
                }
            }
        }

        public Decimal? GS_QteSto
        {
            get
            {
                return gs_qtesto;
            }

            set
            {
                // Any difference counts, including sign: 0 to -1 stores and notifies. The setter
                // imposes no lower or upper bound.
                if (gs_qtesto != value || IsInitializing)
                {
                    this.gs_qtesto = value;
                    this.OnPropertyChanged("GS_QteSto");
                }
            }
        }

        public Decimal? GS_QteRes
        {
            get
            {
                return gs_qteres;
            }

            set
            {
                if (gs_qteres != value || IsInitializing)
                {
                    this.gs_qteres = value;
                    this.OnPropertyChanged("GS_QteRes");
                }
            }
        }

        public Decimal? GS_QteCom
        {
            get
            {
                return gs_qtecom;
            }

            set
            {
                if (gs_qtecom != value || IsInitializing)
                {
                    this.gs_qtecom = value;
                    this.OnPropertyChanged("GS_QteCom");
                }
            }
        }

        public Decimal? GS_QteResCM
        {
            get
            {
                return gs_qterescm;
            }

            set
            {
                if (gs_qterescm != value || IsInitializing)
                {
                    this.gs_qterescm = value;
                    this.OnPropertyChanged("GS_QteResCM");
                }
            }
        }

        public Decimal? GS_QteComCM
        {
            get
            {
                return gs_qtecomcm;
            }

            set
            {
                if (gs_qtecomcm != value || IsInitializing)
                {
                    this.gs_qtecomcm = value;
                    this.OnPropertyChanged("GS_QteComCM");
                }
            }
        }

        public Decimal? GS_QteMini
        {
            get
            {
                return gs_qtemini;
            }

            set
            {
                // Nothing here ties GS_QteMini to GS_QteMaxi; a minimum of 10 with a maximum of 5
                // is stored as given.
                if (gs_qtemini != value || IsInitializing)
                {
                    this.gs_qtemini = value;
                    this.OnPropertyChanged("GS_QteMini");
                }
            }
        }

        public Decimal? GS_QteMaxi
        {
            get
            {
                return gs_qtemaxi;
            }

            set
            {
                if (gs_qtemaxi != value || IsInitializing)
                {
                    this.gs_qtemaxi = value;
                    this.OnPropertyChanged("GS_QteMaxi");
                }
            }
        }

        public Decimal? GS_QtePrepa
        {
            get
            {
                return gs_qteprepa;
            }

            set
            {
                if (gs_qteprepa != value || IsInitializing)
                {
                    this.gs_qteprepa = value;
                    this.OnPropertyChanged("GS_QtePrepa");
                }
            }
        }

        public Int32? DP_NoPrincipal
        {
            get
            {
                return dp_noprincipal;
            }

            set
            {
                if (dp_noprincipal != value || IsInitializing)
                {
                    this.dp_noprincipal = value;
                    this.OnPropertyChanged("DP_NoPrincipal");
                }
            }
        }

        public Int32? DP_NoControle
        {
            get
            {
                return dp_nocontrole;
            }

            set
            {
                if (dp_nocontrole != value || IsInitializing)
                {
                    this.dp_nocontrole = value;
                    this.OnPropertyChanged("DP_NoControle");
                }
            }
        }

        public Decimal? GS_QteAControler
        {
            get
            {
                return gs_qteacontroler;
            }

            set
            {
                if (gs_qteacontroler != value || IsInitializing)
                {
                    this.gs_qteacontroler = value;
                    this.OnPropertyChanged("GS_QteAControler");
                }
            }
        }

        public String cbCreateur
        {
            get
            {
                // The conditional returns cbcreateur in both outcomes. Reading an unset value
                // writes null into the field again and hands back null.
                return (this.cbcreateur == null) ? this.cbcreateur = null : this.cbcreateur;
            }

            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }

            set
            {
                // Lifted comparison on DateTime?: null to SqlSmallDateTime.MinValue counts as a
                // change, so the first Initialize on a new instance notifies for cbModification.
                if (cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Assignments run in declaration order, each through its setter. On a fresh instance
        /// outside initialization, DE_No is the only numeric property whose new value matches its
        /// current one, so it alone among the numbers raises nothing. Every nullable number moves
        /// from null to 0 and notifies, AR_Ref moves from null to string.Empty and notifies, and
        /// cbCreateur stays null silently.
        /// </summary>
        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            this.AG_No1 = 0;
            this.AG_No2 = 0;
            this.DE_No = 0;
            this.GS_MontSto = 0;
            this.GS_QteSto = 0;
            this.GS_QteRes = 0;
            this.GS_QteCom = 0;
            this.GS_QteResCM = 0;
            this.GS_QteComCM = 0;
            this.GS_QteMini = 0;
            this.GS_QteMaxi = 0;
            this.GS_QtePrepa = 0;
            this.DP_NoPrincipal = 0;
            this.DP_NoControle = 0;
            this.GS_QteAControler = 0;
            this.cbCreateur = null;
            // Leaves cbModification non-null after a reset, holding SqlSmallDateTime.MinValue
            // converted explicitly to DateTime.
            this.cbModification = (DateTime)(SqlSmallDateTime.MinValue);
        }
        #endregion
    }
}
