using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Data contract for one analytic line of an entry; the namespace and Order values fix its wire
    /// shape. IdEcriture is a plain number: nothing here ties it to the Id of the Ecriture whose
    /// list holds this line.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class EcritureAnalytique : INotifyPropertyChanged
    {
        private int _id;

        [DataMember(Order = 0)]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Id);
            }
        }

        private int _idEcriture;

        [DataMember(Order = 1)]
        public int IdEcriture
        {
            get { return _idEcriture; }
            set
            {
                if (_idEcriture == value) return;
                _idEcriture = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.IdEcriture);
            }
        }

        private short _idPlanAnalytique;

        /// <summary>
        /// Carried as a short, so plan ids are limited to -32768 to 32767.
        /// </summary>
        [DataMember(Order = 2)]
        public short IdPlanAnalytique
        {
            get { return _idPlanAnalytique; }
            set
            {
                if (_idPlanAnalytique == value) return;
                _idPlanAnalytique = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.IdPlanAnalytique);
            }
        }

        private string _section;

        [DataMember(Order = 3)]
        public string Section
        {
            get { return _section; }
            set
            {
                if (string.Equals(_section, value,StringComparison.Ordinal)) return;
                _section = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Section);
            }
        }

        private decimal _montant;

        [DataMember(Order = 4)]
        public decimal Montant
        {
            get { return _montant; }
            set
            {
                // Decimal equality ignores scale, so assigning 5.00m over 5m is skipped and raises
                // no event.
                if (decimal.Equals(_montant, value)) return;
                _montant = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Montant);
            }
        }

        private string _createur;

        [DataMember(Order = 5)]
        public string Createur
        {
            get { return _createur; }
            set
            {
                if (string.Equals(_createur, value,StringComparison.Ordinal)) return;
                _createur = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Createur);
            }
        }

        private DateTime _dateModification;

        [DataMember(Order = 6)]
        public DateTime DateModification
        {
            get { return _dateModification; }
            set
            {
                // Compares ticks only, so a change of DateTime Kind alone raises no event.
                if (DateTime.Equals(_dateModification, value)) return;
                _dateModification = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.DateModification);
            }
        }

        private DateTime _dateCreation;

        [DataMember(Order = 7)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }
            set
            {
                if (DateTime.Equals(_dateCreation, value)) return;
                _dateCreation = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.DateCreation);
            }
        }

        private string _utilisateurCreateur;

        [DataMember(Order = 8)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            set
            {
                if (string.Equals(_utilisateurCreateur, value,StringComparison.Ordinal)) return;
                _utilisateurCreateur = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.UtilisateurCreateur);
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate first means a concurrent unsubscribe cannot leave a null
            // handler between the check and the call.
            var handler = PropertyChanged;
            if (handler != null) handler(this, eventArgs);
        }
    }
}
