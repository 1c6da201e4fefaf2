/*
 * Checks a set of accounting entries (Ecriture) before they are lettered together, and returns the
 * data the lettering needs. CheckTraitementInfoEcritureLettrage loads the entries through
 * HelperHolder.ExistenceChecker and rejects any entry that is already lettered. In one pass it
 * groups the entries by journal and month and gathers inventories of periods, general accounts and
 * tiers. It then throws on the first broken rule, in this order: unbalanced debit/credit, several
 * general accounts, several tiers, several periods, a closed period, and finally the journal/month
 * closure check of PeriodeJournalClotureeChecker. On success it returns the single account, the
 * tiers, the period and the loaded entries.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class EcritureInfoLettrageChecker : AbstractHelperHolderable, IEcritureInfoLettrageChecker
    {
        public EcritureInfoLettrageChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Item1 is the single general account. Item2 is the single non-empty tiers number, or null
        /// when no entry has one. Item3 is the only period the entries fall in, and Item4 holds the
        /// loaded entries. Every failure is reported as an exception, never as a partial result.
        /// </summary>
        public Tuple<string, string, Periode, IEnumerable<Ecriture>> CheckTraitementInfoEcritureLettrage(
            IEnumerable<int> idEcritureCollection)
        {
            if (idEcritureCollection == null)
            {
                throw new ArgumentNullException(nameof(idEcritureCollection));
            }

            // One non-zero id is enough to pass; any zeros stay in the collection handed to the
            // existence checker below.
            if (!(idEcritureCollection.Where(o => o != 0).Any()))
            {
                throw new ApplicationException("Il n'y a pas d'identifiant d'écritures à lettrer !");
            }

            var indexEcritureParIndexJmParCodeJournal = new Dictionary<string, Dictionary<DateTime, List<Ecriture>>>();
            var inventaireGestionPeriode = new Dictionary<Periode, bool>();

            IExistenceChecker existenceChecker =
                HelperHolder.ExistenceChecker;

            var ecritureCollection =
                existenceChecker.GetEcritureCollectionThrowExceptionIfNotExists(
                    idEcritureCollection);

            // This is a lazy query over the loaded values, enumerated once by Any and again by
            // string.Join, so the message lists every lettered id.
            var idEcritureDejaLettree =
                ecritureCollection.Values.Where(o => o.EstLettree).Select(o => o.Id);

            if (idEcritureDejaLettree.Any())
            {
                throw new ApplicationException("Les " +
                                               typeof(Ecriture).Name +
                                               " suivantes sont déjà lettrées ! [" +
                                               string.Join(", ", idEcritureDejaLettree) + "]");
            }
            // A single pass fills both indexes. Each entry is filed under the ToUpperIgnoreNull
            // form of its journal code and under the GetStartOfMonth form of its date. Each
            // entry's period is looked up through GetPeriodeThrowExceptionIfNotExists. The
            // journal/month buckets built here feed the closure check further down.
            foreach (var item in ecritureCollection.Values)
            {
                var codeJournalKey = item.CodeJournal.ToUpperIgnoreNull();

                DateTime dateEcritureKey = item.DateEcriture.GetStartOfMonth();
                if (!indexEcritureParIndexJmParCodeJournal.ContainsKey(codeJournalKey))
                {
                    indexEcritureParIndexJmParCodeJournal.Add(codeJournalKey,
                        new Dictionary<DateTime, List<Ecriture>>());
                }

                if (!indexEcritureParIndexJmParCodeJournal[codeJournalKey].ContainsKey(dateEcritureKey))
                {
                    indexEcritureParIndexJmParCodeJournal[codeJournalKey].Add(dateEcritureKey,
                        new List<Ecriture>());
                }

                indexEcritureParIndexJmParCodeJournal[codeJournalKey][dateEcritureKey].Add(item);

                Periode periode = existenceChecker.GetPeriodeThrowExceptionIfNotExists(item.DateEcriture);

                if (!inventaireGestionPeriode.ContainsKey(periode))
                {
                    inventaireGestionPeriode.Add(periode, true);
                }
            }

            // A null CompteGeneral would become a null dictionary key, which makes ToDictionary
            // throw ArgumentNullException. Tiers below drop null and empty values first, so
            // entries without tiers never count as a second tiers.
            IReadOnlyDictionary<string, bool> inventaireCompteGeneral =
                ecritureCollection.Values.Select(o => o.CompteGeneral)
                    .Distinct()
                    .ToDictionary(k => k, p => true);

            IReadOnlyDictionary<string, bool> inventaireTiers =
                ecritureCollection.Values.Select(o => o.NumeroTiers)
                    .Distinct()
                    .Where(o => !string.IsNullOrEmpty(o))
                    .ToDictionary(k => k, p => true);

            // Debit adds and any other Sens subtracts. Debits of 100 against credits of 60 and 40
            // give 0 and pass; a leftover of 0.01 throws.
            decimal soldeCalcule = 0;
            foreach (string keyCodeJournal in indexEcritureParIndexJmParCodeJournal.Keys)
            {
                foreach (List<Ecriture> rowList in
                         indexEcritureParIndexJmParCodeJournal[keyCodeJournal].Values)
                {
                    foreach (Ecriture ecriture in rowList)
                    {
                        if (ecriture.Sens == SensEcriture.Debit)
                        {
                            soldeCalcule += ecriture.Montant;
                        }
                        else
                        {
                            soldeCalcule -= ecriture.Montant;
                        }
                    }
                }
            }

            if (soldeCalcule != decimal.Zero)
            {
                throw new Exception("Les écritures sont déséquilibrées !");
            }

            if (inventaireCompteGeneral.Keys.Count() > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs comptes généraux !");
            }

            if (inventaireTiers.Keys.Count() > 1)
            {
                throw new Exception("Les écritures contiennent plusieurs tiers !");
            }

            if (inventaireGestionPeriode.Keys.Count > 1)
            {
                throw new Exception("Les écritures concernent plusieurs exercices !");
            }

            // Past the checks above, the inventory holds at most one period, so First takes it. If
            // the inventory were empty, First would throw InvalidOperationException.
            Periode periodePlusAncienne = inventaireGestionPeriode.Keys.First();

            if (periodePlusAncienne.EstCloturee)
            {
                throw new ApplicationException("L'exercice " + periodePlusAncienne.Debut.ToString("d") + "-" +
                                               periodePlusAncienne.Fin.ToString("d") + " est cloturé !");
            }
            IPeriodeJournalClotureeChecker periodeCheker = HelperHolder.PeriodeJournalClotureeChecker;
            // One key is built per journal/month bucket of the index, so the closure of every
            // journal and month the entries fall in is checked in a single CheckCloturePeriodes
            // call.
            var j_MouvementEcritureKeys = new HashSet<JMouvKey>();
            foreach (var kvp in indexEcritureParIndexJmParCodeJournal)
            {
                foreach (var jmDate in kvp.Value.Keys) 
                {
                    j_MouvementEcritureKeys.Add(new JMouvKey(kvp.Key, jmDate));
                }
            }
            periodeCheker.CheckCloturePeriodes(j_MouvementEcritureKeys);
            string compteGeneral = inventaireCompteGeneral.Keys.FirstOrDefault();
            string siretEtablissement = inventaireTiers.Keys.FirstOrDefault();

            return
                new Tuple<string, string, Periode, IEnumerable<Ecriture>>(compteGeneral, siretEtablissement,
                    periodePlusAncienne, ecritureCollection.Values);
        }
    }
}
