/*
 * Holds one calendar record exchanged by the web services: an id, a label, week-numbering
 * settings, three JoursCochable day selections and creation and modification audit fields. Each
 * member is a DataMember with an explicit Order from 0 to 10, so the serializer writes them in
 * that sequence rather than alphabetically. Each setter compares the incoming value with the
 * stored one. Only when they differ does it store the value and raise PropertyChanged through
 * OnPropertyChanged with the matching PropertyNames entry, so bound views refresh without
 * redundant notifications.
 */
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
        /// <summary>
        /// JoursOuvres, JoursCommande and JoursLivraison share the JoursCochable type, and their
        /// setters use static object.Equals. Whether reassigning an equivalent value raises an
        /// event therefore depends on how JoursCochable defines Equals.
        /// </summary>
        private JoursCochable joursOuvres;
        private string createur;
        private DateTime dateModification;
        private DateTime dateCreation;
        private string utilisateurCreateur;
        private JoursCochable joursCommande;
        private JoursCochable joursLivraison;

        /// <summary>
        /// Order values fix where each element sits in the serialized payload, so renumbering or
        /// inserting a member changes the element sequence that clients expect.
        /// </summary>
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
                // Ordinal comparison is case-sensitive and handles null: "A" to "a" stores and
                // notifies, null to null returns early, and null to an empty string counts as a
                // change.
                if (string.Equals(this.intitule, value, StringComparison.Ordinal)) return;
                this.intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 2)]
        public PremierJourSemaine PremierJourSemaine
        {
            get { return this.premierJourSemaine; }
            set
            {
                if (Equals(this.premierJourSemaine, value)) return;
                this.premierJourSemaine = value;
                OnPropertyChanged(PropertyNames.PremierJourSemaine);
            }
        }

        [DataMember(Order = 3)]
        public PremiereSemaineAnnee PremiereSemaineAnnee
        {
            get { return this.premiereSemaineAnnee; }
            set
            {
                if (Equals(this.premiereSemaineAnnee, value)) return;
                this.premiereSemaineAnnee = value;
                OnPropertyChanged(PropertyNames.PremiereSemaineAnnee);
            }
        }

        [DataMember(Order = 4)]
        public JoursCochable JoursOuvres
        {
            get { return this.joursOuvres; }
            set
            {
                if (Equals(this.joursOuvres, value)) return;
                this.joursOuvres = value;
                OnPropertyChanged(PropertyNames.JoursOuvres);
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
                // DateTime.Equals compares ticks only. Assigning the same instant with a different
                // Kind (Utc versus Local) is treated as no change, and the stored Kind stays as it
                // was.
                if (Equals(this.dateModification, value)) return;
                this.dateModification = value;
                OnPropertyChanged(PropertyNames.DateModification);
            }
        }

        [DataMember(Order = 7)]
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

        [DataMember(Order = 8)]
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

        [DataMember(Order = 9)]
        public JoursCochable JoursCommande
        {
            get { return this.joursCommande; }
            set
            {
                if (Equals(this.joursCommande, value)) return;
                this.joursCommande = value;
                OnPropertyChanged(PropertyNames.JoursCommande);
            }
        }

        [DataMember(Order = 10)]
        public JoursCochable JoursLivraison
        {
            get { return this.joursLivraison; }
            set
            {
                if (Equals(this.joursLivraison, value)) return;
                this.joursLivraison = value;
                OnPropertyChanged(PropertyNames.JoursLivraison);
            }
        }

        /// <summary>
        /// The delegate's backing field is excluded from field-based serialization and is not a
        /// DataMember, so subscribers never travel with the object and a deserialized copy starts
        /// with none.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The null-conditional call reads the delegate once. With no subscribers nothing
            // happens, and a handler removed on another thread between check and call cannot cause
            // a null dereference.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
