/*
 * Carries a per-family customer discount record, with its creation and modification audit fields,
 * as a serializable data contract that notifies listeners of changes. Each property setter
 * compares, returns early on equality, stores the value and raises PropertyChanged with the
 * matching member from the aliased PropertyNames class. Change detection depends on the type:
 * strings use ordinal comparison, decimals compare by value, and dates compare by DateTime
 * equality.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using WEBS0100Properties = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// The namespace and the DataMember Order values from 0 to 6 define the serialized element
    /// sequence; inserting a member means renumbering, which alters the contract.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class RemiseFamilleClient : INotifyPropertyChanged
    {
        string codeFamille;
        string numeroTiers;
        decimal remise;
        string createur;
        /// <summary>
        /// Both dates start at DateTime.MinValue, so assigning MinValue to a new instance raises no
        /// event.
        /// </summary>
        DateTime dateModification;
        DateTime dateCreation;
        string utilisateurCreateur;

        public RemiseFamilleClient()
        {
        }

        [DataMember(Order = 0)]
        public string CodeFamille 
        {
            get => this.codeFamille; 
            set 
            {
                // Ordinal and case-sensitive comparison, so "abc" to "ABC" is reported as a
                // change, while null to null is not.
                if (string.Equals(this.codeFamille, value, StringComparison.Ordinal))
                    return;

                this.codeFamille = value; 
                this.OnPropertyChanged(WEBS0100Properties.CodeFamille); 
            }
        }

        [DataMember(Order = 1)]
        public string NumeroTiers 
        {
            get => this.numeroTiers; 
            set 
            {
                if (string.Equals(this.numeroTiers, value, StringComparison.Ordinal))
                    return;

                this.numeroTiers = value; 
                this.OnPropertyChanged(WEBS0100Properties.NumeroTiers); 
            }
        }

        [DataMember(Order = 2)]
        public decimal Remise
        {
            get => this.remise;
            set 
            { 
                // Value equality on decimal ignores trailing zeros, so 5 and 5.00 count as the
                // same discount and no event is raised.
                if (decimal.Equals(this.remise, value))
                    return;

                this.remise = value; 
                this.OnPropertyChanged(WEBS0100Properties.Remise);  
            }
        }

        [DataMember(Order = 3)]
        public string Createur
        {
            get => this.createur; 
            set 
            {
                // No trimming or null check is done, so an empty string and null are stored as
                // distinct values and switching between them raises the event.
                if (string.Equals(this.createur, value, StringComparison.Ordinal))
                    return;

                this.createur = value; 
                this.OnPropertyChanged(WEBS0100Properties.Createur);
            }
        }

        [DataMember(Order = 4)]
        public DateTime DateModification 
        { 
            get => this.dateModification; 
            set 
            {
                // DateTime.Equals compares ticks only and ignores Kind, so a Utc and a Local value
                // with the same ticks count as equal and the old Kind is kept.
                if (DateTime.Equals(this.dateModification, value))
                    return;

                this.dateModification = value; 
                this.OnPropertyChanged(WEBS0100Properties.DateModification); 
            }
        }

        [DataMember(Order = 5)]
        public DateTime DateCreation
        {
            get => this.dateCreation;
            set 
            { 
                if (DateTime.Equals(this.dateCreation, value))
                    return;

                this.dateCreation = value; 
                this.OnPropertyChanged(WEBS0100Properties.DateCreation); 
            }
        }

        [DataMember(Order = 6)]
        public string UtilisateurCreateur 
        {
            get => this.utilisateurCreateur; 
            set
            { 
                if (string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal))
                    return;

                this.utilisateurCreateur = value; 
                this.OnPropertyChanged(WEBS0100Properties.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// The delegate field is excluded from formatter serialization, so handlers never travel
        /// with a serialized record.
        /// </summary>
        [field: NonSerializedAttribute]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously on the thread that called the setter; with no handler
        /// attached, the call does nothing.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => this.PropertyChanged?.Invoke(this, eventArgs);
    }
}
