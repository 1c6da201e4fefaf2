/*
 * Describes a file attached to a document, identified by document number and TypeDocument,
 * serialized in DataMember order 0 to 10. It also holds a title, a file name, an id, an optional
 * Transmettre value, a MIME type, creator fields and two dates. Each setter compares the incoming
 * value with the stored one and returns early on a match. Otherwise it assigns the value and
 * raises PropertyChanged, so a listener sees one event per effective change. Its members match
 * FichierLieArticle, except that the article reference and comment are replaced by the document
 * key, the title and Transmettre.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Fichier lié à un document.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class FichierLieDocument : INotifyPropertyChanged
    {
        private string numeroDocument;
        private TypeDocument typeDocument;
        private string intitule;
        private string nomFichier;
        private int id;
        private short? transmettre;
        private string typeMime;
        private string createur;
        private DateTime dateModification;
        private DateTime dateCreation;
        private string utilisateurCreateur;

        [DataMember(Order = 0)]
        public string NumeroDocument
        {
            get { return this.numeroDocument; }
            set
            {
                // Ordinal comparison: a number differing only in case is a change.
                if (string.Equals(this.numeroDocument, value, StringComparison.Ordinal)) return;
                this.numeroDocument = value;
                OnPropertyChanged(PropertyNames.NumeroDocument);
            }
        }

        [DataMember(Order = 1)]
        public TypeDocument TypeDocument
        {
            get { return this.typeDocument; }
            set
            {
                // TypeDocument's Equals decides whether this is a change.
                if (Equals(this.typeDocument, value)) return;
                this.typeDocument = value;
                OnPropertyChanged(PropertyNames.TypeDocument);
            }
        }

        [DataMember(Order = 2)]
        public string Intitule
        {
            get { return this.intitule; }
            set
            {
                // Ordinal comparison; replacing null with an empty title raises a notification.
                if (string.Equals(this.intitule, value, StringComparison.Ordinal)) return;
                this.intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 3)]
        public string NomFichier
        {
            get { return this.nomFichier; }
            set
            {
                if (string.Equals(this.nomFichier, value, StringComparison.Ordinal)) return;
                this.nomFichier = value;
                OnPropertyChanged(PropertyNames.NomFichier);
            }
        }

        [DataMember(Order = 4)]
        public int Id
        {
            get { return this.id; }
            set
            {
                // Value comparison on the int id; a fresh instance holds 0.
                if (Equals(this.id, value)) return;
                this.id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 5)]
        public short? Transmettre
        {
            get { return this.transmettre; }
            set
            {
                // A nullable short boxes to null or to a short, so null and 0 are different.
                // Switching from null to 0 raises a notification, while null to null returns here.
                if (Equals(this.transmettre, value)) return;
                this.transmettre = value;
                OnPropertyChanged(PropertyNames.Transmettre);
            }
        }

        [DataMember(Order = 6)]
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

        [DataMember(Order = 7)]
        public string Createur
        {
            get { return this.createur; }
            set
            {
                if (string.Equals(this.createur, value, StringComparison.Ordinal)) return;
                this.createur = value;
                OnPropertyChanged(PropertyNames.Createur);
            }
        }

        [DataMember(Order = 8)]
        public DateTime DateModification
        {
            get { return this.dateModification; }
            set
            {
                // DateTime equality compares ticks only, so changing just the Kind is ignored and
                // the stored Kind is kept.
                if (Equals(this.dateModification, value)) return;
                this.dateModification = value;
                OnPropertyChanged(PropertyNames.DateModification);
            }
        }

        [DataMember(Order = 9)]
        public DateTime DateCreation
        {
            get { return this.dateCreation; }
            set
            {
                if (Equals(this.dateCreation, value)) return;
                this.dateCreation = value;
                OnPropertyChanged(PropertyNames.DateCreation);
            }
        }

        [DataMember(Order = 10)]
        public string UtilisateurCreateur
        {
            get { return this.utilisateurCreateur; }
            set
            {
                if (string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal)) return;
                this.utilisateurCreateur = value;
                OnPropertyChanged(PropertyNames.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// NonSerialized targets the event's backing delegate field, so handlers are not serialized
        /// with the object by serializers that honor that attribute.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Invoked after the field is updated. A handler that throws propagates out of the
            // setter, with the new value already stored.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
