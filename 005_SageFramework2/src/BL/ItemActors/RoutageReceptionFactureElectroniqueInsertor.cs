/*
 * Creates RoutageReceptionFactureElectronique records from insert data in two forms: one tiers
 * number applied to a whole collection, or a collection whose items each carry their own
 * NumeroTiers. Both paths convert each item into a new entity stamped with the current Createur
 * and creation time and run the code-routage, type-routage and intitule checkers on it. They then
 * insert the entities one by one through the mapper inside ExecuteInTransaction. All checks finish
 * before the transaction block starts, so a failing check leaves nothing inserted, and entities
 * returned by the mapper are collected, skipping nulls.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.ItemActors
{
    internal partial class RoutageReceptionFactureElectroniqueInsertor : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueInsertor
    {
        #region Constructors

        public RoutageReceptionFactureElectroniqueInsertor(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Interface Methods

        public IEnumerable<RoutageReceptionFactureElectronique> Insert(string numeroTiers, IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection, Guid? guidCreateur)
        {
            // Filled inside the transaction block and returned afterwards; it stays empty when the
            // input has no non-null item.
            List<RoutageReceptionFactureElectronique> routageResult = new List<RoutageReceptionFactureElectronique>();

            // Where is lazy, so this filter is applied again each time the sequence is enumerated,
            // here in Any and again during conversion.
            IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageCollectionToProcess = routageReceptionFactureElectroniqueCollection.Where(o => o != null);

            // An input that is empty or holds only null items returns an empty list before the
            // tiers-in-use check and before any transaction.
            if (!routageCollectionToProcess.Any())
            {
                return routageResult;
            }

            // The conversion returns a List, so the checkers below change the same objects that
            // the insert loop later reads.
            IEnumerable<RoutageReceptionFactureElectronique> routageReceptionCollection = ConvertToRoutageReceptionFactureElectroniqueCollection(numeroTiers, routageCollectionToProcess);

            IRoutageReceptionFactureElectroniqueCodeRoutageChecker codeRoutageChecker = HelperHolder.RoutageReceptionFactureElectroniqueCodeRoutageChecker;
            IRoutageReceptionFactureElectroniqueTypeRoutageChecker typeRoutageChecker = HelperHolder.RoutageReceptionFactureElectroniqueTypeRoutageChecker;
            IRoutageReceptionFactureElectroniqueIntituleChecker intituleChecker = HelperHolder.RoutageReceptionFactureElectroniqueIntituleChecker;

            foreach (RoutageReceptionFactureElectronique routageReceptionFactureElectronique in routageReceptionCollection)
            {
                codeRoutageChecker.CheckOrInitialize(routageReceptionFactureElectronique);
                typeRoutageChecker.CheckOrInitialize(routageReceptionFactureElectronique);
                intituleChecker.CheckOrInitialize(routageReceptionFactureElectronique);
            }

            // The in-use check comes after all checkers and before the transaction block, so it is
            // the last guard that can stop the insert.
            HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(numeroTiers);

            ExecuteInTransaction(() =>
                {
                    IRoutageReceptionFactureElectroniqueMapper mapper = HelperHolder.RoutageReceptionFactureElectroniqueMapper;

                    foreach (RoutageReceptionFactureElectronique routageReceptionFactureElectronique in routageReceptionCollection)
                    {
                        // Items go in input order; a null from the mapper is not added, so the
                        // returned list can be shorter than the input.
                        RoutageReceptionFactureElectronique routageInserted = mapper.Insert(routageReceptionFactureElectronique, guidCreateur);

                        if(routageInserted != null)
                        {
                            routageResult.Add(routageInserted);
                        }
                    }
                }
            );

            return routageResult;
        }

        public IEnumerable<RoutageReceptionFactureElectronique> Insert(IEnumerable<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> routageReceptionFactureElectroniqueCollection, Guid? guidCreateur)
        {
            // Groups the items by NumeroTiers so each distinct number is validated once; for
            // example, five items spread over C001 and C002 give two keys and two CheckValidTiers
            // calls.
            Dictionary<string, List<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers>> dicoByNumeroTiers = routageReceptionFactureElectroniqueCollection.GroupBy(o => o.NumeroTiers).ToDictionary(o => o.Key, o => o.ToList());

            // An empty or whitespace-only tiers number on any item rejects the whole call before
            // any check or insert.
            if (dicoByNumeroTiers.Keys.Any(o => string.IsNullOrWhiteSpace(o)))
            {
                throw new ArgumentNullException("La propriété 'NumeroTiers' est obligatoire !");
            }

            IRoutageReceptionFactureElectroniqueNumeroTiersChecker numeroTiersChecker = HelperHolder.RoutageReceptionFactureElectroniqueNumeroTiersChecker;

            foreach (KeyValuePair<string, List<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers>> pair in dicoByNumeroTiers)
            {
                // The number returned by CheckValidTiers is written back onto every item of its
                // group; the groups hold the caller's items, so the conversion loop below reads
                // the returned value.
                string validNumTiers = numeroTiersChecker.CheckValidTiers(pair.Key);

                pair.Value.ForEach(o => o.NumeroTiers = validNumTiers);
            }

            IRoutageReceptionFactureElectroniqueIntituleChecker intituleChecker = HelperHolder.RoutageReceptionFactureElectroniqueIntituleChecker;
            IRoutageReceptionFactureElectroniqueCodeRoutageChecker codeRoutageChecker = HelperHolder.RoutageReceptionFactureElectroniqueCodeRoutageChecker;
            IRoutageReceptionFactureElectroniqueTypeRoutageChecker typeRoutageChecker = HelperHolder.RoutageReceptionFactureElectroniqueTypeRoutageChecker;

            // Converted entities are kept in a separate list, so the transaction block only
            // inserts, with all checking already done.
            List<RoutageReceptionFactureElectronique> routageReceptionFactureElectroniqueList = new List<RoutageReceptionFactureElectronique>();

            foreach (RoutageReceptionFactureElectroniqueInsertDataWithNumTiers routageReceptionFactureElectroniqueInsertData in routageReceptionFactureElectroniqueCollection)
            {
                RoutageReceptionFactureElectronique routageReceptionFactureElectronique = ConvertToRoutageReceptionFactureElectronique(routageReceptionFactureElectroniqueInsertData);

                intituleChecker.CheckOrInitialize(routageReceptionFactureElectronique);
                codeRoutageChecker.CheckOrInitialize(routageReceptionFactureElectronique);
                typeRoutageChecker.CheckOrInitialize(routageReceptionFactureElectronique);

                routageReceptionFactureElectroniqueList.Add(routageReceptionFactureElectronique);
            }

            IRoutageReceptionFactureElectroniqueMapper mapper = HelperHolder.RoutageReceptionFactureElectroniqueMapper;

            List<RoutageReceptionFactureElectronique> result = new List<RoutageReceptionFactureElectronique>();

            ExecuteInTransaction(() =>
                {
                    foreach (RoutageReceptionFactureElectronique rout in routageReceptionFactureElectroniqueList)
                    {
                        // As in the first overload, a null returned by the mapper is left out of
                        // the result.
                        RoutageReceptionFactureElectronique routageReceptionFactureElectronique = mapper.Insert(rout, guidCreateur);
                        if (routageReceptionFactureElectronique != null)
                        {
                            result.Add(routageReceptionFactureElectronique);
                        }
                    }
                }
                );

            // An empty input yields an empty dictionary, no checks, an empty transaction block and
            // an empty list here.
            return result;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Turns every light item into an entity carrying the shared numeroTiers and returns them
        /// as a materialised List.
        /// </summary>
        private IEnumerable<RoutageReceptionFactureElectronique> ConvertToRoutageReceptionFactureElectroniqueCollection(string numeroTiers, IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueInsertCollection)
        {
            List<RoutageReceptionFactureElectronique> listToFill = new List<RoutageReceptionFactureElectronique>();
            
            foreach (RoutageReceptionFactureElectroniqueInsertDataLight routageReceptionFactureElectroniqueInsert in routageReceptionFactureElectroniqueInsertCollection)
            {
                RoutageReceptionFactureElectronique routageReceptionFactureElectronique = ConvertToRoutageReceptionFactureElectronique(numeroTiers, routageReceptionFactureElectroniqueInsert);

                if (routageReceptionFactureElectronique != null)
                {
                    listToFill.Add(routageReceptionFactureElectronique);
                }
            }

            return listToFill;
        }

        private RoutageReceptionFactureElectronique ConvertToRoutageReceptionFactureElectronique(string numeroTiers, RoutageReceptionFactureElectroniqueInsertDataLight routageReceptionFactureElectroniqueInsert)
        {
            // Createur comes from this instance and DateCreation from DateTime.Now passed through
            // DateTool.TimeWithoutMilliseconds. The other fields are copied from the light item,
            // except NumeroTiers, which is the method argument rather than anything on the item.
            RoutageReceptionFactureElectronique result = new RoutageReceptionFactureElectronique
            {
                Createur = this.Createur,
                DateCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now),
                EstActif = routageReceptionFactureElectroniqueInsert.EstActif,
                Intitule = routageReceptionFactureElectroniqueInsert.Intitule,
                NumeroTiers = numeroTiers,
                Type = routageReceptionFactureElectroniqueInsert.Type,
                CodeRoutage = routageReceptionFactureElectroniqueInsert.CodeRoutage
            };

            return result;
        }

        private RoutageReceptionFactureElectronique ConvertToRoutageReceptionFactureElectronique(RoutageReceptionFactureElectroniqueInsertDataWithNumTiers routageReceptionFactureElectroniqueInsertData)
        {
            // Same mapping as the light overload, except that NumeroTiers is read from the item,
            // which by now holds the value returned by CheckValidTiers.
            RoutageReceptionFactureElectronique result = new RoutageReceptionFactureElectronique
            {
                Createur = this.Createur,
                DateCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now),
                EstActif = routageReceptionFactureElectroniqueInsertData.EstActif,
                Intitule = routageReceptionFactureElectroniqueInsertData.Intitule,
                NumeroTiers = routageReceptionFactureElectroniqueInsertData.NumeroTiers,
                Type = routageReceptionFactureElectroniqueInsertData.Type,
                CodeRoutage = routageReceptionFactureElectroniqueInsertData.CodeRoutage
            };

            return result;
        }

        #endregion
    }
}
