/*
 * Validates the start date of each review record in a batch against the database minimum date. The
 * comparison is strict, so a date equal to MinDateValue passes, and the scan stops at the first
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Rejects a batch in which any start date is before the minimum database date.
    /// </summary>
    internal class RegistreRevisionDateDebutChecker : AbstractHelperHolderable, IRegistreRevisionDateDebutChecker
    {
        public RegistreRevisionDateDebutChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void Check(IEnumerable<RegistreRevision> registresRevision)
        {
            // A null batch makes Any throw ArgumentNullException instead of this message.
            if (registresRevision.Any(x => x.Debut < MinDateValue))
            {
                throw new ArgumentException("Veuillez saisir une date valide dans la propriété " + nameof(RegistreRevision.Debut) + " !");
            }
        }
    }
}
