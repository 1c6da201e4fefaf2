namespace SageFramework2.Dal.I7_70
{
    using System;
    using SageFramework2.Dal.Commons;

    /// <summary>
    /// Table P_GAMME
    /// </summary>
    class P_GAMME : SageObject
    {
        #region Propriétés
        private System.String g_intitule;
        /// <summary>
        /// Intitulé du modèle
        /// </summary>
        public System.String G_Intitule
        {
            get { return this.g_intitule; }
            set
            {
                // The IsInitializing test lets Initialize push a value and a notice through even
                // when nothing changed; outside it, only a real change notifies.
                if (this.g_intitule != value || IsInitializing)
                {
                    this.g_intitule = value;
                    this.OnPropertyChanged("G_Intitule");
                }
            }
        }
        /// <summary>
        /// Nullable, so null stays apart from the default 0 that Initialize gives.
        /// </summary>
        private System.Int16? g_type;
        /// <summary>
        /// Type de la gamme
        /// </summary>
        public System.Int16? G_Type
        {
            get { return this.g_type; }
            set
            {
                if (this.g_type != value || IsInitializing)
                {
                    this.g_type = value;
                    this.OnPropertyChanged("G_Type");
                }
            }
        }
        /// <summary>
        /// This counter must be carried back exactly as it was read, because the record is updated
        /// on the basis of it.
        /// </summary>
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
            // The label defaults to null, not to an empty string, while the numeric fields default
            // to 0.
            this.G_Intitule = null;
            this.G_Type = 0;
            this.cbIndice = 0;
        }

        #endregion

    }
}
