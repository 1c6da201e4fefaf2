using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Calendrier (jours ouvrés, de commande et de livraison).
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class Calendrier : INotifyPropertyChanged
    {
        private int id;
        private string intitule;
        private PremierJourSemaine premierJourSemaine;
        private PremiereSemaineAnnee premiereSemaineAnnee;
        private JoursCochable joursOuvres;
        private string createur;
        private DateTime dateModification;
        private DateTime dateCreation;
        private string utilisateurCreateur;
        private JoursCochable joursCommande;
        private JoursCochable joursLivraison;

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

        [DataMember(Order = 2)]
        public PremierJourSemaine PremierJourSemaine
        {
            get { return premierJourSemaine; }
            set
            {
                if (Equals(premierJourSemaine, value)) return;
                premierJourSemaine = value;
                OnPropertyChanged(PropertyNames.PremierJourSemaine);
            }
        }

        [DataMember(Order = 3)]
        public PremiereSemaineAnnee PremiereSemaineAnnee
        {
            get { return premiereSemaineAnnee; }
            set
            {
                if (Equals(premiereSemaineAnnee, value)) return;
                premiereSemaineAnnee = value;
                OnPropertyChanged(PropertyNames.PremiereSemaineAnnee);
            }
        }

        [DataMember(Order = 4)]
        public JoursCochable JoursOuvres
        {
            get { return joursOuvres; }
            set
            {
                if (Equals(joursOuvres, value)) return;
                joursOuvres = value;
                OnPropertyChanged(PropertyNames.JoursOuvres);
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

        [DataMember(Order = 7)]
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

        [DataMember(Order = 8)]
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

        [DataMember(Order = 9)]
        public JoursCochable JoursCommande
        {
            get { return joursCommande; }
            set
            {
                if (Equals(joursCommande, value)) return;
                joursCommande = value;
                OnPropertyChanged(PropertyNames.JoursCommande);
            }
        }

        [DataMember(Order = 10)]
        public JoursCochable JoursLivraison
        {
            get { return joursLivraison; }
            set
            {
                if (Equals(joursLivraison, value)) return;
                joursLivraison = value;
                OnPropertyChanged(PropertyNames.JoursLivraison);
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
