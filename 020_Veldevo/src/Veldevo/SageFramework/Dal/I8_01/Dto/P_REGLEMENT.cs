/*
 * Holds one record of ten string and nullable integer values, each exposed as a property. Each
 * setter stores the value and raises OnPropertyChanged with that property's own name. A setter
 * skips both the store and the notification when the new value equals the current one, unless the
 * inherited IsInitializing flag is set; while it is set, every assignment notifies. Initialize
 * resets all ten properties through those same setters, so it also raises notifications whenever a
 * value changes or the flag is on.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using System;

    internal class P_REGLEMENT : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        private System.String r_intitule; 
        public System.String R_Intitule { 
            get { return r_intitule; }
            // String inequality compares contents, so assigning an equal but separate string
            // outside initialization leaves the field and listeners untouched.
            set { if (r_intitule != value || this.IsInitializing) { r_intitule = value; OnPropertyChanged("R_Intitule"); } }
        }

        private System.String r_code; 
        public System.String R_Code { 
            get { return r_code; }
            set { if (r_code != value || this.IsInitializing) { r_code = value; OnPropertyChanged("R_Code"); } }
        }

        private System.Int16? r_modepaiedebit; 
        public System.Int16? R_ModePaieDebit { 
            get { return r_modepaiedebit; }
            // Nullable comparison treats null and 0 as different, so moving from null to 0 stores
            // the value and notifies. Setting 0 over 0 does nothing unless IsInitializing is true.
            set { if (r_modepaiedebit != value || this.IsInitializing) { r_modepaiedebit = value; OnPropertyChanged("R_ModePaieDebit"); } }
        }

        private System.Int16? r_modepaiecredit; 
        public System.Int16? R_ModePaieCredit { 
            get { return r_modepaiecredit; }
            set { if (r_modepaiecredit != value || this.IsInitializing) { r_modepaiecredit = value; OnPropertyChanged("R_ModePaieCredit"); } }
        }

        private System.String ib_afbdecaissprinc; 
        public System.String IB_AFBDecaissPrinc { 
            get { return ib_afbdecaissprinc; }
            set { if (ib_afbdecaissprinc != value || this.IsInitializing) { ib_afbdecaissprinc = value; OnPropertyChanged("IB_AFBDecaissPrinc"); } }
        }

        private System.String ib_afbencaissprinc; 
        public System.String IB_AFBEncaissPrinc { 
            get { return ib_afbencaissprinc; }
            set { if (ib_afbencaissprinc != value || this.IsInitializing) { ib_afbencaissprinc = value; OnPropertyChanged("IB_AFBEncaissPrinc"); } }
        }

        private System.Int32? eb_nodecaiss; 
        public System.Int32? EB_NoDecaiss { 
            get { return eb_nodecaiss; }
            set { if (eb_nodecaiss != value || this.IsInitializing) { eb_nodecaiss = value; OnPropertyChanged("EB_NoDecaiss"); } }
        }

        private System.Int32? eb_noencaiss; 
        public System.Int32? EB_NoEncaiss { 
            get { return eb_noencaiss; }
            set { if (eb_noencaiss != value || this.IsInitializing) { eb_noencaiss = value; OnPropertyChanged("EB_NoEncaiss"); } }
        }

        private System.String r_edicode; 
        public System.String R_EdiCode { 
            get { return r_edicode; }
            set { if (r_edicode != value || this.IsInitializing) { r_edicode = value; OnPropertyChanged("R_EdiCode"); } }
        }

        private System.Int16? cbindice; 
        public System.Int16? cbIndice { 
            get { return cbindice; }
            set { if (cbindice != value || this.IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }
        }



        public override void Initialize() 
		{ 
			// Strings reset to null but numeric properties reset to 0 rather than null, so after
			// this call a numeric getter returns 0, not null.
			this.R_Intitule = null;
			this.R_Code = null;
			this.R_ModePaieDebit = (System.Int16?)0;
			this.R_ModePaieCredit = (System.Int16?)0;
			this.IB_AFBDecaissPrinc = null;
			this.IB_AFBEncaissPrinc = null;
			this.EB_NoDecaiss = (System.Int32?)0;
			this.EB_NoEncaiss = (System.Int32?)0;
			this.R_EdiCode = null;
			this.cbIndice = (System.Int16?)0;
		}
    }
}
