/*
 * Holds one row of stock values as an object that raises change notifications. It has twenty
 * private fields, and each is exposed through a property whose setter stores the value and then
 * calls OnPropertyChanged with the property's own name. A setter acts only when the new value
 * differs from the stored one or when IsInitializing, which this class does not declare, is true.
 * Writing the current value back therefore normally does nothing. Initialize overrides the
 * SageObjectV1 member and resets every property through its setter. The class also implements
 * IF_TarifGamStock.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    internal class F_GAMSTOCK : SageObjectV1, IF_TarifGamStock
    {
        /// <summary>
        /// Until a setter or Initialize runs, the fields hold the language defaults: null for the
        /// strings and nullable fields, and 0 for de_no, the only non-nullable number here.
        /// </summary>
        private string ar_ref;
        private Nullable<int> ag_no1;
        private Nullable<int> ag_no2;
        private Int32 de_no;
        private Nullable<decimal> gs_montsto;
        private Nullable<decimal> gs_qtesto;
        private Nullable<decimal> gs_qteres;
        private Nullable<decimal> gs_qtecom;
        private Nullable<decimal> gs_qterescm;
        private Nullable<decimal> gs_qtecomcm;
        private Nullable<decimal> gs_qtemini;
        private Nullable<decimal> gs_qtemaxi;
        private Nullable<decimal> gs_qteprepa;
        private Nullable<int> dp_noprincipal;
        private Nullable<int> dp_nocontrole;
        private Nullable<decimal> gs_qteacontroler;
        private string cbcreateur;
        private Nullable<DateTime> cbmodification;
        private Nullable<DateTime> cbcreation;
        private Nullable<Guid> cbcreationuser;

        /// <summary>
        /// String != compares contents ordinally and case-sensitively, so changing "abc" to "ABC"
        /// stores and notifies, while assigning an equal string built elsewhere does nothing.
        /// </summary>
        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }
            set
            {
                // IsInitializing forces the store and notification even for an equal value;
                // without it, a reset that writes back the current value would raise no change
                // event.
                if ((this.ar_ref != value) || this.IsInitializing)
                {
                	ar_ref = value;
                	// The field is written before OnPropertyChanged runs, so a handler that reads
                	// AR_Ref sees the new value; if the property is renamed, this literal must
                	// change with it.
                	this.OnPropertyChanged("AR_Ref");
                }
            }
        }
        /// <summary>
        /// This uses the lifted int? operator: null compared to null counts as equal and does
        /// nothing, while null to 0, or 0 to null, counts as a change.
        /// </summary>
        public Nullable<int> AG_No1
        {
            get
            {
                return this.ag_no1;
            }
            set
            {
                if ((this.ag_no1 != value) || this.IsInitializing)
                {
                	ag_no1 = value;
                	this.OnPropertyChanged("AG_No1");
                }
            }
        }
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
                	ag_no2 = value;
                	this.OnPropertyChanged("AG_No2");
                }
            }
        }
        /// <summary>
        /// Unlike the neighbouring numbers this is a plain Int32, so it can never be null, and
        /// setting 0 over a fresh object's 0 does nothing unless IsInitializing is true.
        /// </summary>
        public Int32 DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                if ((this.de_no != value) || this.IsInitializing)
                {
                	de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale: with 5.0m stored, assigning 5.00m compares equal, so the
        /// field keeps 5.0m and no notification is raised.
        /// </summary>
        public Nullable<decimal> GS_MontSto
        {
            get
            {
                return this.gs_montsto;
            }
            set
            {
                if ((this.gs_montsto != value) || this.IsInitializing)
                {
                	gs_montsto = value;
                	this.OnPropertyChanged("GS_MontSto");
                }
            }
        }
        /// <summary>
        /// Each quantity setter stands alone: none of them reads, checks or changes any other
        /// property, so no relation between the quantities is kept by this class.
        /// </summary>
        public Nullable<decimal> GS_QteSto
        {
            get
            {
                return this.gs_qtesto;
            }
            set
            {
                if ((this.gs_qtesto != value) || this.IsInitializing)
                {
                	gs_qtesto = value;
                	this.OnPropertyChanged("GS_QteSto");
                }
            }
        }
        public Nullable<decimal> GS_QteRes
        {
            get
            {
                return this.gs_qteres;
            }
            set
            {
                if ((this.gs_qteres != value) || this.IsInitializing)
                {
                	gs_qteres = value;
                	this.OnPropertyChanged("GS_QteRes");
                }
            }
        }
        public Nullable<decimal> GS_QteCom
        {
            get
            {
                return this.gs_qtecom;
            }
            set
            {
                if ((this.gs_qtecom != value) || this.IsInitializing)
                {
                	gs_qtecom = value;
                	this.OnPropertyChanged("GS_QteCom");
                }
            }
        }
        public Nullable<decimal> GS_QteResCM
        {
            get
            {
                return this.gs_qterescm;
            }
            set
            {
                if ((this.gs_qterescm != value) || this.IsInitializing)
                {
                	gs_qterescm = value;
                	this.OnPropertyChanged("GS_QteResCM");
                }
            }
        }
        public Nullable<decimal> GS_QteComCM
        {
            get
            {
                return this.gs_qtecomcm;
            }
            set
            {
                if ((this.gs_qtecomcm != value) || this.IsInitializing)
                {
                	gs_qtecomcm = value;
                	this.OnPropertyChanged("GS_QteComCM");
                }
            }
        }
        public Nullable<decimal> GS_QteMini
        {
            get
            {
                return this.gs_qtemini;
            }
            set
            {
                if ((this.gs_qtemini != value) || this.IsInitializing)
                {
                	gs_qtemini = value;
                	this.OnPropertyChanged("GS_QteMini");
                }
            }
        }
        public Nullable<decimal> GS_QteMaxi
        {
            get
            {
                return this.gs_qtemaxi;
            }
            set
            {
                if ((this.gs_qtemaxi != value) || this.IsInitializing)
                {
                	gs_qtemaxi = value;
                	this.OnPropertyChanged("GS_QteMaxi");
                }
            }
        }
        public Nullable<decimal> GS_QtePrepa
        {
            get
            {
                return this.gs_qteprepa;
            }
            set
            {
                if ((this.gs_qteprepa != value) || this.IsInitializing)
                {
                	gs_qteprepa = value;
                	this.OnPropertyChanged("GS_QtePrepa");
                }
            }
        }

        /// <summary>
        /// A nullable int, unlike F_GAMSTOCKEMPL's plain DP_No, so callers can tell an unset value
        /// (null) from 0 until Initialize replaces null with 0.
        /// </summary>
        public Nullable<int> DP_NoPrincipal
        {
            get
            {
                return this.dp_noprincipal;
            }
            set
            {
                if ((this.dp_noprincipal != value) || this.IsInitializing)
                {
                	dp_noprincipal = value;
                	this.OnPropertyChanged("DP_NoPrincipal");
                }
            }
        }
        public Nullable<int> DP_NoControle
        {
            get
            {
                return this.dp_nocontrole;
            }
            set
            {
                if ((this.dp_nocontrole != value) || this.IsInitializing)
                {
                	dp_nocontrole = value;
                	this.OnPropertyChanged("DP_NoControle");
                }
            }
        }
        public Nullable<decimal> GS_QteAControler
        {
            get
            {
                return this.gs_qteacontroler;
            }
            set
            {
                if ((this.gs_qteacontroler != value) || this.IsInitializing)
                {
                	gs_qteacontroler = value;
                	this.OnPropertyChanged("GS_QteAControler");
                }
            }
        }
        /// <summary>
        /// Initialize leaves this null rather than empty, unlike AR_Ref, so code reading it after a
        /// reset must handle a null string.
        /// </summary>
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
                	cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        /// <summary>
        /// DateTime? inequality compares only the tick count, so a value that differs from the
        /// stored one only in its Kind counts as equal and is not stored.
        /// </summary>
        public Nullable<DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if ((this.cbmodification != value) || this.IsInitializing)
                {
                	cbmodification = value;
                	this.OnPropertyChanged("cbModification");
                }
            }
        }
        public Nullable<DateTime> cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if ((this.cbcreation != value) || this.IsInitializing)
                {
                	cbcreation = value;
                	this.OnPropertyChanged("cbCreation");
                }
            }
        }
        /// <summary>
        /// Nullable&lt;Guid&gt; compares by value: two distinct Guid instances with the same bits
        /// are equal and cause no store or notification.
        /// </summary>
        public Nullable<Guid> cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                if ((this.cbcreationuser != value) || this.IsInitializing)
                {
                	cbcreationuser = value;
                	this.OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Because every assignment goes through its property, each one can raise
        /// OnPropertyChanged; if IsInitializing is true while this runs, all twenty fire even where
        /// the field already held that default.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = String.Empty;
            // The nullable numbers are reset to 0, not null, so after Initialize HasValue is true
            // for each of them.
            AG_No1 = 0;
            AG_No2 = 0;
            DE_No = 0;
            GS_MontSto = 0m;
            GS_QteSto = 0m;
            GS_QteRes = 0m;
            GS_QteCom = 0m;
            GS_QteResCM = 0m;
            GS_QteComCM = 0m;
            GS_QteMini = 0m;
            GS_QteMaxi = 0m;
            GS_QtePrepa = 0m;
            DP_NoPrincipal = 0;
            DP_NoControle = 0;
            GS_QteAControler = 0m;
            cbCreateur = null;
            // Both timestamps take SqlDateTime.MinValue rather than being cleared.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // new Nullable<Guid>() has no value, so this is the one value-typed property that
            // Initialize explicitly leaves empty.
            cbCreationUser = new Nullable<Guid>();
        }
    }
}
