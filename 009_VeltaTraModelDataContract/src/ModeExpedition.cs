/*
 * Holds eleven serializable settings: a short Id, three strings, two decimals and five values of
 * the TypeFraisModeExpedition, TypePrix, TypeFrancoModeExpedition and TypeCalculFraisExpedition
 * types. Each property writes its private field only when the new value differs, then raises
 * PropertyChanged through OnPropertyChanged with a name produced by nameof. DataMember orders 0 to
 * 10 fix the element sequence a DataContractSerializer writes and expects.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The namespace and the member names make up the contract, so changing them breaks
    /// compatibility with data or peers built against the current shape.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class ModeExpedition : INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// Deserialization by DataContractSerializer skips constructors, so defaults set here would
        /// not reach deserialized instances.
        /// </summary>
        public ModeExpedition()
        {

        }

        #endregion

        #region Properties


        /// <summary>
        /// Because Id is a short, it is limited to -32768 through 32767, and assigning an int needs
        /// an explicit cast.
        /// </summary>
        private short _id;
        [DataMember(Order = 0)]
        public short Id
        {
            get
            {
                return _id;
            }

            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }

        private string _intitule;
        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return _intitule; }
            set
            {
                // Ordinal comparison makes case matter: "x" over "X" notifies, while null over
                // null stops here without an event.
                if (String.Equals(_intitule, value, StringComparison.Ordinal)) return;
                _intitule = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule)));
            }
        }

        private string _code;
        [DataMember(Order = 2)]
        public string Code
        {
            get { return _code; }
            set
            {
                if (String.Equals(_code, value, StringComparison.Ordinal)) return;
                _code = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Code)));
            }
        }

        private string _referenceArticleFrais;
        [DataMember(Order = 3)]
        public string ReferenceArticleFrais
        {
            get { return _referenceArticleFrais; }
            set
            {
                if (String.Equals(_referenceArticleFrais, value, StringComparison.Ordinal)) return;
                _referenceArticleFrais = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReferenceArticleFrais)));
            }
        }

        private TypeFraisModeExpedition _typeFrais;
        [DataMember(Order = 4)]
        public TypeFraisModeExpedition TypeFrais
        {
            get { return _typeFrais; }
            set
            {
                // Equality is judged by the == operator of TypeFraisModeExpedition. When it
                // reports a match, nothing is stored or raised.
                if (_typeFrais == value) return;
                _typeFrais = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TypeFrais)));
            }
        }

        private decimal _valeurFrais;
        [DataMember(Order = 5)]
        public decimal ValeurFrais
        {
            get { return _valeurFrais; }
            set
            {
                // Decimal equality ignores scale, so 10.00m over 10m returns early and the field
                // keeps its original scale.
                if (Decimal.Equals(_valeurFrais, value)) return;
                _valeurFrais = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ValeurFrais)));
            }
        }

        /// <summary>
        /// The serialized name comes from the property EstTypeLigneFrais, not from this field, so
        /// renaming only the field leaves the contract unchanged.
        /// </summary>
        private TypePrix _typeLigneFrais;
        [DataMember(Order = 6)]
        public TypePrix EstTypeLigneFrais
        {
            get { return _typeLigneFrais; }
            set
            {
                if (_typeLigneFrais == value) return;
                _typeLigneFrais = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(EstTypeLigneFrais)));
            }
        }

        private TypeFrancoModeExpedition _typeFranco;
        [DataMember(Order = 7)]
        public TypeFrancoModeExpedition TypeFranco
        {
            get { return _typeFranco; }
            set
            {
                if (_typeFranco == value) return;
                _typeFranco = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TypeFranco)));
            }
        }

        private decimal _valeurFranco;
        [DataMember(Order = 8)]
        public decimal ValeurFranco
        {
            get { return _valeurFranco; }
            set
            {
                if (Decimal.Equals(_valeurFranco, value)) return;
                _valeurFranco = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ValeurFranco)));
            }
        }

        private TypePrix _typeLigneFranco;
        [DataMember(Order = 9)]
        public TypePrix EstTypeLigneFranco
        {
            get { return _typeLigneFranco; }
            set
            {
                if (_typeLigneFranco == value) return;
                _typeLigneFranco = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(EstTypeLigneFranco)));
            }
        }

        private TypeCalculFraisExpedition _typeCalcul;
        [DataMember(Order = 10)]
        public TypeCalculFraisExpedition TypeCalcul
        {
            get { return _typeCalcul; }
            set
            {
                if (_typeCalcul == value) return;
                _typeCalcul = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TypeCalcul)));
            }
        }

        #endregion

        #region Events - INotifyPropertyChanged

        /// <summary>
        /// NonSerialized targets the generated delegate field so subscriber lists are not captured
        /// by field-based serializers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reading the delegate once into a local keeps the null check and the call on the same
            // instance, even if handlers are detached concurrently.
            PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if (eventHandler != null)
                eventHandler(this, eventArgs);
        }

        #endregion
    }
}
