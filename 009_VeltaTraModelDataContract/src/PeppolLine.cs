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
        private List<AdditionalProperty> additionalProperties;
        private decimal footAllowanceAmount;
        private string freeFieldValueTxtInCbcNote;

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
        public string Name
        {
            get { return name; }
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(PropertyNames.Name);
            }
        }

        [DataMember(Order = 2)]
        public string Description
        {
            get { return description; }
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged(PropertyNames.Description);
            }
        }

        [DataMember(Order = 3)]
        public DateTime? DateStart
        {
            get { return dateStart; }
            set
            {
                if (Equals(dateStart, value)) return;
                dateStart = value;
                OnPropertyChanged(PropertyNames.DateStart);
            }
        }

        [DataMember(Order = 4)]
        public DateTime? DateEnd
        {
            get { return dateEnd; }
            set
            {
                if (Equals(dateEnd, value)) return;
                dateEnd = value;
                OnPropertyChanged(PropertyNames.DateEnd);
            }
        }

        [DataMember(Order = 5)]
        public string DocumentReference
        {
            get { return documentReference; }
            set
            {
                if (string.Equals(documentReference, value, StringComparison.Ordinal)) return;
                documentReference = value;
                OnPropertyChanged(PropertyNames.DocumentReference);
            }
        }

        [DataMember(Order = 6)]
        public string ClientReference
        {
            get { return clientReference; }
            set
            {
                if (string.Equals(clientReference, value, StringComparison.Ordinal)) return;
                clientReference = value;
                OnPropertyChanged(PropertyNames.ClientReference);
            }
        }

        [DataMember(Order = 7)]
        public string ArticleTitle
        {
            get { return articleTitle; }
            set
            {
                if (string.Equals(articleTitle, value, StringComparison.Ordinal)) return;
                articleTitle = value;
                OnPropertyChanged(PropertyNames.ArticleTitle);
            }
        }

        [DataMember(Order = 8)]
        public string ArticleReference
        {
            get { return articleReference; }
            set
            {
                if (string.Equals(articleReference, value, StringComparison.Ordinal)) return;
                articleReference = value;
                OnPropertyChanged(PropertyNames.ArticleReference);
            }
        }

        [DataMember(Order = 9)]
        public string ArticleCode
        {
            get { return articleCode; }
            set
            {
                if (string.Equals(articleCode, value, StringComparison.Ordinal)) return;
                articleCode = value;
                OnPropertyChanged(PropertyNames.ArticleCode);
            }
        }

        [DataMember(Order = 10)]
        public string ReferenceGamme
        {
            get { return referenceGamme; }
            set
            {
                if (string.Equals(referenceGamme, value, StringComparison.Ordinal)) return;
                referenceGamme = value;
                OnPropertyChanged(PropertyNames.ReferenceGamme);
            }
        }

        [DataMember(Order = 11)]
        public string EdiCodeArticle
        {
            get { return ediCodeArticle; }
            set
            {
                if (string.Equals(ediCodeArticle, value, StringComparison.Ordinal)) return;
                ediCodeArticle = value;
                OnPropertyChanged(PropertyNames.EdiCodeArticle);
            }
        }

        [DataMember(Order = 12)]
        public string EdiTaxCode
        {
            get { return ediTaxCode; }
            set
            {
                if (string.Equals(ediTaxCode, value, StringComparison.Ordinal)) return;
                ediTaxCode = value;
                OnPropertyChanged(PropertyNames.EdiTaxCode);
            }
        }

        [DataMember(Order = 13)]
        public string EdiCodeUnit
        {
            get { return ediCodeUnit; }
            set
            {
                if (string.Equals(ediCodeUnit, value, StringComparison.Ordinal)) return;
                ediCodeUnit = value;
                OnPropertyChanged(PropertyNames.EdiCodeUnit);
            }
        }

        [DataMember(Order = 14)]
        public string OriginCountry
        {
            get { return originCountry; }
            set
            {
                if (string.Equals(originCountry, value, StringComparison.Ordinal)) return;
                originCountry = value;
                OnPropertyChanged(PropertyNames.OriginCountry);
            }
        }

        [DataMember(Order = 15)]
        public decimal Quantity
        {
            get { return quantity; }
            set
            {
                if (Equals(quantity, value)) return;
                quantity = value;
                OnPropertyChanged(PropertyNames.Quantity);
            }
        }

        [DataMember(Order = 16)]
        public decimal Amount
        {
            get { return amount; }
            set
            {
                if (Equals(amount, value)) return;
                amount = value;
                OnPropertyChanged(PropertyNames.Amount);
            }
        }

        [DataMember(Order = 17)]
        public string AmountCurrency
        {
            get { return amountCurrency; }
            set
            {
                if (string.Equals(amountCurrency, value, StringComparison.Ordinal)) return;
                amountCurrency = value;
                OnPropertyChanged(PropertyNames.AmountCurrency);
            }
        }

        [DataMember(Order = 18)]
        public string ID
        {
            get { return iD; }
            set
            {
                if (string.Equals(iD, value, StringComparison.Ordinal)) return;
                iD = value;
                OnPropertyChanged(PropertyNames.ID);
            }
        }

        [DataMember(Order = 19)]
        public decimal TaxRate
        {
            get { return taxRate; }
            set
            {
                if (Equals(taxRate, value)) return;
                taxRate = value;
                OnPropertyChanged(PropertyNames.TaxRate);
            }
        }

        [DataMember(Order = 20)]
        public decimal AmountPrice
        {
            get { return amountPrice; }
            set
            {
                if (Equals(amountPrice, value)) return;
                amountPrice = value;
                OnPropertyChanged(PropertyNames.AmountPrice);
            }
        }

        [DataMember(Order = 21)]
        public string AmountPriceCurrency
        {
            get { return amountPriceCurrency; }
            set
            {
                if (string.Equals(amountPriceCurrency, value, StringComparison.Ordinal)) return;
                amountPriceCurrency = value;
                OnPropertyChanged(PropertyNames.AmountPriceCurrency);
            }
        }

        [DataMember(Order = 22)]
        public decimal? BaseQuantity
        {
            get { return baseQuantity; }
            set
            {
                if (Equals(baseQuantity, value)) return;
                baseQuantity = value;
                OnPropertyChanged(PropertyNames.BaseQuantity);
            }
        }

        [DataMember(Order = 23)]
        public List<AdditionalProperty> AdditionalProperties
        {
            get { return additionalProperties; }
            set
            {
                if (Equals(additionalProperties, value)) return;
                additionalProperties = value;
                OnPropertyChanged(PropertyNames.AdditionalProperties);
            }
        }

        [DataMember(Order = 24)]
        public decimal FootAllowanceAmount
        {
            get { return footAllowanceAmount; }
            set
            {
                if (Equals(footAllowanceAmount, value)) return;
                footAllowanceAmount = value;
                OnPropertyChanged(PropertyNames.FootAllowanceAmount);
            }
        }

        [DataMember(Order = 25)]
        public string FreeFieldValueTxtInCbcNote
        {
            get { return freeFieldValueTxtInCbcNote; }
            set
            {
                if (string.Equals(freeFieldValueTxtInCbcNote, value, StringComparison.Ordinal)) return;
                freeFieldValueTxtInCbcNote = value;
                OnPropertyChanged(PropertyNames.FreeFieldValueTxtInCbcNote);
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
