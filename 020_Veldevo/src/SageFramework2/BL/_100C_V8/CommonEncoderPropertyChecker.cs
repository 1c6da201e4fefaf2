using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL._100C_V8
{
    /// <summary>
    /// Makes all entries of one accounting voucher agree on currency and exchange rate before they
    /// are encoded.
    /// </summary>
    internal class CommonEncoderPropertyChecker : AbstractHelperHolderable, ICommonEncoderPropertyChecker
    {
        public CommonEncoderPropertyChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Methods
        /// <summary>
        /// Each inner list is one voucher and is checked on its own; entries in other vouchers may
        /// use other values.
        /// </summary>
        public void CheckOrInitializeCommonEncoderProperties(List<List<Ecriture>> listPieces)
        {
            // Traiter chaque sous-liste indépendamment
            foreach (List<Ecriture> item in listPieces)
            {
                // On va controler que les propriétés de la sous-liste ont des valeurs cohérentes
                // Si une propriété n'a pas la même valeur, on lance une exception
                // Si une propriété a des valeurs avec des valeurs 0 et une autre valeur, on utilise la valeur différente de 0 pour toutes les items

                // CheckIdDevise
                CheckAndInitializeProperty(item, e => e.IdDevise, (e, value) => e.IdDevise = value, nameof(Ecriture.IdDevise));

                // CheckParite
                CheckAndInitializeProperty(item, e => e.Parite, (e, value) => e.Parite = value, nameof(Ecriture.Parite));
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Default values (0 for numbers) count as "not set". Example: rates {0, 1.2, 1.2} give 1.2
        /// for all; {1.2, 1.3} throw; {0, 0} stay 0.
        /// </summary>
        private void CheckAndInitializeProperty<T, TValue>(List<T> items, Func<T, TValue> selector, Action<T, TValue> setter, string propertyName) where TValue : IComparable
        {
            List<TValue> distinctValues = items.Where(item => !EqualityComparer<TValue>.Default.Equals(selector(item), default))
                                               .Select(selector)
                                               .Distinct()
                                               .ToList();

            // Two or more different non-default values cannot be reconciled, so the whole voucher
            // is rejected.
            if (distinctValues.Count > 1)
            {
                throw new ArgumentException($"Les écritures d'une pièce comptable ne peuvent pas avoir des valeurs différentes pour la propriété '{propertyName}' !");
            }

            // With no non-default value this yields default, so the unset entries are left
            // unchanged.
            TValue commonValue = distinctValues.FirstOrDefault();
            foreach (T item in items.Where(item => EqualityComparer<TValue>.Default.Equals(selector(item), default)))
            {
                setter(item, commonValue);
            }
        }
        #endregion
    }
}
