/*
 * Wraps a string and a nullable short in properties that store a new value and call
 * OnPropertyChanged with the property name only when the value differs from the stored one or
 * IsInitializing is true. Initialize resets both through those setters.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    internal class P_MOTIFDEVIS : SageObjectV1
    {

        #region Internal members

        private string m_motifdevis;
        private System.Nullable<short> cbindice;


        #endregion


        #region Internal properties

        public string M_MotifDevis
        {
            get { return m_motifdevis; }
            set
            {
                if (m_motifdevis != value || IsInitializing)
                {
                    m_motifdevis = value;
                    OnPropertyChanged("M_MotifDevis");
                }
            }
        }

        public System.Nullable<short> cbIndice
        {
            get { return cbindice; }
            set
            {
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }


        #endregion


        #region Public methods

        public override void Initialize()
        {
            M_MotifDevis = null;
            // Set to 0 rather than null. After Initialize this property reads 0, and moving it
            // from null to 0 counts as a change that raises a notification.
            cbIndice = 0;
        }

        #endregion

    }
}
