/*
 * Two serializable data contracts hold values for a document: PeppolBanqueInfo holds bank and
 * payment details, and PeppolDocument holds header values such as dates, a currency code and
 * amounts. Each property setter compares the incoming value with its private field and returns
 * early when they match, so PropertyChanged fires only on a real change. The DataMember Order
 * values fix the sequence in which DataContractSerializer writes the elements. How "equal" is
 * judged depends on the type: ordinal comparison for strings, tick comparison for DateTime,
 * numeric value for decimal, and == for ProvenanceDocument.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Members are numbered 0 to 5 with no repeats, so the serialized element order is exactly the
    /// declaration order below.
    /// </summary>
    [DataContract(Namespace = "http://www.erp-vendor.example/VeltaTra")]
    public class PeppolBanqueInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields start as null, and a null member is still written by the serializer
        /// unless EmitDefaultValue is turned off.
        /// </summary>
        private string _Intitule;
        private string _IBAN;
        private string _IntituleCompteBancaire;
        private string _CodeEdiReglement;
        private string _LibelleReglement;
        private string _BIC;

        [DataMember(Order = 0)]
        public string Intitule
        {
            get => this._Intitule;

            set
            {
                // The ordinal check is case-sensitive, so changing "FR76" to "fr76" stores the
                // value and raises the event. Assigning null over null returns silently, while
                // null to "" counts as a change.
                if (String.Equals(this._Intitule, value, StringComparison.Ordinal))
                    return;

                this._Intitule = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Intitule)));
            }
        }

        [DataMember(Order = 1)]
        public string IBAN
        {
            get => this._IBAN;

            set
            {
                if (String.Equals(this._IBAN, value, StringComparison.Ordinal))
                    return;

                this._IBAN = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.IBAN)));
            }
        }

        [DataMember(Order = 2)]
        public string IntituleCompteBancaire
        {
            get => this._IntituleCompteBancaire;

            set
            {
                if (String.Equals(this._IntituleCompteBancaire, value, StringComparison.Ordinal))
                    return;

                this._IntituleCompteBancaire = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.IntituleCompteBancaire)));
            }
        }

        [DataMember(Order = 3)]
        public string CodeEdiReglement
        {
            get => this._CodeEdiReglement;

            set
            {
                if (String.Equals(this._CodeEdiReglement, value, StringComparison.Ordinal))
                    return;

                this._CodeEdiReglement = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.CodeEdiReglement)));
            }
        }

        [DataMember(Order = 4)]
        public string LibelleReglement
        {
            get => this._LibelleReglement;

            set
            {
                if (String.Equals(this._LibelleReglement, value, StringComparison.Ordinal))
                    return;

                this._LibelleReglement = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.LibelleReglement)));
            }
        }

        [DataMember(Order = 5)]
        public string BIC
        {
            get => this._BIC;

            set
            {
                if (String.Equals(this._BIC, value, StringComparison.Ordinal))
                    return;

                this._BIC = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.BIC)));
            }
        }


        /// <summary>
        /// Subscribers live in the event's compiler-generated delegate field, and this attribute
        /// keeps that field out of serializers that honour NonSerialized. DataContractSerializer
        /// writes only DataMember members anyway.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter funnels through here after it updates its field, so handlers already see
        /// the new value when they read the property.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local means a handler unsubscribing on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            var changed = this.PropertyChanged;
            if (changed != null)
                changed(this, eventArgs);
        }
    }


    
    /// <summary>
    /// Orders here begin at 1, not 0, and two pairs of members share an Order value.
    /// DataContractSerializer sorts members with the same Order alphabetically by name.
    /// </summary>
    [DataContract(Namespace = "http://www.erp-vendor.example/VeltaTra")]
    public class PeppolDocument : INotifyPropertyChanged
    {
        private string _NumeroDocument;
        /// <summary>
        /// The DateTime and decimal fields are value types, so a value that was never set is
        /// DateTime.MinValue or 0. These defaults are still serialized.
        /// </summary>
        private DateTime _Date;
        private string _CodeDeviseIso;
        private DateTime _DatePaiement;
        private string _PaymentTerms;
        private ProvenanceDocument _Provenance;
        private decimal _TauxEscompte;
        private DateTime _DateLivraison;
        private DateTime _DateDebut;
        private DateTime _DateFin;
        private decimal _TotalTTC;
        private decimal _Accompte;
        private decimal _FraisExpedition;
        private decimal _TaxeExpedition;

        [DataMember(Order = 1)]
        public string NumeroDocument
        {
            get => this._NumeroDocument;

            set
            {
                if (String.Equals(this._NumeroDocument, value, StringComparison.Ordinal))
                    return;

                this._NumeroDocument = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.NumeroDocument)));
            }
        }

        [DataMember(Order = 2)]
        public DateTime Date
        {
            get => this._Date;

            set
            {
                // DateTime.Equals compares only Ticks and ignores Kind. A Utc value with the same
                // ticks as a stored Local value returns here, so the field keeps Local and no
                // event fires.
                if (DateTime.Equals(this._Date, value))
                    return;

                this._Date = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Date)));
            }
        }

        [DataMember(Order = 3)]
        public string CodeDeviseIso
        {
            get => this._CodeDeviseIso;

            set
            {
                if (String.Equals(this._CodeDeviseIso, value, StringComparison.Ordinal))
                    return;

                this._CodeDeviseIso = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.CodeDeviseIso)));
            }
        }

        [DataMember(Order = 4)]
        public DateTime DatePaiement
        {
            get => this._DatePaiement;

            set
            {
                if (DateTime.Equals(this._DatePaiement, value))
                    return;

                this._DatePaiement = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.DatePaiement)));
            }
        }

        [DataMember(Order = 5)]
        public string PaymentTerms
        {
            get => this._PaymentTerms;

            set
            {
                if (String.Equals(this._PaymentTerms, value, StringComparison.Ordinal))
                    return;

                this._PaymentTerms = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.PaymentTerms)));
            }
        }

        /// <summary>
        /// This shares Order 5 with PaymentTerms. The alphabetical tie-break writes PaymentTerms
        /// first, then Provenance, then TauxEscompte at Order 6.
        /// </summary>
        [DataMember(Order = 5)]
        public ProvenanceDocument Provenance
        {
            get => this._Provenance;

            set
            {
                // Uses the == operator defined for ProvenanceDocument, whatever that type is,
                // instead of an Equals overload.
                if (this._Provenance == value)
                    return;

                this._Provenance = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Provenance)));
            }
        }

        [DataMember(Order = 6)]
        public decimal TauxEscompte
        {
            get => this._TauxEscompte;

            set
            {
                // decimal equality compares numeric value, not scale. Setting 0.050m when 0.05m is
                // stored returns here, so the stored scale stays at two digits.
                if (decimal.Equals(this._TauxEscompte, value))
                    return;

                this._TauxEscompte = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.TauxEscompte)));
            }
        }

        [DataMember(Order = 7)]
        public DateTime DateLivraison
        {
            get => this._DateLivraison;

            set
            {
                if (DateTime.Equals(this._DateLivraison, value))
                    return;

                this._DateLivraison = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.DateLivraison)));
            }
        }

        [DataMember(Order = 8)]
        public DateTime DateDebut
        {
            get => this._DateDebut;

            set
            {
                if (DateTime.Equals(this._DateDebut, value))
                    return;

                this._DateDebut = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.DateDebut)));
            }
        }

        
        [DataMember(Order = 9)]
        public DateTime DateFin
        {
            get => this._DateFin;

            set
            {
                if (DateTime.Equals(this._DateFin, value))
                    return;

                this._DateFin = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.DateFin)));
            }
        }

        
        /// <summary>
        /// Both TotalTTC and Accompte have Order 10, so the tie-break by name writes Accompte
        /// first, then TotalTTC.
        /// </summary>
        [DataMember(Order = 10)]
        public decimal TotalTTC
        {
            get => this._TotalTTC;

            set
            {
                if (decimal.Equals(this._TotalTTC, value))
                    return;

                this._TotalTTC = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.TotalTTC)));
            }
        }

        /// <summary>
        /// Uses the same value-based decimal comparison as the other amounts, so 100m and 100.00m
        /// count as one value and the second assignment raises no event.
        /// </summary>
        [DataMember(Order = 10)]
        public decimal Accompte
        {
            get => this._Accompte;

            set
            {
                if (decimal.Equals(this._Accompte, value))
                    return;

                this._Accompte = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Accompte)));
            }
        }

        [DataMember(Order = 11)]
        public decimal FraisExpedition
        {
            get => this._FraisExpedition;

            set
            {
                if (decimal.Equals(this._FraisExpedition, value))
                    return;

                this._FraisExpedition = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.FraisExpedition)));
            }
        }

        [DataMember(Order = 12)]
        public decimal TaxeExpedition
        {
            get => this._TaxeExpedition;

            set
            {
                if (decimal.Equals(this._TaxeExpedition, value))
                    return;

                this._TaxeExpedition = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.TaxeExpedition)));
            }
        }

        /// <summary>
        /// This has the same role as the event in PeppolBanqueInfo: attached handlers are not
        /// carried over when the object is serialized.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy guards against a concurrent unsubscribe that would otherwise null the
            // event between the check and the call.
            var changed = this.PropertyChanged;
            if (changed != null)
                changed(this, eventArgs);
        }
    }
}
