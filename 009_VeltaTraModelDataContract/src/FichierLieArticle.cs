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
            get { return reference; }
            set
            {
                if (string.Equals(reference, value, StringComparison.Ordinal)) return;
                reference = value;
                OnPropertyChanged(PropertyNames.Reference);
            }
        }

        [DataMember(Order = 1)]
        public string NomFichier
        {
            get { return nomFichier; }
            set
            {
                if (string.Equals(nomFichier, value, StringComparison.Ordinal)) return;
                nomFichier = value;
                OnPropertyChanged(PropertyNames.NomFichier);
            }
        }

        [DataMember(Order = 2)]
        public string Commentaire
        {
            get { return commentaire; }
            set
            {
                if (string.Equals(commentaire, value, StringComparison.Ordinal)) return;
                commentaire = value;
                OnPropertyChanged(PropertyNames.Commentaire);
            }
        }

        [DataMember(Order = 3)]
        public int Id
        {
            get { return id; }
            set
            {
                if (Equals(id, value)) return;
                id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 4)]
        public string TypeMime
        {
            get { return typeMime; }
            set
            {
                if (string.Equals(typeMime, value, StringComparison.Ordinal)) return;
                typeMime = value;
                OnPropertyChanged(PropertyNames.TypeMime);
            }
        }

        [DataMember(Order = 5)]
        public string Createur
        {
            get { return createur; }
            set
            {
                if (string.Equals(createur, value, StringComparison.Ordinal)) return;
                createur = value;
                OnPropertyChanged(PropertyNames.Createur);
            }
        }

        [DataMember(Order = 6)]
        public DateTime DateModification
        {
            get { return dateModification; }
            set
            {
                if (Equals(dateModification, value)) return;
                dateModification = value;
                OnPropertyChanged(PropertyNames.DateModification);
            }
        }

        [DataMember(Order = 7)]
        public DateTime DateCreation
        {
            get { return dateCreation; }
            set
            {
                if (Equals(dateCreation, value)) return;
                dateCreation = value;
                OnPropertyChanged(PropertyNames.DateCreation);
            }
        }

        [DataMember(Order = 8)]
        public string UtilisateurCreateur
        {
            get { return utilisateurCreateur; }
            set
            {
                if (string.Equals(utilisateurCreateur, value, StringComparison.Ordinal)) return;
                utilisateurCreateur = value;
                OnPropertyChanged(PropertyNames.UtilisateurCreateur);
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
