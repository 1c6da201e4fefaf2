namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Common;
    using System;
    
    /// <summary>
    ///     Table des conditions de livraison
    /// </summary>
    internal class P_CONDLIVR : SageObjectV1
    {
        private String c_intitule;
        private String c_mode;
        private Int16? cbindice;

        /// <summary>
        ///     Intitulé de la condition de livraison
        /// </summary>
        public String C_Intitule
        {
            get
            {
                return c_intitule;
            }
            set
            {
                // The IsInitializing term forces the assignment and notification during a reset,
                // even if the field already holds the same value.
                if ((c_intitule != value) || IsInitializing)
                {
                    c_intitule = value;
                    OnPropertyChanged("C_Intitule");
                }
            }
        }

        /// <summary>
        ///     Mode de la condition de livraison
        /// </summary>
        public String C_Mode
        {
            get
            {
                return c_mode;
            }
            set
            {
                // Strings compare by value; an empty string and null are different, so moving
                // between them notifies.
                if ((c_mode != value) || IsInitializing)
                {
                    c_mode = value;
                    OnPropertyChanged("C_Mode");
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
                    // The notified name is the property name cbIndice, not the backing field name.
                    OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// Both text fields return to null while the index returns to zero, so after a reset only
        /// cbIndice holds a non-null value.
        /// </summary>
        public override void Initialize()
        {

			// String
			this.C_Intitule = null;
			// String
			this.C_Mode = null;
			// Short
			this.cbIndice = 0;
        }

    }
}
