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

        [DataMember(Order = 0)]
        public bool ChargeIndicator
        {
            get { return chargeIndicator; }
            set
            {
                if (Equals(chargeIndicator, value)) return;
                chargeIndicator = value;
                OnPropertyChanged(PropertyNames.ChargeIndicator);
            }
        }

        [DataMember(Order = 1)]
        public string AllowanceChargeReasonCode
        {
            get { return allowanceChargeReasonCode; }
            set
            {
                if (string.Equals(allowanceChargeReasonCode, value, StringComparison.Ordinal)) return;
                allowanceChargeReasonCode = value;
                OnPropertyChanged(PropertyNames.AllowanceChargeReasonCode);
            }
        }

        [DataMember(Order = 2)]
        public string AllowanceChargeReason
        {
            get { return allowanceChargeReason; }
            set
            {
                if (string.Equals(allowanceChargeReason, value, StringComparison.Ordinal)) return;
                allowanceChargeReason = value;
                OnPropertyChanged(PropertyNames.AllowanceChargeReason);
            }
        }

        [DataMember(Order = 3)]
        public decimal? MultiplierFactorNumeric
        {
            get { return multiplierFactorNumeric; }
            set
            {
                if (Equals(multiplierFactorNumeric, value)) return;
                multiplierFactorNumeric = value;
                OnPropertyChanged(PropertyNames.MultiplierFactorNumeric);
            }
        }

        [DataMember(Order = 4)]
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

        [DataMember(Order = 5)]
        public string CodeDeviseIsoAmount
        {
            get { return codeDeviseIsoAmount; }
            set
            {
                if (string.Equals(codeDeviseIsoAmount, value, StringComparison.Ordinal)) return;
                codeDeviseIsoAmount = value;
                OnPropertyChanged(PropertyNames.CodeDeviseIsoAmount);
            }
        }

        [DataMember(Order = 6)]
        public decimal? BaseAmount
        {
            get { return baseAmount; }
            set
            {
                if (Equals(baseAmount, value)) return;
                baseAmount = value;
                OnPropertyChanged(PropertyNames.BaseAmount);
            }
        }

        [DataMember(Order = 7)]
        public string CodeDeviseIsoBaseAmount
        {
            get { return codeDeviseIsoBaseAmount; }
            set
            {
                if (string.Equals(codeDeviseIsoBaseAmount, value, StringComparison.Ordinal)) return;
                codeDeviseIsoBaseAmount = value;
                OnPropertyChanged(PropertyNames.CodeDeviseIsoBaseAmount);
            }
        }

        [DataMember(Order = 8)]
        public TaxCategory TaxCategory
        {
            get { return taxCategory; }
            set
            {
                if (Equals(taxCategory, value)) return;
                taxCategory = value;
                OnPropertyChanged(PropertyNames.TaxCategory);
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
