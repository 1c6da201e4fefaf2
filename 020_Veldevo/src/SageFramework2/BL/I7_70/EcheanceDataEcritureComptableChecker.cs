/*
 * Adjusts due-date data for each general account. Entries are grouped by CompteGeneral, and the
 * accounts are fetched in one call through ExistenceChecker. Each group is then treated according
 * to its account's SaisirDateEcheance flag. Accounts that take a due date keep it without its time
 * part, falling back to the entry date. On other accounts, the due date is set to MinDateValue and
 * IdReglement is reset to 0.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class EcheanceDataEcritureComptableChecker : AbstractHelperHolderable, IEcheanceDataEcritureComptableChecker, IDisposable
    {
        public EcheanceDataEcritureComptableChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(IEnumerable<Ecriture> ecritureCollection)
        {
            IEnumerable<IGrouping<string, Ecriture>> enumerable = ecritureCollection.GroupBy((Ecriture o) => o.CompteGeneral);
            IReadOnlyDictionary<string, CompteGeneral> readOnlyDictionary = HelperHolder.ExistenceChecker.GetCompteGeneralDictionaryThrowExceptionIfNotExists(enumerable.Select((IGrouping<string, Ecriture> o) => o.Key));
            foreach (IGrouping<string, Ecriture> item in enumerable)
            {
                // Groups whose account is absent from the returned dictionary are left unchanged.
                if (!readOnlyDictionary.TryGetValue(item.Key, out var value))
                {
                    continue;
                }
                if (value.SaisirDateEcheance)
                {
                    item.ToList().ForEach(delegate (Ecriture ec)
                    {
                        ec.DateEcheance = ec.DateEcheance.Date;
                    });
                    // An entry whose due date is at or below MinDateValue gets the day of its
                    // DateEcriture, e.g. a missing due date becomes the entry's own day without
                    // time.
                    item.Where((Ecriture o) => o.DateEcheance <= DateTimeExtension.MinDateValue).ToList().ForEach(delegate (Ecriture o)
                    {
                        o.DateEcheance = o.DateEcriture.Date;
                    });
                    continue;
                }
                foreach (Ecriture item2 in item)
                {
                    item2.DateEcheance = DateTimeExtension.MinDateValue;
                    item2.IdReglement = 0;
                }
            }
        }
    }
}
