/*
 * Accumulates amounts into tax subtotals keyed by tax type and rate, then computes rounded taxable
 * and tax amounts. Callers add amounts, call Validate, then read TotalAmount or
 * TaxSubTotalCollection. Any Add after Validate resets the validated state, and reading either
 * property before Validate throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL._100C_V5.Helpers
{
    internal class PeppolTaxDataCalculator
    {
        private bool _validated;

        private Dictionary<TaxSubtotalKey, TaxSubTotal> _taxSubTotalDico;

        internal PeppolTaxDataCalculator()
        {
            this._taxSubTotalDico = new Dictionary<TaxSubtotalKey, TaxSubTotal>();
        }

        #region Properties

        internal decimal TotalAmount
        {
            get
            {
                CheckIsValidated();
                return this._taxSubTotalDico.Values.Sum(o => o.TaxAmount);
            }
        }

        internal IEnumerable<TaxSubTotal> TaxSubTotalCollection
        {
            get
            {
                CheckIsValidated();
                return this._taxSubTotalDico.Values;
            }
        }

        #endregion

        #region Methods

        internal void Add(decimal amount, decimal taxRate, string peppolTaxType)
        {
            this._validated = false;

            TaxSubtotalKey key = new TaxSubtotalKey(peppolTaxType: peppolTaxType, taxRate: taxRate);

            TaxSubTotal taxSubTotal;
            // Amounts with the same rate and a tax type differing only in case share one subtotal;
            // the category is built from the first type text seen, with the VAT scheme.
            if(!this._taxSubTotalDico.TryGetValue(key, out taxSubTotal))
            {
                taxSubTotal = new TaxSubTotal { TaxCategory = new TaxCategory { ID = key.TaxType.ToString(), Percent = key.TaxRate, TaxScheme = new TaxScheme { ID = "VAT" } } };
                this._taxSubTotalDico.Add(key, taxSubTotal);
            }

            // Only the taxable amount is accumulated here; the tax amount is left to Validate.
            taxSubTotal.TaxableAmount += amount;
        }

        internal void Validate()
        {
            foreach (TaxSubTotal taxSubTotal in this._taxSubTotalDico.Values)
            {
                // The taxable amount is rounded to two decimals first and the tax is computed on
                // that rounded value, using decimal.Round's default banker's rounding; for example
                // 150.004 at 21 gives 150.00 and a tax of 31.50, while 2.345 rounds to 2.34.
                taxSubTotal.TaxableAmount = decimal.Round(taxSubTotal.TaxableAmount, 2);
                taxSubTotal.TaxAmount = decimal.Round(taxSubTotal.TaxableAmount * taxSubTotal.TaxCategory.Percent / 100M, 2);
            }
            this._validated = true;
        }

        internal void Clear()
        {
            // Empties the subtotals and releases the dictionary reference.
            this._taxSubTotalDico?.Clear();
            this._taxSubTotalDico = null;
        }

        private void CheckIsValidated([CallerMemberName] string propertyCallerName = "")
        {
            if (!this._validated)
            {
                // CallerMemberName supplies the reading property's name, for example TotalAmount.
                throw new Exception($"L'appel de la fonction 'Validate est requis avant d'accéder à la propriété '{propertyCallerName}' !");
            }
        }

        #endregion
    }

    internal class TaxSubtotalKey
    {
        internal TaxSubtotalKey(string peppolTaxType, decimal taxRate)
        {
            this.TaxType = peppolTaxType;
            this.TaxRate = taxRate;
        }

        #region Properties

        internal string TaxType { get; private set; }

        internal decimal TaxRate { get; private set; }

        #endregion

        #region Overridden Methods
        /// <summary>
        /// Equality ignores case on the tax type and so does the hash below, so two keys differing
        /// only in case are merged.
        /// </summary>
        public override bool Equals(object obj)
        {
            TaxSubtotalKey instance = obj as TaxSubtotalKey;
            if(instance == null)
            {
                return false;
            }

            // Rates compare by value, so 21 and 21.00 form the same key.
            return instance.TaxRate == this.TaxRate
                && string.Compare(this.TaxType, instance.TaxType, true) == 0;
        }

        public override int GetHashCode()
        {
            // The tax type is hashed with the current culture, as string.Compare with ignoreCase
            // does in Equals, and the weights 109 and 113 mix the two parts; TaxType must not be
            // null here.
            return StringComparer.CurrentCultureIgnoreCase.GetHashCode(this.TaxType) * 109
                + this.TaxRate.GetHashCode() * 113;
        }


        #endregion
    }
}
