/*
 * Validates and normalizes an entry's journal code: a missing code is an error, a longer one is
 * cut to six characters, and the result is stored in upper case.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class CodeJournalEcritureComptableChecker : AbstractHelperHolderable, ICodeJournalEcritureComptableChecker, IChecker<Ecriture>, IDisposable
    {
        private const int CODE_JOURNAL_LIMIT = 6;
        public CodeJournalEcritureComptableChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Ecriture ecriture)
        {
            string text = ecriture.CodeJournal ?? string.Empty;
            if (string.IsNullOrEmpty(text))
            {
                throw new Exception("Le champ 'Ecriture.CodeJournal' est obligatoire !");
            }
            // Cutting happens before upper-casing, e.g. 'achats01' becomes 'achats' and then
            // 'ACHATS'.
            if (text.Length > 6)
            {
                text = text.Substring(0, 6);
            }
            ecriture.CodeJournal = text.ToUpper();
        }
    }
}
