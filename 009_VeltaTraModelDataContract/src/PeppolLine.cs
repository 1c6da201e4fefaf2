/*
 * Carries one invoice line as a data contract whose 26 members serialize in Order 0 to 25: two
 * identifiers, references, article and coding strings, origin country, quantities, amounts with
 * their currency codes, a tax rate and a list of extra properties. Every property follows one
 * pattern: compare with the stored field, return if equal, assign, then raise PropertyChanged
 * through OnPropertyChanged. Strings compare ordinally, while numbers, dates and the list go
 * through object.Equals, so each type's own equality decides what counts as unchanged. Nothing
 * here validates or computes a value; amounts, rates and currencies are kept exactly as assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Ligne d'une facture Peppol.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class PeppolLine : INotifyPropertyChanged
    {
        /// <summary>
        /// Fields start at their defaults: null for the strings, the list, the nullable dates and
        /// BaseQuantity, and 0 for id and the non-nullable decimals.
        /// </summary>
        private int id;
        private string name;
        private string description;
        private DateTime? dateStart;
        private DateTime? dateEnd;
        private string documentReference;
        private string clientReference;
        private string articleTitle;
        private string articleReference;
        private string articleCode;
        private string referenceGamme;
        private string ediCodeArticle;
        private string ediTaxCode;
        private string ediCodeUnit;
        private string originCountry;
        private decimal quantity;
        private decimal amount;
        private string amountCurrency;
        private string iD;
        private decimal taxRate;
        private decimal amountPrice;
        private string amountPriceCurrency;
        private decimal? baseQuantity;
        /// <summary>
        /// The setter stores the caller's list reference as is, so this line and the caller share
        /// one list.
        /// </summary>
        private List<AdditionalProperty> additionalProperties;
        private decimal footAllowanceAmount;
        private string freeFieldValueTxtInCbcNote;

        /// <summary>
        /// Id and ID are distinct members whose names differ only by case; they have separate
        /// Orders (0 and 18), separate fields and separate PropertyNames entries, and they
        /// serialize as different elements.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get { return this.id; }
            set
            {
                // Equals(object, object) boxes both ints and compares their values, so assigning
                // the current number returns before any notification.
                if (Equals(this.id, value)) return;
                this.id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        /// <summary>
        /// When the serializer rebuilds a line it assigns through these setters, but no handler is
        /// attached yet, so deserialization raises no visible notification.
        /// </summary>
        [DataMember(Order = 1)]
        public string Name
        {
            get { return this.name; }
            set
            {
                if (string.Equals(this.name, value, StringComparison.Ordinal)) return;
                this.name = value;
                OnPropertyChanged(PropertyNames.Name);
            }
        }

        [DataMember(Order = 2)]
        public string Description
        {
            get { return this.description; }
            set
            {
                if (string.Equals(this.description, value, StringComparison.Ordinal)) return;
                this.description = value;
                OnPropertyChanged(PropertyNames.Description);
            }
        }

        /// <summary>
        /// The nullable date keeps null apart from DateTime.MinValue; Equals(null, MinValue) is
        /// false, so switching between them notifies.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime? DateStart
        {
            get { return this.dateStart; }
            set
            {
                // DateTime equality compares ticks only: a value with the same ticks but another
                // Kind, such as Utc instead of Local, is treated as unchanged and the stored Kind
                // stays.
                if (Equals(this.dateStart, value)) return;
                this.dateStart = value;
                OnPropertyChanged(PropertyNames.DateStart);
            }
        }

        [DataMember(Order = 4)]
        public DateTime? DateEnd
        {
            get { return this.dateEnd; }
            set
            {
                if (Equals(this.dateEnd, value)) return;
                this.dateEnd = value;
                OnPropertyChanged(PropertyNames.DateEnd);
            }
        }

        [DataMember(Order = 5)]
        public string DocumentReference
        {
            get { return this.documentReference; }
            set
            {
                if (string.Equals(this.documentReference, value, StringComparison.Ordinal)) return;
                this.documentReference = value;
                OnPropertyChanged(PropertyNames.DocumentReference);
            }
        }

        [DataMember(Order = 6)]
        public string ClientReference
        {
            get { return this.clientReference; }
            set
            {
                if (string.Equals(this.clientReference, value, StringComparison.Ordinal)) return;
                this.clientReference = value;
                OnPropertyChanged(PropertyNames.ClientReference);
            }
        }

        [DataMember(Order = 7)]
        public string ArticleTitle
        {
            get { return this.articleTitle; }
            set
            {
                if (string.Equals(this.articleTitle, value, StringComparison.Ordinal)) return;
                this.articleTitle = value;
                OnPropertyChanged(PropertyNames.ArticleTitle);
            }
        }

        [DataMember(Order = 8)]
        public string ArticleReference
        {
            get { return this.articleReference; }
            set
            {
                if (string.Equals(this.articleReference, value, StringComparison.Ordinal)) return;
                this.articleReference = value;
                OnPropertyChanged(PropertyNames.ArticleReference);
            }
        }

        [DataMember(Order = 9)]
        public string ArticleCode
        {
            get { return this.articleCode; }
            set
            {
                if (string.Equals(this.articleCode, value, StringComparison.Ordinal)) return;
                this.articleCode = value;
                OnPropertyChanged(PropertyNames.ArticleCode);
            }
        }

        [DataMember(Order = 10)]
        public string ReferenceGamme
        {
            get { return this.referenceGamme; }
            set
            {
                if (string.Equals(this.referenceGamme, value, StringComparison.Ordinal)) return;
                this.referenceGamme = value;
                OnPropertyChanged(PropertyNames.ReferenceGamme);
            }
        }

        [DataMember(Order = 11)]
        public string EdiCodeArticle
        {
            get { return this.ediCodeArticle; }
            set
            {
                if (string.Equals(this.ediCodeArticle, value, StringComparison.Ordinal)) return;
                this.ediCodeArticle = value;
                OnPropertyChanged(PropertyNames.EdiCodeArticle);
            }
        }

        [DataMember(Order = 12)]
        public string EdiTaxCode
        {
            get { return this.ediTaxCode; }
            set
            {
                if (string.Equals(this.ediTaxCode, value, StringComparison.Ordinal)) return;
                this.ediTaxCode = value;
                OnPropertyChanged(PropertyNames.EdiTaxCode);
            }
        }

        [DataMember(Order = 13)]
        public string EdiCodeUnit
        {
            get { return this.ediCodeUnit; }
            set
            {
                if (string.Equals(this.ediCodeUnit, value, StringComparison.Ordinal)) return;
                this.ediCodeUnit = value;
                OnPropertyChanged(PropertyNames.EdiCodeUnit);
            }
        }

        [DataMember(Order = 14)]
        public string OriginCountry
        {
            get { return this.originCountry; }
            set
            {
                if (string.Equals(this.originCountry, value, StringComparison.Ordinal)) return;
                this.originCountry = value;
                OnPropertyChanged(PropertyNames.OriginCountry);
            }
        }

        [DataMember(Order = 15)]
        public decimal Quantity
        {
            get { return this.quantity; }
            set
            {
                // Decimal equality ignores scale: assigning 2.50m over 2.5m returns early, so the
                // field keeps 2.5m with its original single decimal place.
                if (Equals(this.quantity, value)) return;
                this.quantity = value;
                OnPropertyChanged(PropertyNames.Quantity);
            }
        }

        [DataMember(Order = 16)]
        public decimal Amount
        {
            get { return this.amount; }
            set
            {
                if (Equals(this.amount, value)) return;
                this.amount = value;
                OnPropertyChanged(PropertyNames.Amount);
            }
        }

        /// <summary>
        /// AmountCurrency and AmountPriceCurrency are independent strings; nothing here checks that
        /// they agree or that either is set when an amount is.
        /// </summary>
        [DataMember(Order = 17)]
        public string AmountCurrency
        {
            get { return this.amountCurrency; }
            set
            {
                if (string.Equals(this.amountCurrency, value, StringComparison.Ordinal)) return;
                this.amountCurrency = value;
                OnPropertyChanged(PropertyNames.AmountCurrency);
            }
        }

        [DataMember(Order = 18)]
        public string ID
        {
            get { return this.iD; }
            set
            {
                if (string.Equals(this.iD, value, StringComparison.Ordinal)) return;
                this.iD = value;
                OnPropertyChanged(PropertyNames.ID);
            }
        }

        [DataMember(Order = 19)]
        public decimal TaxRate
        {
            get { return this.taxRate; }
            set
            {
                // The rate is stored as given; no range is enforced here.
                if (Equals(this.taxRate, value)) return;
                this.taxRate = value;
                OnPropertyChanged(PropertyNames.TaxRate);
            }
        }

        [DataMember(Order = 20)]
        public decimal AmountPrice
        {
            get { return this.amountPrice; }
            set
            {
                if (Equals(this.amountPrice, value)) return;
                this.amountPrice = value;
                OnPropertyChanged(PropertyNames.AmountPrice);
            }
        }

        [DataMember(Order = 21)]
        public string AmountPriceCurrency
        {
            get { return this.amountPriceCurrency; }
            set
            {
                if (string.Equals(this.amountPriceCurrency, value, StringComparison.Ordinal)) return;
                this.amountPriceCurrency = value;
                OnPropertyChanged(PropertyNames.AmountPriceCurrency);
            }
        }

        [DataMember(Order = 22)]
        public decimal? BaseQuantity
        {
            get { return this.baseQuantity; }
            set
            {
                // Null and zero differ: Equals(null, 0m) is false, so moving BaseQuantity from
                // unset to 0 notifies, while null over null returns early.
                if (Equals(this.baseQuantity, value)) return;
                this.baseQuantity = value;
                OnPropertyChanged(PropertyNames.BaseQuantity);
            }
        }

        [DataMember(Order = 23)]
        public List<AdditionalProperty> AdditionalProperties
        {
            get { return this.additionalProperties; }
            set
            {
                // List<T> does not override Equals, so this compares references: a new list with
                // the same items notifies, while adding or removing items in the current list
                // raises nothing from this class.
                if (Equals(this.additionalProperties, value)) return;
                this.additionalProperties = value;
                OnPropertyChanged(PropertyNames.AdditionalProperties);
            }
        }

        [DataMember(Order = 24)]
        public decimal FootAllowanceAmount
        {
            get { return this.footAllowanceAmount; }
            set
            {
                if (Equals(this.footAllowanceAmount, value)) return;
                this.footAllowanceAmount = value;
                OnPropertyChanged(PropertyNames.FootAllowanceAmount);
            }
        }

        [DataMember(Order = 25)]
        public string FreeFieldValueTxtInCbcNote
        {
            get { return this.freeFieldValueTxtInCbcNote; }
            set
            {
                // As with every string here, empty and null are different values, so replacing
                // null with "" notifies.
                if (string.Equals(this.freeFieldValueTxtInCbcNote, value, StringComparison.Ordinal)) return;
                this.freeFieldValueTxtInCbcNote = value;
                OnPropertyChanged(PropertyNames.FreeFieldValueTxtInCbcNote);
            }
        }

        /// <summary>
        /// The handler list is excluded from binary serialization, and lacking DataMember it is not
        /// part of the contract either, so a deserialized line has no subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Handlers run synchronously after the field is written; if one throws, the exception
            // leaves the setter but the new value is already stored.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
