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
            get { return id; }
            set
            {
                if (Equals(id, value)) return;
                id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 1)]
        public string Nom
        {
            get { return nom; }
            set
            {
                if (string.Equals(nom, value, StringComparison.Ordinal)) return;
                nom = value;
                OnPropertyChanged(PropertyNames.Nom);
            }
        }

        [DataMember(Order = 2)]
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

        [DataMember(Order = 3)]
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

        [DataMember(Order = 4)]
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

        [DataMember(Order = 5)]
        public byte[] Donnees
        {
            get { return donnees; }
            set
            {
                if (Equals(donnees, value)) return;
                donnees = value;
                OnPropertyChanged(PropertyNames.Donnees);
            }
        }

        [DataMember(Order = 6)]
        public bool EstRepertoire
        {
            get { return estRepertoire; }
            set
            {
                if (Equals(estRepertoire, value)) return;
                estRepertoire = value;
                OnPropertyChanged(PropertyNames.EstRepertoire);
            }
        }

        [DataMember(Order = 7)]
        public bool EstArchive
        {
            get { return estArchive; }
            set
            {
                if (Equals(estArchive, value)) return;
                estArchive = value;
                OnPropertyChanged(PropertyNames.EstArchive);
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
