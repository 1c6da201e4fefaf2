/*
 * Holds one unit-price row for an article as a serializable data contract and tells listeners when
 * any property changes. Every setter follows the same steps: it compares the new value with the
 * stored one and returns silently when they are equal. Otherwise it stores the value and raises
 * PropertyChanged through OnPropertyChanged, passing the matching member of the aliased
 * PropertyNames class as the event arguments.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using WEBS0100Properties = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// The contract namespace and each DataMember Order fix the XML namespace and element sequence
    /// used by DataContractSerializer, so changing or renumbering them changes the wire format that
    /// existing clients expect.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class PrixUnitaireLigneArticle : INotifyPropertyChanged
    {
        string refArticle;
        int idGamme1;
        int idGamme2;
        decimal prix;
        TypePrix typePrix;
        decimal prixDevise;

        public PrixUnitaireLigneArticle()
        {
        }

        [DataMember(Order = 0)]
        public string RefArticle 
        {
            get => this.refArticle; 
            set
            { 
                // Ordinal comparison treats a case-only change, such as "a1" to "A1", as a change
                // and raises the event; setting null when the field is already null raises
                // nothing.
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
        public decimal Prix
        {
            get => this.prix; 
            set 
            {
                // decimal.Equals compares numeric value and ignores scale, so replacing 1.0 with
                // 1.00 keeps the old field and raises no event.
                if (decimal.Equals(this.prix, value))
                    return;

                this.prix = value; 
                this.OnPropertyChanged(WEBS0100Properties.Prix);
            }
        }

        [DataMember(Order = 4)]
        public TypePrix TypePrix 
        {
            get => this.typePrix; 
            set 
            {
                // Compared by underlying value; no range check is made, so a numeric value outside
                // the enum's defined names is stored as given.
                if (this.typePrix == value)
                    return;

                this.typePrix = value; 
                this.OnPropertyChanged(WEBS0100Properties.TypePrix);
            }
        }

        [DataMember(Order = 5)]
        public decimal PrixDevise 
        {
            get => this.prixDevise; 
            set 
            {
                if (decimal.Equals(this.prixDevise, value))
                    return;

                this.prixDevise = value; 
                this.OnPropertyChanged(WEBS0100Properties.PrixDevise);
            }
        }

        /// <summary>
        /// Keeps the event's delegate field out of formatter-based serialization, so subscribers
        /// are not written with the data; DataContractSerializer ignores the event anyway because
        /// it has no DataMember.
        /// </summary>
        [field: NonSerializedAttribute]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call does nothing when no handler is attached, as on a freshly
        /// built object.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => this.PropertyChanged?.Invoke(this, eventArgs);
    }
}
