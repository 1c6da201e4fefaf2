/*
 * Holds three values, two strings and one nullable short. Each is set through a setter that stores
 * the value and raises OnPropertyChanged only when it changes or while the inherited
 * IsInitializing flag is on.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using System;

    internal class P_SERVICECPTA : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        private System.String s_intitule; 
        public System.String S_Intitule { 
            get { return s_intitule; }
            set { if (s_intitule != value || this.IsInitializing) { s_intitule = value; OnPropertyChanged("S_Intitule"); } }
        }

        private System.String s_abrege; 
        public System.String S_Abrege { 
            get { return s_abrege; }
            set { if (s_abrege != value || this.IsInitializing) { s_abrege = value; OnPropertyChanged("S_Abrege"); } }
        }

        private System.Int16? cbindice; 
        public System.Int16? cbIndice { 
            get { return cbindice; }
            set { if (cbindice != value || this.IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }
        }



        public override void Initialize() 
		{ 
			// Resets the strings to null and cbIndice to 0, notifying according to the setters'
			// rule.
			this.S_Intitule = null;
			this.S_Abrege = null;
			this.cbIndice = (System.Int16?)0;
		}
    }
}
