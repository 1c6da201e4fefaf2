/*
 * Carries one period record as a data contract of 10 members, serialized in Order 0 to 9. It uses
 * the same change-notification pattern: each setter returns early when the new value equals the
 * stored one, otherwise it stores the value and raises PropertyChanged with the matching shared
 * args object from the aliased PropertyNames class. Several members, IdAbonnement among them,
 * share names and args objects with the header class in this namespace. Still, each class holds
 * its own fields, and nothing here links an instance of one to the other.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Uses the same contract namespace as the header class; both ends of the exchange must match
    /// it for messages to deserialize.
    /// </summary>
    [DataContract(Namespace = "http://www.softvendor.example/VeltaTra")]
    public class AbonnementPeriode : INotifyPropertyChanged
    {
        private int _idAbonnement;
        private DateTime _dateDebut;
        private DateTime _dateFin;
        private DateTime _dateGeneration;
        private DateTime _dateLivraison;
        private AbonnementEtatPeriodicite _abonnementEtatPeriodicite;
        private string _createur;
        private DateTime _dateModification;
        private DateTime _dateCreation;
        private string _utilisateurCreateur;

        /// <summary>
        /// Left empty because DataContractSerializer creates instances without calling
        /// constructors, so initialization placed here would not apply to received objects.
        /// </summary>
        public AbonnementPeriode()
        { }

        /// <summary>
        /// ID Abonnement
        /// </summary>
        [DataMember(Order = 0)]
        public int IdAbonnement
        {
            get { return _idAbonnement; }

            set
            {
                // Equal ids return early, so reassigning the stored id raises nothing.
                if (_idAbonnement == value)
                    return;

                _idAbonnement = value;

                RaisePropertyChanged(PropertyChangedArgs.IdAbonnement);
            }
        }
        /// <summary>
        /// Date de début à facturer
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime DateDebut
        {
            get { return _dateDebut; }

            set
            {
                // DateTime == compares ticks only, so a value that differs just in Kind is
                // ignored. No check ties DateDebut to DateFin, and an end before the start is
                // accepted.
                if (_dateDebut == value)
                    return;

                _dateDebut = value;

                RaisePropertyChanged(PropertyChangedArgs.DateDebut);
            }
        }
        /// <summary>
        /// Date de fin à facturer
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime DateFin
        {
            get { return _dateFin; }

            set
            {
                if (_dateFin == value)
                    return;

                _dateFin = value;

                RaisePropertyChanged(PropertyChangedArgs.DateFin);
            }
        }
        /// <summary>
        /// Date à laquelle la période a été généré
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime DateGeneration
        {
            get { return _dateGeneration; }

            set
            {
                // DateGeneration and DateLivraison default to DateTime.MinValue until set.
                if (_dateGeneration == value)
                    return;

                _dateGeneration = value;

                RaisePropertyChanged(PropertyChangedArgs.DateGeneration);
            }
        }
        /// <summary>
        /// Date de livraison
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime DateLivraison
        {
            get { return _dateLivraison; }

            set
            {
                if (_dateLivraison == value)
                    return;

                _dateLivraison = value;

                RaisePropertyChanged(PropertyChangedArgs.DateLivraison);
            }
        }
        /// <summary>
        /// Statut de la périodicité de l'abonnement
        /// </summary>
        [DataMember(Order = 5)]
        public AbonnementEtatPeriodicite AbonnementEtatPeriodicite
        {
            get { return _abonnementEtatPeriodicite; }

            set
            {
                // The change test uses the == operator of the AbonnementEtatPeriodicite type.
                if (_abonnementEtatPeriodicite == value)
                    return;

                _abonnementEtatPeriodicite = value;

                RaisePropertyChanged(PropertyChangedArgs.AbonnementEtatPeriodicite);
            }
        }
        /// <summary>
        /// Login du créateur de la ligne
        /// </summary>
        [DataMember(Order = 6)]
        public string Createur
        {
            get { return _createur; }

            set
            {
                // Ordinal, case-sensitive comparison: null to "" counts as a change, while null to
                // null does not.
                if (String.Equals(_createur, value, StringComparison.Ordinal))
                    return;

                _createur = value;

                RaisePropertyChanged(PropertyChangedArgs.Createur);
            }
        }
        /// <summary>
        /// Date de la dernière modification
        /// </summary>
        [DataMember(Order = 7)]
        public DateTime DateModification
        {
            get { return _dateModification; }

            set
            {
                if (_dateModification == value)
                    return;

                _dateModification = value;

                RaisePropertyChanged(PropertyChangedArgs.DateModification);
            }
        }
        /// <summary>
        /// Date de création
        /// </summary>
        [DataMember(Order = 8)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }

            set
            {
                if (_dateCreation == value)
                    return;

                _dateCreation = value;

                RaisePropertyChanged(PropertyChangedArgs.DateCreation);
            }
        }
        /// <summary>
        /// Login de l'utilisateur créateur
        /// </summary>
        [DataMember(Order = 9)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }

            set
            {
                if (String.Equals(_utilisateurCreateur, value, StringComparison.Ordinal))
                    return;

                _utilisateurCreateur = value;

                RaisePropertyChanged(PropertyChangedArgs.UtilisateurCreateur);
            }
        }

        #region " INotifyPropertyChanged "
        
        /// <summary>
        /// Implémentation de l'interface INotifyPropertyChanged
        /// </summary> 
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The handler is copied to a local so a concurrent unsubscribe between the check and
            // the call cannot produce a null invocation.
            var handler = PropertyChanged;

            // With no subscribers nothing happens, as on a freshly deserialized instance whose
            // event field is not restored.
            if (handler != null)
                handler(this, eventArgs);
        }

        #endregion // INotifyPropertyChanged
    }
}
