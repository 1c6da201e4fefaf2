/*
 * Holds one record as a numeric key, code, label, optional type, value, creator and modification
 * stamp, on top of SageObjectV1. Each setter stores its value and calls OnPropertyChanged with the
 * property's name, but only when the value differs or while IsInitializing is true. Initialize
 * puts every property back to a fixed default through those same setters.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto {
    internal class F_ABOLIGNEINFOS : SageObjectV1 {
        private int al_no;
        private string ac_code;
        private string ac_intitule;
        private short? ac_type;
        private string ac_valeur;
        private string cbcreateur;
        private System.DateTime? cbmodification;

        public int AL_No {
            get => al_no;
            set {
                // While IsInitializing is true, the setter stores and notifies even for an
                // unchanged value, so setting AL_No to 0 when it is already 0 still raises the
                // event.
                if (al_no != value || IsInitializing) {
                    al_no = value;
                    OnPropertyChanged("AL_No");
                }
            }
        }
        public string AC_Code {
            get => ac_code;
            set {
                // String != compares content, so a null and an empty code count as different and
                // raise a notification.
                if (ac_code != value || IsInitializing) {
                    ac_code = value;
                    OnPropertyChanged("AC_Code");
                }
            }
        }

        public string AC_Intitule {
            get => ac_intitule;
            set {
                if (ac_intitule != value || IsInitializing) {
                    ac_intitule = value;
                    OnPropertyChanged("AC_Intitule");
                }
            }
        }
        public short? AC_Type {
            get => ac_type;
            set {
                // Lifted comparison on short?: null against 0 counts as a change, null against
                // null does not.
                if (ac_type != value || IsInitializing) {
                    ac_type = value;
                    OnPropertyChanged("AC_Type");
                }
            }
        }
        public string AC_Valeur {
            get => ac_valeur;
            set {
                if (ac_valeur != value || IsInitializing) {
                    ac_valeur = value;
                    OnPropertyChanged("AC_Valeur");
                }
            }
        }
        public string cbCreateur {
            get => cbcreateur;
            set {
                if (cbcreateur != value || IsInitializing) {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public System.DateTime? cbModification {
            get => cbmodification;
            set {
                if (cbmodification != value || IsInitializing) {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        /// <summary>
        /// Only AC_Valeur and cbCreateur end up null, and cbModification is given
        /// SqlSmallDateTime.MinValue instead of null.
        /// </summary>
        public override void Initialize() {
            AL_No = 0;
            AC_Code = string.Empty;
            AC_Intitule = string.Empty;
            AC_Type = (short)0;
            AC_Valeur = null;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
