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
        private short idReglement;
        private TypeConditionReglement typeConditionReglement;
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

        [DataMember(Order = 0)]
        public short IdReglement
        {
            get { return idReglement; }
            set
            {
                if (Equals(idReglement, value)) return;
                idReglement = value;
                OnPropertyChanged(PropertyNames.IdReglement);
            }
        }

        [DataMember(Order = 1)]
        public TypeConditionReglement TypeConditionReglement
        {
            get { return typeConditionReglement; }
            set
            {
                if (Equals(typeConditionReglement, value)) return;
                typeConditionReglement = value;
                OnPropertyChanged(PropertyNames.TypeConditionReglement);
            }
        }

        [DataMember(Order = 2)]
        public short JourTombee1
        {
            get { return jourTombee1; }
            set
            {
                if (Equals(jourTombee1, value)) return;
                jourTombee1 = value;
                OnPropertyChanged(PropertyNames.JourTombee1);
            }
        }

        [DataMember(Order = 3)]
        public short JourTombee2
        {
            get { return jourTombee2; }
            set
            {
                if (Equals(jourTombee2, value)) return;
                jourTombee2 = value;
                OnPropertyChanged(PropertyNames.JourTombee2);
            }
        }

        [DataMember(Order = 4)]
        public short JourTombee3
        {
            get { return jourTombee3; }
            set
            {
                if (Equals(jourTombee3, value)) return;
                jourTombee3 = value;
                OnPropertyChanged(PropertyNames.JourTombee3);
            }
        }

        [DataMember(Order = 5)]
        public short JourTombee4
        {
            get { return jourTombee4; }
            set
            {
                if (Equals(jourTombee4, value)) return;
                jourTombee4 = value;
                OnPropertyChanged(PropertyNames.JourTombee4);
            }
        }

        [DataMember(Order = 6)]
        public short JourTombee5
        {
            get { return jourTombee5; }
            set
            {
                if (Equals(jourTombee5, value)) return;
                jourTombee5 = value;
                OnPropertyChanged(PropertyNames.JourTombee5);
            }
        }

        [DataMember(Order = 7)]
        public short JourTombee6
        {
            get { return jourTombee6; }
            set
            {
                if (Equals(jourTombee6, value)) return;
                jourTombee6 = value;
                OnPropertyChanged(PropertyNames.JourTombee6);
            }
        }

        [DataMember(Order = 8)]
        public short NbJour
        {
            get { return nbJour; }
            set
            {
                if (Equals(nbJour, value)) return;
                nbJour = value;
                OnPropertyChanged(PropertyNames.NbJour);
            }
        }

        [DataMember(Order = 9)]
        public TypeRepartitionReglement TypeRepartition
        {
            get { return typeRepartition; }
            set
            {
                if (Equals(typeRepartition, value)) return;
                typeRepartition = value;
                OnPropertyChanged(PropertyNames.TypeRepartition);
            }
        }

        [DataMember(Order = 10)]
        public decimal ValeurRepartition
        {
            get { return valeurRepartition; }
            set
            {
                if (Equals(valeurRepartition, value)) return;
                valeurRepartition = value;
                OnPropertyChanged(PropertyNames.ValeurRepartition);
            }
        }

        [DataMember(Order = 11)]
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

        [DataMember(Order = 12)]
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

        [DataMember(Order = 13)]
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

        [DataMember(Order = 14)]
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
