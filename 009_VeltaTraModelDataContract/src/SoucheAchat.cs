using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Souche des documents d'achat.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class SoucheAchat : INotifyPropertyChanged
    {
        private string intitule;
        private bool estValide;
        private string codeJournal;
        private string codeJournalSituation;
        private int id;

        [DataMember(Order = 0)]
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

        [DataMember(Order = 1)]
        public bool EstValide
        {
            get { return estValide; }
            set
            {
                if (Equals(estValide, value)) return;
                estValide = value;
                OnPropertyChanged(PropertyNames.EstValide);
            }
        }

        [DataMember(Order = 2)]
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

        [DataMember(Order = 3)]
        public string CodeJournalSituation
        {
            get { return codeJournalSituation; }
            set
            {
                if (string.Equals(codeJournalSituation, value, StringComparison.Ordinal)) return;
                codeJournalSituation = value;
                OnPropertyChanged(PropertyNames.CodeJournalSituation);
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

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
