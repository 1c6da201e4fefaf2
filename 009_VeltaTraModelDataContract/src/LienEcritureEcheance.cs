namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    ///     Classe <see cref="LienEcritureEcheance"/> associant une ecriture à une échéance
    /// </summary>
    [DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
    public class LienEcritureEcheance : INotifyPropertyChanged
    {
        #region Private fields

        /// <summary>
        /// Fields start at the type defaults: zero ids and amounts, DateTime.MinValue for dates,
        /// null strings and the zero value of SensEcriture. DataContractSerializer does not run the
        /// constructor, so field initializers would not apply to received instances.
        /// </summary>
        private int _id;
        private int _idEcheance;
        private int _idEcriture;
        private decimal _montantVentile;
        private bool _estAssociationOrigine;
        private DateTime _dateEcriture;
        private string _intituleEcriture;
        private string _compteGeneral;
        private string _numeroTiers;
        private string _codeJournal;
        private decimal _montantEcriture;
        private SensEcriture _sensEcriture;
        private string _createur;
        private DateTime _dateCreation;
        private DateTime _dateModification;
        private string _utilisateurCreateur;

        #endregion Private fields

        #region Public properties

        /// <summary>
        ///      Identifiant 'Id' dans la base.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            // The Order values fix the element order on the wire, and both ends of the service
            // must share the same contract. Renumbering, inserting or renaming a member changes
            // that contract.
            get => _id;
            set
            {
                // The equality guard keeps the event from firing when a binding writes back the
                // value it just read. Without it, each write would echo a change notification even
                // though nothing changed.
                if (_id == value)
                {
                    return;
                }
                _id = value;
                // The name string must match the property name exactly. If the property is renamed
                // and this string is not, bindings silently stop refreshing.
                OnPropertyChanged(new PropertyChangedEventArgs("Id"));
            }
        }

        /// <summary>
        ///      Identifiant 'IdEcheance' dans la base.
        /// </summary>
        [DataMember(Order = 1)]
        public int IdEcheance
        {
            get => _idEcheance;
            set
            {
                if (_idEcheance == value)
                {
                    return;
                }
                _idEcheance = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IdEcheance"));
            }
        }

        /// <summary>
        ///      Identifiant 'IdEcriture' dans la base.
        /// </summary>
        [DataMember(Order = 2)]
        public int IdEcriture
        {
            get => _idEcriture;
            set
            {
                if (_idEcriture == value)
                {
                    return;
                }
                _idEcriture = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IdEcriture"));
            }
        }

        /// <summary>
        ///      Propriété 'MontantVentile' mappée sur le champ 'MontantVentile' dans la base.
        /// </summary>
        [DataMember(Order = 3)]
        public decimal MontantVentile
        {
            get => _montantVentile;
            set
            {
                // Decimal equality ignores scale. With 10.0 stored, setting 10.00 returns here, so
                // no event fires and the stored value keeps one decimal place.
                if (_montantVentile == value)
                {
                    return;
                }
                _montantVentile = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MontantVentile"));
            }
        }

        /// <summary>
        ///      Propriété 'EstAssociationOrigine' mappée sur le champ 'EstAssociationOrigine' dans la base.
        /// </summary>
        [DataMember(Order = 4)]
        public bool EstAssociationOrigine
        {
            // DataContractSerializer assigns these properties through their setters. A freshly
            // deserialized instance has no subscribers yet, so nobody sees events during that
            // pass.
            get => _estAssociationOrigine;
            set
            {
                if (_estAssociationOrigine == value)
                {
                    return;
                }
                _estAssociationOrigine = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EstAssociationOrigine"));
            }
        }

        /// <summary>
        ///      Propriété 'DateEcriture' mappée sur le champ 'DateEcriture' dans la base.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime DateEcriture
        {
            get => _dateEcriture;
            set
            {
                // DateTime equality compares ticks only. A value that differs only in Kind (Utc
                // versus Local) counts as unchanged, and the previous Kind is kept.
                if (_dateEcriture == value)
                {
                    return;
                }
                _dateEcriture = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DateEcriture"));
            }
        }

        /// <summary>
        ///      Propriété 'IntituleEcriture' mappée sur le champ 'IntituleEcriture' dans la base.
        /// </summary>
        [DataMember(Order = 6)]
        public string IntituleEcriture
        {
            get => _intituleEcriture;
            set
            {
                // The static string.Equals compares ordinally and accepts null on either side.
                // Null to null raises nothing, but null to an empty string raises the event.
                if (string.Equals(_intituleEcriture, value))
                {
                    return;
                }
                _intituleEcriture = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IntituleEcriture"));
            }
        }

        /// <summary>
        ///      Propriété 'CompteGeneral' mappée sur le champ 'CompteGeneral' dans la base.
        /// </summary>
        [DataMember(Order = 7)]
        public string CompteGeneral
        {
            get => _compteGeneral;
            set
            {
                if (string.Equals(_compteGeneral, value))
                {
                    return;
                }
                _compteGeneral = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CompteGeneral"));
            }
        }

        /// <summary>
        ///      Propriété 'NumeroTiers' mappée sur le champ 'NumeroTiers' dans la base.
        /// </summary>
        [DataMember(Order = 8)]
        public string NumeroTiers
        {
            get => _numeroTiers;
            set
            {
                if (string.Equals(_numeroTiers, value))
                {
                    return;
                }
                _numeroTiers = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumeroTiers"));
            }
        }

        /// <summary>
        ///      Propriété 'CodeJournal' mappée sur le champ 'CodeJournal' dans la base.
        /// </summary>
        [DataMember(Order = 9)]
        public string CodeJournal
        {
            get => _codeJournal;
            set
            {
                if (string.Equals(_codeJournal, value))
                {
                    return;
                }
                _codeJournal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CodeJournal"));
            }
        }

        /// <summary>
        ///      Propriété 'MontantEcriture' mappée sur le champ 'MontantEcriture' dans la base.
        /// </summary>
        [DataMember(Order = 10)]
        public decimal MontantEcriture
        {
            get => _montantEcriture;
            set
            {
                if (_montantEcriture == value)
                {
                    return;
                }
                _montantEcriture = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MontantEcriture"));
            }
        }

        /// <summary>
        ///      Propriété 'SensEcriture' mappée sur le champ 'SensEcriture' dans la base.
        /// </summary>
        [DataMember(Order = 11)]
        public SensEcriture SensEcriture
        {
            get => _sensEcriture;
            set
            {
                if (_sensEcriture == value)
                {
                    return;
                }
                _sensEcriture = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SensEcriture"));
            }
        }

        /// <summary>
        ///      Propriété 'Createur' mappée sur le champ 'Createur' dans la base.
        /// </summary>
        [DataMember(Order = 12)]
        public string Createur
        {
            get => _createur;
            set
            {
                if (string.Equals(_createur, value))
                {
                    return;
                }
                _createur = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Createur"));
            }
        }

        /// <summary>
        ///      Propriété 'DateCreation' mappée sur le champ 'DateCreation' dans la base.
        /// </summary>
        [DataMember(Order = 13)]
        public DateTime DateCreation
        {
            get => _dateCreation;
            set
            {
                if (_dateCreation == value)
                {
                    return;
                }
                _dateCreation = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DateCreation"));
            }
        }

        /// <summary>
        ///      Propriété 'DateModification' mappée sur le champ 'DateModification' dans la base.
        /// </summary>
        [DataMember(Order = 14)]
        public DateTime DateModification
        {
            get => _dateModification;
            set
            {
                if (_dateModification == value)
                {
                    return;
                }
                _dateModification = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DateModification"));
            }
        }

        /// <summary>
        ///      Propriété 'UtilisateurCreateur' mappée sur le champ 'UtilisateurCreateur' dans la base.
        /// </summary>
        [DataMember(Order = 15)]
        public string UtilisateurCreateur
        {
            get => _utilisateurCreateur;
            set
            {
                if (string.Equals(_utilisateurCreateur, value))
                {
                    return;
                }
                _utilisateurCreateur = value;
                OnPropertyChanged(new PropertyChangedEventArgs("UtilisateurCreateur"));
            }
        }
        #endregion Public properties

        /// <summary>
        /// Constructor
        /// </summary>
        public LienEcritureEcheance()
        {
        }

        /// <summary>
        ///     Gets or sets the Property Changed handler.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <param name="eventArgs">an instance of the <see cref="PropertyChangedEventArgs"/> class.</param>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The delegate is copied to a local first. A handler removed on another thread between
            // the null check and the call then cannot leave a null to invoke.
            var ev = PropertyChanged;
            if (ev != null)
            {
                // Handlers run synchronously on the thread that calls the setter, after the field
                // is updated, so they read the new value.
                ev.Invoke(this, eventArgs);
            }
        }
    }
}
