/*
 * Clears the currency fields of accounting entries whose currency is the company file's own
 * currency, as returned by DeviseDossierHelper: IdDevise and the amounts become zero and the ISO
 * code becomes null. A null collection or a missing file currency leaves every entry untouched.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class ApplyAccountingCurrencyIfMatchHelper : AbstractHelperHolderable, IApplyAccountingCurrencyIfMatchHelper, IDisposable
    {
        public ApplyAccountingCurrencyIfMatchHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void Apply(IEnumerable<Ecriture> ecritureCollection)
        {
            if (ecritureCollection == null)
            {
                return;
            }
            Devise deviseDossier = HelperHolder.DeviseDossierHelper.GetDeviseDossier();
            if (deviseDossier == null)
            {
                return;
            }
            // Null entries are skipped; e.g. with file currency Id 3, an entry with IdDevise 3 is
            // reset while one with IdDevise 5 keeps its values.
            foreach (Ecriture e in from e in ecritureCollection
                                   where e != null && e.IdDevise == deviseDossier.Id
                                   select e)
            {
                e.IdDevise = 0;
                e.Parite = decimal.Zero;
                e.MontantDevise = decimal.Zero;
                e.CodeIsoDevise = null;
            }
        }
    }
}
