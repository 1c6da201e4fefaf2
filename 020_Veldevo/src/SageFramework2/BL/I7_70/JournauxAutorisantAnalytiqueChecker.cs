/*
 * Verifies that each given journal code allows analytic allocation. Check loads the journals
 * through ExistenceChecker.GetJournalDictionaryThrowExceptionIfNotExists. It then throws one
 * ApplicationException that lists, in quotes, each journal whose EstAnalytique is false.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70 {
    internal class JournauxAutorisantAnalytiqueChecker : AbstractHelperHolderable, IJournauxAutorisantAnalytiqueChecker {
        public JournauxAutorisantAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder) { }

        public void Check(IEnumerable<string> codeJournalCollection) {
            if (codeJournalCollection == null) {
                throw new ArgumentNullException(nameof(codeJournalCollection));
            }

            // ReSharper disable once AssignNullToNotNullAttribute
            IEnumerable<string> errorMessageSlices = HelperHolder.ExistenceChecker
                .GetJournalDictionaryThrowExceptionIfNotExists(codeJournalCollection, true).Values
                .Where(o => !o.EstAnalytique).Select(o => "'" + o.CodeJournal + "'");

            // The message comes from a lazy query that string.Join evaluates again. With journals
            // A and B failing, the list reads ['A', 'B'].
            if (errorMessageSlices.Any()) {
                throw new ApplicationException("Les journaux suivant ne supportent pas de ventilation analytique [" +
                                               string.Join(", ", errorMessageSlices) + "] !");
            }
        }
    }
}
