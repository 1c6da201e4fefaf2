using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Remise ou frais (AllowanceCharge) d'une facture Peppol.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class AllowanceCharge : INotifyPropertyChanged
    {
        private bool chargeIndicator;
        private string allowanceChargeReasonCode;
        private string allowanceChargeReason;
        private decimal? multiplierFactorNumeric;
        private decimal amount;
        private string codeDeviseIsoAmount;
        private decimal? baseAmount;
        private string codeDeviseIsoBaseAmount;
        private TaxCategory taxCategory;

        /// <summary>
        /// Order fixes the element sequence on the wire. DataContractSerializer reads members in
        /// this order, so renumbering breaks exchange with peers that use the current numbering.
        /// </summary>
        [DataMember(Order = 0)]
        public bool ChargeIndicator
        {
            get { return this.chargeIndicator; }
            set
            {
                // Setters return early on an equal value, so PropertyChanged fires only for a real
                // change and a binding that writes the value back cannot loop.
                if (Equals(this.chargeIndicator, value)) return;
                this.chargeIndicator = value;
                OnPropertyChanged(PropertyNames.ChargeIndicator);
            }
        }

        [DataMember(Order = 1)]
        public string AllowanceChargeReasonCode
        {
            get { return this.allowanceChargeReasonCode; }
            set
            {
                if (string.Equals(this.allowanceChargeReasonCode, value, StringComparison.Ordinal)) return;
                this.allowanceChargeReasonCode = value;
                OnPropertyChanged(PropertyNames.AllowanceChargeReasonCode);
            }
        }

        [DataMember(Order = 2)]
        public string AllowanceChargeReason
        {
            get { return this.allowanceChargeReason; }
            set
            {
                if (string.Equals(this.allowanceChargeReason, value, StringComparison.Ordinal)) return;
                this.allowanceChargeReason = value;
                OnPropertyChanged(PropertyNames.AllowanceChargeReason);
            }
        }

        [DataMember(Order = 3)]
        public decimal? MultiplierFactorNumeric
        {
            get { return this.multiplierFactorNumeric; }
            set
            {
                if (Equals(this.multiplierFactorNumeric, value)) return;
                this.multiplierFactorNumeric = value;
                OnPropertyChanged(PropertyNames.MultiplierFactorNumeric);
            }
        }

        [DataMember(Order = 4)]
        public decimal Amount
        {
            get { return this.amount; }
            set
            {
                // Decimal equality ignores scale. After 10.0, setting 10.00 counts as equal, so
                // the field keeps 10.0 and its serialized text keeps one decimal place.
                if (Equals(this.amount, value)) return;
                this.amount = value;
                OnPropertyChanged(PropertyNames.Amount);
            }
        }

        [DataMember(Order = 5)]
        public string CodeDeviseIsoAmount
        {
            get { return this.codeDeviseIsoAmount; }
            set
            {
                // The comparison is ordinal and case-sensitive, so "eur" then "EUR" counts as a
                // change. Null and an empty string also differ.
                if (string.Equals(this.codeDeviseIsoAmount, value, StringComparison.Ordinal)) return;
                this.codeDeviseIsoAmount = value;
                OnPropertyChanged(PropertyNames.CodeDeviseIsoAmount);
            }
        }

        [DataMember(Order = 6)]
        public decimal? BaseAmount
        {
            get { return this.baseAmount; }
            set
            {
                // Null to null is no change, but null to 0 is.
                if (Equals(this.baseAmount, value)) return;
                this.baseAmount = value;
                OnPropertyChanged(PropertyNames.BaseAmount);
            }
        }

        [DataMember(Order = 7)]
        public string CodeDeviseIsoBaseAmount
        {
            get { return this.codeDeviseIsoBaseAmount; }
            set
            {
                if (string.Equals(this.codeDeviseIsoBaseAmount, value, StringComparison.Ordinal)) return;
                this.codeDeviseIsoBaseAmount = value;
                OnPropertyChanged(PropertyNames.CodeDeviseIsoBaseAmount);
            }
        }

        [DataMember(Order = 8)]
        public TaxCategory TaxCategory
        {
            get { return this.taxCategory; }
            set
            {
                // When TaxCategory is a class, assigning the same instance again raises nothing,
                // because static Equals tests references first. This class does not announce edits
                // made inside that instance.
                if (Equals(this.taxCategory, value)) return;
                this.taxCategory = value;
                OnPropertyChanged(PropertyNames.TaxCategory);
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call reads the delegate once, so a handler removed between the test
        /// and the call cannot cause a NullReferenceException. With no subscriber it does nothing.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
