using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Mention d'exonération de taxe.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class MentionExonerationTaxe : INotifyPropertyChanged
    {
        private int id;
        private string codeCategorie;
        private string codeMotif;
        private string intitule;
        private string createur;
        private DateTime dateCreation;
        private string utilisateurCreateur;

        [DataMember(Order = 0)]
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

        [DataMember(Order = 1)]
        public string CodeCategorie
        {
            get { return codeCategorie; }
            set
            {
                if (string.Equals(codeCategorie, value, StringComparison.Ordinal)) return;
                codeCategorie = value;
                OnPropertyChanged(PropertyNames.CodeCategorie);
            }
        }

        [DataMember(Order = 2)]
        public string CodeMotif
        {
            get { return codeMotif; }
            set
            {
                if (string.Equals(codeMotif, value, StringComparison.Ordinal)) return;
                codeMotif = value;
                OnPropertyChanged(PropertyNames.CodeMotif);
            }
        }

        [DataMember(Order = 3)]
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

        [DataMember(Order = 4)]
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

        [DataMember(Order = 5)]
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

        [DataMember(Order = 6)]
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
