using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Période (mois) d'un journal et son état de clôture.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class PeriodeJournal : INotifyPropertyChanged
    {
        private int id;
        private string codeJournal;
        private DateTime moisAnnee;
        private DateTime dateCloture;
        private TypeClotureJournal typeCloture;
        private string createur;
        private DateTime dateModification;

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
        public string CodeJournal
        {
            get { return codeJournal; }
            set
            {
                if (string.Equals(codeJournal, value, StringComparison.Ordinal)) return;
                codeJournal = value;
                OnPropertyChanged(PropertyNames.CodeJournal);
            }
        }

        [DataMember(Order = 2)]
        public DateTime MoisAnnee
        {
            get { return moisAnnee; }
            set
            {
                if (Equals(moisAnnee, value)) return;
                moisAnnee = value;
                OnPropertyChanged(PropertyNames.MoisAnnee);
            }
        }

        [DataMember(Order = 3)]
        public DateTime DateCloture
        {
            get { return dateCloture; }
            set
            {
                if (Equals(dateCloture, value)) return;
                dateCloture = value;
                OnPropertyChanged(PropertyNames.DateCloture);
            }
        }

        [DataMember(Order = 4)]
        public TypeClotureJournal TypeCloture
        {
            get { return typeCloture; }
            set
            {
                if (Equals(typeCloture, value)) return;
                typeCloture = value;
                OnPropertyChanged(PropertyNames.TypeCloture);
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

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
