/*
 * Holds one record of stock per article reference, DE_No and DP_No, with three quantities and
 * audit fields, as properties that raise OnPropertyChanged through SageObject. Each setter stores
 * its value and notifies only when it changes or when IsInitializing is true, and Initialize
 * resets every property through those setters.
 */
using System;
using SageFramework2.Dal.Commons;
using System.ComponentModel;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// It inherits change notification and IsInitializing from SageObject; the Category attribute
    /// groups each property under F_ARTSTOCKEMPL in a property grid.
    /// </summary>
    internal class F_ARTSTOCKEMPL : SageObject
    {

        #region Private Fields

        private string ar_ref;
        private int de_no;
        /// <summary>
        /// DP_No is a plain int, so unlike the nullable quantities it cannot be empty, and 0 stands
        /// for its unset state after Initialize.
        /// </summary>
        private int dp_no;
        private Nullable<decimal> ae_qtesto;
        private Nullable<decimal> ae_qteprepa;
        private Nullable<decimal> ae_qteacontroler;
        private string cbcreateur;
        private Nullable<System.DateTime> cbmodification;
        private Nullable<System.DateTime> cbcreation;
        private Nullable<System.Guid> cbcreationuser;
        #endregion Private Fields

        #region Public Properties

        [Category("F_ARTSTOCKEMPL")]
        public string AR_Ref
        {
            get { return ar_ref; }
            set { if (ar_ref != value || IsInitializing) { ar_ref = value;  OnPropertyChanged("AR_Ref"); } }
        }

        [Category("F_ARTSTOCKEMPL")]
        public int DE_No
        {
            get { return de_no; }
            set { if (de_no != value || IsInitializing) { de_no = value;  OnPropertyChanged("DE_No"); } }
        }

        [Category("F_ARTSTOCKEMPL")]
        public int DP_No
        {
            get { return dp_no; }
            set { if (dp_no != value || IsInitializing) { dp_no = value;  OnPropertyChanged("DP_No"); } }
        }

        [Category("F_ARTSTOCKEMPL")]
        public Nullable<decimal> AE_QteSto
        {
            get { return ae_qtesto; }
            // The nullable != treats null and 0m as different but 0m and 0.00m as equal, so only
            // the first pair triggers a store and notification.
            set { if (ae_qtesto != value || IsInitializing) { ae_qtesto = value;  OnPropertyChanged("AE_QteSto"); } }
        }

        [Category("F_ARTSTOCKEMPL")]
        public Nullable<decimal> AE_QtePrepa
        {
            get { return ae_qteprepa; }
            set { if (ae_qteprepa != value || IsInitializing) { ae_qteprepa = value;  OnPropertyChanged("AE_QtePrepa"); } }
        }

        [Category("F_ARTSTOCKEMPL")]
        public Nullable<decimal> AE_QteAControler
        {
            get { return ae_qteacontroler; }
            set { if (ae_qteacontroler != value || IsInitializing) { ae_qteacontroler = value;  OnPropertyChanged("AE_QteAControler"); } }
        }

        [Category("F_ARTSTOCKEMPL")]
        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value;  OnPropertyChanged("cbCreateur"); } }
        }

        [Category("F_ARTSTOCKEMPL")]
        public Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            set { if (cbmodification != value || IsInitializing) { cbmodification = value;  OnPropertyChanged("cbModification"); } }
        }

        [Category("F_ARTSTOCKEMPL")]
        public Nullable<System.DateTime> cbCreation
        {
            get { return cbcreation; }
            set { if (cbcreation != value || IsInitializing) { cbcreation = value;  OnPropertyChanged("cbCreation"); } }
        }

        [Category("F_ARTSTOCKEMPL")]
        public Nullable<System.Guid> cbCreationUser
        {
            get { return cbcreationuser; }
            set { if (cbcreationuser != value || IsInitializing) { cbcreationuser = value;  OnPropertyChanged("cbCreationUser"); } }
        }
        #endregion Public Properties


        #region Public Overrides


        /// <summary>
        /// Each default goes through its setter, so while IsInitializing is true all ten
        /// assignments notify even if nothing changes.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            DE_No = 0;
            DP_No = 0;
            // The three quantities start at zero rather than null; the creator and creation user
            // start null, and the two dates start at SqlDateTime.MinValue.
            AE_QteSto = 0m;
            AE_QtePrepa = 0m;
            AE_QteAControler = 0m;
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
        }



        #endregion Public Overrides
    }
}
