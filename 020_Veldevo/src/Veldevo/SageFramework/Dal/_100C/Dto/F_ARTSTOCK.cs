/*
 * Holds one stock record for an article in a depot as a change-tracked object: each property keeps
 * its value in a private field. Each setter writes the field and calls the inherited
 * OnPropertyChanged with the property's name, but only when the value differs or the inherited
 * IsInitializing flag is true. Initialize, an override of the base class method, resets every
 * tracked property to a zero, empty or fixed default by going through these same setters. The two
 * creation properties at the end are plain auto-properties, outside this tracking.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Gets IsInitializing, OnPropertyChanged and the virtual Initialize from SageObjectV1, and
    /// implements IF_TarifArtStock through its public properties.
    /// </summary>
    internal class F_ARTSTOCK : SageObjectV1, IF_TarifArtStock
    {
        /// <summary>
        /// Backing fields start at the C# defaults (null for strings and nullables, 0 for ints)
        /// until Initialize or a setter assigns them.
        /// </summary>
        private string ar_ref;
        private int de_no;
        private decimal? as_qtemini;
        private decimal? as_qtemaxi;
        private decimal? as_montsto;
        private decimal? as_qtesto;
        private decimal? as_qteres;
        private decimal? as_qtecom;
        private short? as_principal;
        private decimal? as_qterescm;
        private decimal? as_qtecomcm;
        private decimal? as_qteprepa;
        private int? dp_noprincipal;
        private int? dp_nocontrole;
        private decimal? as_qteacontroler;
        private short? as_mouvemente;
        private string cbcreateur;
        private DateTime? cbmodification;

        public string AR_Ref
        {
            get
            {
                return ar_ref;
            }
            set
            {
                // String != compares content, not reference, so assigning an equal string raises
                // no notification unless IsInitializing is true; in that case the setter assigns
                // and notifies even when nothing changed.
                if ((this.ar_ref != value) || (this.IsInitializing == true))
                {
                    this.ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        public int DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                // On a new object de_no is already 0, so Initialize's DE_No = 0 reaches
                // OnPropertyChanged only because of the IsInitializing test; with the flag false,
                // the setter would skip it.
                if ((this.de_no != value) || (this.IsInitializing == true))
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        public decimal? AS_QteMini
        {
            get
            {
                return as_qtemini;
            }
            set
            {
                // Lifted nullable comparison: null != 0M is true, so the first assignment of 0M to
                // a null field notifies; null != null is false, so writing null over null does
                // not.
                if ((this.as_qtemini != value) || (this.IsInitializing == true))
                {
                    this.as_qtemini = value;
                    OnPropertyChanged("AS_QteMini");
                }
            }
        }

        public decimal? AS_QteMaxi
        {
            get
            {
                return as_qtemaxi;
            }
            set
            {
                if ((this.as_qtemaxi != value) || (this.IsInitializing == true))
                {
                    this.as_qtemaxi = value;
                    OnPropertyChanged("AS_QteMaxi");
                }
            }
        }

        public decimal? AS_MontSto
        {
            get
            {
                return as_montsto;
            }
            set
            {
                if ((this.as_montsto != value) || (this.IsInitializing == true))
                {
                    this.as_montsto = value;
                    OnPropertyChanged("AS_MontSto");
                }
            }
        }

        public decimal? AS_QteSto
        {
            get
            {
                return as_qtesto;
            }
            set
            {
                if ((this.as_qtesto != value) || (this.IsInitializing == true))
                {
                    this.as_qtesto = value;
                    OnPropertyChanged("AS_QteSto");
                }
            }
        }

        public decimal? AS_QteRes
        {
            get
            {
                return as_qteres;
            }
            set
            {
                if ((this.as_qteres != value) || (this.IsInitializing == true))
                {
                    this.as_qteres = value;
                    OnPropertyChanged("AS_QteRes");
                }
            }
        }

        public decimal? AS_QteCom
        {
            get
            {
                return as_qtecom;
            }
            set
            {
                if ((this.as_qtecom != value) || (this.IsInitializing == true))
                {
                    this.as_qtecom = value;
                    OnPropertyChanged("AS_QteCom");
                }
            }
        }

        public short? AS_Principal
        {
            get
            {
                return as_principal;
            }
            set
            {
                if ((this.as_principal != value) || (this.IsInitializing == true))
                {
                    this.as_principal = value;
                    OnPropertyChanged("AS_Principal");
                }
            }
        }

        public decimal? AS_QteResCM
        {
            get
            {
                return as_qterescm;
            }
            set
            {
                if ((this.as_qterescm != value) || (this.IsInitializing == true))
                {
                    this.as_qterescm = value;
                    OnPropertyChanged("AS_QteResCM");
                }
            }
        }

        public decimal? AS_QteComCM
        {
            get
            {
                return as_qtecomcm;
            }
            set
            {
                if ((this.as_qtecomcm != value) || (this.IsInitializing == true))
                {
                    this.as_qtecomcm = value;
                    OnPropertyChanged("AS_QteComCM");
                }
            }
        }

        public decimal? AS_QtePrepa
        {
            get
            {
                return this.as_qteprepa;
            }
            set
            {
                if ((this.as_qteprepa != value) || (this.IsInitializing == true))
                {
                    this.as_qteprepa = value;
                    OnPropertyChanged("AS_QtePrepa");
                }
            }
        }

        public int? DP_NoPrincipal
        {
            get
            {
                return this.dp_noprincipal;
            }
            set
            {
                // A null principal number differs from 0 here, so 0 and null are distinct states
                // that each trigger a notification when swapped.
                if ((this.dp_noprincipal != value) || (this.IsInitializing == true))
                {
                    this.dp_noprincipal = value;
                    OnPropertyChanged("DP_NoPrincipal");
                }
            }
        }

        public int? DP_NoControle
        {
            get
            {
                return this.dp_nocontrole;
            }
            set
            {
                if ((this.dp_nocontrole != value) || (this.IsInitializing == true))
                {
                    this.dp_nocontrole = value;
                    OnPropertyChanged("DP_NoControle");
                }
            }
        }

        public decimal? AS_QteAControler
        {
            get
            {
                return this.as_qteacontroler;
            }
            set
            {
                if ((this.as_qteacontroler != value) || (this.IsInitializing == true))
                {
                    this.as_qteacontroler = value;
                    OnPropertyChanged("AS_QteAControler");
                }
            }
        }

        public short? AS_Mouvemente
        {
            get
            {
                return this.as_mouvemente;
            }
            set
            {
                if ((this.as_mouvemente != value) || (this.IsInitializing == true))
                {
                    this.as_mouvemente = value;
                    OnPropertyChanged("AS_Mouvemente");
                }
            }
        }

        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                // Setting null when the field is already null counts as no change and raises
                // nothing outside initialization.
                if ((this.cbcreateur != value) || (this.IsInitializing == true))
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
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
                // DateTime? values compare by value, and null differs from any date, including
                // SqlSmallDateTime.MinValue.
                if ((this.cbmodification != value) || (this.IsInitializing == true))
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Auto-properties with no change check and no OnPropertyChanged call, so their changes are
        /// never reported; Initialize also leaves them unchanged.
        /// </summary>
        public DateTime? cbCreation { get; set; }
        public Guid? cbCreationUser { get; set; }

        /// <summary>
        /// Assigns through the properties rather than the fields, so every reset passes the change
        /// test and can raise OnPropertyChanged; afterwards each tracked nullable quantity holds 0
        /// rather than null, and only cbCreateur is null.
        /// </summary>
        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            this.DE_No = 0;
            this.AS_QteMini = 0M;
            this.AS_QteMaxi = 0M;
            this.AS_MontSto = 0M;
            this.AS_QteSto = 0M;
            this.AS_QteRes = 0M;
            this.AS_QteCom = 0M;
            this.AS_Principal = 0;
            this.AS_QteResCM = 0M;
            this.AS_QteComCM = 0M;
            this.AS_QtePrepa = 0M;
            this.DP_NoPrincipal = 0;
            this.DP_NoControle = 0;
            this.AS_QteAControler = 0M;
            this.AS_Mouvemente = 0;
            this.cbCreateur = null;
            // Uses SqlSmallDateTime.MinValue instead of null, so cbModification has a value after
            // Initialize.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
