/*
 * Represents one discounted selling-price tier for an article and a pair of range entries, tied to
 * a third party and a pricing category, as a serializable data contract that notifies listeners of
 * changes. A tier is described by a lower and an upper bound, a discounted price and a
 * tarification type. Every setter compares the incoming value with the stored one, returns when
 * they are equal, and otherwise stores the value and raises PropertyChanged with the matching
 * aliased PropertyNames member. Each field changes on its own, so setting several related values
 * raises one event per property, in the order they are assigned.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using WEBS0100Properties = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// DataMember Order values run from 0 to 11; this sequence and the namespace define the
    /// serialized layout, so reordering them breaks compatibility.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class TarifRemise : INotifyPropertyChanged
    {
        string refArticle;
        int idGamme1;
        int idGamme2;
        string gamme1;
        string gamme2;
        string numeroTiers;
        /// <summary>
        /// Held as a short, so category identifiers are limited to the range from -32768 to 32767
        /// on both sides of the contract.
        /// </summary>
        short idCategorieTarifaire;
        string intituleCategorieTarifaire;
        /// <summary>
        /// The bounds are independent decimals, and no code here checks that BorneMin is at most
        /// BorneMax; both start at 0.
        /// </summary>
        decimal borneMin;
        decimal borneMax;
        decimal prixVenteRemise;
        /// <summary>
        /// The enum defaults to its zero value until it is set.
        /// </summary>
        TypeTarificationQuantiteMontant typeTarification;

        public TarifRemise()
        {
        }

        [DataMember(Order = 0)]
        public string RefArticle 
        {
            get => this.refArticle; 
            set
            { 
                // Ordinal comparison, so a case-only change in the reference raises the event.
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

        [DataMember(Order = 6)]
        public short IdCategorieTarifaire 
        {
            get => this.idCategorieTarifaire; 
            set
            { 
                // Plain numeric equality on short; reassigning the current category identifier
                // raises no event.
                if (this.idCategorieTarifaire == value)
                    return; 
                
                this.idCategorieTarifaire = value; 
                this.OnPropertyChanged(WEBS0100Properties.IdCategorieTarifaire);
            }
        }

        [DataMember(Order = 7)]
        public string IntituleCategorieTarifaire
        {
            get => this.intituleCategorieTarifaire; 
            set
            { 
                // Ordinal comparison on the category label, so a case-only change in the wording
                // is reported.
                if (string.Equals(this.intituleCategorieTarifaire, value, StringComparison.Ordinal))
                    return;

                this.intituleCategorieTarifaire = value; 
                this.OnPropertyChanged(WEBS0100Properties.IntituleCategorieTarifaire);
            }
        }

        [DataMember(Order = 8)]
        public decimal BorneMin
        {
            get => this.borneMin; 
            set
            { 
                // decimal.Equals compares numeric value only, so changing a bound from 10 to 10.00
                // raises no event and keeps the old scale.
                if (decimal.Equals(this.borneMin, value))
                    return;

                this.borneMin = value; 
                this.OnPropertyChanged(WEBS0100Properties.BorneMin);
            }
        }
        
        [DataMember(Order = 9)]
        public decimal BorneMax
        {
            get => this.borneMax; 
            set 
            {
                // Same value-based check as BorneMin; each bound is notified on its own, so a
                // listener reading both may see one updated before the other.
                if (decimal.Equals(this.borneMax, value))
                    return;

                this.borneMax = value; 
                this.OnPropertyChanged(WEBS0100Properties.BorneMax);
            }
        }

        [DataMember(Order = 10)]
        public decimal PrixVenteRemise 
        {
            get => this.prixVenteRemise; 
            set 
            {
                // A discounted price of 5.0 replaced by 5.00 counts as unchanged, because the
                // scale is ignored.
                if (decimal.Equals(this.prixVenteRemise, value))
                    return;

                this.prixVenteRemise = value; 
                this.OnPropertyChanged(WEBS0100Properties.PrixVenteRemise);
            }
        }

        [DataMember(Order = 11)]
        public Model.DataContract.TypeTarificationQuantiteMontant TypeTarification
        {
            get => this.typeTarification; 
            set 
            {
                // The enum is compared by its underlying value, so any numeric value is accepted
                // and stored, including one with no defined name.
                if (this.typeTarification == value)
                    return;

                this.typeTarification = value; 
                this.OnPropertyChanged(WEBS0100Properties.TypeTarification);
            }
        }

        /// <summary>
        /// The field-targeted attribute keeps subscribers out of formatter serialization, so
        /// handlers never travel with the tier.
        /// </summary>
        [field: NonSerializedAttribute]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes handlers synchronously for each changed property; with none attached, the call
        /// does nothing.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => this.PropertyChanged?.Invoke(this, eventArgs);
    }
}
