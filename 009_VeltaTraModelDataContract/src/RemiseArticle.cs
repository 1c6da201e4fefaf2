/*
 * Carries an article's discount settings over the service contract: two flags and a list of
 * RemiseInfo entries, serialized in DataMember order 0 to 2. Each setter returns early when the
 * new value equals the stored one, so PropertyChanged fires only on a real change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Remises applicables à un article.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class RemiseArticle : INotifyPropertyChanged
    {
        private bool estPrixNet;
        private bool horsRemise;
        private List<RemiseInfo> remises;

        [DataMember(Order = 0)]
        public bool EstPrixNet
        {
            get { return this.estPrixNet; }
            set
            {
                if (Equals(this.estPrixNet, value)) return;
                this.estPrixNet = value;
                OnPropertyChanged(PropertyNames.EstPrixNet);
            }
        }

        [DataMember(Order = 1)]
        public bool HorsRemise
        {
            get { return this.horsRemise; }
            set
            {
                if (Equals(this.horsRemise, value)) return;
                this.horsRemise = value;
                OnPropertyChanged(PropertyNames.HorsRemise);
            }
        }

        [DataMember(Order = 2)]
        public List<RemiseInfo> Remises
        {
            get { return this.remises; }
            set
            {
                // Equals on a list compares references: assigning a different list with the same
                // items still raises the event, while adding or removing items in the current list
                // raises none.
                if (Equals(this.remises, value)) return;
                this.remises = value;
                OnPropertyChanged(PropertyNames.Remises);
            }
        }

        /// <summary>
        /// Starts with an empty list so callers can add entries at once; DataContractSerializer
        /// does not run this constructor, so a received message without Remises leaves the field
        /// null.
        /// </summary>
        public RemiseArticle()
        {
            remises = new List<RemiseInfo>();
        }

        /// <summary>
        /// Handlers are kept out of serializers that honour NonSerialized; the data contract itself
        /// carries only the DataMember properties.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
