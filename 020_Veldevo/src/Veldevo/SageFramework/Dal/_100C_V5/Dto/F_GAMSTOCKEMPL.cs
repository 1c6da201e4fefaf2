/*
 * Holds one row of twelve values as a SageObjectV1 that raises change notifications. AR_Ref,
 * AG_No1, AG_No2, DE_No and the four cb stamps are typed as in F_GAMSTOCK, and this row adds a
 * plain Int32 DP_No and three nullable GE_ quantities. Each setter stores the value and calls
 * OnPropertyChanged only when the value changes or IsInitializing is true. Initialize resets all
 * twelve properties through those same setters. Unlike F_GAMSTOCK, it declares no interface.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    internal class F_GAMSTOCKEMPL : SageObjectV1
    {
        /// <summary>
        /// de_no and dp_no are the two non-nullable Int32 fields, so neither can hold null; both
        /// read 0 before Initialize runs.
        /// </summary>
        private string ar_ref;
        private Nullable<int> ag_no1;
        private Nullable<int> ag_no2;
        private Int32 de_no;
        private Int32 dp_no;
        private Nullable<decimal> ge_qtesto;
        private Nullable<decimal> ge_qteprepa;
        private Nullable<decimal> ge_qteacontroler;
        private string cbcreateur;
        private Nullable<DateTime> cbmodification;
        private Nullable<DateTime> cbcreation;
        private Nullable<Guid> cbcreationuser;

        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }
            set
            {
                // Ordinal comparison: replacing null with String.Empty counts as a change, so it
                // stores and notifies.
                if ((this.ar_ref != value) || this.IsInitializing)
                {
                	ar_ref = value;
                	this.OnPropertyChanged("AR_Ref");
                }
            }
        }
        public Nullable<int> AG_No1
        {
            get
            {
                return this.ag_no1;
            }
            set
            {
                // Null compared to null is equal under the lifted int? operator, so clearing an
                // already empty AG_No1 raises nothing.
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
        /// F_GAMSTOCK has the nullable pair DP_NoPrincipal and DP_NoControle, but this row has a
        /// single non-nullable DP_No.
        /// </summary>
        public Int32 DP_No
        {
            get
            {
                return dp_no;
            }
            set
            {
                // This is a plain int comparison, so setting 3 over 3 does nothing unless
                // IsInitializing is true.
                if ((this.dp_no != value) || this.IsInitializing)
                {
                	dp_no = value;
                    this.OnPropertyChanged("DP_No");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores trailing zeros, so 2.50m over a stored 2.5m keeps 2.5m and does
        /// not notify.
        /// </summary>
        public Nullable<decimal> GE_QteSto
        {
            get
            {
                return this.ge_qtesto;
            }
            set
            {
                if ((this.ge_qtesto != value) || this.IsInitializing)
                {
                	ge_qtesto = value;
                	this.OnPropertyChanged("GE_QteSto");
                }
            }
        }

        public Nullable<decimal> GE_QtePrepa
        {
            get
            {
                return this.ge_qteprepa;
            }
            set
            {
                if ((this.ge_qteprepa != value) || this.IsInitializing)
                {
                	ge_qteprepa = value;
                	this.OnPropertyChanged("GE_QtePrepa");
                }
            }
        }
        public Nullable<decimal> GE_QteAControler
        {
            get
            {
                return this.ge_qteacontroler;
            }
            set
            {
                if ((this.ge_qteacontroler != value) || this.IsInitializing)
                {
                	ge_qteacontroler = value;
                	this.OnPropertyChanged("GE_QteAControler");
                }
            }
        }
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                // A change of letter case alone counts as a change, because string != is
                // case-sensitive.
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                	cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        public Nullable<DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                // Only the tick counts are compared, so a change of DateTime Kind alone is not
                // stored.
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
        /// Each reset passes through its setter, so notifications follow the same rule as any other
        /// assignment.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = String.Empty;
            // The AG_ numbers and GE_ quantities reset to zero rather than null, while cbCreateur
            // and cbCreationUser are left without a value; code checking for null must expect that
            // split.
            AG_No1 = 0;
            AG_No2 = 0;
            DE_No = 0;
            DP_No = 0;
            GE_QteSto = 0m;
            GE_QtePrepa = 0m;
            GE_QteAControler = 0m;
            cbCreateur = null;
            // Both timestamps take SqlDateTime.MinValue instead of null.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = new Nullable<Guid>();
        }
    }
}
