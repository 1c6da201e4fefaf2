namespace SageFramework2.Dal.I7_70
{
    using System;
    using SageFramework2.Dal.Commons;

    /// <summary>
    /// Table P_INTSTATART
    /// </summary>
    class P_INTSTATART : SageObject
    {
        #region Propriétés
        private System.String p_intstatart;
        /// <summary>
        /// Intitulé de la statistique article
        /// </summary>
        public System.String P_IntStatArt
        {
            get { return this.p_intstatart; }
            set
            {
                // The IsInitializing test forces a notice during Initialize even when the value is
                // unchanged, which includes a null set over a null.
                if (this.p_intstatart != value || IsInitializing)
                {
                    this.p_intstatart = value;
                    // The notice name must match the property name, which here differs only in
                    // case from the backing field.
                    this.OnPropertyChanged("P_IntStatArt");
                }
            }
        }
        private System.Int16? cbindice;
        /// <summary>
        /// Champ technique incrémenté à chaque mise à jour d'un enregistrement
        /// </summary>
        public System.Int16? cbIndice
        {
            get { return this.cbindice; }
            set
            {
                if (this.cbindice != value || IsInitializing)
                {
                    this.cbindice = value;
                    this.OnPropertyChanged("cbIndice");
                }
            }
        }       
        #endregion

        #region Méthodes

        /// <summary>
        /// Initialisation des propriétés par défaut sur le type de l'objet
        /// </summary>
        public override void Initialize()
        {
            // The label defaults to null, not to an empty string, and the counter to 0.
            this.P_IntStatArt = null;
            this.cbIndice = 0;
        }

        #endregion

    }
}
