/*
 * Holds two columns, a string and a nullable Int16, each behind a setter that stores the value and
 * calls the inherited OnPropertyChanged only when it differs or IsInitializing is set. Initialize
 * resets A_Intitule to null and cbIndice to 0.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    internal class P_ANALYSE : SageObject
    {
        private String a_intitule;
        private Int16? cbindice;

        public String A_Intitule
        {
            get { return this.a_intitule; }
            set
            {
                if (this.a_intitule != value || this.IsInitializing)
                {
                    this.a_intitule = value;

                    this.OnPropertyChanged("A_Intitule");
                }
            }
        }
        

        public Int16? cbIndice
        {
            get { return this.cbindice; }
            set
            {
                if (this.cbindice != value || this.IsInitializing)
                {
                    this.cbindice = value;

                    this.OnPropertyChanged("cbIndice");
                }
            }
        }


        /// <summary>
        /// Initialise toutes les colonnes de l'objet
        /// </summary>
        public override void Initialize()
        {
            this.A_Intitule = null;
            // cbIndice becomes 0 rather than null, so its HasValue is true after Initialize.
            this.cbIndice = 0;
        }
    }
}
