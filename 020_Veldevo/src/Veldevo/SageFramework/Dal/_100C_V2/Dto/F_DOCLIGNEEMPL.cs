/*
 * Holds one record of two int, two decimal?, one string and one DateTime? property, each backed by
 * a private field. Each setter stores the value and calls OnPropertyChanged with the property's
 * name. Initialize resets every property through those same setters, so a reset follows the same
 * rule as any other assignment.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    internal class F_DOCLIGNEEMPL : Common.SageObjectV1
    {
        private int dl_no;
        private int dp_no;
        private decimal? dl_qte;
        private decimal? dl_qteacontroler;
        private string cbcreateur;
        private DateTime? cbmodification;

        public int DL_No
        {
            get { return dl_no; }
            // Outside initialization an equal value is ignored, so setting 7 over 7 neither stores
            // nor calls OnPropertyChanged; while IsInitializing is true the value is always
            // written and announced.
            set { if (dl_no != value || IsInitializing) { dl_no = value; OnPropertyChanged("DL_No"); } }
        }

        public int DP_No
        {
            get { return dp_no; }
            set { if (dp_no != value || IsInitializing) { dp_no = value; OnPropertyChanged("DP_No"); } }
        }

        public decimal? DL_Qte
        {
            get { return dl_qte; }
            set { if (dl_qte != value || IsInitializing) { dl_qte = value; OnPropertyChanged("DL_Qte"); } }
        }

        public decimal? DL_QteAControler
        {
            get { return dl_qteacontroler; }
            set { if (dl_qteacontroler != value || IsInitializing) { dl_qteacontroler = value; OnPropertyChanged("DL_QteAControler"); } }
        }

        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        public DateTime? cbModification
        {
            get { return cbmodification; }
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }
        /// <summary>
        /// Quantities go back to 0 rather than null, so a later null assignment counts as a change
        /// and is announced.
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
    }
}
