/*
 * Describes a purchase document series for the service contract: a title, a validity flag, two
 * journal codes and an integer id, serialized in DataMember order 0 to 4. Every setter first
 * compares with the stored value, strings ordinally and the others with Equals. It stores the
 * value and raises PropertyChanged with the matching PropertyNames argument only when the value
 * changes, so listeners never see a no-op update.
 */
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
            get { return this.intitule; }
            set
            {
                // Ordinal comparison is case-sensitive: changing "Achats" to "ACHATS" raises the
                // event, and null and the empty string count as different values.
                if (string.Equals(this.intitule, value, StringComparison.Ordinal)) return;
                this.intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 1)]
        public bool EstValide
        {
            get { return this.estValide; }
            set
            {
                if (Equals(this.estValide, value)) return;
                this.estValide = value;
                OnPropertyChanged(PropertyNames.EstValide);
            }
        }

        [DataMember(Order = 2)]
        public string CodeJournal
        {
            get { return this.codeJournal; }
            set
            {
                if (string.Equals(this.codeJournal, value, StringComparison.Ordinal)) return;
                this.codeJournal = value;
                OnPropertyChanged(PropertyNames.CodeJournal);
            }
        }

        [DataMember(Order = 3)]
        public string CodeJournalSituation
        {
            get { return this.codeJournalSituation; }
            set
            {
                // Same ordinal rule as CodeJournal; the two codes are independent and setting one
                // never notifies for the other.
                if (string.Equals(this.codeJournalSituation, value, StringComparison.Ordinal)) return;
                this.codeJournalSituation = value;
                OnPropertyChanged(PropertyNames.CodeJournalSituation);
            }
        }

        /// <summary>
        /// Id is last in the serialized order; a member added later needs Order 5 or more to leave
        /// the existing positions unchanged.
        /// </summary>
        [DataMember(Order = 4)]
        public int Id
        {
            get { return this.id; }
            set
            {
                if (Equals(this.id, value)) return;
                this.id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        /// <summary>
        /// Only the five DataMember properties travel in the contract; subscribers stay local.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
