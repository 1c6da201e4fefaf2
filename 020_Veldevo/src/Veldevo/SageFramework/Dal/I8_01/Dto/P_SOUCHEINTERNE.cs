/*
 * Holds three values, one string and two nullable shorts. Each sits behind a setter that stores
 * the value and raises OnPropertyChanged only when it changes or while the inherited
 * IsInitializing flag is on.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using System;

    internal class P_SOUCHEINTERNE : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        private System.String s_intitule; 
        public System.String S_Intitule { 
            get { return s_intitule; }
            set { if (s_intitule != value || this.IsInitializing) { s_intitule = value; OnPropertyChanged("S_Intitule"); } }
        }

        private System.Int16? s_valide; 
        public System.Int16? S_Valide { 
            get { return s_valide; }
            set { if (s_valide != value || this.IsInitializing) { s_valide = value; OnPropertyChanged("S_Valide"); } }
        }

        private System.Int16? cbindice; 
        public System.Int16? cbIndice { 
            get { return cbindice; }
            set { if (cbindice != value || this.IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }
        }



        public override void Initialize() 
		{ 
			// Resets S_Intitule to null and both numeric properties to 0 through their setters, so
			// changed values notify.
			this.S_Intitule = null;
			this.S_Valide = (System.Int16?)0;
			this.cbIndice = (System.Int16?)0;
		}
    }
}
