/*
 * Holds one record of stock figures, keyed by an article reference and an integer DE_No, as
 * properties that report their own changes. Every setter stores its value and calls
 * OnPropertyChanged with the property's name, but only when the new value differs from the stored
 * one or when IsInitializing is true. Initialize writes a default into every property through
 * these same setters, so listeners are notified of the defaults in the same way as of later edits.
 */
using System;
using SageFramework2.Dal.Commons;
using System.ComponentModel;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// SageObject supplies IsInitializing and OnPropertyChanged, and the class is also exposed
    /// through IF_TarifArtStock; the System.ComponentModel Category attribute on each property
    /// groups them under F_ARTSTOCK in a property grid.
    /// </summary>
    internal class F_ARTSTOCK : SageObject, IF_TarifArtStock
    {

        #region Private Fields

        /// <summary>
        /// Within this class the fields are touched only through their properties, so writing a
        /// field directly would skip the change notification.
        /// </summary>
        private string ar_ref;
        private int de_no;
        /// <summary>
        /// The quantities and amounts are nullable decimals, and the setters' != is lifted: null
        /// and 0 count as different, so a change between them is notified, while null to null is
        /// not.
        /// </summary>
        private Nullable<decimal> as_qtemini;
        private Nullable<decimal> as_qtemaxi;
        private Nullable<decimal> as_montsto;
        private Nullable<decimal> as_qtesto;
        private Nullable<decimal> as_qteres;
        private Nullable<decimal> as_qtecom;
        private Nullable<short> as_principal;
        private Nullable<decimal> as_qterescm;
        private Nullable<decimal> as_qtecomcm;
        private Nullable<decimal> as_qteprepa;
        private Nullable<int> dp_noprincipal;
        private Nullable<int> dp_nocontrole;
        private Nullable<decimal> as_qteacontroler;
        private Nullable<short> as_mouvemente;
        private string cbcreateur;
        private Nullable<System.DateTime> cbmodification;
        private Nullable<System.DateTime> cbcreation;
        private Nullable<System.Guid> cbcreationuser;
        #endregion Private Fields

        #region Public Properties

        [Category("F_ARTSTOCK")]
        public string AR_Ref
        {
            get { return ar_ref; }
            // String != compares text ordinally and case-sensitively, so changing "a" to "A"
            // raises a notification, but assigning equal text from another string instance does
            // not.
            set { if (ar_ref != value || IsInitializing) { ar_ref = value;  OnPropertyChanged("AR_Ref"); } }
        }

        [Category("F_ARTSTOCK")]
        public int DE_No
        {
            get { return de_no; }
            set { if (de_no != value || IsInitializing) { de_no = value;  OnPropertyChanged("DE_No"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<decimal> AS_QteMini
        {
            get { return as_qtemini; }
            // Decimal equality ignores scale: with 0m stored, assigning 0.00m fails the != test,
            // so nothing is raised and the stored value keeps scale 0, unless IsInitializing is
            // true.
            set { if (as_qtemini != value || IsInitializing) { as_qtemini = value;  OnPropertyChanged("AS_QteMini"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<decimal> AS_QteMaxi
        {
            get { return as_qtemaxi; }
            set { if (as_qtemaxi != value || IsInitializing) { as_qtemaxi = value;  OnPropertyChanged("AS_QteMaxi"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<decimal> AS_MontSto
        {
            get { return as_montsto; }
            set { if (as_montsto != value || IsInitializing) { as_montsto = value;  OnPropertyChanged("AS_MontSto"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<decimal> AS_QteSto
        {
            get { return as_qtesto; }
            set { if (as_qtesto != value || IsInitializing) { as_qtesto = value;  OnPropertyChanged("AS_QteSto"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<decimal> AS_QteRes
        {
            get { return as_qteres; }
            set { if (as_qteres != value || IsInitializing) { as_qteres = value;  OnPropertyChanged("AS_QteRes"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<decimal> AS_QteCom
        {
            get { return as_qtecom; }
            set { if (as_qtecom != value || IsInitializing) { as_qtecom = value;  OnPropertyChanged("AS_QteCom"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<short> AS_Principal
        {
            get { return as_principal; }
            // As a nullable short, null and 0 are distinct here too, so clearing the value to null
            // counts as a change.
            set { if (as_principal != value || IsInitializing) { as_principal = value;  OnPropertyChanged("AS_Principal"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<decimal> AS_QteResCM
        {
            get { return as_qterescm; }
            set { if (as_qterescm != value || IsInitializing) { as_qterescm = value;  OnPropertyChanged("AS_QteResCM"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<decimal> AS_QteComCM
        {
            get { return as_qtecomcm; }
            set { if (as_qtecomcm != value || IsInitializing) { as_qtecomcm = value;  OnPropertyChanged("AS_QteComCM"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<decimal> AS_QtePrepa
        {
            get { return as_qteprepa; }
            set { if (as_qteprepa != value || IsInitializing) { as_qteprepa = value;  OnPropertyChanged("AS_QtePrepa"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<int> DP_NoPrincipal
        {
            get { return dp_noprincipal; }
            set { if (dp_noprincipal != value || IsInitializing) { dp_noprincipal = value;  OnPropertyChanged("DP_NoPrincipal"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<int> DP_NoControle
        {
            get { return dp_nocontrole; }
            set { if (dp_nocontrole != value || IsInitializing) { dp_nocontrole = value;  OnPropertyChanged("DP_NoControle"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<decimal> AS_QteAControler
        {
            get { return as_qteacontroler; }
            set { if (as_qteacontroler != value || IsInitializing) { as_qteacontroler = value;  OnPropertyChanged("AS_QteAControler"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<short> AS_Mouvemente
        {
            get { return as_mouvemente; }
            set { if (as_mouvemente != value || IsInitializing) { as_mouvemente = value;  OnPropertyChanged("AS_Mouvemente"); } }
        }

        [Category("F_ARTSTOCK")]
        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value;  OnPropertyChanged("cbCreateur"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            // DateTime equality compares ticks only, so a value that differs only in its Kind is
            // treated as unchanged and not stored.
            set { if (cbmodification != value || IsInitializing) { cbmodification = value;  OnPropertyChanged("cbModification"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<System.DateTime> cbCreation
        {
            get { return cbcreation; }
            set { if (cbcreation != value || IsInitializing) { cbcreation = value;  OnPropertyChanged("cbCreation"); } }
        }

        [Category("F_ARTSTOCK")]
        public Nullable<System.Guid> cbCreationUser
        {
            get { return cbcreationuser; }
            set { if (cbcreationuser != value || IsInitializing) { cbcreationuser = value;  OnPropertyChanged("cbCreationUser"); } }
        }
        #endregion Public Properties


        #region Public Overrides


        /// <summary>
        /// Assigns through the properties rather than the fields, so each default passes the setter
        /// test; while IsInitializing is true every line raises its notification, even when the
        /// field already holds that value.
        /// </summary>
        public override void Initialize()
        {
            // Text and numbers start at an empty string and zero rather than null, so a fresh
            // record reads as zero stock instead of unknown.
            AR_Ref = string.Empty;
            DE_No = 0;
            AS_QteMini = 0m;
            AS_QteMaxi = 0m;
            AS_MontSto = 0m;
            AS_QteSto = 0m;
            AS_QteRes = 0m;
            AS_QteCom = 0m;
            AS_Principal = 0;
            AS_QteResCM = 0m;
            AS_QteComCM = 0m;
            AS_QtePrepa = 0m;
            DP_NoPrincipal = 0;
            DP_NoControle = 0;
            AS_QteAControler = 0m;
            AS_Mouvemente = 0;
            // The creator and creation user stay null, while both dates start at
            // SqlDateTime.MinValue instead of null.
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
        }



        #endregion Public Overrides
    }
}
