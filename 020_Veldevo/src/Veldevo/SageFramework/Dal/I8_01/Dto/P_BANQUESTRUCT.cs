/*
 * Holds eleven nullable 16-bit values as one record derived from SageObjectV1, each kept in a
 * private field behind a property of the same name. Every setter writes its field and calls
 * OnPropertyChanged with the property's name, but only when the value really changes or the
 * inherited IsInitializing flag is set. Initialize puts all eleven properties to zero through
 * those same setters, so the change notifications run for each of them.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto {

    using System;
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// Structure bancaire des TG_NUMERO 'P' -- [P_BANQUESTRUCT]
    /// </summary>
    internal class P_BANQUESTRUCT : SageObjectV1 {

        #region Members

        /// <summary>
        /// Each backing field starts as null until a setter or Initialize assigns it, so a fresh
        /// instance reports null for every property.
        /// </summary>
        private Int16? b_edi;

        private Int16? b_lbanque;

        private Int16? b_tbanque;

        private Int16? b_lguichet;

        private Int16? b_tguichet;

        private Int16? b_lcompte;

        private Int16? b_tcompte;

        private Int16? b_lcle;

        private Int16? b_tcle;

        private Int16? b_controle;

        private Int16? cbindice;

        #endregion Members

        #region Properties

        /// <summary>
        /// All eleven properties repeat this pattern, so a change to how one of them notifies
        /// should be made to every one of them.
        /// </summary>
        public Int16? B_Edi {
            get {
                return b_edi;
            }
            set {
                // The comparison is on Int16? values, so null against 0 counts as a change, while
                // null against null or 5 against 5 does not. When IsInitializing is true the value
                // is written and the notification is raised even if it is unchanged.
                if (b_edi != value || IsInitializing) {
                    b_edi = value;
                    // The string passed here must match the property name exactly, or listeners
                    // keyed on the name will miss the change.
                    OnPropertyChanged("B_Edi");
                }
            }
        }

        public Int16? B_LBanque {
            get {
                return b_lbanque;
            }
            set {
                if (b_lbanque != value || IsInitializing) {
                    b_lbanque = value;
                    OnPropertyChanged("B_LBanque");
                }
            }
        }

        public Int16? B_TBanque {
            get {
                return b_tbanque;
            }
            set {
                if (b_tbanque != value || IsInitializing) {
                    b_tbanque = value;
                    OnPropertyChanged("B_TBanque");
                }
            }
        }

        public Int16? B_LGuichet {
            get {
                return b_lguichet;
            }
            set {
                if (b_lguichet != value || IsInitializing) {
                    b_lguichet = value;
                    OnPropertyChanged("B_LGuichet");
                }
            }
        }

        public Int16? B_TGuichet {
            get {
                return b_tguichet;
            }
            set {
                if (b_tguichet != value || IsInitializing) {
                    b_tguichet = value;
                    OnPropertyChanged("B_TGuichet");
                }
            }
        }

        public Int16? B_LCompte {
            get {
                return b_lcompte;
            }
            set {
                if (b_lcompte != value || IsInitializing) {
                    b_lcompte = value;
                    OnPropertyChanged("B_LCompte");
                }
            }
        }

        public Int16? B_TCompte {
            get {
                return b_tcompte;
            }
            set {
                if (b_tcompte != value || IsInitializing) {
                    b_tcompte = value;
                    OnPropertyChanged("B_TCompte");
                }
            }
        }

        public Int16? B_LCle {
            get {
                return b_lcle;
            }
            set {
                if (b_lcle != value || IsInitializing) {
                    b_lcle = value;
                    OnPropertyChanged("B_LCle");
                }
            }
        }

        public Int16? B_TCle {
            get {
                return b_tcle;
            }
            set {
                if (b_tcle != value || IsInitializing) {
                    b_tcle = value;
                    OnPropertyChanged("B_TCle");
                }
            }
        }

        public Int16? B_Controle {
            get {
                return b_controle;
            }
            set {
                if (b_controle != value || IsInitializing) {
                    b_controle = value;
                    OnPropertyChanged("B_Controle");
                }
            }
        }

        /// <summary>
        /// This property's name starts in lower case, and its notification string uses that same
        /// spelling, cbIndice.
        /// </summary>
        public Int16? cbIndice {
            get {
                return cbindice;
            }
            set {
                if (cbindice != value || IsInitializing) {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }

        #endregion Properties

        /// <summary>
        /// Assigns through the properties rather than the fields, so each assignment goes through
        /// the setter's test. On a new instance every field is null, so setting 0 counts as a
        /// change and raises all eleven notifications.
        /// </summary>
        public override void Initialize() {
            this.B_Edi = 0;
            this.B_LBanque = 0;
            this.B_TBanque = 0;
            this.B_LGuichet = 0;
            this.B_TGuichet = 0;
            this.B_LCompte = 0;
            this.B_TCompte = 0;
            this.B_LCle = 0;
            this.B_TCle = 0;
            this.B_Controle = 0;
            this.cbIndice = 0;
        }
    }
}
