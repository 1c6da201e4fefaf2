/*
 * Records the closing state of one journal period as a data contract in Order 0 to 6: journal
 * code, the period as a DateTime, closing date and type, creator and last change time. Setters
 * return early on an equal value and raise PropertyChanged only after the new value is stored.
 */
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
        /// <summary>
        /// The non-nullable dates default to DateTime.MinValue, so an unset period or closing date
        /// cannot be told apart from an explicit MinValue.
        /// </summary>
        private DateTime moisAnnee;
        private DateTime dateCloture;
        private TypeClotureJournal typeCloture;
        private string createur;
        private DateTime dateModification;

        [DataMember(Order = 0)]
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

        [DataMember(Order = 1)]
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

        [DataMember(Order = 2)]
        public DateTime MoisAnnee
        {
            get { return this.moisAnnee; }
            set
            {
                // MoisAnnee keeps the whole DateTime, and nothing here trims it to the first of
                // the month, so day 1 and day 15 of one month compare unequal and notify.
                if (Equals(this.moisAnnee, value)) return;
                this.moisAnnee = value;
                OnPropertyChanged(PropertyNames.MoisAnnee);
            }
        }

        [DataMember(Order = 3)]
        public DateTime DateCloture
        {
            get { return this.dateCloture; }
            set
            {
                // Equality compares ticks and ignores Kind, so assigning the same ticks as Utc
                // over Local raises nothing and the old Kind stays.
                if (Equals(this.dateCloture, value)) return;
                this.dateCloture = value;
                OnPropertyChanged(PropertyNames.DateCloture);
            }
        }

        [DataMember(Order = 4)]
        public TypeClotureJournal TypeCloture
        {
            get { return this.typeCloture; }
            set
            {
                // TypeCloture is compared through object.Equals, so the type's own Equals decides
                // whether a change notifies.
                if (Equals(this.typeCloture, value)) return;
                this.typeCloture = value;
                OnPropertyChanged(PropertyNames.TypeCloture);
            }
        }

        [DataMember(Order = 5)]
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

        [DataMember(Order = 6)]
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

        /// <summary>
        /// Kept out of serialization, so a received period has no subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
