/*
 * Describes a supplier's purchase price for one article and a pair of range entries, as a
 * serializable data contract that raises PropertyChanged whenever a property actually changes.
 * Each setter compares the new value with the stored one and returns when they match. Otherwise it
 * stores the value and notifies through OnPropertyChanged, using the matching aliased
 * PropertyNames member as the event arguments. Apart from these equality checks, setters do no
 * validation.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using WEBS0100Properties = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// The DataMember Order numbers from 0 to 6 set the element order on the wire; keep them unique
    /// and in sequence when adding members.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class TarifFournisseur : INotifyPropertyChanged
    {
        string refArticle;
        int idGamme1;
        int idGamme2;
        /// <summary>
        /// The text fields Gamme1 and Gamme2 are stored separately from the numeric IdGamme1 and
        /// IdGamme2, and nothing here keeps each pair consistent; every setter updates only its own
        /// field.
        /// </summary>
        string gamme1;
        string gamme2;
        decimal prixAchat;
        string idFournisseur;

        public TarifFournisseur()
        {
        }

        [DataMember(Order = 0)]
        public string RefArticle 
        {
            get => this.refArticle; 
            set
            { 
                // Ordinal equality, so only a character-exact match suppresses the event; a
                // case-only edit is reported.
                if (string.Equals(this.refArticle, value, StringComparison.Ordinal))
                    return;

                this.refArticle = value; 
                this.OnPropertyChanged(WEBS0100Properties.RefArticle);
            }
        }

        [DataMember(Order = 1)]
        public int IdGamme1
        {
            get => this.idGamme1; 
            set
            { 
                // A new instance holds 0 here, so assigning 0 first raises no notification.
                if (this.idGamme1 == value)
                    return; 
                this.idGamme1 = value; 
                this.OnPropertyChanged(WEBS0100Properties.IdGamme1); 
            }
        }

        [DataMember(Order = 2)]
        public int IdGamme2
        {
            get => this.idGamme2; 
            set
            { 
                if (this.idGamme2 == value)
                    return; 
                this.idGamme2 = value; 
                this.OnPropertyChanged(WEBS0100Properties.IdGamme2); 
            }
        }

        [DataMember(Order = 3)]
        public string Gamme1
        {
            get => this.gamme1; 
            set
            { 
                if (string.Equals(this.gamme1, value, StringComparison.Ordinal))
                    return;

                this.gamme1 = value; 
                this.OnPropertyChanged(WEBS0100Properties.Gamme1);
            }
        }

        [DataMember(Order = 4)]
        public string Gamme2
        {
            get => this.gamme2; 
            set 
            {
                if (string.Equals(this.gamme2, value, StringComparison.Ordinal))
                    return;

                this.gamme2 = value; 
                this.OnPropertyChanged(WEBS0100Properties.Gamme2);
            }
        }

        [DataMember(Order = 5)]
        public decimal PrixAchat
        {
            get => this.prixAchat; 
            set
            { 
                // decimal.Equals ignores scale, so 12.5 replaced by 12.50 is treated as unchanged
                // and no listener is told.
                if (decimal.Equals(this.prixAchat, value))
                    return;

                this.prixAchat = value; 
                this.OnPropertyChanged(WEBS0100Properties.PrixAchat);
            }
        }

        [DataMember(Order = 6)]
        public string IdFournisseur 
        {
            get => this.idFournisseur; 
            set
            {
                // The supplier identifier is kept as a string and compared ordinally; leading
                // zeros or case differences make it a different value.
                if (string.Equals(this.idFournisseur, value, StringComparison.Ordinal))
                    return;

                this.idFournisseur = value; 
                this.OnPropertyChanged(WEBS0100Properties.IdFournisseur);
            }
        }

        /// <summary>
        /// Keeps subscribers out of formatter-based serialization, so a round-trip never carries
        /// handlers with it.
        /// </summary>
        [field: NonSerializedAttribute]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises synchronously for each real change; when no handler is attached, nothing happens.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => this.PropertyChanged?.Invoke(this, eventArgs);
    }
}
