/*
 * Holds the values of one F_ARTSTOCK row as properties on a SageObjectV1 subclass. Each
 * field-backed setter writes its private field and calls OnPropertyChanged with the property's own
 * name. It does this only when the new value differs from the stored one or when IsInitializing is
 * true. Initialize assigns a default to every notifying property, so the object starts with empty
 * or zero values and a set cbModification. The last three auto-properties sit outside this
 * pattern: setting them raises no notification, and Initialize does not reset them.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_ARTSTOCK : SageObjectV1
    {
        /// <summary>
        /// Backing fields, one per notifying property; writing them directly bypasses the change
        /// check and OnPropertyChanged.
        /// </summary>
        private string ar_ref;
        private int de_no;
        /// <summary>
        /// Nullable fields stay null until Initialize or a caller sets them. The lifted != treats
        /// null and 0m as different, so going from null to 0 notifies, while null to null does not.
        /// </summary>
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
        private string cbcreateur;
        private DateTime? cbmodification;

        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // The IsInitializing test lets an unchanged value still be stored and announced;
                // outside that state, an equal value is ignored and no event fires.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    // The literal must match the property name exactly, since it is the only
                    // identification the notification carries; renaming the property without
                    // changing this string puts them out of step.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        public int DE_No
        {
            get { return de_no; }
            set
            {
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public decimal? AS_QteMini
        {
            get { return as_qtemini; }
            set
            {
                // Decimal equality ignores scale: with 1.0m stored, assigning 1.00m compares
                // equal, so the field keeps 1.0m and no notification is raised.
                if (as_qtemini != value || IsInitializing)
                {
                    as_qtemini = value;
                    OnPropertyChanged("AS_QteMini");
                }
            }
        }
        public decimal? AS_QteMaxi
        {
            get { return as_qtemaxi; }
            set
            {
                if (as_qtemaxi != value || IsInitializing)
                {
                    as_qtemaxi = value;
                    OnPropertyChanged("AS_QteMaxi");
                }
            }
        }
        public decimal? AS_MontSto
        {
            get { return as_montsto; }
            set
            {
                if (as_montsto != value || IsInitializing)
                {
                    as_montsto = value;
                    OnPropertyChanged("AS_MontSto");
                }
            }
        }
        public decimal? AS_QteSto
        {
            get { return as_qtesto; }
            set
            {
                if (as_qtesto != value || IsInitializing)
                {
                    as_qtesto = value;
                    OnPropertyChanged("AS_QteSto");
                }
            }
        }
        public decimal? AS_QteRes
        {
            get { return as_qteres; }
            set
            {
                if (as_qteres != value || IsInitializing)
                {
                    as_qteres = value;
                    OnPropertyChanged("AS_QteRes");
                }
            }
        }
        public decimal? AS_QteCom
        {
            get { return as_qtecom; }
            set
            {
                if (as_qtecom != value || IsInitializing)
                {
                    as_qtecom = value;
                    OnPropertyChanged("AS_QteCom");
                }
            }
        }
        public short? AS_Principal
        {
            get { return as_principal; }
            set
            {
                if (as_principal != value || IsInitializing)
                {
                    as_principal = value;
                    OnPropertyChanged("AS_Principal");
                }
            }
        }
        public decimal? AS_QteResCM
        {
            get { return as_qterescm; }
            set
            {
                if (as_qterescm != value || IsInitializing)
                {
                    as_qterescm = value;
                    OnPropertyChanged("AS_QteResCM");
                }
            }
        }
        public decimal? AS_QteComCM
        {
            get { return as_qtecomcm; }
            set
            {
                if (as_qtecomcm != value || IsInitializing)
                {
                    as_qtecomcm = value;
                    OnPropertyChanged("AS_QteComCM");
                }
            }
        }
        public decimal? AS_QtePrepa
        {
            get { return as_qteprepa; }
            set
            {
                if (as_qteprepa != value || IsInitializing)
                {
                    as_qteprepa = value;
                    OnPropertyChanged("AS_QtePrepa");
                }
            }
        }
        public int? DP_NoPrincipal
        {
            get { return dp_noprincipal; }
            set
            {
                if (dp_noprincipal != value || IsInitializing)
                {
                    dp_noprincipal = value;
                    OnPropertyChanged("DP_NoPrincipal");
                }
            }
        }
        public int? DP_NoControle
        {
            get { return dp_nocontrole; }
            set
            {
                if (dp_nocontrole != value || IsInitializing)
                {
                    dp_nocontrole = value;
                    OnPropertyChanged("DP_NoControle");
                }
            }
        }
        public decimal? AS_QteAControler
        {
            get { return as_qteacontroler; }
            set
            {
                if (as_qteacontroler != value || IsInitializing)
                {
                    as_qteacontroler = value;
                    OnPropertyChanged("AS_QteAControler");
                }
            }
        }
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                // String != compares contents ordinally, so another instance with the same text is
                // ignored, while a change of case or null versus empty string counts as a change.
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value that differs only
                // in Kind is treated as unchanged.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        /// <summary>
        /// These auto-properties have no change check and call no OnPropertyChanged, so changes to
        /// them are not reported, and Initialize leaves whatever they already hold.
        /// </summary>
        public short? AS_Mouvemente { get; set; }
        public DateTime? cbCreation { get; set; }
        public Guid? cbCreationUser { get; set; }

        /// <summary>
        /// Resets every notifying property in declaration order through the setters, so each
        /// assignment that changes a value, or any assignment while IsInitializing is true, raises
        /// its notification.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref gets an empty string rather than null; if the field was null, this counts as
            // a change and notifies.
            AR_Ref = string.Empty;
            DE_No = 0;
            AS_QteMini = decimal.Zero;
            AS_QteMaxi = decimal.Zero;
            AS_MontSto = decimal.Zero;
            AS_QteSto = decimal.Zero;
            AS_QteRes = decimal.Zero;
            AS_QteCom = decimal.Zero;
            AS_Principal = 0;
            AS_QteResCM = decimal.Zero;
            AS_QteComCM = decimal.Zero;
            AS_QtePrepa = decimal.Zero;
            DP_NoPrincipal = 0;
            DP_NoControle = 0;
            AS_QteAControler = decimal.Zero;
            // cbCreateur is the only string reset to null, unlike AR_Ref.
            cbCreateur = null;
            // cbModification gets SqlSmallDateTime.MinValue instead of null, so right after
            // Initialize it holds a value rather than null.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
