/*
 * Holds one row of four values as properties on a SageObjectV1 subclass. A setter updates its
 * field and calls the inherited OnPropertyChanged with the property's name only when the value
 * differs or the inherited IsInitializing flag is true, and Initialize resets every property
 * through those setters.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_MODELER : SageObjectV1
    {
        #region Fields
        private int mr_no;
        private string mr_intitule;
        private string cbcreateur;
        private DateTime? cbmodification;
        #endregion Fields

        #region Properties
        public Int32 MR_No
        {
            get { return mr_no; }
            set
            {
                // MR_No is a plain int, so a repeated number is skipped outside initialization,
                // and it can never be null.
                if (mr_no != value || IsInitializing)
                {
                    mr_no = value;
                    // The notification name is a hand-kept literal that must follow any rename of
                    // the property.
                    OnPropertyChanged("MR_No");
                }
            }
        }
        public string MR_Intitule
        {
            get { return mr_intitule; }
            set
            {
                if (mr_intitule != value || IsInitializing)
                {
                    mr_intitule = value;
                    OnPropertyChanged("MR_Intitule");
                }
            }
        }
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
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
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Initialize member variables and properties
        /// </summary>
        public override void Initialize()
        {
            // MR_No resets to 0, the strings to null and cbModification to
            // SqlSmallDateTime.MinValue, each through its setter.
            MR_No = 0;
            MR_Intitule = (string)null;
            cbCreateur = (string)null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
