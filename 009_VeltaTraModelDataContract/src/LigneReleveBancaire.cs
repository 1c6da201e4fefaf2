namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    ///     Classe <see cref="LigneReleveBancaire"/>
    /// </summary>
    [DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
    public class LigneReleveBancaire : INotifyPropertyChanged
    {
        #region Private fields

        /// <summary>
        /// Only DateOperation, DateValeur, DatePointage, MontantComptabilise and NatureTresorerie
        /// can hold null. The creation and modification dates read DateTime.MinValue until
        /// assigned. The constructor does not run on deserialization, so initializers here would
        /// not reach received lines.
        /// </summary>
        private int _id;
        private int _idReleve;
        private int _numeroLigne;
        private DateTime? _dateOperation;
        private DateTime? _dateValeur;
        private DateTime? _datePointage;
        private string _intitule;
        private string _piece;
        private string _reference;
        private decimal _montant;
        private decimal? _montantComptabilise;
        private int _pointee;
        private string _codeAfb;
        private int? _natureTresorerie;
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
                // value it just read, so repeated writes of the same value stay silent.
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
        ///      Identifiant 'IdReleve' dans la base.
        /// </summary>
        [DataMember(Order = 1)]
        public int IdReleve
        {
            // DataContractSerializer assigns these properties through their setters. A freshly
            // deserialized instance has no subscribers yet, so nobody sees events during that
            // pass.
            get => _idReleve;
            set
            {
                if (_idReleve == value)
                {
                    return;
                }
                _idReleve = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IdReleve"));
            }
        }

        /// <summary>
        ///      Identifiant 'NumeroLigne' dans la base.
        /// </summary>
        [DataMember(Order = 2)]
        public int NumeroLigne
        {
            get => _numeroLigne;
            set
            {
                if (_numeroLigne == value)
                {
                    return;
                }
                _numeroLigne = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumeroLigne"));
            }
        }

        /// <summary>
        ///      Propriété 'DateOperation' mappée sur le champ 'DateOperation' dans la base.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime? DateOperation
        {
            get => _dateOperation;
            set
            {
                // Lifted equality on DateTime? treats null as equal to null and never equal to a
                // value, so clearing a set date raises the event. Two dates compare by ticks only,
                // so a change of Kind alone is ignored and the old Kind stays.
                if (_dateOperation == value)
                {
                    return;
                }
                _dateOperation = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DateOperation"));
            }
        }

        /// <summary>
        ///      Propriété 'DateValeur' mappée sur le champ 'DateValeur' dans la base.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime? DateValeur
        {
            get => _dateValeur;
            set
            {
                if (_dateValeur == value)
                {
                    return;
                }
                _dateValeur = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DateValeur"));
            }
        }

        /// <summary>
        ///      Propriété 'DatePointage' mappée sur le champ 'DatePointage' dans la base.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime? DatePointage
        {
            get => _datePointage;
            set
            {
                if (_datePointage == value)
                {
                    return;
                }
                _datePointage = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DatePointage"));
            }
        }

        /// <summary>
        ///      Propriété 'Intitule' mappée sur le champ 'Intitule' dans la base.
        /// </summary>
        [DataMember(Order = 6)]
        public string Intitule
        {
            get => _intitule;
            set
            {
                // The static string.Equals compares ordinally and accepts null on either side.
                // Null to null raises nothing, but null to an empty string raises the event.
                if (string.Equals(_intitule, value))
                {
                    return;
                }
                _intitule = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Intitule"));
            }
        }

        /// <summary>
        ///      Propriété 'Piece' mappée sur le champ 'Piece' dans la base.
        /// </summary>
        [DataMember(Order = 7)]
        public string Piece
        {
            get => _piece;
            set
            {
                if (string.Equals(_piece, value))
                {
                    return;
                }
                _piece = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Piece"));
            }
        }

        /// <summary>
        ///      Propriété 'Reference' mappée sur le champ 'Reference' dans la base.
        /// </summary>
        [DataMember(Order = 8)]
        public string Reference
        {
            get => _reference;
            set
            {
                if (string.Equals(_reference, value))
                {
                    return;
                }
                _reference = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Reference"));
            }
        }

        /// <summary>
        ///      Propriété 'Montant' mappée sur le champ 'Montant' dans la base.
        /// </summary>
        [DataMember(Order = 9)]
        public decimal Montant
        {
            get => _montant;
            set
            {
                // Decimal equality ignores scale. With 25.5 stored, setting 25.50 returns here, so
                // no event fires and the stored value keeps one decimal place.
                if (_montant == value)
                {
                    return;
                }
                _montant = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Montant"));
            }
        }

        /// <summary>
        ///      Propriété 'MontantComptabilise' mappée sur le champ 'MontantComptabilise' dans la base.
        /// </summary>
        [DataMember(Order = 10)]
        public decimal? MontantComptabilise
        {
            get => _montantComptabilise;
            set
            {
                // With nullable decimals, going from null to 0 counts as a change and raises the
                // event. Going from 0 to 0.00 does not.
                if (_montantComptabilise == value)
                {
                    return;
                }
                _montantComptabilise = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MontantComptabilise"));
            }
        }

        /// <summary>
        ///      Propriété 'Pointee' mappée sur le champ 'Pointee' dans la base.
        /// </summary>
        [DataMember(Order = 11)]
        public int Pointee
        {
            get => _pointee;
            set
            {
                // The setter enforces no range. Every int value is stored and notified as given.
                if (_pointee == value)
                {
                    return;
                }
                _pointee = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pointee"));
            }
        }

        /// <summary>
        ///      Propriété 'CodeAfb' mappée sur le champ 'CodeAfb' dans la base.
        /// </summary>
        [DataMember(Order = 12)]
        public string CodeAfb
        {
            get => _codeAfb;
            set
            {
                if (string.Equals(_codeAfb, value))
                {
                    return;
                }
                _codeAfb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CodeAfb"));
            }
        }

        /// <summary>
        ///      Propriété 'NatureTresorerie' mappée sur le champ 'NatureTresorerie' dans la base.
        /// </summary>
        [DataMember(Order = 13)]
        public int? NatureTresorerie
        {
            get => _natureTresorerie;
            set
            {
                // Null and 0 are different here, so going from one to the other raises the event.
                if (_natureTresorerie == value)
                {
                    return;
                }
                _natureTresorerie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NatureTresorerie"));
            }
        }

        /// <summary>
        ///      Propriété 'Createur' mappée sur le champ 'Createur' dans la base.
        /// </summary>
        [DataMember(Order = 14)]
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
        [DataMember(Order = 15)]
        public DateTime DateCreation
        {
            get => _dateCreation;
            set
            {
                // Unlike the nullable dates above, this date cannot be cleared. Unset reads as
                // DateTime.MinValue.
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
        [DataMember(Order = 16)]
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
        [DataMember(Order = 17)]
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
        public LigneReleveBancaire()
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
