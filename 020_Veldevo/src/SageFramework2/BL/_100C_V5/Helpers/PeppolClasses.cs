/*
 * Groups amounts into VAT subtotals, one per tax type and rate, and derives each subtotal's tax.
 * Callers Add amounts, then call Validate, which rounds each taxable amount and computes its tax;
 * only after that can TotalAmount and TaxSubTotalCollection be read. Any later Add clears the
 * validated state, so reads throw until Validate runs again. TaxSubtotalKey's equality and hashing
 * decide which amounts share a subtotal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL._100C_V5.Helpers
{
    internal class PeppolTaxDataCalculator
    {
        /// <summary>
        /// Set by Validate and reset by Add; both property getters throw while it is false.
        /// </summary>
        bool _validated = false;
        Dictionary<TaxSubtotalKey, TaxSubTotal> _taxSubTotalDico;

        internal PeppolTaxDataCalculator()
        {
            _taxSubTotalDico = new Dictionary<TaxSubtotalKey, TaxSubTotal>();
        }

        internal decimal TotalAmount
        {
            get
            {
                CheckIsValidated();
                return _taxSubTotalDico.Values.Sum(o => o.TaxAmount);
            }
        }

        internal IEnumerable<TaxSubTotal> TaxSubTotalCollection
        {
            get
            {
                CheckIsValidated();
                return _taxSubTotalDico.Values;
            }
        }

        internal void Add(decimal amount, decimal taxRate, string peppolTaxType)
        {
            _validated = false;

            var key = new TaxSubtotalKey(peppolTaxType, taxRate);
            TaxSubTotal taxSubTotal;

            // The first amount for a key creates its subtotal with category ID from the tax type,
            // Percent from the rate and scheme "VAT"; later amounts only accumulate.
            if (!_taxSubTotalDico.TryGetValue(key, out taxSubTotal))
            {
                taxSubTotal = new TaxSubTotal
                {
                    TaxCategory = new TaxCategory
                    {
                        ID = key.TaxType.ToString(),
                        Percent = key.TaxRate,
                        TaxScheme = new TaxScheme
                        {
                            ID = "VAT"
                        }
                    }
                };

                _taxSubTotalDico.Add(key, taxSubTotal);
            }

            taxSubTotal.TaxableAmount += amount;
        }

        internal void Validate()
        {
            foreach(var taxSubTotal in _taxSubTotalDico.Values)
            {
                taxSubTotal.TaxableAmount = decimal.Round(taxSubTotal.TaxableAmount, 2);
                // Tax comes from the already rounded taxable amount, e.g. 100.004 rounds to
                // 100.00, and at 21 percent the tax is 21.00.
                taxSubTotal.TaxAmount = decimal.Round(taxSubTotal.TaxableAmount * taxSubTotal.TaxCategory.Percent / 100, 2);
            }

            _validated = true;
        }

        internal void Clear()
        {
            _taxSubTotalDico?.Clear();
            // After Clear the dictionary is null, so later Add, Validate or property reads throw.
            _taxSubTotalDico = null;
        }

        /// <summary>
        /// CallerMemberName puts the calling property's name, such as "TotalAmount", into the
        /// message.
        /// </summary>
        private void CheckIsValidated([System.Runtime.CompilerServices.CallerMemberName] string propertyCallerName = "")
        {
            if (!_validated)
            {
                throw new Exception("L'appel de la fonction 'Validate est requis avant d'accéder à la propriété '" + propertyCallerName + "' !");
            }
        }

    }

    internal class TaxSubtotalKey
    {
        internal TaxSubtotalKey(string peppolTaxType, decimal taxRate)
        {
            TaxType = peppolTaxType;
            TaxRate = taxRate;
        }

        internal string TaxType { get; private set; }
        internal decimal TaxRate { get; private set; }

        public override bool Equals(object obj)
        {
            var otherKey = obj as TaxSubtotalKey;

            if (otherKey == null)
            {
                return false;
            }

            // Rates compare by value, so 21 equals 21.00, and the type comparison ignores case
            // using the current culture.
            return otherKey.TaxRate == this.TaxRate && string.Compare(this.TaxType, otherKey.TaxType, true) == 0;
        }

        public override int GetHashCode()
        {
            // Hashes the type with the same culture-aware, case-insensitive rule as Equals, so
            // keys that are equal land in the same bucket.
            return StringComparer.CurrentCultureIgnoreCase.GetHashCode(TaxType) * 109 + TaxRate.GetHashCode() * 113;
        }
    }
}
