/*
 * Holds one record as six private fields exposed through properties: two strings (U_Intitule,
 * U_EdiCode), three Int16? values and the Int16? cbIndice. Each setter stores the value and calls
 * the inherited OnPropertyChanged with its own name only when the value differs, or always while
 * IsInitializing is set, and Initialize resets the Int16? properties to 0 and the strings to null
 * through those setters.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
using System.CodeDom;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class P_UNITE : SageObjectV1
    {
        #region private fields
        private string u_intitule;
        private System.Nullable<Int16> u_correspondance;
        private System.Nullable<Int16> u_nbunite;
        private System.Nullable<Int16> u_unitetemps;
        private string u_edicode;
        /// <summary>
        /// Backs cbIndice; its notification spells the name "cbIndice", matching the property's
        /// lower-case start.
        /// </summary>
        private System.Nullable<Int16> cbindice;
        #endregion

        #region properties
        public string U_Intitule {
            get
            {
                return u_intitule;
            }
            set
            {
                if (u_intitule != value || IsInitializing)
                {
                    u_intitule = value;
                    OnPropertyChanged("U_Intitule");
                }
            }
        }
        public System.Nullable<Int16> U_Correspondance {
            get
            {
                return u_correspondance;
            }
            set
            {
                // Lifted != on Int16?: moving from null to 0 counts as a change and notifies,
                // while 0 to 0 does not unless IsInitializing is set.
                if (u_correspondance != value || IsInitializing)
                {
                    u_correspondance = value;
                    OnPropertyChanged("U_Correspondance");
                }
            }
        }
        public System.Nullable<Int16> U_NbUnite {
            get
            {
                return u_nbunite;
            }
            set
            {
                if (u_nbunite != value || IsInitializing)
                {
                    u_nbunite = value;
                    OnPropertyChanged("U_NbUnite");
                }
            }
        }
        public System.Nullable<Int16> U_UniteTemps {
            get
            {
                return u_unitetemps;
            }
            set
            {
                if (u_unitetemps != value || IsInitializing)
                {
                    u_unitetemps = value;
                    OnPropertyChanged("U_UniteTemps");
                }
            }
        }
        public string U_EdiCode {
            get
            {
                return u_edicode;
            }
            set
            {
                if (u_edicode != value || IsInitializing)
                {
                    u_edicode = value;
                    OnPropertyChanged("U_EdiCode");
                }
            }
        }
        public System.Nullable<Int16> cbIndice {
            get
            {
                return cbindice;
            }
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

        #region public methods
        /// <summary>
        /// On a fresh object, U_Correspondance, U_NbUnite, U_UniteTemps and cbIndice go from null
        /// to 0 and notify, while the two strings stay null and raise nothing unless IsInitializing
        /// is true.
        /// </summary>
        public override void Initialize()
        {
            U_Intitule = default;
            U_Correspondance = 0;
            U_NbUnite = 0;
            U_UniteTemps = 0;
            U_EdiCode = default;
            cbIndice = 0;
        }
        #endregion
    }
}
