/*
 * Holds five values, three strings and two nullable shorts. Each sits behind a setter that stores
 * the value and raises OnPropertyChanged with the property name only when it differs from the
 * current one or the inherited IsInitializing flag is on.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using System;

    internal class P_SOUCHEACHAT : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        private System.String s_intitule; 
        public System.String S_Intitule { 
            get { return s_intitule; }
            set { if (s_intitule != value || this.IsInitializing) { s_intitule = value; OnPropertyChanged("S_Intitule"); } }
        }

        private System.Int16? s_valide; 
        public System.Int16? S_Valide { 
            get { return s_valide; }
            // A null S_Valide and 0 compare as unequal, so assigning 0 to a null field notifies
            // even outside initialization.
            set { if (s_valide != value || this.IsInitializing) { s_valide = value; OnPropertyChanged("S_Valide"); } }
        }

        private System.String jo_num; 
        public System.String JO_Num { 
            get { return jo_num; }
            set { if (jo_num != value || this.IsInitializing) { jo_num = value; OnPropertyChanged("JO_Num"); } }
        }

        private System.String jo_numsituation; 
        public System.String JO_NumSituation { 
            get { return jo_numsituation; }
            set { if (jo_numsituation != value || this.IsInitializing) { jo_numsituation = value; OnPropertyChanged("JO_NumSituation"); } }
        }

        private System.Int16? cbindice; 
        public System.Int16? cbIndice { 
            get { return cbindice; }
            set { if (cbindice != value || this.IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }
        }



        public override void Initialize() 
		{ 
			// Numeric properties end at 0 and strings at null. Each reset passes through its
			// setter, so changed values raise notifications.
			this.S_Intitule = null;
			this.S_Valide = (System.Int16?)0;
			this.JO_Num = null;
			this.JO_NumSituation = null;
			this.cbIndice = (System.Int16?)0;
		}
    }
}
