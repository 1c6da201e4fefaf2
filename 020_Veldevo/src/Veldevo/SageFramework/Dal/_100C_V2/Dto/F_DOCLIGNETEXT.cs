/*
 * Holds one record of a number, a text and creator and modification properties. Each is backed by
 * a field and stores the value and calls OnPropertyChanged only on change, unless IsInitializing
 * is true. Initialize resets all four through the setters.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    internal class F_DOCLIGNETEXT : Common.SageObjectV1
    {
        private int? dt_no;
        private string dt_text;
        private string cbcreateur;
        private DateTime? cbmodification;

        public int? DT_No
        {
            get { return dt_no; }
            // The comparison is lifted over int?, so null and 0 differ: resetting a null DT_No to
            // 0 stores 0 and calls OnPropertyChanged.
            set { if (dt_no != value || IsInitializing) { dt_no = value; OnPropertyChanged("DT_No"); } }
        }

        public string DT_Text
        {
            get { return dt_text; }
            // String != compares content, so assigning an equal text held in a separate instance
            // changes nothing.
            set { if (dt_text != value || IsInitializing) { dt_text = value; OnPropertyChanged("DT_Text"); } }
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
        public override void Initialize()
        {
            DT_No = 0;
            DT_Text = null;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
