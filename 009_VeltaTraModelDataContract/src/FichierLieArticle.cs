/*
 * Describes a file attached to an article: article reference, file name, comment, numeric id, MIME
 * type, creator fields and two dates, serialized in DataMember order 0 to 8. Every setter returns
 * early when the new value equals the stored one, using ordinal comparison for strings and value
 * equality for the int and the dates. Otherwise it stores the value and raises PropertyChanged
 * with that property's event arguments. Unlike DocumentFileStream, it carries no file content.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Fichier lié à un article.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class FichierLieArticle : INotifyPropertyChanged
    {
        /// <summary>
        /// The strings start null and the dates start at DateTime.MinValue, since nothing here
        /// initializes them.
        /// </summary>
        private string reference;
        private string nomFichier;
        private string commentaire;
        private int id;
        private string typeMime;
        private string createur;
        private DateTime dateModification;
        private DateTime dateCreation;
        private string utilisateurCreateur;

        [DataMember(Order = 0)]
        public string Reference
        {
            get { return this.reference; }
            set
            {
                // Ordinal comparison: "ART-01" and "art-01" are different references and raise a
                // notification.
                if (string.Equals(this.reference, value, StringComparison.Ordinal)) return;
                this.reference = value;
                OnPropertyChanged(PropertyNames.Reference);
            }
        }

        [DataMember(Order = 1)]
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

        [DataMember(Order = 2)]
        public string Commentaire
        {
            get { return this.commentaire; }
            set
            {
                if (string.Equals(this.commentaire, value, StringComparison.Ordinal)) return;
                this.commentaire = value;
                OnPropertyChanged(PropertyNames.Commentaire);
            }
        }

        [DataMember(Order = 3)]
        public int Id
        {
            get { return this.id; }
            set
            {
                // Id is an int here, whereas DocumentFileStream uses a Guid.
                if (Equals(this.id, value)) return;
                this.id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 4)]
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

        [DataMember(Order = 5)]
        public string Createur
        {
            get { return this.createur; }
            set
            {
                // Kept separate from UtilisateurCreateur; no setter copies one into the other.
                if (string.Equals(this.createur, value, StringComparison.Ordinal)) return;
                this.createur = value;
                OnPropertyChanged(PropertyNames.Createur);
            }
        }

        [DataMember(Order = 6)]
        public DateTime DateModification
        {
            get { return this.dateModification; }
            set
            {
                // DateTime equality ignores Kind. A Utc value with the same ticks as the stored
                // local one is treated as unchanged, and the stored Kind remains.
                if (Equals(this.dateModification, value)) return;
                this.dateModification = value;
                OnPropertyChanged(PropertyNames.DateModification);
            }
        }

        [DataMember(Order = 7)]
        public DateTime DateCreation
        {
            get { return this.dateCreation; }
            set
            {
                // Nothing enforces DateCreation <= DateModification; each date is set
                // independently.
                if (Equals(this.dateCreation, value)) return;
                this.dateCreation = value;
                OnPropertyChanged(PropertyNames.DateCreation);
            }
        }

        [DataMember(Order = 8)]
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

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Called only by the setters, after the field already holds the new value, so handlers
            // that read the property see the update.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
