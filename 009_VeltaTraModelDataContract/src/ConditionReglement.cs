/*
 * Describes a payment condition exchanged by the web services: its id, condition type, six due-day
 * slots, a day count, a split type with its value, and audit fields. Members are serialized in the
 * explicit Order 0 to 14. Each setter returns early when the new value equals the stored one.
 * Otherwise it stores the value and raises PropertyChanged with the corresponding PropertyNames
 * entry, so listeners only hear about real changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Condition de règlement (répartition et jours de tombée).
    /// AboReglement et ReglementTiers en dérivent et numérotent leurs membres à la suite (Order 15 et plus).
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class ConditionReglement : INotifyPropertyChanged
    {
        /// <summary>
        /// IdReglement is a short and holds only -32768 to 32767, so a caller converting a larger
        /// int must check before assigning.
        /// </summary>
        private short idReglement;
        private TypeConditionReglement typeConditionReglement;
        /// <summary>
        /// The six JourTombee fields are independent shorts with no range or ordering check. Zero
        /// is also what an unset field holds after construction, so it cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private short jourTombee1;
        private short jourTombee2;
        private short jourTombee3;
        private short jourTombee4;
        private short jourTombee5;
        private short jourTombee6;
        private short nbJour;
        private TypeRepartitionReglement typeRepartition;
        private decimal valeurRepartition;
        private string createur;
        private DateTime dateModification;
        private DateTime dateCreation;
        private string utilisateurCreateur;

        /// <summary>
        /// Changing any Order value in this class changes the element sequence the serializer
        /// writes and expects to read.
        /// </summary>
        [DataMember(Order = 0)]
        public short IdReglement
        {
            get { return this.idReglement; }
            set
            {
                if (Equals(this.idReglement, value)) return;
                this.idReglement = value;
                OnPropertyChanged(PropertyNames.IdReglement);
            }
        }

        [DataMember(Order = 1)]
        public TypeConditionReglement TypeConditionReglement
        {
            get { return this.typeConditionReglement; }
            set
            {
                if (Equals(this.typeConditionReglement, value)) return;
                this.typeConditionReglement = value;
                OnPropertyChanged(PropertyNames.TypeConditionReglement);
            }
        }

        [DataMember(Order = 2)]
        public short JourTombee1
        {
            get { return this.jourTombee1; }
            set
            {
                // object.Equals on two boxed shorts compares their values. Setting JourTombee1 to
                // 30 when it already holds 30 raises nothing, while going from 30 to 31 stores and
                // notifies once.
                if (Equals(this.jourTombee1, value)) return;
                this.jourTombee1 = value;
                OnPropertyChanged(PropertyNames.JourTombee1);
            }
        }

        [DataMember(Order = 3)]
        public short JourTombee2
        {
            get { return this.jourTombee2; }
            set
            {
                if (Equals(this.jourTombee2, value)) return;
                this.jourTombee2 = value;
                OnPropertyChanged(PropertyNames.JourTombee2);
            }
        }

        [DataMember(Order = 4)]
        public short JourTombee3
        {
            get { return this.jourTombee3; }
            set
            {
                if (Equals(this.jourTombee3, value)) return;
                this.jourTombee3 = value;
                OnPropertyChanged(PropertyNames.JourTombee3);
            }
        }

        [DataMember(Order = 5)]
        public short JourTombee4
        {
            get { return this.jourTombee4; }
            set
            {
                if (Equals(this.jourTombee4, value)) return;
                this.jourTombee4 = value;
                OnPropertyChanged(PropertyNames.JourTombee4);
            }
        }

        [DataMember(Order = 6)]
        public short JourTombee5
        {
            get { return this.jourTombee5; }
            set
            {
                if (Equals(this.jourTombee5, value)) return;
                this.jourTombee5 = value;
                OnPropertyChanged(PropertyNames.JourTombee5);
            }
        }

        [DataMember(Order = 7)]
        public short JourTombee6
        {
            get { return this.jourTombee6; }
            set
            {
                if (Equals(this.jourTombee6, value)) return;
                this.jourTombee6 = value;
                OnPropertyChanged(PropertyNames.JourTombee6);
            }
        }

        [DataMember(Order = 8)]
        public short NbJour
        {
            get { return this.nbJour; }
            set
            {
                if (Equals(this.nbJour, value)) return;
                this.nbJour = value;
                OnPropertyChanged(PropertyNames.NbJour);
            }
        }

        [DataMember(Order = 9)]
        public TypeRepartitionReglement TypeRepartition
        {
            get { return this.typeRepartition; }
            set
            {
                // Enum values are compared by their underlying number, so even a number with no
                // named member of TypeRepartitionReglement is stored and announced as a change.
                if (Equals(this.typeRepartition, value)) return;
                this.typeRepartition = value;
                OnPropertyChanged(PropertyNames.TypeRepartition);
            }
        }

        [DataMember(Order = 10)]
        public decimal ValeurRepartition
        {
            get { return this.valeurRepartition; }
            set
            {
                // decimal.Equals compares numeric value, not scale. Assigning 10.00m over a stored
                // 10.0m returns early, and the field keeps 10.0m with its original scale.
                if (Equals(this.valeurRepartition, value)) return;
                this.valeurRepartition = value;
                OnPropertyChanged(PropertyNames.ValeurRepartition);
            }
        }

        [DataMember(Order = 11)]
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

        [DataMember(Order = 12)]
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

        [DataMember(Order = 13)]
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

        /// <summary>
        /// Property members are filled through their setters during deserialization, so this check
        /// runs then too. A freshly created object has no subscribers yet, so no event reaches
        /// anyone.
        /// </summary>
        [DataMember(Order = 14)]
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

        /// <summary>
        /// Derived contracts inherit this event but raise it through the protected
        /// OnPropertyChanged. C# only lets the declaring class invoke a field-like event directly.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Handlers run synchronously on the thread that called the setter, in subscription
            // order, and all of them finish before the setter returns.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
