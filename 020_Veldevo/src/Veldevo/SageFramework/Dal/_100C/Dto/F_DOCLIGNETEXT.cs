/*
 * Uses the same store-and-notify setters for a nullable number, a text and creator and
 * modification stamps, and Initialize puts each property back to its default through those
 * setters.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using System;


namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_DOCLIGNETEXT : SageObjectV1
    {
        #region Properties

        public Nullable<int> DT_No
        {
            get { return dt_no; }
            set { if (dt_no != value || IsInitializing) { dt_no = value; OnPropertyChanged("DT_No"); } }
        }


        public string DT_Text
        {
            get { return dt_text; }
            // String inequality compares contents, so assigning an equal but separate string
            // instance raises no notification outside initialization.
            set { if (dt_text != value || IsInitializing) { dt_text = value; OnPropertyChanged("DT_Text"); } }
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

        public override void Initialize()
        {
            DT_No = 0;
            DT_Text = null;
            cbCreateur = null;
            // The modification stamp starts at SqlSmallDateTime.MinValue rather than null, so a
            // freshly initialized object does not read it as null until a setter writes null.
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion Initializer

        #region Declarations

        private Nullable<int> dt_no;
        private string dt_text;
        private string cbcreateur;
        private Nullable<System.DateTime> cbmodification;
        #endregion Declarations
    }
}
