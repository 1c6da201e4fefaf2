namespace SageFramework2.Dal.I7_70
{
    using System;
    using SageFramework2.Dal.Commons;

    /// <summary>
    /// Table P_EXPEDITION
    /// </summary>
    class P_EXPEDITION : SageObject
    {
        #region Propriétés
        private System.String e_intitule;
        /// <summary>
        /// Intitulé de l'expédition
        /// </summary>
        public System.String E_Intitule
        {
            get { return this.e_intitule; }
            set
            {
                // The IsInitializing test forces the assignment and the change notice even when
                // the value is unchanged, so Initialize can raise a notice for every field,
                // including those already null or zero.
                if (this.e_intitule != value || IsInitializing)
                {
                    this.e_intitule = value;
                    // The notice carries the property name as a literal string, so renaming the
                    // property without changing this string leaves listeners watching a name that
                    // no longer exists.
                    this.OnPropertyChanged("E_Intitule");
                }
            }
        }
        private System.String e_mode;
        /// <summary>
        /// Mode d'expédition
        /// </summary>
        public System.String E_Mode
        {
            get { return this.e_mode; }
            set
            {
                if (this.e_mode != value || IsInitializing)
                {
                    this.e_mode = value;
                    this.OnPropertyChanged("E_Mode");
                }
            }
        }
        private System.String ar_ref;
        /// <summary>
        /// Code article
        /// </summary>
        public System.String AR_Ref
        {
            get { return this.ar_ref; }
            set
            {
                if (this.ar_ref != value || IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }
        /// <summary>
        /// Being nullable, a null here means no fee type is set, which is distinct from 0; a null
        /// compared with 0 by != counts as a change.
        /// </summary>
        private System.Int16? e_typefrais;
        /// <summary>
        /// Type de calcul des frais d'expédition (0=Montant 1=Pourcentage 2=Minimum)
        /// </summary>
        public System.Int16? E_TypeFrais
        {
            get { return this.e_typefrais; }
            set
            {
                // With Int16?, null != 0 is true and null != null is false, so clearing an already
                // empty value raises no notice outside initialization.
                if (this.e_typefrais != value || IsInitializing)
                {
                    this.e_typefrais = value;
                    this.OnPropertyChanged("E_TypeFrais");
                }
            }
        }
        /// <summary>
        /// How this value is read depends on E_TypeFrais: for example 5 with type 1 is taken as a
        /// percentage, 5 with type 0 as an amount.
        /// </summary>
        private System.Decimal? e_valfrais;
        /// <summary>
        /// Valeur utilisée pour le calcul des frais d'expédition
        /// </summary>
        public System.Decimal? E_ValFrais
        {
            get { return this.e_valfrais; }
            set
            {
                if (this.e_valfrais != value || IsInitializing)
                {
                    this.e_valfrais = value;
                    this.OnPropertyChanged("E_ValFrais");
                }
            }
        }
        private System.Int16? e_typelignefrais;
        /// <summary>
        /// Type de ligne des frais d'expédition
        /// </summary>
        public System.Int16? E_TypeLigneFrais
        {
            get { return this.e_typelignefrais; }
            set
            {
                if (this.e_typelignefrais != value || IsInitializing)
                {
                    this.e_typelignefrais = value;
                    this.OnPropertyChanged("E_TypeLigneFrais");
                }
            }
        }
        private System.Int16? e_typefranco;
        /// <summary>
        /// Type de calcul des frais de port (0=Montant 1=Pourcentage 2=Minimum)
        /// </summary>
        public System.Int16? E_TypeFranco
        {
            get { return this.e_typefranco; }
            set
            {
                if (this.e_typefranco != value || IsInitializing)
                {
                    this.e_typefranco = value;
                    this.OnPropertyChanged("E_TypeFranco");
                }
            }
        }
        /// <summary>
        /// How this value is read depends on E_TypeFranco in the same way, with 0, 1 and 2 as the
        /// documented types.
        /// </summary>
        private System.Decimal? e_valfranco;
        /// <summary>
        /// Valeur utilisée pour le calcul des frais de port
        /// </summary>
        public System.Decimal? E_ValFranco
        {
            get { return this.e_valfranco; }
            set
            {
                if (this.e_valfranco != value || IsInitializing)
                {
                    this.e_valfranco = value;
                    this.OnPropertyChanged("E_ValFranco");
                }
            }
        }
        private System.Int16? e_typelignefranco;
        /// <summary>
        /// Type de ligne des frais de port
        /// </summary>
        public System.Int16? E_TypeLigneFranco
        {
            get { return this.e_typelignefranco; }
            set
            {
                if (this.e_typelignefranco != value || IsInitializing)
                {
                    this.e_typelignefranco = value;
                    this.OnPropertyChanged("E_TypeLigneFranco");
                }
            }
        }
        private System.Int16? e_typecalcul;
        /// <summary>
        /// Type de calcul des frais d'expédition (colonne des versions 100C_V3 et suivantes)
        /// </summary>
        public System.Int16? E_TypeCalcul
        {
            get { return this.e_typecalcul; }
            set
            {
                if (this.e_typecalcul != value || IsInitializing)
                {
                    this.e_typecalcul = value;
                    this.OnPropertyChanged("E_TypeCalcul");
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
            // Text fields default to null rather than to an empty string, while numeric fields
            // default to 0, so a new record has no null numbers.
            this.E_Intitule = null;
            this.E_Mode = null;
            this.AR_Ref = null;
            this.E_TypeFrais = 0;
            this.E_ValFrais = 0;
            this.E_TypeLigneFrais = 0;
            this.E_TypeFranco = 0;
            this.E_ValFranco = 0;
            this.E_TypeLigneFranco = 0;
            // Setting the counter to 0 happens while IsInitializing, so it notifies even when it
            // is already 0.
            this.cbIndice = 0;
        }

        #endregion

    }
}
