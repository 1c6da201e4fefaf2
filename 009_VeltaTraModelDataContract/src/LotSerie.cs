/*
 * Defines a serializable record of fifteen values: five strings, four dates, three decimal
 * quantities, one flag, one integer depot id and one TypeMouvement value. Each value is a
 * DataMember property over its own private field. Every setter compares the incoming value with
 * the stored one and returns at once when they are equal. Otherwise it stores the value and then
 * calls OnPropertyChanged, which raises PropertyChanged with the property name. Serializers see
 * the properties in Order 0 to 14, and bound listeners hear only real changes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The namespace, the class name and the member names together form the serialized contract, so
    /// changing any of them stops previously written data or other endpoints from matching.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class LotSerie : INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// DataContractSerializer creates instances without running constructors, so initialization
        /// placed here would not apply to deserialized objects.
        /// </summary>
        public LotSerie()
        {

        }

        #endregion

        #region Properties

        string _refArticle;

        /// <summary>
        /// Explicit Order values fix element order in the serialized output, written from 0 upward,
        /// so renumbering a member changes the wire layout.
        /// </summary>
        [DataMember(Order = 0)]
        public string RefArticle
        {
            get { return _refArticle; }
            set
            {
                // The ordinal comparison is case-sensitive and treats null and empty as different.
                // Setting "ab" over "AB" stores it and notifies, while setting null over null
                // returns early.
                if (String.Equals(_refArticle, value, StringComparison.Ordinal)) return;
                _refArticle = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(RefArticle)));
            }
        }

        string _numeroLotSerie;
        [DataMember(Order = 1)]
        public string NumLotSerie
        {
            get { return _numeroLotSerie; }
            set
            {
                if (String.Equals(_numeroLotSerie, value, StringComparison.Ordinal)) return;
                _numeroLotSerie = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumLotSerie)));

            }
        }

        private string _complement;
        [DataMember(Order = 2)]
        public string Complement
        {
            get { return _complement; }
            set
            {
                if (String.Equals(_complement, value, StringComparison.Ordinal)) return;
                _complement = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Complement)));
            }
        }

        DateTime _datePeremption;
        [DataMember(Order = 3)]
        public DateTime DatePeremption
        {
            get { return _datePeremption; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A Utc value with the same
                // ticks as the stored Local one counts as unchanged, so the field keeps its old
                // Kind and no event fires.
                if (DateTime.Equals(_datePeremption, value)) return;
                _datePeremption = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DatePeremption)));

            }
        }

        DateTime _dateFabrication;
        [DataMember(Order = 4)]
        public DateTime DateFabrication
        {
            get { return _dateFabrication; }
            set
            {
                if (DateTime.Equals(_dateFabrication, value)) return;
                _dateFabrication = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateFabrication)));

            }
        }

        decimal _quantite;
        [DataMember(Order = 5)]
        public decimal Quantite
        {
            get { return _quantite; }
            set
            {
                // Decimal.Equals compares numeric value, not scale. Setting 5.00m over 5.0m
                // returns here, so the field keeps scale 1 and nothing is raised.
                if (Decimal.Equals(_quantite, value)) return;
                _quantite = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Quantite)));
            }
        }

        decimal _quantiteRestante;
        [DataMember(Order = 6)]
        public decimal QuantiteRestante
        {
            get { return _quantiteRestante; }
            set
            {
                if (Decimal.Equals(_quantiteRestante, value)) return;
                _quantiteRestante = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(QuantiteRestante)));
            }
        }

        decimal _quantiteReserve;
        [DataMember(Order = 7)]
        public decimal QuantiteReserve
        {
            get { return _quantiteReserve; }
            set
            {
                if (Decimal.Equals(_quantiteReserve, value)) return;
                _quantiteReserve = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(QuantiteReserve)));
            }
        }

        bool _estEpuise;
        [DataMember(Order = 8)]
        public bool EstEpuise
        {
            get { return _estEpuise; }
            set
            {
                if (_estEpuise == value) return;
                _estEpuise = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(EstEpuise)));
            }
        }

        int _idDepot;
        [DataMember(Order = 9)]
        public int IdDepot
        {
            get { return _idDepot; }
            set
            {
                if (_idDepot == value) return;
                _idDepot = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdDepot)));
            }
        }

        TypeMouvement _typeMouvement;
        [DataMember(Order = 10)]
        public TypeMouvement TypeMouvement
        {
            get { return _typeMouvement; }
            set
            {
                // Any integer cast to TypeMouvement passes through this setter, whether or not it
                // names a declared member.
                if (_typeMouvement == value) return;
                _typeMouvement = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TypeMouvement)));
            }
        }

        string _createur;
        [DataMember(Order = 11)]
        public string Createur
        {
            get { return _createur; }
            set
            {
                if (String.Equals(_createur, value, StringComparison.Ordinal)) return;
                _createur = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Createur)));
            }
        }

        private DateTime _dateModification;
        [DataMember(Order = 12)]
        public DateTime DateModification
        {
            get { return _dateModification; }
            set
            {
                if (DateTime.Equals(_dateModification, value)) return;
                _dateModification = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateModification)));
            }
        }

        private DateTime _dateCreation;
        [DataMember(Order = 13)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }
            set
            {
                if (DateTime.Equals(_dateCreation, value)) return;
                _dateCreation = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateCreation)));
            }
        }

        private string _utilisateurCreateur;
        [DataMember(Order = 14)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            set
            {
                if (String.Equals(_utilisateurCreateur, value, StringComparison.Ordinal)) return;
                _utilisateurCreateur = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(UtilisateurCreateur)));
            }
        }

        #endregion

        #region Events - INotifyPropertyChanged

        /// <summary>
        /// The field target puts NonSerialized on the compiler-generated delegate field, keeping
        /// subscribers out of field-based serialization. Having no DataMember, the event is also
        /// ignored by DataContractSerializer.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters call this only after assigning the field, so a handler reading the property back
        /// sees the new value.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate into a local first means a handler removed on another thread
            // between the null check and the call cannot produce a NullReferenceException.
            PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if (eventHandler != null)
                eventHandler(this, eventArgs);
        }

        #endregion
    }
}
