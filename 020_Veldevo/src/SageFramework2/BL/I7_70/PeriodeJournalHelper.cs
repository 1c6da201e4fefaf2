/*
 * Makes sure a PeriodeJournal exists for every (journal code, month) key.
 * CreateMissingPeriodeJournal reads the matching rows in one query and inserts the keys not found
 * as unclosed periods. It returns the read and the newly inserted entities together in one list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class PeriodeJournalHelper : AbstractHelperHolderable, IPeriodeJournalHelper
    {
        public PeriodeJournalHelper(IHelperHolder helperHolder) : base(helperHolder) { }

        public List<PeriodeJournal> CreateMissingPeriodeJournal(HashSet<JMouvKey> jmouvKeyHashset, Guid? guidCreateurChecked)
        {
            if (jmouvKeyHashset == null) throw new ArgumentNullException(nameof(jmouvKeyHashset));

            List<Criteria> criteriaList = new List<Criteria>();
            const string CodeJournalPropertyName = nameof(PeriodeJournal.CodeJournal);
            const string MoisAnneePropertyName = nameof(PeriodeJournal.MoisAnnee);
            foreach (var line in jmouvKeyHashset)
            {
                // Each key becomes one AND pair, and the pairs are joined by OR: keys (VT,
                // January) and (AC, February) give (CodeJournal=VT AND MoisAnnee=January) OR
                // (CodeJournal=AC AND MoisAnnee=February).
                var criteriaJournalDate = new CriteriaLogical(LogicalOperator.And, new[] {
                    new CriteriaComparison(CodeJournalPropertyName, ComparisonOperator.Equals, line.CodeJournal),
                    new CriteriaComparison(MoisAnneePropertyName, ComparisonOperator.Equals, line.JmDate) });
                criteriaList.Add(criteriaJournalDate);
            }
            var criteria = new CriteriaLogical(LogicalOperator.Or, criteriaList);
            var periodeJournalMapper = HelperHolder.PeriodeJournalMapper;

            List<PeriodeJournal> existingEntityCollection = periodeJournalMapper.GetByCriteria(criteria, null, 0, 0);

            // A key counts as existing only if JMouvKey equality matches it to a row's code and
            // month. Except reads the second sequence in full when enumeration starts, so adding
            // to existingEntityCollection inside the loop below does not disturb it.
            IEnumerable<JMouvKey> jmouvKeyToCreateEnumerable = jmouvKeyHashset.Except(existingEntityCollection.Select(o => new JMouvKey(o.CodeJournal, o.MoisAnnee)));
            if (jmouvKeyToCreateEnumerable != null && jmouvKeyToCreateEnumerable.Any())
            {
                foreach (var lineToCreate in jmouvKeyToCreateEnumerable)
                {
                    var entityToAdd = new PeriodeJournal();
                    entityToAdd.CodeJournal = lineToCreate.CodeJournal;
                    entityToAdd.MoisAnnee = lineToCreate.JmDate;
                    entityToAdd.TypeCloture = TypeClotureJournal.NonCloture;
                    entityToAdd.DateCloture = MinDateValue;
                    // The cbMarq returned by the insert becomes the entity's Id, so new rows are
                    // returned carrying their database key.
                    entityToAdd.Id = periodeJournalMapper.InsertAndGetCbMarq(entityToAdd, guidCreateurChecked);
                    existingEntityCollection.Add(entityToAdd);
                }
            }
            return existingEntityCollection;
        }
    }
}
