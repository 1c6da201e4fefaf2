/*
 * Rejects accounting entries that fall in a journal month whose PeriodeJournal has TypeCloture
 * Totalement. Entries are reduced to journal/month keys and grouped into a list of months per
 * journal. Those months are checked against the PeriodeJournal rows of the same journals, loaded
 * in one query. Every closed pair is collected before a single ApplicationException names all of
 * them.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Dtos;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL.I7_70
{
	internal class PeriodeJournalClotureeChecker : AbstractHelperHolderable, 
		IPeriodeJournalClotureeChecker
	{
		public PeriodeJournalClotureeChecker(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		public void CheckCloturePeriodes(IEnumerable<Ecriture> ecritureCollection)
		{
			// Dates go through GetStartOfMonth, so entries on the 3rd and the 20th of one month in
			// journal 'A' yield a single key once Distinct, relying on JMouvKey equality, removes
			// repeats.
			this.CheckCloturePeriodes(ecritureCollection.Select(o => new JMouvKey(o.CodeJournal, o.DateEcriture.GetStartOfMonth())).Distinct());
		}

		public void CheckCloturePeriodes(IEnumerable<JMouvKey> jMouvKeyCollection)
		{
			var dicoPeriodeJournalByCodeJournal = jMouvKeyCollection
				.GroupBy(
					o => o.CodeJournal,
					o => o.JmDate,
					(key, g) => new
					{
						CodeJournal = key,
						DateList = g.Distinct().ToList()
					})
				.ToDictionary(o => o.CodeJournal, o => o.DateList);

			this.CheckCloturePeriodes(dicoPeriodeJournalByCodeJournal);
		}

		private void CheckCloturePeriodes(IReadOnlyDictionary<string, List<DateTime>> dicoPeriodeJournalByCodeJournal)
		{
			var codeJournalClotureList = new List<string>();
			var mapper = this.HelperHolder.PeriodeJournalMapper;

			// One IN query covers all journal codes; ToDictionary throws if two returned periods
			// share the same journal and MoisAnnee.
			var criteria = new CriteriaIn("CodeJournal", true, dicoPeriodeJournalByCodeJournal.Keys.Cast<object>());
			var periodeJournalList = mapper.GetByCriteria(criteria);
			var dicoPeriodeJournal = periodeJournalList.ToDictionary(
				o => new JMouvKey(o.CodeJournal, o.MoisAnnee),
				o => o);

			foreach(var kvp in dicoPeriodeJournalByCodeJournal)
			{
				foreach(var date in kvp.Value)
				{
					var jmouvKey = new JMouvKey(kvp.Key, date);
					// A month with no PeriodeJournal row counts as open and is not reported.
					if (dicoPeriodeJournal.TryGetValue(jmouvKey, out var periodeJournal)
						&& periodeJournal.TypeCloture == TypeClotureJournal.Totalement)
					{
						codeJournalClotureList.Add($"('{periodeJournal.CodeJournal}' - {periodeJournal.MoisAnnee})");
					}
				}
			}

			if (codeJournalClotureList.Any())
			{
				throw new ApplicationException($"Les périodes de journaux suivantes sont cloturées : [{string.Join(", ", codeJournalClotureList)}] !");
			}
		}
	}
}
