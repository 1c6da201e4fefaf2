/*
 * A serializable data contract with four ordered properties whose setters return early on an equal
 * value and otherwise raise PropertyChanged. Instead of property name strings, the setters pass
 * shared PropertyChangedEventArgs instances from the aliased PropertyNames class.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using EventArgsCache = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The namespace is written into the serialized data, so both sides must use the same value.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class DocumentInterneInfo : INotifyPropertyChanged
    {
        #region Members

        private TypeMouvementStockDocInterne _typeMouvementStockDocInterne;
        private string _libelle;
        private TypeDocument _typeDocument;
        private int _IdDepot;

        #endregion

        #region Properties

        /// <summary>
        /// The Order values 0 to 3 fix the element order in the serialized form.
        /// </summary>
        [DataMember(Order = 0)]
        public TypeMouvementStockDocInterne TypeMouvementStockDocInterne
        {
            get => _typeMouvementStockDocInterne;
            set
            {
                // The equality guard means that setting the same value twice raises only one
                // notification.
                if (_typeMouvementStockDocInterne == value)
                    return;
                _typeMouvementStockDocInterne = value;
                OnPropertyChanged(EventArgsCache.TypeMouvementStockDocInterne);
            }
        }

        [DataMember(Order = 1)]
        public string Libelle
        {
            get => _libelle;
            set
            {
                // With ordinal comparison, null equals null, while "a" to "A" counts as a change.
                if (string.Equals(_libelle, value, StringComparison.Ordinal))
                    return;
                _libelle = value;
                OnPropertyChanged(EventArgsCache.Libelle);
            }
        }

        [DataMember(Order = 2)]
        public TypeDocument TypeDocument
        {
            get => _typeDocument;
            set
            {
                if (_typeDocument == value)
                    return;
                _typeDocument = value;
                OnPropertyChanged(EventArgsCache.TypeDocument);
            }
        }

        [DataMember(Order = 3)]
        public int IdDepot
        {
            get => _IdDepot;
            set
            {
                if (_IdDepot == value)
                    return;
                _IdDepot = value;
                OnPropertyChanged(EventArgsCache.IdDepot);
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// The attribute applies to the event's backing field, so formatters that honour it skip
        /// the handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // With no subscribers, the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
