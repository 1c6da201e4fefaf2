/*
 * Holds one record's values as an object that reports its own changes: each property setter stores
 * the value and calls the inherited OnPropertyChanged with that property's name. Initialize resets
 * every property to a default through those setters. A notification goes out only when the value
 * really changes, except while the inherited IsInitializing flag is set, when an unchanged value
 * is reported too.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using System;


namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_DOCLIGNEEMPL : SageObjectV1
    {
        #region Properties

        public int DL_No
        {
            get { return dl_no; }
            // The int comparison means writing the current number again raises nothing, but with
            // IsInitializing true, Initialize setting DL_No to 0 over a field already 0 still
            // notifies.
            set { if (dl_no != value || IsInitializing) { dl_no = value; OnPropertyChanged("DL_No"); } }
        }


        public int DP_No
        {
            get { return dp_no; }
            set { if (dp_no != value || IsInitializing) { dp_no = value; OnPropertyChanged("DP_No"); } }
        }


        public Nullable<decimal> DL_Qte
        {
            get { return dl_qte; }
            // Nullable comparison is lifted, so going from 0 to null counts as a change and
            // notifies, while null to null does not.
            set { if (dl_qte != value || IsInitializing) { dl_qte = value; OnPropertyChanged("DL_Qte"); } }
        }


        public Nullable<decimal> DL_QteAControler
        {
            get { return dl_qteacontroler; }
            set { if (dl_qteacontroler != value || IsInitializing) { dl_qteacontroler = value; OnPropertyChanged("DL_QteAControler"); } }
        }


        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }


        public Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }
        #endregion Properties


        #region Initializer

        /// <summary>
        /// The quantities default to 0 rather than null, so after this runs neither quantity reads
        /// as null until a setter writes null.
        /// </summary>
        public override void Initialize()
        {
            DL_No = 0;
            DP_No = 0;
            DL_Qte = 0;
            DL_QteAControler = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion Initializer

        #region Declarations

        private int dl_no;
        private int dp_no;
        private Nullable<decimal> dl_qte;
        private Nullable<decimal> dl_qteacontroler;
        private string cbcreateur;
        private Nullable<System.DateTime> cbmodification;
        #endregion Declarations
    }
}
