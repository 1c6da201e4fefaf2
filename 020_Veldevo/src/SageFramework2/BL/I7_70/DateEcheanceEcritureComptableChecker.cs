/*
 * Replaces an entry's due date with what DateHelper.GetMinValueIfInvalidDate returns for it, so
 * the validity test is left to that helper and nothing is thrown here.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class DateEcheanceEcritureComptableChecker : AbstractHelperHolderable, IDateEcheanceEcritureComptableChecker, IDisposable
    {
        public DateEcheanceEcritureComptableChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Ecriture ecriture)
        {
            ecriture.DateEcheance = HelperHolder.DateHelper.GetMinValueIfInvalidDate(ecriture.DateEcheance);
        }
    }
}
