/*
 * Carries one payment model: an integer identifier, a title, and who created it, when it was
 * created and when it was last modified. All six properties share the guarded setter: an equal
 * value returns at once, and a different one is stored and announced through PropertyChanged. The
 * DataMember Order numbers 0 to 5 set the serialized element order.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Modèle de règlement.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class ModeleReglement : INotifyPropertyChanged
    {
        private int id;
        private string intitule;
        private string createur;
        /// <summary>
        /// Both dates are DateTime.MinValue on a new instance. No code here links DateModification
        /// to DateCreation or updates it when another property changes.
        /// </summary>
        private DateTime dateModification;
        private DateTime dateCreation;
        private string utilisateurCreateur;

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
        public string Intitule
        {
            get { return this.intitule; }
            set
            {
                if (string.Equals(this.intitule, value, StringComparison.Ordinal)) return;
                this.intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 2)]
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

        [DataMember(Order = 3)]
        public DateTime DateModification
        {
            get { return this.dateModification; }
            set
            {
                // DateTime equality ignores Kind, so a local and a UTC value with the same ticks
                // count as equal. The setter returns early and the stored Kind stays.
                if (Equals(this.dateModification, value)) return;
                this.dateModification = value;
                OnPropertyChanged(PropertyNames.DateModification);
            }
        }

        [DataMember(Order = 4)]
        public DateTime DateCreation
        {
            get { return this.dateCreation; }
            set
            {
                if (Equals(this.dateCreation, value)) return;
                this.dateCreation = value;
                OnPropertyChanged(PropertyNames.DateCreation);
            }
        }

        [DataMember(Order = 5)]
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
            // PropertyChanged is read once by the null-conditional call. With no subscriber
            // nothing happens, and a handler detached in the meantime cannot cause a null
            // dereference.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
