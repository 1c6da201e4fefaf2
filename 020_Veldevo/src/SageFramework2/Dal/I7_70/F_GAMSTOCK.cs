/*
 * Holds one record's values as an object that reports its own changes: sixteen data properties
 * plus the cbCreateur and cbModification pair, each backed by a private field. Every setter
 * follows one rule. It stores the value and calls OnPropertyChanged with the property's name only
 * when the value differs from the stored one or when IsInitializing is true. Both of those members
 * are inherited from SageObject. Initialize, the override of the base method, puts each property
 * back to a fixed default through those same setters, so a reset raises notifications under the
 * same rule as any other assignment. The class is also usable through IF_TarifGamStock.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal. Outside its assembly it can
    /// be reached through IF_TarifGamStock or the SageObject base, not by its own name.
    /// </summary>
    class F_GAMSTOCK : SageObject, IF_TarifGamStock
    {


        #region Properties

        /// <summary>
        /// The setter compares strings with the C# != operator, which checks content ordinally and
        /// case-sensitively. Assigning "abc" over "ABC" counts as a change, while assigning an
        /// equal copy does not.
        /// </summary>
        private string ar_ref;
        public String AR_Ref
        {
            get
            {
                return ar_ref;
            }
            set
            {
                // The IsInitializing clause forces the store and the notification even when the
                // incoming value equals the stored one. Outside that state a repeated assignment
                // is ignored and no OnPropertyChanged fires.
                if (this.ar_ref != value || IsInitializing)
                {
                    this.ar_ref = value;
                    // The name passed here is a string literal, not nameof. Renaming the property
                    // without editing this string leaves listeners receiving the old name, and the
                    // same holds for every setter below.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// Nullable, unlike DE_No. The lifted != treats null and 0 as different, so moving from
        /// null to 0 counts as a change and notifies, while assigning null over null does not.
        /// </summary>
        private int? ag_no1;
        public int? AG_No1
        {
            get
            {
                return ag_no1;
            }
            set
            {
                if (this.ag_no1 != value || IsInitializing)
                {
                    this.ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }

        private int? ag_no2;
        public int? AG_No2
        {
            get
            {
                return ag_no2;
            }
            set
            {
                if (this.ag_no2 != value || IsInitializing)
                {
                    this.ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }

        /// <summary>
        /// A plain int, so it can never hold null and reads 0 before Initialize runs or anything is
        /// assigned.
        /// </summary>
        private int de_no;
        public int DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                if (this.de_no != value || IsInitializing)
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale. If 1.0 is stored and 1.00 is assigned outside
        /// IsInitializing, != is false, so nothing is stored, no notification fires and the stored
        /// 1.0 keeps its one-digit scale.
        /// </summary>
        private decimal? gs_montsto;
        public decimal? GS_MontSto
        {
            get
            {
                return gs_montsto;
            }
            set
            {
                if (this.gs_montsto != value || IsInitializing)
                {
                    this.gs_montsto = value;
                    OnPropertyChanged("GS_MontSto");
                }
            }
        }

        private decimal? gs_qtesto;
        public decimal? GS_QteSto
        {
            get
            {
                return gs_qtesto;
            }
            set
            {
                if (this.gs_qtesto != value || IsInitializing)
                {
                    this.gs_qtesto = value;
                    OnPropertyChanged("GS_QteSto");
                }
            }
        }

        private decimal? gs_qteres;
        public decimal? GS_QteRes
        {
            get
            {
                return gs_qteres;
            }
            set
            {
                if (this.gs_qteres != value || IsInitializing)
                {
                    this.gs_qteres = value;
                    OnPropertyChanged("GS_QteRes");
                }
            }
        }

        private decimal? gs_qtecom;
        public decimal? GS_QteCom
        {
            get
            {
                return gs_qtecom;
            }
            set
            {
                if (this.gs_qtecom != value || IsInitializing)
                {
                    this.gs_qtecom = value;
                    OnPropertyChanged("GS_QteCom");
                }
            }
        }

        private decimal? gs_qterescm;
        public decimal? GS_QteResCM
        {
            get
            {
                return gs_qterescm;
            }
            set
            {
                if (this.gs_qterescm != value || IsInitializing)
                {
                    this.gs_qterescm = value;
                    OnPropertyChanged("GS_QteResCM");
                }
            }
        }

        private decimal? gs_qtecomcm;
        public decimal? GS_QteComCM
        {
            get
            {
                return gs_qtecomcm;
            }
            set
            {
                if (this.gs_qtecomcm != value || IsInitializing)
                {
                    this.gs_qtecomcm = value;
                    OnPropertyChanged("GS_QteComCM");
                }
            }
        }

        private decimal? gs_qtemini;
        public decimal? GS_QteMini
        {
            get
            {
                return gs_qtemini;
            }
            set
            {
                if (this.gs_qtemini != value || IsInitializing)
                {
                    this.gs_qtemini = value;
                    OnPropertyChanged("GS_QteMini");
                }
            }
        }

        private decimal? gs_qtemaxi;
        public decimal? GS_QteMaxi
        {
            get
            {
                return gs_qtemaxi;
            }
            set
            {
                if (this.gs_qtemaxi != value || IsInitializing)
                {
                    this.gs_qtemaxi = value;
                    OnPropertyChanged("GS_QteMaxi");
                }
            }
        }

        private decimal? gs_qteprepa;
        public decimal? GS_QtePrepa
        {
            get
            {
                return gs_qteprepa;
            }
            set
            {
                if (this.gs_qteprepa != value || IsInitializing)
                {
                    this.gs_qteprepa = value;
                    OnPropertyChanged("GS_QtePrepa");
                }
            }
        }

        private int? dp_noprincipal;
        public int? DP_NoPrincipal
        {
            get
            {
                return dp_noprincipal;
            }
            set
            {
                if (this.dp_noprincipal != value || IsInitializing)
                {
                    this.dp_noprincipal = value;
                    OnPropertyChanged("DP_NoPrincipal");
                }
            }
        }

        private int? dp_nocontrole;
        public int? DP_NoControle
        {
            get
            {
                return dp_nocontrole;
            }
            set
            {
                if (this.dp_nocontrole != value || IsInitializing)
                {
                    this.dp_nocontrole = value;
                    OnPropertyChanged("DP_NoControle");
                }
            }
        }

        private decimal? gs_qteacontroler;
        public decimal? GS_QteAControler
        {
            get
            {
                return gs_qteacontroler;
            }
            set
            {
                if (this.gs_qteacontroler != value || IsInitializing)
                {
                    this.gs_qteacontroler = value;
                    OnPropertyChanged("GS_QteAControler");
                }
            }
        }

        private string cbcreateur;
        public String cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// DateTime? comparison looks only at ticks, not Kind. Assigning the same instant with a
        /// different DateTimeKind is treated as no change, and the old Kind stays.
        /// </summary>
        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets the object through every public setter rather than the fields, so each reset step
        /// follows the setter rule and may raise OnPropertyChanged. The assignment order here is
        /// the order in which those notifications arrive.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref is reset to an empty string while cbCreateur below is reset to null, so code
            // reading a freshly reset object must handle both forms.
            AR_Ref = string.Empty;
            // Every numeric property, nullable or not, is reset to 0 rather than null, so after
            // Initialize none of them reads null.
            AG_No1 = 0;
            AG_No2 = 0;
            DE_No = 0;
            GS_MontSto = 0;
            GS_QteSto = 0;
            GS_QteRes = 0;
            GS_QteCom = 0;
            GS_QteResCM = 0;
            GS_QteComCM = 0;
            GS_QteMini = 0;
            GS_QteMaxi = 0;
            GS_QtePrepa = 0;
            DP_NoPrincipal = 0;
            DP_NoControle = 0;
            GS_QteAControler = 0;

            cbCreateur = null;
            // The modification stamp is reset to SqlSmallDateTime.MinValue rather than null, so a
            // freshly reset object carries a non-null date here.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
