/*
 * Reloads accounting entries by Id after insertion, optionally with their analytic lines. The Ids
 * are split into batches of 1000, and each batch is read through EcritureComptableMapper with an
 * IN criterion on Id. When analytic lines are requested, the same batches query
 * EcritureAnalytiqueMapper on IdEcriture, and each loaded entry receives its own grouped list. The
 * entries are returned in a new list.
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
    internal class EcritureCollectionPostInsertReader : AbstractHelperHolderable, IEcritureCollectionPostInsertReader, IDisposable
    {
        public EcritureCollectionPostInsertReader(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public IEnumerable<Ecriture> ReadEcritureCollectionPostInsert(IEnumerable<int> ecNoCollection, bool includeAnalytiques)
        {
            if (ecNoCollection == null)
            {
                throw new ArgumentNullException("ecNoCollection");
            }
            IEcritureComptableMapper ecritureComptableMapper = HelperHolder.EcritureComptableMapper;
            List<Ecriture> list = new List<Ecriture>();
            // E.g. 2500 Ids give batches of 1000, 1000 and 500, so there are three queries for
            // entries and three more for analytic lines.
            IEnumerable<IEnumerable<int>> enumerable = ecNoCollection.Chunck(1000);
            foreach (IEnumerable<int> item in enumerable)
            {
                Criteria criteria = new CriteriaIn("Id", isIn: true, item.Cast<object>());
                IEnumerable<Ecriture> byCriteria = ecritureComptableMapper.GetByCriteria(criteria, null, 0, 0);
                list.AddRange(byCriteria);
            }
            if (includeAnalytiques)
            {
                // ToDictionary requires each loaded entry to have a distinct Id; a repeated Id
                // throws an ArgumentException.
                Dictionary<int, Ecriture> ecritureById = list.ToDictionary((Ecriture o) => o.Id, (Ecriture o) => o);
                IEcritureAnalytiqueMapper ecritureAnalytiqueMapper = HelperHolder.EcritureAnalytiqueMapper;
                List<EcritureAnalytique> list2 = new List<EcritureAnalytique>();
                foreach (IEnumerable<int> item2 in enumerable)
                {
                    // Analytic lines are filtered on their entry number; they are then grouped by
                    // IdEcriture.
                    Criteria criteria2 = new CriteriaIn("IdEcriture", isIn: true, item2.Cast<object>());
                    IEnumerable<EcritureAnalytique> byCriteria2 = ecritureAnalytiqueMapper.GetByCriteria(criteria2, null, 0, 0);
                    list2.AddRange(byCriteria2);
                }
                Dictionary<int, List<EcritureAnalytique>> dictionary = (from o in list2
                                                                        group o by o.IdEcriture).ToDictionary((IGrouping<int, EcritureAnalytique> k) => k.Key, (IGrouping<int, EcritureAnalytique> l) => l.ToList());
                // Only entries with at least one analytic line are assigned here; the others keep
                // whatever EcrituresAnalytiques the mapper gave them. Lines whose IdEcriture
                // matches no loaded entry are dropped.
                foreach (KeyValuePair<int, List<EcritureAnalytique>> ecritureAnalytiq in dictionary)
                {
                    if (ecritureById.TryGetValue(ecritureAnalytiq.Key, out var value))
                    {
                        value.EcrituresAnalytiques = ecritureAnalytiq.Value;
                    }
                }
            }
            return list;
        }
    }
}
