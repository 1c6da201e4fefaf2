/*
 * Makes every entry of an accounting piece agree on currency id, parity, reference and invoice
 * number. For each piece, CheckAndInitializeProperty collects the distinct non-default values of
 * one property. If there are two or more, it throws. Otherwise it copies the single value onto the
 * entries that still hold the default. Pieces are handled one after another and entries are
 * changed in place, so the caller sees the filled-in values on the same objects.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class CommonEncoderPropertyChecker
        : AbstractHelperHolderable, ICommonEncoderPropertyChecker, IDisposable
    {

        public CommonEncoderPropertyChecker(IHelperHolder helperHolder)
            : base (helperHolder)
        {

        }

        public void CheckOrInitializeCommonEncoderProperties(List<List<Ecriture>> listPieces)
        {
            foreach (List<Ecriture> pieceComptableCollection in listPieces)
            {
                CheckAndInitializeProperty(pieceComptableCollection, e => e.IdDevise, (e, value) => e.IdDevise = value, nameof(Ecriture.IdDevise));
                //initialise les parités
                CheckAndInitializeProperty(pieceComptableCollection, e => e.Parite, (e, value) => e.Parite = value, nameof(Ecriture.Parite));

                CheckAndInitializeProperty(pieceComptableCollection, e => e.Reference, (e, value) => e.Reference = value, nameof(Ecriture.Reference));
                CheckAndInitializeProperty(pieceComptableCollection, e => e.NumeroFacture, (e, value) => e.NumeroFacture = value, nameof(Ecriture.NumeroFacture));
            }
        }

        /// <summary>
        /// The default comes from EqualityComparer&lt;TValue&gt;.Default, so it is null for a
        /// reference type and zero for a number, and an entry holding it counts as not filled in.
        /// Example: parities 0, 1.2 and 1.2 give the distinct list {1.2}, and the entry with 0 is
        /// set to 1.2.
        /// </summary>
        private void CheckAndInitializeProperty<T, TValue>(List<T> items, Func<T, TValue> selector, Action<T, TValue> setter, string propertyName) 
            where TValue : IComparable
        {
            List<TValue> pariteCollection = items
                .Where(item => !EqualityComparer<TValue>.Default.Equals(selector(item), default(TValue)))
                .Select(selector)
                .Distinct()
                .ToList();
            // Two different filled-in values, such as 1.2 and 1.3, cannot be reconciled, so the
            // whole call stops with the property name in the message; pieces handled earlier in
            // the loop keep their changes.
            if (pariteCollection.Count > 1)
            {
                throw new ArgumentException($"Les écritures d'une pièce comptable ne peuvent pas avoir des valeurs différentes pour la propriété '{propertyName}' !");
            }
            // With no filled-in value the list is empty and FirstOrDefault returns the default, so
            // the loop below writes the default back and nothing changes.
            TValue firstValueOrDefault = pariteCollection.FirstOrDefault();
            foreach (T ecriture in items.Where(item => EqualityComparer<TValue>.Default.Equals(selector(item), default(TValue))))
            {
                setter(ecriture, firstValueOrDefault);
            }
        }
    }
}
