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
            get { return numeroDocument; }
            set
            {
                if (string.Equals(numeroDocument, value, StringComparison.Ordinal)) return;
                numeroDocument = value;
                OnPropertyChanged(PropertyNames.NumeroDocument);
            }
        }

        [DataMember(Order = 1)]
        public TypeDocument TypeDocument
        {
            get { return typeDocument; }
            set
            {
                if (Equals(typeDocument, value)) return;
                typeDocument = value;
                OnPropertyChanged(PropertyNames.TypeDocument);
            }
        }

        [DataMember(Order = 2)]
        public string Intitule
        {
            get { return intitule; }
            set
            {
                if (string.Equals(intitule, value, StringComparison.Ordinal)) return;
                intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 3)]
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

        [DataMember(Order = 4)]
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

        [DataMember(Order = 5)]
        public short? Transmettre
        {
            get { return transmettre; }
            set
            {
                if (Equals(transmettre, value)) return;
                transmettre = value;
                OnPropertyChanged(PropertyNames.Transmettre);
            }
        }

        [DataMember(Order = 6)]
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

        [DataMember(Order = 7)]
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

        [DataMember(Order = 8)]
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

        [DataMember(Order = 9)]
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

        [DataMember(Order = 10)]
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
