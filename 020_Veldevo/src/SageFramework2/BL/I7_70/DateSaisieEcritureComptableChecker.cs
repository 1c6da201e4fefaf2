/*
 * Defaults and normalizes an entry's input date: an unset value, at or below MinDateValue, becomes
 * the current time, and the result is then passed through GetStartOfDay.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class DateSaisieEcritureComptableChecker : AbstractHelperHolderable, IDateSaisieEcritureComptableChecker, IDisposable
    {
        public DateSaisieEcritureComptableChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Ecriture ecriture)
        {
            if (ecriture.DateSaisie <= DateTimeExtension.MinDateValue)
            {
                // DateTime.Now is local time, so this default depends on the machine's clock and
                // time zone.
                ecriture.DateSaisie = DateTime.Now;
            }
            ecriture.DateSaisie = ecriture.DateSaisie.GetStartOfDay();
        }
    }
}
