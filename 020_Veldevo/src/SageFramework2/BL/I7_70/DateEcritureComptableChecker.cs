/*
 * Requires an entry date and normalizes it: a date at or below DateTimeExtension.MinDateValue
 * throws an ArgumentException, and any other date is replaced by its GetStartOfDay value.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class DateEcritureComptableChecker : AbstractHelperHolderable, IDateEcritureComptableChecker, IDisposable
    {
        public DateEcritureComptableChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Ecriture ecriture)
        {
            if (ecriture.DateEcriture <= DateTimeExtension.MinDateValue)
            {
                // A missing entry date is never defaulted here; the caller must supply one.
                throw new ArgumentException("Le champ 'Ecriture.DateEcriture' est obligatoire !");
            }
            ecriture.DateEcriture = ecriture.DateEcriture.GetStartOfDay();
        }
    }
}
