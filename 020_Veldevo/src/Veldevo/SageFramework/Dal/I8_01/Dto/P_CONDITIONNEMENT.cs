/*
 * Holds one row of the packaging table, a unit code and a record index, each exposed as a property
 * that raises OnPropertyChanged when its value changes or while IsInitializing is true.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Common;
    using System;
    
    /// <summary>
    ///     Table des conditionnements
    /// </summary>
    internal class P_CONDITIONNEMENT : SageObjectV1
    {
        private String p_conditionnement;
        private Int16? cbindice;

        /// <summary>
        ///     Code de l'unité de vente
        /// </summary>
        public String P_Conditionnement
        {
            get
            {
                return p_conditionnement;
            }
            set
            {
                if ((p_conditionnement != value) || IsInitializing)
                {
                    p_conditionnement = value;
                    // The name is passed as a literal, so it must be kept identical to the
                    // property name on any rename, or notifications will carry the old name.
                    OnPropertyChanged("P_Conditionnement");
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
                if ((cbindice != value) || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }

        public override void Initialize()
        {

			// String
			this.P_Conditionnement = null;
			// Short
			this.cbIndice = 0;
        }

    }
}
