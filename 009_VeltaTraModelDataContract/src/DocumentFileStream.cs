/*
 * Carries one stored file as a data contract: identifier, name, MIME type, two dates, the raw
 * bytes and two flags, with the whole body held in memory as a byte array. Each setter skips
 * assignments equal to the current value and otherwise stores the value and raises
 * PropertyChanged, so bindings update only on real changes. The type is embedded in both
 * DocumentAvecFileStream and EcritureAvecFileStream.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Fichier (flux binaire) d'un document ou d'une écriture.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class DocumentFileStream : INotifyPropertyChanged
    {
        private Guid id;
        private string nom;
        private string typeMime;
        private DateTime dateCreation;
        private DateTime dateModification;
        private byte[] donnees;
        private bool estRepertoire;
        private bool estArchive;

        [DataMember(Order = 0)]
        public Guid Id
        {
            get { return this.id; }
            set
            {
                // Guid compares by value, so assigning an equal Guid parsed from another string
                // raises nothing.
                if (Equals(this.id, value)) return;
                this.id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 1)]
        public string Nom
        {
            get { return this.nom; }
            set
            {
                // Ordinal comparison: "Rapport.pdf" replacing "rapport.pdf" counts as a change.
                if (string.Equals(this.nom, value, StringComparison.Ordinal)) return;
                this.nom = value;
                OnPropertyChanged(PropertyNames.Nom);
            }
        }

        [DataMember(Order = 2)]
        public string TypeMime
        {
            get { return this.typeMime; }
            set
            {
                if (string.Equals(this.typeMime, value, StringComparison.Ordinal)) return;
                this.typeMime = value;
                OnPropertyChanged(PropertyNames.TypeMime);
            }
        }

        [DataMember(Order = 3)]
        public DateTime DateCreation
        {
            get { return this.dateCreation; }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different Kind, for example Utc over Unspecified, returns here and the old Kind
                // is kept.
                if (Equals(this.dateCreation, value)) return;
                this.dateCreation = value;
                OnPropertyChanged(PropertyNames.DateCreation);
            }
        }

        [DataMember(Order = 4)]
        public DateTime DateModification
        {
            get { return this.dateModification; }
            set
            {
                if (Equals(this.dateModification, value)) return;
                this.dateModification = value;
                OnPropertyChanged(PropertyNames.DateModification);
            }
        }

        [DataMember(Order = 5)]
        public byte[] Donnees
        {
            get { return this.donnees; }
            set
            {
                // Arrays compare by reference. A new array with identical bytes raises a
                // notification, while changing bytes inside the current array raises none.
                if (Equals(this.donnees, value)) return;
                this.donnees = value;
                OnPropertyChanged(PropertyNames.Donnees);
            }
        }

        [DataMember(Order = 6)]
        public bool EstRepertoire
        {
            get { return this.estRepertoire; }
            set
            {
                if (Equals(this.estRepertoire, value)) return;
                this.estRepertoire = value;
                OnPropertyChanged(PropertyNames.EstRepertoire);
            }
        }

        [DataMember(Order = 7)]
        public bool EstArchive
        {
            get { return this.estArchive; }
            set
            {
                if (Equals(this.estArchive, value)) return;
                this.estArchive = value;
                OnPropertyChanged(PropertyNames.EstArchive);
            }
        }

        /// <summary>
        /// The event's backing field is marked NonSerialized, so attached handlers are not carried
        /// along by serializers that honor that attribute.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
