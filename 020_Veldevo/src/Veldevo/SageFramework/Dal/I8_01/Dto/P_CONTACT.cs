/*
 * Holds one row of the contact-title table, a title string and a record index, with setters that
 * notify only on change unless IsInitializing is set.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Common;
    using System;
    
    /// <summary>
    ///     Table des intitulés de contact
    /// </summary>
    internal class P_CONTACT : SageObjectV1
    {
        private String c_intitule;
        private Int16? cbindice;

        /// <summary>
        ///     Intitulé de la fonction
        /// </summary>
        public String C_Intitule
        {
            get
            {
                return c_intitule;
            }
            set
            {
                if ((c_intitule != value) || IsInitializing)
                {
                    c_intitule = value;
                    OnPropertyChanged("C_Intitule");
                }
            }
        }

        /// <summary>
        ///     Indice d'enregistrement pour la récupération multibase
        /// </summary>
        public Int16? cbIndice
        {
            get
            {
                return cbindice;
            }
            set
            {
                // Under the lifted !=, a null index and 0 differ, so setting 0 on a null field
                // stores it and notifies.
                if ((cbindice != value) || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// Resets the title to null and the index to 0 through the setters, so the usual change
        /// notification applies to each.
        /// </summary>
        public override void Initialize()
        {

			// String
			this.C_Intitule = null;
			// Short
			this.cbIndice = 0;
        }

    }
}
